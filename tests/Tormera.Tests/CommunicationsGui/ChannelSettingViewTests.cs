/*
 * The choices the serial and modem channel setting views offer for the baud rate: every rate the
 * channels know, in order, each shown as its number.
 */
using System;
using System.Linq;
using Tormera.Communications;
using Tormera.Communications.ViewModel;
using Xunit;

namespace Tormera.Tests.CommunicationsGui
{
    public class ChannelSettingViewTests
    {
        [Fact]
        public void TheBaudRateChoicesAreEveryRateShownAsItsNumber()
        {
            var options = new CommunicationsHelper().BaudRateOptions;

            Assert.Equal(Enum.GetValues<Baud>(), options.Select(o => o.Value));
            Assert.All(options, o => Assert.Equal(((int)o.Value).ToString(System.Globalization.CultureInfo.InvariantCulture), o.Text));
        }
    }
}

/*
 * The Sabre keypad of the device's UI tab (Tormera.Devices.DataCollectionGui's SabreSendKeyCommand over SabreUiViewModel): a key is
 * sent to the device with the Shift and Function states the view holds. The Sabre, made as the
 * program makes it, talks over a TCP channel to a listener of the test that keeps what it receives.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Sabre;
using Tormera.Devices.DataCollectionGui.Commands;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.DataCollectionGuiPages
{
    [Collection(CommonStartupCollection.Name)]
    public sealed class SabreKeypadTests : IDisposable
    {
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly MemoryStream _received = new MemoryStream();
        private IDevice _device;

        public SabreKeypadTests(CommonStartupFixture startup)
        {
            Assert.NotNull(startup);
            _listener.Start();
        }

        public void Dispose()
        {
            _device?.Close();
            _listener.Stop();
        }

        [Fact]
        public void AKeyIsSentWithTheShiftAndFunctionStatesOfTheView()
        {
            var accepted = _listener.AcceptTcpClientAsync();
            _device = ObjectFactory.GetInstance<AvailableDeviceTypes>().CreateDevice(nameof(SabreDevice));
            _device.Channel = new TcpChannel();
            _device.ConnectionParameters = "Host:127.0.0.1;Port:" + ((IPEndPoint)_listener.LocalEndpoint).Port;
            Assert.True(_device.Open(new CommunicationsConnectionContext()));
            var reading = Task.Run(() => accepted.Result.GetStream().CopyTo(_received));

            var ui = new SabreUiViewModel { Site = new Site { Device = _device } };
            ui.SetUiTaskFromDevice();
            ui.ShiftPressed = true;
            ui.FunctionPressed = true;
            new SabreSendKeyCommand().Execute(ui.GetButtonParameter('a'));

            _device.Close();
            _device = null;
            Assert.True(reading.Wait(TimeSpan.FromSeconds(10)));

            // The virtual-key frame: STX, 'V', length (2), communication id (2), key, shift state.
            var bytes = _received.ToArray();
            var frame = Enumerable.Range(0, bytes.Length - 7).Single(i => bytes[i] == 0x02 && bytes[i + 1] == 'V');
            Assert.Equal((byte)'a', bytes[frame + 6]);
            Assert.Equal((byte)(ShiftState.Shift | ShiftState.Function), bytes[frame + 7]);
        }
    }
}

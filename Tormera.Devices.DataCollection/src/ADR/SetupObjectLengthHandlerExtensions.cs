/*
 * The encoded length of a setup object as a byte array, the form the setup objects of the
 * protocol put together (SetupObjectLengthHandler writes it to a stream).
 */
using System.IO;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollection.ADR
{
    internal static class SetupObjectLengthHandlerExtensions
    {
        public static byte[] Length(this SetupObjectLengthHandler handler, int length)
        {
            var output = new MemoryStream();
            handler.WriteLength(output, length);
            return output.ToArray();
        }
    }
}

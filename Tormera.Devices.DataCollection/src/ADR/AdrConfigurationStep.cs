/*
 * One step of reading or writing a unit's configuration: the setup object (ObjectId, whose value
 * is Data) and the block of the setup file it stands for (SetupObject). Read takes the value the
 * unit gave into the block; Write puts the block's value into Data for the unit.
 */
using System.IO;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrConfigurationStep : IAdrConfigurationStep
    {
        public IAdrObject ObjectId { get; set; }

        public IAdrObjectBlock SetupObject { get; set; }

        /// <summary>The value of the setup object.</summary>
        public AdrByteArray Data { get; } = new AdrByteArray();

        public string Name { get; set; }

        public int StepsCompleted { get; set; }

        public int StepsInProcess { get; set; }

        public void Read()
        {
            SetupObject.Read(Data.Data, Data.Data.Length);
        }

        public void Write()
        {
            var output = new MemoryStream();
            SetupObject.Write(output);
            Data.Data = output.ToArray();
        }
    }
}

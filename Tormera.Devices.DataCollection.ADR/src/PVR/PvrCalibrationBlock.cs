/*
 * Base for calibration blocks: after the length-prefixed block is read, its first payload byte
 * gives the factor count, and the subclass's CreateCalibrationFactor builds each factor from the
 * bytes that follow. ToString prints HeaderTitle and then one factor per line.
 */
using System.IO;

using System.Linq;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Common;

namespace Tormera.Devices.DataCollection.ADR.PVR
{
	public abstract class PvrCalibrationBlock<TFactorType> : AdrLengthBlock
		where TFactorType : PvrCalibrationFactor
	{
		protected abstract TFactorType CreateCalibrationFactor(Stream input);

		[LocalizedDisplayName("Factors")]
		public TFactorType[] Factors { get; private set; }

		/// <summary>
		/// Read runs before the subclass constructor body, so subclass state such as HeaderTitle is
		/// not yet set while factors are created.
		/// </summary>
		protected PvrCalibrationBlock(Stream input)
		{
			Read(input);
		}

		[LocalizedDisplayName("HeaderTitle")]
		public string HeaderTitle { get; protected set; }

		[LocalizedDisplayName("NumberOfFactors")]
		public int NumberOfFactors
		{
			get { return Factors.Length; }
		}

		public override void Read(Stream input)
		{
			base.Read(input);

			var ms = new MemoryStream(Data);

			byte numberOfFactors = (byte)ms.ReadByte();
			Factors = new TFactorType[numberOfFactors];

			for (byte factor = 0; factor < numberOfFactors; factor++)
			{
				Factors[factor] = CreateCalibrationFactor(ms);
			}
		}

		public override string ToString()
		{
			StringWriter writer = new StringWriter();
			writer.WriteLine(HeaderTitle);
			writer.Write(string.Join(System.Environment.NewLine, Factors.Select(s => s.ToString())));
			return writer.ToString();
		}
	}
}

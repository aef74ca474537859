namespace Tormera.Devices.DataCollection.ADR.CommonHeader
{
	/// <summary>
	/// Summary description for GPSFlagField.
	/// </summary>
	public class GPSFlagField : ExtensibleFlagField
    {
		/// <summary>
		/// Initializes a new instance of the <see cref="GPSFlagField"/> class.
		/// </summary>
		public GPSFlagField() : base(7)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPSFlagField"/> class from the source stream.
		/// </summary>
		/// <param name="iStream">The input stream.</param>
		public GPSFlagField(System.IO.Stream iStream) : base(iStream)
		{
		}

		/// <summary>
		/// The inherited flag field
		/// </summary>
		public bool this[GPSInfoFlags Index]
		{
			get
			{
				return this[(int)Index];
			}
			set
			{
				this[(int)Index] = value;
			}
		}
    }
}

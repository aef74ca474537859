/*
 * Maps a bearing in degrees to a one-character quarter code, returning X when the bearing is unset
 * or outside 0 to 359.
 */
using System.Globalization;
using Tormera.Devices.DataCollection.Common;

namespace DataCollection.Reporting.Abstractions.PRNFormat
{
	public class DirectionCodeLookup : IDirectionCodeLookup
	{
		public DirectionCodeLookup() : this(-1)
		{
		}

		public DirectionCodeLookup(int direction)
		{
			Direction = direction;
		}

		public string GetDirectionCode()
		{
			string code = "X";

			if (Direction >= 0 && Direction <= 359)
			{
				// Adding 45 centres each quarter on a multiple of 90: 314 gives 3, 315 wraps to 0,
				// and 45 gives 1.
				code = (((Direction + 45)%360)/90).ToString(CultureInfo.InvariantCulture);
			}

			return code;
		}

		public int Direction { get; set; }

		public override string ToString()
		{
			return string.Format("{{DirectionCodeLookup Direction:{0}}}", Direction);
		}
	}
}

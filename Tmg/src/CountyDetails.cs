/*
 * Holds a county's name and numeric code; the setters are internal, so only this assembly fills
 * them.
 */
namespace Tmg
{
	internal class CountyDetails
	{
		public string Name { get; internal set; }

		public int FipsCode { get; internal set; }
	}
}

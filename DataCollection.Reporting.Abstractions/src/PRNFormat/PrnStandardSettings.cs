namespace DataCollection.Reporting.Abstractions.PRNFormat
{
	/// <summary>
	/// This class centralizes the key names for settings used in PRN output.
	/// </summary>
	public static class PrnStandardSettings
	{
		public const string UseMetricUnits = "PrnUseMetricUnits";            // Boolean: True = Metric, False = Imperial
		public const string PrnDirectionOption = "PrnDirectionOption";       // string: for PrnDirectionCode
		public const string PreferredNamingConvention = "PrnNamingConvention"; // string
		public const string PrnOutputFolder = "PrnOutputFolder";             // string
		public const string StudyIndex = "StudyIndex";                       // int
		public const string PrnNamingExpression = "PrnNamingExpression";     // string
		
		public static string KeyForDirection(int degreesFromNorth)
		{
			return string.Format("PrnCustomDirection{0}", degreesFromNorth);
		}
	}
}

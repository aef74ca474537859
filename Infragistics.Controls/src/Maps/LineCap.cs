namespace Infragistics.Controls.Maps
{
	/// <summary>
	/// Describes shape for the ends of a line. 
	/// </summary>
	public enum LineCap
	{
		None,

		Ellipse,

		Arrow,

		SolidArrow,

		Diamond,
		
		Tee,

		Square,
		
		Cross
	}
}

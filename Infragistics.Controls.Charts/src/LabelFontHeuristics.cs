using System.Windows;
namespace Infragistics.Controls.Charts
{
	internal class LabelFontHeuristics
	{
		#region Constructors
		public LabelFontHeuristics()
		{
			LabelHeight = double.NaN;
			LabelWidestCharacterGuess = double.NaN;
			LabelMinimumDesiredCharacters = double.NaN;
			LabelMinimumWidth = double.NaN;
		}
		#endregion
		#region Properties

		#region LabelHeight

		/// <summary>
		/// The height of all labels for the corresponding font.
		/// </summary>
		public double LabelHeight { get; set; }
		#endregion

		#region LabelMaxWidthGuess

		/// <summary>
		/// The width of the widest character in all labels at the corresponding font.
		/// </summary>
		public double LabelWidestCharacterGuess { get; set; }
		#endregion

		#region LabelMinimumDesiredCharacters

		/// <summary>
		/// The minimum number of characters that all labels need to be comfortably readable at the corresponding font.
		/// </summary>
		public double LabelMinimumDesiredCharacters { get; set; }
		#endregion

		#region LabelMinimumWidth

		/// <summary>
		/// LabelWidestCharacterGuess * LabelMinimumDesiredCharacters, or the bounding width of the labels.
		/// </summary>
		public double LabelMinimumWidth { get; set; }
		#endregion

		#region PreferMoreCategoryLabels
		/// <summary>
		/// Determines if we need to work towards trying to provide more labels on a category axis
		/// </summary>
		public bool PreferMoreCategoryLabels { get; set; }
		#endregion

		#endregion
	}
}

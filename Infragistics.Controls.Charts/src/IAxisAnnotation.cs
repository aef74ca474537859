/*
 * Internal contract for an axis annotation. It exposes the label text and the value it marks, and
 * supports formatting through LabelFormat, format specifiers and a FormatLabel event. It also
 * provides read-only foreground, background, outline, stroke, corner radius and padding values.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
	[JsonAPIRedirect("AxisAnnotation")]
	internal interface IAxisAnnotation
	{
		string Text { get; }
		object Value { get; }
		string ResolveLabelValue();
		string LabelFormat { get; set; }
		object[] LabelFormatSpecifiers { get; set; }
		event AxisFormatLabelEventHandler FormatLabel;
		event PropertyChangedEventHandler PropertyChanged;
		Brush Foreground { get; }
		Brush Background { get; }
		Brush Outline { get; }
		double StrokeThickness { get; }
		double BackgroundCornerRadius { get; }
		Thickness BackgroundPadding { get; }
		void CheckForExtentReset(Action act);
	}
}

/*
 * Describes every ValueLayerDescription property to a TypeDescriptionContext by mapping each
 * property name to a type string, starting from the entries inherited from
 * AnnotationLayerDescriptionMetadata. Register builds the static dictionary once and marks it as
 * seen by the context. It then registers a ValueLayerDescription constructor and the dictionary
 * under "ValueLayer". No nested description types are registered here; the target series, target
 * axis and label formatter entries are typed as references rather than exported types.
 */
using Infragistics.Controls.Charts;
using Infragistics.Controls;
using System.Windows.Media;
using Infragistics.Controls.Description;
using System.Collections.Generic;
using System;
using System.Windows;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides the metadata for an ValueLayerDescription.
	/// </summary>
	public class ValueLayerDescriptionMetadata
	{

		#region Private members
		/// <summary>
		/// Static and shared, so the base entries and value layer entries are computed once and
		/// reused by every context.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}

		/// <summary>
		/// Aggregates the metadata from the base types
		/// </summary>
		/// <param name="metadata"></param>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base entries go in first. A later assignment with the same key replaces the
			// inherited entry, so a value layer key wins over an annotation layer key of the same
			// name.
			AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
			metadata["ValueMode"] = @"ExportedType:string:ValueLayerValueMode";
			// The @names key is a companion to ValueMode that holds its allowed names separated by
			// semicolons. ValueLayerDescription.ValueMode itself stores one name as a plain
			// string.
			metadata["ValueMode@names"] = @"Auto;Minimum;Maximum;Average;GlobalMinimum;GlobalMaximum;GlobalAverage";
			metadata["HorizontalLineStroke"] = @"Brush";
			metadata["VerticalLineStroke"] = @"Brush";
			metadata["TargetSeriesName"] = @"String";
			// Unlike TargetSeriesName, which is plain text, this entry marks the value as a data
			// reference.
			metadata["TargetSeriesRef"] = @"(w:TargetSeries,wf:TargetSeries)DataRef::object";
			metadata["TargetAxisName"] = @"String";
			metadata["TargetAxisRef"] = @"(w:TargetAxis,wf:TargetAxis)DataRef::object";
			metadata["UseInterpolation"] = @"Boolean";
			metadata["IsAxisAnnotationEnabled"] = @"Boolean";
			// Typed as method references rather than data references, unlike the target series and
			// axis entries.
			metadata["XAxisAnnotationFormatLabelRef"] = @"(w:XAxisAnnotationFormatLabel,wf:XAxisAnnotationFormatLabel)MethodRef";
			metadata["YAxisAnnotationFormatLabelRef"] = @"(w:YAxisAnnotationFormatLabel,wf:YAxisAnnotationFormatLabel)MethodRef";
			metadata["XAxisAnnotationTextColor"] = @"Brush";
			metadata["XAxisAnnotationBackground"] = @"Brush";
			metadata["XAxisAnnotationBackgroundCornerRadius"] = @"Number:double";
			metadata["XAxisAnnotationInterpolatedValuePrecision"] = @"Number:int";
			metadata["XAxisAnnotationOutline"] = @"Brush";
			metadata["XAxisAnnotationPaddingLeft"] = @"Number:double";
			metadata["XAxisAnnotationPaddingTop"] = @"Number:double";
			metadata["XAxisAnnotationPaddingRight"] = @"Number:double";
			metadata["XAxisAnnotationPaddingBottom"] = @"Number:double";
			metadata["YAxisAnnotationPaddingLeft"] = @"Number:double";
			metadata["YAxisAnnotationPaddingTop"] = @"Number:double";
			metadata["YAxisAnnotationPaddingRight"] = @"Number:double";
			metadata["YAxisAnnotationPaddingBottom"] = @"Number:double";
			metadata["XAxisAnnotationStrokeThickness"] = @"Number:double";
			metadata["YAxisAnnotationTextColor"] = @"Brush";
			metadata["YAxisAnnotationBackground"] = @"Brush";
			metadata["YAxisAnnotationBackgroundCornerRadius"] = @"Number:double";
			metadata["YAxisAnnotationInterpolatedValuePrecision"] = @"Number:int";
			metadata["YAxisAnnotationOutline"] = @"Brush";
			metadata["YAxisAnnotationStrokeThickness"] = @"Number:double";
			metadata["SkipUnknownValues"] = @"Boolean";
		}
		#endregion


		/// <summary>
		/// Registers the ValueLayerDescriptionmetadata with the provided dictionary.
		/// </summary>
		/// <param name="context">A dictionary with <see cref="Infragistics.Controls.Description.TypeDescriptionContext"/></param>
		public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ValueLayer", () => { return new ValueLayerDescription(); });
			// Uses the same "ValueLayer" key that ValueLayerDescription.Type returns.
			context.Register("ValueLayer", _metadata);
		}
		
	}
}

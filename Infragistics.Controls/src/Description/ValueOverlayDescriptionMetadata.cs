/*
 * Builds, once per process, a shared dictionary that maps each ValueOverlayDescription property
 * name to a type tag, starting from the series base entries. It then registers that dictionary
 * with a TypeDescriptionContext together with a factory for new descriptions. Register must call
 * EnsureMetadata first, because Register passes _metadata directly and the field is null until
 * EnsureMetadata fills it.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;
namespace Infragistics.Controls.Description{

	public class ValueOverlayDescriptionMetadata
	{
		/// <summary>
		/// Fills the static dictionary only on the first call and reuses it on later calls. When
		/// HasMetadata reports that a context already has this dictionary, the method returns
		/// before MarkSeen.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (ValueOverlayDescriptionMetadata._metadata == null)
			{
				ValueOverlayDescriptionMetadata._metadata = new Dictionary<string, string>();
				ValueOverlayDescriptionMetadata.FillMetadata(ValueOverlayDescriptionMetadata._metadata);
			}

			if (context.HasMetadata(ValueOverlayDescriptionMetadata._metadata))
			{
				return;
			}

			context.MarkSeen(ValueOverlayDescriptionMetadata._metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base entries go in first, so the assignments below overwrite any base key with the
			// same name.
			SeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["AxisRef"] = "(w:Axis,wf:Axis)DataRef::object";
			// The "@" suffix attaches an extra flag to the AxisRef entry; its value is the literal
			// "true", not a type tag.
			metadata["AxisRef@nameBinding"] = "true";
			metadata["Value"] = "Number:double";
			metadata["IsAxisAnnotationEnabled"] = "Boolean";
			metadata["AxisAnnotationFormatLabelRef"] = "(w:AxisAnnotationFormatLabel,wf:AxisAnnotationFormatLabel)MethodRef";
			metadata["AxisAnnotationTextColor"] = "Brush";
			metadata["AxisAnnotationBackground"] = "Brush";
			metadata["AxisAnnotationBackgroundCornerRadius"] = "Number:double";
			metadata["AxisAnnotationInterpolatedValuePrecision"] = "Number:int";
			metadata["AxisAnnotationOutline"] = "Brush";
			metadata["AxisAnnotationPaddingLeft"] = "Number:double";
			metadata["AxisAnnotationPaddingTop"] = "Number:double";
			metadata["AxisAnnotationPaddingRight"] = "Number:double";
			metadata["AxisAnnotationPaddingBottom"] = "Number:double";
			metadata["AxisAnnotationStrokeThickness"] = "Number:double";
		}

		private static Dictionary<string, string> _metadata;

	#region Constructor Methods

		public ValueOverlayDescriptionMetadata() :
			base() 
		{
		}

	#endregion

		/// <summary>
		/// Both registrations below run whether or not the context had already seen the metadata;
		/// only MarkSeen is skipped in that case.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			ValueOverlayDescriptionMetadata.EnsureMetadata(context);

			context.RegisterDescriptionConstructor("ValueOverlay", () => new ValueOverlayDescription());
			
			context.Register("ValueOverlay", ValueOverlayDescriptionMetadata._metadata);
		}

	}
}

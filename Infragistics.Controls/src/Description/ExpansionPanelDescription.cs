/*
 * Describes an expansion panel: its caption and description text, the colours for the header and
 * text in the collapsed and expanded states, elevation, shadow colours and two event-handler
 * references. Every setter stores its value and calls MarkDirty with the property's Pascal-case
 * name, which is also its metadata key. The metadata class builds one dictionary of type strings.
 * On a context that has not seen that dictionary, it also registers the collapsed and expanded
 * event-argument descriptions before adding the panel factory and metadata under ExpansionPanel.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	[DontHide]
	public class ExpansionPanelDescription : Description
	{
		/// <summary>
		/// Type is virtual here, not an override, since the base is Description. Register uses its
		/// own ExpansionPanel literal, so both must change together.
		/// </summary>
		public virtual string Type { get { return "ExpansionPanel"; } }
		public ExpansionPanelDescription() { }

		private string _caption;
		
		[ClientName("caption")]
		public string Caption
		{
			get { return _caption; }
			set { _caption = value; MarkDirty("Caption"); }
		}
		private string _captionTextColor;
		
		[ClientName("captionTextColor")]
		public string CaptionTextColor
		{
			get { return _captionTextColor; }
			set { _captionTextColor = value; MarkDirty("CaptionTextColor"); }
		}
		/// <summary>
		/// Has its own field and dirty flag, separate from CaptionTextColor, so setting one never
		/// changes the other.
		/// </summary>
		private string _actualCaptionTextColor;
		
		[ClientName("actualCaptionTextColor")]
		public string ActualCaptionTextColor
		{
			get { return _actualCaptionTextColor; }
			set { _actualCaptionTextColor = value; MarkDirty("ActualCaptionTextColor"); }
		}
		/// <summary>
		/// The collapsed and expanded caption colours are independent fields, and no setter here
		/// picks between them by the Expanded value.
		/// </summary>
		private string _captionCollapsedTextColor;
		
		[ClientName("captionCollapsedTextColor")]
		public string CaptionCollapsedTextColor
		{
			get { return _captionCollapsedTextColor; }
			set { _captionCollapsedTextColor = value; MarkDirty("CaptionCollapsedTextColor"); }
		}
		private string _captionExpandedTextColor;
		
		[ClientName("captionExpandedTextColor")]
		public string CaptionExpandedTextColor
		{
			get { return _captionExpandedTextColor; }
			set { _captionExpandedTextColor = value; MarkDirty("CaptionExpandedTextColor"); }
		}
		private string _description;
		
		[ClientName("description")]
		public string Description
		{
			get { return _description; }
			set { _description = value; MarkDirty("Description"); }
		}
		private string _descriptionTextColor;
		
		[ClientName("descriptionTextColor")]
		public string DescriptionTextColor
		{
			get { return _descriptionTextColor; }
			set { _descriptionTextColor = value; MarkDirty("DescriptionTextColor"); }
		}
		/// <summary>
		/// As with the caption, the plain, actual, collapsed and expanded description colours are
		/// four separate stored strings.
		/// </summary>
		private string _actualDescriptionTextColor;
		
		[ClientName("actualDescriptionTextColor")]
		public string ActualDescriptionTextColor
		{
			get { return _actualDescriptionTextColor; }
			set { _actualDescriptionTextColor = value; MarkDirty("ActualDescriptionTextColor"); }
		}
		private string _descriptionCollapsedTextColor;
		
		[ClientName("descriptionCollapsedTextColor")]
		public string DescriptionCollapsedTextColor
		{
			get { return _descriptionCollapsedTextColor; }
			set { _descriptionCollapsedTextColor = value; MarkDirty("DescriptionCollapsedTextColor"); }
		}
		private string _descriptionExpandedTextColor;
		
		[ClientName("descriptionExpandedTextColor")]
		public string DescriptionExpandedTextColor
		{
			get { return _descriptionExpandedTextColor; }
			set { _descriptionExpandedTextColor = value; MarkDirty("DescriptionExpandedTextColor"); }
		}
		/// <summary>
		/// Accepts any int, zero and negatives included, with no clamping. The metadata records it
		/// as Number:int.
		/// </summary>
		private int _elevation;
		
		[ClientName("elevation")]
		public int Elevation
		{
			get { return _elevation; }
			set { _elevation = value; MarkDirty("Elevation"); }
		}
		/// <summary>
		/// ActualElevation is stored apart from Elevation, and neither setter updates the other.
		/// </summary>
		private int _actualElevation;
		
		[ClientName("actualElevation")]
		public int ActualElevation
		{
			get { return _actualElevation; }
			set { _actualElevation = value; MarkDirty("ActualElevation"); }
		}
		/// <summary>
		/// A plain flag. Changing it only marks Expanded dirty and does not touch any colour
		/// property.
		/// </summary>
		private bool _expanded;
		
		[ClientName("expanded")]
		public bool Expanded
		{
			get { return _expanded; }
			set { _expanded = value; MarkDirty("Expanded"); }
		}
		private string _headerBackgroundColor;
		
		[ClientName("headerBackgroundColor")]
		public string HeaderBackgroundColor
		{
			get { return _headerBackgroundColor; }
			set { _headerBackgroundColor = value; MarkDirty("HeaderBackgroundColor"); }
		}
		private string _actualHeaderBackgroundColor;
		
		[ClientName("actualHeaderBackgroundColor")]
		public string ActualHeaderBackgroundColor
		{
			get { return _actualHeaderBackgroundColor; }
			set { _actualHeaderBackgroundColor = value; MarkDirty("ActualHeaderBackgroundColor"); }
		}
		private string _headerCollapsedBackgroundColor;
		
		[ClientName("headerCollapsedBackgroundColor")]
		public string HeaderCollapsedBackgroundColor
		{
			get { return _headerCollapsedBackgroundColor; }
			set { _headerCollapsedBackgroundColor = value; MarkDirty("HeaderCollapsedBackgroundColor"); }
		}
		private string _headerExpandedBackgroundColor;
		
		[ClientName("headerExpandedBackgroundColor")]
		public string HeaderExpandedBackgroundColor
		{
			get { return _headerExpandedBackgroundColor; }
			set { _headerExpandedBackgroundColor = value; MarkDirty("HeaderExpandedBackgroundColor"); }
		}
		/// <summary>
		/// Only the actual values of the three shadow colours exist, with no matching settable pair
		/// like the header or text colours have.
		/// </summary>
		private string _actualUmbraShadowColor;
		
		[ClientName("actualUmbraShadowColor")]
		public string ActualUmbraShadowColor
		{
			get { return _actualUmbraShadowColor; }
			set { _actualUmbraShadowColor = value; MarkDirty("ActualUmbraShadowColor"); }
		}
		private string _actualPenumbraShadowColor;
		
		[ClientName("actualPenumbraShadowColor")]
		public string ActualPenumbraShadowColor
		{
			get { return _actualPenumbraShadowColor; }
			set { _actualPenumbraShadowColor = value; MarkDirty("ActualPenumbraShadowColor"); }
		}
		private string _actualAmbientShadowColor;
		
		[ClientName("actualAmbientShadowColor")]
		public string ActualAmbientShadowColor
		{
			get { return _actualAmbientShadowColor; }
			set { _actualAmbientShadowColor = value; MarkDirty("ActualAmbientShadowColor"); }
		}
		/// <summary>
		/// The backing field drops the Ref suffix, but MarkDirty and the metadata key use
		/// OnCollapsedRef. NativeProperty is applied only to these two event references.
		/// </summary>
		private string _onCollapsed;
		[NativeProperty]
		[ClientName("onCollapsedRef")]
		public string OnCollapsedRef
		{
			get { return _onCollapsed; }
			set { _onCollapsed = value; MarkDirty("OnCollapsedRef"); }
		}
		/// <summary>
		/// Follows the same naming split as OnCollapsedRef: the field is _onExpanded, the key is
		/// OnExpandedRef.
		/// </summary>
		private string _onExpanded;
		[NativeProperty]
		[ClientName("onExpandedRef")]
		public string OnExpandedRef
		{
			get { return _onExpanded; }
			set { _onExpanded = value; MarkDirty("OnExpandedRef"); }
		}
	}
	public class ExpansionPanelDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// A context that already has this dictionary skips the two event-argument
			// registrations below.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			// Marking comes before the event-argument descriptions are registered, so the context
			// already knows this dictionary when they run.
			context.MarkSeen(_metadata);
			OnCollapsedEventArgsDescriptionMetadata.Register(context);
			OnExpandedEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// A metadata-only entry with no matching property on the description.
			metadata["__qualifiedNameTS"] = "String:XExpansionPanel";
			metadata["Caption"] = "String";
			// The property holds a string, while its metadata type is Brush, as it is for every
			// colour entry below.
			metadata["CaptionTextColor"] = "Brush";
			metadata["ActualCaptionTextColor"] = "Brush";
			metadata["CaptionCollapsedTextColor"] = "Brush";
			metadata["CaptionExpandedTextColor"] = "Brush";
			metadata["Description"] = "String";
			metadata["DescriptionTextColor"] = "Brush";
			metadata["ActualDescriptionTextColor"] = "Brush";
			metadata["DescriptionCollapsedTextColor"] = "Brush";
			metadata["DescriptionExpandedTextColor"] = "Brush";
			metadata["Elevation"] = "Number:int";
			metadata["ActualElevation"] = "Number:int";
			metadata["Expanded"] = "Boolean";
			metadata["HeaderBackgroundColor"] = "Brush";
			metadata["ActualHeaderBackgroundColor"] = "Brush";
			metadata["HeaderCollapsedBackgroundColor"] = "Brush";
			metadata["HeaderExpandedBackgroundColor"] = "Brush";
			metadata["ActualUmbraShadowColor"] = "Brush";
			metadata["ActualPenumbraShadowColor"] = "Brush";
			metadata["ActualAmbientShadowColor"] = "Brush";
			// Both event references are typed EventRef with the camel-case event name after a
			// double colon.
			metadata["OnCollapsedRef"] = "EventRef::onCollapsed";
			metadata["OnExpandedRef"] = "EventRef::onExpanded";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The factory and metadata share the ExpansionPanel key.
			context.RegisterDescriptionConstructor("ExpansionPanel", () => { return new ExpansionPanelDescription(); });
			context.Register("ExpansionPanel", _metadata);
		}
	}
}

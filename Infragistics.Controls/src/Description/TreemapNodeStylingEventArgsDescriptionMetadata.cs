/*
 * Builds the table that maps each TreemapNodeStylingEventArgs property name to a type string, and
 * registers it with a TypeDescriptionContext along with a constructor for
 * TreemapNodeStylingEventArgsDescription. Register calls EnsureMetadata first. EnsureMetadata
 * fills the shared static dictionary on first use. If the context does not already report that
 * dictionary, it marks it and registers the metadata of the two nested description types behind
 * Style and HighlightingInfo.
 */
using Infragistics.Controls.Charts;
using Infragistics.Controls;
using Infragistics.Controls.Description;
using System.Collections.Generic;
using System;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides the metadata for an TreemapNodeStylingEventArgsDescription.
	/// </summary>
	public class TreemapNodeStylingEventArgsDescriptionMetadata
	{

		#region Private members
		/// <summary>
		/// Shared by all contexts. It is built lazily on the first EnsureMetadata call and reused
		/// afterwards.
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

			// The context records this dictionary before registration of the Style and
			// HighlightingInfo types begins.
			context.MarkSeen(_metadata);

			TreemapNodeStyleDescriptionMetadata.Register(context);
			HighlightingInfoDescriptionMetadata.Register(context);

		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["Value"] = @"Number:double";
			metadata["Sum"] = @"Number:double";
			metadata["CustomValueRef"] = @"(w:CustomValue,wf:CustomValue)DataRef";
			metadata["ItemRef"] = @"(w:Item,wf:Item)DataRef";
			metadata["ParentItemRef"] = @"(w:ParentItem,wf:ParentItem)DataRef";
			metadata["Label"] = @"String";
			metadata["ParentValue"] = @"Number:double";
			metadata["ParentLabel"] = @"String";
			metadata["ParentSum"] = @"Number:double";
			metadata["IsParent"] = @"Boolean";
			metadata["Style"] = @"ExportedType:TreemapNodeStyle";
			metadata["HighlightingInfo"] = @"ExportedType:HighlightingInfo";
			metadata["HighlightingHandled"] = @"Boolean";
			metadata["IsHighlightInProgress"] = @"Boolean";
			metadata["TotalHighlightProgress"] = @"Number:double";
		}
		#endregion


		/// <summary>
		/// Registers the TreemapNodeStylingEventArgsDescriptionmetadata with the provided dictionary.
		/// </summary>
		/// <param name="context">A dictionary with <see cref="Infragistics.Controls.Description.TypeDescriptionContext"/></param>
		public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TreemapNodeStylingEventArgs", () => { return new TreemapNodeStylingEventArgsDescription(); });
			// This runs even when EnsureMetadata returned early, so the constructor and dictionary
			// are passed to the context on every Register call.
			context.Register("TreemapNodeStylingEventArgs", _metadata);
		}
		
	}
}

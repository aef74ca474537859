using Infragistics.Controls.Charts;
using Infragistics.Shared.Serialization;
using Infragistics.Serialization;
using Infragistics.Controls.Description;
using System;
using System.ComponentModel;
using Infragistics.Controls.Charts.Services;
using Infragistics.Controls.Charts.Resizing;
using Infragistics.Controls.Charts.Util;
using System.Collections.Generic;
using Infragistics;

namespace Infragistics.Controls.Description {
	/// <summary>
	/// Class to store the metadata info into a dictionary and then register all of it 
	/// to a TypeDescriptionContext for a specified control.
	/// </summary>
	public class VerticalAnchoredCategorySeriesDescriptionMetadata {

		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata)) {
				return;
			}

			context.MarkSeen(_metadata);
		}


		internal static void FillMetadata(Dictionary<string, string> metadata) {
			AnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
			metadata["XAxisRef@nameBinding"] = "true";
			metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
			metadata["YAxisRef@nameBinding"] = "true";
		}

		
		/// <summary>
		/// Method which registers the metadata.
		/// </summary>
		/// <param name="context">Type Description context.</param>
		public static void Register(TypeDescriptionContext context) {

			EnsureMetadata (context);
			context.Register("VerticalAnchoredCategorySeries", _metadata);
		}

	}

}

using Infragistics.Controls.Charts;
using Infragistics.Serialization;
using Infragistics.Shared.Serialization;
using System.ComponentModel;
using System.Windows.Media;
using System;
using Infragistics.Controls.Description;
using Infragistics.Controls.Charts.Resizing;
using Infragistics.Controls.Charts.Util;
using Infragistics.Controls.Charts.Services;
using System.Collections.Generic;
using Infragistics;

namespace Infragistics.Controls.Description {
	/// <summary>
	/// Class to store the metadata info into a dictionary and then register all of it 
	/// to a TypeDescriptionContext for a specified control.
	/// </summary>
	public class WaterfallSeriesDescriptionMetadata {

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
			HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["NegativeBrush"] = "Brush";
			metadata["RadiusX"] = "Number:double";
			metadata["RadiusY"] = "Number:double";
			metadata["NegativeOutline"] = "Brush";
		}

		
		/// <summary>
		/// Method which registers the metadata.
		/// </summary>
		/// <param name="context">Type Description context.</param>
		public static void Register(TypeDescriptionContext context) {

			EnsureMetadata (context);
			context.RegisterDescriptionConstructor("WaterfallSeries", () => { return new WaterfallSeriesDescription(); });
			context.Register("WaterfallSeries", _metadata);
		}

	}

}

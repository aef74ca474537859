using Infragistics.Controls.Charts;
using Infragistics.Serialization;
using Infragistics.Shared.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Description;
using Infragistics.Controls.Charts.Resizing;
using Infragistics.Controls.Charts.Util;
using Infragistics.Controls.Charts.Services;

namespace Infragistics.Controls.Description {
	/// <summary>
	/// Registers the WaterfallSeriesDescription type with a type description context.
	/// </summary>
	[DontObfuscateAttribute]
	public class WaterfallSeriesDescriptionModule {
		
		/// <summary>
		/// Registers the metadata.
		/// </summary>
		/// <param name="context">Type Description context.</param>
		public static void Register(TypeDescriptionContext context) {
			WaterfallSeriesDescriptionMetadata.Register(context);
		}
		
	}
}

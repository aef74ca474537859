using Infragistics.Controls.Charts;
using Infragistics.Shared.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Serialization;
using Infragistics.Controls.Description;
using Infragistics.Controls.Charts.Resizing;
using Infragistics.Controls.Charts.Util;
using System.Windows;
using Infragistics.Controls.Charts.Services;

namespace Infragistics.Controls.Description {
	/// <summary>
	/// Registers the ValueBrushScaleDescription type, after the brush scale module,
	/// with a type description context.
	/// </summary>
	[DontObfuscateAttribute]
	public class ValueBrushScaleDescriptionModule {
		
		/// <summary>
		/// Registers the metadata.
		/// </summary>
		/// <param name="context">Type Description context.</param>
		public static void Register(TypeDescriptionContext context) {
			BrushScaleDescriptionModule.Register(context);
			ValueBrushScaleDescriptionMetadata.Register(context);
		}
		
	}
}

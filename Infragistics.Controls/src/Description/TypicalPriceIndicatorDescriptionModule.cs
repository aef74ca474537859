using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Resizing;
using Infragistics.Controls.Charts.Util;
using Infragistics.Shared.Serialization;
using System.Windows;
using Infragistics.Serialization;
using Infragistics.Controls.Description;
using System;
using Infragistics.Controls.Charts.Services;

namespace Infragistics.Controls.Description {
	/// <summary>
	/// Registers the TypicalPriceIndicatorDescription type with a type description context.
	/// </summary>
	[DontObfuscateAttribute]
	public class TypicalPriceIndicatorDescriptionModule {
		
		/// <summary>
		/// Registers the metadata.
		/// </summary>
		/// <param name="context">Type Description context.</param>
		public static void Register(TypeDescriptionContext context) {
			TypicalPriceIndicatorDescriptionMetadata.Register(context);
		}
		
	}
}

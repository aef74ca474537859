using Infragistics.Serialization;
using Infragistics.Controls.Charts;
using Infragistics.Shared.Serialization;
using Infragistics.Controls;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Description;
using Infragistics.Controls.Charts.Resizing;
using Infragistics.Controls.Charts.Util;
using Infragistics.Controls.Charts.Services;
using System.Windows;

namespace Infragistics.Controls.Description {
	/// <summary>
	/// Registers the WeightedCloseIndicatorDescription type with a type description context.
	/// </summary>
	[DontObfuscateAttribute]
	public class WeightedCloseIndicatorDescriptionModule {
		
		/// <summary>
		/// Registers the metadata.
		/// </summary>
		/// <param name="context">Type Description context.</param>
		public static void Register(TypeDescriptionContext context) {
			WeightedCloseIndicatorDescriptionMetadata.Register(context);
		}
		
	}
}

/*
 * Provides a module entry point for BaseAlertLike whose Register does nothing, so calling it
 * leaves the context unchanged. The type's metadata is added by
 * WebBaseAlertLikeDescriptionMetadata.Register instead.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;
using Infragistics;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Events;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Presentation;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Schedules;
using Infragistics.Controls.Scomponents;
using Infragistics.Data;
using Infragistics_Vectors;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Describes the generated module for BaseAlertLike.
    /// </summary>
	[DontObfuscate]
    public class WebBaseAlertLikeDescriptionModule
	{
		/// <summary>
		/// The body is empty; unlike the Badge module, it does not forward to the metadata class.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
		}
	}
}

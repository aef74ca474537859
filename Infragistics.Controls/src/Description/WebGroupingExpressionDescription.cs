/*
 * Describes a grouping expression for a column. It reuses everything from
 * WebSortingExpressionDescription and only changes Type to "WebGroupingExpression". Its metadata
 * copies the sorting expression entries and then adds grid package, import and flag entries.
 * EnsureMetadata registers no dependent types: it only builds the static dictionary and marks it
 * seen for the context. Register then adds a factory and the dictionary under
 * "WebGroupingExpression".
 */
using Infragistics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using Infragistics.Shared;
using System.Windows;
using System.Runtime.CompilerServices;
using System.Windows.Threading;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Describes the grouping direction for a column.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebGroupingExpressionDescription : WebSortingExpressionDescription
    {
        #region Type
        /// <summary>
        /// Returns the type of this description.
        /// </summary>
        public override string Type
        {
            // Overrides the sorting type string, so an instance reports "WebGroupingExpression"
            // even when it is held as a sorting expression.
            get
            {
                return "WebGroupingExpression";
            }
        }
        #endregion

		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "GroupingExpression";
    }

    /// <summary>
    /// A class containing metadata for the <see cref="Infragistics.Controls.Description.WebGroupingExpressionDescription" /> component.
    /// </summary>
    public class WebGroupingExpressionDescriptionMetadata
    {
		#region _metadata
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// The early return has no effect on dependents here, because none are registered after
			// MarkSeen.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string,string> metadata) {
			// Called first so that the grouping entries set below override any matching keys
			// copied from the sorting metadata.
			WebSortingExpressionDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:GroupingExpression";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// One of the flags added on top of the sorting metadata. These entries are the only
			// difference in the metadata between the two types.
			metadata["__isTSPlainInterface"] = "Boolean";
		}

		/// <summary>
		/// EnsureMetadata fills _metadata before it is registered.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebGroupingExpression", () => new WebGroupingExpressionDescription());
			context.Register("WebGroupingExpression", _metadata);
		}
		#endregion
	}
}

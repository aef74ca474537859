/*
 * Describes the detail of a GroupingDone event: the expressions applied, and the columns that
 * became grouped or ungrouped. It extends WebBaseEventArgsDetailDescription, overriding Type and
 * adding three array properties whose setters report their names to MarkDirty. Its metadata starts
 * from the base class entries and then adds its own. Registration also registers
 * sorting-expression and column metadata, because the arrays hold those types. Register adds a
 * factory and the dictionary under "WebGroupingDoneEventArgsDetail".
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
    /// Describes detail of the event args passed into the GroupingDone event.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebGroupingDoneEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        /// <summary>
        /// Null until assigned. An empty array and null are both possible; nothing here converts
        /// one to the other.
        /// </summary>
        WebSortingExpressionDescription[] _expressions;
        
        #region Expressions

        /// <summary>
        /// Gets the array of sorting and grouping expressions applied in the current grouping operation.
        /// </summary>
        [ClientName("expressions")]
        public Infragistics.Controls.Description.WebSortingExpressionDescription[] Expressions
        {
            get
            {
                return this._expressions;
            }
            set
            {
                this._expressions = value;
                // Only assigning a new array reaches MarkDirty. Changing elements inside the
                // current array does not call this setter.
                this.MarkDirty("Expressions");
            }
        }
        #endregion
        /// <summary>
        /// An array of column descriptions. The "GroupedColumns" metadata entry names Column as the
        /// element type.
        /// </summary>
        WebColumnDescription[] _groupedColumns;
        
        #region GroupedColumns

        /// <summary>
        /// Gets the array of columns participating in the grouping operation.
        /// </summary>
        [ClientName("groupedColumns")]
        public Infragistics.Controls.Description.WebColumnDescription[] GroupedColumns
        {
            get
            {
                return this._groupedColumns;
            }
            set
            {
                this._groupedColumns = value;
                this.MarkDirty("GroupedColumns");
            }
        }
        #endregion
        /// <summary>
        /// Same element type as GroupedColumns, and likewise null until set.
        /// </summary>
        WebColumnDescription[] _ungroupedColumns;
        
        #region UngroupedColumns

        /// <summary>
        /// Gets the array of columns participating in the grouping operation.
        /// </summary>
        [ClientName("ungroupedColumns")]
        public Infragistics.Controls.Description.WebColumnDescription[] UngroupedColumns
        {
            get
            {
                return this._ungroupedColumns;
            }
            set
            {
                this._ungroupedColumns = value;
                this.MarkDirty("UngroupedColumns");
            }
        }
        #endregion
        #region Type
        /// <summary>
        /// Returns the type of this description.
        /// </summary>
        public override string Type
        {
            // Overrides the base Type, so code that reads Type through the base class gets this
            // class's key.
            get
            {
                return "WebGroupingDoneEventArgsDetail";
            }
        }
        #endregion

		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "GroupingDoneEventArgsDetail";
    }

    /// <summary>
    /// A class containing metadata for the <see cref="Infragistics.Controls.Description.WebGroupingDoneEventArgsDetailDescription" /> component.
    /// </summary>
    public class WebGroupingDoneEventArgsDetailDescriptionMetadata
    {
		#region _metadata
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				// Built once. FillMetadata below copies the base entries into this same dictionary
				// before adding its own.
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

            // Both dependencies follow the element types of the three arrays. Each runs only on a
            // context's first visit.
            WebSortingExpressionDescriptionMetadata.Register(context);
            WebColumnDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string,string> metadata) {
			// Must run before the assignments below. Because the indexer overwrites existing keys,
			// any key the base also sets ends up with this file's value. For example, a base
			// "__qualifiedNameTS" would be replaced by "String:GroupingDoneEventArgsDetail".
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:GroupingDoneEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// The format is "Array:" plus the element description type, then a name after the
			// second colon.
			metadata["Expressions"] = "Array:WebSortingExpressionDescription:SortingExpression";
			metadata["GroupedColumns"] = "Array:WebColumnDescription:Column";
			metadata["UngroupedColumns"] = "Array:WebColumnDescription:Column";
		}

		/// <summary>
		/// EnsureMetadata must precede context.Register, or the first registration would pass a
		/// null dictionary.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebGroupingDoneEventArgsDetail", () => new WebGroupingDoneEventArgsDetailDescription());
			context.Register("WebGroupingDoneEventArgsDetail", _metadata);
		}
		#endregion
	}
}

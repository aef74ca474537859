/*
 * Describes the event args passed to a grouping expression handler, whose detail is an array of
 * grouping expressions. Setting Detail stores the array and reports "Detail" to MarkDirty. The
 * metadata class fills a short static dictionary once and, on a context's first visit, registers
 * the grouping expression metadata. Register adds a factory and the dictionary under
 * "WebGroupingExpressionEventArgs".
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
    /// Describes the event args that are being passed into the grouping expression event handler.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebGroupingExpressionEventArgsDescription : Description
    {
        /// <summary>
        /// Null until assigned. The elements are WebGroupingExpressionDescription objects, which
        /// are sorting expressions with their own Type.
        /// </summary>
        WebGroupingExpressionDescription[] _detail;
        
        #region Detail

        /// <summary>
        /// Gets the grouping expression objects.
        /// </summary>
        [ClientName("detail")]
        public Infragistics.Controls.Description.WebGroupingExpressionDescription[] Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                this._detail = value;
                // Reached only when a whole array is assigned. Editing the array in place bypasses
                // this call.
                this.MarkDirty("Detail");
            }
        }
        #endregion
        #region Type
        /// <summary>
        /// Returns the type of this description.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebGroupingExpressionEventArgs";
            }
        }
        #endregion

		/// <summary>
		/// The alias below matches the "__qualifiedNameTS" value without its "String:" prefix.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "GroupingExpressionEventArgs";
    }

    /// <summary>
    /// A class containing metadata for the <see cref="Infragistics.Controls.Description.WebGroupingExpressionEventArgsDescription" /> component.
    /// </summary>
    public class WebGroupingExpressionEventArgsDescriptionMetadata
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

			// Stops repeat dependent registration for a context that already reports this
			// dictionary.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

            // Registers the element type named in the "Detail" array entry.
            WebGroupingExpressionDescriptionMetadata.Register(context);
		}

		/// <summary>
		/// Sets only three entries, with none of the grid package or import keys used by most
		/// neighboring types.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata) {
			metadata["__qualifiedNameTS"] = "String:GroupingExpressionEventArgs";
			metadata["__marshalByValue"] = "Boolean";
			metadata["Detail"] = "Array:WebGroupingExpressionDescription:GroupingExpression";
		}

		/// <summary>
		/// EnsureMetadata runs first so that the static dictionary exists when it is registered.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebGroupingExpressionEventArgs", () => new WebGroupingExpressionEventArgsDescription());
			context.Register("WebGroupingExpressionEventArgs", _metadata);
		}
		#endregion
	}
}

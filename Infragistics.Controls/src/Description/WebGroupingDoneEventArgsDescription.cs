/*
 * Describes the event args of the GroupingDone event, and registers them for a
 * TypeDescriptionContext. The args class holds a single WebGroupingDoneEventArgsDetailDescription
 * in Detail, and its setter passes "Detail" to MarkDirty. The metadata class fills a static
 * dictionary once. When a context first sees this type, it also registers the detail type, which
 * brings in sorting-expression and column metadata. Register then adds a factory and the
 * dictionary under "WebGroupingDoneEventArgs".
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
    /// Describes the event args passed into the GroupingDone event.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebGroupingDoneEventArgsDescription : Description
    {
        /// <summary>
        /// Null until assigned. The grouping information itself lives in the detail object.
        /// </summary>
        WebGroupingDoneEventArgsDetailDescription _detail;
        
        #region Detail

        /// <summary>
        /// Gets the detail of the <see cref="WebGroupingDoneEventArgsDescription"/>.
        /// </summary>
        [ClientName("detail")]
        public Infragistics.Controls.Description.WebGroupingDoneEventArgsDetailDescription Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                this._detail = value;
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
                // Matches the key that Register uses below.
                return "WebGroupingDoneEventArgs";
            }
        }
        #endregion

		/// <summary>
		/// The alias below equals the "__qualifiedNameTS" value without its "String:" prefix.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "GroupingDoneEventArgs";
    }

    /// <summary>
    /// A class containing metadata for the <see cref="Infragistics.Controls.Description.WebGroupingDoneEventArgsDescription" /> component.
    /// </summary>
    public class WebGroupingDoneEventArgsDescriptionMetadata
    {
		#region _metadata
		/// <summary>
		/// Static and lazily created, so all contexts share one dictionary.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// A context that already reports this dictionary gets no second dependent
			// registration.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

            // Registers the detail type. That call in turn registers sorting-expression and column
            // metadata.
            WebGroupingDoneEventArgsDetailDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata) {
			metadata["__qualifiedNameTS"] = "String:GroupingDoneEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// Points at the exported detail type that the Detail property holds.
			metadata["Detail"] = "ExportedType:WebGroupingDoneEventArgsDetail";
		}

		/// <summary>
		/// EnsureMetadata first builds _metadata, so the dictionary is not null when registered.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebGroupingDoneEventArgs", () => new WebGroupingDoneEventArgsDescription());
			context.Register("WebGroupingDoneEventArgs", _metadata);
		}
		#endregion
	}
}

/*
 * Describes the context given to a group-by row template, and registers that description's
 * metadata. Unlike the selector context, its Implicit property holds the
 * WebGroupByRecordDescription itself rather than a details wrapper. The setter stores the record
 * and reports "Implicit" to MarkDirty. The metadata class fills a static dictionary once per
 * process. Registering it also registers the group-by record metadata. Register adds a factory and
 * the dictionary under "WebGroupByRowTemplateContext".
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
    /// Describes the group by row template context.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebGroupByRowTemplateContextDescription : Description
    {
        /// <summary>
        /// Null until assigned. This field holds the group-by record directly.
        /// </summary>
        WebGroupByRecordDescription _implicit;
        
        #region Implicit

        /// <summary>
        /// Gets a group by row.
        /// </summary>
        [ClientName("implicit")]
        public Infragistics.Controls.Description.WebGroupByRecordDescription Implicit
        {
            get
            {
                return this._implicit;
            }
            set
            {
                this._implicit = value;
                // Passes the C# name "Implicit", not the "implicit" client name.
                this.MarkDirty("Implicit");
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
                return "WebGroupByRowTemplateContext";
            }
        }
        #endregion

		/// <summary>
		/// The alias "GroupByRowTemplateContext" matches the "__qualifiedNameTS" value in
		/// FillMetadata without its "String:" prefix.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "GroupByRowTemplateContext";
    }

    /// <summary>
    /// A class containing metadata for the <see cref="Infragistics.Controls.Description.WebGroupByRowTemplateContextDescription" /> component.
    /// </summary>
    public class WebGroupByRowTemplateContextDescriptionMetadata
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

			// On a repeat Register with the same context, this check ends the method before the
			// record metadata is registered again.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

            WebGroupByRecordDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata) {
			metadata["__qualifiedNameTS"] = "String:GroupByRowTemplateContext";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// Names the exported record type that Implicit holds.
			metadata["Implicit"] = "ExportedType:WebGroupByRecord";
		}

		/// <summary>
		/// EnsureMetadata fills _metadata before it is passed on, so the first registration never
		/// hands the context null.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebGroupByRowTemplateContext", () => new WebGroupByRowTemplateContextDescription());
			context.Register("WebGroupByRowTemplateContext", _metadata);
		}
		#endregion
	}
}

/*
 * Describes the context given to the head selector template, which wraps a
 * WebHeadSelectorTemplateDetailsDescription in Implicit. The setter stores that object and reports
 * "Implicit" to MarkDirty. The metadata class builds a static dictionary once. The first time a
 * context sees it, it also registers the head selector details metadata. Register then adds a
 * factory and the dictionary under "WebHeadSelectorTemplateContext".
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
    /// Describes the head selector template.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebHeadSelectorTemplateContextDescription : Description
    {
        /// <summary>
        /// Null until assigned. The selected and total counts live in this nested details object.
        /// </summary>
        WebHeadSelectorTemplateDetailsDescription _implicit;
        
        #region Implicit

        /// <summary>
        /// Gets the row selector template detail information.
        /// </summary>
        [ClientName("implicit")]
        public Infragistics.Controls.Description.WebHeadSelectorTemplateDetailsDescription Implicit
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
                return "WebHeadSelectorTemplateContext";
            }
        }
        #endregion

		/// <summary>
		/// The alias below matches the "__qualifiedNameTS" value without its "String:" prefix.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "HeadSelectorTemplateContext";
    }

    /// <summary>
    /// A class containing metadata for the <see cref="Infragistics.Controls.Description.WebHeadSelectorTemplateContextDescription" /> component.
    /// </summary>
    public class WebHeadSelectorTemplateContextDescriptionMetadata
    {
		#region _metadata
		/// <summary>
		/// Static, so one dictionary serves every context after the first EnsureMetadata call.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// A context that already reports this dictionary skips the dependent registration
			// below.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

            // Registers the details type that the "Implicit" entry names. This happens after
            // MarkSeen, so the context is already marked during that call.
            WebHeadSelectorTemplateDetailsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata) {
			metadata["__qualifiedNameTS"] = "String:HeadSelectorTemplateContext";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// Names the exported details type that Implicit holds.
			metadata["Implicit"] = "ExportedType:WebHeadSelectorTemplateDetails";
		}

		/// <summary>
		/// EnsureMetadata must come first so that _metadata is not null when registered.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebHeadSelectorTemplateContext", () => new WebHeadSelectorTemplateContextDescription());
			context.Register("WebHeadSelectorTemplateContext", _metadata);
		}
		#endregion
	}
}

/*
 * Describes the event args given to a group-by row template, and registers them with a
 * TypeDescriptionContext. The Detail property holds a WebGroupByRowTemplateContextDescription, and
 * setting it passes "Detail" to MarkDirty. Registration chains: this type registers the template
 * context metadata, which in turn registers the group-by record metadata. A single Register call
 * here therefore covers all three types.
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
    /// Describes the event args object passed into the group by row template context.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebGroupByRowTemplateContextEventArgsDescription : Description
    {
        /// <summary>
        /// Null until assigned. This field is the only payload of these args.
        /// </summary>
        WebGroupByRowTemplateContextDescription _detail;
        
        #region Detail

        /// <summary>
        /// Gets the group row template context.
        /// </summary>
        [ClientName("detail")]
        public Infragistics.Controls.Description.WebGroupByRowTemplateContextDescription Detail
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
                return "WebGroupByRowTemplateContextEventArgs";
            }
        }
        #endregion

		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "GroupByRowTemplateContextEventArgs";
    }

    /// <summary>
    /// A class containing metadata for the <see cref="Infragistics.Controls.Description.WebGroupByRowTemplateContextEventArgsDescription" /> component.
    /// </summary>
    public class WebGroupByRowTemplateContextEventArgsDescriptionMetadata
    {
		#region _metadata
		private static Dictionary<string, string> _metadata;

		/// <summary>
		/// Fills the static dictionary on the first call, then does dependent registration once per
		/// context.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

            // Starts the chain that also registers the group-by record metadata.
            WebGroupByRowTemplateContextDescriptionMetadata.Register(context);
		}

		/// <summary>
		/// Sets only three entries. It has none of the package or import keys that the neighboring
		/// metadata classes add.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata) {
			metadata["__qualifiedNameTS"] = "String:GroupByRowTemplateContextEventArgs";
			metadata["__marshalByValue"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebGroupByRowTemplateContext";
		}

		/// <summary>
		/// Calls EnsureMetadata first so that _metadata is built before context.Register receives
		/// it.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebGroupByRowTemplateContextEventArgs", () => new WebGroupByRowTemplateContextEventArgsDescription());
			context.Register("WebGroupByRowTemplateContextEventArgs", _metadata);
		}
		#endregion
	}
}

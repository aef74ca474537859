/*
 * Describes WebGridSelectionRangeDetailDescription to a TypeDescriptionContext. Register is the
 * entry point: it calls EnsureMetadata, then registers a factory for the description, then the
 * metadata dictionary, both under the key "WebGridSelectionRangeDetail". EnsureMetadata builds the
 * static dictionary once through FillMetadata and hands that same instance to every later context.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Used for representing selected cell range in WebXamDataGrid.
    /// </summary>
    public class WebGridSelectionRangeDetailDescriptionMetadata
    {
        /// <summary>
        /// Shared by every context; it stays null until the first EnsureMetadata call fills it.
        /// </summary>
        static Dictionary<string, string> _metadata;

        /// <summary>
        /// Ensures the member members and naming metadata are prepared for generating serialization for the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // When the context already reports this dictionary, MarkSeen is skipped, but Register
            // still performs both of its registrations afterwards.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Writes by key, so calling it on a dictionary that already holds one of these keys
        /// overwrites that entry.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridSelectionRangeDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["__isTSPlainInterface"] = "Boolean";
            // Property keys use the C# property names that the description's setters pass to
            // MarkDirty, not the camel-case ClientName values.
            metadata["RowStart"] = "Number:double";
            metadata["RowEnd"] = "Number:double";
            metadata["ColumnStart"] = "Number:double";
            metadata["ColumnEnd"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridSelectionRangeDetail", () => { return new WebGridSelectionRangeDetailDescription(); });

            context.Register("WebGridSelectionRangeDetail", _metadata);
        }
    }
}

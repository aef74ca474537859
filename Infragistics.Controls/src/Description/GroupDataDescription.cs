/*
 * Describes a data group as three strings: a group name, a reference for its value, and formatted
 * text. A static type map under "GroupData" accompanies them. Register builds that map once per
 * process, marks it seen on the context unless the context already has it, and registers a factory
 * and the map. Each setter stores its string and then passes its own property name to MarkDirty.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Markup;
using Infragistics.Collections;
using Infragistics.Controls;
using Infragistics.Controls.Primitives;
using Infragistics.Windows.Helpers;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Internal;
using Infragistics.Windows.Internal;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHideAttribute, System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class GroupDataDescription : Description
    {
        public virtual string Type { get { return "GroupData"; } }

        public GroupDataDescription() { }

        private string _groupName;
        [System.Runtime.CompilerServices.ClientNameAttribute("groupName")]
        public string GroupName { get { return _groupName; } set { _groupName = value; MarkDirty("GroupName"); } }

        /// <summary>
        /// Held as a plain string in the class, but the metadata describes it as a DataRef, unlike
        /// the other two String entries.
        /// </summary>
        private string _groupValueRef;
        [System.Runtime.CompilerServices.ClientNameAttribute("groupValueRef")]
        public string GroupValueRef { get { return _groupValueRef; } set { _groupValueRef = value; MarkDirty("GroupValueRef"); } }

        private string _formattedText;
        [System.Runtime.CompilerServices.ClientNameAttribute("formattedText")]
        public string FormattedText { get { return _formattedText; } set { _formattedText = value; MarkDirty("FormattedText"); } }
    }

    public class GroupDataDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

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
        }

        /// <summary>
        /// Entries are written with the indexer, so a repeat fill replaces values rather than
        /// failing on existing keys.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["GroupName"] = "String";
            metadata["GroupValueRef"] = "(w:GroupValue,wf:GroupValue)DataRef";
            metadata["FormattedText"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Runs first so that _metadata is non-null when it is handed to context.Register
            // below.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("GroupData", () => new GroupDataDescription());
            context.Register("GroupData", _metadata);
        }
    }
}

/*
 * Describes an input-group suffix item as a subtype of InputGroupItemDescription and registers its
 * metadata under "Suffix". SuffixDescriptionMetadata.FillMetadata first copies the base item's
 * entries and then adds its own. EnsureMetadata builds the static dictionary once and marks it
 * seen per context. Register adds a constructor and the dictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;
using Infragistics.Crypto;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Primitives;
using Infragistics.Controls.Data;
using Infragistics.Controls.Schedules;
using Infragistics.Controls.Schedules.Primitives;
using Infragistics.Controls.Gauges;
using Infragistics.Controls;
using Infragistics.Calculations.Engine;
using Infragistics.Calculations;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Menus.Primitives;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Interactions.Primitives;
using Infragistics.Controls.Internal.Excel;
using Infragistics.Controls.Editors.Core;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Description for Suffix class
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class SuffixDescription : InputGroupItemDescription
    {
        /// <summary>
        /// Overrides the base Type so that this description reports "Suffix", the key Register
        /// uses.
        /// </summary>
        public override string Type { get { return "Suffix"; } }

        #region Properties

        /// <summary>
        /// Each property stores its value and then passes its own name to MarkDirty.
        /// </summary>
        private string _id;
        /// <summary>
        /// Gets or sets value for the Id property.
        /// </summary>
        [ClientName("id")]
        public string Id
        {
            get { return _id; }
            set { _id = value; MarkDirty("Id"); }
        }
        
        private string _ariaLabel;
        /// <summary>
        /// Gets or sets value for the AriaLabel property.
        /// </summary>
        [ClientName("ariaLabel")]
        public string AriaLabel
        {
            get { return _ariaLabel; }
            set { _ariaLabel = value; MarkDirty("AriaLabel"); }
        }
        
        private bool _isHover;
        /// <summary>
        /// Gets or sets value for the IsHover property.
        /// </summary>
        [ClientName("isHover")]
        public bool IsHover
        {
            get { return _isHover; }
            set { _isHover = value; MarkDirty("IsHover"); }
        }
        
        /// <summary>
        /// Kept as Disabled here. The metadata maps it to "IsDisabled" under all three prefixes.
        /// </summary>
        private bool _disabled;
        /// <summary>
        /// Gets or sets value for the Disabled property.
        /// </summary>
        [ClientName("disabled")]
        public bool Disabled
        {
            get { return _disabled; }
            set { _disabled = value; MarkDirty("Disabled"); }
        }
    #endregion
    }

    /// <summary>
    /// Metadata for storage.
    /// </summary>
    public class SuffixDescriptionMetadata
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

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base entries are written first. Any key added below with the same name replaces
            // the inherited value in this dictionary.
            InputGroupItemDescriptionMetadata.FillMetadata(metadata);
            // A type-level entry with a double underscore, kept apart from the capitalized
            // property keys.
            metadata["__qualifiedNameTS"] = "String:XSuffix";
            metadata["Id"] = "String";
            metadata["AriaLabel"] = "String";
            metadata["IsHover"] = "Boolean";
            metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
        }

        /// <summary>
        /// Registers metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Builds or reuses the static dictionary and marks it on this context before
            // registering.
            EnsureMetadata(context);
            // The factory is stored under the same key as the metadata on the next line.
            context.RegisterDescriptionConstructor("Suffix", ()=>new SuffixDescription());
            context.Register("Suffix", _metadata);
        }
    }




}

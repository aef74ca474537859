/*
 * Describes the arguments of a summary-changed event, an identifier and an enabled flag, and
 * registers matching metadata. The metadata class fills a static dictionary once, marks it seen
 * per context, and registers it with a constructor under "SummaryChangedEventArgs".
 */
#nullable disable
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
    /// Description for SummaryChangedEventArgs class
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class SummaryChangedEventArgsDescription : Description
    {
        /// <summary>
        /// Returns the fixed key that Register uses for both the constructor and the metadata.
        /// </summary>
        public virtual string Type { get { return "SummaryChangedEventArgs"; } }

        #region Properties

        /// <summary>
        /// The field name and client name follow the property name ID with its first letter
        /// lowercased, giving "iD".
        /// </summary>
        private string _iD;
        /// <summary>
        /// Gets or sets value for the ID property.
        /// </summary>
        [ClientName("iD")]
        public string ID
        {
            get { return _iD; }
            set { _iD = value; MarkDirty("ID"); }
        }
        
        /// <summary>
        /// A bool, so it reads false until assigned. Assigning false still calls MarkDirty.
        /// </summary>
        private bool _isEnabled;
        /// <summary>
        /// Gets or sets value for the IsEnabled property.
        /// </summary>
        [ClientName("isEnabled")]
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; MarkDirty("IsEnabled"); }
        }
    #endregion
    }

    /// <summary>
    /// Metadata for storage.
    /// </summary>
    public class SummaryChangedEventArgsDescriptionMetadata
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
            // Neither entry has a platform mapping list, so the property name and type are all
            // that is recorded.
            metadata["ID"] = "String";
            metadata["IsEnabled"] = "Boolean";
        }

        /// <summary>
        /// Registers metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Ensures the dictionary is built and marked on this context, then registers the
            // factory and the metadata under the same key.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SummaryChangedEventArgs", ()=>new SummaryChangedEventArgsDescription());
            context.Register("SummaryChangedEventArgs", _metadata);
        }
    }




}

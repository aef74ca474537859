/*
 * Describes the arguments of a stock-changed event as a Description with two string-array
 * properties, and registers matching metadata. StockChangedEventArgsDescriptionMetadata fills a
 * static dictionary once and marks it seen per context. Register then pairs it with a constructor
 * under the key "StockChangedEventArgs".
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
    /// Description for StockChangedEventArgs class
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class StockChangedEventArgsDescription : Description
    {
        /// <summary>
        /// Returns the same fixed key that Register uses for both the constructor and the metadata.
        /// </summary>
        public virtual string Type { get { return "StockChangedEventArgs"; } }

        #region Properties

        /// <summary>
        /// The setter stores the caller's array reference without copying it. Changing that array's
        /// elements later is visible through the getter but does not call MarkDirty again.
        /// </summary>
        private string[] _addedSymbols;
        /// <summary>
        /// Gets or sets value for the AddedSymbols property.
        /// </summary>
        [ClientName("addedSymbols")]
        public string[] AddedSymbols
        {
            get { return _addedSymbols; }
            // The value is assigned first and the property name is passed to MarkDirty second, so
            // the new value is already in place when MarkDirty runs.
            set { _addedSymbols = value; MarkDirty("AddedSymbols"); }
        }
        
        private string[] _removedSymbols;
        /// <summary>
        /// Gets or sets value for the RemovedSymbols property.
        /// </summary>
        [ClientName("removedSymbols")]
        public string[] RemovedSymbols
        {
            get { return _removedSymbols; }
            set { _removedSymbols = value; MarkDirty("RemovedSymbols"); }
        }
    #endregion
    }

    /// <summary>
    /// Metadata for storage.
    /// </summary>
    public class StockChangedEventArgsDescriptionMetadata
    {

        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Builds the static dictionary on the first call from any context. After that it only
        /// checks or marks this context as having seen it.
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
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Both properties are described as "Array:string", which matches the string[] type of
            // the properties above.
            metadata["AddedSymbols"] = "Array:string";
            metadata["RemovedSymbols"] = "Array:string";
        }

        /// <summary>
        /// Registers metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata runs first so that _metadata is not null when it is passed to
            // context.Register.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("StockChangedEventArgs", ()=>new StockChangedEventArgsDescription());
            context.Register("StockChangedEventArgs", _metadata);
        }
    }




}

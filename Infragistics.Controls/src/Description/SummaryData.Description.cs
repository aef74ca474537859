/*
 * Describes one summary result, with its name, value reference, operand and formatted text and
 * value, and registers matching metadata under "SummaryData". The operand is held as a string. Its
 * metadata declares an exported type together with a fixed list of allowed names. The dictionary
 * is built once, marked seen per context, and registered with a constructor.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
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
    /// Description for SummaryData class
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class SummaryDataDescription : Description
    {
        /// <summary>
        /// Returns the key that Register uses for the constructor and the metadata.
        /// </summary>
        public virtual string Type { get { return "SummaryData"; } }

        #region Properties

        private string _summaryName;
        /// <summary>
        /// Gets or sets value for the SummaryName property.
        /// </summary>
        [ClientName("summaryName")]
        public string SummaryName
        {
            get { return _summaryName; }
            set { _summaryName = value; MarkDirty("SummaryName"); }
        }
        
        /// <summary>
        /// The value is held as a reference string. Its metadata maps it to "SummaryValue" under
        /// both prefixes, typed DataRef.
        /// </summary>
        private string _summaryValueRef;
        /// <summary>
        /// Gets or sets value for the SummaryValueRef property.
        /// </summary>
        [ClientName("summaryValueRef")]
        public string SummaryValueRef
        {
            get { return _summaryValueRef; }
            set { _summaryValueRef = value; MarkDirty("SummaryValueRef"); }
        }
        
        private string _summaryOperand;
        /// <summary>
        /// Gets or sets value for the SummaryOperand property.
        /// </summary>
        [ClientName("summaryOperand")]
        public string SummaryOperand
        {
            get { return _summaryOperand; }
            set { _summaryOperand = value; MarkDirty("SummaryOperand"); }
        }
        
        /// <summary>
        /// The formatted text and formatted value are both strings, and both are typed String in
        /// the metadata.
        /// </summary>
        private string _formattedText;
        /// <summary>
        /// Gets or sets value for the FormattedText property.
        /// </summary>
        [ClientName("formattedText")]
        public string FormattedText
        {
            get { return _formattedText; }
            set { _formattedText = value; MarkDirty("FormattedText"); }
        }
        
        private string _formattedValue;
        /// <summary>
        /// Gets or sets value for the FormattedValue property.
        /// </summary>
        [ClientName("formattedValue")]
        public string FormattedValue
        {
            get { return _formattedValue; }
            set { _formattedValue = value; MarkDirty("FormattedValue"); }
        }
    #endregion
    }

    /// <summary>
    /// Metadata for storage.
    /// </summary>
    public class SummaryDataDescriptionMetadata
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
            metadata["SummaryName"] = "String";
            // The "Ref" suffix is dropped in the mapped name "SummaryValue".
            metadata["SummaryValueRef"] = "(w:SummaryValue,wf:SummaryValue)DataRef";
            // The operand has six allowed names, from "Min" through "Custom", separated by
            // semicolons in the companion key.
            metadata["SummaryOperand"] = "ExportedType:string:DataSourceSummaryOperand";
            metadata["SummaryOperand@names"] = "Min;Max;Sum;Average;Count;Custom";
            metadata["FormattedText"] = "String";
            metadata["FormattedValue"] = "String";
        }

        /// <summary>
        /// Registers metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata runs first so the static dictionary is filled and marked before it is
            // registered.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SummaryData", ()=>new SummaryDataDescription());
            context.Register("SummaryData", _metadata);
        }
    }




}

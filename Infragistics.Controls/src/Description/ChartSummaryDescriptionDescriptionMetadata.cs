/*
 * Builds the ChartSummaryDescription property-type dictionary on first use and registers it with a
 * factory for ChartSummaryDescriptionDescription. The first time a context sees the dictionary,
 * EnsureMetadata also registers the ProvideCalculatorEventArgs metadata.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
    public class ChartSummaryDescriptionDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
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
            ProvideCalculatorEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__marshalByValue"] = "Boolean";
            metadata["Field"] = "String";
            metadata["Operand"] = "ExportedType:string:DataSourceSummaryOperand";
            // Operand@names lists six names separated by semicolons, for an operand exported as a
            // string-typed DataSourceSummaryOperand.
            metadata["Operand@names"] = "Min;Max;Sum;Average;Count;Custom";
            metadata["Alias"] = "String";
            metadata["CalculatorDisplayName"] = "String";
            // Recorded as an event reference to provideCalculator, alongside the
            // ProvideCalculatorEventArgs registration in EnsureMetadata.
            metadata["ProvideCalculatorRef"] = "EventRef::provideCalculator";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ChartSummaryDescription", () => new ChartSummaryDescriptionDescription());
            context.Register("ChartSummaryDescription", _metadata);
        }
    }
}

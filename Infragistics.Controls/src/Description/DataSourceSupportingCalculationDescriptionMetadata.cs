/*
 * Registers the "DataSourceSupportingCalculation" factory with a property map that stays empty.
 * EnsureMetadata builds the map once and marks it seen per context before Register adds the
 * factory and map.
 */
using System.Collections.Generic;
using System.Windows;
using Infragistics;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description{
    public  class DataSourceSupportingCalculationDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;
        static void EnsureMetadata( TypeDescriptionContext context)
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
 		/// Adds nothing, so lookups in the registered map find no property entries for this type.
 		/// </summary>
 		internal static void FillMetadata(Dictionary<string, string> metadata)
                {
                }

        public static void Register(TypeDescriptionContext context)
        {
                EnsureMetadata(context);
                context.RegisterDescriptionConstructor("DataSourceSupportingCalculation", () => { return new  DataSourceSupportingCalculationDescription();});
                context.Register("DataSourceSupportingCalculation", _metadata);
        }
    }
}

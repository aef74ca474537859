/*
 * Describes a data source that supports calculation, with no properties of its own; Type supplies
 * the registration key.
 */
using System;
using System.Windows;
using Infragistics;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description{
    [DontHide]
    [DontObfuscate]
    public class DataSourceSupportingCalculationDescription: Description
    {
        public virtual string Type{get { return "DataSourceSupportingCalculation";}}
        public DataSourceSupportingCalculationDescription()
        {
        }
    }
}

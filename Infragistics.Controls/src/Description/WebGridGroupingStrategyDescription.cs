/*
 * Describes WebGridGroupingStrategy, inheriting every member of the sorting-strategy description
 * and overriding only the reported type name.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Represents the description class for "WebGridGroupingStrategy".
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebGridGroupingStrategyDescription : WebGridSortingStrategyDescription
    {
        public override string Type => "WebGridGroupingStrategy";
    }
}

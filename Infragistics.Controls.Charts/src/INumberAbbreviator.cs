/*
 * Turns a number into an abbreviated string, with a label callback passed in.
 */
namespace Infragistics.Controls.Charts
{
    using Infragistics.Collections;
    using System.Windows;

    internal interface INumberAbbreviator
    {
        string Abbreviate(double num, GetLabelForItemHandler getLabelForItem);
    }
}

/*
 * Describes cancel-button click arguments that have no properties of their own; the only member is
 * Type, which returns "CancelButtonClickEventArgs".
 */
using Infragistics.Controls;
using System;
using System.Windows;
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class CancelButtonClickEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "CancelButtonClickEventArgs";
            }
        }
    }
}

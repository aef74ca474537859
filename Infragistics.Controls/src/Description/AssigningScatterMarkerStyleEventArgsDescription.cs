/*
 * Concrete scatter marker style event args description that adds no properties beyond the series
 * style base reached through the scatter base, and only overrides Type.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class  AssigningScatterMarkerStyleEventArgsDescription : Infragistics.Controls.Description.AssigningScatterStyleEventArgsBaseDescription
    {
        public override string Type { get { return "AssigningScatterMarkerStyleEventArgs"; } }
    }

}

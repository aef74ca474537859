/*
 * Concrete shape style event args description that inherits the stroke and radius properties of
 * the series shape base and only reports its own Type name.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class  AssigningShapeStyleEventArgsDescription : Infragistics.Controls.Description.AssigningSeriesShapeStyleEventArgsBaseDescription
    {
        public override string Type { get { return "AssigningShapeStyleEventArgs"; } }
    }

}

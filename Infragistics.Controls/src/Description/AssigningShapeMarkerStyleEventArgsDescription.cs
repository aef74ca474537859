/*
 * Concrete shape marker style event args description that adds no properties beyond those reached
 * through the shape style base, and only overrides Type.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class  AssigningShapeMarkerStyleEventArgsDescription : Infragistics.Controls.Description.AssigningShapeStyleEventArgsBaseDescription
    {
        public override string Type { get { return "AssigningShapeMarkerStyleEventArgs"; } }
    }

}

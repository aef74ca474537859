/*
 * Abstract description for radial series style event args that adds no properties and only
 * overrides Type with the name its metadata class registers under.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public abstract class  AssigningRadialStyleEventArgsBaseDescription : Infragistics.Controls.Description.AssigningSeriesStyleEventArgsBaseDescription
    {
        public override string Type { get { return "AssigningRadialStyleEventArgsBase"; } }
    }

}

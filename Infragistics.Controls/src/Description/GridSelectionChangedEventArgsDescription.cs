/*
 * Describes a selection-changed grid event that carries no properties; it supplies only its type
 * name and a parameterless constructor.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;


    [DontObfuscate]
    [DontHide]
    public class GridSelectionChangedEventArgsDescription : Description
    {

        public virtual String Type
        {
            get
            {
                return "GridSelectionChangedEventArgs";
            }
        }



        public GridSelectionChangedEventArgsDescription()
            : base()
        {
        }

    }
}

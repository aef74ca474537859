/*
 * Description with no properties of its own. Its Type reports "KeyEventArgs", the name its
 * metadata class registers.
 */
using System;
using System.Windows;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{


    [DontObfuscate]
	[DontHide]
    public class KeyEventArgsDescription : Description
    {

        public virtual string Type
        {
            get {return "KeyEventArgs";}
        }

        public KeyEventArgsDescription() { }






    }

}

/*
 * Abstract description base that derived types such as LabelDescription extend. It holds a Name
 * and reports "InputGroupItem" through the virtual Type property, which subclasses override.
 */
using System;
using System.Windows;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{


    [DontObfuscate]
	[DontHide]
    public abstract class InputGroupItemDescription : Description
    {
        private string _name;
        public virtual string Type
        {
            get {return "InputGroupItem";}
        }

        public InputGroupItemDescription() { }

		[ClientName("name")]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // The value is stored before MarkDirty is called with the C# name "Name", not with
                // the client name "name".
                _name = value;
				MarkDirty("Name");
            }
        }


    }

}

using System;
using System.Dynamic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public abstract partial class WebGridToolbarContentDescription : Infragistics.Description
    {

        public virtual string Type { get { return "WebGridToolbarContent"; } }
        private string _name;

		/// <summary>
        /// Gets or sets the name of the content section. The name is used as an identifier for saving the state of the toolbar.
		/// </summary>
		[ClientName("name")]
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
                MarkDirty("Name");
			}
		}
    }
}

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
    public abstract partial class WebGridToolbarBaseActionDescription : Infragistics.Description
    {

        public virtual string Type { get { return "WebGridToolbarBaseAction"; } }
        private string _name;

		/// <summary>
        /// Gets or sets the name of the action to be entirely hidden in the Columns dropdown list.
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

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
    public partial class WebGridToolbarActionsDescription : WebGridToolbarContentDescription
    {

        public override string Type { get { return "WebGridToolbarActions"; } }
        private WebGridToolbarBaseActionDescription[] _actions;
        private string _name;

		/// <summary>
        /// Gets or sets an array of actions to be displayed in the toolbar.
		/// </summary>
		[ClientName("actions")]
		public WebGridToolbarBaseActionDescription[] Actions
		{
			get
			{
				return _actions;
			}
			set
			{
				_actions = value;
                MarkDirty("Actions");
			}
		}

		/// <summary>
        /// Gets or sets the name of the item to be entirely hidden in the **Columns** dropdown list. If not specified, `Name` is used.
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

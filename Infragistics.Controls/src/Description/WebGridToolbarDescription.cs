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
    public partial class WebGridToolbarDescription : WebDisplayDensityBaseElementDescription
    {

        public override string Type { get { return "WebGridToolbar"; } }
        private bool _showProgress;
        private WebGridBaseDirectiveDescription _grid;
        private string _name;
        private WebGridToolbarContentDescription[] _tools;

		/// <summary>
        /// Gets or sets whether the toolbar shows the progress of the grid. Defaults to `true`.
		/// </summary>
		[ClientName("showProgress")]
		public bool ShowProgress
		{
			get
			{
				return _showProgress;
			}
			set
			{
				_showProgress = value;
                MarkDirty("ShowProgress");
			}
		}

		/// <summary>
        /// Gets or sets a reference to the grid in which this toolbar resides.
		/// </summary>
		[ClientName("grid")]
		public WebGridBaseDirectiveDescription Grid
		{
			get
			{
				return _grid;
			}
			set
			{
				_grid = value;
                MarkDirty("Grid");
			}
		}

		/// <summary>
        /// Gets or sets the name of the toolbar to be displayed above it in the UI. If not specified, `Name` is used.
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

		/// <summary>
        /// Gets or sets a list of toolbar content sections. Content sections are the draggable areas in the toolbar UI and can be customized using `*igcGridToolbarContent`.
        /// The framework provides `*igcGridToolbarActions` and `*igcGridToolbarTitle` out of the box but custom content sections can be added and they will also be draggable and displayed in the UI.
		/// </summary>
		[ClientName("tools")]
		public WebGridToolbarContentDescription[] Tools
		{
			get
			{
				return _tools;
			}
			set
			{
				_tools = value;
                MarkDirty("Tools");
			}
		}
    }
}

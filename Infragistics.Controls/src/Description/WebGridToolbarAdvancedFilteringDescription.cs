using System;
using System.Dynamic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public partial class WebGridToolbarAdvancedFilteringDescription : WebGridToolbarBaseActionDescription
    {

        public override string Type { get { return "WebGridToolbarAdvancedFiltering"; } }
        private WebOverlaySettingsDescription _overlaySettings;
        private string _name;

		/// <summary>
        /// Gets or sets the [OverlaySettings](exportedType:WebOverlaySettings) object to be applied.
		/// </summary>
		[ClientName("overlaySettings")]
		public WebOverlaySettingsDescription OverlaySettings
		{
			get
			{
				return _overlaySettings;
			}
			set
			{
				_overlaySettings = value;
                MarkDirty("OverlaySettings");
			}
		}

		/// <summary>
        /// Gets or sets the name of the action to be entirely hidden in the Columns dropdown list.
        /// If not specified, this@AdvancedFiltering is used. Note that this affects only the list item.
        /// To hide the action itself, remove it from the **\*IgcGridToolbarActionsComponent.Actions** collection.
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

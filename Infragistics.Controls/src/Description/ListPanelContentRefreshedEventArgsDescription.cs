/*
 * Describes the list panel's content-refreshed event arguments, which carry no properties; the
 * type name is all it exposes.
 */
using System;
using System.ComponentModel;
using Infragistics.Controls.Description;
using Infragistics.Controls;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class ListPanelContentRefreshedEventArgsDescription : Description
    {
        #region Members
        #endregion
        

        #region Overrides
		/// <summary>
		/// Same string that ListPanelContentRefreshedEventArgsDescriptionMetadata registers under,
		/// so the two change together.
		/// </summary>
		public virtual string Type {
			get { return "ListPanelContentRefreshedEventArgs"; }
		}
        #endregion

        #region Constructor
		public ListPanelContentRefreshedEventArgsDescription()
		{
		}
        #endregion

        #region Properties


        #endregion
    }
}

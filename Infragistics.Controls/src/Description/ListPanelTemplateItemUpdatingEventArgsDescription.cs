/*
 * Describes the list panel's item-updating event arguments: a nested item model description plus a
 * content reference string. Each setter stores the value and then reports the property name to
 * MarkDirty.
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
    public class ListPanelTemplateItemUpdatingEventArgsDescription : Description
    {
        #region Members
        /// <summary>
        /// Its type is registered by the metadata class for these arguments before their own
        /// Register call completes.
        /// </summary>
        ListPanelItemModelDescription _Model;
        string _ContentRef;
        #endregion
        

        #region Overrides
		public virtual string Type {
			get { return "ListPanelTemplateItemUpdatingEventArgs"; }
		}
        #endregion

        #region Constructor
		public ListPanelTemplateItemUpdatingEventArgsDescription()
		{
		}
        #endregion

        #region Properties


      /// <summary>
		/// Gets or sets the value of Model.
		/// </summary>
		/// <value>Model.</value>
		[ClientName("model")]
		public ListPanelItemModelDescription Model 
		{
			get
			{
				return _Model;
			}
			set
			{
				_Model = value;
				 // Runs on every assignment, including null or an unchanged value, because the
				 // setter does no comparison.
				 MarkDirty("Model");
			}
		}
      /// <summary>
		/// Gets or sets the value of ContentRef.
		/// </summary>
		/// <value>ContentRef.</value>
		[ClientName("contentRef")]
		public string ContentRef 
		{
			get
			{
				return _ContentRef;
			}
			set
			{
				_ContentRef = value;
				 MarkDirty("ContentRef");
			}
		}
        #endregion
    }
}

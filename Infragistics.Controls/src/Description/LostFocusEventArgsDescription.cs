/*
 * Describes lost-focus event arguments with no properties; the type name is its only content and
 * matches the key LostFocusEventArgsDescriptionMetadata registers under.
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
    public class LostFocusEventArgsDescription : Description
    {
        #region Members
        #endregion
        

        #region Overrides
		public virtual string Type {
			get { return "LostFocusEventArgs"; }
		}
        #endregion

        #region Constructor
		/// <summary>
		/// Parameterless, so the registered delegate can construct it.
		/// </summary>
		public LostFocusEventArgsDescription()
		{
		}
        #endregion

        #region Properties


        #endregion
    }
}

/*
 * Describes a pane drag action that moves a floating pane, with an ActionType string and the old
 * and new locations as WebDockManagerPointDescription objects. Type reports
 * "WebMoveFloatingPaneAction". Each setter stores its value and calls MarkDirty with the property
 * name.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    /// <exclude/>
    [DontHide]
    [DontObfuscate]
    public class WebMoveFloatingPaneActionDescription : WebPaneDragActionDescription
    {
        
        /// <summary>
        /// Static flag and alias pair. The alias "MoveFloatingPaneAction" is the same name the
        /// metadata gives as __qualifiedNameTS.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
		[DontObfuscate]
        private static string __marshalByValueAlias = "MoveFloatingPaneAction";
        
        
        public override string Type
        { 
			get
            {
			    return "WebMoveFloatingPaneAction";
			}
		}
        
        
        [ClientName("actionType")]
        public string ActionType
        {
            get
			{
			    return _actionType;
			}
            set
			{
			    _actionType = value;
				MarkDirty("ActionType");
			}
		}
        private string _actionType;
        
        
        /// <summary>
        /// Holds a reference to the point description. Later edits made to that object are not
        /// reported through this setter, only reassignment is.
        /// </summary>
        [ClientName("oldLocation")]
        public WebDockManagerPointDescription OldLocation
        {
            get
			{
			    return _oldLocation;
			}
            set
			{
			    _oldLocation = value;
				MarkDirty("OldLocation");
			}
		}private WebDockManagerPointDescription _oldLocation;
        
        
        [ClientName("newLocation")]
        public WebDockManagerPointDescription NewLocation
        {
            get
			{
			    return _newLocation;
			}
            set
			{
			    _newLocation = value;
				MarkDirty("NewLocation");
			}
		}
        private WebDockManagerPointDescription _newLocation;
	}
}

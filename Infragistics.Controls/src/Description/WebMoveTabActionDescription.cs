/*
 * Describes a pane drag action that moves a tab, recording ActionType plus the tab's old and new
 * positions as doubles. Type reports "WebMoveTabAction". Setters store the value and call
 * MarkDirty with the property name, which matches the metadata key.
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
    public class WebMoveTabActionDescription : WebPaneDragActionDescription
    {
        
        /// <summary>
        /// Static flag and alias. The alias "MoveTabAction" matches the __qualifiedNameTS value the
        /// metadata sets.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
		[DontObfuscate]
        private static string __marshalByValueAlias = "MoveTabAction";
        
        
        public override string Type
        { 
			get
            {
			    return "WebMoveTabAction";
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
        /// Stored as a double, so an index of 2 is held as 2.0. Until set, OldIndex reads 0 and has
        /// not been marked dirty.
        /// </summary>
        [ClientName("oldIndex")]
        public double OldIndex
        {
            get
			{
			    return _oldIndex;
			}
            set
			{
			    _oldIndex = value;
				MarkDirty("OldIndex");
			}
		}private double _oldIndex;
        
        
        [ClientName("newIndex")]
        public double NewIndex
        {
            get
			{
			    return _newIndex;
			}
            set
			{
			    _newIndex = value;
				MarkDirty("NewIndex");
			}
		}
        private double _newIndex;
	}
}

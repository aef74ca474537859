/*
 * Describes a group-header tool action that adds a back-icon color, in plain and Actual forms, to
 * the shared tool-action properties, and reports each change by property name through MarkDirty.
 * Its Type string is ToolActionGroupHeader. The two color values are strings stored independently,
 * and neither setter updates the other.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class ToolActionGroupHeaderDescription : Infragistics.Controls.Description.ToolActionDescription
    { 
        private string    _actualBackIconColor;
        private string    _backIconColor;
        public override string Type { get { return "ToolActionGroupHeader"; } }

        public ToolActionGroupHeaderDescription() { }
        #region Properties
        [ClientName("actualBackIconColor")]
        public string ActualBackIconColor { get { return _actualBackIconColor; } set { _actualBackIconColor = value; MarkDirty("ActualBackIconColor"); } }
        [ClientName("backIconColor")]
        public string BackIconColor { get { return _backIconColor; } set { _backIconColor = value; MarkDirty("BackIconColor"); } }
        #endregion //Properties
    }
}

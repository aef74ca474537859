using Infragistics;
using System;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using Infragistics.Shared;
using System.Windows;
using System.Runtime.CompilerServices;
using System.Windows.Threading;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Describes the information that is shown in a tooltip' body in a row selector icon.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebHeadSelectorTemplateDetailsDescription : Description
    {
        double _selectedCount;
        
        #region SelectedCount

        /// <summary>
        /// Gets the row selection column count that have been selected in the grid.
        /// </summary>
        [ClientName("selectedCount")]
        public double SelectedCount
        {
            get
            {
                return _selectedCount;
            }
            set
            {
                _selectedCount = value;
                this.MarkDirty("SelectedCount");
            }
        }
        #endregion
        double _totalCount;
        
        #region TotalCount

        /// <summary>
        /// Gets the row selection column count the grid contains.
        /// </summary>
        [ClientName("totalCount")]
        public double TotalCount
        {
            get
            {
                return _totalCount;
            }
            set
            {
                _totalCount = value;
                this.MarkDirty("TotalCount");
            }
        }
        #endregion
        #region Type
        /// <summary>
        /// Returns the type of this description.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebHeadSelectorTemplateDetails";
            }
        }
        #endregion
    }
}

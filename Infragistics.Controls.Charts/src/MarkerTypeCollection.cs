using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Infragistics.Shared;
using System;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// This class represents a collection of MarkerType objects.
    /// </summary>
    [Serializable]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [TypeConverter(typeof(EnumCollectionConverter<MarkerType, MarkerTypeCollection>))]
    public class MarkerTypeCollection : ObservableCollection<MarkerType>
    {
        #region Constructors
        /// <summary>
        /// Initializes an instance of the MarkerTypeCollection class.
        /// </summary>
        public MarkerTypeCollection()
        {
        }
        #endregion //Constructors
    }
}

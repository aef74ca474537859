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
    /// This class represents a collection of ValueLayerValueMode objects.
    /// </summary>
    [Serializable]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [TypeConverter(typeof(EnumCollectionConverter<ValueLayerValueMode, ValueModeCollection>))]
    public class ValueModeCollection : ObservableCollection<ValueLayerValueMode>
    {
        #region Constructors
        /// <summary>
        /// Initializes an instance of the ValueModeCollection class.
        /// </summary>
        public ValueModeCollection()
        {
        }
        #endregion //Constructors
    }
}

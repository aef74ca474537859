/*
 * Describes the data carried by a chart mouse-button event as four settable properties, each
 * exposed to the client under a camel-case name. Every setter stores the value and then calls
 * MarkDirty with the C# property name, even when the new value equals the old one.
 */
using System;
using System.Windows;
using Infragistics;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description{
    [DontHide]
    [DontObfuscate]
    public class DataChartMouseButtonEventArgsDescription: Description
    {
        /// <summary>
        /// Returns the same key under which DataChartMouseButtonEventArgsDescriptionMetadata
        /// registers this type's factory and metadata.
        /// </summary>
        public virtual string Type{get { return "DataChartMouseButtonEventArgs";}}
        public DataChartMouseButtonEventArgsDescription()
        {
        }

        bool _handled;
        [ClientName("handled")]
        public bool Handled
        {
            get { return _handled; }
            set
            {
                _handled = value;
                MarkDirty("Handled");
            }
        }
        string _itemRef;
        [ClientName("itemRef")]
        public string ItemRef
        {
            get { return _itemRef; }
            set
            {
                _itemRef = value;
                MarkDirty("ItemRef");
            }
        }
        /// <summary>
        /// Holds a nested description object. The companion metadata class registers the series
        /// metadata before it registers this type's own map.
        /// </summary>
        SeriesDescription _series;
        [ClientName("series")]
        public SeriesDescription Series
        {
            get { return _series; }
            set
            {
                _series = value;
                MarkDirty("Series");
            }
        }
        SeriesViewerDescription _chart;
        [ClientName("chart")]
        public SeriesViewerDescription Chart
        {
            get { return _chart; }
            set
            {
                _chart = value;
                MarkDirty("Chart");
            }
        }
    }
}

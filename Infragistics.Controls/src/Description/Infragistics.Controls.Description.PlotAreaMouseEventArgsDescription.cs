/*
 * Describes a mouse event over a chart plot area. It holds two positions as PointDescription
 * objects, whether a manipulation is in progress, and the SeriesViewerDescription involved, each
 * under a camel-case client name.
 */
using Infragistics.Controls.Query;
using Infragistics.Controls.Interactions;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHideAttribute]
    [DontObfuscate]
    public partial class PlotAreaMouseEventArgsDescription : Description
    {
        /// <summary>
        /// Both positions stay null until they are assigned; the metadata types each of them as
        /// Point.
        /// </summary>
        private PointDescription _chartPosition;
        private PointDescription _plotAreaPosition;
        /// <summary>
        /// This flag is false by default until the setter runs.
        /// </summary>
        private bool _isDuringManipulation;
        private SeriesViewerDescription _viewer;
        public virtual string Type {
            get {
                return "PlotAreaMouseEventArgs";
            }
        }
        [ClientName("chartPosition")]
        public PointDescription ChartPosition {
            get
            {
                return this._chartPosition;
            }
            set
            {
                this._chartPosition = value;
                MarkDirty("ChartPosition");
            }
        }
        [ClientName("plotAreaPosition")]
        public PointDescription PlotAreaPosition {
            get
            {
                return this._plotAreaPosition;
            }
            set
            {
                this._plotAreaPosition = value;
                MarkDirty("PlotAreaPosition");
            }
        }
        [ClientName("isDuringManipulation")]
        public bool IsDuringManipulation {
            get
            {
                return this._isDuringManipulation;
            }
            set
            {
                // Like the other setters, this assigns the value and then passes the metadata key
                // name to MarkDirty, with no check for an unchanged value.
                this._isDuringManipulation = value;
                MarkDirty("IsDuringManipulation");
            }
        }
        [ClientName("viewer")]
        public SeriesViewerDescription Viewer {
            get
            {
                return this._viewer;
            }
            set
            {
                // Viewer is typed in the metadata as an exported SeriesViewer, so registering this
                // type also pulls in the SeriesViewer metadata.
                this._viewer = value;
                MarkDirty("Viewer");
            }
        }
    }
}

/*
 * Holds the data for one level or branch of a nested ring chart and turns it into SliceItems that
 * carry angles and data. PrepareData reads values from ItemSource through a temporary
 * FastItemsSource, groups small values into one others item, and lays the items out one after
 * another from a start angle. PrepareSliceItems takes that range from the parent slice when there
 * is one. UpdateSliceItems instead rebuilds the list from an Arc's laid-out slices and links each
 * SliceItem back to its Slice. In every SliceItem, EndAngle holds the sweep, not the absolute end
 * angle.
 */
namespace Infragistics.Controls.Charts
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using Infragistics;

    public class ArcItem
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ArcItem" /> class.
        /// </summary>
        public ArcItem()
            : base()
        {
            // The defaults describe a full circle starting at 0, with an empty slice list.
            StartAngle = 0d;
            EndAngle = 360d;
            SliceItems = new List<SliceItem>();
        }

        /// <summary>
        /// Gets and sets the Ring that belongs to this ArcItem.
        /// </summary>
        [WeakAttribute()]
        public Ring Ring { get; internal set; }

        /// <summary>
        /// Gets and sets the parent ArcItem for this ArcItem.
        /// </summary>
        [WeakAttribute()]
        public ArcItem Parent { get; internal set; }

        /// <summary>
        /// Gets and sets the path for value member for the arc item.
        /// </summary>
        public String ValueMemberPath { get; internal set; }

        /// <summary>
        /// Gets and sets the index of this ArcItem.
        /// </summary>
        public Int32 Index { get; internal set; }

        /// <summary>
        /// Gets and sets the level in the hierarchy that this ArcItem lies at.
        /// </summary>
        public Int32 LevelDepth { get; internal set; }

        /// <summary>
        /// Gets and sets the start angle for the arc.
        /// </summary>
        public Double StartAngle { get; internal set; }

        /// <summary>
        /// Gets and sets the end angle for the arc.
        /// </summary>
        public Double EndAngle { get; internal set; }

        /// <summary>
        /// Gets and sets the others category threshold.
        /// </summary>
        public Double OthersCategoryThreshold { get; internal set; }

        /// <summary>
        /// Gets and sets the others category type.
        /// </summary>
        public OthersCategoryType OthersCategoryType { get; internal set; }

        /// <summary>
        /// Gets and sets the brush collection.
        /// </summary>
        public BrushCollection Brushes { get; internal set; }

        /// <summary>
        /// Gets and sets the slice items list.
        /// </summary>
        public List<SliceItem> SliceItems { get; internal set; }

        /// <summary>
        /// Gets and sets the parent slice for this ArcItem.
        /// </summary>
        [WeakAttribute()]
        internal SliceItem ParentSlice { get; set; }

        /// <summary>
        /// Gets and sets the item source.
        /// </summary>
        internal IEnumerable ItemSource { get; set; }

        #region data preparation
        /// <summary>
        /// Prepare the data for the arc item.
        /// </summary>
        /// <param name="startAngleParam">The start angle.</param>
        /// <param name="endAngleParam">The end angle.</param>
        protected internal virtual void PrepareData(Double startAngleParam, Double endAngleParam)
        {
            Double total = 0;
            Double othersTotal = 0;
            List<int> valueIndices = new List<int>();
            List<int> otherValueIndices = new List<int>();
            List<Object> otherValues = new List<Object>();
            // The list is cleared first, so a null or empty source leaves SliceItems empty.
            SliceItems.Clear();

            if (this.ItemSource == null)
            {
                return;
            }

            // The temporary items source is used only for this pass; the column is deregistered
            // and the source detached before each return below.
            FastItemsSource fis = new FastItemsSource();
            fis.ItemsSource = this.ItemSource;

            IFastItemColumn<Double> valueColumn = this.RegisterDoubleColumn(fis, this.ValueMemberPath);
            if (valueColumn == null || valueColumn.Count == 0)
            {
                fis.DeregisterColumn(valueColumn);
                fis.Detach();
                return;
            }
            // Only finite positive values count toward the total. NaN, infinity, zero and negative
            // values are skipped here and get no slice below.
            foreach (Double value in valueColumn)
            {
                if (!Double.IsNaN(value) && !Double.IsInfinity(value) && value > 0)
                {
                    total += value;
                }
            }

            for (int i = 0; i < valueColumn.Count; i++)
            {
                Double value = valueColumn[i];
                if (!Double.IsNaN(value) && !Double.IsInfinity(value) && value > 0)
                {
                    // In Percent mode, the value's share of the total is compared with the
                    // threshold divided by 100; otherwise the raw value is compared with the raw
                    // threshold. Values at or below the threshold go to others. For example,
                    // values 50, 30, 15 and 5 with a Percent threshold of 10 put the 5 (share
                    // 0.05) in others.
                    Double actualValue = this.OthersCategoryType == OthersCategoryType.Percent ? value / total : value;
                    Double threshold = this.OthersCategoryType == OthersCategoryType.Percent ? this.OthersCategoryThreshold / 100 : this.OthersCategoryThreshold;
                    if (actualValue <= threshold)
                    {
                        othersTotal += value;
                        otherValueIndices.Add(i);
                        otherValues.Add(fis[i]);
                    }
                    else
                    {
                        valueIndices.Add(i);
                    }
                }
            }

            int sliceCount = valueIndices.Count;
            Boolean othersExist = otherValueIndices.Count > 0;
            Double sumAngle = PieChartBase.RoundAngle(startAngleParam);
            Double iterEnd = PieChartBase.RoundAngle(startAngleParam);

            if (othersExist) { sliceCount++; }

            for (int i = 0; i < sliceCount; i++)
            {
                Boolean isOthersSlice = false;
                Double value;
                if (i == sliceCount - 1 && othersExist)
                {
                    value = othersTotal;
                    isOthersSlice = true;
                }
                else
                {
                    value = valueColumn[valueIndices[i]];
                }

                // Spans are always added, so items run counterclockwise from startAngleParam,
                // scaled so that the kept and others values together fill endAngleParam.
                // Continuing the example with a start of 0 and 360, the spans before rounding are
                // 180, 108, 54, then 18 for others. EndAngle stores the sweep (iterEnd -
                // sumAngle), and the others item's Data is the list of grouped source items.
                iterEnd += PieChartBase.RoundAngle((Math.Abs(value) * endAngleParam) / total);
                SliceItems.Add(new SliceItem() { StartAngle = sumAngle, EndAngle = iterEnd - sumAngle, Data = isOthersSlice ? otherValues : fis[valueIndices[i]] });

                sumAngle = iterEnd;
            }

            fis.DeregisterColumn(valueColumn);
            fis.Detach();
        }

        #endregion

        #region helper methods

        private IFastItemColumn<Double> RegisterDoubleColumn(FastItemsSource fs, String memberPath)
        {
            return fs.RegisterColumn(memberPath);
        }

        /// <summary>
        /// A top-level item spans a full 360 from the series start angle. A child spans its parent
        /// slice, whose EndAngle is a sweep, so a parent starting at 90 with a sweep of 60 gives
        /// children that fill 90 to 150.
        /// </summary>
        internal void PrepareSliceItems(double seriesStartAngle)
        {
            double start = this.ParentSlice == null ? seriesStartAngle : this.ParentSlice.StartAngle;
            double end = this.ParentSlice == null ? 360 : this.ParentSlice.EndAngle;
            this.PrepareData(start, end);
        }

        /// <summary>
        /// Rebuilds the list from the arc's current slices in order. Each item keeps the slice's
        /// index, data and others flag, plus a link to the Slice itself for GetSliceItem. EndAngle
        /// again holds the sweep, which is negative for clockwise slices: a slice from 0 to -90
        /// gives -90.
        /// </summary>
        internal void UpdateSliceItems(Arc arc)
        {
            this.SliceItems.Clear();

            for (int i = 0; i < arc.Slices.Count; i++)
            {
                Slice slice = arc.Slices[i];

                this.SliceItems.Add(new SliceItem
                {
                    StartAngle = slice.StartAngle,
                    EndAngle = slice.EndAngle - slice.StartAngle,
                    Index = i,
                    ArcItem = this,
                    Data = slice.DataContext,
                    IsOther = slice.IsOthersSlice,
                    Slice = slice
                });
            }
        }
        #endregion
    }
}

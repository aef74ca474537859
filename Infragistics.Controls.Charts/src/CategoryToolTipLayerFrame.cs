/*
 * Holds the placement state that CategoryToolTipLayer writes in PrepareFrame and reads in
 * RenderFrame, and blends two such states for animation. All six values start as NaN, meaning no
 * tooltip. CategoryToolTipCollisionInfo is a plain record of a position, an index and a size.
 */
using System;
using System.Windows.Controls;
namespace Infragistics.Controls.Charts
{
    internal class CategoryToolTipCollisionInfo
    {
        public System.Windows.Point Position { get; set; }
        public int Index { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class CategoryToolTipLayerFrame : Frame
    {
        private double _y;
        public double TooltipYCoord
        {
            get
            {
                return this._y;
            }
            set
            {
                _y = value;
            }
        }

        public double TooltipXCoord { get; set; }

        public double PointerPositionYCoord { get; set; }

        public double PointerPositionXCoord { get; set; }

        public double TooltipWidth { get; set; }

        public double TooltipHeight { get; set; }

        /// <summary>
        /// NaN in each field means nothing to show. RenderFrame hides the container for NaN
        /// coordinates, and Interpolate takes the target value directly instead of animating from
        /// an undefined start.
        /// </summary>
        public CategoryToolTipLayerFrame()
        {
            this.TooltipXCoord = double.NaN;
            this.TooltipYCoord = double.NaN;
            this.PointerPositionXCoord = double.NaN;
            this.PointerPositionYCoord = double.NaN;
            this.TooltipWidth = double.NaN;
            this.TooltipHeight = double.NaN;
        }
        /// <summary>
        /// Each field blends linearly from min to max by p, so X going from 100 to 200 at p 0.25
        /// gives 125. When the min value is NaN, the max value is taken as it is, so a tooltip
        /// shown for the first time snaps into place. A NaN max value produces NaN.
        /// </summary>
        public override void Interpolate(float p, Frame min, Frame max)
        {
            CategoryToolTipLayerFrame tmin = (CategoryToolTipLayerFrame)min;
            CategoryToolTipLayerFrame tmax = (CategoryToolTipLayerFrame)max;

            if (double.IsNaN(tmin.TooltipXCoord))
                this.TooltipXCoord = tmax.TooltipXCoord;
            else
                this.TooltipXCoord = tmin.TooltipXCoord + (tmax.TooltipXCoord - tmin.TooltipXCoord) * p;

            if (double.IsNaN(tmin.TooltipYCoord))
                this.TooltipYCoord = tmax.TooltipYCoord;
            else
                this.TooltipYCoord = tmin.TooltipYCoord + (tmax.TooltipYCoord - tmin.TooltipYCoord) * p;

            if (double.IsNaN(tmin.PointerPositionXCoord))
                this.PointerPositionXCoord = tmax.PointerPositionXCoord;
            else
                this.PointerPositionXCoord = tmin.PointerPositionXCoord + (tmax.PointerPositionXCoord - tmin.PointerPositionXCoord) * p;

            if (double.IsNaN(tmin.PointerPositionYCoord))
                this.PointerPositionYCoord = tmax.PointerPositionYCoord;
            else
                this.PointerPositionYCoord = tmin.PointerPositionYCoord + (tmax.PointerPositionYCoord - tmin.PointerPositionYCoord) * p;

            if (double.IsNaN(tmin.TooltipWidth))
                this.TooltipWidth = tmax.TooltipWidth;
            else
                this.TooltipWidth = tmin.TooltipWidth + (tmax.TooltipWidth - tmin.TooltipWidth) * p;

            if (double.IsNaN(tmin.TooltipHeight))
                this.TooltipHeight = tmax.TooltipHeight;
            else
                this.TooltipHeight = tmin.TooltipHeight + (tmax.TooltipHeight - tmin.TooltipHeight) * p;
        }
    }
}

/*
 * Holds the positions, sizes, containers and leader brushes of a data tooltip layer as separate
 * lists, and blends two such frames during animation. Interpolate takes a progress p and a min and
 * a max frame, and writes the result into this frame's own lists. Numeric lists go through
 * Frame.Interpolate, and brushes go through FrameExtended.Interpolate in Interpolate mode.
 * Containers are not blended: they take the max frame's values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
// from control builder code generator
using System.Windows.Markup;
// end from control builder code generator

namespace Infragistics.Controls.Charts
{
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class DataToolTipLayerFrame : Frame
	{
		
		#region Constructor

        /// <summary>
        /// Every list is created here, so a new frame can be interpolated or filled without null
        /// checks on its collections.
        /// </summary>
        public DataToolTipLayerFrame()
		{	
			//from constructor
			this.TooltipYCoords = new List<double>();
			this.TooltipXCoords = new List<double>();
			this.ActualTooltipYCoords = new List<double>();
			this.ActualTooltipXCoords = new List<double>();
			this.TooltipContainers = new List<object>();
			this.TooltipWidths = new List<double>();
			this.TooltipHeights = new List<double>();
			this.LeaderBrushes = new List<Brush>();
			// end from constructor
		}
		#endregion // Constructor

		public List<double> TooltipYCoords {  
			get; set; }

		public List<double> TooltipXCoords {  
			get; set; }

		public List<double> ActualTooltipYCoords {  
			get; set; }

		public List<double> ActualTooltipXCoords {  
			get; set; }

		public List<Object> TooltipContainers {  
			get; set; }

		public List<double> TooltipWidths {  
			get; set; }

		public List<double> TooltipHeights {  
			get; set; }


		public List<Brush> LeaderBrushes { get; set; }

		
		/// <summary>
		/// Interpolates all the properties in corresponding frames
		/// </summary>
		/// <param name="min">the minimum frame</param>
		/// <param name="max">the maximum frame</param>
		public override void Interpolate(float p, Frame min, Frame max)
		{
			// Both frames must be DataToolTipLayerFrame instances; any other Frame type throws
			// InvalidCastException before any list is touched.
			DataToolTipLayerFrame minFrame = (DataToolTipLayerFrame)min;
			DataToolTipLayerFrame maxFrame = (DataToolTipLayerFrame)max;
			
			Frame.Interpolate(this.TooltipYCoords, p, minFrame.TooltipYCoords, maxFrame.TooltipYCoords);
			Frame.Interpolate(this.TooltipXCoords, p, minFrame.TooltipXCoords, maxFrame.TooltipXCoords);
			Frame.Interpolate(this.ActualTooltipYCoords, p, minFrame.ActualTooltipYCoords, maxFrame.ActualTooltipYCoords);
			Frame.Interpolate( this.ActualTooltipXCoords, p, minFrame.ActualTooltipXCoords, maxFrame.ActualTooltipXCoords);
			Frame.Interpolate(this.TooltipWidths, p, minFrame.TooltipWidths, maxFrame.TooltipWidths);
			Frame.Interpolate(this.TooltipHeights, p, minFrame.TooltipHeights, maxFrame.TooltipHeights);
			// Brushes use the extended overload with InterpolationMode.Interpolate, unlike the
			// numeric lists above, which use the plain Frame overload.
			FrameExtended.Interpolate(this.LeaderBrushes, p, minFrame.LeaderBrushes, maxFrame.LeaderBrushes, InterpolationMode.Interpolate);

			// The first callback returns null and takes no arguments.
			this.TooltipContainers.InterpolateValues(p, minFrame.TooltipContainers, maxFrame.TooltipContainers, () =>
			                                                                                                      {
			                                                                                                      	return null;
			                                                                                                      },
			(double ip, double iq, object minVal, object maxVal) =>
			{
				// The blend ignores both progress values and the min value. For example, at p =
				// 0.3 a container slot already holds the max frame's object, so containers switch
				// at once rather than fading.
				return maxVal;
			});

			
		}
	}           
}

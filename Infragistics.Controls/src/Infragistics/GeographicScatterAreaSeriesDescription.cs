/*
 * Holds the configurable state of a geographic scatter-area series on top of the
 * triangulating-series description: a color member path, two color scale descriptions and a string
 * reference to the triangulation-status event. Each setter stores the value and calls MarkDirty
 * with the property name, which is also its key in GeographicScatterAreaSeriesDescriptionMetadata.
 */
using System; using System.Collections.Generic; using System.Linq; using System.ComponentModel; using System.Windows; using System.Windows.Input; using System.Windows.Controls; using System.Windows.Data; using System.Windows.Navigation; using System.Diagnostics; using Infragistics; using Infragistics.Shared; using System.Windows.Shapes; using System.Windows.Media.Imaging; using System.Collections.ObjectModel;
using Infragistics.Controls.Charts; using Infragistics.Controls.Data; using Infragistics.Controls.Events; using Infragistics.Controls.Maps; using Infragistics.Controls.Menus; using Infragistics.Controls.Primitives;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;
#region Infragistics Namespace

namespace Infragistics
{
    namespace Controls
    {
        namespace Description
        {
            [DontObfuscate]
            [DontHide]
            public class GeographicScatterAreaSeriesDescription : GeographicXYTriangulatingSeriesDescription
            {

                /// <summary>
                /// Gets the type for this description.
                /// </summary>
                public override string Type { get { return "GeographicScatterAreaSeries"; } }

                string _colorMemberPath;
				ColorScaleDescription _colorScale;
				/// <summary>
				/// ColorScale and ActualColorScale are independent fields with the same metadata
				/// type, so setting one does not touch the other.
				/// </summary>
				ColorScaleDescription _actualColorScale;
				/// <summary>
				/// Backs TriangulationStatusChangedRef; the field name lacks the Ref suffix.
				/// </summary>
				string _triangulationStatusChanged;

                [ClientName("colorMemberPath")]
				public string ColorMemberPath
				{
					get { return _colorMemberPath; }
					set 
					{ 
						_colorMemberPath = value; 
						MarkDirty("ColorMemberPath"); 
					}
				}

				[ClientName("colorScale")]
				public ColorScaleDescription ColorScale
				{
					get { return _colorScale; }
					set 
					{ 
						_colorScale = value; 
						MarkDirty("ColorScale"); 
					}
				}

				/// <summary>
				/// ActualColorScale has a public setter here, and setting it is marked like any
				/// other property.
				/// </summary>
				[ClientName("actualColorScale")]
				public ColorScaleDescription ActualColorScale
				{
					get { return _actualColorScale; }
					set 
					{ 
						_actualColorScale = value; 
						MarkDirty("ActualColorScale"); 
					}
				}

                /// <summary>
                /// Marked NativeProperty and typed EventRef::triangulationStatusChanged in the
                /// metadata, so the string refers to an event.
                /// </summary>
                [ClientName("triangulationStatusChangedRef"), NativeProperty()]
                public string TriangulationStatusChangedRef
                {
                    get { return _triangulationStatusChanged; }
                    set
                    {
                        _triangulationStatusChanged = value;
                        MarkDirty("TriangulationStatusChangedRef");
                    }
                }


            }
        }
    }
}
#endregion

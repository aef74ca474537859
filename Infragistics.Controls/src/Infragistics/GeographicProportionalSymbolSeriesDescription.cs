/*
 * Holds the configurable state of a geographic proportional-symbol series as plain values:
 * member-path strings, scale descriptions, flags, numbers and string references to events. Every
 * property setter stores the new value and then calls MarkDirty with the property's own name. That
 * name is also its key in GeographicProportionalSymbolSeriesDescriptionMetadata, which keeps the
 * marked names and the metadata keys aligned. Setters do not compare with the old value, so
 * assigning the same value still marks the property. Type returns the name the metadata class
 * registers the constructor under.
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
            public class GeographicProportionalSymbolSeriesDescription : GeographicMarkerSeriesDescription
            {

                /// <summary>
                /// Gets the type for this description.
                /// </summary>
                public override string Type { get { return "GeographicProportionalSymbolSeries"; } }

                /// <summary>
                /// Backing fields hold the language defaults until set: null for strings and scale
                /// descriptions, false for flags, and 0 for both brightness values and
                /// ItemSearchThreshold.
                /// </summary>
                string _latitudeMemberPath;
				string _longitudeMemberPath;
				string _radiusMemberPath;
				/// <summary>
				/// RadiusScale and FillScale hold nested SizeScaleDescription and
				/// BrushScaleDescription objects, whose metadata EnsureMetadata registers before
				/// this type's own dictionary is bound.
				/// </summary>
				SizeScaleDescription _radiusScale;
				string _labelMemberPath;
				string _fillMemberPath;
				BrushScaleDescription _fillScale;
				bool _fillScaleUseGlobalValues;
				bool _markerOutlineUsesFillScale;
				double _markerOutlineBrightness;
				double _markerBrushBrightness;
				bool _radiusScaleUseGlobalValues;
				bool _isCustomScatterStyleAllowed;
				bool _isCustomScatterMarkerStyleAllowed;
				/// <summary>
				/// ItemSearchMode is a string, not an enum; the metadata lists six accepted names
				/// for it, from Auto to None.
				/// </summary>
				string _itemSearchMode;
				int _itemSearchThreshold;
				/// <summary>
				/// These two fields back AssigningScatterStyleRef and
				/// AssigningScatterMarkerStyleRef, whose property names carry a Ref suffix that the
				/// field names lack.
				/// </summary>
				string _assigningScatterStyle;
				string _assigningScatterMarkerStyle;

                [ClientName("latitudeMemberPath")]
				public string LatitudeMemberPath
				{
					get { return _latitudeMemberPath; }
					// The setter stores first and then marks, so the new path is already readable
					// through the getter when MarkDirty runs.
					set 
					{ 
						_latitudeMemberPath = value; 
						MarkDirty("LatitudeMemberPath"); 
					}
				}

				[ClientName("longitudeMemberPath")]
				public string LongitudeMemberPath
				{
					get { return _longitudeMemberPath; }
					set 
					{ 
						_longitudeMemberPath = value; 
						MarkDirty("LongitudeMemberPath"); 
					}
				}

				[ClientName("radiusMemberPath")]
				public string RadiusMemberPath
				{
					get { return _radiusMemberPath; }
					set 
					{ 
						_radiusMemberPath = value; 
						MarkDirty("RadiusMemberPath"); 
					}
				}

				/// <summary>
				/// Assigning null also goes through MarkDirty, so clearing the scale is recorded
				/// like any other change.
				/// </summary>
				[ClientName("radiusScale")]
				public SizeScaleDescription RadiusScale
				{
					get { return _radiusScale; }
					set 
					{ 
						_radiusScale = value; 
						MarkDirty("RadiusScale"); 
					}
				}

				[ClientName("labelMemberPath")]
				public string LabelMemberPath
				{
					get { return _labelMemberPath; }
					set 
					{ 
						_labelMemberPath = value; 
						MarkDirty("LabelMemberPath"); 
					}
				}

				[ClientName("fillMemberPath")]
				public string FillMemberPath
				{
					get { return _fillMemberPath; }
					set 
					{ 
						_fillMemberPath = value; 
						MarkDirty("FillMemberPath"); 
					}
				}

				[ClientName("fillScale")]
				public BrushScaleDescription FillScale
				{
					get { return _fillScale; }
					set 
					{ 
						_fillScale = value; 
						MarkDirty("FillScale"); 
					}
				}

				[ClientName("fillScaleUseGlobalValues")]
				public bool FillScaleUseGlobalValues
				{
					get { return _fillScaleUseGlobalValues; }
					set 
					{ 
						_fillScaleUseGlobalValues = value; 
						MarkDirty("FillScaleUseGlobalValues"); 
					}
				}

				[ClientName("markerOutlineUsesFillScale")]
				public bool MarkerOutlineUsesFillScale
				{
					get { return _markerOutlineUsesFillScale; }
					set 
					{ 
						_markerOutlineUsesFillScale = value; 
						MarkDirty("MarkerOutlineUsesFillScale"); 
					}
				}

				/// <summary>
				/// No range check is applied; any double, including a negative value or NaN, is
				/// stored and marked as given.
				/// </summary>
				[ClientName("markerOutlineBrightness")]
				public double MarkerOutlineBrightness
				{
					get { return _markerOutlineBrightness; }
					set 
					{ 
						_markerOutlineBrightness = value; 
						MarkDirty("MarkerOutlineBrightness"); 
					}
				}

				[ClientName("markerBrushBrightness")]
				public double MarkerBrushBrightness
				{
					get { return _markerBrushBrightness; }
					set 
					{ 
						_markerBrushBrightness = value; 
						MarkDirty("MarkerBrushBrightness"); 
					}
				}

				[ClientName("radiusScaleUseGlobalValues")]
				public bool RadiusScaleUseGlobalValues
				{
					get { return _radiusScaleUseGlobalValues; }
					set 
					{ 
						_radiusScaleUseGlobalValues = value; 
						MarkDirty("RadiusScaleUseGlobalValues"); 
					}
				}

				[ClientName("isCustomScatterStyleAllowed")]
				public bool IsCustomScatterStyleAllowed
				{
					get { return _isCustomScatterStyleAllowed; }
					set 
					{ 
						_isCustomScatterStyleAllowed = value; 
						MarkDirty("IsCustomScatterStyleAllowed"); 
					}
				}

				[ClientName("isCustomScatterMarkerStyleAllowed")]
				public bool IsCustomScatterMarkerStyleAllowed
				{
					get { return _isCustomScatterMarkerStyleAllowed; }
					set 
					{ 
						_isCustomScatterMarkerStyleAllowed = value; 
						MarkDirty("IsCustomScatterMarkerStyleAllowed"); 
					}
				}

				[ClientName("itemSearchMode")]
				public string ItemSearchMode
				{
					get { return _itemSearchMode; }
					set 
					{ 
						_itemSearchMode = value; 
						MarkDirty("ItemSearchMode"); 
					}
				}

				/// <summary>
				/// Any int, including 0 or a negative value, is accepted unchanged.
				/// </summary>
				[ClientName("itemSearchThreshold")]
				public int ItemSearchThreshold
				{
					get { return _itemSearchThreshold; }
					set 
					{ 
						_itemSearchThreshold = value; 
						MarkDirty("ItemSearchThreshold"); 
					}
				}

                /// <summary>
                /// Marked NativeProperty and typed EventRef::assigningScatterStyle in the metadata,
                /// so this string refers to an event rather than holding a style value; the client
                /// name keeps the Ref suffix.
                /// </summary>
                [ClientName("assigningScatterStyleRef"), NativeProperty()]
                public string AssigningScatterStyleRef
                {
                    get { return _assigningScatterStyle; }
                    set
                    {
                        _assigningScatterStyle = value;
                        MarkDirty("AssigningScatterStyleRef");
                    }
                }

                /// <summary>
                /// Same pattern as AssigningScatterStyleRef, typed
                /// EventRef::assigningScatterMarkerStyle in the metadata.
                /// </summary>
                [ClientName("assigningScatterMarkerStyleRef"), NativeProperty()]
                public string AssigningScatterMarkerStyleRef
                {
                    get { return _assigningScatterMarkerStyle; }
                    set
                    {
                        _assigningScatterMarkerStyle = value;
                        MarkDirty("AssigningScatterMarkerStyleRef");
                    }
                }


            }
        }
    }
}
#endregion

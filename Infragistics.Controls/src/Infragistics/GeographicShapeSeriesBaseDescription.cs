/*
 * Abstract description base for geographic shape series. It extends the map series host
 * description with a shape member path, style flags, item-search settings, a shapefile data source
 * description, a filter resolution and two event references. Each setter stores the value and then
 * calls MarkDirty with the property's own name, which is the key
 * GeographicShapeSeriesBaseDescriptionMetadata uses; no setter validates or compares values. Type
 * returns GeographicShapeSeriesBase, the name that metadata is registered under, and
 * GeographicShapeSeriesDescription overrides it.
 */
using System;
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
            public abstract class GeographicShapeSeriesBaseDescription : GeographicMapSeriesHostDescription
			{

                /// <summary>
                /// Gets the type for this description.
                /// </summary>
                public override string Type { get { return "GeographicShapeSeriesBase"; } }

                string _shapeMemberPath;
				bool _isCustomShapeStyleAllowed;
				bool _isCustomShapeMarkerStyleAllowed;
				/// <summary>
				/// ItemSearchMode is a string; the metadata accepts five names for it, from Auto to
				/// None.
				/// </summary>
				string _itemSearchMode;
				int _itemSearchThreshold;
				/// <summary>
				/// ItemSearchThreshold and ItemSearchPointsThreshold are separate thresholds,
				/// stored and marked independently, and both default to 0.
				/// </summary>
				int _itemSearchPointsThreshold;
				/// <summary>
				/// Holds a nested ShapeDataSourceDescription, which the metadata exports as
				/// ShapefileConverter.
				/// </summary>
				ShapeDataSourceDescription _shapefileDataSource;
				/// <summary>
				/// Defaults to 0 until set, and any double is accepted.
				/// </summary>
				double _shapeFilterResolution;
				string _assigningShapeStyle;
				string _assigningShapeMarkerStyle;

                [ClientName("shapeMemberPath")]
				public string ShapeMemberPath
				{
					get { return _shapeMemberPath; }
					set 
					{ 
						_shapeMemberPath = value; 
						MarkDirty("ShapeMemberPath"); 
					}
				}

				[ClientName("isCustomShapeStyleAllowed")]
				public bool IsCustomShapeStyleAllowed
				{
					get { return _isCustomShapeStyleAllowed; }
					set 
					{ 
						_isCustomShapeStyleAllowed = value; 
						MarkDirty("IsCustomShapeStyleAllowed"); 
					}
				}

				[ClientName("isCustomShapeMarkerStyleAllowed")]
				public bool IsCustomShapeMarkerStyleAllowed
				{
					get { return _isCustomShapeMarkerStyleAllowed; }
					set 
					{ 
						_isCustomShapeMarkerStyleAllowed = value; 
						MarkDirty("IsCustomShapeMarkerStyleAllowed"); 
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

				[ClientName("itemSearchPointsThreshold")]
				public int ItemSearchPointsThreshold
				{
					get { return _itemSearchPointsThreshold; }
					set 
					{ 
						_itemSearchPointsThreshold = value; 
						MarkDirty("ItemSearchPointsThreshold"); 
					}
				}

				/// <summary>
				/// Assigning a new data source replaces the whole nested description object; the
				/// previous object is not otherwise touched here.
				/// </summary>
				[ClientName("shapefileDataSource")]
				public ShapeDataSourceDescription ShapefileDataSource
				{
					get { return _shapefileDataSource; }
					set 
					{ 
						_shapefileDataSource = value; 
						MarkDirty("ShapefileDataSource"); 
					}
				}

				[ClientName("shapeFilterResolution")]
				public double ShapeFilterResolution
				{
					get { return _shapeFilterResolution; }
					set 
					{ 
						_shapeFilterResolution = value; 
						MarkDirty("ShapeFilterResolution"); 
					}
				}

                /// <summary>
                /// A NativeProperty string typed EventRef::assigningShapeStyle in the metadata,
                /// backed by _assigningShapeStyle, whose name lacks the Ref suffix.
                /// </summary>
                [ClientName("assigningShapeStyleRef"), NativeProperty()]
                public string AssigningShapeStyleRef
                {
                    get { return _assigningShapeStyle; }
                    set
                    {
                        _assigningShapeStyle = value;
                        MarkDirty("AssigningShapeStyleRef");
                    }
                }

                /// <summary>
                /// Same pattern, typed EventRef::assigningShapeMarkerStyle.
                /// </summary>
                [ClientName("assigningShapeMarkerStyleRef"), NativeProperty()]
                public string AssigningShapeMarkerStyleRef
                {
                    get { return _assigningShapeMarkerStyle; }
                    set
                    {
                        _assigningShapeMarkerStyle = value;
                        MarkDirty("AssigningShapeMarkerStyleRef");
                    }
                }


            }
		}
	}
}
#endregion

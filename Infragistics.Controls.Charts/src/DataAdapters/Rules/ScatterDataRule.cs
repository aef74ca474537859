/*
 * Suggests a chart series for a data source by guessing which properties act as X, Y, value,
 * radius, fill, label, group and child shape collection, then counting records, shapes and points.
 * Evaluate calls GetDataInfo, which builds a ShapeDataInfo from the context's current provider,
 * assigns member paths from the first record's property lists, and when a shapes collection is
 * found walks every record's nested shapes and points through sub-providers to size the data and
 * classify it as point, polyline or polygon. AddDataSeries then picks a series type from those
 * counts and bindings, adds the member path hints and a title, and hands the series to the
 * context. ShapeDataRule reuses the same analysis but also adds the shapes hint and maps polyline
 * and polygon data to matching series types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Maps.Serializer;
using Infragistics.Shared;
using Infragistics.Utilities;
using Infragistics.Controls.Maps;
using System.Windows;
using System.Windows.Data;
using Infragistics.Controls.DataSource;
using Infragistics.Controls.ItemsControl;

namespace Infragistics.Controls.Charts.DataAdapters.Rules
{
    /// <summary>
    /// Point-oriented rule: chooses between bubble, pie, doughnut, XY line, scatter and boundary
    /// scatter from the bindings found and the total point count.
    /// </summary>
    [DontHideAttribute()]
    [DontObfuscateAttribute()]
    public class ScatterDataRule : PriorityDataRule
    {
        public ScatterDataRule()
        {
            // ShapeDataRule raises this to 20, so the two rules carry different priority values
            // while sharing the same analysis.
            this.Priority = 10;
            // All three limits start at 1000, 1000 and 10000 and can be changed through the
            // setters before Evaluate runs.
            MonotonicCheckAmount = 1000;
            SmallDataSourceThreshold = 1000;
            HugeDataSourceThreshold = 10000;

        }

        /// <summary>
        /// Largest item count for which the monotonic test is attempted; it is also passed to
        /// IsMonotonic as the number of items to examine.
        /// </summary>
        public int MonotonicCheckAmount { get; set; }

        /// <summary>
        /// Upper bound, inclusive, on PointsTotal for the small-data branch, where bubble, pie,
        /// doughnut, XY line and scatter are possible.
        /// </summary>
        public int SmallDataSourceThreshold { get; set; }

        /// <summary>
        /// Upper bound, inclusive, on PointsTotal for the medium branch; anything above it always
        /// gets a boundary scatter series.
        /// </summary>
        public int HugeDataSourceThreshold { get; set; }

        public override void Evaluate(DataSeriesAdapterRunContext context)
        {
            // GetDataInfo returns null when the provider has no items, so an empty source produces
            // no series.
            ShapeDataInfo shapeData = GetDataInfo(context);
            // An Unknown type means neither an X/Y pair nor a shape layout was recognised, and
            // nothing is added.
            if ( shapeData == null ||                 
                 shapeData.ScatterType == ScatterType.Unknown ) {
                return;
            }
            
            // We now have enough information to create some data series objects
            AddDataSeries(context, shapeData);            
        }

        /// <summary>
        /// Looks up a display title for one member path through the analyzer and falls back to the
        /// raw path when the analyzer has none.
        /// </summary>
        internal virtual string ResolveTitle( DataSeriesAdapterRunContext context, string path )
        {
            string title = context.Analyzer.GetTitleString( null, new string[] { path } );
            if ( title == null ) {
              title = path;  
            }
            return title;
        }

        /// <summary>
        /// Builds a title such as "Width vs Height": the analyzer is asked first with the " vs "
        /// separator, and only if it returns null are the two paths resolved one by one and joined.
        /// </summary>
        internal virtual string ResolveCombinedTitle( DataSeriesAdapterRunContext context, string xPath, string yPath )
        {
            string title = context.Analyzer.GetTitleStringWithSeparator( null, new string[] { xPath, yPath }, " vs " );
            if ( title != null ) {
                return title;
            }
            string xTitle = ResolveTitle( context, xPath );
            string yTitle = ResolveTitle( context, yPath );
            return xTitle + " vs " + yTitle;
        }

        internal virtual void AddDataSeries( DataSeriesAdapterRunContext context, ShapeDataInfo data )
        {
            // Each binding contributes a hint only when it has a path, so unused intents never
            // appear on the series.
            DataSeries ds = new DataSeries();
            // Create data series depending on what was found
            if ( data.BindingX.HasPath() ) {
                ds.AddMemberPathHint( data.BindingX );
            }
            if ( data.BindingY.HasPath() ) {
                ds.AddMemberPathHint( data.BindingY );
            }
            if ( data.BindingValue.HasPath() ) {
                ds.AddMemberPathHint( data.BindingValue );
            }
            if ( data.BindingRadius.HasPath() ) {
                ds.AddMemberPathHint( data.BindingRadius );
            }            
            if ( data.BindingFill.HasPath() ) {
                ds.AddMemberPathHint( data.BindingFill );
            }
            if ( data.BindingLabel.HasPath() ) {
                ds.AddMemberPathHint( data.BindingLabel );
            }

            // Worked example: 800 flat records with a radius path give PointsTotal 800, which is
            // at most 1000, so Bubble titled after the radius path; 5000 records with no fill or
            // value go to BoundaryScatter; 20000 records always go to BoundaryScatter.
            if ( data.ScatterType == ScatterType.Unknown ) {
                ds.SuggestedSeries = DataSeriesType.None;
            } else if ( data.PointsTotal <= this.SmallDataSourceThreshold ) {
                // Radius is checked before fill and value, so a source with both a radius and a
                // fill path gets Bubble, not Pie.
                if ( data.BindingRadius.HasPath() ) {
                    ds.SuggestedSeries = DataSeriesType.Bubble;
                    ds.Title = ResolveTitle( context, data.BindingRadius.Path ); 
                } else if ( data.BindingFill.HasPath() ) {
                    ds.SuggestedSeries = DataSeriesType.Pie;
                    ds.Title = ResolveTitle( context, data.BindingFill.Path ); 
                } else if ( data.BindingValue.HasPath() ) {
                    ds.SuggestedSeries = DataSeriesType.Doughnut;
                    ds.Title = ResolveTitle( context, data.BindingValue.Path );                     
                } else {
                    // small amount of data and not a monotonic sequence. Scatter or XYLine. 
                    if ( data.ItemsTotal <= this.MonotonicCheckAmount &&
                         ( data.Analyzer.IsMonotonic( data.Provider, data.BindingX.Path, this.MonotonicCheckAmount ) ||
                           data.Analyzer.IsMonotonic( data.Provider, data.BindingY.Path, this.MonotonicCheckAmount ) ) ) {
                        ds.SuggestedSeries = DataSeriesType.XYLine;
                    } else {
                        ds.SuggestedSeries = DataSeriesType.Scatter;
                    }
                    ds.Title = ResolveCombinedTitle( context, data.BindingX.Path, data.BindingY.Path );
                }                
            } else if ( data.PointsTotal <= this.HugeDataSourceThreshold ) {
                // Radius is not considered in the medium range, so bubble data above
                // SmallDataSourceThreshold falls to BoundaryScatter unless a fill or value path
                // exists.
                if ( data.BindingFill.HasPath() ) {
                    ds.SuggestedSeries = DataSeriesType.Pie;
                    ds.Title = ResolveTitle( context, data.BindingFill.Path );
                } else if ( data.BindingValue.HasPath() ) {
                    ds.SuggestedSeries = DataSeriesType.Doughnut;
                    ds.Title = ResolveTitle( context, data.BindingValue.Path );
                } else {
                    // medium amount of data. Boundary scatter.
                    ds.SuggestedSeries = DataSeriesType.BoundaryScatter;
                    ds.Title = ResolveCombinedTitle( context, data.BindingX.Path, data.BindingY.Path );
                }
            } else {
                // huge amount of data. Boundary scatter.
                ds.SuggestedSeries = DataSeriesType.BoundaryScatter;
                ds.Title = ResolveCombinedTitle( context, data.BindingX.Path, data.BindingY.Path );
            }
            // Both axes are numeric whatever series was chosen.
            ds.SuggestedPrimaryAxis = DataSeriesAxisType.Numeric;
            ds.SuggestedSecondaryAxis = DataSeriesAxisType.Numeric;
            // Camel-cased words in the title are expanded after all branches, so every title path
            // above goes through the same formatting before the series is registered.
            ds.Title = context.Analyzer.ExpandCamelCasedWords( ds.Title );
            context.AddDataSeries( ds, this );            
        }


        /// <summary>
        /// Builds the binding and count summary; the first record supplies property names, and
        /// later records are visited only when a shapes collection path was found.
        /// </summary>
        internal ShapeDataInfo GetDataInfo(DataSeriesAdapterRunContext context)
        {
            ShapeDataInfo data = new ShapeDataInfo( context );
            // ItemsTotal is 0 both for an empty source and when the context had no current
            // provider.
            if ( data.ItemsTotal == 0 ) {
                return null;
            }

            // Go over the data and update the counts
            for (int index = 0; index < data.ItemsTotal; index++)
            {                                
                object item = data.Provider.GetItemAtIndex(index);
                // Property discovery runs once, on the first record; later records only add to the
                // shape and point counts.
                if (index == 0) {
                    List<string> strPaths = ToList(context.Analyzer.GetAllStringProperties());
                    List<string> propNames = ToList(context.Analyzer.GetAllNumericProperties());
                    // Numeric names are applied before string names, and both with no format, so
                    // paths refer directly to record properties.
                    data.UpdateNumericProps( propNames, null );
                    data.UpdateStringProps( strPaths, null );
                    // A ShapeType property on the first record, when it holds a ShapeType value,
                    // presets the scatter type before any counting.
                    if (data.Analyzer.GetAllPropertiesWithName("ShapeType").Length > 0)
                    {
                        object gtProp = data.Provider.GetItemValue(item, "ShapeType");
                        if (gtProp is ShapeType)
                        {
                            data.ScatterType = ShapeChartUtils.GetScatterType((ShapeType)gtProp);
                        }
                    }

                    // Records that carry a "Fields" or "fields" enumerable alongside FieldsNames
                    // and FieldsTypes lists (either casing) are treated as dynamic rows, and their
                    // field names replace the analyzer's property lists.
                    var fieldsName = data.Analyzer.GetAllPropertiesWithName("Fields");
                    if (fieldsName.Length == 0)
                    {
                        fieldsName = data.Analyzer.GetAllPropertiesWithName("fields");
                    }
                    // Only the first name found is used, and the value must be enumerable for the
                    // dynamic-field path to apply.
                    if (fieldsName.Length > 0 && data.Provider.GetItemValue(item, fieldsName[0]) is IEnumerable)
                    {
                        var fieldsNames = data.Provider.GetItemValue(item, "FieldsNames") as List<string>;
                        if (fieldsNames == null)
                        {
                            fieldsNames = data.Provider.GetItemValue(item, "fieldsNames") as List<string>;
                        }
                        var fieldsTypes = data.Provider.GetItemValue(item, "FieldsTypes") as List<string>;
                        if (fieldsTypes == null)
                        {
                            fieldsTypes = data.Provider.GetItemValue(item, "fieldsTypes") as List<string>;
                        }
                        // Both lists must be List<string>; fieldsNames is indexed by the positions
                        // of fieldsTypes, so it is assumed to be at least as long.
                        if (fieldsTypes != null && fieldsNames != null)
                        {
                            propNames = new List<string>();
                            strPaths = new List<string>();
                            for (int i = 0; i < fieldsTypes.Count; i++)
                            {
                                // Only the exact type text "string" counts as a string field;
                                // every other type text, including empty, is treated as numeric.
                                if (fieldsTypes[i] == "string")
                                {
                                    strPaths.Add(fieldsNames[i]);
                                }
                                else
                                { 
                                    propNames.Add(fieldsNames[i]);
                                }
                            }
                            // The format is the fields property name followed by "[NAME]", e.g.
                            // "Fields[NAME]", so the resulting paths address entries inside that
                            // property.
                            data.UpdateNumericProps(propNames, fieldsName[0]+"[NAME]");
                            data.UpdateStringProps(strPaths, fieldsName[0]+"[NAME]");
                        }
                    }

                    var objProps = ToList(context.Analyzer.GetAllObjectProperties());
                    // Object-valued properties are the candidates for the child shapes collection;
                    // BindingShapes stays empty when none match.
                    data.UpdateCollectionProps(objProps, null);

                    
                }                                

                // Without a shapes collection the data is flat: each record is one point, and the
                // loop ends after the first record via the break below.
                if (!data.BindingShapes.HasPath())
                {          
                    data.PointsTotal = data.ItemsTotal;
                    // Flat data becomes Point only when both X and Y paths were found; a type
                    // preset from ShapeType is reset to Unknown here, so Evaluate adds no series
                    // for it.
                    if (data.ScatterType == ScatterType.Unknown)
                    {
                        if (data.BindingX.HasPath() && data.BindingY.HasPath())
                        {
                            data.ScatterType = ScatterType.Point;
                        }
                    }
                    else
                    {
                        data.ScatterType = ScatterType.Unknown;
                    }
                    break;
                }


                // Shape mode: each record's shapes value must be a collection; records where it is
                // null or not a collection add nothing to the counts.
                object val = data.Provider.GetItemValue(item, data.BindingShapes.Path);
                if ( val != null && context.Analyzer.IsCollection( val ) ) {
                    IDataSourceLocalDataProvider shapesProvider = context.GetSubProvider( val, data.BindingShapes.Path ); 
                    // ShapesPerRecord keeps the largest shape count of any record, while
                    // ShapesTotal sums them all.
                    data.ShapesPerRecord = Math.Max( shapesProvider.ActualCount , data.ShapesPerRecord );
                    data.ShapesTotal += shapesProvider.ActualCount;

                    if ( shapesProvider.ActualCount != 0 ) {
                        for (int shpIndex = 0; shpIndex < shapesProvider.ActualCount; shpIndex++) 
                        {
                            var shp = shapesProvider.GetItemAtIndex(shpIndex);
                            // Only shapes that are themselves collections are treated as point
                            // lists; the sub-provider path is the shape's index in brackets, e.g.
                            // "[2]".
                            if ( shp != null && context.Analyzer.IsCollection( shp ) )
                            {
                                IDataSourceLocalDataProvider pointsProvider = context.GetSubProvider( shp, "[" + shpIndex.ToString() + "]" );
                                var pointsCount = pointsProvider.ActualCount;
                                data.PointsPerShape = Math.Max( pointsCount, data.PointsPerShape );
                                // PointsTotal starts at 0 in shape mode and becomes the sum of
                                // every shape's point count across all records, which is what the
                                // thresholds later compare against.
                                data.PointsTotal += pointsCount;
                                if ( pointsCount != 0 ) {
                                    // When X or Y is still missing, the first shape of the first
                                    // record supplies numeric names with the format "<shapes
                                    // path>[0][0].NAME", binding X and Y to properties of the
                                    // nested point items.
                                    if (index == 0 && shpIndex == 0) {
                                        if (!data.BindingX.HasPath() || !data.BindingY.HasPath()) {
                                            List<string> propNames = ToList(context.Analyzer.GetAllNumericProperties());
                                            string fmt = data.BindingShapes.Path + "[0][0].NAME";
                                            data.UpdateNumericProps(propNames, fmt);
                                        }
                                    }

                                    // The first non-empty shape found while the type is still
                                    // Unknown fixes the type; later shapes do not change it.
                                    if (data.ScatterType == ScatterType.Unknown)
                                    {
                                        // A single-point shape means Point; otherwise first and
                                        // last points are compared, equal meaning a closed Polygon
                                        // and different meaning an open Polyline.
                                        if (pointsProvider.ActualCount == 1)
                                        {
                                            data.ScatterType = ScatterType.Point;
                                        }
                                        else
                                        {
                                            // Items that are not Point values become NaN points,
                                            // and NaN never equals NaN, so such shapes are always
                                            // classified as Polyline.
                                            var p1 = ToPoint(pointsProvider.GetItemAtIndex(0));
                                            var p2 = ToPoint(pointsProvider.GetItemAtIndex(pointsCount - 1));
                                            if (p1.X == p2.X && p1.Y == p2.Y)
                                            {
                                                data.ScatterType = ScatterType.Polygon;
                                            }
                                            else
                                            {
                                                data.ScatterType = ScatterType.Polyline;
                                            }
                                        }
                                       
                                    }
                                }
                                // Releases the points sub-provider taken for this shape; it runs
                                // only when GetSubProvider was called for it.
                                context.PopSubProvider();

                            }
                        }

                        // Fallback when no shape yielded points: if the point count equals the
                        // record count or each record holds at most one shape, the type is Point.
                        if (data.ScatterType == ScatterType.Unknown)
                        {
                            if (data.PointsTotal == data.ItemsTotal || data.ShapesPerRecord == 1)
                            {
                                data.ScatterType = ScatterType.Point;
                            }
                            // A value path overrides that fallback and marks the data as Polyline.
                            if (data.BindingValue.HasPath())
                            {
                                data.ScatterType = ScatterType.Polyline;
                            }
                        }
                    }
                    // Releases the shapes sub-provider obtained for this record.
                    context.PopSubProvider();
                }
            }
            return data;
        }

        /// <summary>
        /// Converts a point item to a Point, using NaN coordinates for null or non-Point items so
        /// they compare as unequal.
        /// </summary>
        private Point ToPoint(object p)
        {
            if (p == null)
                return new Point(double.NaN, double.NaN);
            if (p is Point)
            {
                return (Point)p;
            }
            return new Point(double.NaN, double.NaN);
        }
    }

    /// <summary>
    /// Holds the context, provider, item count, detected scatter type and one member path hint per
    /// intent; the Update methods fill the hints from lists of property names.
    /// </summary>
    internal class ScatterDataInfo
    {
        public ScatterDataInfo( DataSeriesAdapterRunContext context )
        {
            Context = context;
            Provider = context.GetCurrentDataSource();
            // With no current data source, Provider stays null and ItemsTotal stays 0, which makes
            // GetDataInfo return null before Provider is used.
            if ( Provider != null ) {
                ItemsTotal = Provider.ActualCount;
            }
            // Each hint is created with a fixed intent and no path, so HasPath on any of them is
            // false until an Update method or a direct Path assignment sets it.
            ScatterType = ScatterType.Unknown;
            this.BindingX = new DataSeriesMemberPathHint(){ Intent = DataSeriesIntent.X};
            this.BindingY = new DataSeriesMemberPathHint(){ Intent = DataSeriesIntent.Y};
            this.BindingRadius = new DataSeriesMemberPathHint(){ Intent = DataSeriesIntent.Radius};
            this.BindingFill = new DataSeriesMemberPathHint(){ Intent = DataSeriesIntent.Fill};
            this.BindingLabel = new DataSeriesMemberPathHint(){ Intent = DataSeriesIntent.Label};
            this.BindingValue = new DataSeriesMemberPathHint(){ Intent = DataSeriesIntent.Value};
            this.BindingGroup = new DataSeriesMemberPathHint(){ Intent = DataSeriesIntent.Series};
            this.BindingShapes = new DataSeriesMemberPathHint(){ Intent = DataSeriesIntent.ChildCollection};
        }
        public int ItemsTotal
        {
            get;
            set;
        }

        public DataSeriesAdapterRunContext Context
        {
            get;set;
        }


        /// <summary>
        /// Read through the context on each access, so it follows whatever analyzer the context
        /// currently holds.
        /// </summary>
        public DataSeriesDataProviderAnalyzer Analyzer { get { return this.Context.Analyzer;}}


        public IDataSourceLocalDataProvider Provider
        {
            get;set;
        }

        public ScatterType ScatterType
        {
            get;set;
        }

       
        public DataSeriesMemberPathHint BindingX
        {
            get;set;
        }

        public DataSeriesMemberPathHint BindingY
        {
            get;set;
        }        

        public DataSeriesMemberPathHint BindingRadius
        {
            get;set;
        }

        public DataSeriesMemberPathHint BindingFill
        {
            get;set;
        }

        public DataSeriesMemberPathHint BindingLabel
        {
            get;set;
        }

        public DataSeriesMemberPathHint BindingValue
        {
            get;set;
        }

        public DataSeriesMemberPathHint BindingGroup
        {
            get;set;
        }

        public DataSeriesMemberPathHint BindingShapes
        {
            get;set;
        }

        /// <summary>
        /// Fills only the group and label hints, and only while their paths are empty, so a name
        /// found on an earlier call is never replaced.
        /// </summary>
        internal virtual void UpdateStringProps( List<string> propNames, string propFormat = null ) 
        {
            if ( propNames == null || propNames.Count == 0 ) {
                return;
            }
            if (String.IsNullOrEmpty(BindingGroup.Path)) {
                var groups = ShapeChartUtils.GetGroup(propNames);
                if (groups.Count > 0)
                {
                    BindingGroup.Update(groups[0], propFormat);
                }
            }

            if (String.IsNullOrEmpty(BindingLabel.Path))
            {
                var labels = ShapeChartUtils.GetLabel(propNames);
                if(labels.Count > 0)
                {
                    BindingLabel.Update(labels[0], propFormat);
                }
            }
        } // updateStringProps

        /// <summary>
        /// Picks the shapes collection path from object properties; the first candidate wins and an
        /// existing path is kept.
        /// </summary>
        internal virtual void UpdateCollectionProps( List<string> propNames, string propFormat = null ) {
            if ( propNames == null || propNames.Count == 0 ) {
                return;
            }
            if ( String.IsNullOrEmpty( BindingShapes.Path ) ) {
                var shapeProps = ShapeChartUtils.GetShapes( propNames );
                if ( shapeProps.Count > 0 )
                {
                    BindingShapes.Update(shapeProps[0], propFormat);
                }
            }
        }

        /// <summary>
        /// Assigns numeric intents from the name list: named matches first, then leftover names for
        /// anything still unbound, then copies between intents so X and Y end up bound whenever any
        /// numeric name exists.
        /// </summary>
        internal virtual void UpdateNumericProps( List<string> propNames, string propFormat = null) 
        {

            if (propNames == null || propNames.Count == 0)
            {
                return;
            }

            // Each intent is first offered the name ShapeChartUtils matches for it, with the same
            // format applied to every intent.
            this.BindingX.Update( ShapeChartUtils.GetX(propNames), propFormat);
            this.BindingY.Update( ShapeChartUtils.GetY(propNames), propFormat);
            this.BindingFill.Update( ShapeChartUtils.GetFill(propNames), propFormat);
            this.BindingRadius.Update( ShapeChartUtils.GetRadius(propNames), propFormat);
            this.BindingValue.Update( ShapeChartUtils.GetValue(propNames), propFormat);

            // Populate at least X and Y.
            if (!BindingX.HasPath() && propNames.Count > 0 ) {
                int idx = propNames.Count - 1;
                this.BindingX.Update( propNames[idx] ,propFormat);
                propNames.RemoveAt(idx);
            }
            if (!BindingY.HasPath() && propNames.Count > 0 ) {
                int idx = propNames.Count - 1;
                this.BindingY.Update( propNames[idx] , propFormat); 
                propNames.RemoveAt(idx);
            }
            if (!BindingValue.HasPath() && propNames.Count > 0 ) {
                int idx = propNames.Count - 1;
                this.BindingValue.Update( propNames[idx] , propFormat); 
                propNames.RemoveAt(idx);
            }
            if (!BindingRadius.HasPath() && propNames.Count > 0 ) {
                int idx = propNames.Count - 1;
                this.BindingRadius.Update( propNames[idx] , propFormat); 
                propNames.RemoveAt(idx);
            }

            if (!BindingFill.HasPath() && propNames.Count > 0 ) {
                int idx = propNames.Count - 1;
                this.BindingFill.Update( propNames[idx], propFormat); 
                propNames.RemoveAt(idx);
            }

            // X still empty borrows the radius, fill or value path, in that order, so one property
            // may serve two intents.
            if (!this.BindingX.HasPath() ) {
                if (this.BindingRadius.HasPath() ) {
                    this.BindingX.Path = this.BindingRadius.Path;
                } else if (this.BindingFill.HasPath() ) {
                    this.BindingX.Path = this.BindingFill.Path;
                } else if (this.BindingValue.HasPath() ) {
                    this.BindingX.Path = this.BindingValue.Path;
                }
            }

            // Y borrows value, then fill, then radius; the returns only stop the search once a
            // path is copied.
            if (!this.BindingY.HasPath() ) {
                if (this.BindingValue.HasPath() ) {
                    this.BindingY.Path = this.BindingValue.Path;
                    return;
                }
                if (this.BindingFill.HasPath() ) {
                    this.BindingY.Path = this.BindingFill.Path;
                    return;
                }
                if (this.BindingRadius.HasPath() ) {
                    this.BindingY.Path = this.BindingRadius.Path;
                }

            }
        }

        /// <summary>
        /// Copies the analyzer's string property names into a new list on each call.
        /// </summary>
        public List<string> GetStringProperties() {
            List<string> list = new List<string>();
            foreach (var prop in Analyzer.GetAllStringProperties() ) {
                list.Add( prop );
            }
            return list;
        }
    }


    /// <summary>
    /// Adds the shape and point counts that GetDataInfo accumulates; all start at zero.
    /// </summary>
    internal class ShapeDataInfo : ScatterDataInfo
    {        
        public ShapeDataInfo(DataSeriesAdapterRunContext context) : base (context)
        {
            this.ShapesTotal = 0;
            this.ShapesPerRecord = 0;
            this.PointsPerShape = 0;
            this.PointsTotal = 0;
        }

        /// <summary>
        /// Sum of shape counts over all records that had a shapes collection.
        /// </summary>
        public int ShapesTotal
        { 
            get; set;
        }

        /// <summary>
        /// Largest shape count seen in a single record.
        /// </summary>
        public int ShapesPerRecord
        { 
            get; set;
        }

        /// <summary>
        /// Largest point count seen in a single shape.
        /// </summary>
        public int PointsPerShape
        { 
            get; set;
        }

        /// <summary>
        /// Total points: the record count for flat data, or the sum of all shape point counts in
        /// shape mode.
        /// </summary>
        public int PointsTotal
        { 
            get; set;
        }

    }


    /// <summary>
    /// Shape-aware variant: also exposes the shapes collection as a hint and maps polyline and
    /// polygon layouts to matching series, keeping the parent's size-based choice for point data.
    /// </summary>
    [DontHideAttribute()]
    [DontObfuscateAttribute()]
    public class ShapeDataRule : ScatterDataRule
    {
        public ShapeDataRule()
        {
            this.Priority = 20;
        }

        /// <summary>
        /// Same selection as the parent but gated on the detected type, so size thresholds only
        /// apply when the type is Point.
        /// </summary>
        internal override void AddDataSeries( DataSeriesAdapterRunContext context, ShapeDataInfo data )
        {
            DataSeries ds = new DataSeries();
            // Create data series depending on what was found
            if ( data.BindingX.HasPath() ) {
                ds.AddMemberPathHint( data.BindingX );
            }
            if ( data.BindingY.HasPath() ) {
                ds.AddMemberPathHint( data.BindingY );
            }
            if ( data.BindingValue.HasPath() ) {
                ds.AddMemberPathHint( data.BindingValue );
            }
            if ( data.BindingRadius.HasPath() ) {
                ds.AddMemberPathHint( data.BindingRadius );
            }            
            if ( data.BindingFill.HasPath() ) {
                ds.AddMemberPathHint( data.BindingFill );
            }
            if ( data.BindingLabel.HasPath() ) {
                ds.AddMemberPathHint( data.BindingLabel );
            }
            // The shapes hint is added only here, which lets series consumers bind to the nested
            // collection.
            if ( data.BindingShapes.HasPath() ) {
                ds.AddMemberPathHint( data.BindingShapes );
            }

            if ( data.ScatterType == ScatterType.Unknown ) {
                ds.SuggestedSeries = DataSeriesType.None;
            } else if ( data.ScatterType == ScatterType.Point ) {
                if ( data.PointsTotal <= this.SmallDataSourceThreshold ) {
                    if ( data.BindingRadius.HasPath() ) {
                        ds.SuggestedSeries = DataSeriesType.Bubble;
                        ds.Title = ResolveTitle( context, data.BindingRadius.Path ); 
                    } else if ( data.BindingFill.HasPath() ) {
                        ds.SuggestedSeries = DataSeriesType.Pie;
                        ds.Title = ResolveTitle( context, data.BindingFill.Path ); 
                    } else if ( data.BindingValue.HasPath() ) {
                        ds.SuggestedSeries = DataSeriesType.Doughnut;
                        ds.Title = ResolveTitle( context, data.BindingValue.Path );                     
                    } else {
                        // small amount of data and not a monotonic sequence. Scatter or XYLine. 
                        if ( data.ItemsTotal <= this.MonotonicCheckAmount &&
                             ( data.Analyzer.IsMonotonic( data.Provider, data.BindingX.Path, this.MonotonicCheckAmount ) ||
                               data.Analyzer.IsMonotonic( data.Provider, data.BindingY.Path, this.MonotonicCheckAmount ) ) ) {
                            ds.SuggestedSeries = DataSeriesType.XYLine;
                        } else {
                            ds.SuggestedSeries = DataSeriesType.Scatter;
                        }
                        ds.Title = ResolveCombinedTitle( context, data.BindingX.Path, data.BindingY.Path );
                    }
                } else if ( data.PointsTotal <= this.HugeDataSourceThreshold ) {
                    if ( data.BindingFill.HasPath() ) {
                        ds.SuggestedSeries = DataSeriesType.Pie;
                        ds.Title = ResolveTitle( context, data.BindingFill.Path );
                    } else if ( data.BindingValue.HasPath() ) {
                        ds.SuggestedSeries = DataSeriesType.Doughnut;
                        ds.Title = ResolveTitle( context, data.BindingValue.Path );
                    } else {
                        // medium amount of data. Boundary scatter.
                        ds.SuggestedSeries = DataSeriesType.BoundaryScatter;
                        ds.Title = ResolveCombinedTitle( context, data.BindingX.Path, data.BindingY.Path );
                    }
                } else {
                    // huge amount of data. Boundary scatter.
                    ds.SuggestedSeries = DataSeriesType.BoundaryScatter;
                    ds.Title = ResolveCombinedTitle( context, data.BindingX.Path, data.BindingY.Path );
                }
            } else if (data.ScatterType == ScatterType.Polyline) {
                ds.SuggestedSeries = DataSeriesType.Polyline;
            } else if (data.ScatterType == ScatterType.Polygon) {
                ds.SuggestedSeries = DataSeriesType.Polygon;
            }

            // Axis and title handling matches the parent, and the series is registered with this
            // rule as its source.
            ds.SuggestedPrimaryAxis = DataSeriesAxisType.Numeric;
            ds.SuggestedSecondaryAxis = DataSeriesAxisType.Numeric;
            ds.Title = context.Analyzer.ExpandCamelCasedWords( ds.Title );
            context.AddDataSeries( ds, this );            
        }

    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.DataAdapters.Rules
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
#if !SILVERLIGHT 
    public class BreakEvenDataRule : PriorityDataRule
    {
        public BreakEvenDataRule() : base()
        {
            this.Priority = 100;
        }

        public override void Evaluate(DataSeriesAdapterRunContext context)
        {
            BreakEvenDataInfo info = this.GetDataInfo(context);
            if (info == null)
                return;

            if (info.ScatterType != ScatterType.None)
                this.AddDataSeries(context, info);
        }

        void AddDataSeries(DataSeriesAdapterRunContext context, BreakEvenDataInfo data)
        {
            string profitTitle = context.Localize("BreakEvenTitle_ProfitArea", "Profit Area");
            string lossTitle = context.Localize("BreakEvenTitle_LossArea", "Loss Area");
            string marginTitle = context.Localize("BreakEvenTitle_SafetyMargin", "Safety Margin");
            string rTitle = context.Localize("BreakEvenTitle_SalesRevenue", "Sales Revenue");
            string tcTitle = context.Localize("BreakEvenTitle_TotalCost", "Total Cost");
            string fcTitle = context.Localize("BreakEvenTitle_FixedCost", "Fixed Cost");
            string vcTitle = context.Localize("BreakEvenTitle_VariableCost", "Variable Cost");
            string mpTitle = context.Localize("BreakEvenTitle_MarginalProfit", "Marginal Profit");
            string beTitle = context.Localize("BreakEvenTitle_BreakEven", "Break Even");
            var parentName = context.GetCurrentPath();
            var ds = new DataSeries();
            ds.Data = ToPointList(data.PositiveRevenuePoints);
            ds.DataPath = "PositiveRevenuePoints";
            ds.AddMemberPathHint("Points", DataSeriesIntent.Points);
            ds.SuggestedSeries = DataSeriesType.Area;
            ds.SuggestedPrimaryAxis = DataSeriesAxisType.Time;
            ds.SuggestedSecondaryAxis = DataSeriesAxisType.Time;
            ds.SuggestedMarker = DataSeriesMarker.None;
            ds.Title = profitTitle;
            context.AddDataSeries(ds, this);

            var ds4 = new DataSeries();
            ds4.Data = ToPointList(data.NegativeRevenuePoints);
            ds4.DataPath = "NegativeRevenuePoints";
            ds4.AddMemberPathHint("Points", DataSeriesIntent.Points);
            ds4.SuggestedSeries = DataSeriesType.Area;
            ds4.SuggestedPrimaryAxis = DataSeriesAxisType.Time;
            ds4.SuggestedSecondaryAxis = DataSeriesAxisType.Time;
            ds4.SuggestedMarker = DataSeriesMarker.None;
            ds4.Title = lossTitle;
            context.AddDataSeries(ds4, this);

            var ds5 = new DataSeries();
            ds5.Data = ToPointList(data.ProfitPoints);
            ds5.DataPath = "ProfitPoints";
            ds5.AddMemberPathHint("Points", DataSeriesIntent.Points);
            ds5.SuggestedSeries = DataSeriesType.Area;
            ds5.SuggestedPrimaryAxis = DataSeriesAxisType.Time;
            ds5.SuggestedSecondaryAxis = DataSeriesAxisType.Time;
            ds5.SuggestedMarker = DataSeriesMarker.None;
            ds5.Title = marginTitle;
            context.AddDataSeries(ds5, this);

            var ds2 = new DataSeries();
            ds2.Data = data.ActualItems;
            ds2.DataPath = "SalesRevenue";
            ds2.AddMemberPathHint("SalesRevenue", DataSeriesIntent.Revenue);
            ds2.AddMemberPathHint("Units", DataSeriesIntent.Units);
            ds2.SuggestedSeries = DataSeriesType.Line;
            ds2.SuggestedPrimaryAxis = DataSeriesAxisType.Time;
            ds2.SuggestedSecondaryAxis = DataSeriesAxisType.Time;
            ds2.SuggestedMarker = DataSeriesMarker.None;
            ds2.Title = rTitle;
            context.AddDataSeries(ds2, this);
            this.MarkUsedSourcePath(ds2, context, data.BindingRevenue, parentName);
           
            var ds6 = new DataSeries();
            ds6.Data = data.ActualItems;
            ds6.DataPath = "TotalCost";
            ds6.AddMemberPathHint("TotalCost", DataSeriesIntent.Revenue);
            ds6.AddMemberPathHint("Units", DataSeriesIntent.Units);
            ds6.SuggestedSeries = DataSeriesType.Line;
            ds6.SuggestedPrimaryAxis = DataSeriesAxisType.Time;
            ds6.SuggestedSecondaryAxis = DataSeriesAxisType.Time;
            ds6.SuggestedMarker = DataSeriesMarker.None;
            ds6.Title = tcTitle;
            context.AddDataSeries(ds6, this);

            var ds9 = new DataSeries();
            ds9.Data = data.ActualItems;
            ds9.DataPath = "FixedCost";
            ds9.AddMemberPathHint("FixedCost", DataSeriesIntent.Revenue);
            ds9.AddMemberPathHint("Units", DataSeriesIntent.Units);
            ds9.SuggestedSeries = DataSeriesType.Line;
            ds9.SuggestedPrimaryAxis = DataSeriesAxisType.Time;
            ds9.SuggestedSecondaryAxis = DataSeriesAxisType.Time;
            ds9.SuggestedMarker = DataSeriesMarker.None;
            ds9.Title = fcTitle;
            context.AddDataSeries(ds9, this);
            this.MarkUsedSourcePath(ds9, context, data.BindingFixedCost, parentName);

            var ds8 = new DataSeries();
            ds8.Data = data.ActualItems;
            ds8.DataPath = "VariableCost";
            ds8.AddMemberPathHint("VariableCost", DataSeriesIntent.Revenue);
            ds8.AddMemberPathHint("Units", DataSeriesIntent.Units);
            ds8.SuggestedSeries = DataSeriesType.Line;
            ds8.SuggestedPrimaryAxis = DataSeriesAxisType.Time;
            ds8.SuggestedSecondaryAxis = DataSeriesAxisType.Time;
            ds8.SuggestedMarker = DataSeriesMarker.None;
            ds8.Title = vcTitle;
            context.AddDataSeries(ds8, this);
            this.MarkUsedSourcePath(ds8, context, data.BindingVariableCost, parentName);

            var ds7 = new DataSeries();
            ds7.Data = data.ActualItems;
            ds7.DataPath = "MarginalProfit";
            ds7.AddMemberPathHint("MarginalProfit", DataSeriesIntent.Revenue);
            ds7.AddMemberPathHint("Units", DataSeriesIntent.Units);
            ds7.SuggestedSeries = DataSeriesType.Line;
            ds7.SuggestedPrimaryAxis = DataSeriesAxisType.Time;
            ds7.SuggestedSecondaryAxis = DataSeriesAxisType.Time;
            ds7.SuggestedMarker = DataSeriesMarker.None;
            ds7.Title = mpTitle;
            context.AddDataSeries(ds7, this);
            if (data.BindingMarginalProfit.HasPath())
                this.MarkUsedSourcePath(ds7, context, data.BindingMarginalProfit, parentName);

            var ds3 = new DataSeries();
            ds3.Data = data.BreakEvenLines;
            ds3.DataPath = "BreakEvenLines";
            ds3.AddMemberPathHint("SalesRevenue", DataSeriesIntent.Revenue);
            ds3.AddMemberPathHint("Units", DataSeriesIntent.Units);
            ds3.SuggestedSeries = DataSeriesType.Line;
            ds3.SuggestedPrimaryAxis = DataSeriesAxisType.Time;
            ds3.SuggestedSecondaryAxis = DataSeriesAxisType.Time;
            ds3.SuggestedMarker = DataSeriesMarker.None;
            ds3.Title = beTitle;
            context.AddDataSeries(ds3, this);
            this.MarkUsedSourcePath(ds3, context, data.BindingUnits, parentName);

        }

        List<BreakEvenPoints> ToPointList(List<List<Point>> points)
        {
            List<BreakEvenPoints> list = new List<BreakEvenPoints>();
            BreakEvenPoints bp = new BreakEvenPoints();
            bp.Points = points;
            list.Add(bp);
            return list;
        }

        void MarkUsedSourcePath(DataSeries dataSeries, DataSeriesAdapterRunContext context, 
            DataSeriesMemberPathHint hint, string originalPath)
        {
            var p = new DataSeriesMemberPathHint();
            p.Intent = DataSeriesIntent.Ignore;
            p.Path = originalPath + "." + hint.Path;
            dataSeries.AddMemberPathHint(p);

        }

        internal BreakEvenDataInfo GetDataInfo(DataSeriesAdapterRunContext context)
        {
            var info = new BreakEvenDataInfo(context);
            if (info.ItemsTotal == 0)
                return null;

            for (int i = 0; i < info.ItemsTotal; i++)
            {
                object item;
                if (i == 0)
                {
                    var stringNames = info.Analyzer.GetAllStringProperties();
                    var numericNames = info.Analyzer.GetAllNumericProperties();

                    var stringPropNames = ToList(stringNames);
                    var numericPropNames = ToList(numericNames);

                    info.UpdateNumericProps(numericPropNames);
                    info.UpdateStringProps(stringPropNames);
                    if (!info.BindingUnits.HasPath() || !info.BindingRevenue.HasPath() || !info.BindingFixedCost.HasPath() || !info.BindingVariableCost.HasPath())
                        return null;
                }

                item = info.Provider.GetItemAtIndex(i);
                BreakEvenItem bitem = new BreakEvenItem();

                bitem.FixedCost = double.Parse(info.Provider.GetItemValue(item, info.BindingFixedCost.Path).ToString());
                bitem.VariableCost = double.Parse(info.Provider.GetItemValue(item, info.BindingVariableCost.Path).ToString());
                bitem.Units = double.Parse(info.Provider.GetItemValue(item, info.BindingUnits.Path).ToString());
                bitem.SalesRevenue = double.Parse(info.Provider.GetItemValue(item, info.BindingRevenue.Path).ToString());
                double profit = double.NaN;
                if (info.BindingMarginalProfit.HasPath())
                {
                    profit = double.Parse(info.Provider.GetItemValue(item, info.BindingMarginalProfit.Path).ToString());
                }
                if (double.IsNaN(profit) || double.IsInfinity(profit))
                {
                    bitem.MarginalProfit = bitem.SalesRevenue - bitem.VariableCost;
                }
                else
                {
                    bitem.MarginalProfit = profit;
                }
                info.OrginalItems.Add(bitem);
            }
            info.GeneratePoints();
            info.ScatterType = ScatterType.BreakEven;

            return info;
        }


    }

    [DontObfuscateAttribute]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class BreakEvenPoints
    {
        [ClientName("Points")]
        public List<List<Point>> Points { get; set; }
    }

    [DontObfuscateAttribute]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class BreakEvenItem
    {
        [ClientName("FixedCost")]
        public double FixedCost { get; set; }

        [ClientName("VariableCost")]
        public double VariableCost { get; set; }

        [ClientName("SalesRevenue")]
        public double SalesRevenue { get; set; }

        [ClientName("MarginalProfit")]
        public double MarginalProfit { get; set; }

        [ClientName("Units")]
        public double Units { get; set; }

        [ClientName("Ratio")]
        public double Ratio { get; set; }

        [ClientName("ActualProfit")]
        public double ActualProfit
        {
            get
            {
                return this.SalesRevenue - this.VariableCost - this.FixedCost;
            }
        }

        [ClientName("TotalCost")]
        public double TotalCost
        {
            get
            {
                return this.FixedCost + this.VariableCost;
            }
        }
    }



    internal class BreakEvenDataInfo : ScatterDataInfo
    {
        public BreakEvenDataInfo(DataSeriesAdapterRunContext context)
            :
            base(context)
        {
            this.ActualItems = new List<BreakEvenItem>();
            this.OrginalItems = new List<BreakEvenItem>();
            this.BreakEvenLines = new List<BreakEvenItem>();
            BindingUnits = new DataSeriesMemberPathHint() { Intent = DataSeriesIntent.DotUnits };
            BindingFixedCost = new DataSeriesMemberPathHint() { Intent = DataSeriesIntent.DotFixedCost };
            BindingVariableCost = new DataSeriesMemberPathHint() { Intent = DataSeriesIntent.DotVariableCost };
            BindingTotalCost = new DataSeriesMemberPathHint() { Intent = DataSeriesIntent.DotTotalCost };
            BindingRevenue = new DataSeriesMemberPathHint() { Intent = DataSeriesIntent.DotRevenue };
            BindingMarginalProfit = new DataSeriesMemberPathHint() { Intent = DataSeriesIntent.DotMarginalProfit };
        }

        public List<BreakEvenItem> ActualItems
        {
            get;
            set;
        }

        public List<BreakEvenItem> BreakEvenLines
        {    
            get;
            set;
        }

        public List<BreakEvenItem> OrginalItems
        {
            get;
            set;
        }

        public BreakEvenItem Min
        {
            get;
            set;
        }

        public BreakEvenItem Max
        {
            get;
            set;
        }

        public List<List<Point>> ProfitPoints
        {
            get;
            set;
        }

        public List<List<Point>> NegativeRevenuePoints
        {
            get;
            set;
        }

        public List<List<Point>> PositiveRevenuePoints
        {
            get;
            set;
        }

        #region Bindings

        public DataSeriesMemberPathHint BindingFixedCost
        {
            get;
            set;
        }

        public DataSeriesMemberPathHint BindingVariableCost
        {
            get;
            set;
        }

        public DataSeriesMemberPathHint BindingTotalCost
        {
            get;
            set;
        }

        public DataSeriesMemberPathHint BindingRevenue
        {
            get;
            set;
        }

        public DataSeriesMemberPathHint BindingMarginalProfit
        {
            get;
            set;
        }

        public DataSeriesMemberPathHint BindingUnits
        {
            get;
            set;
        }
        #endregion
       

        public void GeneratePoints()
        {
            this.BreakEvenLines.Clear();
            this.ActualItems.Clear();
            this.ActualItems.AddRange(this.OrginalItems);
            if (this.ActualItems.Count == 1)
            {
                BreakEvenItem item = new BreakEvenItem();
                item.FixedCost = this.OrginalItems[0].FixedCost;
                item.VariableCost = 0;
                item.MarginalProfit = 0;
                item.SalesRevenue = 0;
                item.Units = 0;
                this.ActualItems.Add(item);
            }
            Min = new BreakEvenItem()
            {
                MarginalProfit = double.MaxValue,
                VariableCost = double.MaxValue,
                FixedCost = double.MaxValue,
                SalesRevenue = double.MaxValue,
                Units = double.MaxValue
            };
            Max = new BreakEvenItem()
            {
                MarginalProfit = double.MinValue,
                VariableCost = double.MinValue,
                FixedCost = double.MinValue,
                SalesRevenue = double.MinValue,
                Units = double.MinValue
            };

            foreach (BreakEvenItem item in this.ActualItems)
            {
                Min.VariableCost = Math.Min(Min.VariableCost, item.VariableCost);
                Max.VariableCost = Math.Max(Max.VariableCost, item.VariableCost);
                Min.FixedCost = Math.Min(Min.FixedCost, item.FixedCost);
                Max.FixedCost = Math.Max(Max.FixedCost, item.FixedCost);
                Min.Units = Math.Min(Min.Units, item.Units);
                Max.Units = Math.Max(Max.Units, item.Units);
                Min.MarginalProfit = Math.Min(Min.MarginalProfit, item.MarginalProfit);
                Max.MarginalProfit = Math.Max(Max.MarginalProfit, item.MarginalProfit);
                Min.SalesRevenue = Math.Min(Min.SalesRevenue, item.SalesRevenue);
                Max.SalesRevenue = Math.Max(Max.SalesRevenue, item.SalesRevenue);
            }

            LineEquation lineP = new LineEquation(Min.Units, Min.MarginalProfit, Max.Units, Max.MarginalProfit);
            LineEquation lineR = new LineEquation(Min.Units, Min.SalesRevenue, Max.Units, Max.SalesRevenue);
            LineEquation lineTC = new LineEquation(Min.Units, Min.TotalCost, Max.Units, Max.TotalCost);
            LineEquation lineFC = new LineEquation(Min.Units, Min.FixedCost, Max.Units, Max.FixedCost);

            Point intersectionRTC = Compute.Intersection(lineR, lineTC);
            Point intersectionPFC = Compute.Intersection(lineP, lineFC);


            BreakEvenItem item1 = new BreakEvenItem();
            item1.FixedCost = this.ActualItems[0].FixedCost;
            item1.VariableCost = intersectionRTC.Y - item1.FixedCost;
            item1.SalesRevenue = intersectionRTC.Y;
            item1.MarginalProfit = intersectionPFC.Y;
            item1.Units = intersectionRTC.X;


            BreakEvenItem item2 = new BreakEvenItem();
            item2.SalesRevenue = intersectionRTC.Y;
            item2.Units = intersectionRTC.X;

            BreakEvenItem item7 = new BreakEvenItem();
            item7.SalesRevenue = intersectionPFC.Y;
            item7.Units = intersectionPFC.X;

            BreakEvenItem item3 = new BreakEvenItem();
            item3.SalesRevenue = intersectionRTC.Y;
            item3.Units = Min.Units;

            BreakEvenItem item4 = new BreakEvenItem();
            item4.SalesRevenue = 0;
            item4.Units = intersectionRTC.X;


            this.BreakEvenLines.Add(item3);
            this.BreakEvenLines.Add(item2);
            this.BreakEvenLines.Add(item4);

            this.ProfitPoints = new List<List<Point>>() { new List<Point>() { intersectionPFC, lineFC.End, lineP.End } };
            this.NegativeRevenuePoints = new List<List<Point>>() { new List<Point>() { intersectionRTC, lineR.Start, lineTC.Start } };
            this.PositiveRevenuePoints = new List<List<Point>>() { new List<Point>() { intersectionRTC, lineTC.End, lineR.End } };
        }

        internal override void UpdateNumericProps(List<string> propNames, string propFormat = null)
        {
            if (propNames == null || propNames.Count == 0)
                return;

            this.BindingVariableCost.Update(ShapeChartUtils.GetVariableCost(propNames), propFormat);
            this.BindingFixedCost.Update(ShapeChartUtils.GetFixedCost(propNames), propFormat);
            this.BindingTotalCost.Update(ShapeChartUtils.GetTotalCost(propNames), propFormat);
            this.BindingRevenue.Update(ShapeChartUtils.GetSalesRevenue(propNames), propFormat);
            this.BindingMarginalProfit.Update(ShapeChartUtils.GetSalesProfit(propNames), propFormat);
            this.BindingUnits.Update(ShapeChartUtils.GetSalesUnits(propNames), propFormat);
        }
    }



    internal class LineEquation
    {
        internal LineEquation(double x1, double y1, double x2, double y2)
            :
            this(new Point(x1, y1), new Point(x2, y2))
        {
        }

        internal LineEquation(Point start, Point end)
        {
            this.Start = start;
            this.End = end;

            this.M = (End.Y - Start.Y) / (End.X - Start.X);
            this.A = -M;
            this.B = 1.0;
            this.C = Start.Y - (M * Start.X);
            this.IsVertical = (Math.Abs(End.X - Start.X) < 0.00001f);
        }

        public bool IsVertical { get; private set; }
        public double M { get; private set; }
        public Point Start { get; private set; }
        public Point End { get; private set; }
        public double A { get; private set; }
        public double B { get; private set; }
        public double C { get; private set; }
    }


    internal static class Compute
    {
        internal static Point Intersection(Point line1start, Point line1end, Point line2start, Point line2end)
        {
            return Intersection(new LineEquation(line1start, line1end),
                new LineEquation(line2start, line2end));
        }

        internal static Point Intersection(LineEquation line1, LineEquation line2)
        {
            var noIntersection = new Point(double.NaN, double.NaN);

            if (line1.IsVertical && line2.IsVertical)
                return noIntersection;

            if (line1.IsVertical || line2.IsVertical)
            {
                var vertical = (line2.IsVertical ? line2 : line1);
                var other = (line2.IsVertical ? line1 : line2);
                var result = (vertical.Start.X - other.Start.X) * (other.End.Y - other.Start.Y) / (other.End.X - other.Start.X) + other.Start.Y;

                return new Point(
                    line1.IsVertical ? line1.Start.X : line2.Start.X,
                    result
                     );
            }

            var commonDivisor = line1.A * line2.B - line2.A * line1.B;

            var error = Math.Abs(commonDivisor - 0.0);
            if (error > 0.0001f)
            {
                double x = (line2.B * line1.C - line1.B * line2.C) / commonDivisor;
                double y = (line1.A * line2.C - line2.A * line1.C) / commonDivisor;
                noIntersection = new Point(x, y);
            }
            return noIntersection;
        }
    }


#endif

}

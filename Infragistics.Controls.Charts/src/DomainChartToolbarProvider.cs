/*
 * Configures a chart toolbar and runs its commands against a DomainChart, in both directions.
 * GetDesiredToolbarActions walks the action tree and sets each known checkbox from the chart's
 * current properties. OnToolCommandExecuting dispatches a command id to a handler that changes the
 * chart. OnTargetPropertyChanged reports chart property changes back through the CommandChanged
 * callback. CommandInProgress is shared between these paths, so a command's own property writes
 * are not echoed back as state changes. CopyAsImage is the one asynchronous command: it finishes
 * later through the chart's ImageCaptured event.
 */
using Infragistics.Controls.Toolbar;
using System;
using System.Linq;
using Infragistics;
using Infragistics.Controls;

#nullable enable
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Provides the major part of the ChartToolBar definition.
    /// </summary>
    [System.Runtime.CompilerServices.TSImportModuleAttribute("igniteui-core/type", "TypeRegistrar")]
    internal class DomainChartToolbarProvider : IDomainChartToolbarProvider
    {
        /// <summary>
        /// Holds the CopyAsImage command from the start of the capture until OnImageCaptured writes
        /// the image data into it and reports it completed; a single field, so it holds one pending
        /// command.
        /// </summary>
        private ToolCommand? _pendingCaptureCommand;

        /// <summary>
        /// Indicates whether a command is currently being executed.
        /// </summary>
        protected bool CommandInProgress
        {
            get;
            set;
        }

        public object? Container
        {
            get;
            set;
        }

        /// <summary>
        /// Receives state changes raised by NotifyCommandChanged; it may be left null, in which
        /// case notifications are dropped.
        /// </summary>
        public Action<ToolCommandStateChanged> CommandChanged
        {
            get;
            set;
        }

        /// <summary>
        /// Implements the <see cref="IDomainChartToolbarProvider.GetDesiredToolbarActions"/> method to
        /// provide the part of the toolbar definition provider by this type.
        /// </summary>
        public ToolActionInfo[] GetDesiredToolbarActions(DomainChart target, ToolActionInfo[] infos)
        {
            for (int i = 0; i < infos.Length; i++)
            {
                this.ConfigureActionState(target, infos[i]);
            }

            return infos;
        }

        /// <summary>
        /// Recurses depth first: child actions are configured before their parent, and the override
        /// hook runs last for every node, so a subclass sees the base state and can overwrite it.
        /// </summary>
        private void ConfigureActionState(
            DomainChart target,
            ToolActionInfo info)
        {
            if (info.Actions != null && info.Actions.Length > 0)
            {
                for (int i = 0; i < info.Actions.Length; i++)
                {
                    this.ConfigureActionState(target, info.Actions[i]);
                }
            }

            // Each named case casts to ToolActionCheckboxInfo, so an action with one of these
            // names must be a checkbox; names not listed are left unchanged here.
            switch (info.Name)
            {
                case "ShowCrosshairs":
                    ((ToolActionCheckboxInfo)info).IsChecked = target.CrosshairsDisplayMode
                        != CrosshairsDisplayMode.None;
                    break;
                case "ShowGridlines":
                    ((ToolActionCheckboxInfo)info).IsChecked = target.AutoCalloutsVisible;
                    break;
                case "ShowValueLabels":
                    ((ToolActionCheckboxInfo)info).IsChecked = target.AutoCalloutsVisible;
                    break;
                case "ShowLastValueLabel":
                    ((ToolActionCheckboxInfo)info).IsChecked = target.FinalValueAnnotationsVisible;
                    break;
                // The four value-line cases only ever set IsChecked to true, when a matching mode
                // is found in ValueLines; with no match, or a null collection, the checkbox keeps
                // whatever value it already had.
                case "MinValue":
                    if (target.ValueLines != null)
                    {
                        for (int i = 0; i < target.ValueLines.Count; i++)
                        {
                            if (target.ValueLines[i] == ValueLayerValueMode.GlobalMinimum)
                            {
                                ((ToolActionCheckboxInfo)info).IsChecked = true;
                                break;
                            }
                        }
                    }

                    break;
                case "MaxValue":
                    if (target.ValueLines != null)
                    {
                        for (int i = 0; i < target.ValueLines.Count; i++)
                        {
                            if (target.ValueLines[i] == ValueLayerValueMode.GlobalMaximum)
                            {
                                ((ToolActionCheckboxInfo)info).IsChecked = true;
                                break;
                            }
                        }
                    }

                    break;
                case "Average":
                    if (target.ValueLines != null)
                    {
                        for (int i = 0; i < target.ValueLines.Count; i++)
                        {
                            if (target.ValueLines[i] == ValueLayerValueMode.GlobalAverage)
                            {
                                ((ToolActionCheckboxInfo)info).IsChecked = true;
                                break;
                            }
                        }
                    }

                    break;
                // SeriesAvg matches the per-series Average mode, not GlobalAverage, which belongs
                // to the "Average" action above.
                case "SeriesAvg":
                    if (target.ValueLines != null)
                    {
                        for (int i = 0; i < target.ValueLines.Count; i++)
                        {
                            if (target.ValueLines[i] == ValueLayerValueMode.Average)
                            {
                                ((ToolActionCheckboxInfo)info).IsChecked = true;
                                break;
                            }
                        }
                    }

                    break;
            }

            this.ConfigureActionStateOverride(target, info);
        }

        /// <summary>
        /// Hook for subclasses to configure extra actions; it is called once per action node, after
        /// the base switch.
        /// </summary>
        protected virtual void ConfigureActionStateOverride(
            DomainChart target,
            ToolActionInfo info)
        {
        }

        /// <summary>
        /// Implements the <see cref="IDomainChartToolbarProvider.OnToolCommandExecuting"/> method to
        /// handle commands that are off the default commands provided by the featurechart - like the 
        /// zoom commands.
        /// </summary>
        public ToolCommandExecutionState OnToolCommandExecuting(
            DomainChart target,
            ToolCommand command)
        {
            // Set before dispatch so that property-changed callbacks raised synchronously by the
            // handler are suppressed in OnTargetPropertyChanged.
            this.CommandInProgress = true;
            // Starts at the enum's zero value and is changed only for CopyAsImage; command ids not
            // listed fall through and return it unchanged.
            ToolCommandExecutionState state = 0;
            string commandId = command.CommandId;

            switch (commandId)
            {
                case "ZoomReset":
                    this.OnZoomResetCommand(target, command);
                    break;
                case "ZoomIn":
                    this.OnZoomInCommand(target, command);
                    break;
                case "ZoomOut":
                    this.OnZoomOutCommand(target, command);
                    break;
                case "ShowCrosshairs":
                    this.OnCrosshairsCommand(target, command);
                    break;
                case "ShowGridlines":
                    this.OnGridCommand(target, command);
                    break;
                case "MaxValue":
                    this.OnMaxValueCommand(target, command);
                    break;
                case "MinValue":
                    this.OnMinValueCommand(target, command);
                    break;
                case "Average":
                    this.OnAvgValueCommand(target, command);
                    break;
                case "Exponential":
                    this.OnExponentialCommand(target, command);
                    break;
                case "Linear":
                    this.OnLinearCommand(target, command);
                    break;
                case "Logarithmic":
                    this.OnLogarithmicCommand(target, command);
                    break;
                case "NoTrends":
                    this.OnNoTrendsCommand(target, command);
                    break;
                case "SeriesAvg":
                    this.OnSeriesAvgCommand(target, command);
                    break;
                case "ShowValueLabels":
                    this.OnShowValueLabels(target, command);
                    break;
                case "ShowLastValueLabel":
                    this.OnShowLastValueLabel(target, command);
                    break;
                case "CopyAsImage":
                    this.OnCopyAsImage(target, command);
                    // CopyAsImage finishes later in OnImageCaptured, so the caller is told the
                    // command is asynchronous rather than done.
                    state = ToolCommandExecutionState.Async;
                    break;
            }

            // Cleared once the handler returns; for CopyAsImage this happens before the capture
            // completes, so later property changes are no longer suppressed.
            this.CommandInProgress = false;
            return state;
        }

        /// <summary>
        /// Implements the <see cref="IDomainChartToolbarProvider.OnTargetPropertyChanged"/> method to
        /// synch the state of actions backed by default chart properties.
        /// </summary>
        public void OnTargetPropertyChanged(
            DomainChart target,
            string propertyName,
            object oldValue,
            object newValue)
        {
            if (this.CommandInProgress)
            {
                // don't synch the state of the buttons being used now.
                return;
            }

            // Only three chart properties are mapped to toolbar state here; any other name goes
            // straight to the override hook.
            switch (propertyName)
            {
                case "CrosshairsDisplayMode":
                    // Any mode other than None counts as crosshairs shown, matching the check used
                    // in ConfigureActionState.
                    if (target.CrosshairsDisplayMode == CrosshairsDisplayMode.None)
                    {
                        this.NotifyCommandChanged(
                            "ShowCrosshairs",
                            ToolCommandStateType.IsChecked,
                            false);
                    }
                    else
                    {
                        this.NotifyCommandChanged(
                            "ShowCrosshairs",
                            ToolCommandStateType.IsChecked,
                            true);
                    }

                    break;
                case "AutoCalloutsVisible":
                    this.NotifyCommandChanged(
                        "ShowValueLabels",
                        ToolCommandStateType.IsChecked,
                        target.AutoCalloutsVisible);
                    break;
                case "FinalValueAnnotationsVisible":
                    this.NotifyCommandChanged(
                        "ShowLastValueLabel",
                        ToolCommandStateType.IsChecked,
                        target.FinalValueAnnotationsVisible);
                    break;
            }

            this.OnTargetPropertyChangedOverride(target, propertyName, oldValue, newValue);
        }

        /// <summary>
        /// Lets subclasses sync the state of further commands; it runs after the base mapping, even
        /// for property names the base ignores.
        /// </summary>
        protected virtual void OnTargetPropertyChangedOverride(DomainChart target, string propertyName, object oldValue, object newValue)
        {
        }

        /// <summary>
        /// Wraps the command id, the kind of state and its new value in one ToolCommandStateChanged
        /// and passes it to CommandChanged.
        /// </summary>
        protected void NotifyCommandChanged(
            string commandId,
            ToolCommandStateType stateType,
            object state)
        {
            if (this.CommandChanged != null)
            {
                this.CommandChanged(
                    new ToolCommandStateChanged()
                    {
                        CommandId = commandId,
                        StateType = stateType,
                        State = state
                    });
            }
        }

        /// <summary>
        /// Returns the command's IsChecked argument when its id matches desiredCommand; a different
        /// id, or no argument named IsChecked, gives false. The first IsChecked argument found
        /// wins.
        /// </summary>
        protected bool IsCommandEnabled(ToolCommand command, string desiredCommand)
        {
            if (command.CommandId == desiredCommand)
            {
                foreach (ToolCommandArgument arg in command.ArgumentsList!)
                {
                    if (arg.ArgumentName == "IsChecked")
                    {
                        // The argument value is cast directly to bool, so an IsChecked argument
                        // must hold a boolean.
                        return (bool)arg.Value;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Checking turns on automatic crosshairs together with their annotation; unchecking only
        /// sets the mode to None and leaves the annotation flag as it was.
        /// </summary>
        private void OnCrosshairsCommand(
           DomainChart target,
           ToolCommand command)
        {
            if (this.IsCommandEnabled(command, "ShowCrosshairs"))
            {
                target.CrosshairsDisplayMode = CrosshairsDisplayMode.Auto;
                target.CrosshairsAnnotationEnabled = true;
            }
            else
            {
                target.CrosshairsDisplayMode = CrosshairsDisplayMode.None;
            }
        }

        /// <summary>
        /// No behaviour in the base class; a subclass must override this for the ShowGridlines
        /// command to change the chart.
        /// </summary>
        protected virtual void OnGridCommand(
            DomainChart target,
            ToolCommand command)
        {
        }

        /// <summary>
        /// Each trend handler writes the single TrendLineType property, so turning one fit on
        /// replaces any other fit, and turning any one off clears the trend entirely.
        /// </summary>
        private void OnExponentialCommand(
           DomainChart target,
           ToolCommand command)
        {
            if (this.IsCommandEnabled(command, "Exponential"))
            {
                target.TrendLineType = TrendLineType.ExponentialFit;
            }
            else
            {
                target.TrendLineType = TrendLineType.None;
            }
        }

        private void OnLinearCommand(
          DomainChart target,
          ToolCommand command)
        {
            if (this.IsCommandEnabled(command, "Linear"))
            {
                target.TrendLineType = TrendLineType.LinearFit;
            }
            else
            {
                target.TrendLineType = TrendLineType.None;
            }
        }

        private void OnLogarithmicCommand(
          DomainChart target,
          ToolCommand command)
        {
            if (this.IsCommandEnabled(command, "Logarithmic"))
            {
                target.TrendLineType = TrendLineType.LogarithmicFit;
            }
            else
            {
                target.TrendLineType = TrendLineType.None;
            }
        }

        /// <summary>
        /// Acts only when checked; an unchecked NoTrends leaves the current trend type alone.
        /// </summary>
        private void OnNoTrendsCommand(
          DomainChart target,
          ToolCommand command)
        {
            if (this.IsCommandEnabled(command, "NoTrends"))
            {
                target.TrendLineType = TrendLineType.None;
            }
        }

        /// <summary>
        /// ValueLines and ValueLinesBrushes are kept in step for every global mode: each added mode
        /// gets one brush appended, so brush k belongs to the k-th non-Average line.
        /// </summary>
        private void OnMaxValueCommand(
          DomainChart target,
          ToolCommand command)
        {
            if (this.IsCommandEnabled(command, "MaxValue"))
            {
                if (target.ValueLines == null)
                {
                    target.ValueLines = new ValueModeCollection();
                }
                if(target.ValueLinesBrushes == null)
                {
                    target.ValueLinesBrushes = new BrushCollection();
                }
                target.ValueLines.Add(ValueLayerValueMode.GlobalMaximum);
                target.ValueLinesBrushes.Add(BrushUtil.FromArgb(255, 99, 208, 0));
            }
            else
            {
                // Removes every GlobalMaximum entry together with its brush; i is decremented
                // after RemoveAt because the next entry shifts into slot i and must still be
                // checked.
                for (int i = 0; i < target.ValueLines!.Count; i++)
                {
                    ValueLayerValueMode mode = target.ValueLines[i];

                    if (mode == ValueLayerValueMode.GlobalMaximum)
                    {
                        // Brush positions differ from line positions because Average lines carry
                        // no brush; see GetBrushIndex.
                        int brushIndex = GetBrushIndex(target.ValueLines, i);
                        target.ValueLines.RemoveAt(i);
                        target.ValueLinesBrushes!.RemoveAt(brushIndex);
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// Same add and remove scheme as OnMaxValueCommand, applied to GlobalMinimum with its own
        /// brush.
        /// </summary>
        private void OnMinValueCommand(
         DomainChart target,
         ToolCommand command)
        {
            if (this.IsCommandEnabled(command, "MinValue"))
            {
                if (target.ValueLines == null)
                {
                    target.ValueLines = new ValueModeCollection();
                }
                if (target.ValueLinesBrushes == null)
                {
                    target.ValueLinesBrushes = new BrushCollection();
                }
                target.ValueLines.Add(ValueLayerValueMode.GlobalMinimum);
                target.ValueLinesBrushes.Add(BrushUtil.FromArgb(255, 246, 93, 80));
            }
            else
            {
                for (int i = 0; i < target.ValueLines!.Count; i++)
                {
                    ValueLayerValueMode mode = target.ValueLines[i];

                    if (mode == ValueLayerValueMode.GlobalMinimum)
                    {
                        int brushIndex = GetBrushIndex(target.ValueLines, i);
                        target.ValueLines.RemoveAt(i);
                        target.ValueLinesBrushes!.RemoveAt(brushIndex);
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// Same add and remove scheme as OnMaxValueCommand, applied to GlobalAverage with its own
        /// brush.
        /// </summary>
        private void OnAvgValueCommand(
         DomainChart target,
         ToolCommand command)
        {
            if (this.IsCommandEnabled(command, "Average"))
            {
                if (target.ValueLines == null)
                {
                    target.ValueLines = new ValueModeCollection();
                }

                if(target.ValueLinesBrushes == null)
                {
                    target.ValueLinesBrushes = new BrushCollection();
                }

                target.ValueLines.Add(ValueLayerValueMode.GlobalAverage);
                target.ValueLinesBrushes.Add(BrushUtil.FromArgb(255, 248, 173, 118));
            }
            else
            {
                for (int i = 0; i < target.ValueLines!.Count; i++)
                {
                    ValueLayerValueMode mode = target.ValueLines[i];

                    if (mode == ValueLayerValueMode.GlobalAverage)
                    {
                        int brushIndex = GetBrushIndex(target.ValueLines, i);
                        target.ValueLines.RemoveAt(i);
                        target.ValueLinesBrushes!.RemoveAt(brushIndex);
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the global modes, the per-series Average line adds no brush and removes none,
        /// which is why GetBrushIndex skips Average entries.
        /// </summary>
        private void OnSeriesAvgCommand(
           DomainChart target,
           ToolCommand command)
        {
            if (this.IsCommandEnabled(command, "SeriesAvg"))
            {
                if (target.ValueLines == null)
                {
                    target.ValueLines = new ValueModeCollection();
                }

                target.ValueLines.Add(ValueLayerValueMode.Average);
            }
            else
            {
                for (int i = 0; i < target.ValueLines!.Count; i++)
                {
                    ValueLayerValueMode mode = target.ValueLines[i];

                    if (mode == ValueLayerValueMode.Average)
                    {
                        target.ValueLines.RemoveAt(i);
                        i--;
                    }
                }
            }
        }

        private void OnShowValueLabels(
            DomainChart target,
            ToolCommand command)
        {
            if (this.IsCommandEnabled(command, "ShowValueLabels"))
            {
                target.AutoCalloutsVisible = true;
            }
            else
            {
                target.AutoCalloutsVisible = false;
            }
        }

        /// <summary>
        /// Turning the final value labels on also turns on axis annotation collision avoidance;
        /// turning them off leaves that setting as it is.
        /// </summary>
        private void OnShowLastValueLabel(
           DomainChart target,
           ToolCommand command)
        {
            if (this.IsCommandEnabled(command, "ShowLastValueLabel"))
            {
                target.FinalValueAnnotationsVisible = true;
                target.ShouldAvoidAxisAnnotationCollisions = true;
            }
            else
            {
                target.FinalValueAnnotationsVisible = false;
            }
        }

        /// <summary>
        /// The handler is attached before CaptureImage is called, so a capture that completes
        /// during the call is still received. The image is requested as PNG and added to the
        /// clipboard.
        /// </summary>
        private void OnCopyAsImage(
            DomainChart target,
            ToolCommand command)
        {
            this._pendingCaptureCommand = command;
            CaptureImageSettings settings = new CaptureImageSettings();
            settings.AddToClipboard = true;
            settings.Format = CaptureImageFormat.Png;
            target.DataChart.ImageCaptured += this.OnImageCaptured;
            target.DataChart.CaptureImage(settings);
        }

        /// <summary>
        /// Writes the Base64 image into the first argument of the pending command, detaches itself
        /// so that later captures do not reach it, and reports the finished command through the
        /// sender's CommandCompleted callback when one is set.
        /// </summary>
        private void OnImageCaptured(object sender, ImageCapturedEventArgs args)
        {
            this._pendingCaptureCommand!.ArgumentsList![0].Value = args.Base64Data;
            // The sender is cast to SeriesViewer; this handler is attached only to
            // target.DataChart in OnCopyAsImage.
            SeriesViewer seriesViewer = (SeriesViewer)sender;
            seriesViewer.ImageCaptured -= this.OnImageCaptured;

            if (seriesViewer.CommandCompleted != null)
            {
                seriesViewer.CommandCompleted(this._pendingCaptureCommand!);
            }
        }

        /// <summary>
        /// Zoom in and zoom out both pass the same fixed 0.05 to the chart.
        /// </summary>
        private void OnZoomInCommand(DomainChart target, ToolCommand command)
        {
            target.ZoomIn(0.05);
        }

        private void OnZoomOutCommand(DomainChart target, ToolCommand command)
        {
            target.ZoomOut(0.05);
        }

        private void OnZoomResetCommand(DomainChart target, ToolCommand command)
        {
            target.ResetZoom();
        }

        /// <summary>
        /// Converts a position in ValueLines into the matching position in ValueLinesBrushes by
        /// counting the entries before it that have a brush, which are all the non-Average ones.
        /// Example: lines [GlobalMaximum, Average, GlobalMinimum] and index 2: j=0 counts, j=1 is
        /// Average and is skipped, so the result is 1, the GlobalMinimum brush in [maxBrush,
        /// minBrush].
        /// </summary>
        private static int GetBrushIndex(ValueModeCollection lines, int index)
        {
            int brushIndex = 0;
            for (int j = 0; j < index; j++)
            {
                if (lines[j] != ValueLayerValueMode.Average)
                {
                    brushIndex++;
                }
            }

            return brushIndex;
        }
    }
}

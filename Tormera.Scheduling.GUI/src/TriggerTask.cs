/*
 * Runs one scheduled job in a dialog. On first activation, or when Start is clicked,
 * StartTaskProcessing disables the buttons and runs Go on a worker thread. Go clears the list,
 * subscribes to the job's progress events if it offers them, and calls Execute with a context
 * built around this form. Log lines and progress reach the controls through AddToLog and
 * UpdateProgressBar, which move themselves onto the UI thread with Invoke. A continuation
 * re-enables the buttons and hides the bar when the run ends, unless the form was disposed, which
 * the _disposed flag records; Abort and closing both call RequestAbort.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Core.ExceptionHandling;
using Tormera.Scheduling.Interfaces;

namespace Tormera.Scheduling.GUI
{
    /// <summary>
    /// Used at the GUI level to trigger an action for a task.
    /// </summary>
    public class TriggerTask : System.Windows.Forms.Form
    {
        private readonly IScheduledTask _task;
        /// <summary>
        /// Set on the first Activated event so the job starts on its own only once, not every time
        /// the dialog regains focus.
        /// </summary>
        private bool _alreadyTriggered;
        /// <summary>
        /// Set from the Disposed event and read by the completion code, which runs on a worker
        /// thread after the user may have closed the dialog; when it is true, the controls are not
        /// touched.
        /// </summary>
        private bool _disposed;
        /// <summary>
        /// Created once per dialog and passed to every Execute call, so a restart reuses the same
        /// context.
        /// </summary>
        private readonly InteractiveScheduledTaskContext _context;
        private ListBox _lstStatus;
        private Button _btnClose;
        private Button _btnStart;
        private Button _btnAbort;
        private ProgressBar progressBar;
        private readonly ILog _logger = LogManager.GetLogger(typeof(TriggerTask));
        private IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="TriggerTask"/> form.
        /// </summary>
        /// <param name="theTask">The task to run.</param>
        public TriggerTask(IScheduledTask theTask)
        {
            this.InitializeComponent();
            // Set the task that we are working on.
            this._task = theTask;

            this._context = new InteractiveScheduledTaskContext(this);

            this.Disposed += (s, a) => { _disposed = true; };
        }

        /// <summary>
        /// The method used to do all the dirty work.
        /// </summary>
        private async Task Go()
        {
            // The whole job runs on the thread pool so the message loop stays free, which is why
            // every UI update below goes through the Invoke-based helpers.
            await Task.Run(() =>
            {
                // Clear out the local log.
                this.ClearLocalLog();
                this.AddToLog(DateTime.Now,
                    string.Format(CultureInfo.CurrentCulture, "Manually triggering task : {0}",
                        this._task.DisplayName));

                // Progress reporting is optional; a job that doesn't implement IProgressProvider
                // leaves the bar hidden.
                var progressProvider = this._task as IProgressProvider;
                if (progressProvider != null)
                {
                    progressProvider.OnProgressUpdate += UpdateProgressBar;
                }

                try
                {
                    this._task.Execute(_context);
                }
                catch (TaskFailedException)
                {
                    // catch and rethrow this baby
                    // so it is not picked up as an error and submitted/swallowed in the log
                    // since we want to log it well to the UI (further below)
                    throw;
                }
                catch (Exception ex)
                {
                    // Save the current exception, since it is most important.
                    this._logger.Error("Scheduled task task failed and didn't trigger a TaskFailed exception.", ex);
                    string id = SubmitToFogbugz.SilentlySubmitException(ex);
                    // The id returned by the silent submission goes into the message so the user
                    // can see it, and the original exception is kept as the inner exception.
                    string errorMessage = string.Format(CultureInfo.CurrentCulture, 
                        "An unexpected problem was encountered. {0}",
                        id);

                    // Wrapping the exception means every failure leaves Go as a
                    // TaskFailedException, the same type that is rethrown untouched above.
                    throw new TaskFailedException(errorMessage, ex);
                }
                finally
                {
                    if (progressProvider != null)
                    {
                        // Unsubscribing stops later progress events from the job reaching this
                        // form, including after it is closed; the next call then resets the bar
                        // with empty arguments.
                        progressProvider.OnProgressUpdate -= UpdateProgressBar;
                    }

                    UpdateProgressBar(this, ProgressEventArgs.Empty);
                }
            });
        }

        /// <summary>
        /// Handles both the Start button and the automatic first run. It returns as soon as the
        /// work is queued, and the continuation restores the bar and the buttons whether Go
        /// finished or threw.
        /// </summary>
        private void StartTaskProcessing(object sender, EventArgs e)
        {
            this.DisableButtons();

            try
            {
                Task
                    .Run(async () =>
                    {
                        await this.Go();

                        // Logged only when Go returns normally; a thrown exception skips this
                        // line.
                        this.AddToLog(DateTime.Now, "Task complete");
                    })
                    //so that exceptions being thrown in the task are accounted for
                    .ContinueWith(_ =>
                    {
                        //the task's exception can remain unobserved
                        //more info http://blogs.msdn.com/b/pfxteam/archive/2010/11/21/10094564.aspx

                        if (!_disposed) //form was closed
                        {
                            // A failure of the task arrives here, not in the catch blocks below,
                            // which see only what is thrown while the work is queued.
                            if (_.Exception?.GetBaseException() is TaskFailedException failed)
                            {
                                this._logger.Debug("Received TaskFailedException.", failed);
                                this.AddToLog(DateTime.Now, string.Format(CultureInfo.CurrentCulture, "Task failed - {0}", failed.Message));
                            }

                            this.UpdateProgressBar(this, ProgressEventArgs.Empty);
                             this.EnableButtons();
                        }
                    });
            }
            catch (TaskFailedException ex)
            {
                this._logger.Debug("Received TaskFailedException.", ex);
                this.AddToLog(DateTime.Now,
                    string.Format(CultureInfo.CurrentCulture, "Task failed - {0}", ex.Message));

                if (!_disposed) //form was closed
                {
                    this.UpdateProgressBar(this, ProgressEventArgs.Empty);
                    this.EnableButtons();
                }
            }
            catch (Exception ex)
            {
                this._logger.Error("Task failed to start, and didn't trigger a TaskFailed exception.", ex);
                string id = SubmitToFogbugz.SilentlySubmitException(ex);
                this.AddToLog(DateTime.Now, "The task failed to start properly.");
                this.AddToLog(DateTime.Now, id);

                if (!_disposed) //form was closed
                {
                    this.UpdateProgressBar(this, ProgressEventArgs.Empty);
                    this.EnableButtons();
                }
            }
        }

        /// <summary>
        /// During a run only Abort stays usable, so the job can't be started twice or the dialog
        /// closed with the button.
        /// </summary>
        private void DisableButtons()
        {
            Cursor.Current = Cursors.WaitCursor;
            this._btnAbort.Enabled = true;
            this._btnStart.Enabled = false;
            this._btnClose.Enabled = false;
        }

        private void CloseRequested(object sender, EventArgs e)
        {
            this.Close();
        }

        private delegate void AddToLogDelegate(DateTime when, String status);

        /// <summary>
        /// Add an unformatted string to the log
        /// </summary>
        /// <param name="when">The time of the event.</param>
        /// <param name="status">A preformatted string with the information.</param>
        internal void AddToLog(DateTime when, String status)
        {
            // Called from the worker thread, so it calls itself again on the list's UI thread
            // through Invoke, which blocks until the line is added.
            if (this._lstStatus.InvokeRequired)
                this._lstStatus.Invoke(
                    new AddToLogDelegate(AddToLog), new object[] { when, status });
            else
            {
                this._logger.Debug(status);

                // For example, a time of 14:05:09 with status "Task complete" gives "14:05:09 -
                // Task complete".
                string logString =
                    String.Format(CultureInfo.CurrentCulture,
                        "{0:HH:mm:ss} - {1}",
                        when,
                        status);
                this._lstStatus.Items.Add(logString);
                // Ensure that the added item is the one that is visible.
                if (this._lstStatus.Items.Count > 0)
                {
                    // Selecting the last item scrolls the list so that the newest line is visible.
                    this._lstStatus.SelectedIndex = this._lstStatus.Items.Count - 1;
                }
            }
        }

        /// <summary>
        /// Clears the local log.
        /// </summary>
        private void ClearLocalLog()
        {
            // Same marshalling pattern as AddToLog. Refresh repaints at once, so the cleared list
            // shows before the job starts writing to it.
            if (this._lstStatus.InvokeRequired)
                this._lstStatus.Invoke(
                    new MethodInvoker(ClearLocalLog), null);
            else
            {
                this._lstStatus.Items.Clear();
                this.Refresh();
            }
        }

        private void FormActivated(object sender, EventArgs e)
        {
            if (!this._alreadyTriggered)
            {
                this._alreadyTriggered = true;
                this.StartTaskProcessing(sender, e);
            }
        }

        private void AbortRequested(object sender, EventArgs e)
        {
            this.AbortTaskIfRunning();
        }

        /// <summary>
        /// Enable all buttons.
        /// </summary>
        private void EnableButtons()
        {
            Cursor.Current = Cursors.Default;
            
            _btnStart.SafeButtonEnable(true);
            _btnClose.SafeButtonEnable(true);
            _btnAbort.SafeButtonEnable(false);
        }

        private void UpdateProgressBar(object sender, ProgressEventArgs args)
        {
            // Progress events arrive on the job's thread, so the call is repeated on the UI thread
            // with the same sender and arguments.
            if (progressBar.InvokeRequired)
            {
                progressBar.Invoke(new EventHandler<ProgressEventArgs>(UpdateProgressBar), sender, args);
            }
            else
            {
                // prepare variables so we know what the progress is, and the process we are reporting on
                string progressText = args.ProcessName;
                int numberOfSteps = args.StepsInProcess;
                int numberComplete = args.StepsCompleted;

                // Zero steps and no process name hide the bar; this is how the resets after a run
                // clear it.
                bool nothingToTrack = (numberOfSteps == 0 && string.IsNullOrEmpty(progressText));

                progressBar.Visible = !nothingToTrack;
                if (!nothingToTrack)
                {
                    // Maximum is set before Value because ProgressBar rejects a Value outside 0 to
                    // Maximum; with 10 steps and 4 complete, the bar is 40% full.
                    progressBar.Maximum = numberOfSteps;
                    progressBar.Value = numberComplete;

                    // The process name is drawn centered over the bar; at the bar's design width
                    // of 340 pixels, a text 100 pixels wide starts at x = 120.
                    using (Graphics gp = progressBar.CreateGraphics())
                    {
                        //Set the display font
                        Font fnt = SystemFonts.DefaultFont;
                        //Measure our text size
                        SizeF szText = gp.MeasureString(progressText, SystemFonts.DefaultFont);
                        // center the text on the x/y axis (keep in mind: Top left is 0/0, bottom right is Width/Height)
                        PointF point =
                            new PointF((progressBar.Width - szText.Width)/2.0F, (progressBar.Height - szText.Height)/2.0F);

                        //Draw the text
                        gp.DrawString(progressText, fnt, Brushes.Black, point);
                    }
                }
            }
        }

        private void FormCloseRequested(object sender, FormClosingEventArgs e)
        {
            // Closing is never cancelled here; the job is only asked to stop, and the _disposed
            // checks allow for it finishing after the dialog is gone.
            this.AbortTaskIfRunning();
        }

        /// <summary>
        /// If the <see cref="_task"/> is not <c>null</c>, this will abort that task.
        /// </summary>
        private void AbortTaskIfRunning()
        {
            if (this._task != null)
            {
                this._btnAbort.SafeButtonEnable(false);
                this.AddToLog(DateTime.Now, "Abort requested. (Task will abort at the next safe place.)");
                // RequestAbort is called even when no run is active, for example when the dialog
                // closes after a finished run.
                this._task.RequestAbort();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// In the layout, Start shares the handler of the automatic first run and Abort starts
        /// disabled, while Activated and FormClosing drive the auto-start and the abort on close.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TriggerTask));
            this._lstStatus = new ListBox();
            this._btnClose = new Button();
            this._btnStart = new Button();
            this._btnAbort = new Button();
            this.progressBar = new ProgressBar();
            this.SuspendLayout();
            // 
            // _lstStatus
            // 
            this._lstStatus.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this._lstStatus.HorizontalScrollbar = true;
            this._lstStatus.Location = new Point(5, 8);
            this._lstStatus.Name = "_lstStatus";
            this._lstStatus.Size = new Size(627, 264);
            this._lstStatus.TabIndex = 0;
            // 
            // _btnClose
            // 
            this._btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this._btnClose.FlatStyle = FlatStyle.System;
            this._btnClose.Location = new Point(544, 279);
            this._btnClose.Name = "_btnClose";
            this._btnClose.Size = new Size(88, 24);
            this._btnClose.TabIndex = 2;
            this._btnClose.Text = "&Close";
            this._btnClose.Click += new EventHandler(this.CloseRequested);
            // 
            // _btnStart
            // 
            this._btnStart.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this._btnStart.FlatStyle = FlatStyle.System;
            this._btnStart.Location = new Point(5, 279);
            this._btnStart.Name = "_btnStart";
            this._btnStart.Size = new Size(88, 24);
            this._btnStart.TabIndex = 1;
            this._btnStart.Text = "&Start";
            this._btnStart.Click += new EventHandler(this.StartTaskProcessing);
            // 
            // _btnAbort
            // 
            this._btnAbort.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this._btnAbort.Enabled = false;
            this._btnAbort.FlatStyle = FlatStyle.System;
            this._btnAbort.Location = new Point(104, 279);
            this._btnAbort.Name = "_btnAbort";
            this._btnAbort.Size = new Size(88, 24);
            this._btnAbort.TabIndex = 3;
            this._btnAbort.Text = "&Abort";
            this._btnAbort.Click += new EventHandler(this.AbortRequested);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.progressBar.ForeColor = Color.LawnGreen;
            this.progressBar.Location = new Point(198, 279);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(340, 23);
            this.progressBar.Style = ProgressBarStyle.Continuous;
            this.progressBar.TabIndex = 4;
            // 
            // TriggerTask
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(637, 305);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this._btnAbort);
            this.Controls.Add(this._btnStart);
            this.Controls.Add(this._btnClose);
            this.Controls.Add(this._lstStatus);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new Size(448, 264);
            this.Name = "TriggerTask";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Run Task Now";
            this.Activated += new EventHandler(this.FormActivated);
            this.FormClosing += new FormClosingEventHandler(this.FormCloseRequested);
            this.ResumeLayout(false);
        }

    }
}

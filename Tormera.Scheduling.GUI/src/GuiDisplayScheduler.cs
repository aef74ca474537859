/*
 * Adds a scheduled-tasks area to the host's navigation and edits one task at a time in a reusable
 * settings wrapper control. Navigating to the scheduler location shows the all-tasks view, and a
 * location with a numeric second element loads that task through UpdateTaskGui. UpdateTaskGui
 * moves the change subscription from the previous task's settings to the new task's settings. Each
 * edit compares the settings' string form with a snapshot taken when the task was shown, and the
 * result drives a shared condition that enables Apply and Revert. Apply validates the settings,
 * copies them into the task, stores it and retakes the snapshot.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using log4net;
using log4net.Core;

using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Conditions;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Licensing;
using Tormera.Common.Registration;
using Tormera.Scheduling.Data;
using Tormera.Scheduling.GUI.Properties;
using Tormera.Scheduling.Interfaces;
using StructureMap;
using EventArgs = Tormera.Common.EventArgs<Tormera.Scheduling.Interfaces.IScheduledTask>;

namespace Tormera.Scheduling.GUI
{
    /// <summary>
    /// When the licence check in PerformSpecificRegistration fails, nothing is registered, so
    /// _tasks, _allTasksView and _allTasksTool stay null. AfterRestoreCompleted and NavigatedTo
    /// check for that.
    /// </summary>
    public class GuiDisplayScheduler :
        GuiAddInObserverBase, IStatusProvider, IDisposable
    {
        /// <summary>
        /// Passes on status updates from the all-tasks view, keeping the original sender.
        /// </summary>
        public event EventHandler<StatusEventArgs> OnStatusUpdate;

        private readonly ILog _logger = LogManager.GetLogger(typeof(GuiDisplayScheduler));
        private readonly ILicenseManager _licenseManager;
        private SettingsWrapperControl _settingsWrapper;
        private IScheduledTaskData _tasks;
        /// <summary>
        /// String form of the current task's settings, taken when the task is shown and after each
        /// successful apply. Revert parses it back into settings, and while it is null every check
        /// reports the settings as changed.
        /// </summary>
        private string _initialSettings;
        private IScheduledTask _currentTask;
        /// <summary>
        /// Together with _newTaskName, holds a pending rename. HandleChangeNotification sets both
        /// when Description changes, and UpdateToolCaptionIfRequired uses them on the next apply.
        /// </summary>
        private object _oldTaskTag;
        private string _newTaskName;
        /// <summary>
        /// Shared condition whose value means the settings differ from the snapshot. Its
        /// ValueChanged event drives the Apply and Revert buttons.
        /// </summary>
        private readonly ICondition _settingsChanged;
        private ToolDetails _allTasksTool;
        private IAllTasksView _allTasksView;
        private readonly IContainer _container;
        private readonly IArchiveNotification _notification;

        public GuiDisplayScheduler(
            ICondition changed,
            IContainer container,
            IArchiveNotification archiveNotification,
            ILicenseManager licenseManager)
        {
            SetName(Resources.ScheduledTasksAddInDisplayName);
            SetVersionFromObject(this);
            LoadOrder = 6;
            _licenseManager = licenseManager;
            _container = container;
            _settingsChanged = changed;
            // UpdateButtonEnable writes to _settingsWrapper, and ShowControlForTask creates that
            // wrapper before it first sets this condition.
            _settingsChanged.ValueChanged += UpdateButtonEnable;
            _notification = archiveNotification;
            if (_notification != null)
            {
                _notification.AfterRestore += AfterRestoreCompleted;
            }
        }

        private void UpdateButtonEnable(object sender, System.EventArgs e)
        {
            _settingsWrapper.ApplyAndRevertEnabled = _settingsChanged.Value;
        }

        /// <summary>
        /// Reloads the cached task data and resets the list view so they show the restored
        /// database. Each call is skipped if registration never created that object.
        /// </summary>
        private void AfterRestoreCompleted(object sender, System.EventArgs e)
        {
            _tasks?.RefreshAllData();
            _allTasksView?.Reset();
        }

        private void HandleChangeNotification(object sender, SettingChangeEventArgs e)
        {
            using (ThreadContext.Stacks["NDC"].Push("GuiDisplayScheduler.HandleChangeNotification"))
            {
                if (e != null)
                {
                    _logger.DebugFormat(
                        "Saw update from {0}. Setting {1} changed from {2}",
                        sender.GetType().FullName,
                        e.Name,
                        e.PreviousValue);

                    // Only a Description change counts as a rename. The current task's id is kept
                    // as the tag of its tool, and the new text is read by reflection from the
                    // sender's property of the same name.
                    if (e.Name == "Description")
                    {
                        _oldTaskTag = _currentTask.UniqueId;
                        _newTaskName = sender.GetType().GetProperty(e.Name)?.GetValue(sender, null).ToString();
                    }
                }

                // Every notification, not only Description, recomputes the flag from the whole
                // settings string.
                UpdateSettingsChangedFlag();
            }
        }

        /// <summary>
        /// Returns true whenever a rename was pending, even if no tool has that tag. Tools is keyed
        /// by name, so the tool is removed from Tools and Manager, renamed and added back.
        /// _oldTaskTag is cleared only when the tool is found, while the pending name is always
        /// cleared.
        /// </summary>
        private bool UpdateToolCaptionIfRequired()
        {
            var changedName = false;

            if (_oldTaskTag != null)
            {
                changedName = true;
                var tool = Tools.GetDetailsUsingTag(_oldTaskTag);
                if (tool != null)
                {
                    Tools.Remove(tool.Name);
                    _oldTaskTag = null;
                    Manager.RemoveTool(tool);
                    tool.Name = _newTaskName;
                    Tools.Add(_newTaskName, tool);
                    Manager.AddTool(tool);
                }

                _newTaskName = string.Empty;
            }

            return changedName;
        }

        /// <summary>
        /// Compares the strings ordinally, so a value that is edited and then changed back matches
        /// the snapshot again, which clears the flag and disables Apply and Revert.
        /// </summary>
        private void UpdateSettingsChangedFlag()
        {
            var currentSettings = _currentTask.Settings.ToString();
            if (_initialSettings != null)
            {
                _settingsChanged.Value = !string.Equals(
                    _initialSettings,
                    currentSettings,
                    StringComparison.Ordinal);
            }
            else
            {
                _settingsChanged.Value = true;
            }
        }

        private void HandleApplyRequest(object sender, System.EventArgs e)
        {
            using (ThreadContext.Stacks["NDC"].Push("GuiDisplayScheduler.HandleApplyRequest"))
            {
                // Nothing is stored unless validation passes. Afterwards the snapshot is retaken,
                // so the flag compares equal and goes false.
                if (SettingsAppearValid())
                {
                    UpdateCurrentTaskAndCommit();

                    _initialSettings = _currentTask.Settings.ToString();
                    UpdateSettingsChangedFlag();
                }
            }
        }

        /// <summary>
        /// A settings object that does not implement ICanValidate is accepted after a warning.
        /// Otherwise the result comes from PerformValidation, which reports failures through
        /// OnValidationFailure.
        /// </summary>
        private bool SettingsAppearValid()
        {
            bool retval;
            var settingsToValidate = _settingsWrapper.SettingsObject as ICanValidate;
            if (settingsToValidate != null)
            {
                retval = settingsToValidate.PerformValidation(OnValidationFailure, null);
            }
            else
            {
                _logger.WarnFormat(
                    "Settings object with type {0} does not provide validation through the ICanValidate interface.",
                    _settingsWrapper.SettingsObject.GetType().FullName);
                retval = true;
            }

            return retval;
        }

        private bool OnValidationFailure(object sender, IValidationFailure failureDetails)
        {
            MessageBox.Show(
                _settingsWrapper.GetParentFormEx(),
                failureDetails.Message,
                GuiDisplaySchedulerText.SettingsInvalid,
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return false;
        }

        private void UpdateCurrentTaskAndCommit()
        {
            using (ThreadContext.Stacks["NDC"].Push("GuiDisplayScheduler.UpdateCurrentTaskAndCommit"))
            {
                // The rename is applied before the task is stored, and its result decides whether
                // the editor is rebuilt afterwards.
                var nameChanged = UpdateToolCaptionIfRequired();

                if (_currentTask != null)
                {
                    var settings = _currentTask.Settings;
                    settings.CopySettingsFrom(_settingsWrapper.SettingsObject);
                    _tasks.UpdateTask(_currentTask);

                    if (nameChanged)
                    {
                        // Rebuilds the editor on the UI thread with the task's id as state.
                        // UpdateTaskGui converts that state back to an int for its lookup.
                        var taskId = _currentTask.UniqueId;
                        WpfHelper.TriggerOnUiThread(() => UpdateTaskGui(taskId));
                    }
                }
            }
        }

        private void HandleRevertRequest(object sender, System.EventArgs e)
        {
            using (ThreadContext.Stacks["NDC"].Push("GuiDisplayScheduler.HandleRevertRequest"))
            {
                // Parses the snapshot into a new settings object and rebinds the wrapper to it.
                // The flag then compares equal and turns false.
                StopMonitoringTaskSettingsForChanges(_currentTask);
                _currentTask.Settings = _currentTask.Settings.Parse(_initialSettings);
                MonitorTaskSettingsForChanges(_currentTask);
                _settingsWrapper.SettingsObject = _currentTask.Settings;
                _logger.DebugFormat("Settings 1 - {0}", _initialSettings);
                _logger.DebugFormat("Settings 2 - {0}", _currentTask.Settings.ToString());
                UpdateSettingsChangedFlag();
            }
        }

        private void HandleDeleteRequest(object sender, System.EventArgs e)
        {
            using (ThreadContext.Stacks["NDC"].Push("GuiDisplayScheduler.HandleDeleteRequest"))
            {
                // Deletes only when a task is current and the user answers Yes, then returns to
                // the list.
                var shouldDelete = false;
                if (_currentTask != null)
                {
                    var message = string.Format(
                        CultureInfo.CurrentCulture,
                        GuiDisplaySchedulerText.ConfirmDeleteTask,
                        _currentTask.DisplayDescription);
                    if (MessageBox.Show(message, GuiDisplaySchedulerText.DeleteTask, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        shouldDelete = true;
                    }
                }

                if (shouldDelete)
                {
                    _tasks.Delete(_currentTask);
                    Manager.NavigateTo(Resources.Scheduler);
                }
            }
        }

        protected override void PerformSpecificRegistration()
        {
            if (_licenseManager.GetLicenseCondition("Scheduler").Value == false)
            {
                _logger.Info("Current license does not include Scheduler functionality.");
                return;
            }
            _allTasksTool = new ToolDetails(
                Resources.Scheduler,
                Resources.ScheduledTasksAddInDisplayName,
                GuiDisplaySchedulerText.ScheduledTasksCategoryIcon,
                new WpfUiRelayCommand(
                    Resources.ScheduledTasksAddInDisplayName,
                    Resources.ScheduledTasksAddInToolTip,
                    o => { Manager.NavigateTo(Resources.Scheduler); }));
            AddToolHelper(_allTasksTool);
            // TryGetInstance returns null when no data source is registered, whereas GetInstance
            // is used for the view.
            _tasks = _container.TryGetInstance<IScheduledTaskData>();
            _allTasksView = _container.GetInstance<IAllTasksView>();
            _allTasksView.TaskClick += HandleTaskClicked;
            _allTasksView.OnStatusUpdate += RaiseStatusUpdate;
            _allTasksView.NewTaskRequested += HandleAddClicked;
            SetVersionFromObject(this);
        }

        /// <summary>
        /// Builds a location from the scheduler resource and the task id. For example, id 7 appends
        /// ":7", which NavigatedTo reads as its second element.
        /// </summary>
        private void HandleTaskClicked(object sender, EventArgs e)
        {
            Manager.NavigateTo(
                string.Format(
                    CultureInfo.InvariantCulture,
                    Resources.Scheduler + ":{0}", e.Value.UniqueId));
        }

        /// <summary>
        /// Every navigation updates the all-tasks tool's selected state. Only locations whose first
        /// element matches the scheduler resource go further: one element shows the list, and an
        /// integer second element shows a placeholder and then loads that task. A non-integer
        /// second element is ignored.
        /// </summary>
        protected override void NavigatedTo(object sender, NavigationEventArgs e)
        {
            var length = e.LocationElements.GetLength(0);

            if (length > 0)
            {
                var selected = string.Equals(
                    Resources.Scheduler,
                    e.LocationElements[0],
                    StringComparison.Ordinal);

                if (_allTasksTool != null)
                {
                    _allTasksTool.Selected = selected;
                }

                if (selected)
                {
                    if (length > 1)
                    {
                        try
                        {
                            if (int.TryParse(e.LocationElements[1], out var selectedTaskIndex))
                            {
                                WpfHelper.TriggerOnUiThread(
                                    () =>
                                    {
                                        // Display a simple placeholder control while the task is loaded.
                                        Manager.FrontEndViewModel.MainAreaDataContext =
                                            new WindowsFormsControlShim(new TaskInitializingControl());
                                        UpdateTaskGui(selectedTaskIndex);
                                    });
                            }
                        }
                        catch (ArgumentException)
                        {
                            // Redirect back to /Scheduler, which loads the default view.
                            Manager.NavigateTo(Resources.Scheduler);
                        }
                    }
                    else
                    {
                        Manager.FrontEndViewModel.MainAreaDataContext = new WindowsFormsControlShim(_allTasksView as Control);
                    }
                }
            }
        }

        /// <summary>
        /// The state is a task index typed as object, so this method also works as a thread-pool
        /// callback. If the lookup throws ArgumentException or returns null, the user goes back to
        /// the list. Otherwise the subscription is removed from the old task before _currentTask is
        /// replaced, so only one task's settings reach HandleChangeNotification.
        /// </summary>
        private void UpdateTaskGui(object state)
        {
            IScheduledTask newCurrent = null;

            try
            {
                // The state should be an integer index...
                newCurrent = _tasks.GetTaskByTaskIndex(
                    Convert.ToInt32(state, CultureInfo.InvariantCulture));
            }
            catch (ArgumentException e)
            {
                _logger.Debug("Exception retrieving task.", e);
            }

            if (newCurrent != null)
            {
                StopMonitoringTaskSettingsForChanges(_currentTask);
                _currentTask = newCurrent;
                ShowControlForTask(newCurrent);
                UpdateButtonEnable(this, System.EventArgs.Empty);
                MonitorTaskSettingsForChanges(newCurrent);
            }
            else
            {
                Manager.NavigateTo(Resources.Scheduler);
            }
        }

        private void StopMonitoringTaskSettingsForChanges(IScheduledTask task)
        {
            var raisesChanged = task?.Settings as IRaisesChanged;
            if (raisesChanged != null)
            {
                raisesChanged.Changed -= HandleChangeNotification;
            }
        }

        private void MonitorTaskSettingsForChanges(IScheduledTask task)
        {
            var raisesChanged = task?.Settings as IRaisesChanged;
            if (raisesChanged != null)
            {
                raisesChanged.Changed += HandleChangeNotification;
            }
        }

        /// <summary>
        /// Returns true only for one exact product name, compared ordinally and so
        /// case-sensitively.
        /// </summary>
        public override bool IsValidForProduct(string productName)
        {
            return "Viper".Equals(productName, StringComparison.Ordinal);
        }

        private void HandleAddClicked(object sender, System.EventArgs e)
        {
            AddNewTask();
        }

        /// <summary>
        /// The wrapper is created once and reused, and its handlers are attached only at creation,
        /// so they are never added twice. The snapshot is taken before the flag is computed, so a
        /// newly shown task starts unchanged. A null task shows the not-available message instead.
        /// </summary>
        private void ShowControlForTask(IScheduledTask task)
        {
            if (task != null)
            {
                if (_settingsWrapper == null)
                {
                    _settingsWrapper = new SettingsWrapperControl();
                    _settingsWrapper.OnDelete += HandleDeleteRequest;
                    _settingsWrapper.OnRevert += HandleRevertRequest;
                    _settingsWrapper.OnApply += HandleApplyRequest;
                    _settingsWrapper.OnCustom += HandleRunNowRequest;
                    _settingsWrapper.CustomCaption = GuiDisplaySchedulerText.RunNow;
                }

                _settingsWrapper.SettingsObject = task.Settings;
                _initialSettings = task.Settings.ToString();
                UpdateSettingsChangedFlag();
                Manager.FrontEndViewModel.MainAreaDataContext = new WindowsFormsControlShim(_settingsWrapper);
            }
            else
            {
                Manager.FrontEndViewModel.MainAreaDataContext =
                    new WindowsFormsControlShim(new TaskNotAvailable(GuiDisplaySchedulerText.TaskNotAvailable));
            }
        }

        protected override void PerformSpecificDeregistration()
        {
            RemoveAllMyTools();
        }

        private void HandleRunNowRequest(object sender, System.EventArgs e)
        {
            using (ThreadContext.Stacks["NDC"].Push("GuiDisplayScheduler.HandleRunNowRequest"))
            {
                if (SettingsAppearValid())
                {
                    if (_currentTask != null)
                    {
                        // Validates first, then runs the task fetched again by id in a modal
                        // TriggerTask dialog, which is disposed when it closes.
                        using (var interactive = new TriggerTask(_tasks.GetTaskByTaskIndex(_currentTask.UniqueId)))
                        {
                            interactive.ShowDialog(_settingsWrapper);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A cancelled dialog clears _currentTask and adds nothing. A recurring task gets its next
        /// run time from the local current time before it is stored, and the index returned by Add
        /// forms the location that opens it. An InvalidOperationException is reported as no
        /// schedulable tasks.
        /// </summary>
        private void AddNewTask()
        {
            try
            {
                using (var addForm = new FormAddTask())
                {
                    addForm.ShowDialog();
                    if (addForm.Cancelled) { _currentTask = null; return; }

                    _logger.InfoFormat(
                        "Add task requested for new task: {0} ({1})",
                        addForm.Task.DisplayName,
                        addForm.Task.DisplayDescription);

                    var newTaskRecurring = addForm.Task as IRecurringScheduledTask;
                    if (newTaskRecurring != null)
                    {
                        addForm.Task.NextTimeToRun = newTaskRecurring.GetNextTimeToRun(DateTime.Now);
                    }

                    var newTaskIndex = _tasks.Add(addForm.Task);

                    _logger.InfoFormat("Newly added task ID : {0}", addForm.Task.UniqueId);

                    Manager.NavigateTo(
                        string.Format(
                            CultureInfo.InvariantCulture,
                            Resources.Scheduler + ":{0}", newTaskIndex));
                }
            }
            catch (InvalidOperationException e)
            {
                _logger.Error("Exception adding task.", e);
                MessageBox.Show(
                    GuiDisplaySchedulerText.NoSchedulableTasks,
                    GuiDisplaySchedulerText.NoSchedulableTasksCaption,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        private void RaiseStatusUpdate(object sender, StatusEventArgs e)
        {
            OnStatusUpdate?.Invoke(sender, e);
        }

        /// <summary>
        /// Also disposes the injected container.
        /// </summary>
        public void Dispose()
        {
            _settingsWrapper?.Dispose();
            _container?.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}

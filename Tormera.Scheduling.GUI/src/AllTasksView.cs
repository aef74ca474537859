/*
 * The list of all scheduled tasks that the scheduling add-in shows in its main area (through a
 * WindowsFormsControlShim): one TaskListViewItem per task of the task store, under the columns
 * TaskListViewItem sets up. The list is refilled whenever the store adds, removes or changes a
 * task or fetches new rows (the store's timer raises that on another thread, so the refill is
 * moved onto the control's thread). Activating a row raises TaskClick with its task, and the Add
 * button raises NewTaskRequested.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Tormera.Common;
using Tormera.Common.Collections;
using Tormera.Scheduling.Data;
using Tormera.Scheduling.Interfaces;

namespace Tormera.Scheduling.GUI
{
    public class AllTasksView : UserControl, IAllTasksView
    {
        private readonly IScheduledTaskData _tasks;
        private readonly ListView _list = new ListView
        {
            Dock = DockStyle.Fill,
            View = System.Windows.Forms.View.Details,
            FullRowSelect = true,
            HideSelection = false
        };
        private readonly ToolStrip _toolStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };

        public AllTasksView(IScheduledTaskData tasks)
        {
            _tasks = tasks;

            var addButton = new ToolStripButton(GuiDisplaySchedulerText.AddNewTask, GuiDisplaySchedulerText.AddNewTaskIcon)
            {
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText
            };
            addButton.Click += (s, e) => NewTaskRequested?.Invoke(this, System.EventArgs.Empty);
            _toolStrip.Items.Add(addButton);

            TaskListViewItem.InitializeListViewColumns(_list);
            _list.ItemActivate += HandleItemActivate;

            Controls.Add(_list);
            Controls.Add(_toolStrip);
            Name = "AllTasksView";

            if (_tasks != null)
            {
                _tasks.Added += HandleTaskChange;
                _tasks.Removed += HandleTaskChange;
                _tasks.Changed += HandleTaskChange;
                _tasks.ScheduledTasksChanged += HandleTasksFetched;
            }

            FillList();
        }

        public event EventHandler<EventArgs<IScheduledTask>> TaskClick;

        public event EventHandler NewTaskRequested;

#pragma warning disable CS0067 // The list offers no removal and reports no status of its own.
        public event EventHandler TasksRemoved;

        public event EventHandler<StatusEventArgs> OnStatusUpdate;
#pragma warning restore CS0067

        /// <summary>
        /// Clears the list and fills it again from the task store.
        /// </summary>
        public void Reset()
        {
            RunOnControlThread(() =>
            {
                _list.Items.Clear();
                FillList();
            });
        }

        private void FillList()
        {
            if (_tasks == null)
            {
                return;
            }

            _list.BeginUpdate();
            try
            {
                _list.Items.Clear();
                foreach (DataRow row in _tasks.ScheduledTasks.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }

                    // A row whose task type is not registered here gives no task.
                    var task = _tasks.GetTaskByTaskIndex(Convert.ToInt32(row["TaskIndex"], System.Globalization.CultureInfo.InvariantCulture));
                    if (task != null)
                    {
                        _list.Items.Add(new TaskListViewItem(task));
                    }
                }
            }
            finally
            {
                _list.EndUpdate();
            }
        }

        private void HandleItemActivate(object sender, System.EventArgs e)
        {
            if (_list.SelectedItems.Count > 0 && _list.SelectedItems[0] is TaskListViewItem item)
            {
                TaskClick?.Invoke(this, new EventArgs<IScheduledTask>(item.Task));
            }
        }

        private void HandleTaskChange(object sender, DictionaryEventArgs<int, IScheduledTask> e)
        {
            Reset();
        }

        private void HandleTasksFetched()
        {
            Reset();
        }

        private void RunOnControlThread(Action action)
        {
            if (InvokeRequired)
            {
                BeginInvoke(action);
            }
            else
            {
                action();
            }
        }
    }
}

/*
 * The dialog that adds a scheduled task: it lists one new task of each kind registered as an
 * IScheduledTask (made by the task factory from the name it is registered under) and hands back
 * the one chosen. Cancelled stays true unless a task is chosen with OK. With no kind of task
 * registered there is nothing to add, and the constructor throws InvalidOperationException.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Tormera.Common;
using Tormera.Scheduling.Interfaces;

namespace Tormera.Scheduling.GUI
{
    public class FormAddTask : Form
    {
        private readonly ListBox _taskList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly Button _ok = new Button { Text = "&OK", DialogResult = DialogResult.OK, AutoSize = true, Enabled = false };
        private readonly Button _cancel = new Button { Text = "&Cancel", DialogResult = DialogResult.Cancel, AutoSize = true };

        /// <exception cref="InvalidOperationException">No schedulable task is registered.</exception>
        public FormAddTask()
        {
            var factory = ObjectFactory.GetInstance<IScheduledTaskFactory>();
            if (!factory.HasTasks)
            {
                throw new InvalidOperationException("No schedulable tasks are registered.");
            }

            var tasks = ObjectFactory.Container.Model.For<IScheduledTask>().Instances
                .Select(i => new TaskChoice(factory.CreateTask(i.Name)))
                .OrderBy(c => c.ToString(), StringComparer.CurrentCulture)
                .ToArray();
            _taskList.Items.AddRange(tasks);
            _taskList.SelectedIndexChanged += (s, e) => _ok.Enabled = _taskList.SelectedItem != null;
            _taskList.DoubleClick += (s, e) =>
            {
                if (_taskList.SelectedItem != null)
                {
                    DialogResult = DialogResult.OK;
                }
            };

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { _cancel, _ok });
            Controls.Add(_taskList);
            Controls.Add(buttons);

            AcceptButton = _ok;
            CancelButton = _cancel;
            Text = GuiDisplaySchedulerText.AddNewTask;
            ClientSize = new System.Drawing.Size(420, 260);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;
            MaximizeBox = false;
            FormClosed += (s, e) =>
            {
                Task = (_taskList.SelectedItem as TaskChoice)?.Task;
                Cancelled = DialogResult != DialogResult.OK || Task == null;
            };
        }

        /// <summary>
        /// True unless the dialog was closed with OK and a task chosen.
        /// </summary>
        public bool Cancelled { get; private set; } = true;

        /// <summary>
        /// The new task chosen, not yet stored.
        /// </summary>
        public IScheduledTask Task { get; private set; }

        private sealed class TaskChoice
        {
            public TaskChoice(IScheduledTask task)
            {
                Task = task;
            }

            public IScheduledTask Task { get; }

            public override string ToString()
            {
                return string.IsNullOrEmpty(Task.DisplayDescription) ? Task.DisplayName : Task.DisplayName + " - " + Task.DisplayDescription;
            }
        }
    }
}

/*
 * Wraps a scheduled task as a list view row. The item's Name is the task id in invariant form, so
 * rows can be found by key, and the text is the task name. Named subitems hold the description and
 * next run time, matching the column keys that InitializeListViewColumns creates.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

using Tormera.Scheduling.GUI.Properties;
using Tormera.Scheduling.Interfaces;

namespace Tormera.Scheduling.GUI
{
    internal class TaskListViewItem : ListViewItem
    {
        public TaskListViewItem(IScheduledTask task)
        {
            Task = task;
            Name = Convert.ToString(Task.UniqueId, CultureInfo.InvariantCulture);
            Text = task.Name;
            AddSubItem("Description", task.DisplayDescription);
            AddSubItem("NextRun", NextRunTimeAsString(task));
            ImageIndex = 0;
        }

        private static string NextRunTimeAsString(IScheduledTask task)
        {
            var retval = task.NextTimeToRun;
            // The expired-task sentinel shows fixed resource text. Any other time is converted to
            // local time and formatted with the current culture's general date and time pattern.
            if (retval == Scheduler.ExpiredTaskNextRunTime)
            {
                return Resources.NextRunTimeAfterTaskExpires;
            }
            else
            {
                return retval.ToLocalTime().ToString("G", CultureInfo.CurrentCulture);
            }
        }

        private void AddSubItem(string name, string text)
        {
            var item = new ListViewSubItem();
            item.Name = name;
            item.Text = text;
            SubItems.Add(item);
        }

        public IScheduledTask Task { get; }

        public static void InitializeListViewColumns(ListView view)
        {
            view.Columns.Add("Name", Resources.Name, 300);
            view.Columns.Add("Description", Resources.Description, 300);
            view.Columns.Add("NextRun", Resources.NextRunAt, 300);
        }
    }
}

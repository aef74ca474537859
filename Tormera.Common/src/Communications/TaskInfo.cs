/*
 * What a task (ITormeraCommand) tells of itself while and after it runs: its name and description,
 * its state and status text, and how far it has got. A caller may hand one TaskInfo to several
 * tasks so that they report in the same place. The tasks name it in the namespace
 * Tormera.Communications (the commands of Tormera.Common carry it, so it is declared here).
 */
using Tormera.Common;

namespace Tormera.Communications
{
    public class TaskInfo
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public TaskStatus Status { get; set; }

        public string StatusText { get; set; }

        /// <summary>
        /// Whether a caller shows its own text for the current status rather than StatusText.
        /// </summary>
        public bool UseDefaultStatusText { get; set; }

        public byte ProgressPercent { get; set; }

        public bool Done { get; set; }

        public override string ToString()
        {
            return string.IsNullOrEmpty(StatusText) ? Status.ToString() : StatusText;
        }
    }
}

using System;
using System.Xml;
using System.Globalization;
using Tormera.Common;

namespace Tormera.Scheduling.Interfaces
{
	/// <summary>
	/// Provides a base scheduled task settings object for any recurring task.
	/// </summary>
	public class RecurringScheduledTaskSettings : ScheduledTaskSettings 
	{
		#region Private Members

		private TimeSpan _Repeats;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RecurringScheduledTaskSettings"/> class.
		/// </summary>
		public RecurringScheduledTaskSettings()
		{
			_Repeats = new TimeSpan(1,0,0,0); // default repeat interval is 1 day
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RecurringScheduledTaskSettings"/> class.
		/// </summary>
		/// <param name="repeats">The repeat interval for this task.</param>
		public RecurringScheduledTaskSettings(TimeSpan repeats)
		{
			_Repeats = repeats;
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Gets or sets the repeat interval.
		/// </summary>
		/// <value>A <see cref="TimeSpan"/> object.</value>
		public TimeSpan Repeats
		{
			get { return _Repeats; }
			set { _Repeats = value; }
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Returns the settings as a string
		/// </summary>
		public override string ToString()
		{
			return "<Repeat>" + _Repeats.ToString() + "</Repeat>";
		}

		/// <summary>
		/// Parses task settings expressed as a string.
		/// </summary>
		/// <param name="settings">A UI-friendly string representation of task settings.</param>
		/// <returns>A <see cref="Tormera.Common.ITaskSettings"/> object.</returns>
		public override ITaskSettings Parse(string settings)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml("<root>" +  settings + "</root>");
			
			foreach(XmlNode node in doc.ChildNodes[0].ChildNodes)
			{
				switch(node.Name)
				{
					case "Repeat":
						_Repeats = TimeSpan.Parse(node.InnerText, CultureInfo.InvariantCulture);
						break;

				}
			}

			return this;
		}

		#endregion
	}
}

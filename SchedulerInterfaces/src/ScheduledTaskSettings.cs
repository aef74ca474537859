/*
 * Base of the settings of every scheduled task. It keeps when the task next runs and when it
 * expires, both in UTC: a local time given to either is converted, any other is taken as UTC.
 * ToString writes the expiry as a rootless XML fragment and Parse reads such a fragment back into
 * this object, one element at a time through ParseSetting. Setters that change a value raise
 * Changed through PrepareRaiseChanged (before the value is written) and ExecuteRaiseChanged (after).
 */
using System;
using System.Globalization;
using System.Xml;
using log4net;
using Tormera.Common;

namespace Tormera.Scheduling.Interfaces
{
    public abstract class ScheduledTaskSettings : ITaskSettings, IRaisesChanged
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(ScheduledTaskSettings));

        private DateTime _nextTimeToRun = DateTime.UtcNow;
        private DateTime _expires = DateTime.MaxValue;
        private ExpirationOption _expirationCondition = ExpirationOption.Never;
        private SettingChangeEventArgs _pendingChange;

        public event EventHandler<SettingChangeEventArgs> Changed;

        public virtual DateTime NextTimeToRun
        {
            get { return _nextTimeToRun; }
            set
            {
                PrepareRaiseChanged("NextTimeToRun", _nextTimeToRun, ToUniversalTime(value));
                _nextTimeToRun = ToUniversalTime(value);
                ExecuteRaiseChanged();
            }
        }

        public virtual DateTime Expires
        {
            get { return _expires; }
            set
            {
                PrepareRaiseChanged("Expires", _expires, ToUniversalTime(value));
                _expires = ToUniversalTime(value);
                ExecuteRaiseChanged();
            }
        }

        /// <summary>
        /// The expiry time in local time.
        /// </summary>
        public DateTime ExpiresLocal
        {
            get { return DateTime.SpecifyKind(Expires, DateTimeKind.Utc).ToLocalTime(); }
        }

        public virtual ExpirationOption ExpirationCondition
        {
            get { return _expirationCondition; }
            set
            {
                PrepareRaiseChanged("ExpirationCondition", _expirationCondition, value);
                _expirationCondition = value;
                ExecuteRaiseChanged();
            }
        }

        public virtual ITaskSettings Parse(string settings)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<root>" + settings + "</root>");

            foreach (XmlNode node in doc.ChildNodes[0].ChildNodes)
            {
                if (!ParseSetting(node))
                {
                    logger.DebugFormat("Ignoring unknown setting {0}", node.Name);
                }
            }

            return this;
        }

        /// <summary>
        /// Reads one element of the settings fragment; false when the element is not known here.
        /// </summary>
        protected virtual bool ParseSetting(XmlNode node)
        {
            switch (node.Name)
            {
                case "ExpirationCondition":
                    ExpirationCondition = Enum.Parse<ExpirationOption>(node.InnerText, true);
                    return true;

                case "Expires":
                    Expires = DateTime.ParseExact(node.InnerText, "u", CultureInfo.InvariantCulture, DateTimeStyles.None);
                    return true;

                default:
                    return false;
            }
        }

        public override string ToString()
        {
            return "<ExpirationCondition>" + ExpirationCondition + "</ExpirationCondition>" +
                   "<Expires>" + Expires.ToString("u", CultureInfo.InvariantCulture) + "</Expires>";
        }

        /// <summary>
        /// A copy of the same type, made from this object's text form and run times.
        /// </summary>
        public virtual ITaskSettings Clone()
        {
            var copy = (ITaskSettings)Activator.CreateInstance(GetType());
            CopySettingsTo(copy);
            return copy;
        }

        public virtual bool CopySettingsTo(object destination)
        {
            var settings = destination as ITaskSettings;
            if (settings == null)
            {
                return false;
            }

            settings.Parse(ToString());
            settings.ExpirationCondition = ExpirationCondition;
            settings.Expires = Expires;
            settings.NextTimeToRun = NextTimeToRun;
            return true;
        }

        public virtual bool CopySettingsFrom(object source)
        {
            var settings = source as ISettingsObject;
            return settings != null && settings.CopySettingsTo(this);
        }

        protected void PrepareRaiseChanged(string name, object previousValue, object newValue)
        {
            _pendingChange = Equals(previousValue, newValue) ? null : new SettingChangeEventArgs(name, previousValue);
        }

        protected void ExecuteRaiseChanged()
        {
            var change = _pendingChange;
            _pendingChange = null;
            if (change != null)
            {
                Changed?.Invoke(this, change);
            }
        }

        /// <summary>
        /// Passes on a change of a settings object that this one is made of.
        /// </summary>
        protected void RaiseChanged(SettingChangeEventArgs change)
        {
            Changed?.Invoke(this, change);
        }

        private static DateTime ToUniversalTime(DateTime value)
        {
            return value.Kind == DateTimeKind.Local ? value.ToUniversalTime() : DateTime.SpecifyKind(value, DateTimeKind.Utc);
        }
    }
}

using System;

namespace Infragistics.Controls.DataSource
{
    /// <summary>
    /// Used to mark properties and fields with column intents (i.e. date)
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class DataIntentAttribute : Attribute, IDataIntentAttribute
    {
        public DataIntentAttribute(string intent)
        {
            this.Intent = intent;
        }

        /// <summary>
        /// Gets the intent of this attribute.
        /// </summary>
        public string Intent
        {
            get;
            private set;
        }
    }
}

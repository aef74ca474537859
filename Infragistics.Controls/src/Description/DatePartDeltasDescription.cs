/*
 * Holds six double date-part values for DatePartDeltas. Each value is read and written through a
 * property whose setter stores it and then calls the inherited MarkDirty with the property's name.
 */
using System;


#nullable disable


namespace Infragistics.Controls.Description
{
	/// <summary>
	/// The type description for DatePartDeltas.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class DatePartDeltasDescription : Infragistics.Controls.Description.Description
	{
        /// <summary>
        /// All six fields start at 0.0, the double default, until their setter runs.
        /// </summary>
        double _date;
        double _month;
        double _year;
        double _hours;
        double _minutes;
        double _seconds;
        
		
		/// <summary>
		/// The name of the type being described.
		/// </summary>
		public virtual string Type
		{
			// Returns the same "DatePartDeltas" string that DatePartDeltasDescriptionMetadata uses
			// to register this type.
			get { return "DatePartDeltas"; }
		}
        
        /// <summary>
        /// ClientNameAttribute gives the property a lowercase name (date) alongside its C# name;
        /// each property below does the same.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("date")]
        
        public double Date
        {
            get
            {
                return this._date;
            }
            set
            {
                this._date = value;
                // Runs after the store on every set, even when the value is unchanged. The name
                // passed matches the Date key in the metadata table.
                MarkDirty("Date");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("month")]
        
        public double Month
        {
            get
            {
                return this._month;
            }
            set
            {
                this._month = value;
                MarkDirty("Month");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("year")]
        
        public double Year
        {
            get
            {
                return this._year;
            }
            set
            {
                this._year = value;
                MarkDirty("Year");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("hours")]
        
        public double Hours
        {
            get
            {
                return this._hours;
            }
            set
            {
                this._hours = value;
                MarkDirty("Hours");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("minutes")]
        
        public double Minutes
        {
            get
            {
                return this._minutes;
            }
            set
            {
                this._minutes = value;
                MarkDirty("Minutes");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("seconds")]
        
        public double Seconds
        {
            get
            {
                return this._seconds;
            }
            set
            {
                this._seconds = value;
                // Same store-then-mark order as the other five setters.
                MarkDirty("Seconds");
            }
        }
	}
}

namespace Infragistics.Controls.DataSource.Implementation {
    /// <summary>
    /// Object that represents a Specialized Row, which can be a section header or summary.
    /// </summary>
    [System.Runtime.CompilerServices.JsonAPIMarshalByValue]
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.JsonAPIWidget]
    public class DataSourceSpecialRow
    {
        private Infragistics.FastIterationDictionary<string, object> _values = new Infragistics.FastIterationDictionary<string, object>();
        private Infragistics.FastIterationDictionary<string, object> _sectionValues = new Infragistics.FastIterationDictionary<string, object>();

        /// <summary>
        /// Gets or sets the row type - determines whether it's a section data or summary.
        /// </summary>
        public DataSourceRowType RowType {
            get;
            set;
        }
        /// <summary>
        /// Gets the keys for all of the values of the row item.
        /// </summary>
        public string[] Keys {
            get {
                System.Collections.Generic.List<string> keys = new System.Collections.Generic.List<string>();
                for (int i_1 = 0; i_1 < _values.KeyList.Count; i_1++) {
                    if (!_values.RemovedList[i_1]) {
                        keys.Add(_values.KeyList[i_1]);
                    }
                }
                return keys.ToArray();
            }
        }
        /// <summary>
        /// Gets the values for all of the properties in the row.
        /// </summary>
        public object[] Values {
            get {
                System.Collections.Generic.List<object> keys = new System.Collections.Generic.List<object>();
                for (int i_1 = 0; i_1 < _values.ValueList.Count; i_1++) {
                    if (!_values.RemovedList[i_1]) {
                        keys.Add(_values.ValueList[i_1]);
                    }
                }
                return keys.ToArray();
            }
        }
        /// <summary>
        /// Gets the keys for all of the values of the Section Header item, if the current row is one.
        /// </summary>
        public string[] SectionKeys {
            get {
                System.Collections.Generic.List<string> keys = new System.Collections.Generic.List<string>();
                for (int i_1 = 0; i_1 < _sectionValues.KeyList.Count; i_1++) {
                    if (!_sectionValues.RemovedList[i_1]) {
                        keys.Add(_sectionValues.KeyList[i_1]);
                    }
                }
                return keys.ToArray();
            }
        }
        /// <summary>
        /// Gets the values for all of the section properties that specify this section header.
        /// </summary>
        public object[] SectionValues {
            get {
                System.Collections.Generic.List<object> keys = new System.Collections.Generic.List<object>();
                for (int i_1 = 0; i_1 < _sectionValues.ValueList.Count; i_1++) {
                    if (!_sectionValues.RemovedList[i_1]) {
                        keys.Add(_sectionValues.ValueList[i_1]);
                    }
                }
                return keys.ToArray();
            }
        }
        /// <summary>
        /// For row shifting, this item can hold a reference to the original row item that this special row takes the place of.
        /// </summary>
        [System.Runtime.CompilerServices.JsonAPIPrimitiveValue]
        public object TargetRow {
            get;
            set;
        }
        /// <summary>
        /// As an indication that rows are actually nested under the row, it will have
        /// a positive Level value.
        /// </summary>
        public int Level {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the collection of summary results that are calculated for this row in the following manner:
        /// Normal rows, Section Headers and Footers will calculate summaries on the items under that section
        /// Special Summary rows will calculate summaries for all of the items in the data source that are not under a section header
        /// </summary>

        [System.Runtime.CompilerServices.BlazorByValueArray]
        public ISummaryResult[] SummaryResults {
            get;
            set;
        }
        internal bool  IsHeaderSame(DataSourceSpecialRow header) {
            if (header.RowType != DataSourceRowType.SectionHeader) {
                return false;
            }
            if (header._sectionValues.Count != this._sectionValues.Count) {
                return false;
            }
            for (int i_1 = 0; i_1 < header._sectionValues.KeyList.Count; i_1++) {
                string s = header._sectionValues.KeyList[i_1];
                object itemValue = header._sectionValues.ValueList[i_1];
                if (!this._sectionValues.ContainsKey(s)) {
                    return false;
                }
                if (this._sectionValues[s] == null) {
                    if (this._sectionValues[s] != itemValue) {
                        return false;
                    }
                }
                else {
                    if (!this._sectionValues[s].Equals(itemValue)) {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Determines if two DataSourceSpecialRows are equal.
        /// If the object's type is Section Header, explictly checks for equality on all section values.
        /// If the object's row type is ShiftedRow, checks for equality of original object.
        /// </summary>
        /// <param name="other">Other DataSourceSpecialRow to check with.</param>
        /// <returns>A value indicating if the two objects are equal.</returns>
        public override bool Equals(object other)
        {
            DataSourceSpecialRow o = other as DataSourceSpecialRow;
            if (o != null) {
                if (this.RowType == DataSourceRowType.SectionHeader && o.RowType == DataSourceRowType.SectionHeader) {
                    return this.IsHeaderSame(o);
                }
                else if (this.RowType == DataSourceRowType.ShiftedRow && o.RowType == DataSourceRowType.ShiftedRow) {
                    return this.TargetRow == o.TargetRow;
                }
            }
            return base.Equals(other);
        }
        /// <summary>
        /// Returns a hash value representing the object for use in sorting and hashing collections.
        /// If row is of type SectionHeader, returns a hash based on a combination of the keys and values.
        /// </summary>
        /// <returns>An integer hash value.</returns>
        public override int GetHashCode()
        {
            if (this.RowType == DataSourceRowType.SectionHeader) {
                int hash = 0;
                for (int i_1 = 0; i_1 < this._sectionValues.ValueList.Count; i_1++) {
                    hash = hash * 17 + this.GetSubHashCode(this._sectionValues.KeyList[i_1]);
                    hash = hash * 17 + this.GetSubHashCode(this._sectionValues.ValueList[i_1]);
                }
                return hash;
            }
            else if (this.RowType == DataSourceRowType.ShiftedRow)
            {
                return this.GetSubHashCode(this.TargetRow);
            }
            else
            {
                return base.GetHashCode();
            }
        }
        private int GetSubHashCode( object val_) {
            if (val_ == null) {
                return 0;
            }
            return val_.GetHashCode();
        }
        /// <summary>
        /// Gets the value for a particular property
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <returns>Specified property's value or the section properties if name is SectionInformation</returns>
        [System.Runtime.CompilerServices.BlazorSuppressWidgetMember]
        public object GetValue(string name) {
            if (name == "SectionInformation")
            {
                return _sectionValues;
            }
            object retVal = null;
            if (_values.TryGetValue(name, out retVal)) {
                return retVal;
            }
            retVal = this.GetSummaryValue(name);
            return retVal;
        }
        /// <summary>
        /// Gets the value for the section info of a section object based on the passed in property.
        /// </summary>
        /// <param name="name">The name of the section property.</param>
        /// <returns>Specified section property's value or the section properties if name is SectionInformation</returns>
        [System.Runtime.CompilerServices.BlazorSuppressWidgetMember]
        public object GetSectionValue(string name) {
            if (name == "SectionInformation")
            {
                return _sectionValues;
            }
            object retVal = null;
            if (_sectionValues.TryGetValue(name, out retVal)) {
                return retVal;
            }
            retVal = this.GetSummaryValue(name);
            return retVal;
        }
        /// <summary>
        /// Sets the value of a given property.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <param name="value">The new value to be set.</param>
        [System.Runtime.CompilerServices.BlazorSuppressWidgetMember]
        public void SetValue(string name, object value) {
            _values[name] = value;
        }
        /// <summary>
        /// Sets the value of a section info property.
        /// </summary>
        [System.Runtime.CompilerServices.BlazorSuppressWidgetMember]
        public void SetSectionValue(string name, object value) {
            _sectionValues[name] = value;
        }
        /// <summary>
        /// Returns all available keys that specify the section.
        /// </summary>
        /// <returns>String array of keys</returns>
        [System.Runtime.CompilerServices.BlazorSuppressWidgetMember]
        public string[] GetSectionKeys() {
            string[] retVal = new string[_sectionValues.Count];
            int i = 0;
            foreach (string key in _sectionValues.Keys) {
                retVal[i] = key;
                i++;
            }
            return retVal;
        }
        /// <summary>
        /// Returns the value of a summary for a particular property in the data item.
        /// </summary>
        /// <param name="propertyName">The name of the property to retrieve the summary for.</param>
        /// <returns>An object that is a summary for the specified property.</returns>
        [System.Runtime.CompilerServices.BlazorSuppressWidgetMember]
        public object GetSummaryValue(string propertyName) {
            if (this.SummaryResults != null) {
                for (int i = 0; i < this.SummaryResults.Length; i++) {
                    if (this.SummaryResults[i] != null && this.SummaryResults[i].PropertyName == propertyName)
                    {
                        return SummaryResults[i].Value;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Gets the summary results for a given property in this specialized row.
        /// </summary>
        /// <param name="propertyName">The name of the property for which to return the results. If null, returns all results.</param>
        /// <returns>A collection of summary results for each summary function.</returns>
        [System.Runtime.CompilerServices.BlazorSuppressWidgetMember]
        public ISummaryResult[] GetSummaryResults(string propertyName) {
            if (string.IsNullOrWhiteSpace(propertyName)) {
                return this.SummaryResults;
            }
            System.Collections.Generic.List<ISummaryResult> results = new System.Collections.Generic.List<ISummaryResult>();
            for (int i = 0; this.SummaryResults != null && i < this.SummaryResults.Length; i++) {
                if (this.SummaryResults[i] != null && this.SummaryResults[i].PropertyName == propertyName) {
                    results.Add(this.SummaryResults[i]);
                }
            }
            return results.ToArray();
        }
    }
}

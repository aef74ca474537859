/*
 * Stub of System.Data.OleDb: the parameters of an OleDbCommand, in order.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.OleDb
{
    /// <summary>
    /// The real collection also has AddWithValue and Add by name and type; only adding a parameter
    /// object exists here.
    /// </summary>
    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> _parameters = new List<OleDbParameter>();

        public override int Count => _parameters.Count;

        public override object SyncRoot => ((ICollection)_parameters).SyncRoot;

        public OleDbParameter Add(OleDbParameter value)
        {
            _parameters.Add(value);
            return value;
        }

        public override int Add(object value)
        {
            _parameters.Add((OleDbParameter)value);
            return _parameters.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (var value in values)
            {
                Add(value);
            }
        }

        public override void Clear() => _parameters.Clear();

        public override bool Contains(object value) => _parameters.Contains(value as OleDbParameter);

        public override bool Contains(string value) => IndexOf(value) >= 0;

        public override void CopyTo(Array array, int index) => ((ICollection)_parameters).CopyTo(array, index);

        public override IEnumerator GetEnumerator() => _parameters.GetEnumerator();

        public override int IndexOf(object value) => _parameters.IndexOf(value as OleDbParameter);

        public override int IndexOf(string parameterName) => _parameters.FindIndex(parameter => parameter.ParameterName == parameterName);

        public override void Insert(int index, object value) => _parameters.Insert(index, (OleDbParameter)value);

        public override void Remove(object value) => _parameters.Remove(value as OleDbParameter);

        public override void RemoveAt(int index) => _parameters.RemoveAt(index);

        public override void RemoveAt(string parameterName) => RemoveAt(IndexOf(parameterName));

        protected override DbParameter GetParameter(int index) => _parameters[index];

        /// <summary>
        /// An unknown name throws ArgumentOutOfRangeException here, not the real
        /// IndexOutOfRangeException.
        /// </summary>
        protected override DbParameter GetParameter(string parameterName) => _parameters[IndexOf(parameterName)];

        protected override void SetParameter(int index, DbParameter value) => _parameters[index] = (OleDbParameter)value;

        protected override void SetParameter(string parameterName, DbParameter value) => _parameters[IndexOf(parameterName)] = (OleDbParameter)value;
    }
}

/*
 * The record base of setup files. A setup file, and each constructed record inside it, is a run
 * of records: an identifier octet (ADRSetupId: class, constructed bit, tag), the value's length
 * (SetupObjectLengthHandler) and the value. A collection keeps its records by tag; the key type
 * names the tags of that level. GetSetupObject supplies the record object that understands a
 * tag's value (a raw AdrObjectBlock unless a derived collection knows better); a tag for which it
 * gives no object is skipped. In XML a collection is an element named after its class holding one
 * element per record, each carrying the record's tag as its Id attribute.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using Tormera.Common;

    public abstract class SetupObjectCollection<TKey> : RaisesChangedBase, ISetupObjectCollection, IEnumerable<TKey>
    {
        private const string IdAttribute = "Id";
        private const string NameAttribute = "Name";

        private static readonly SetupObjectLengthHandler LengthHandler = new SetupObjectLengthHandler();

        private readonly SortedDictionary<int, IAdrObjectBlock> _blocks = new SortedDictionary<int, IAdrObjectBlock>();

        /// <summary>The tags of the records present, in tag order.</summary>
        public ICollection<int> Keys => _blocks.Keys;

        public int Count => _blocks.Count;

        protected static int IdOf(TKey key) => Convert.ToInt32(key, CultureInfo.InvariantCulture);

        protected static TKey KeyOf(int id)
            => typeof(TKey).IsEnum ? (TKey)Enum.ToObject(typeof(TKey), id) : (TKey)Convert.ChangeType(id, typeof(TKey), CultureInfo.InvariantCulture);

        /// <summary>The name a record is known by in change notices and XML.</summary>
        protected virtual string NameOf(TKey key) => key.ToString();

        private static TKey Parse(string id)
            => typeof(TKey).IsEnum ? (TKey)Enum.Parse(typeof(TKey), id, true) : KeyOf(int.Parse(id, CultureInfo.InvariantCulture));

        /// <summary>The record of the tag, or null; setting null removes the record.</summary>
        public IAdrObjectBlock this[TKey key]
        {
            get => _blocks.TryGetValue(IdOf(key), out var block) ? block : null;
            set
            {
                var previous = this[key];
                if (ReferenceEquals(previous, value))
                {
                    return;
                }

                Store(key, value);
                OnPropertyChanged(new SettingChangeEventArgs(NameOf(key), previous));
            }
        }

        public IAdrObjectBlock this[string id] => this[Parse(id)];

        private void Store(TKey key, IAdrObjectBlock block)
        {
            var id = IdOf(key);
            if (_blocks.TryGetValue(id, out var previous) && previous is IRaisesChanged previousRaiser)
            {
                previousRaiser.Changed -= ChildChanged;
            }

            if (block == null)
            {
                _blocks.Remove(id);
                return;
            }

            _blocks[id] = block;
            if (block is IRaisesChanged raiser)
            {
                raiser.Changed += ChildChanged;
            }
        }

        private void ChildChanged(object sender, SettingChangeEventArgs e)
        {
            var entry = _blocks.FirstOrDefault(p => ReferenceEquals(p.Value, sender));
            if (entry.Value != null)
            {
                OnPropertyChanged(e.PrependName(NameOf(KeyOf(entry.Key))));
            }
        }

        public bool ContainsKey(TKey key) => _blocks.ContainsKey(IdOf(key));

        /// <summary>Adds the tag's record, as GetSetupObject makes it, when the collection has none.</summary>
        public virtual void CreateIfNotPresent(TKey id)
        {
            if (!ContainsKey(id))
            {
                this[id] = GetSetupObject(id);
            }
        }

        public void CreateIfNotPresent(string id) => CreateIfNotPresent(Parse(id));

        public virtual void Remove(TKey key)
        {
            this[key] = null;
        }

        public void Remove(string id) => Remove(Parse(id));

        /// <summary>The record object that reads the value of the given tag.</summary>
        protected internal virtual IAdrObjectBlock GetSetupObject(TKey blockId) => new AdrObjectBlock();

        /// <summary>Brings derived values (counts and the like) up to date before the collection is written.</summary>
        protected virtual void PrepareWriteCollection()
        {
        }

        public virtual IEnumerator<TKey> GetEnumerator() => _blocks.Keys.Select(KeyOf).ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        #region Typed values

        protected string RetrieveAsString(TKey key) => (this[key] as SetupObjectStringValue)?.Text;

        protected void SetFromString(TKey key, string value)
        {
            SetValue<SetupObjectStringValue, string>(key, value == null, (b, v) => b.Text = v, value);
        }

        protected int? RetrieveAsInteger(TKey key)
            => this[key] is SetupObjectNumericValue numeric ? (int)numeric.Value : (int?)null;

        protected void SetFromInteger(TKey key, int? value)
        {
            SetValue<SetupObjectNumericValue, long>(key, !value.HasValue, (b, v) => b.Value = v, value.GetValueOrDefault());
        }

        protected byte? RetrieveAsByte(TKey key)
            => this[key] is SetupObjectNumericValue numeric ? (byte)numeric.Value : (byte?)null;

        protected void SetFromByte(TKey key, byte? value)
        {
            SetValue<SetupObjectNumericValue, long>(key, !value.HasValue, (b, v) => b.Value = v, value.GetValueOrDefault());
        }

        protected bool? RetrieveAsBool(TKey key) => (this[key] as SetupObjectBooleanValue)?.Value;

        protected void SetFromBool(TKey key, bool? value)
        {
            SetValue<SetupObjectBooleanValue, bool>(key, !value.HasValue, (b, v) => b.Value = v, value.GetValueOrDefault());
        }

        protected DateTime? RetrieveAsDateTime(TKey key) => (this[key] as SetupObjectDateTimeValue)?.Value;

        protected void SetFromDateTime(TKey key, DateTime? value)
        {
            SetValue<SetupObjectDateTimeValue, DateTime>(key, !value.HasValue, (b, v) => b.Value = v, value.GetValueOrDefault());
        }

        protected byte[] RetrieveAsByteArray(TKey key) => (this[key] as AdrObjectBlock)?.Data;

        protected void SetFromByteArray(TKey key, byte[] value)
        {
            SetValue<AdrObjectBlock, byte[]>(key, value == null, (b, v) => b.Data = v, value);
        }

        /// <summary>
        /// Removes the record when there is no value. Else stores the value in the record; a
        /// missing record (or one of another kind) is made first, as GetSetupObject makes it for
        /// its maximum and the like, and announced under the record's name. A change to a record
        /// already there is announced by the record itself.
        /// </summary>
        private void SetValue<TBlock, TValue>(TKey key, bool clear, Action<TBlock, TValue> set, TValue value)
            where TBlock : class, IAdrObjectBlock, new()
        {
            if (clear)
            {
                Remove(key);
                return;
            }

            if (this[key] is TBlock existing)
            {
                set(existing, value);
                return;
            }

            var previous = this[key];
            var block = GetSetupObject(key) as TBlock ?? new TBlock();
            set(block, value);
            Store(key, block);
            OnPropertyChanged(new SettingChangeEventArgs(NameOf(key), previous));
        }

        #endregion

        #region Binary form

        /// <summary>Length of the collection's records as written.</summary>
        public int DataLength
        {
            get
            {
                using var output = new MemoryStream();
                Write(output);
                return (int)output.Length;
            }
        }

        [Obsolete("Use the alternate Read method taking an IEnumerable<byte> parameter.")]
        public long Read(Stream input, long maximumLength)
        {
            var data = new byte[maximumLength];
            input.ReadExactly(data, 0, data.Length);
            Read(data, data.Length);
            return maximumLength;
        }

        public virtual IEnumerable<byte> Read(IEnumerable<byte> inputData, int maximumLength)
        {
            var data = inputData.Take(maximumLength).ToArray();
            var position = 0;
            while (position < data.Length)
            {
                var id = new ADRSetupId();
                id.Read(data.Skip(position), data.Length - position);
                var length = LengthHandler.ReadLength(data, position + id.DataLength);
                var valueStart = position + id.DataLength + LengthHandler.EncodedLength(length);
                if (valueStart + length > data.Length)
                {
                    throw new FileReaderException(string.Format(CultureInfo.CurrentCulture,
                        "The setup record with tag {0} at offset {1} runs past the end of its block.", id.Id, position));
                }

                var key = KeyOf(id.Id);
                var block = GetSetupObject(key);
                if (block != null)
                {
                    block.Read(data.Skip(valueStart), length);
                    Store(key, block);
                }

                position = valueStart + length;
            }

            return inputData.Skip(data.Length);
        }

        public virtual bool Write(Stream output)
        {
            PrepareWriteCollection();
            foreach (var key in this)
            {
                var block = this[key];
                if (block == null)
                {
                    continue;
                }

                using var value = new MemoryStream();
                block.Write(value);
                new ADRSetupId { Id = IdOf(key), Constructed = block is ISetupObjectCollection }.Write(output);
                LengthHandler.WriteLength(output, (int)value.Length);
                value.WriteTo(output);
            }

            return true;
        }

        #endregion

        #region XML form

        public virtual object FromXmlElement(XmlElement element)
        {
            foreach (var key in _blocks.Keys.ToList())
            {
                Store(KeyOf(key), null);
            }

            foreach (var child in element.ChildNodes.OfType<XmlElement>())
            {
                if (!child.HasAttribute(IdAttribute))
                {
                    continue;
                }

                var key = KeyOf(int.Parse(child.GetAttribute(IdAttribute), CultureInfo.InvariantCulture));
                if (GetSetupObject(key) is IXmlConvertible block)
                {
                    block.FromXmlElement(child);
                    Store(key, (IAdrObjectBlock)block);
                }
            }

            return this;
        }

        public virtual XmlElement ToXmlElement(XmlDocument document)
        {
            PrepareWriteCollection();
            var element = document.CreateElement(GetType().Name);
            foreach (var key in this)
            {
                if (this[key] is IXmlConvertible block)
                {
                    var child = block.ToXmlElement(document);
                    child.SetAttribute(IdAttribute, IdOf(key).ToString(CultureInfo.InvariantCulture));
                    child.SetAttribute(NameAttribute, NameOf(key));
                    element.AppendChild(child);
                }
            }

            return element;
        }

        #endregion

        /// <summary>Validates the records that can validate themselves; stops where the handler says so.</summary>
        public virtual bool PerformValidation(ValidationFailureHandler failureHandler, IContext validationContext)
        {
            foreach (var key in this)
            {
                if (this[key] is ICanValidate block && !block.PerformValidation(failureHandler, validationContext))
                {
                    return false;
                }
            }

            return true;
        }
    }
}

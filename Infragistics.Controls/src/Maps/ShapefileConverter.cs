/*
 * Holds shape records in one observable list, exposes that list through IList members and
 * re-raises every change of it as its own CollectionChanged. Once both ShapefileSource and
 * DatabaseSource are non-null, it fetches both streams, copies a non-seekable shape stream into
 * memory and parses records one by one. Filter handlers may drop records while the bounds of the
 * kept shapes are merged. When parsing ends it raises ImportCompleted, or ImportPending while
 * DeferImportCompleted is true, in which case SendImportCompleted later releases ImportCompleted.
 * Index-based helpers read and write attribute values with range checks. Shift methods move every
 * point, wrap coordinates at the range limits and split parts whose shifted extent spans more than
 * 180 degrees of longitude.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Collections.ObjectModel;
using System.IO;
using System.Collections.Specialized;
using System.Runtime;
using System.Runtime.CompilerServices;
using Infragistics;
namespace Infragistics.Controls.Maps
{
	[DontObfuscate]
	[HybridJavaWidget]
    [TSWidget("ShapeDataSource")]
	[WidgetModule("GeographicMap")]
    public class ShapefileConverter : DependencyObjectNotifier, IList<ShapefileRecord>, INotifyCollectionChanged
    {
        /// <summary>
        /// Starts as the default Rect (zero origin, zero size), not Rect.Empty, so
        /// GetWorldBounds(false) before any import returns a zero-sized rectangle at the origin.
        /// </summary>
        private Rect _worldRect;

        /// <summary>
        /// These names are passed to PropertyUpdated, which compares them with the two source names
        /// to decide whether an import must start.
        /// </summary>
        private const string WorldRectPropertyName = "WorldRect";
        private const string ComputedWorldRectPropertyName = "ComputedWorldRect";
        private const string DeferImportCompletedPropertyName = "DeferImportCompleted";
        private const string ShapefileSourcePropertyName = "ShapefileSource";
        private const string DatabaseSourcePropertyName = "DatabaseSource";

        public ShapefileConverter()
        {
            this.Records = new ObservableCollection<ShapefileRecord>();
            // The handler is attached once, here, and re-raises the event with this converter as
            // sender, so listeners see the converter rather than the inner collection.
            this.Records.CollectionChanged += (object sender, NotifyCollectionChangedEventArgs e) =>
            {
                // forward this through.
                if (this.CollectionChanged != null)
                {
                    this.CollectionChanged(this, e);
                }
            };
        }

        /// <summary>
        /// Holds the header bounds of the last parsed file, or whatever SetWorldBounds(false, …)
        /// stored afterwards.
        /// </summary>
        [DontObfuscate]
        public Rect WorldRect
        {
            get
            {
                return this._worldRect;
            }
            private set
            {
                // Assigning an equal rectangle raises no notification; PropertyUpdated is reached
                // only on a real change and, as this name is no source name, starts no import.
                if (this._worldRect != value)
                {
                    Rect oldValue = this._worldRect;
                    this._worldRect = value;
                    this.PropertyUpdated(ShapefileConverter.WorldRectPropertyName, oldValue, this._worldRect);
                }
            }
        }

        /// <summary>
        /// Starts as Rect.Empty so GetWorldBounds(true) can tell that no shape bounds exist yet and
        /// fall back to WorldRect.
        /// </summary>
        private Rect _computedWorldRect = Rect.Empty;

        /// <summary>
        /// Union of the bounds of the records kept by the last parse, the header bounds when none
        /// were kept, or a value stored through SetWorldBounds(true, …).
        /// </summary>
        [DontObfuscate]
        public Rect ComputedWorldRect
        {
            get
            {
                return this._computedWorldRect;
            }
            private set
            {
                if (this._computedWorldRect != value)
                {
                    Rect oldValue = this._computedWorldRect;
                    this._computedWorldRect = value;
                    this.PropertyUpdated(ShapefileConverter.ComputedWorldRectPropertyName, oldValue, this._computedWorldRect);
                }
            }
        }

        /// <summary>
        /// The change callback goes through PropertyUpdated, so toggling this flag starts no import;
        /// turning it off after a deferred import has finished raises ImportCompleted.
        /// </summary>
        public static readonly DependencyProperty DeferImportCompletedProperty = DependencyProperty.Register(ShapefileConverter.DeferImportCompletedPropertyName, typeof(bool), typeof(ShapefileConverter), new PropertyMetadata(false, (DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
        {
            (sender as ShapefileConverter).PropertyUpdated(DeferImportCompletedPropertyName, e.OldValue, e.NewValue);
        }));

        /// <summary>
        /// Gets whether or not automatic import of the shapefile should be deferred. If this value is
        /// set to true then the ImportCompleted event will not be raised automatically until you set
        /// this property to false or execute SendImportCompleted method.
        /// </summary>
        /// <remarks>
        /// <para>
        /// With the default behavior (when this property is set to false) the ImportCompleted event
        /// will be raised when the asynchronous import of the shapefile is finished.
        /// </para>
        /// <para>
        /// When this property is set to true the ImportCompleled event will be raised when the import
        /// of the shapefile is finished and you call the SendImportCompleted method or set this
        /// property back to false.
        /// </para>
        /// <para>A common use case for this new behavior would be where you were listening to
        /// the ImportCompleted event and in the handler method you are making additional changes and
        /// then you want to trigger the event to be raised after you have completed making those
        /// changes.</para>
        /// </remarks>
        /// <example>
        /// <para>
        /// The following example shows how to defer the automatic import of the shapefile and then
        /// manually trigger the ImportCompleted event to be raised when you are ready for those
        /// listening to the event to use the imported data.
        /// </para>
        /// <para>(This example is using code-behind for clarity but in most cases MVVM-style binding
        /// would be preferred instead.)</para>
        /// <code language="XAML">
        /// <![CDATA[
        /// <ig:ShapefileConverter x:Name="converter2" DeferImportCompleted="True" />
        /// ]]>
        /// </code>
        /// <code language="C#">
        /// <![CDATA[
        /// dataImporter2.ImportCompleted += new AsyncCompletedEventHandler((object importSender, EventArgs importE) =>
        /// {
        ///     // NOTE: The ImportCompleted event will not be raised until you say so by setting the
        ///     // DeferImportCompleted property back to false or executing the SendImportCompleted
        ///     // method.
        ///     
        ///     // get the re-scaled WorldRect and make it 4x bigger.
        ///     Rect rect = converter1.GetWorldBounds(true);
        ///     rect.Inflate(rect.Width * 2, rect.Height * 2);
        ///     
        ///     // override the WorldRect of the converter.
        ///     converter2.SetWorldBounds(false, rect);
        ///
        ///     // now we are all done listening to the event so send this converter
        ///     // on a way to set the data of the series...
        ///     converter2.SendImportCompleted();
        ///     
        ///     // ...or you could do this instead:
        ///     //converter2.DeferImportCompleted = false;
        /// });
        /// ]]>
        /// </code>
        /// </example>
        [DontObfuscate]
        public bool DeferImportCompleted
        {
            get
            {
                return(bool)GetValue(ShapefileConverter.DeferImportCompletedProperty);
            }
            set
            {
                SetValue(ShapefileConverter.DeferImportCompletedProperty, value);
            }
        }

        /// <summary>
        /// Set by OnImportCompleted while deferring, and cleared when a new import starts or when a
        /// deferred ImportCompleted is released.
        /// </summary>
        private bool _importFinished = false;

        /// <summary>
        /// Gets the ShapefileSource.
        /// </summary>
        public static readonly DependencyProperty ShapefileSourceProperty = DependencyProperty.Register(ShapefileConverter.ShapefileSourcePropertyName, typeof(Uri), typeof(ShapefileConverter), new PropertyMetadata(null, (DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
        {
            (sender as ShapefileConverter).PropertyUpdated(ShapefileSourcePropertyName, e.OldValue, e.NewValue);
        }));

        [DontObfuscate]
        public Uri ShapefileSource
        {
            get
            {
                // The as cast yields null while the property is unset, which PropertyUpdated
                // treats as "source missing".
                return this.GetValue(ShapefileConverter.ShapefileSourceProperty) as Uri;
            }
            set
            {
                this.SetValue(ShapefileConverter.ShapefileSourceProperty, value);
            }
        }

        /// <summary>
        /// Gets the DatabaseSource.
        /// </summary>
        public static readonly DependencyProperty DatabaseSourceProperty = DependencyProperty.Register(ShapefileConverter.DatabaseSourcePropertyName, typeof(Uri), typeof(ShapefileConverter), new PropertyMetadata(null, (DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
        {
            (sender as ShapefileConverter).PropertyUpdated(DatabaseSourcePropertyName, e.OldValue, e.NewValue);
        }));

        [DontObfuscate]
        public Uri DatabaseSource
        {
            get
            {
                return this.GetValue(ShapefileConverter.DatabaseSourceProperty) as Uri;
            }
            set
            {
                this.SetValue(ShapefileConverter.DatabaseSourceProperty, value);
            }
        }

        /// <summary>
        /// Every property notification of this class passes through here. Setting ShapefileSource
        /// alone does nothing; setting DatabaseSource afterwards starts ImportAsync. Any later
        /// change of either source starts another import, whose records replace the old ones
        /// because ParseShapes clears Records first.
        /// </summary>
        private void PropertyUpdated(string propertyName, object oldValue, object newValue)
        {
            // when the source property is set
            if (propertyName == ShapefileConverter.ShapefileSourcePropertyName || propertyName == ShapefileConverter.DatabaseSourcePropertyName)
            {
                if (this.ShapefileSource != null && this.DatabaseSource != null)
                {
                    // The import is started before OnPropertyChanged runs, so it is already under
                    // way when listeners hear of the source change.
                    this.ImportAsync();
                }
            }

            this.OnPropertyChanged(propertyName);

            // Turning deferral off after a finished import releases the held ImportCompleted.
            if (propertyName == ShapefileConverter.DeferImportCompletedPropertyName && (bool)oldValue && !(bool)newValue && this._importFinished)
            {
                this._importFinished = false;
                if (this.ImportCompleted != null)
                {
                    this.ImportCompleted(this, new AsyncCompletedEventArgs(null, false, null));
                }
            }
        }

        /// <summary>
        /// Explicitly sends the ImportCompleted event regardless of the state of the DeferImportCompleted property.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This method is only valid to call if the DeferImportCompleted property is set to true and import is complete.
        /// </para>
        /// </remarks>
        public void SendImportCompleted()
        {
            // Both conditions are required: without deferral ImportCompleted was already raised by
            // OnImportCompleted, and without a finished import there is nothing to report. In any
            // other state the call does nothing.
            if (this.DeferImportCompleted && this._importFinished)
            {
                // The flag is cleared first, so ImportCompleted handlers already see
                // DeferImportCompleted as false, and the next import raises ImportCompleted
                // directly instead of ImportPending.
                this._importFinished = false;
                this.DeferImportCompleted = false;
                if (this.ImportCompleted != null)
                {
                    // No error, not cancelled and no user state, the same arguments the import
                    // callback passes.
                    this.ImportCompleted(this, new AsyncCompletedEventArgs(null, false, null));
                }
            }
        }

        /// <summary>
        /// Event called when there is a task which wants to defer import completed or when a task has finished
        /// in which the converter has deferred the import.
        /// </summary>
        [DontObfuscate]
        public event AsyncCompletedEventHandler ImportPending;

        /// <summary>
        /// Event called when the import has been completed or after a deferral is complete.
        /// </summary>
        [DontObfuscate]
        public event AsyncCompletedEventHandler ImportCompleted;

        /// <summary>
        /// Called once per import, from the reader callback, after parsing and after the readers
        /// are closed.
        /// </summary>
        private void OnImportCompleted(AsyncCompletedEventArgs e)
        {
            // Set before any event is raised, so an ImportPending handler may call
            // SendImportCompleted at once and have it take effect; only a deferred import sets it.
            this._importFinished = this.DeferImportCompleted;
            
            // While deferring, only ImportPending is raised here; ImportCompleted waits for
            // SendImportCompleted.
            if (this.DeferImportCompleted)
            {
                if (this.ImportPending != null)
                {
                    this.ImportPending(this, e);
                }
            }
            else if (this.ImportCompleted != null)
            {
                this.ImportCompleted(this, e);
            }
        }

        /// <summary>
        /// A new processor is made on every call. The callback reads ShapefileSource and
        /// DatabaseSource again when the results arrive, so readers are matched against the sources
        /// current at that moment.
        /// </summary>
        private void ImportAsync()
        {
            this._importFinished = false;
            MultiUriProcessor multiUriProcessor = new MultiUriProcessor(new Uri[] { this.ShapefileSource, this.DatabaseSource });
            multiUriProcessor.GetBinaryReadersCompleted += (object sender, MultiUriProcessor.GetBinaryReadersCompletedEventArgs e) =>
            {
                BinaryReader fileReader = null;
                BinaryReader attrReader = null;
                // Results are keyed by Uri and each key is compared with both sources, so if both
                // sources are the same Uri the one reader is used for shapes and attributes alike.
                foreach  (Uri uri in e.Result.Keys)
                {
                    if (uri == this.ShapefileSource)
                    {
                        fileReader = e.Result[uri];
                    }
                    if (uri == this.DatabaseSource)
                    {
                        attrReader = e.Result[uri];
                    }
                }
                if (fileReader == null)
                {
                    if (attrReader != null)
                    {
                        attrReader.Close();
                    }
                    this.OnImportCompleted(new AsyncCompletedEventArgs(new InvalidOperationException("No reader was returned for the shape source."), false, null));
                    return;
                }
                // The using disposes the reader held when the block was entered, the one from the
                // processor, even after fileReader is pointed at the memory copy below.
                using (fileReader)
                {
                    // ParseShapes reads BaseStream.Position and Length, which a non-seekable
                    // stream does not support, so such a stream is copied into a MemoryStream
                    // first.
                    if (!fileReader.BaseStream.CanSeek)
                    {
                        // copy to a seekable memory stream
                        MemoryStream ms = new MemoryStream();
                        byte[] buffer = new byte[512];
                        // Starts at 1 so the loop body runs at least once; the last Read returns
                        // 0, writes nothing and ends the loop.
                        int bytesRead = 1;
                        while (bytesRead > 0)
                        {
                            bytesRead = fileReader.Read(buffer, 0, buffer.Length);
                            ms.Write(buffer, 0, bytesRead);
                        }
                        // Rewinds so parsing starts at the first byte of the copy, where the
                        // header is.
                        ms.Seek(0, SeekOrigin.Begin);
                        fileReader = new BinaryReader(ms);
                    }
                    // Records are filled synchronously here, so they are complete before any
                    // completion event is raised.
                    try
                    {
                        this.ParseShapes(fileReader, attrReader);
                    }
                    catch
                    {
                        if (attrReader != null)
                        {
                            attrReader.Close();
                        }
                        throw;
                    }
                    if (!fileReader.BaseStream.CanSeek)
                    {
                        fileReader.Close();
                    }
                }
                if (attrReader != null)
                {
                    attrReader.Close();
                    attrReader.Dispose();
                }
                // Reached only when parsing did not throw; an exception leaves the callback before
                // this line and neither completion event is raised.
                this.OnImportCompleted(new AsyncCompletedEventArgs(null, false, null));
            };

            // kick off the loading of the file
            multiUriProcessor.GetBinaryReadersAsync();
            
        }

        /// <summary>
        /// Reads the header first, then one record per pass until the shape stream's position
        /// reaches its length, so every ReadShape call has to advance the stream for the loop to
        /// end. Records is cleared beforehand, so a new import replaces the old records.
        /// </summary>
        private void ParseShapes(BinaryReader shpReader, BinaryReader dbfReader)
        {
            this.Records.Clear();
            this.ShapeHeader = ShapeFileUtil.ReadHeader(shpReader, dbfReader);
            // WorldRect takes the header bounds as they are, whatever the filter later drops.
            this.WorldRect = this.ShapeHeader.Bounds;
            long position = shpReader.BaseStream.Position;
            long length = shpReader.BaseStream.Length;
            // The first kept shape's bounds seed the rectangle and later ones are merged with
            // Union. For example, shapes at (0,0,10,10) and (5,5,10,10) give (0,0,15,15).
            Rect computedWorldRect = Rect.Empty;
            while (position < length)
            {
                ShapefileRecord shape = ShapeFileUtil.ReadShape(this.ShapeHeader, shpReader, dbfReader);

                bool shouldAdd = true;
                // The handler receives ShouldInclude already set to true. With several handlers
                // attached, all share one args object, so the value left by the last one decides.
                if (this.Filter != null)
                {
                    ShapeFilterRecordEventArgs args = new ShapeFilterRecordEventArgs();
                    args.ShouldInclude = true;
                    args.Record = shape;
                    this.Filter(this, args);
                    if (!args.ShouldInclude)
                    {
                        shouldAdd = false;
                    }
                }
                if (shouldAdd)
                {
                    // Each Add raises a CollectionChanged event that the constructor's handler
                    // forwards, one event per kept record.
                    this.Records.Add(shape);
                    if (computedWorldRect.IsEmpty)
                    {
                        computedWorldRect = shape.Bounds;
                    }
                    else
                    {
                        computedWorldRect.Union(shape.Bounds);
                    }
                }
                position = shpReader.BaseStream.Position;
                length = shpReader.BaseStream.Length;
            }

            // When the file holds no records or the filter dropped them all, ComputedWorldRect
            // takes the header bounds instead of staying empty.
            if (computedWorldRect.IsEmpty)
            {
                this.ComputedWorldRect = this.WorldRect;
            }
            else
            {
                this.ComputedWorldRect = computedWorldRect;
            }
        }

        /// <summary>
        /// Returns a Rect indicating the geo bounds that cover all of the shapes contained in the file.
        /// </summary>
        /// <remarks>
        ///  <para>
        /// There are two possible results that could be retrieved from this method.
        /// If the 'useComputed' parameter is set to true then the bounds are computed by going
        /// through each of the points in each of the shapes when the file was imported.
        /// </para>
        /// <para>
        /// If the 'useComputed' parameter is set to false then the value will be what was
        /// specified in the header of the source file which could be inaccurate (truncated to two
        /// decimal places of accuracy) in some cases.
        /// </para>
        /// </remarks>
        /// <param name="useComputed">Returns either the computed WorldRect contained in the header of the source file.</param>
        public Rect GetWorldBounds(bool useComputed)
        {
            // With useComputed, the computed bounds win unless they are Empty. After
            // SetWorldBounds(true, Rect.Empty), for example, WorldRect is returned instead.
            if (useComputed)
            {
                if (!this.ComputedWorldRect.IsEmpty)
                {
                    return this.ComputedWorldRect;
                }
            }
            return this.WorldRect;
        }

        /// <summary>
        /// Sets the WorldRect or ComputedWorldRect properties.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This method can be used as an alternative to setting these properties because those
        /// are private and cannot be set from external classes.
        /// </para>
        /// </remarks>
        /// <param name="setComputed">Returns either the computed WorldRect contained in the header of the source file.</param>
        /// <param name="bounds">The value of the bounds to be set.</param>
        public void SetWorldBounds(bool setComputed, Rect bounds)
        {
            // Goes through the private setters, so a notification fires only when the value
            // actually changes, and the next import overwrites both rectangles again.
            if (setComputed)
            {
                this.ComputedWorldRect = bounds;
            }
            else
            {
                this.WorldRect = bounds;
            }
        }

        /// <summary>
        /// Gets the shape type of the file imported.
        /// </summary>
        [DontObfuscate]
        public ShapeType ShapeType
        {
            // ShapeHeader stays null until ParseShapes has run, so reading ShapeType before an
            // import has parsed a header throws a NullReferenceException.
            get
            {
                return this.ShapeHeader.ShapeType;
            }
        }

        /// <summary>
        /// Gets the shapefile header of the file imported.
        /// </summary>
        [DontObfuscate]
        [JsonAPISuppressWidgetMember]
        public Header ShapeHeader
        {
            get;
            private set;
        }

		/// <summary>
		/// The same list serves the IList members, which use this field, and the helpers below,
		/// which use Records.
		/// </summary>
		private ObservableCollection<ShapefileRecord> _records;

        [DontObfuscate]
        [TSSuppressWidgetMember]
		private ObservableCollection<ShapefileRecord> Records
		{
			get { return _records; }
			set
			{
				_records = value;
			}
		}

        /// <summary>
        /// Event raised when the internal collection changes.
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged;
        #region IList<ShapefileRecord> Members

        /// <summary>
        /// The IList and ICollection members hand calls straight to the list, so changes made
        /// through them also raise the forwarded CollectionChanged, and a bad index throws the
        /// list's own ArgumentOutOfRangeException.
        /// </summary>
        [TSSuppressWidgetMember]
        public int IndexOf(ShapefileRecord item)
        {
            return this._records.IndexOf(item);
        }

        [TSSuppressWidgetMember]
        public void Insert(int index, ShapefileRecord item)
        {
            this._records.Insert(index, item);
        }

        [TSSuppressWidgetMember]
        public void RemoveAt(int index)
        {
            this._records.RemoveAt(index);
        }

        [TSSuppressWidgetMember]
        public ShapefileRecord this[int index]
        {
            get
            {
                return this._records[index];
            }
            set
            {
                this._records[index] = value;
            }
        }

        #endregion

        #region ICollection<ShapefileRecord> Members

        [TSSuppressWidgetMember]
        public void Add(ShapefileRecord item)
        {
            this._records.Add(item);
        }

        [TSSuppressWidgetMember]
        public void Clear()
        {
            this._records.Clear();
        }

        [TSSuppressWidgetMember]
        public bool Contains(ShapefileRecord item)
        {
            return this._records.Contains(item);
        }

        [TSSuppressWidgetMember]
        public void CopyTo(ShapefileRecord[] array, int arrayIndex)
        {
            this._records.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return this._records.Count; }
        }

        [TSSuppressWidgetMember]
        public bool IsReadOnly
        {
            // ObservableCollection exposes IsReadOnly only through the non-generic IList, hence
            // the cast.
            get { return ((System.Collections.IList)this._records).IsReadOnly; }
        }

        [TSSuppressWidgetMember]
        public bool Remove(ShapefileRecord item)
        {
            return this._records.Remove(item);
        }

        #endregion

        #region IEnumerable<ShapefileRecord> Members
        [TSSuppressWidgetMember]
        public IEnumerator<ShapefileRecord> GetEnumerator()
        {
            return this._records.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members
        [TSSuppressWidgetMember]
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
        #endregion

        #region Inquiry Methods

        /// <summary>
        /// Gets the number of records in the collection.
        /// </summary>
        public int GetRecordsCount()
        {
            // Unlike the IList members, the helpers in this region check for a null list first.
            if (this.Records == null)
            {
                return 0;
            }
            return this.Records.Count;
        }

        /// <summary>
        /// Gets the record at the specified index.
        /// </summary>
        public ShapefileRecord GetRecord(int index)
        {
            // No range check here, unlike the helpers below, so an index outside 0 to Count-1
            // throws ArgumentOutOfRangeException.
            return this.Records[index];
        }

        /// <summary>
        /// Gets the bounds of the record at the specified index.
        /// </summary>
        public Rect GetRecordBounds(int index)
        {
            if (this.Records == null)
            {
                return Rect.Empty;
            }
            // index > Count-1 is the same as index >= Count; for an empty list Count-1 is -1, so
            // every index returns Rect.Empty.
            if (index < 0 || index > this.Records.Count - 1)
            {
                return Rect.Empty;
            }
            return this.Records[index].Bounds;
        }

        /// <summary>
        /// Gets the field names on the record at the specified index.
        /// </summary>
        public string[] GetRecordFieldNames(int index)
        {
            if (this.Records == null)
            {
                return null;
            }
            if (index < 0 || index > this.Records.Count - 1)
            {
                return null;
            }
            ShapefileRecord record = this.Records[index];
            // A record without field names gives null, the same result as a bad index.
            if (record == null || record.FieldsNames == null)
            {
                return null;
            }
            return record.FieldsNames.ToArray();
        }

        /// <summary>
        /// Gets the value of the record at the specified index and for a given field.
        /// </summary>
        public object GetRecordValue(int index, string fieldName)
        {
            if (this.Records == null)
            {
                return null;
            }
            if (index < 0 || index > this.Records.Count - 1)
            {
                return null;
            }
            ShapefileRecord record = this.Records[index];
            if (record == null || record.FieldsNames == null)
            {
                return null;
            }
            // What comes back for a field name the record lacks is decided by
            // ShapefileRecord.GetFieldValue.
            return record.GetFieldValue(fieldName);
        }

        #endregion

        #region Manipulation Methods

        /// <summary>
        /// An out-of-range index is ignored silently, while RemoveAt throws for the same index.
        /// </summary>
        public void RemoveRecord(int index)
        {
            if (this.Records == null)
            {
                return;
            }
            if (index < 0 || index > this.Records.Count - 1)
            {
                return;
            }
            this.Records.RemoveAt(index);
        }

        /// <summary>
        /// Normally any API wheree you shift shapes around we would implement a ResetComputedBounds method
        /// but in this case it does not see useful to do so at the time of this writing because the current
        /// shift methods have less dependence on the bounds. Instead, you would likely want to do these operations
        /// BEFORE retreiving the bounds which will be recalculated.
        /// </summary>
        public void ShiftAllShapes(double offsetX, double offsetY)
        {
            if (this.Records == null)
            {
                return;
            }
            // ShiftShapes replaces points but never removes records, so the count and the indexes
            // stay stable during the loop.
            for (int i = 0; i < this.Records.Count; ++i)
            {
                this.ShiftShapes(i, offsetX, offsetY);
            }
        }

        /// <summary>
        /// Normally any API wheree you shift shapes around we would implement a ResetComputedBounds method
        /// but in this case it does not see useful to do so at the time of this writing because the current
        /// shift methods have less dependence on the bounds. Instead, you would likely want to do these operations
        /// BEFORE retreiving the bounds which will be recalculated.
        /// </summary>
        public void ShiftShapes(int recordIndex, double offsetX, double offsetY)
        {
            if (this.Records == null)
            {
                return;
            }
            if (recordIndex < 0 || recordIndex > this.Records.Count - 1)
            {
                return;
            }
            // Each input part can turn into zero, one or two output parts, so the rebuilt list may
            // hold more or fewer parts than the original.
            List<List<Point>> reconstructedPoints = new List<List<Point>>();
            foreach (List<Point> shapePoints in this.Records[recordIndex].Points)
            {
                foreach (List<Point> newPts in ShiftPoints(shapePoints, offsetX, offsetY))
                {
                    reconstructedPoints.Add(newPts);
                }
            }

            // The whole Points list is replaced. WorldRect and ComputedWorldRect are left as they
            // were, and if every part fails IsValidGeoShape the record ends up with an empty list.
            this.Records[recordIndex].Points = reconstructedPoints;
        }


        private static double ShiftLongitude(double longitude, double offset)
        {
            return ShiftCoordinate(longitude, offset, MinLongitude, MaxLongitude); // offset longitude needs to be inbounds
        }

        private static double ShiftLatitude(double latitude, double offset)
        {
            return ShiftCoordinate(latitude, offset, MinLatitude, MaxLatitude); //  offset latitude needs to be inbounds
        }

        /// <summary>
        /// Adds the offset, and when the sum leaves [min, max] it wraps once by the span 2*max,
        /// which works because min equals -max in both ranges here. Longitude 170 + 20 gives 170 −
        /// 360 + 20 = −170, and −170 − 20 gives 170. Latitude 80 + 10 = 90 exceeds 85.05112878,
        /// giving 80 − 170.10225756 + 10 = −80.10225756. Only one wrap is applied, so 170 + 400
        /// yields 210.
        /// </summary>
        private static double ShiftCoordinate(double latOrLongitude, double offset, double min, double max)
        {
            double newCoord = latOrLongitude;
            // no shift needed
            if (double.IsNaN(offset) || offset == 0)
            {
                return newCoord;
            }

            if (newCoord + offset < min)
            {
                newCoord = newCoord + 2 * max;
                newCoord = newCoord + offset;
            }
            else if (newCoord + offset > max)
            {
                newCoord = newCoord - 2 * max;
                newCoord = newCoord + offset;
            }
            else
            {
                newCoord = newCoord + offset;
            }
            return newCoord;
        }

        /// <summary>
        /// Longitude is checked against MinLongitude and MaxLongitude, but latitude against ±90,
        /// wider than MinLatitude and MaxLatitude; a point at latitude 88 passes here.
        /// </summary>
        public static bool IsValidGeoPoint(Point coord)
        {
            if (coord.X < MinLongitude || coord.X > MaxLongitude)
            {
                return false;
            }
            if (coord.Y < -90 || coord.Y > 90)
            {
                return false;
            }
            return true;
        }

        public static bool IsValidGeoShape(List<Point> shapePoints)
        {
            // Fewer than three points fails, so a two-point part is dropped by ShiftPoints.
            if (shapePoints.Count < 3) // needed for a shape
            {
                return false;
            }
            foreach (Point geoPoint in shapePoints)
            {
                if (!ShapefileConverter.IsValidGeoPoint(geoPoint))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The latitude pair bounds the wrapping of shifted latitudes; the longitude pair bounds
        /// longitude wrapping and the range checks in ShiftPoints and IsValidGeoPoint.
        /// </summary>
        public const double MinLatitude = -85.05112878;
        public const double MaxLatitude = 85.05112878;
        public const double MinLongitude = -180.0;
        public const double MaxLongitude = 180.0;

        /// <summary>
        /// Shifts X within the longitude range and Y within the latitude range, then returns the
        /// part unchanged in shape, split into two, or not at all when validity checks fail.
        /// </summary>
        private static List<List<Point>> ShiftPoints(List<Point> shapePoints, double offsetX, double offsetY, string code = "")
        {
            double min = double.MaxValue;
            double max = double.MinValue;
            List<Point> results = new List<Point>();
            foreach (Point coord in shapePoints)
            {
                // offset for longitude
                double finallat = ShapefileConverter.ShiftCoordinate(coord.X, offsetX, MinLongitude, MaxLongitude); 
                // offset for latitude
                double finallong = ShapefileConverter.ShiftCoordinate(coord.Y, offsetY, MinLatitude, MaxLatitude); 

                min = Math.Min(min, finallat);
                max = Math.Max(max, finallat);

                results.Add(new Point(finallat, finallong));
            }

            List <List<Point>> retResults = new List<List<Point>>();
            Rect testBounds = ShapefileConverter.GetBounds(results);
            double height = testBounds.Width;

            // After wrapping every X lies within ±180, so a width above 180 is taken as a part
            // spread over both ends of the range. For example, X values 175 and −175 give a width
            // of 350, and the part is split.
            if (testBounds.Left >= ShapefileConverter.MinLongitude && testBounds.Right <= ShapefileConverter.MaxLongitude && testBounds.Width > ShapefileConverter.MaxLongitude)
            {
                List<Point> pointListOne = new List<Point>();
                List<Point> pointListTwo = new List<Point>();

                foreach (Point coord in results)
                {
                    // The cut is at 0: X in [−180, 0) goes to the first list and everything else
                    // (X ≥ 0) to the second, so 175 lands in the second and −175 in the first.
                    if (coord.X >= MinLongitude && coord.X < 0.0)
                    {
                        pointListOne.Add(coord);
                    }
                    else
                    {
                        pointListTwo.Add(coord);
                    }
                }
                Rect testBoundsOne = ShapefileConverter.GetBounds(pointListOne);
                double heightOne = testBoundsOne.Width;

                Rect testBoundsTwo = ShapefileConverter.GetBounds(pointListTwo);
                double heightTwo = testBoundsTwo.Width;

                // Each half is kept only if it is still a valid shape; a half with fewer than
                // three points is dropped, so a split part can disappear completely.
                if(ShapefileConverter.IsValidGeoShape(pointListOne))
                {
                    retResults.Add(pointListOne);
                }

                if (ShapefileConverter.IsValidGeoShape(pointListTwo))
                {
                    retResults.Add(pointListTwo);
                }

            }
            else
            {
                // An unsplit part must pass the same validity check, or it is dropped.
                if(ShapefileConverter.IsValidGeoShape(results))
                { 
                retResults.Add(results);
                }
            }
            return retResults;
        }

        /// <summary>
        /// Returns the largest X strictly below toLongitude, starting from fromLongitude, so the
        /// result is never below fromLongitude. With from −180, to 0 and points at 10, −20 and −5,
        /// it returns −5; if no point qualifies it returns fromLongitude. A null list or a bad
        /// index gives NaN.
        /// </summary>
        public double GetMaxLongitude(int recordIndex, bool useLargestShape, double fromLongitude, double toLongitude)
        {
            if (this.Records == null)
            {
                return Double.NaN;
            }
            if (recordIndex < 0 || recordIndex > this.Records.Count - 1)
            {
                return Double.NaN;
            }

            List<List<Point>> records = this.Records[recordIndex].Points;

            double maxLong = fromLongitude;

            // useLargestShape limits the search to the part with the largest bounding-box area;
            // otherwise every part of the record is searched.
            if (useLargestShape)
            {
                List<Point> shape = GetShapeWithBiggestSize(records);
                foreach (Point point in shape)
                {
                    if ((point.X < toLongitude))
                    {
                        maxLong = Math.Max(maxLong, point.X);
                    }
                }
            }
            else
            {
                foreach (List<Point> shape in records)
                {
                    foreach (Point point in shape)
                    {
                        if ((point.X < toLongitude))
                        {
                            maxLong = Math.Max(maxLong, point.X);
                        }
                    }
                }
            }

            return maxLong;
        }


        /// <summary>
        /// Sets the value on the Record at the specified index and for the specified field name.
        /// </summary>
        public void SetRecordValue(int index, string fieldName, object value)
        {
            // Same guards as GetRecordValue: a null list, a bad index or a record without field
            // names makes the call do nothing.
            if (this.Records == null)
            {
                return;
            }
            if (index < 0 || index > this.Records.Count - 1)
            {
                return;
            }
            ShapefileRecord record = this.Records[index];
            if (record == null || record.FieldsNames == null)
            {
                return;
            }
            record.SetFieldValue(fieldName, value);
        }

        /// <summary>
        /// Gets all values for the specified field for every record in the collection.
        /// </summary>
        public object[] GetRecordValues(string fieldName)
        {
            if (this.Records == null)
            {
                return null;
            }
            // The array has one slot per record, in record order, with null wherever
            // GetRecordValue returns null.
            object[] results = new object[this.Records.Count];
            for (int i = 0; i < this.Records.Count; i++)
            {
                object value = this.GetRecordValue(i, fieldName);
                results[i] = value;
            }

            return results;
        }

        /// <summary>
        /// Sets all values for the specified field for every record in the collection.
        /// </summary>
        public void SetRecordValues(string fieldName, object[] values)
        {
            if (this.Records == null)
            {
                return;
            }
            // Only the overlap is written. With 5 records and 3 values, records 0–2 are set and
            // 3–4 are untouched; with 3 records and 5 values, the last 2 values are ignored. A
            // null values array throws before anything is written.
            int min = Math.Min(values.Length, this.Records.Count);
            for (int i = 0; i < min; i++)
            {
                this.SetRecordValue(i, fieldName, values[i]);
            }
        }

        /// <summary>
        /// Gets the bounds of a shape.
        /// </summary>
        private static Rect GetBounds(List<Point> points)
        {
            // Infinite seeds make the first point set all four extremes. An empty list leaves them
            // infinite and yields Rect.Empty, and a single point yields a zero-sized rectangle.
            double minX = double.PositiveInfinity;
            double minY = double.PositiveInfinity;
            double maxX = double.NegativeInfinity;
            double maxY = double.NegativeInfinity;
            for (int i = 0; i < points.Count; ++i)
            {
                Point point = points[i];

                minX = Math.Min(minX, point.X);
                minY = Math.Min(minY, point.Y);
                maxX = Math.Max(maxX, point.X);
                maxY = Math.Max(maxY, point.Y);
            }

            if (double.IsInfinity(minX) || double.IsInfinity(minY) || double.IsInfinity(minY) || double.IsInfinity(maxY))
            {
                return Rect.Empty;
            }

            return new Rect(minX, minY, maxX - minX, maxY - minY);
        }

        /// <summary>
        /// Returns the largest shape bounds of a record.
        /// </summary>
        public Rect GetLargestShapeBoundsForRecord(int index)
        {
            if (this.Records == null)
            {
                return Rect.Empty;
            }
            if (index < 0 || index > this.Records.Count - 1)
            {
                return Rect.Empty;
            }
            ShapefileRecord record = this.Records[index];
            // A record without field names returns Rect.Empty even though only its points are
            // measured.
            if (record == null || record.FieldsNames == null)
            {
                return Rect.Empty;
            }
            // A record with no parts gets an empty list back from GetShapeWithBiggestSize, which
            // GetBounds turns into Rect.Empty.
            return ShapefileConverter.GetBounds(ShapefileConverter.GetShapeWithBiggestSize(record.Points));
        }

        /// <summary>
        /// Picks the part with the largest bounding-box area, and the strict &gt; keeps the earlier
        /// part on ties; boxes of 10×2 and 4×4 give the first (20 &gt; 16). A straight horizontal
        /// line has area 0 but still beats the initial MinValue. Every part needs at least one
        /// point, since an empty part leaves maxX − minX negative and the Rect constructor throws
        /// on a negative size.
        /// </summary>
        private static List<Point> GetShapeWithBiggestSize(List<List<Point>> points)
        {
            List<Point> retPoints = new List<Point>();
            double maxValue = double.MinValue;
            foreach (var listItem in points)
            {
                double minX = double.MaxValue;
                double maxX = double.MinValue;
                double minY = double.MaxValue;
                double maxY = double.MinValue;
                foreach (Point newPt in listItem)
                {
                    minY = Math.Min(minY, newPt.Y);
                    maxY = Math.Max(maxY, newPt.Y);

                    minX = Math.Min(minX, newPt.X);
                    maxX = Math.Max(maxX, newPt.X);
                }
                double width = maxX - minX;
                double height = maxY - minY;
                Rect bounds = new Rect(minX, minY, width, height);
                double size = bounds.Width * bounds.Height;
                if (size > maxValue)
                {
                    maxValue = size;
                    retPoints = listItem;
                }
            }
            return retPoints;
        }


        /// <summary>
        /// Raised by ParseShapes once per parsed record, before the record is added; with no
        /// handler attached every record is kept.
        /// </summary>
        public event ShapeRecordFilterEventHandler Filter;

        #endregion
    }
}

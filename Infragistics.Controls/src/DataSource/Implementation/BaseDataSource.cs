/*
 * Implements an abstract data source that sits between consumers and a data provider supplied by a
 * derived class through ActualBaseDataProvider. It mirrors the provider's schema and count, syncs
 * the sort, group, filter and summary collections to the provider's own collections, and sends
 * item changes on to UpdateNotifier after recomputing ActualCount. Edits are recorded as
 * transactions in a TransactionService keyed by primary key values; reads, error lookups and
 * change aggregation check its committed, pending and pending-commit layers. Change-notifying
 * setters call OnPropertyUpdated, whose PropertyUpdatedOverride pushes many settings to the
 * provider and calls QueueAutoRefresh. That method merges repeated requests behind a flag into one
 * DoRefreshInternal on the ExecutionContext, which pulls schema, count and primary key and raises
 * SchemaChanged when the schema was marked dirty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Controls.DataSource;
using Infragistics.Controls.DataSource.Models;
using System.Collections.Specialized;
using System.ComponentModel;
using Infragistics.Controls.DataSource.Models.Implementation;
using Infragistics.Controls.DataSource.Providers;
using Resources = System.Resources.ResourceManager;
using Infragistics.Controls.DataSource.Transactions;
using Infragistics.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource.Implementation
{
	/// <summary>
	/// Defines the base implementation of the IDataSource interface.
	/// </summary>
	[Widget]
	[TSIgnore]
	[DontObfuscate]
	[JsonAPIWidget]
	[BlazorWidget]
	internal abstract class BaseDataSource : IDataSource,
		ISupportsDataChangeNotifications,
		IDataSourceSupportsIndexedAccess,
		IDataSourceSupportsCount,
		IEditableDataSource,
		INotifyPropertyChanged
	{
		#region BatchingEnabled

		/// <summary>
		/// Identifies the <see cref="IsBatchingEnabled"/> property.
		/// </summary>
		private bool _isBatchingEnabled;

		#endregion // BatchingEnabled

		#region Members

		/// <summary>
		/// These four collections are assigned only in the constructor. While a provider is
		/// attached, each one is synced to the provider's matching collection through SyncTarget,
		/// and any change to them reaches an On...Changed virtual that queues an auto-refresh.
		/// </summary>
		private SortDescriptionCollection _sortDescriptions;
		private SortDescriptionCollection _groupDescriptions;
		private FilterExpressionCollection _filterExpressions;
		private SummaryDescriptionCollection _summaryDescriptions;

		private IDataSourceDataProvider _actualBaseDataProvider;
		internal const string ActualBaseDataProviderPropertyName = "ActualBaseDataProvider";

		internal const string ActualSchemaPropertyName = "ActualSchema";
		private IDataSourceSchema _actualSchema;

		internal const string ActualCountPropertyName = "ActualCount";
		private int _actualCount;

		internal const string FirstVisibleIndexRequestedPropertyName = "FirstVisibleIndexRequested";
		private int _firstVisibleIndexRequested;

		internal const string LastVisibleIndexRequestedPropertyName = "LastVisibleIndexRequested";
		private int _lastVisibleIndexRequested;

		internal const string UpdateNotifierPropertyName = "UpdateNotifier";
		/// <summary>
		/// Outbound change channel for consumers. When it is null, every row re-notification, clear
		/// and broadcast in this class is skipped, because each call site checks it first.
		/// </summary>
		private IDataSourceUpdateNotifier _updateNotifier = null;
		/// <summary>
		/// Built once in the constructor around this instance and handed to whichever provider is
		/// attached in OnActualDataProviderChanged. It is taken away from the old provider when the
		/// provider changes.
		/// </summary>
		private IDataSourceDataProviderUpdateNotifier _dataProviderUpdateNotifier;

		internal const string ExecutionContextPropertyName = "ExecutionContext";
		private IDataSourceExecutionContext _executionContext;

		private bool _isInitializing;

		internal const string SummaryScopePropertyName = "SummaryScope";
		private DataSourceSummaryScope _summaryScope;

		internal const string DeferAutoRefreshPropertyName = "DeferAutoRefresh";
		private bool _deferAutoRefresh = false;

		internal const string PrimaryKeyPropertyName = "PrimaryKey";
		/// <summary>
		/// Explicit key set by the caller. While it is null, RefreshInternal copies the schema's
		/// primary key into ActualPrimaryKey instead.
		/// </summary>
		private string[] _primaryKey = null;

		internal const string ActualPrimaryKeyPropertyName = "ActualPrimaryKey";
		/// <summary>
		/// The key that every edit path reads. A null value makes IsCRUDSupported false, which
		/// turns all edit methods into no-ops that return -1 or false.
		/// </summary>
		private string[] _actualPrimaryKey;

		internal const string PropertiesRequestedPropertyName = "PropertiesRequested";
		private string[] _propertiesRequested;

		internal const string NotifyUsingSourceIndexesPropertyName = "NotifyUsingSourceIndexes";
		private bool _notifyUsingSourceIndexes;

		/// <summary>
		/// Set when the provider reports a schema change and cleared in RefreshInternal just before
		/// SchemaChanged is raised. Any number of schema changes between two refreshes therefore
		/// produce one event.
		/// </summary>
		private bool _schemaDirty;

		/// <summary>
		/// True from the moment DoRefreshInternal is enqueued until it runs. It stops further
		/// QueueAutoRefresh calls from enqueueing duplicates; for example, three collection edits
		/// in a row enqueue a single refresh.
		/// </summary>
		internal bool _autoRefreshQueued;

		internal const string SectionHeaderDisplayModePropertyName = "SectionHeaderDisplayMode";
		private DataSourceSectionHeaderDisplayMode _sectionHeaderDisplayMode;
		internal const string IsSectionCollapsablePropertyName = "IsSectionCollapsable";
		private bool _isSectionCollapsable = true;
		/// <summary>
		/// Unlike the neighbouring section settings, this flag's setter raises no change
		/// notification and queues no refresh.
		/// </summary>
		private bool _isSectionExpandedDefault = true;
		internal const string IncludeSummaryRowsInSectionPropertyName = "IncludeSummaryRowsInSection";
		private bool _includeSummaryRowsInSection;
		internal const string IsSectionSummaryRowsAtBottomPropertyName = "IsSectionSummaryRowsAtBottom";
		private bool _isSectionSummaryRowsAtBottom;
		internal const string IsSectionHeaderNormalRowPropertyName = "IsSectionHeaderNormalRow";
		private bool _isSectionHeaderNormalRow;
		internal const string IsSectionContentVisiblePropertyName = "IsSectionContentVisible";
		private bool _isSectionContentVisible = true;
		internal const string ShouldEmitSectionHeadersPropertyName = "ShouldEmitSectionHeaders";
		private bool _shouldEmitSectionHeaders = true;
		private bool _shouldEmitSectionFooters = false;
		internal const string ShouldEmitSectionFootersPropertyName = "ShouldEmitSectionFooters";
		internal const string ShouldEmitShiftedRowsPropertyName = "ShouldEmitShiftedRows";
		private bool _shouldEmitShiftedRows = true;
		internal const string ShouldEmitSummaryRowsPropertyName = "ShouldEmitSummaryRows";
		private bool _shouldEmitSummaryRows = true;

		#endregion // Members

		#region Constructor

		public BaseDataSource()
			: base()
		{
			// Created first so it exists before any provider can be attached and given it.
			this._dataProviderUpdateNotifier = new DefaultDataSourceDataProviderUpdateNotifier(this);

			this._sortDescriptions = new SortDescriptionCollection();
			this._groupDescriptions = new SortDescriptionCollection();
			this._summaryDescriptions = new SummaryDescriptionCollection();

			// Hooking the listeners here means that every add, remove or clear on these
			// collections reaches OnSortDescriptionsChanged, OnGroupDescriptionsChanged or
			// OnSummaryDescriptionsChanged, each of which can queue a refresh.
			this._sortDescriptions.AddListener(SortDescriptions_CollectionChanged);
			this._groupDescriptions.AddListener(GroupDescriptions_CollectionChanged);
			this._summaryDescriptions.AddListener(this.SummaryDescriptions_CollectionChanged);

			this._filterExpressions = new FilterExpressionCollection();
			this._filterExpressions.AddListener(FilterExpressions_CollectionChanged);

			// Merge and Clone are passed as delegates. Both assume a transaction value is a
			// Dictionary<string, object> mapping property path to new value, which is how
			// UpdatePropertyAtKey builds it. The key comparer decides when two object[] IDs refer
			// to the same row.
			TransactionService = new TransactionService(Merge, this.Clone, new TransactionKeyEqualityComparer());
			// Subscribing here lets undo and redo re-notify the affected rows and then call
			// OnTransactionEvent for derived classes.
			TransactionService.StateChanged += OnTransactionServiceStateChanged;
		}

		#endregion // Constructor

		#region TransactionService

		protected TransactionService TransactionService { get; private set; }

		/// <summary>
		/// On Undo or Redo, the row named by the first transaction in the history is looked up by
		/// key and re-sent through UpdateNotifier, so consumers re-read its restored values. Add
		/// transactions are not re-notified here. Every other event type skips straight to
		/// OnTransactionEvent.
		/// </summary>
		private void OnTransactionServiceStateChanged(TransactionEvent eventType, object eventData)
		{
			if (eventType == TransactionEvent.Undo || eventType == TransactionEvent.Redo)
			{
				if (this.UpdateNotifier != null)
				{
					// For Undo and Redo, eventData must be a TransactionHistory; the cast throws
					// otherwise. Only Transactions[0] is inspected, so later entries in the same
					// history are not re-notified.
					Transaction transaction = ((TransactionHistory)eventData).Transactions[0];
					if (transaction.Type == TransactionType.Update || transaction.Type == TransactionType.Delete)
					{
						object[] key = (object[])transaction.ID;
						int location = this.IndexOfKey(key);
						if (location > -1)
						{
							object recordToSend = this.GetItemAtIndex(location);
							this.UpdateNotifier.NotifySetItem(location, recordToSend, recordToSend);
							// A shifted row is a special row whose TargetRow is the record it
							// copies. The first sticky row in the requested visible range that
							// targets this same record object (compared by reference) is re-sent
							// as well, so the copy shows the restored value too.
							int[] sticksRows = this.GetStickyRows();
							if (sticksRows != null)
							{
								for (int i = 0; i < sticksRows.Length; i++)
								{
									int sr = sticksRows[i];
									DataSourceSpecialRow shiftedRow = this.GetItemAtIndex(sr) as DataSourceSpecialRow;
									if (shiftedRow != null && shiftedRow.RowType == DataSourceRowType.ShiftedRow && shiftedRow.TargetRow == recordToSend)
									{
										this.UpdateNotifier.NotifySetItem(sr, shiftedRow, shiftedRow);
										break;
									}
								}
							}
						}

					}
				}

			}
			// Runs for every event type, after any notifications above, so derived classes see the
			// service's state after undo or redo.
			this.OnTransactionEvent(eventType, eventData);
		}

		protected virtual void OnTransactionEvent(TransactionEvent eventType, object eventData)
		{
		}

		/// <summary>
		/// All four conditions must hold. Because each edit, query and commit method checks this
		/// first, a read-only source, a missing primary key or no provider silently disables them
		/// all.
		/// </summary>
		protected virtual bool IsCRUDSupported()
		{
			return
				this.IsReadOnly == false &&
				this.ActualPrimaryKey != null &&
				this.ActualBaseDataProvider != null &&
				this.TransactionService != null;
		}

		/// <summary>
		/// Copies every entry of right over left, adding keys that left lacks. For example, left
		/// {Name: "A", Age: 3} and right {Age: 4, City: "X"} leave left as {Name: "A", Age: 4,
		/// City: "X"}. It does nothing if either side is null.
		/// </summary>
		private void Merge(object left, object right)
		{
			//only update/add are merged so it should be a dictionary for sure
			if (left != null && right != null)
			{
				Dictionary<string, object> leftMap = (Dictionary<string, object>)left;
				Dictionary<string, object> rightMap = (Dictionary<string, object>)right;
				foreach (KeyValuePair<string, object> keyValues in rightMap)
				{
					if (leftMap.ContainsKey(keyValues.Key))
					{
						leftMap[keyValues.Key] = keyValues.Value;
					}
					else
					{
						leftMap.Add(keyValues.Key, keyValues.Value);
					}
				}
			}
		}

		/// <summary>
		/// Returns a new dictionary holding the same key/value pairs, so adding or removing entries
		/// on the copy leaves the source alone. The values themselves are shared references. A null
		/// source gives null.
		/// </summary>
		private object Clone(object source)
		{
			if (source != null)
			{
				Dictionary<string, object> sourceMap = (Dictionary<string, object>)source;
				Dictionary<string, object> clone = new Dictionary<string, object>();
				foreach (KeyValuePair<string, object> keyValues in sourceMap)
				{
					clone.Add(keyValues.Key, keyValues.Value);
				}
				return clone;
			}
			return null;
		}
		#endregion

		#region ISupportsEdits
		/// <summary>
		/// Plain flag with no change notification. Setting it to true disables editing through
		/// IsCRUDSupported.
		/// </summary>
		public bool IsReadOnly { get; set; }
		/// <summary>
		/// Gets / sets if batching is enabled. 
		/// </summary>
		public virtual bool IsBatchingEnabled
		{
			get
			{
				return _isBatchingEnabled;
			}

			set
			{
				// Stored without notification. UpdatePropertyAtKey and RemoveItemByKey read it to
				// decide whether to re-notify the edited row at once, and CommitEdits passes it to
				// the transaction service's Commit.
				_isBatchingEnabled = value;
			}
		}
		#endregion

		#region IEditableDataSource

		public bool CanUndo
		{
			get
			{
				return this.TransactionService.CanUndo;
			}
		}

		public bool CanRedo
		{
			get
			{
				return this.TransactionService.CanRedo;
			}
		}

		public bool CanCommit
		{
			get
			{
				// True when the aggregated changes for -1 contain any entry. Unlike
				// GetAggregatedChanges on this class, it does not check IsCRUDSupported first.
				return this.TransactionService.GetAggregatedChanges(-1).Length > 0;
			}
		}

		/// <summary>
		/// Records a single-property change as an Update transaction, optionally pending, and
		/// returns its transaction ID. It returns -1 when editing is disabled. The key must not be
		/// null, since key.Length is read first.
		/// </summary>
		public virtual int UpdatePropertyAtKey(object[] key, string propertyPath, object value, bool isPending = false)
		{
			if (this.IsCRUDSupported())
			{
				DataSourceSpecialRow shiftedRow = null;
				// A key made of one shifted-row wrapper is replaced with the target row's primary
				// key values, so an edit made through the pinned copy gets the same transaction ID
				// as an edit made on the original row.
				if (key.Length == 1 && key[0] is DataSourceSpecialRow)
				{
					DataSourceSpecialRow special = key[0] as DataSourceSpecialRow;
					if (special.RowType == DataSourceRowType.ShiftedRow)
					{
						shiftedRow = special;
						if (this.ActualPrimaryKey != null)
						{
							key = new object[this.ActualPrimaryKey.Length];
							this.GetPrimaryKeyValue(shiftedRow.TargetRow, key);
						}
						else
						{
							key = new object[]{shiftedRow.TargetRow};
						}
					}
				}

				// Each call stores a one-entry map. Later updates for the same key are folded into
				// earlier ones through Merge, so two calls for "Name" and "Age" end up as one map
				// with both paths.
				Dictionary<string, object> value_dict = new Dictionary<string, object>();
				value_dict.Add(propertyPath, value);

				Transaction transaction = new Transaction();
				transaction.ID = key;
				transaction.Value = value_dict;
				transaction.Type = TransactionType.Update;

				// With isPending true, the transaction stays pending until
				// AcceptPendingTransaction or RejectPendingTransaction is called with the returned
				// ID.
				this.TransactionService.Add(transaction, isPending);

				// The row is re-sent through UpdateNotifier only when batching is enabled or the
				// edit is pending; otherwise this method sends no notification for the row.
				if (this.IsBatchingEnabled || isPending)
				{
					if (this.UpdateNotifier != null)
					{
						int location = this.IndexOfKey(key);
						if (location > -1)
						{
							object recordToSend = this.GetItemAtIndex(location);
							this.UpdateNotifier.NotifySetItem(location, recordToSend, recordToSend);
						}
						// If the edited row is pinned, its shifted copy is re-sent too. A wrapper
						// passed in as the key is located with IndexOfItem; otherwise the first
						// shifted row among the visible sticky rows is taken, without checking
						// which record it targets.
						if (this.IsRowPinned(location))
						{
							int shiftedRowLocation = -1;
							if (shiftedRow != null)
							{
								shiftedRowLocation = this.IndexOfItem(shiftedRow);
							}
							else
							{
								int[] sticksRows = this.GetStickyRows();
								if (sticksRows != null)
								{
									for (int i = 0; i < sticksRows.Length; i++)
									{
										DataSourceSpecialRow shiftedRowStick = this.GetItemAtIndex(sticksRows[i]) as DataSourceSpecialRow;
										if (shiftedRowStick != null && shiftedRowStick.RowType == DataSourceRowType.ShiftedRow)
										{
											shiftedRow = shiftedRowStick;
											shiftedRowLocation = sticksRows[i];
											break;
										}
									}
								}
							}
							if (shiftedRowLocation > -1)
							{
								this.UpdateNotifier.NotifySetItem(shiftedRowLocation, shiftedRow, shiftedRow);
							}
						}
					}
				}
				// Callers use this ID with AcceptPendingTransaction, RejectPendingTransaction,
				// SetTransactionError and GetTransactionErrorByID.
				return transaction.TransactionID;
			}
			return -1;
		}

		/// <summary>
		/// Records a Delete transaction for the row, never as pending. The same shifted-row key
		/// mapping as in UpdatePropertyAtKey applies first. Rows are re-notified only when batching
		/// is enabled and an UpdateNotifier is set.
		/// </summary>
		public virtual void RemoveItemByKey(object[] key)
		{
			if (this.IsCRUDSupported())
			{
				DataSourceSpecialRow shiftedRow = null;
				if (key.Length == 1 && key[0] is DataSourceSpecialRow)
				{
					DataSourceSpecialRow special = key[0] as DataSourceSpecialRow;
					if (special.RowType == DataSourceRowType.ShiftedRow)
					{
						shiftedRow = special;
						if(this.ActualPrimaryKey != null)
						{
							key = new object[this.ActualPrimaryKey.Length];
							this.GetPrimaryKeyValue(shiftedRow.TargetRow, key);
						}
						else
						{
							key = new object[] { shiftedRow.TargetRow };
						}
					}
				}
				Transaction transaction = new Transaction();
				transaction.ID = key;
				transaction.Type = TransactionType.Delete;

				this.TransactionService.Add(transaction, false);

				if (this.IsBatchingEnabled && this.UpdateNotifier != null)
				{
					int location = this.IndexOfKey(key);
					if (location > -1)
					{
						object recordToSend = this.GetItemAtIndex(location);
						this.UpdateNotifier.NotifySetItem(location, recordToSend, recordToSend);
					}
					if (this.IsRowPinned(location))
					{
						int shiftedRowLocation = -1;
						if (shiftedRow != null)
						{
							shiftedRowLocation = this.IndexOfItem(shiftedRow);
						}
						else
						{
							int[] sticksRows = this.GetStickyRows();
							if (sticksRows != null)
							{
								for (int i = 0; i < sticksRows.Length; i++)
								{
									DataSourceSpecialRow shiftedRowStick = this.GetItemAtIndex(sticksRows[i]) as DataSourceSpecialRow;
									if (shiftedRowStick != null && shiftedRowStick.RowType == DataSourceRowType.ShiftedRow)
									{
										shiftedRow = shiftedRowStick;
										shiftedRowLocation = sticksRows[i];
										break;
									}
								}
							}
						}
						if (shiftedRowLocation > -1)
						{
							this.UpdateNotifier.NotifySetItem(shiftedRowLocation, shiftedRow, shiftedRow);
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds a key from an item. A special row is wrapped as-is, so RemoveItemByKey can map it
		/// to its target row. With no primary key the item itself is the key; otherwise the key
		/// holds the item's primary key values, read in key order.
		/// </summary>
		public void RemoveItem(object item)
		{
			if (this.IsCRUDSupported())
			{
				object[] key;
				if (item is DataSourceSpecialRow)
				{
					key = new object[] { item };
				}
				else
				{
					if (this.ActualPrimaryKey == null || this.ActualPrimaryKey.Length < 1)
					{
						key = new object[] { item };
					}
					else
					{
						key = new object[this.ActualPrimaryKey.Length];
						this.GetPrimaryKeyValue(item, key);
					}
				}
				this.RemoveItemByKey(key);
			}
		}

		/// <summary>
		/// Records an Add transaction whose ID is the new item wrapped in a one-element array;
		/// GetAggregatedChanges later reads key[0] back as the item. Special rows are ignored. No
		/// row is re-notified, since the item has no index yet.
		/// </summary>
		[BlazorSuppressWidgetMember]
		public void AddItem(object item)
		{
			if (this.IsCRUDSupported())
			{
				if (item is DataSourceSpecialRow)
				{
					return;
				}
				Transaction transaction = new Transaction();
				transaction.ID = new object[] { item };
				transaction.Type = TransactionType.Add;
				this.TransactionService.Add(transaction, false);
			}
		}

		/// <summary>
		/// Only acts when the ID still refers to a pending transaction, so an unknown or already
		/// settled ID is ignored.
		/// </summary>
		public void AcceptPendingTransaction(int transactionID)
		{
			if (this.IsCRUDSupported())
			{
				if (this.TransactionService.GetPendingTransaction(transactionID) != null)
				{
					this.TransactionService.SavePendingTransaction(transactionID);
				}
			}
		}

		/// <summary>
		/// The pending transaction is fetched before ClearPending so its key and type are still
		/// known afterwards. The row is then re-sent so consumers drop the rejected value. Add
		/// transactions are not re-notified.
		/// </summary>
		public void RejectPendingTransaction(int transactionID)
		{
			if (this.IsCRUDSupported())
			{
				Transaction transaction = this.TransactionService.GetPendingTransaction(transactionID);
				if (transaction != null)
				{
					this.TransactionService.ClearPending(transactionID);

					if (this.UpdateNotifier != null && transaction.Type != TransactionType.Add)
					{
						object[] key = (object[])transaction.ID;
						int location = this.IndexOfKey(key);
						if (location > -1)
						{
							object recordToSend = this.GetItemAtIndex(location);
							this.UpdateNotifier.NotifySetItem(location, recordToSend, recordToSend);
							int[] sticksRows = this.GetStickyRows();
							if (sticksRows != null)
							{
								for (int i = 0; i < sticksRows.Length; i++)
								{
									DataSourceSpecialRow shiftedRow = this.GetItemAtIndex(sticksRows[i]) as DataSourceSpecialRow;
									if (shiftedRow != null && shiftedRow.RowType == DataSourceRowType.ShiftedRow && shiftedRow.TargetRow == recordToSend)
									{
										this.UpdateNotifier.NotifySetItem(sticksRows[i], shiftedRow, shiftedRow);
										break;
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Commits through the transaction service and returns the commit ID it reports, or -1 when
		/// editing is disabled. When the service returns -1 but there were pending transactions,
		/// consumers get a full clear notification so they re-read every row.
		/// </summary>
		public int CommitEdits(bool isPending)
		{
			if (this.IsCRUDSupported())
			{
				// Read before Commit runs, so the check reflects the pending state the commit
				// started from.
				bool hadEdits = this.TransactionService.GetPendingTransactions().Length > 0;
				int commitID = this.TransactionService.Commit(isPending, this.IsBatchingEnabled);
				if (commitID == -1 && hadEdits && this.UpdateNotifier != null)
				{
					this.UpdateNotifier.NotifyClearItems();
				}
				return commitID;
			}
			return -1;
		}

		/// <summary>
		/// Drops every transaction through Clear(true), then sends a single clear notification
		/// instead of re-notifying each affected row.
		/// </summary>
		public void CancelEdits()
		{
			if (this.IsCRUDSupported())
			{
				this.TransactionService.Clear(true);
				if (this.UpdateNotifier != null)
				{
					this.UpdateNotifier.NotifyClearItems();
				}
			}
		}

		/// <summary>
		/// The commit is fetched before AcceptCommit so its Changes list is still available. Each
		/// non-Add change is then re-sent at its current index; changes whose key no longer
		/// resolves to an index are skipped.
		/// </summary>
		public void AcceptPendingCommit(int commitID)
		{
			if (this.IsCRUDSupported())
			{
				TransactionCommit commit = this.TransactionService.GetPendingCommit(commitID);
				if (commit != null)
				{
					this.TransactionService.AcceptCommit(commitID);
					if (this.UpdateNotifier != null)
					{
						for (int i = 0; i < commit.Changes.Length; i++)
						{
							if (commit.Changes[i].TransactionType != TransactionType.Add)
							{
								object[] key = (object[])commit.Changes[i].ID;
								int location = this.IndexOfKey(key);
								if (location > -1)
								{
									object recordToSend = this.GetItemAtIndex(location);
									this.UpdateNotifier.NotifySetItem(location, recordToSend, recordToSend);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Mirrors AcceptPendingCommit: the commit is read before RejectCommit, then each non-Add
		/// row it touched is re-sent so the rejected values disappear.
		/// </summary>
		public void RejectPendingCommit(int commitID)
		{
			if (this.IsCRUDSupported())
			{
				TransactionCommit commit = this.TransactionService.GetPendingCommit(commitID);
				if (commit != null)
				{
					this.TransactionService.RejectCommit(commitID);

					if (this.UpdateNotifier != null)
					{
						for (int i = 0; i < commit.Changes.Length; i++)
						{
							if (commit.Changes[i].TransactionType != TransactionType.Add)
							{
								object[] key = (object[])commit.Changes[i].ID;
								int location = this.IndexOfKey(key);
								if (location > -1)
								{
									object recordToSend = this.GetItemAtIndex(location);
									this.UpdateNotifier.NotifySetItem(location, recordToSend, recordToSend);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Row re-notification for undo and redo comes from the StateChanged handler set up in the
		/// constructor, not from this method.
		/// </summary>
		public void Undo()
		{
			if (this.IsCRUDSupported())
			{
				this.TransactionService.Undo();
			}
		}

		public void Redo()
		{
			if (this.IsCRUDSupported())
			{
				this.TransactionService.Redo();
			}
		}

		/// <summary>
		/// Checks the committed state, then the pending state, then the latest pending commit, and
		/// stops at the first update map that contains propertyPath. A state whose value is not a
		/// dictionary, such as a delete, fails the as-cast and is skipped.
		/// </summary>
		public bool HasEdit(object[] key, string propertyPath)
		{
			if (this.IsCRUDSupported())
			{
				key = this.ResolveKey(key);
				TransactionState state = this.TransactionService.GetState(key);
				if (state != null)
				{
					Dictionary<string, object> stateMap = state.Value as Dictionary<string, object>;
					if (stateMap != null && stateMap.ContainsKey(propertyPath))
					{
						return true;
					}
				}
				state = this.TransactionService.GetPendingState(key);
				if (state != null)
				{
					Dictionary<string, object> stateMap = state.Value as Dictionary<string, object>;
					if (stateMap != null && stateMap.ContainsKey(propertyPath))
					{
						return true;
					}
				}
				state = this.TransactionService.GetLatestStateFromPendingCommits(key);
				if (state != null)
				{
					Dictionary<string, object> stateMap = state.Value as Dictionary<string, object>;
					if (stateMap != null && stateMap.ContainsKey(propertyPath))
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// True if any of the three layers, checked in the same order as HasEdit, holds a Delete
		/// for the resolved key.
		/// </summary>
		public bool HasDelete(object[] key)
		{
			if (this.IsCRUDSupported())
			{
				key = this.ResolveKey(key);
				TransactionState state = this.TransactionService.GetState(key);
				if (state != null && state.TransactionType == TransactionType.Delete)
				{
					return true;
				}
				state = this.TransactionService.GetPendingState(key);
				if (state != null && state.TransactionType == TransactionType.Delete)
				{
					return true;
				}
				state = this.TransactionService.GetLatestStateFromPendingCommits(key);
				if (state != null && state.TransactionType == TransactionType.Delete)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Passes the item itself to the service rather than a resolved key array, and checks only
		/// the committed and pending layers, not pending commits.
		/// </summary>
		public bool HasAdd(object item)
		{
			if (this.IsCRUDSupported())
			{
				TransactionState state = this.TransactionService.GetState(item);
				if (state != null && state.TransactionType == TransactionType.Add)
				{
					return true;
				}
				state = this.TransactionService.GetPendingState(item);
				if (state != null && state.TransactionType == TransactionType.Add)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Turns the service's aggregated states into DataSourceAggregatedResult entries in the
		/// order the service returns them. It returns an empty array when editing is disabled.
		/// </summary>
		public DataSourceAggregatedResult[] GetAggregatedChanges(int commitID)
		{
			if (this.IsCRUDSupported())
			{
				TransactionState[] results = this.TransactionService.GetAggregatedChanges(commitID);
				List<DataSourceAggregatedResult> collector = new List<DataSourceAggregatedResult>();
				for (int i = 0; i < results.Length; i++)
				{
					// Every transaction ID in this class is an object[], so the cast holds for the
					// states created here.
					object[] key = (object[])results[i].ID;
					DataSourceAggregatedResult aggResult = new DataSourceAggregatedResult();
					if (results[i].TransactionType == TransactionType.Add)
					{
						aggResult.TransactionType = TransactionType.Add;
						aggResult.Item = key[0];
					}
					else if (results[i].TransactionType == TransactionType.Delete)
					{
						aggResult.TransactionType = TransactionType.Delete;
						// A deleted row that still has an index reports its current item.
						// Otherwise the key array itself is reported as Item.
						int index = this.IndexOfKey(key);
						if (index > -1)
						{
							aggResult.Item = this.GetItemAtIndex(index);
						}
						else
						{
							aggResult.Item = key;
						}
					}
					else if (results[i].TransactionType == TransactionType.Update)
					{
						aggResult.TransactionType = TransactionType.Update;
						// The merged map is split into parallel arrays in dictionary enumeration
						// order; for example, {Name: "A", Age: 4} gives Keys ["Name", "Age"] and
						// Values ["A", 4].
						Dictionary<string, object> map = (Dictionary<string, object>)results[i].Value;
						aggResult.Keys = new string[map.Count];
						aggResult.Values = new object[map.Count];
						int j = 0;
						foreach (KeyValuePair<string, object> pair in map)
						{
							aggResult.Keys[j] = pair.Key;
							aggResult.Values[j] = pair.Value;
							j++;
						}
						// Update uses GetItemFromKey rather than an index lookup, and falls back
						// to the key array when it returns null.
						object item = this.GetItemFromKey(key);
						if (item != null)
						{
							aggResult.Item = item;
						}
						else
						{
							aggResult.Item = key;
						}
					}
					collector.Add(aggResult);
				}
				return collector.ToArray();
			}
			return new DataSourceAggregatedResult[] { };
		}

		/// <summary>
		/// Not gated by IsCRUDSupported, so it answers even while editing is disabled.
		/// </summary>
		public bool IsPendingTransaction(int transactionID)
		{
			return this.TransactionService.GetPendingTransaction(transactionID) != null;
		}

		public bool IsPendingCommit(int commitID)
		{
			return this.TransactionService.GetPendingCommit(commitID) != null;
		}

		

		/// <summary>
		/// Attaches an error message to a pending transaction and re-sends its row so consumers can
		/// show the error. Non-pending IDs are ignored. The key is used as stored, and no shifted
		/// copy is re-notified.
		/// </summary>
		public void SetTransactionError(int transactionID, string message)
		{
			Transaction transaction = this.TransactionService.GetPendingTransaction(transactionID);
			if (transaction != null)
			{
				transaction.Error = message;
				if (this.UpdateNotifier != null)
				{
					object[] key = (object[])transaction.ID;
					int location = this.IndexOfKey(key);
					if (location > -1)
					{
						object recordToSend = this.GetItemAtIndex(location);
						this.UpdateNotifier.NotifySetItem(location, recordToSend, recordToSend);
					}
				}
			}
		}

		/// <summary>
		/// Returns the error of the first pending Update for the resolved key that has an error and
		/// whose map contains propertyPath, or null when there is none.
		/// </summary>
		public string GetTransactionErrorByKey(object[] key, string propertyPath)
		{
			key = this.ResolveKey(key);
			Transaction[] transactions = this.TransactionService.GetPendingTransactions(key);
			for (int i = 0; i < transactions.Length; i++)
			{
				if (transactions[i].Error != null)
				{
					if (transactions[i].Type == TransactionType.Update)
					{
						if (((Dictionary<string, object>)transactions[i].Value).ContainsKey(propertyPath))
						{
							return transactions[i].Error;
						}
					}
				}
			}
			return null;
		}

		public string GetTransactionErrorByID(int transactionID)
		{
			Transaction transaction = this.TransactionService.GetPendingTransaction(transactionID);
			if (transaction != null)
			{
				return transaction.Error;
			}
			return null;
		}

		/// <summary>
		/// Returns the ID of the first pending Update for the resolved key whose map contains
		/// propertyPath, whether or not it has an error, or -1 when there is none.
		/// </summary>
		public int GetTransactionID(object[] key, string propertyPath)
		{
			key = this.ResolveKey(key);
			Transaction[] transactions = this.TransactionService.GetPendingTransactions(key);
			for (int i = 0; i < transactions.Length; i++)
			{
				if (transactions[i].Type == TransactionType.Update)
				{
					if (((Dictionary<string, object>)transactions[i].Value).ContainsKey(propertyPath))
					{
						return transactions[i].TransactionID;
					}
				}
			}
			return -1;
		}

		/// <summary>
		/// Maps a one-element key holding a shifted-row wrapper to its target row's key, either
		/// primary key values or the row itself. Any other key is returned unchanged. The key must
		/// not be null.
		/// </summary>
		private object[] ResolveKey(object[] key)
		{
			if (key.Length == 1 && key[0] is DataSourceSpecialRow)
			{
				DataSourceSpecialRow special = key[0] as DataSourceSpecialRow;
				if (special.RowType == DataSourceRowType.ShiftedRow)
				{
					if (this.ActualPrimaryKey != null)
					{
						key = new object[this.ActualPrimaryKey.Length];
						this.GetPrimaryKeyValue(special.TargetRow, key);
					}
					else
					{
						key = new object[] { special.TargetRow };
					}
				}
			}
			return key;
		}

		public event DataSourceDataCommittedHandler DataCommitted;

		/// <summary>
		/// Raised by derived classes when a commit completes. Nothing happens when no handler is
		/// attached.
		/// </summary>
		protected void NotifyCommitCompleted(int commitID, DataSourceAggregatedResult[] changes)
		{
			if (this.DataCommitted != null)
			{
				this.DataCommitted(this, new DataSourceDataCommittedEventArgs(commitID, changes));
			}
		}
		#endregion

		#region Private/Internal

		internal static string GetString(string key)
		{
			return null;
		}

		#endregion

		#region SortDescriptions_CollectionChanged

		/// <summary>
		/// Each collection listener only forwards to its virtual, so an override that skips the
		/// base call also stops the automatic refresh.
		/// </summary>
		private void SortDescriptions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.OnSortDescriptionsChanged(e);
		}

		#endregion // SortDescriptions_CollectionChanged

		#region GroupDescriptions_CollectionChanged

		private void GroupDescriptions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.OnGroupDescriptionsChanged(e);
		}

		#endregion // GroupDescriptions_CollectionChanged

		#region SummaryDescriptions_CollectionChanged

		private void SummaryDescriptions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.OnSummaryDescriptionsChanged(e);
		}

		#endregion // SummaryDescriptions_CollectionChanged

		#region FilterExpressions_CollectionChanged

		private void FilterExpressions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.OnFilterExpressionsChanged(e);
		}

		#endregion // FilterExpressions_CollectionChanged

		#region OnSortExpressionsChanged

		[DontObfuscate]
		protected virtual void OnSortDescriptionsChanged(NotifyCollectionChangedEventArgs args)
		{
			this.QueueAutoRefresh();
		}

		#endregion // OnSortExpressionsChanged

		#region OnGroupDescriptionsChanged

		/// <summary>
		/// When grouping is unsupported, group changes are ignored entirely: HasGroups keeps its
		/// value and no refresh is queued.
		/// </summary>
		[DontObfuscate]
		protected virtual void OnGroupDescriptionsChanged(NotifyCollectionChangedEventArgs args)
		{
			if (this.IsGroupingSupported)
			{
				if (this.GroupDescriptions != null && this.GroupDescriptions.All.Count > 0)
				{
					this.HasGroups = true;
				}
				else
				{
					this.HasGroups = false;
				}
				this.QueueAutoRefresh();
			}
		}

		#endregion // OnGroupDescriptionsChanged

		#region OnSummaryExpressionsChanged

		[DontObfuscate]
		protected virtual void OnSummaryDescriptionsChanged(NotifyCollectionChangedEventArgs args)
		{
			this.QueueAutoRefresh();
		}

		/// <summary>
		/// Recomputed on each group change when grouping is supported: true when at least one group
		/// description exists, otherwise false.
		/// </summary>
		protected bool HasGroups { get; set; }

		#endregion // OnSummaryExpressionsChanged

		#region OnFilterExpressionsChanged

		[DontObfuscate]
		protected virtual void OnFilterExpressionsChanged(NotifyCollectionChangedEventArgs args)
		{
			this.QueueAutoRefresh();
		}

		#endregion // OnFilterExpressionsChanged

		#region OnRowExpansionChanged

		/// <summary>
		/// Raises RowExpansionChanged with the row index and the old and new expansion state; with
		/// no handler attached it does nothing.
		/// </summary>
		[DontObfuscate]
		internal virtual void OnRowExpansionChanged(int rowIndex, bool oldState, bool newState)
		{
			if (this.RowExpansionChanged != null)
			{
				this.RowExpansionChanged(this, new DataSourceRowExpansionChangedEventArgs(rowIndex, oldState, newState));
			}
		}

		#endregion // OnRowExpansionChanged

		#region IsPlaceholderItem
		/// <summary>
		/// The base class never reports placeholders.
		/// </summary>
		public virtual bool IsPlaceholderItem(int index)
		{
			return false;
		}
		#endregion // IsPlaceholderItem

		#region IDataSource Members

		#region External Data

		protected internal object ExternalObject { get; set; }

		/// <summary>
		/// A special interface that allows assembly-level Collectionless access to data.
		/// This allows us access without the memory overhead of collecting all the enumerable 
		/// while still getting a true count.
		/// </summary>
		[DontObfuscate]
		protected internal IExternalDataSource ExternalDataSource { get; set; }

		#endregion // External Data

		#region ActualSchema

		/// <summary>
		/// Gets the schema of the actual data source which can be negotiated
		/// based on the shape of the input data.
		/// </summary>
		[JsonAPISuppressWidgetMember]
		public IDataSourceSchema ActualSchema
		{
			get
			{
				return this._actualSchema;
			}
			internal set
			{
				// Same pattern as the other notifying setters: store the value, then call
				// OnPropertyUpdated only if the reference changed. ActualSchema has no case in
				// PropertyUpdatedOverride, so a change here only raises PropertyChanged.
				IDataSourceSchema oldValue = this._actualSchema;
				this._actualSchema = value;
				if ((object)oldValue != (object)this._actualSchema)
				{
					this.OnPropertyUpdated(ActualSchemaPropertyName, oldValue, this._actualSchema);
				}
			}
		}

		#endregion // ActualSchema

		#region ActualCount

		/// <summary>
		/// Gets the count of the actual data source
		/// </summary>
		public int ActualCount
		{
			get
			{
				return this._actualCount;
			}
			internal set
			{
				// Every assignment in this class goes through ResolveFullCount, so this holds the
				// derived class's full count rather than the provider's raw count.
				int oldValue = this._actualCount;
				this._actualCount = value;
				if (oldValue != this._actualCount)
				{
					this.OnPropertyUpdated(ActualCountPropertyName, oldValue, this._actualCount);
				}
			}
		}

		#endregion // ActualCount

		#region FirstVisibleIndexRequested

		/// <summary>
		/// Gets / sets the first index requested
		/// </summary>
		[JAVASuppressWidgetMember]
		public int FirstVisibleIndexRequested
		{
			get
			{
				return this._firstVisibleIndexRequested;
			}
			set
			{
				// A change reaches OnRequestedVisibleRangeChanged through PropertyUpdatedOverride.
				// The range also bounds GetStickyRows and the sampling in EnsureComparables.
				int oldValue = this._firstVisibleIndexRequested;
				this._firstVisibleIndexRequested = value;
				if (oldValue != this._firstVisibleIndexRequested)
				{
					this.OnPropertyUpdated(FirstVisibleIndexRequestedPropertyName, oldValue, this._firstVisibleIndexRequested);
				}
			}
		}

		#endregion // FirstVisibleIndexRequested

		#region LastVisibleIndexRequested

		/// <summary>
		/// Gets / sets the last index requested
		/// </summary>
		[JAVASuppressWidgetMember]
		public int LastVisibleIndexRequested
		{
			get
			{
				return this._lastVisibleIndexRequested;
			}
			set
			{
				int oldValue = this._lastVisibleIndexRequested;
				this._lastVisibleIndexRequested = value;
				if (oldValue != this._lastVisibleIndexRequested)
				{
					this.OnPropertyUpdated(LastVisibleIndexRequestedPropertyName, oldValue, this._lastVisibleIndexRequested);
				}
			}
		}

		#endregion // LastVisibleIndexRequested

		#region UpdateNotifier

		/// <summary>
		/// Gets / sets the update notifier.
		/// </summary>
		[JAVASuppressWidgetMember]
		[JsonAPISuppressWidgetMember]
		public IDataSourceUpdateNotifier UpdateNotifier
		{
			get
			{
				return this._updateNotifier;
			}
			set
			{
				// Swapping the notifier only raises a change; nothing already sent is replayed to
				// the new one.
				IDataSourceUpdateNotifier oldValue = this._updateNotifier;
				this._updateNotifier = value;
				if ((object)oldValue != (object)this._updateNotifier)
				{
					this.OnPropertyUpdated(UpdateNotifierPropertyName, oldValue, this._updateNotifier);
				}
			}
		}

		/// <summary>
		/// Returns null in the base class, so the edit paths that re-send rows depend on derived
		/// overrides of this method and IndexOfKey.
		/// </summary>
		public virtual object GetItemAtIndex(int index)
		{
			return null;
		}

		public virtual object GetItemFromKey(object[] key)
		{
			return null;
		}

		/// <summary>
		/// Special rows are routed to GetSpecialRowItemValue; other items are read from the
		/// provider. It returns null when no provider is attached.
		/// </summary>
		public virtual object GetItemProperty(object item, string propertyName)
		{
			if (this.ActualBaseDataProvider != null)
			{
				if (item is DataSourceSpecialRow)
				{
					return this.GetSpecialRowItemValue((DataSourceSpecialRow)item, propertyName);
				}
				return this.ActualBaseDataProvider.GetItemValue(item, propertyName);
			}
			return null;
		}

		/// <summary>
		/// For a shifted row, an edited value from the transactions wins, and otherwise the target
		/// row's own value is read. Because a null edit looks like no edit, an edit to null falls
		/// through to the original value. Other special rows answer from GetSectionValue.
		/// </summary>
		[DontObfuscate]
		protected internal object GetSpecialRowItemValue(DataSourceSpecialRow item, string valueName)
		{
			if (item.RowType == DataSourceRowType.ShiftedRow)
			{
				if (this.IsCRUDSupported())
				{
					object val = this.GetItemPropertyFromTransactions(item.TargetRow, valueName);
					if (val != null)
					{
						return val;
					}
				}
				return this.GetItemProperty(item.TargetRow, valueName);
			}
			return item.GetSectionValue(valueName);
		}

		/// <summary>
		/// Builds the key like RemoveItem does, then checks the committed, pending and
		/// pending-commit layers in turn, returning the first Update value recorded for valueName.
		/// Non-Update states are skipped.
		/// </summary>
		protected object GetItemPropertyFromTransactions(object item, string valueName)
		{
			object[] key;
			if (this.ActualPrimaryKey == null || this.ActualPrimaryKey.Length < 1)
			{
				key = new object[] { item };
			}
			else
			{
				key = new object[this.ActualPrimaryKey.Length];
				this.GetPrimaryKeyValue(item, key);
			}
			TransactionState state = this.TransactionService.GetState(key);
			if (state != null)
			{
				if (state.TransactionType == TransactionType.Update)
				{
					Dictionary<string, object> map = (Dictionary<string, object>)state.Value;
					if (map.ContainsKey(valueName))
					{
						return map[valueName];
					}
				}
			}
			state = this.TransactionService.GetPendingState(key);
			if (state != null)
			{
				if (state.TransactionType == TransactionType.Update)
				{
					Dictionary<string, object> map = (Dictionary<string, object>)state.Value;
					if (map.ContainsKey(valueName))
					{
						return map[valueName];
					}
				}
			}
			state = this.TransactionService.GetLatestStateFromPendingCommits(key);
			if (state != null)
			{
				if (state.TransactionType == TransactionType.Update)
				{
					Dictionary<string, object> map = (Dictionary<string, object>)state.Value;
					if (map.ContainsKey(valueName))
					{
						return map[valueName];
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Same layered lookup as GetItemPropertyFromTransactions, but returns whether an edit
		/// exists, so an edit whose value is null still counts.
		/// </summary>
		protected bool DoesItemPropertyHaveTransaction(object item, string valueName)
		{
			object[] key;
			if (this.ActualPrimaryKey == null || this.ActualPrimaryKey.Length < 1)
			{
				key = new object[] { item };
			}
			else
			{
				key = new object[this.ActualPrimaryKey.Length];
				this.GetPrimaryKeyValue(item, key);
			}
			TransactionState state = this.TransactionService.GetState(key);
			if (state != null)
			{
				if (state.TransactionType == TransactionType.Update)
				{
					if (((Dictionary<string, object>)state.Value).ContainsKey(valueName))
					{
						return true;
					}
				}
			}
			state = this.TransactionService.GetPendingState(key);
			if (state != null)
			{
				if (state.TransactionType == TransactionType.Update)
				{
					if (((Dictionary<string, object>)state.Value).ContainsKey(valueName))
					{
						return true;
					}
				}
			}
			state = this.TransactionService.GetLatestStateFromPendingCommits(key);
			if (state != null)
			{
				if (state.TransactionType == TransactionType.Update)
				{
					if (((Dictionary<string, object>)state.Value).ContainsKey(valueName))
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// The base class has no indexed access and returns null.
		/// </summary>
		public virtual object GetItemPropertyAtIndex(int index, string valueName)
		{
			return null;
		}

		/// <summary>
		/// Gets value specifying if using GetItemProperty* and retrieving data from a special row 
		/// for the section info will trigger a full information refresh.
		/// </summary>
		[SuppressWidgetMember]
		public virtual bool FullSectionInformationWillForceLoad
		{
			// The base class never forces a load.
			get
			{
				return false;
			}
		}

		#endregion // UpdateNotifier

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanged with only the name, then passes old and new values to
		/// PropertyUpdatedOverride, so plain listeners run before the internal reactions.
		/// </summary>
		[DontObfuscate]
		protected void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			this.PropertyUpdatedOverride(propertyName, oldValue, newValue);
		}

		[DontObfuscate]
		protected virtual void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
		{
			switch (propertyName)
			{
				// Assigning ActualPrimaryKey re-enters OnPropertyUpdated under
				// ActualPrimaryKeyPropertyName, which calls OnActualPrimaryKeyChanged. Setting
				// PrimaryKey to null leaves ActualPrimaryKey null until the next refresh copies
				// the schema's key.
				case PrimaryKeyPropertyName:
					this.ActualPrimaryKey = this.PrimaryKey;
					break;
				case ActualPrimaryKeyPropertyName:
					this.OnActualPrimaryKeyChanged((string[])oldValue, (string[])newValue);
					break;
				// The new context is pushed to the provider before the refresh is queued, so
				// QueueAutoRefresh enqueues on the new context.
				case ExecutionContextPropertyName:
					{
						if(this.ActualBaseDataProvider != null)
						{
							this.ActualBaseDataProvider.ExecutionContext = this.ExecutionContext;
						}
						this.QueueAutoRefresh();
					}
					break;
				case SummaryScopePropertyName:
					{
						if(this.ActualBaseDataProvider != null)
						{
							this.ActualBaseDataProvider.SummaryScope = this.SummaryScope;
						}
						this.QueueAutoRefresh();
					}
					break;
				// Both ends of the requested range share one reaction, so changing both fires
				// OnRequestedVisibleRangeChanged twice.
				case LastVisibleIndexRequestedPropertyName:
				case FirstVisibleIndexRequestedPropertyName:
					this.OnRequestedVisibleRangeChanged();
					break;
				// Matched by this literal name, not by ActualBaseDataProviderPropertyName. A
				// derived class must raise exactly "ActualDataProvider", with the old and new
				// providers as values, for the provider to be wired up.
				case "ActualDataProvider":

					this.OnActualDataProviderChanged(oldValue, newValue);
					break;
				case DeferAutoRefreshPropertyName:
					{
						if (this.ActualBaseDataProvider != null)
						{
							this.ActualBaseDataProvider.DeferAutoRefresh = this.DeferAutoRefresh;
						}
						// Only switching deferral off queues a refresh; switching it on just
						// passes the flag to the provider.
						if ((bool)newValue == false)
						{
							this.QueueAutoRefresh();
						}
					}
					break;
				// The requested properties are passed to the provider without queueing a refresh.
				case PropertiesRequestedPropertyName:
					{
						if (this.ActualBaseDataProvider != null)
						{
							this.ActualBaseDataProvider.PropertiesRequested = this.PropertiesRequested;
						}
					}
					break;
				// Each of these layout settings only queues a refresh. Settings not listed here,
				// such as IsSectionHeaderNormalRow and ShouldEmitSummaryRows, raise
				// PropertyChanged without queueing one.
				case ShouldEmitSectionFootersPropertyName:
				case ShouldEmitSectionHeadersPropertyName:
				case SectionHeaderDisplayModePropertyName:
				case ShouldEmitShiftedRowsPropertyName:
				case IsSectionCollapsablePropertyName:
				case IncludeSummaryRowsInSectionPropertyName:
				case IsSectionSummaryRowsAtBottomPropertyName:
				case IsSectionContentVisiblePropertyName:
					this.QueueAutoRefresh();
					break;
			}
		}

		/// <summary>
		/// Public entry that passes straight to the virtual hook.
		/// </summary>
		[DontObfuscate]
		protected void OnActualPrimaryKeyChanged(string[] oldValue, string[] newValue)
		{
			this.OnActualPrimaryKeyChangedOverrride(oldValue, newValue);
		}

		[DontObfuscate]
		protected virtual void OnActualPrimaryKeyChangedOverrride(string[] oldValue, string[] newValue)
		{
		}

		#endregion // INotifyPropertyChanged Members

		#region ActualBaseDataProvider

		/// <summary>
		/// Gets the resolved (usually wrapped) instance of 
		/// the <see cref="DataSourceBaseDataProvider"/> based
		/// on the specific data object specified and the underlying
		/// shape of the data.
		/// </summary>
		[DontObfuscate]
		protected abstract IDataSourceDataProvider ActualBaseDataProvider { get; }

		/// <summary>
		/// Gets value specifying if the IsVirtual property is supported and 
		/// a wrapping DataSourceBaseDataProvider implementation is used.
		/// </summary>
		[SuppressWidgetMember]
		public virtual bool IsVirtual
		{
			get
			{
				return false;
			}
		}

		[DontObfuscate]
		protected IDataSourceDataProviderUpdateNotifier DataProviderUpdateNotifier
		{
			get
			{
				return this._dataProviderUpdateNotifier;
			}
		}

		/// <summary>
		/// Moves the provider wiring from the old provider to the new one: update notifier,
		/// SchemaChanged handler, execution context, collection sync targets, requested properties
		/// and summary scope, in that order, and then queues a refresh. Either value may be null.
		/// </summary>
		[DontObfuscate]
		protected void OnActualDataProviderChanged(object oldValue, object newValue)
		{
			IDataSourceDataProvider oldProvider = (IDataSourceDataProvider)oldValue;
			IDataSourceDataProvider newProvider = (IDataSourceDataProvider)newValue;

			if (oldProvider != null)
			{
				oldProvider.UpdateNotifier = null;
			}
			if (newProvider != null)
			{
				newProvider.UpdateNotifier = this._dataProviderUpdateNotifier;
			}

			// detach the old updateNotifier
			if (oldProvider != null)
			{
				oldProvider.SchemaChanged -= this.BaseDataProvider_SchemaChanged;
			}

			// attach the new updateNotifier
			if (newProvider != null)
			{
				newProvider.SchemaChanged += this.BaseDataProvider_SchemaChanged;
				newProvider.ExecutionContext = this.ExecutionContext;
				// Reads from ActualBaseDataProvider rather than newProvider, so this change must
				// be raised only after ActualBaseDataProvider already returns the new provider.
				this.NotifyUsingSourceIndexes = this.ActualBaseDataProvider.NotifyUsingSourceIndexes;
			}
			else
			{
				this.NotifyUsingSourceIndexes = false;
			}

			if (oldProvider != null)
			{
				// Sync targets are cleared first and then set again, so no collection stays bound
				// to the old provider once a new one is attached.
				this.SortDescriptions.SyncTarget = null;
				this.GroupDescriptions.SyncTarget = null;
				this.FilterExpressions.SyncTarget = null;
				this.SummaryDescriptions.SyncTarget = null;
			}

			if (newProvider != null)
			{
				this.SortDescriptions.SyncTarget = newProvider.SortDescriptions;
				this.GroupDescriptions.SyncTarget = newProvider.GroupDescriptions;
				this.FilterExpressions.SyncTarget = newProvider.FilterExpressions;
				this.SummaryDescriptions.SyncTarget = newProvider.SummaryDescriptions;

				// A null PropertiesRequested is not pushed, so the new provider keeps its own
				// setting in that case.
				if (this.PropertiesRequested != null)
				{
					newProvider.PropertiesRequested = this.PropertiesRequested;
				}

				newProvider.SummaryScope = this.SummaryScope;
			}

			// Queued even when both values are null.
			this.QueueAutoRefresh();
		}

		[DontObfuscate]
		protected virtual void OnRequestedVisibleRangeChanged()
		{
			// DO NOTHING, BUT NOTIFY DERIVED CLASS
		}

		#endregion ActualBaseDataProvider

		#region ExecutionContext

		/// <summary>
		/// Gets / sets the execution context used to queue actions and when to auto-refresh.
		/// </summary>
		[JsonAPISuppressWidgetMember]
		public IDataSourceExecutionContext ExecutionContext
		{
			get
			{
				return this._executionContext;
			}
			set
			{
				IDataSourceExecutionContext oldValue = this._executionContext;
				this._executionContext = value;
				if ((object)this._executionContext != (object)oldValue)
				{
					this.OnPropertyUpdated(ExecutionContextPropertyName, oldValue, this._executionContext);
				}
			}
		}

		#endregion // ExecutionContext

		#region SchemaChanged

		/// <summary>
		/// Fired when the <see cref="IDataSource.ActualSchema"/>
		/// property changes.
		/// </summary>
		public event DataSourceSchemaChangedHandler SchemaChanged;

		#endregion // SchemaChanged

		#region RowExpansionChanged

		public event DataSourceRowExpansionChangedHandler RowExpansionChanged;

		#endregion // RowExpansionChanged

		#region Initialize

		/// <summary>
		/// Callable by derived classes to check if Initialization can start.
		/// </summary>
		/// <returns>True if initialization can start. False if the consumer should wait.</returns>
		[DontObfuscate]
		protected virtual bool CanInitialize()
		{
			// Both an execution context and a provider are needed; derived classes are expected to
			// wait while this returns false.
			return this._executionContext != null && this.ActualBaseDataProvider != null;
		}

		/// <summary>
		/// Gets if Initialization has started.
		/// </summary>
		[DontObfuscate]
		protected bool IsInitializing
		{
			get
			{
				// Only read in this class; the base class never sets it.
				return this._isInitializing;
			}
		}

		#endregion // Initialize

		#region IsSortingSupported

		/// <summary>
		/// Determines if this class supports sorting.
		/// </summary>
		[SuppressWidgetMember]
		public virtual bool IsSortingSupported
		{
			get
			{
				return false;
			}
		}

		#endregion IsSortingSupported

		#region IsFilteringSupported

		/// <summary>
		/// Determines if this class supports filtering.
		/// </summary>
		[SuppressWidgetMember]
		public virtual bool IsFilteringSupported
		{
			get
			{
				return false;
			}
		}

		#endregion IsFilteringSupported

		#region SortDescriptions

		/// <summary>
		/// Gets a collection of objects that describe how the items in the collection are sorted in the view.
		/// </summary>
		[SuppressWidgetMember]
		public SortDescriptionCollection SortDescriptions
		{
			get
			{
				return this._sortDescriptions;
			}
		}

		#endregion // SortDescriptions

		#region GroupDescriptions

		/// <summary>
		/// Gets a collection of <see cref="SortDescription"/> objects that describe how the items in the collection are sorted in the view.
		/// </summary>
		[SuppressWidgetMember]
		public SortDescriptionCollection GroupDescriptions
		{
			get
			{
				return this._groupDescriptions;
			}
		}

		#endregion // GroupDescriptions

		#region FilterExpressions

		/// <summary>
		/// Gets a collection of objects that describe how the items in the collection are filtered in the view.
		/// </summary>
		[SuppressWidgetMember]
		public FilterExpressionCollection FilterExpressions
		{
			get
			{
				return this._filterExpressions;
			}
		}

		#endregion // Filter Expressions

		#region SummaryExpressions

		/// <summary>
		/// Gets a collection of objects that describe how the items in the collection are summarized in the view.
		/// </summary>
		[SuppressWidgetMember]
		public SummaryDescriptionCollection SummaryDescriptions
		{
			get
			{
				return this._summaryDescriptions;
			}
		}

		#endregion // SummaryExpressions

		#region SummaryScope 

		/// <summary>
		/// Gets / sets the summary scope.
		/// </summary>
		[SuppressWidgetMember]
		public DataSourceSummaryScope SummaryScope
		{
			get
			{
				return this._summaryScope;
			}
			set
			{
				// A change pushes the scope to the provider and queues a refresh, through
				// PropertyUpdatedOverride.
				DataSourceSummaryScope oldValue = this._summaryScope;
				this._summaryScope = value;
				if (this._summaryScope != oldValue)
				{
					this.OnPropertyUpdated(SummaryScopePropertyName, oldValue, this._summaryScope);
				}
			}
		}

		#endregion // SummaryScope 

		#region DeferAutoRefresh

		/// <summary>
		/// Gets / sets if auto-refresh should be prevented at the time of
		/// <see cref="IDataSource.SchemaChanged"/> events firing.
		/// </summary>
		[JAVASuppressWidgetMember]
		public bool DeferAutoRefresh
		{
			get
			{
				return this._deferAutoRefresh;
			}
			set
			{
				// While true, QueueAutoRefresh returns at once and DoRefreshInternal just clears
				// its flag, so refreshes wait until this is set back to false.
				bool oldValue = this._deferAutoRefresh;
				this._deferAutoRefresh = value;
				if (this._deferAutoRefresh != oldValue)
				{
					this.OnPropertyUpdated(DeferAutoRefreshPropertyName, oldValue, this._deferAutoRefresh);
				}
			}
		}

		#endregion // DeferAutoRefresh

		#region PrimaryKey

		/// <summary>
		/// Gets / sets the primary key, which will override whatever 
		/// is in <see cref="IDataSourceSchema.PrimaryKey"/> From
		/// the <see cref="ActualBaseDataProvider"/>.
		/// </summary>
		[JAVASuppressWidgetMember]
		public string[] PrimaryKey
		{
			get
			{
				return this._primaryKey;
			}
			set
			{
				// Arrays are compared by reference, so assigning a new array with the same names
				// still counts as a change and resets ActualPrimaryKey.
				string[] oldValue = this._primaryKey;
				this._primaryKey = value;
				if (this._primaryKey != oldValue)
				{
					this.OnPropertyUpdated(PrimaryKeyPropertyName, oldValue, this._primaryKey);
				}
			}
		}

		/// <summary>
		/// Gets the actual primary key, calculated from either
		/// the <see cref="PrimaryKey"/> property, or if not specified,
		/// then the <see cref="IDataSourceSchema.PrimaryKey"/> property
		/// from <see cref="ActualBaseDataProvider"/>.
		/// </summary>
		[SuppressWidgetMember]
		public string[] ActualPrimaryKey
		{
			get
			{
				return this._actualPrimaryKey;
			}
			internal set
			{
				string[] oldValue = this._actualPrimaryKey;
				this._actualPrimaryKey = value;
				if (this._actualPrimaryKey != oldValue)
				{
					this.OnPropertyUpdated(ActualPrimaryKeyPropertyName, oldValue, this._actualPrimaryKey);
				}
			}
		}

		#endregion // Primary Key

		#region PropertiesRequested

		/// <summary>
		/// Gets / sets the properties requested, which influences the output of <see cref="ActualSchema"/>,
		/// and <see cref="ActualCount"/> if grouping is specified.
		/// </summary>
		[JAVASuppressWidgetMember]
		public string[] PropertiesRequested
		{
			get
			{
				return this._propertiesRequested;
			}
			set
			{
				// Compared by reference, like PrimaryKey; a change is pushed to the provider when
				// one is attached.
				string[] oldValue = this._propertiesRequested;
				this._propertiesRequested = value;
				if (this._propertiesRequested != oldValue)
				{
					this.OnPropertyUpdated(PropertiesRequestedPropertyName, oldValue, this._propertiesRequested);
				}
			}
		}

		#endregion // PropertiesRequested

		#region NotifyUsingSourceIndexes

		/// <summary>
		/// Gets if the actual data provider needs to be notified using source indexes.
		/// </summary>
		[SuppressWidgetMember]
		public bool NotifyUsingSourceIndexes
		{
			get
			{
				return this._notifyUsingSourceIndexes;
			}
			internal set
			{
				// In this class it is set only in OnActualDataProviderChanged, copying the
				// provider's value, or false when no provider is attached.
				bool oldValue = this._notifyUsingSourceIndexes;
				this._notifyUsingSourceIndexes = value;
				if (this._notifyUsingSourceIndexes != oldValue)
				{
					this.OnPropertyUpdated(NotifyUsingSourceIndexesPropertyName, oldValue, this._notifyUsingSourceIndexes);
				}
			}
		}

		#endregion // NotifyUsingSourceIndexes

		#region IsItemIndexLookupSupported

		/// <summary>
		/// Gets if <see cref="IndexOfItem"/> is supported.
		/// </summary>
		[SuppressWidgetMember]
		public virtual bool IsItemIndexLookupSupported
		{
			get
			{
				return false;
			}
		}

		#endregion // IsItemIndexLookupSupported

		#region IsKeyIndexLookupSupported

		/// <summary>
		/// Gets if <see cref="IndexOfKey"/> is supported.
		/// </summary>
		[SuppressWidgetMember]
		public virtual bool IsKeyIndexLookupSupported
		{
			get
			{
				return false;
			}
		}

		#endregion // IsKeyIndexLookupSupported

		[DontObfuscate]
		protected virtual void InitializeOverride()
		{
			// DO NOTHING
		}

		/// <summary>
		/// Identity in the base class. Every place that sets ActualCount passes the provider's
		/// count through here, so an override can add rows such as headers or summaries to the
		/// count.
		/// </summary>
		[DontObfuscate]
		protected virtual int ResolveFullCount(int count)
		{
			return count;
		}

		/// <summary>
		/// Marks the schema and comparables dirty and queues a refresh, so the new schema is picked
		/// up on the next DoRefreshInternal.
		/// </summary>
		private void BaseDataProvider_SchemaChanged(Object sender,
			DataSourceDataProviderSchemaChangedEventArgs args)
		{
			this._schemaDirty = true;
			this._comparablesDirty = true;
			this.QueueAutoRefresh();
			// While deferred, QueueAutoRefresh did nothing, so the schema and count are applied
			// here at once and SchemaChanged is raised immediately. _schemaDirty stays true, so
			// the next refresh after deferral ends raises the event again.
			if (this.DeferAutoRefresh)
			{
				this.ActualSchema = args.Schema;
				this.ActualCount = this.ResolveFullCount(args.Count);
				this.NotifySchemaChanged();
			}
		}

		/// <summary>
		/// The event carries the stored ActualSchema and ActualCount as they are at the moment it
		/// is raised.
		/// </summary>
		private void NotifySchemaChanged()
		{
			if (this.SchemaChanged != null)
			{
				this.SchemaChanged(this, new DataSourceSchemaChangedEventArgs(
					this.ActualSchema,
					this.ActualCount));
			}
		}

		#region Broadcast

		/// <summary>
		/// When overridden in a derived class, will process a set event at a specific index
		/// once the data object gets a chance to resolve the <see cref="IDataSourceSchema"/>.
		/// </summary>
		/// <param name="index">The index at which the item is set.</param>
		/// <param name="newItem">The value of the item set.</param>
		/// <param name="oldItem">The value of the item that is being replaced.</param>
		[DontObfuscate]
		protected internal void OnSetItem(int index, object oldItem, object newItem)
		{
			// Each of these four entry points calls its Override, which refreshes ActualCount from
			// the provider and then calls the matching OnBroadcast method. Derived classes can
			// intercept either step.
			this.OnSetItemOverride(index, oldItem, newItem);
		}

		[DontObfuscate]
		protected internal virtual void OnBroadcastSetItem(int index, object oldItem, object newItem)
		{
			if (this.UpdateNotifier != null)
			{
				this.UpdateNotifier.NotifySetItem(index, oldItem, newItem);
			}
		}

		[DontObfuscate]
		protected internal virtual void OnSetItemOverride(int index, object oldItem, object newItem)
		{
			// update the count
			if (this.ActualBaseDataProvider != null)
			{
				// The count is updated before the broadcast, so listeners that read ActualCount
				// during the notification see the new value.
				this.ActualCount = ResolveFullCount(this.ActualBaseDataProvider.ActualCount);
			}
			this.OnBroadcastSetItem(index, oldItem, newItem);
		}
		
		/// <summary>
		/// When overridden in a derived class, will process all items being cleared,
		/// once the data object gets a chance to resolve the <see cref="IDataSourceSchema"/>.
		/// </summary>
		[DontObfuscate]
		protected internal void OnClearItems()
		{
			this.OnClearItemsOverride();
		}

		[DontObfuscate]
		protected internal virtual void OnBroadcastClearItems()
		{
			if (this.UpdateNotifier != null)
			{
				this.UpdateNotifier.NotifyClearItems();
			}
		}

		[DontObfuscate]
		protected internal virtual void OnClearItemsOverride()
		{
			// update the count
			if (this.ActualBaseDataProvider != null)
			{
				this.ActualCount = ResolveFullCount(this.ActualBaseDataProvider.ActualCount);
			}
			// Same order as the other broadcasts: count first, then a clear notification to
			// consumers.
			this.OnBroadcastClearItems();
		}

		/// <summary>
		/// When overridden in a derived class, will process an insert event at a specific index
		/// once the data object gets a chance to resolve the <see cref="IDataSourceSchema"/>.
		/// </summary>
		/// <param name="index">The index at which the item is inserted.</param>
		/// <param name="newItem">The value of the item inserted.</param>
		[DontObfuscate]
		protected internal void OnInsertItem(int index, object newItem)
		{
			this.OnInsertItemOverride(index, newItem);
		}

		[DontObfuscate]
		protected internal virtual void OnBroadcastInsertItem(int index, object newItem)
		{
			if (this.UpdateNotifier != null)
			{
				this.UpdateNotifier.NotifyInsertItem(index, newItem);
			}
		}

		[DontObfuscate]
		protected internal virtual void OnInsertItemOverride(int index, object newItem)
		{
			// update the count
			if (this.ActualBaseDataProvider != null)
			{
				this.ActualCount = ResolveFullCount(this.ActualBaseDataProvider.ActualCount);
			}
			this.OnBroadcastInsertItem(index, newItem);
		}

		/// <summary>
		/// When overridden in a derived class, will process a remove event at a specific index
		/// once the data object gets a chance to resolve the <see cref="IDataSourceSchema"/>.
		/// </summary>
		/// <param name="index">The index at which the item is removed.</param>
		/// <param name="oldItem">The value of the item removed.</param>
		[DontObfuscate]
		protected internal void OnRemoveItem(int index, object oldItem)
		{
			this.OnRemoveItemOverride(index, oldItem);
		}

		[DontObfuscate]
		protected internal virtual void OnBroadcastRemoveItem(int index, object oldItem)
		{
			if (this.UpdateNotifier != null)
			{
				this.UpdateNotifier.NotifyRemoveItem(index, oldItem);
			}
		}


		[DontObfuscate]
		protected internal virtual void OnRemoveItemOverride(int index, object oldItem)
		{
			// update the count
			if (this.ActualBaseDataProvider != null)
			{
				this.ActualCount = ResolveFullCount(this.ActualBaseDataProvider.ActualCount);
			}
			this.OnBroadcastRemoveItem(index, oldItem);
		}

		#endregion // Broadcast

		#region Notify

		/// <summary>
		/// Processes an event of calling setItem on an underlying collection.
		/// It notifies the <see cref="IDataSourceUpdateNotifier"/> specified
		/// on the <see cref="ActualBaseDataProvider"/>.
		/// </summary>
		/// <param name="index">The index where the item is set.</param>
		/// <param name="oldItem">The value of the item being replaced.</param>
		/// <param name="newItem">The new value for the item.</param>
		public void NotifySetItem(int index, object oldItem, object newItem)
		{
			// The public Notify methods only pass the change to the provider; without a provider
			// the call is dropped.
			if (this.ActualBaseDataProvider != null)
			{
				this.ActualBaseDataProvider.NotifySetItem(index, oldItem, newItem);
			}
		}

		/// <summary>
		/// Processes an event of calling clearItems on an underlying collection.
		/// It notifies the <see cref="IDataSourceUpdateNotifier"/> specified
		/// on the <see cref="ActualBaseDataProvider"/>.
		/// </summary>
		public void NotifyClearItems()
		{
			if (this.ActualBaseDataProvider != null)
			{
				this.ActualBaseDataProvider.NotifyClearItems();
			}
		}

		/// <summary>
		/// Processes an event of calling insertItem on an underlying collection.
		/// It notifies the <see cref="IDataSourceUpdateNotifier"/> specified
		/// on the <see cref="ActualBaseDataProvider"/>.
		/// </summary>
		/// <param name="index">The insertion point</param>
		/// <param name="newItem">The value of the new item inserted.</param>
		public void NotifyInsertItem(int index, object newItem)
		{
			if (this.ActualBaseDataProvider != null)
			{
				this.ActualBaseDataProvider.NotifyInsertItem(index, newItem);
			}
		}

		/// <summary>
		/// Processes an event of calling removeItem on an underlying collection.
		/// It notifies the <see cref="IDataSourceUpdateNotifier"/> specified
		/// on the <see cref="ActualBaseDataProvider"/>.
		/// </summary>
		/// <param name="index">The index to remove.</param>
		/// <param name="oldItem">The value of the item removed.</param>
		public void NotifyRemoveItem(int index, object oldItem)
		{
			if (this.ActualBaseDataProvider != null)
			{
				this.ActualBaseDataProvider.NotifyRemoveItem(index, oldItem);
			}
		}

		#endregion // Notify

		#region Refresh

		/// <summary>
		/// Asks for a refresh. The provider is told on every call, but this data source enqueues
		/// DoRefreshInternal at most once until that call runs.
		/// </summary>
		public void QueueAutoRefresh()
		{
			if (this.DeferAutoRefresh)
			{
				return;
			}
			if (this.ActualBaseDataProvider != null)
			{
				// Forwarded even when a refresh is already queued here, so the provider can track
				// its own pending work.
				this.ActualBaseDataProvider.QueueAutoRefresh();
			}
			if (this._autoRefreshQueued)
			{
				return;
			}
			// Without an ExecutionContext nothing is enqueued and the flag stays false, so this
			// data source refreshes only through an explicit Refresh.
			if (this.ExecutionContext != null)
			{
				this._autoRefreshQueued = true;
				this.ExecutionContext.EnqueueAction(this.DoRefreshInternal);
			}
		}

		/// <summary>
		/// Runs a queued refresh. It flushes the provider first so the provider's schema and count
		/// are current, then refreshes this source only if a refresh is still flagged.
		/// </summary>
		internal void DoRefreshInternal()
		{
			if (this.DeferAutoRefresh)
			{
				this._autoRefreshQueued = false;
				return;
			}
			if (this.ActualBaseDataProvider != null)
			{
				this.ActualBaseDataProvider.FlushAutoRefresh();
			}
			if (!this._autoRefreshQueued)
			{
				return;
			}
			// The flag is cleared before RefreshInternal so changes made during the refresh can
			// queue another pass.
			this._autoRefreshQueued = false;
			this.RefreshInternal();
		}

		/// <summary>
		/// Pulls schema and count from the provider, derives ActualPrimaryKey, runs the derived
		/// hook and finally raises SchemaChanged if the schema was marked dirty.
		/// </summary>
		internal void RefreshInternal()
		{
			if (this.ActualBaseDataProvider != null)
			{
				this.ActualSchema = this.ActualBaseDataProvider.ActualSchema;
				this.ActualCount = this.ResolveFullCount(
					this.ActualBaseDataProvider.ActualCount);
			}
			// An explicit PrimaryKey always wins; the schema key is used only when none was set.
			if (this.ActualSchema != null &&
				this.PrimaryKey == null)
			{
				this.ActualPrimaryKey = this.ActualSchema.PrimaryKey;
			}
			// Runs after schema, count and key are current, and before SchemaChanged, so handlers
			// of that event see the derived class's refreshed state.
			this.RefreshInternalOverride();
			if (this._schemaDirty)
			{
				this._schemaDirty = false;
				this.NotifySchemaChanged();
			}
		}

		[DontObfuscate]
		protected virtual void RefreshInternalOverride()
		{

		}

		/// <summary>
		/// Runs a queued refresh synchronously. When nothing is queued it only flushes the
		/// provider.
		/// </summary>
		public void FlushAutoRefresh()
		{
			this.DoRefreshInternal();
		}

		/// <summary>
		/// Refreshes at once, whatever the queue flag or DeferAutoRefresh say. It does not clear
		/// _autoRefreshQueued, so an already queued pass still runs later.
		/// </summary>
		public void Refresh()
		{
			if (this.ActualBaseDataProvider != null)
			{
				this.ActualBaseDataProvider.Refresh();
			}
			this.RefreshInternal();
		}

		#endregion // Refresh

		/// <summary>
		/// Returns -1 in the base class, which leaves shifted-row lookups in the edit paths without
		/// a location.
		/// </summary>
		public virtual int IndexOfItem(object item)
		{
			return -1;
		}

		[JAVASuppressWidgetMember]
		public virtual int IndexOfKey(object[] key)
		{
            return -1;
		}

		/// <summary>
		/// Fills the caller's array with the item's primary key values in key order. For example,
		/// key ["Id", "Region"] gives key[0] = the item's Id and key[1] = its Region. The array
		/// must be at least as long as the key. With no key or no provider, the array is left as it
		/// was.
		/// </summary>
		[DontObfuscate]
		protected virtual void GetPrimaryKeyValue(object item, object[] key)
		{
			string[] actualKey = this.ActualPrimaryKey;
			if (actualKey == null || actualKey.Length < 1 || this.ActualBaseDataProvider == null)
				return;

			for (int i = 0; i < actualKey.Length; i++)
			{
				key[i] = this.ActualBaseDataProvider.GetItemValue(item, actualKey[i]);
			}
		}

		public virtual DataSourceRowType GetRowType(int row)
		{
			return DataSourceRowType.Normal;
		}

		public virtual string GetMainValuePath(DataSourceRowType rowType)
		{
			return "SectionInformation";
		}

		/// <summary>
		/// Uses the requested visible range. The base GetStickyRowsInRange returns null, which
		/// every caller here checks for.
		/// </summary>
		public virtual int[] GetStickyRows()
		{
			return this.GetStickyRowsInRange(this.FirstVisibleIndexRequested, this.LastVisibleIndexRequested);
		}

		public virtual int[] GetStickyRowsInRange(int firstRowIndex, int lastRowIndex)
		{
			return null;
		}

		/// <summary>
		/// By default only section headers and footers span the row.
		/// </summary>
		public virtual bool IsRowSpanning(DataSourceRowType rowType)
		{
			return rowType == DataSourceRowType.SectionHeader || rowType == DataSourceRowType.SectionFooter;
		}

		public virtual int GetStickyRowPriority(int row)
		{
			return -1;
		}

		public virtual bool IsExclusivelySticky(int row)
		{
			return false;
		}

		/// <summary>
		/// Pinning is a no-op in the base class.
		/// </summary>
		public virtual void PinRow(object[] key)
		{

		}

		public virtual void UnpinRow(object[] key)
		{
		}

		public virtual void ClearPinnedRows()
		{
		}

		/// <summary>
		/// Always false in the base class, so the pinned shifted-row re-notification in
		/// UpdatePropertyAtKey and RemoveItemByKey runs only for overrides.
		/// </summary>
		public virtual bool IsRowPinned(int row)
		{
			return false;
		}

		public virtual bool IsGroupingSupported
		{
			get
			{
				return false;
			}
		}

		public virtual DataSourceSectionHeaderDisplayMode SectionHeaderDisplayMode
		{
			get
			{
				return this._sectionHeaderDisplayMode;
			}
			set
			{
				DataSourceSectionHeaderDisplayMode oldValue = this._sectionHeaderDisplayMode;
				this._sectionHeaderDisplayMode = value;
				// A change queues a refresh through PropertyUpdatedOverride.
				if (oldValue != this._sectionHeaderDisplayMode)
				{
					this.OnPropertyUpdated(SectionHeaderDisplayModePropertyName, oldValue,
						this._sectionHeaderDisplayMode);
				}
			}
		}

		public virtual bool IsSectionCollapsable
		{
			get
			{
				return this._isSectionCollapsable;
			}
			set
			{
				bool oldValue = this._isSectionCollapsable;
				this._isSectionCollapsable = value;
				if (this._isSectionCollapsable != oldValue)
				{
					this.OnPropertyUpdated(IsSectionCollapsablePropertyName, oldValue, this._isSectionCollapsable);
				}
			}
		}

		/// <summary>
		/// Stored without change notification or refresh, unlike the other section settings.
		/// </summary>
		public virtual bool IsSectionExpandedDefault
		{
			get
			{
				return this._isSectionExpandedDefault;
			}
			set
			{
				this._isSectionExpandedDefault = value;
			}
		}

		public virtual bool IncludeSummaryRowsInSection
		{
			get
			{
				return this._includeSummaryRowsInSection;
			}
			set
			{
				bool oldValue = this._includeSummaryRowsInSection;
				this._includeSummaryRowsInSection = value;
				if (this._includeSummaryRowsInSection != oldValue)
				{
					this.OnPropertyUpdated(IncludeSummaryRowsInSectionPropertyName, oldValue, this._includeSummaryRowsInSection);
				}
			}
		}

		public virtual bool IsSectionSummaryRowsAtBottom
		{
			get
			{
				return this._isSectionSummaryRowsAtBottom;
			}
			set
			{
				bool oldValue = this._isSectionSummaryRowsAtBottom;
				this._isSectionSummaryRowsAtBottom = value;
				if (this._isSectionSummaryRowsAtBottom != oldValue)
				{
					this.OnPropertyUpdated(IsSectionSummaryRowsAtBottomPropertyName, oldValue, this._isSectionSummaryRowsAtBottom);
				}
			}
		}

		public virtual bool IsSectionHeaderNormalRow
		{
			get
			{
				return this._isSectionHeaderNormalRow;
			}
			set
			{
				bool oldValue = this._isSectionHeaderNormalRow;
				this._isSectionHeaderNormalRow = value;
				// Raises PropertyChanged, but this name has no case in PropertyUpdatedOverride, so
				// no refresh is queued.
				if (this._isSectionHeaderNormalRow != oldValue)
				{
					this.OnPropertyUpdated(IsSectionHeaderNormalRowPropertyName, oldValue, this._isSectionHeaderNormalRow);
				}
			}
		}

		public virtual bool IsSectionContentVisible
		{
			get
			{
				return this._isSectionContentVisible;
			}
			set
			{
				bool oldValue = this._isSectionContentVisible;
				this._isSectionContentVisible = value;
				if (this._isSectionContentVisible != oldValue)
				{
					this.OnPropertyUpdated(IsSectionContentVisiblePropertyName, oldValue, this._isSectionContentVisible);
				}
			}
		}

		public bool ShouldEmitSectionHeaders
		{
			get
			{
				return this._shouldEmitSectionHeaders;
			}
			set
			{
				bool oldValue = this._shouldEmitSectionHeaders;
				this._shouldEmitSectionHeaders = value;
				if (this._shouldEmitSectionHeaders != oldValue)
				{
					this.OnPropertyUpdated(ShouldEmitSectionHeadersPropertyName, oldValue, this._shouldEmitSectionHeaders);
				}
			}
		}

		public bool ShouldEmitSectionFooters
		{
			get
			{
				return this._shouldEmitSectionFooters;
			}
			set
			{
				bool oldValue = this._shouldEmitSectionFooters;
				this._shouldEmitSectionFooters = value;
				if (this._shouldEmitSectionFooters != oldValue)
				{
					this.OnPropertyUpdated(ShouldEmitSectionFootersPropertyName, oldValue, this._shouldEmitSectionFooters);
				}
			}
		}

		public bool ShouldEmitShiftedRows
		{
			get
			{
				return this._shouldEmitShiftedRows;
			}
			set
			{
				bool oldValue = this._shouldEmitShiftedRows;
				this._shouldEmitShiftedRows = value;
				if (this._shouldEmitShiftedRows != oldValue)
				{
					this.OnPropertyUpdated(ShouldEmitShiftedRowsPropertyName, oldValue, this._shouldEmitShiftedRows);
				}
			}
		}

		public bool ShouldEmitSummaryRows
		{
			get
			{
				return this._shouldEmitSummaryRows;
			}
			set
			{
				bool oldValue = this._shouldEmitSummaryRows;
				// Raises PropertyChanged only; this name also has no case in
				// PropertyUpdatedOverride.
				this._shouldEmitSummaryRows = value;
				if (this._shouldEmitSummaryRows != oldValue)
				{
					this.OnPropertyUpdated(ShouldEmitSummaryRowsPropertyName, oldValue, this._shouldEmitSummaryRows);
				}
			}
		}

		/// <summary>
		/// Set when the provider reports a schema change, and cleared only once EnsureComparables
		/// has found a normal row to sample.
		/// </summary>
		protected bool _comparablesDirty;
		/// <summary>
		/// Per-property flags from GetComparables, index-aligned with the schema's PropertyNames.
		/// </summary>
		protected bool[] aoz;

		/// <summary>
		/// Recomputes the comparable flags from one sample row while they are dirty. If no normal
		/// row is found in the requested range, the flags stay dirty and the next call tries again.
		/// </summary>
		[DontObfuscate]
		protected virtual void EnsureComparables(IDataSourceSchema schema)
		{
			if (this._comparablesDirty == true)
			{
				if (this.ActualCount > 0 && this.ActualBaseDataProvider != null)
				{
					object actualItem = null;
					int current = this.FirstVisibleIndexRequested;
					actualItem = this.GetItemAtIndex(current);
					// Skips special rows, starting at FirstVisibleIndexRequested and going no
					// further than LastVisibleIndexRequested. For example, with range 10..12 where
					// rows 10 and 11 are special, the loop stops on row 12; if row 12 is special
					// too, nothing is sampled.
					for (; actualItem is DataSourceSpecialRow && current < this.LastVisibleIndexRequested; current++, actualItem = this.GetItemAtIndex(current))
						;
					if (actualItem != null && !(actualItem is DataSourceSpecialRow))
					{
						this.aoz = this.GetComparables(schema, actualItem);
						this._comparablesDirty = false;
					}
				}
			}
		}

		protected bool[] GetComparables(IDataSourceSchema schema, object item)
		{
			// Every flag starts false, and properties whose sampled value is null keep that
			// default.
			bool[] comparables = new bool[schema.PropertyNames.Length];

			for (int i1 = 0; i1 < schema.PropertyNames.Length; i1++)
			{
				object prop = this.ActualBaseDataProvider.GetItemValue(item, schema.PropertyNames[i1]);
				if (prop != null)
				{
					Type comparable = typeof(IComparable);
					// A property counts as comparable when its sampled value's runtime type
					// implements IComparable, such as int or string.
					comparables[i1] = comparable.IsAssignableFrom(prop.GetType());
					if (!comparables[i1])
					{
						comparables[i1] = comparable.IsAssignableFrom(Nullable.GetUnderlyingType(prop.GetType()));
					}
				}
			}
			return comparables;
		}

		public virtual DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath)
		{
			// Passes straight to the provider, with no null check on it.
			return this.ActualBaseDataProvider.ResolveSchemaPropertyType(propertyPath);
		}

		public virtual void SetIsRowExpandedAtIndex(int rowIndex, bool state)
		{

		}

		/// <summary>
		/// Rows are reported as expanded in the base class.
		/// </summary>
		public virtual bool GetIsRowExpandedAtIndex(int rowIndex)
		{
			return true;
		}

		public virtual int GetRowLevel(int rowIndex)
		{
			return 0;
		}

		
		/// <summary>
		/// No summaries in the base class: zero root summary rows and null results.
		/// </summary>
		public virtual int GetRootSummaryRowCount()
		{
			return 0;
		}

		public virtual ISummaryResult[] GetRootSummaryResults()
		{
			return null;
		}

		public virtual ISummaryResult[][] GetSectionSummaryResults(int sectionIndex)
		{
			return null;
		}

		/// <summary>
		/// Returns null in the base class; derived classes create the copy and can fill it with
		/// CloneProperties.
		/// </summary>
		public virtual IDataSource Clone()
		{
			return null;
		}

		/// <summary>
		/// Copies this instance's settings onto the given data source; despite its name, src is the
		/// target. Each assignment goes through the target's setters, so changed values there raise
		/// notifications and may queue refreshes.
		/// </summary>
		public virtual void CloneProperties(IDataSource dataSource)
		{
			BaseDataSource src = dataSource as BaseDataSource;
			if (src != null)
			{
				src.ExecutionContext = this.ExecutionContext;
				src.IncludeSummaryRowsInSection = this.IncludeSummaryRowsInSection;
				src.IsSectionCollapsable = this.IsSectionCollapsable;
				src.IsSectionExpandedDefault = this.IsSectionExpandedDefault;
				src.IsSectionHeaderNormalRow = this.IsSectionHeaderNormalRow;
				src.IsSectionSummaryRowsAtBottom = this.IsSectionSummaryRowsAtBottom;
				src.IsSectionContentVisible = this.IsSectionContentVisible;
				src.PrimaryKey = this.PrimaryKey;
				src.PropertiesRequested = this.PropertiesRequested;
				src.SectionHeaderDisplayMode = this.SectionHeaderDisplayMode;
				src.ShouldEmitSectionFooters = this.ShouldEmitSectionFooters;
				src.ShouldEmitSectionHeaders = this.ShouldEmitSectionHeaders;
				src.ShouldEmitShiftedRows = this.ShouldEmitShiftedRows;
				src.SummaryScope = this.SummaryScope;
				// Descriptions and expressions are appended to the target's collections, so any
				// entries it already holds remain. The same instances are shared, not copied.
				for (int i = 0; i < this.GroupDescriptions.All.Count; i++)
				{
					src.GroupDescriptions.Add(this.GroupDescriptions.All[i]);
				}
				for (int i = 0; i < this.SortDescriptions.All.Count; i++)
				{
					src.SortDescriptions.Add(this.SortDescriptions.All[i]);
				}
				for (int i = 0; i < this.FilterExpressions.All.Count; i++)
				{
					src.FilterExpressions.Add(this.FilterExpressions.All[i]);
				}
				for (int i = 0; i < this.SummaryDescriptions.All.Count; i++)
				{
					src.SummaryDescriptions.Add(this.SummaryDescriptions.All[i]);
				}
			}
		}

		/// <summary>
		/// Row count equals ActualCount, the count already passed through ResolveFullCount.
		/// </summary>
		public virtual int GetRowCount()
		{
			return this.ActualCount;
		}

		#endregion // IDataSource Members
	}
}

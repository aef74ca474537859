/*
 * Wraps an inner implementation data source in a WPF dependency object and keeps the two in step
 * in both directions. Setting DataProvider, ActualDataProvider or ItemsSource runs a
 * property-changed callback that copies the value into the implementation. The implementation's
 * PropertyChanged event copies its changes back into the matching dependency property.
 * LocalDataSourceCurrentlyWritingPropertyName marks which property is being pushed down, so the
 * event that this write causes is ignored instead of being copied back again. Item lookups, index
 * lookups, enumeration and cloning are all forwarded to the implementation.
 */
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;

namespace Infragistics.Controls.DataSource
{
	public class LocalDataSource : BaseDataSource, IExternalLocalDataSource, System.Collections.IEnumerable
	{
		#region Constructor
		public LocalDataSource(  ) : this( new Infragistics.Controls.DataSource.Implementation.LocalDataSource() )
		{
			
		}

		/// <summary>
		/// The same implementation is handed to the base class and kept here. The null check guards
		/// only the event subscription. OnCreateLocalDataSource reads Implementation without a
		/// check, so a non-null implementation is expected.
		/// </summary>
		internal LocalDataSource( Infragistics.Controls.DataSource.Implementation.LocalDataSource LocalDataSourceImpl ) : base( LocalDataSourceImpl )
		{
			this._LocalDataSourceImplementation = LocalDataSourceImpl;

			if ( null != this._LocalDataSourceImplementation )
			{
				// The subscription is made before the implementation gets its back reference, so
				// property changes the implementation raises from then on reach this wrapper.
				this._LocalDataSourceImplementation.PropertyChanged += new PropertyChangedEventHandler( _LocalDataSourceImplementation_PropertyChanged );
			}

			this.OnCreateLocalDataSource();
		}


		#endregion
		#region Private Members

			#region _LocalDataSourceImplementation
			private Infragistics.Controls.DataSource.Implementation.LocalDataSource _LocalDataSourceImplementation;
			#endregion //_LocalDataSourceImplementation			
    
			#region LocalDataSourceCurrentlyWritingPropertyName

		/// <summary>
		/// Holds the name of the property whose callback is writing into the implementation, and is
		/// null otherwise. The PropertyChanged handler compares event names against it to drop
		/// events caused by this class's own writes.
		/// </summary>
		internal string LocalDataSourceCurrentlyWritingPropertyName { get; set; }

			#endregion //LocalDataSourceCurrentlyWritingPropertyName			
    
		#endregion

		#region Methods
		#region OnCreateDataSource
		private void OnCreateLocalDataSource()
		{
			// Gives the implementation a reference back to this wrapper through
			// IExternalLocalDataSource, for example so it can reach ResolveDataProvider.
			this.Implementation.ExternalLocalDataSource = this;
		}
	
		#endregion //OnCreateDataSource
		#endregion //Methods

		#region Properties
			#region Public Properties

				#region DataProvider

		public IDataSourceLocalDataProvider DataProvider
		{
			get
			{
				return (IDataSourceLocalDataProvider)(this.GetValue( LocalDataSource.DataProviderProperty ));
			}
			set
			{
				this.SetValue( LocalDataSource.DataProviderProperty, value );
			}
		}

			/// <summary>
		/// Identifies the <see cref="DataProviderProperty"/> dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty DataProviderProperty = System.Windows.DependencyProperty.Register( "DataProvider",
			typeof( IDataSourceLocalDataProvider ), typeof( LocalDataSource ), new System.Windows.PropertyMetadata( null, new System.Windows.PropertyChangedCallback( (sender, e) =>
			{
				// The write is bracketed by setting and clearing the marker. For example, if a
				// provider P is assigned, the marker becomes "DataProvider" and the
				// implementation's DataProvider becomes P. Any "DataProvider" change event raised
				// during that assignment returns early in the handler, and the marker is then set
				// back to null.
				IDataSourceLocalDataProvider value = (IDataSourceLocalDataProvider)e.NewValue;

				((LocalDataSource)sender).LocalDataSourceCurrentlyWritingPropertyName = "DataProvider";
				((LocalDataSource)sender)._LocalDataSourceImplementation.DataProvider = value;
				((LocalDataSource)sender).LocalDataSourceCurrentlyWritingPropertyName = null;
			} ) ) );

				#endregion //DataProvider

				#region ActualDataProvider

		public IDataSourceLocalDataProvider ActualDataProvider
		{
			get
			{
				return (IDataSourceLocalDataProvider)(this.GetValue( LocalDataSource.ActualDataProviderProperty ));
			}
			// The setter is internal, so only code in this assembly, such as ResolveDataProvider,
			// can set the resolved provider.
			internal set
			{
				this.SetValue( LocalDataSource.ActualDataProviderProperty, value );
			}
		}

			/// <summary>
		/// Identifies the <see cref="ActualDataProviderProperty"/> dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty ActualDataProviderProperty = System.Windows.DependencyProperty.Register( "ActualDataProvider",
			typeof( IDataSourceLocalDataProvider ), typeof( LocalDataSource ), new System.Windows.PropertyMetadata( null, new System.Windows.PropertyChangedCallback( (sender, e) =>
			{
				IDataSourceLocalDataProvider value = (IDataSourceLocalDataProvider)e.NewValue;

				((LocalDataSource)sender).LocalDataSourceCurrentlyWritingPropertyName = "ActualDataProvider";
				((LocalDataSource)sender)._LocalDataSourceImplementation.ActualDataProvider = value;
				((LocalDataSource)sender).LocalDataSourceCurrentlyWritingPropertyName = null;
			} ) ) );

				#endregion //ActualDataProvider			
    
				#region ItemsSource

		public System.Collections.IEnumerable ItemsSource
		{
			get
			{
				return (System.Collections.IEnumerable)(this.GetValue( LocalDataSource.ItemsSourceProperty ));
			}
			set
			{
				this.SetValue( LocalDataSource.ItemsSourceProperty, value );
			}
		}

			/// <summary>
		/// Identifies the <see cref="ItemsSourceProperty"/> dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty ItemsSourceProperty = System.Windows.DependencyProperty.Register( "ItemsSource",
			typeof( System.Collections.IEnumerable ), typeof( LocalDataSource ), new System.Windows.PropertyMetadata( null, new System.Windows.PropertyChangedCallback( (sender, e) =>
			{
				// This follows the same marker pattern as DataProvider, so an ItemsSource change
				// raised by the implementation during this write is not copied back onto the
				// dependency property.
				System.Collections.IEnumerable value = (System.Collections.IEnumerable)e.NewValue;

				((LocalDataSource)sender).LocalDataSourceCurrentlyWritingPropertyName = "ItemsSource";
				((LocalDataSource)sender)._LocalDataSourceImplementation.ItemsSource = value;
				((LocalDataSource)sender).LocalDataSourceCurrentlyWritingPropertyName = null;
			} ) ) );

				#endregion //ItemsSource			

				#region IsItemIndexLookupSupported

		/// <summary>
		/// This property has only a getter and is registered with a default of false. Nothing in
		/// this class assigns it.
		/// </summary>
		public bool IsItemIndexLookupSupported
		{
			get
			{
				return (bool)(this.GetValue( LocalDataSource.IsItemIndexLookupSupportedProperty ));
			}
		}

			/// <summary>
		/// Identifies the <see cref="IsItemIndexLookupSupportedProperty"/> dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty IsItemIndexLookupSupportedProperty = System.Windows.DependencyProperty.Register( "IsItemIndexLookupSupported",
			typeof( bool ), typeof( LocalDataSource ), new System.Windows.PropertyMetadata( false ) );

				#endregion //IsItemIndexLookupSupported			

				#region IsKeyIndexLookupSupported

		public bool IsKeyIndexLookupSupported
		{
			get
			{
				return (bool)(this.GetValue( LocalDataSource.IsKeyIndexLookupSupportedProperty ));
			}
		}

			/// <summary>
		/// Identifies the <see cref="IsKeyIndexLookupSupportedProperty"/> dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty IsKeyIndexLookupSupportedProperty = System.Windows.DependencyProperty.Register( "IsKeyIndexLookupSupported",
			typeof( bool ), typeof( LocalDataSource ), new System.Windows.PropertyMetadata( false ) );

				#endregion //IsKeyIndexLookupSupported			
    
			#endregion //Public Properties	
			#region Internal Properties

				#region Implementation
		internal Infragistics.Controls.DataSource.Implementation.LocalDataSource Implementation
		{
			get
			{
				return this._LocalDataSourceImplementation;
			}
		}
				#endregion //Implementation			
    
			#endregion //Internal Properties
		#endregion //Properties

		#region Events
		#region Hookup to Implementation's PropertyChanged

		private void _LocalDataSourceImplementation_PropertyChanged( object sender, PropertyChangedEventArgs args )
		{
			string propertyName = args.PropertyName;

			// This early return breaks the loop from dependency property to implementation and
			// back for the property currently being written.
			if ( propertyName == this.LocalDataSourceCurrentlyWritingPropertyName )
				return;

			// Only these three property names are mirrored. Change events for any other name are
			// ignored.
			switch ( propertyName )
			{
				case "DataProvider":
					// Assigning the dependency property runs its callback, which writes the same
					// value into the implementation under the marker. Any event that this write
					// raises for the same name is therefore dropped.
					this.DataProvider = this._LocalDataSourceImplementation.DataProvider;
					break;
				case "ActualDataProvider":
					this.ActualDataProvider = this._LocalDataSourceImplementation.ActualDataProvider;
					break;
				case "ItemsSource":
					this.ItemsSource = this._LocalDataSourceImplementation.ItemsSource;
					break;
			}
		}
		#endregion //Hookup to Implementation's PropertyChanged
		#endregion //Events

		#region BaseDataSource (abstract members)

		/// <summary>
		/// The BaseDataSource abstract members are forwarded unchanged to the implementation, which
		/// decides index ranges and what is returned when nothing is found.
		/// </summary>
		public override object GetItemAtIndex( int index )
		{
			return this._LocalDataSourceImplementation.GetItemAtIndex( index ); 
		}

		public override object GetItemPropertyAtIndex( int index, string valueName )
		{
			return this._LocalDataSourceImplementation.GetItemPropertyAtIndex( index, valueName ); 
		}

		public override int IndexOfItem( object item )
		{
			return this._LocalDataSourceImplementation.IndexOfItem( item ); 
		}

		public override int IndexOfKey( object[] key )
		{
			return this._LocalDataSourceImplementation.IndexOfKey( key ); 
		}

		#endregion //BaseDataSource (abstract members)


		#region IExternalLocalDataSource Members

		/// <summary>
		/// Identifies the <see cref="IExternalLocalDataSource.ResolveDataProvider"/> method
		/// </summary>
		public IDataSourceLocalDataProvider ResolveDataProvider( )
		{
			// When the implementation already has a provider and the wrapper's own DataProvider is
			// still null, both DataProvider and ActualDataProvider are filled from it. Setting
			// DataProvider also writes that same provider back into the implementation through its
			// callback.
			if ( null != this.Implementation.DataProvider )
			{
				if ( null == this.DataProvider )
				{
					this.DataProvider = this.Implementation.DataProvider;
					this.ActualDataProvider = this.Implementation.DataProvider;
				}
				// If the wrapper's DataProvider is already set, it is left unchanged, even if it
				// differs from the implementation's provider. The implementation's provider is
				// returned in either case.
				return this.Implementation.DataProvider;
			}
			else
			{
				// If no DataProvider is set, return a default DataSourceLocalDataProvider.
				return new DataSourceLocalDataProvider();
			}
		}

		#endregion

		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			// ActualCount is read again on each loop pass, so the loop follows the count as it
			// stands at each step. Each item is fetched by position through GetItemAtIndex.
			for ( int ii = 0; ii < this.ActualCount; ++ii )
				yield return this.GetItemAtIndex( ii );
		}

		#endregion // GetEnumerator

		#region Clone
		public override IDataSource Clone()
		{
			// Only the implementation is cloned. The copy is wrapped through the internal
			// constructor, which subscribes the new wrapper to the cloned implementation and
			// registers it as that implementation's external source.
			return new LocalDataSource( (Infragistics.Controls.DataSource.Implementation.LocalDataSource)this.Implementation.Clone() );
		}
		#endregion //Clone
	}
}

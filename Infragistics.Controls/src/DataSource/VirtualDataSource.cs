/*
 * Exposes an implementation-layer virtual data source as a WPF dependency object and keeps the two
 * sides' settings in step in both directions. Setting a dependency property runs a callback that
 * records the property name, pushes the value into the implementation, and then clears the name.
 * When the implementation raises PropertyChanged, the handler copies the value back unless that
 * name is the one being written. Item access forwards to the implementation. The implementation
 * also gets this wrapper as its external source, so its ResolveDataProvider and ResetCache calls
 * reach the protected overrides here.
 */
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using Infragistics.Controls.DataSource.Implementation;

namespace Infragistics.Controls.DataSource
{
	public class VirtualDataSource : BaseDataSource, IExternalVirtualDataSource, System.Collections.IEnumerable
	{
		#region Constructor
		/// <summary>
		/// Builds a new implementation instance and hands it to the internal constructor, so this
		/// wrapper and the base class share that one instance.
		/// </summary>
		public VirtualDataSource(  ) : this( new Infragistics.Controls.DataSource.Implementation.VirtualDataSource() )
		{
			
		}

		internal VirtualDataSource( Infragistics.Controls.DataSource.Implementation.VirtualDataSource VirtualDataSourceImpl ) : base( VirtualDataSourceImpl )
		{
			// The field is assigned before OnCreateVirtualDataSource runs, because that method
			// reads it through the Implementation property.
			this._VirtualDataSourceImplementation = VirtualDataSourceImpl;

			if ( null != this._VirtualDataSourceImplementation )
			{
				// Subscribing lets values changed inside the implementation, such as
				// ActualPageSize or the lookup flags, flow back into the dependency properties.
				this._VirtualDataSourceImplementation.PropertyChanged += new PropertyChangedEventHandler( _VirtualDataSourceImplementation_PropertyChanged );
			}

			// Registers this wrapper with the implementation so the implementation can call back
			// through the IExternalVirtualDataSource members.
			this.OnCreateVirtualDataSource();
		}


		#endregion
		#region Private Members

			#region _VirtualDataSourceImplementation
			private Infragistics.Controls.DataSource.Implementation.VirtualDataSource _VirtualDataSourceImplementation;
			#endregion //_VirtualDataSourceImplementation			

			#region VirtualDataSourceCurrentlyWritingPropertyName

		/// <summary>
		/// Holds the name of the property a dependency-property callback is currently pushing into
		/// the implementation, and is null otherwise; the PropertyChanged handler compares against
		/// it.
		/// </summary>
		internal string VirtualDataSourceCurrentlyWritingPropertyName { get; set; }

			#endregion //VirtualDataSourceCurrentlyWritingPropertyName			
    
		#endregion

		#region Methods
		#region OnCreateDataSource
		private void OnCreateVirtualDataSource()
		{
			this.Implementation.ExternalVirtualDataSource = this;
		}
#endregion //OnCreateDataSource
		#endregion //Methods

		#region Properties
			#region Public Properties

				#region DataProvider

		public IDataSourceVirtualDataProvider DataProvider
		{
			get
			{
				return (IDataSourceVirtualDataProvider)(this.GetValue( VirtualDataSource.DataProviderProperty ));
			}
			set
			{
				this.SetValue( VirtualDataSource.DataProviderProperty, value );
			}
		}

			/// <summary>
		/// Identifies the <see cref="DataProviderProperty"/> dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty DataProviderProperty = System.Windows.DependencyProperty.Register( "DataProvider",
			typeof( IDataSourceVirtualDataProvider ), typeof( VirtualDataSource ), new System.Windows.PropertyMetadata( null, new System.Windows.PropertyChangedCallback( (sender, e) =>
			{
				// The order matters: the name is set before the write and cleared after it. If the
				// implementation raises PropertyChanged during the write, the handler sees the
				// matching name and returns instead of copying the value back.
				IDataSourceVirtualDataProvider value = (IDataSourceVirtualDataProvider)e.NewValue;

				((VirtualDataSource)sender).VirtualDataSourceCurrentlyWritingPropertyName = "DataProvider";
				((VirtualDataSource)sender)._VirtualDataSourceImplementation.DataProvider = value;
				((VirtualDataSource)sender).VirtualDataSourceCurrentlyWritingPropertyName = null;
			} ) ) );

				#endregion //DataProvider			
    
		#region ActualDataProvider

		/// <summary>
		/// The setter is internal; outside this assembly the value arrives from the implementation
		/// through the PropertyChanged handler.
		/// </summary>
		public IDataSourceVirtualDataProvider ActualDataProvider
		{
			get
			{
				return (IDataSourceVirtualDataProvider)(this.GetValue( VirtualDataSource.ActualDataProviderProperty ));
			}
			internal set
			{
				this.SetValue( VirtualDataSource.ActualDataProviderProperty, value );
			}
		}

			/// <summary>
		/// Identifies the <see cref="ActualDataProviderProperty"/> dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty ActualDataProviderProperty = System.Windows.DependencyProperty.Register( "ActualDataProvider",
			typeof( IDataSourceVirtualDataProvider ), typeof( VirtualDataSource ), new System.Windows.PropertyMetadata( null, new System.Windows.PropertyChangedCallback( (sender, e) =>
			{
				IDataSourceVirtualDataProvider value = (IDataSourceVirtualDataProvider)e.NewValue;

				((VirtualDataSource)sender).VirtualDataSourceCurrentlyWritingPropertyName = "ActualDataProvider";
				((VirtualDataSource)sender)._VirtualDataSourceImplementation.ActualDataProvider = value;
				((VirtualDataSource)sender).VirtualDataSourceCurrentlyWritingPropertyName = null;
			} ) ) );

				#endregion //ActualDataProvider			
    
				#region PageSizeRequested

		public int PageSizeRequested
		{
			get
			{
				return (int)(this.GetValue( VirtualDataSource.PageSizeRequestedProperty ));
			}
			set
			{
				this.SetValue( VirtualDataSource.PageSizeRequestedProperty, value );
			}
		}

			/// <summary>
		/// Identifies the <see cref="PageSizeRequestedProperty"/> dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty PageSizeRequestedProperty = System.Windows.DependencyProperty.Register( "PageSizeRequested",
			typeof( int ), typeof( VirtualDataSource ), new System.Windows.PropertyMetadata( 0, new System.Windows.PropertyChangedCallback( (sender, e) =>
			{
				// The value is passed to the implementation unchecked, so zero (the default) or a
				// negative number reaches it as is.
				int value = (int)e.NewValue;

				((VirtualDataSource)sender).VirtualDataSourceCurrentlyWritingPropertyName = "PageSizeRequested";
				((VirtualDataSource)sender)._VirtualDataSourceImplementation.PageSizeRequested = value;
				((VirtualDataSource)sender).VirtualDataSourceCurrentlyWritingPropertyName = null;
			} ) ) );

				#endregion //PageSizeRequested			

				#region MaxCachedPages

		public int MaxCachedPages
		{
			get
			{
				return (int)(this.GetValue( VirtualDataSource.MaxCachedPagesProperty ));
			}
			set
			{
				this.SetValue( VirtualDataSource.MaxCachedPagesProperty, value );
			}
		}

			/// <summary>
		/// Identifies the <see cref="MaxCachedPagesProperty"/> dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty MaxCachedPagesProperty = System.Windows.DependencyProperty.Register( "MaxCachedPages",
			typeof( int ), typeof( VirtualDataSource ), new System.Windows.PropertyMetadata( 0, new System.Windows.PropertyChangedCallback( (sender, e) =>
			{
				int value = (int)e.NewValue;

				((VirtualDataSource)sender).VirtualDataSourceCurrentlyWritingPropertyName = "MaxCachedPages";
				((VirtualDataSource)sender)._VirtualDataSourceImplementation.MaxCachedPages = value;
				((VirtualDataSource)sender).VirtualDataSourceCurrentlyWritingPropertyName = null;
			} ) ) );

				#endregion //MaxCachedPages			

				#region ActualPageSize

		/// <summary>
		/// Another implementation-driven value. GetEnumerator reads it as the width of the visible
		/// window it requests.
		/// </summary>
		public int ActualPageSize
		{
			get
			{
				return (int)(this.GetValue( VirtualDataSource.ActualPageSizeProperty ));
			}
			internal set
			{
				this.SetValue( VirtualDataSource.ActualPageSizeProperty, value );
			}
		}

			/// <summary>
		/// Identifies the <see cref="ActualPageSizeProperty"/> dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty ActualPageSizeProperty = System.Windows.DependencyProperty.Register( "ActualPageSize",
			typeof( int ), typeof( VirtualDataSource ), new System.Windows.PropertyMetadata( 0, new System.Windows.PropertyChangedCallback( (sender, e) =>
			{
				int value = (int)e.NewValue;

				((VirtualDataSource)sender).VirtualDataSourceCurrentlyWritingPropertyName = "ActualPageSize";
				((VirtualDataSource)sender)._VirtualDataSourceImplementation.ActualPageSize = value;
				((VirtualDataSource)sender).VirtualDataSourceCurrentlyWritingPropertyName = null;
			} ) ) );

				#endregion //ActualPageSize			

				#region IsItemIndexLookupSupported

		/// <summary>
		/// The property has no CLR setter; its value changes only through SetValue in the
		/// PropertyChanged handler when the implementation reports a new value.
		/// </summary>
		public bool IsItemIndexLookupSupported
		{
			get
			{
				return (bool)(this.GetValue( VirtualDataSource.IsItemIndexLookupSupportedProperty ));
			}
		}

			/// <summary>
		/// Identifies the <see cref="IsItemIndexLookupSupportedProperty"/> dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty IsItemIndexLookupSupportedProperty = System.Windows.DependencyProperty.Register( "IsItemIndexLookupSupported",
			typeof( bool ), typeof( VirtualDataSource ), new System.Windows.PropertyMetadata( false ) );

				#endregion //IsItemIndexLookupSupported			

				#region IsKeyIndexLookupSupported

		/// <summary>
		/// Like IsItemIndexLookupSupported, it is read-only here and refreshed only from the
		/// implementation's PropertyChanged.
		/// </summary>
		public bool IsKeyIndexLookupSupported
		{
			get
			{
				return (bool)(this.GetValue( VirtualDataSource.IsKeyIndexLookupSupportedProperty ));
			}
		}

			/// <summary>
		/// Identifies the <see cref="IsKeyIndexLookupSupportedProperty"/> dependency property
		/// </summary>
		public static readonly System.Windows.DependencyProperty IsKeyIndexLookupSupportedProperty = System.Windows.DependencyProperty.Register( "IsKeyIndexLookupSupported",
			typeof( bool ), typeof( VirtualDataSource ), new System.Windows.PropertyMetadata( false ) );

				#endregion //IsKeyIndexLookupSupported

			#endregion //Public Properties	
			#region Internal Properties

				#region Implementation
		/// <summary>
		/// Returns the same instance the constructor stored and passed to the base class.
		/// </summary>
		internal Infragistics.Controls.DataSource.Implementation.VirtualDataSource Implementation
		{
			get
			{
				return this._VirtualDataSourceImplementation;
			}
		}
				#endregion //Implementation			

			#endregion //Internal Properties
		#endregion //Properties

		#region Events
		#region Hookup to Implementation's PropertyChanged

		private void _VirtualDataSourceImplementation_PropertyChanged( object sender, PropertyChangedEventArgs args )
		{
			string propertyName = args.PropertyName;

			// Skips the echo of a value that a dependency-property callback is writing right now,
			// so that value is not written back onto itself.
			if ( propertyName == this.VirtualDataSourceCurrentlyWritingPropertyName )
				return;

			// Property names not listed here are ignored, so the implementation's other
			// notifications don't touch this object.
			switch ( propertyName )
			{
				case "DataProvider":
					this.DataProvider = this._VirtualDataSourceImplementation.DataProvider;
					break;
				case "ActualDataProvider":
					this.ActualDataProvider = this._VirtualDataSourceImplementation.ActualDataProvider;
					break;
				case "PageSizeRequested":
					this.PageSizeRequested = this._VirtualDataSourceImplementation.PageSizeRequested;
					break;
				case "MaxCachedPages":
					this.MaxCachedPages = this._VirtualDataSourceImplementation.MaxCachedPages;
					break;
				case "ActualPageSize":
					this.ActualPageSize = this._VirtualDataSourceImplementation.ActualPageSize;
					break;
				case "IsItemIndexLookupSupported":
					// SetValue is called directly because the CLR wrapper for this property has no
					// setter.
					this.SetValue( VirtualDataSource.IsItemIndexLookupSupportedProperty, this._VirtualDataSourceImplementation.IsItemIndexLookupSupported );
					break;
				case "IsKeyIndexLookupSupported":
					this.SetValue( VirtualDataSource.IsKeyIndexLookupSupportedProperty, this._VirtualDataSourceImplementation.IsKeyIndexLookupSupported );
					break;
			}
		}
		#endregion //Hookup to Implementation's PropertyChanged
		#endregion //Events

		#region BaseDataSource (abstract members)

		/// <summary>
		/// Each data-access member below forwards straight to the implementation with no extra
		/// logic.
		/// </summary>
		public override bool IsPlaceholderItem( int index )
		{
			return this._VirtualDataSourceImplementation.IsPlaceholderItem( index ); 
		}

		public override object GetItemAtIndex( int index )
		{
			return this._VirtualDataSourceImplementation.GetItemAtIndex( index ); 
		}

		public override object GetItemPropertyAtIndex( int index, string valueName )
		{
			return this._VirtualDataSourceImplementation.GetItemPropertyAtIndex( index, valueName ); 
		}

		/// <summary>
		/// Declared virtual rather than override, so it is a new member on this class and not part
		/// of the BaseDataSource contract.
		/// </summary>
		public virtual int GetUnrealizedCount() 
		{
			return this._VirtualDataSourceImplementation.GetUnrealizedCount();
		}

		public override int IndexOfItem( object item )
		{
			return this._VirtualDataSourceImplementation.IndexOfItem( item ); 
		}

		public override int IndexOfKey( object[] key )
		{
			return this._VirtualDataSourceImplementation.IndexOfKey( key ); 
		}

		#endregion //BaseDataSource (abstract members)

		#region IExternalVirtualDataSource Members

		/// <summary>
		/// Identifies the <see cref="IExternalVirtualDataSource.ResolveDataProvider"/> method
		/// </summary>
		protected virtual IDataSourceVirtualDataProvider ResolveDataProviderOverride()
		{
			return null;
		}

		/// <summary>
		/// The explicit interface implementation keeps ResolveDataProvider off the public surface
		/// and routes it to the overridable method.
		/// </summary>
		IDataSourceVirtualDataProvider IExternalVirtualDataSource.ResolveDataProvider()
		{
			return this.ResolveDataProviderOverride();
		}

		#endregion
		#region IEnumerable Members
		public IEnumerator GetEnumerator()
		{
			// Trace with ActualPageSize 10: the window starts at 0..10, and indexes 0 through 10
			// are yielded without moving it.
			int pageSize = this.ActualPageSize;
			int desiredFirstIndex = 0;
			int desiredLastIndex = desiredFirstIndex + pageSize;

			// ActualCount is read again on every pass, so a count that changes during enumeration
			// changes where the loop stops.
			for ( int ii = 0; ii < this.ActualCount; ++ii )
			{
				yield return this.GetItemAtIndex( ii );

				// After index 11 is yielded, 11 > 10 shifts the window to 1..11. Each later index
				// shifts it by one more, so the requested last index follows the item just handed
				// out.
				if ( ii > desiredLastIndex )
				{
					desiredFirstIndex++;
					desiredLastIndex++;

					// These assignments run only after the consumer has taken the item, because
					// the yield suspends before them.
					this.FirstVisibleIndexRequested = desiredFirstIndex;
					this.LastVisibleIndexRequested = desiredLastIndex;
				}
			}
		}
		#endregion

		#region IExternalVirtualDataSource Members

		/// <summary>
		/// The explicit interface call goes to ResetCacheOverride.
		/// </summary>
		void IExternalVirtualDataSource.ResetCache()
		{
			this.ResetCacheOverride();
		}

		/// <summary>
		/// The base version does nothing; subclasses that keep their own cached data override it to
		/// clear that data when the implementation asks.
		/// </summary>
		protected virtual void ResetCacheOverride()
		{
		}

		#endregion
	}
}

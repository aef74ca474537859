using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Internal;
using System.ComponentModel;

namespace Infragistics.Controls.Editors.Primitives
{
    /// <summary>
    /// An internal control that displays the description of the selected property item in the <see cref="XamPropertyGrid"/>.
    /// </summary>
    public class PropertyGridDescriptionAreaControl : Control, System.ComponentModel.INotifyPropertyChanged
    {
        #region Member Variables

        private string _selectedPropertyName;
        private string _selectedPropertyDescription;
        private string _selectedPropertyTypeName;

        private Infragistics.Windows.Internal.PropertyValueTracker _selectedItemPropertyTracker;
        private Infragistics.Windows.Internal.PropertyValueTracker _selectedItemDescriptionPropertyTracker;

        #endregion //Member Variables

        #region Constructor

        /// <summary>
        /// Initializes the static instance of the <see cref="PropertyGridDescriptionAreaControl"/>.
        /// </summary>
        static PropertyGridDescriptionAreaControl()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(PropertyGridDescriptionAreaControl), new FrameworkPropertyMetadata(typeof(PropertyGridDescriptionAreaControl))); 
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyGridDescriptionAreaControl"/>.
        /// </summary>
        public PropertyGridDescriptionAreaControl()
        {
        }

        #endregion //Constructor

        #region Base class overrides

        /// <summary>
        /// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call ApplyTemplate. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            _selectedItemPropertyTracker = new PropertyValueTracker(this.PropertyGrid, XamPropertyGrid.SelectedItemProperty, OnSelectedItemChanged);
            this.OnSelectedItemChanged();
        }

        #endregion //Base class overrides	
     
        #region Properties

        #region Public Properties

        #region SelectedPropertyDescription


        /// <summary>
        /// Gets the value of the description of the selected <see cref="PropertyGridPropertyItem"/>.
        /// </summary>
        public string SelectedPropertyDescription
        {
            get
            {
                return _selectedPropertyDescription;
            }
            private set
            {
                if (value != _selectedPropertyDescription)
                {
                    _selectedPropertyDescription = value;
                    this.RaisePropertyChanged("SelectedPropertyDescription");
                }
            }
        }

        #endregion //SelectedPropertyDescription

        #region SelectedPropertyName


        /// <summary>
        /// Gets the value of the Name of the selected <see cref="PropertyGridPropertyItem"/>.
        /// </summary>
        public string SelectedPropertyName
        {
            get
            {
                return _selectedPropertyName;
            }
            private set
            {
                if (value != _selectedPropertyName)
                {
                    _selectedPropertyName = value;
                    this.RaisePropertyChanged("SelectedPropertyName");
                }
            }
        }

        #endregion //SelectedPropertyName

        #region SelectedPropertyTypeName


        /// <summary>
        /// Gets the value of the Type of the selected <see cref="PropertyGridPropertyItem"/>.
        /// </summary>
        public string SelectedPropertyTypeName
        {
            get
            {
                return _selectedPropertyTypeName;
            }
            private set
            {
                if (value != _selectedPropertyTypeName)
                {
                    _selectedPropertyTypeName = value;
                    this.RaisePropertyChanged("SelectedPropertyTypeName");
                }
            }
        }

        #endregion //SelectedPropertyTypeName    
    
        #endregion //Public Properties

        #region Private Properties

        private XamPropertyGrid PropertyGrid
        {
            get;
            set;
        } 

        #endregion //Private Properties

        #endregion //Properties

        #region Methods

        #region Internal Methods
        
        internal void Initialize(XamPropertyGrid propertyGrid)
        {
            this.PropertyGrid = propertyGrid;
        }

        #endregion // Internal Methods

        #region Private Methods

        private string GetPropertyItemDescription( PropertyGridPropertyItem propItem )
        {
            if (string.IsNullOrEmpty(propItem.Description))
            {
                return PropertyGridUtilities.GetString("PropertyDescriptionLiteral_NoDescription");
            }

            return propItem.Description;
        }

        private void OnSelectedItemChanged()
        {
            PropertyGridPropertyItem propItem = this.PropertyGrid.SelectedItemResolved as PropertyGridPropertyItem;
            if (null != propItem)
            {
                this.SelectedPropertyDescription = GetPropertyItemDescription( propItem );
                this.SelectedPropertyName = propItem.DisplayName;
                this.SelectedPropertyTypeName = propItem.PropertyType.FullName;

                if (null != _selectedItemDescriptionPropertyTracker)
                {
                    _selectedItemDescriptionPropertyTracker.Deactivate();
                }

                _selectedItemDescriptionPropertyTracker = new PropertyValueTracker(propItem, PropertyGridPropertyItem.DescriptionProperty, OnSelectedItemDescriptionChanged);
            }
            else
            {
                this.SelectedPropertyDescription = string.Empty;
                this.SelectedPropertyName = string.Empty;
                this.SelectedPropertyTypeName = string.Empty;

                if (null != _selectedItemDescriptionPropertyTracker)
                {
                    _selectedItemDescriptionPropertyTracker.Deactivate();
                    _selectedItemDescriptionPropertyTracker = null;
                }
            }
        }

        private void OnSelectedItemDescriptionChanged()
        {
            PropertyGridPropertyItem propItem = this.PropertyGrid.SelectedItemResolved as PropertyGridPropertyItem;
            if (null != propItem)
            {
                this.SelectedPropertyDescription = GetPropertyItemDescription( propItem );
            }
        }

        #endregion //Private Methods

        #endregion //Methods

        #region INotifyPropertyChanged

        void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Occurs when a property of this <see cref="PropertyGridDescriptionAreaControl"/> changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion //INotifyPropertyChanged

    }
}

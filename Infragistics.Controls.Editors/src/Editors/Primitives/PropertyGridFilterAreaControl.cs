using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Themes;
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Editors.Primitives
{
    /// <summary>
    /// An internal control that displays the area where Sort/Categorize/Filter toggle buttons are displayed in the <see cref="XamPropertyGrid"/>.
    /// </summary>
    [TemplatePart(Name = CategorizeButton_PartName, Type = typeof(System.Windows.Controls.Primitives.ToggleButton))]
    [TemplatePart(Name = SortButton_PartName, Type = typeof(System.Windows.Controls.Primitives.ToggleButton))]
    [TemplatePart(Name = FilterTextBox_PartName, Type = typeof(System.Windows.Controls.TextBox))]
    [TemplatePart(Name = ClearFilterButton_PartName, Type = typeof(System.Windows.Controls.Button))]
  
    public class PropertyGridFilterAreaControl : Control
    {
        #region Member Variables
        private const string CategorizeButton_PartName = "PART_CategorizeButton";
        private const string SortButton_PartName = "PART_SortButton";
        private const string FilterTextBox_PartName = "PART_FilterTextBox";
        private const string ClearFilterButton_PartName = "PART_ClearFilterButton";
        

        private System.Windows.Controls.Primitives.ToggleButton _categorizeButton;
        private System.Windows.Controls.Primitives.ToggleButton _sortButton;
        private System.Windows.Controls.Button _clearFilterButton;
        private System.Windows.Controls.TextBox _filterTextBox;


        #endregion //Member Variables

        #region Constructor

        static PropertyGridFilterAreaControl()
        {
            PropertyGridProperty = PropertyGridPropertyKey.DependencyProperty;
            
            CategorizeButtonStyleKey = new StaticPropertyResourceKey(typeof(PropertyGridFilterAreaControl), "CategorizeButtonStyleKey"); 
            ClearFilterButtonStyleKey = new StaticPropertyResourceKey(typeof(PropertyGridFilterAreaControl), "ClearFilterButtonStyleKey");
            SortButtonStyleKey = new StaticPropertyResourceKey(typeof(PropertyGridFilterAreaControl), "SortButtonStyleKey");

            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(PropertyGridFilterAreaControl), new FrameworkPropertyMetadata(typeof(PropertyGridFilterAreaControl))); 
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyGridFilterAreaControl"/>.
        /// </summary>
        public PropertyGridFilterAreaControl()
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
            // Categoryize Button
            _categorizeButton = this.GetTemplateChild(CategorizeButton_PartName) as System.Windows.Controls.Primitives.ToggleButton;
            if (null == _categorizeButton)
            {
                throw new InvalidOperationException(PropertyGridUtilities.GetString("LE_MissingTemplatePart", CategorizeButton_PartName, typeof(System.Windows.Controls.Primitives.ToggleButton).Name, typeof(PropertyGridFilterAreaControl).Name));
            }
            Guid groupGuid = Guid.NewGuid();

            if (_categorizeButton is System.Windows.Controls.RadioButton)
            {
                ((System.Windows.Controls.RadioButton)_categorizeButton).GroupName = groupGuid.ToString();
            }

            
            // Sort Button
            _sortButton = this.GetTemplateChild(SortButton_PartName) as System.Windows.Controls.Primitives.ToggleButton;

            if (null == _sortButton)
            {
                throw new InvalidOperationException(PropertyGridUtilities.GetString("LE_MissingTemplatePart", SortButton_PartName, typeof(System.Windows.Controls.Primitives.ToggleButton).Name, typeof(PropertyGridFilterAreaControl).Name));
            }

            if (_sortButton is System.Windows.Controls.RadioButton)
            {
                ((System.Windows.Controls.RadioButton)_sortButton).GroupName = groupGuid.ToString();
            }

            // Clear Filter Button
            _clearFilterButton = this.GetTemplateChild(ClearFilterButton_PartName) as System.Windows.Controls.Button;

            if (null == _clearFilterButton)
            {
                throw new InvalidOperationException(PropertyGridUtilities.GetString("LE_MissingTemplatePart", ClearFilterButton_PartName, typeof(System.Windows.Controls.Button).Name, typeof(PropertyGridFilterAreaControl).Name));
            }

            // TextBox
            _filterTextBox = this.GetTemplateChild(FilterTextBox_PartName) as System.Windows.Controls.TextBox;

            if (null == _filterTextBox)
            {
                throw new InvalidOperationException(PropertyGridUtilities.GetString("LE_MissingTemplatePart", FilterTextBox_PartName, typeof(System.Windows.Controls.TextBox).Name, typeof(PropertyGridFilterAreaControl).Name));
            }

        }


        #endregion //Base class overrides	
    
        #region Properties


        #region Public Properties

        #region PropertyGrid

        internal static readonly DependencyPropertyKey PropertyGridPropertyKey =
            Infragistics.DependencyPropertyUtilities.RegisterReadOnly("PropertyGrid", typeof(XamPropertyGrid), typeof(PropertyGridFilterAreaControl), null, new PropertyChangedCallback(OnPropertyGridPropertyChanged));
        /// <summary>
        /// Identifies the <see cref="PropertyGrid"/> dependency property
        /// </summary>
        public static readonly DependencyProperty PropertyGridProperty;

        private static void OnPropertyGridPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// Gets the <see cref="XamPropertyGrid"/> that the PropertyGridFilterAreaControl is bound to.
        /// </summary>
        /// <seealso cref="PropertyGridProperty"/>
        public object PropertyGrid
        {
            get
            {
                return this.GetValue(PropertyGridProperty);
            }
            private set
            {
                this.SetValue(PropertyGridPropertyKey, value);
            }
        }

        #endregion //PropertyGrid

        #endregion //Public Properties

        #endregion //Properties	

        #region Methods

        #region Internal Methods

        internal void Initialize(XamPropertyGrid propertyGrid)
        {
            this.PropertyGrid = propertyGrid;
        }

        internal void SetFocusToTextBox()
        {
            if (this._filterTextBox != null)
            {
                this._filterTextBox.Focus();
            }
        } 


        #endregion // Internal Methods

        #endregion //Methods


        #region Resource Keys

        /// <summary>
        /// Gets the key used to locate the style used when rendering the Categorize button for the PropertyGridFilterAreaControl.
        /// </summary>
        public static readonly ResourceKey CategorizeButtonStyleKey;

        /// <summary>
        /// Gets the key used to locate the style used when rendering the ClearFilter button for the PropertyGridFilterAreaControl.
        /// </summary>
        public static readonly ResourceKey ClearFilterButtonStyleKey;
        
        /// <summary>
        /// Gets the key used to locate the style used when rendering the Sort button for the PropertyGridFilterAreaControl.
        /// </summary>
        public static readonly ResourceKey SortButtonStyleKey;
       

        #endregion //Resource Keys
    }
}

using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Themes;


namespace Infragistics.Controls.Editors.Primitives
{
    /// <summary>
    /// An internal control used as the editor of an expandable object property in the <see cref="XamPropertyGrid"/>.
    /// </summary>
    [TemplatePart(Name = CreateExpandableObjectButton_PartName, Type = typeof(System.Windows.Controls.Button))]
    public class PropertyGridExpandableObjectEditorControl : Control
    {
        #region Member Variables

        private const string CreateExpandableObjectButton_PartName = "PART_CreateExpandableObjectButton";
        private System.Windows.Controls.Button _createExpandableObjectButton;
        #endregion //Member Variables

        #region Contructors


        static PropertyGridExpandableObjectEditorControl()
        {
            PropertyItemProperty = PropertyItemPropertyKey.DependencyProperty;

            CreateExpandableObjectButtonStyleKey = new StaticPropertyResourceKey(typeof(PropertyGridExpandableObjectEditorControl), "CreateExpandableObjectButtonStyleKey");
      
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(PropertyGridExpandableObjectEditorControl), new FrameworkPropertyMetadata(typeof(PropertyGridExpandableObjectEditorControl)));
        }

        internal PropertyGridExpandableObjectEditorControl(PropertyGridPropertyItem propertyItem)
        {
            this.PropertyItem = propertyItem;
        }

        #endregion //Contructors
        
        #region Base class overrides
      
        /// <summary>
        /// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call ApplyTemplate. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            this._createExpandableObjectButton = this.GetTemplateChild(CreateExpandableObjectButton_PartName) as System.Windows.Controls.Button;

            if (null == this._createExpandableObjectButton)
            {
                throw new InvalidOperationException(PropertyGridUtilities.GetString("LE_MissingTemplatePart", CreateExpandableObjectButton_PartName, typeof(System.Windows.Controls.Button).Name, typeof(PropertyGridExpandableObjectEditorControl).Name));
            }
        }

        #endregion //Base class overrides	

        #region Properties

        #region Public Properties

        #region PropertyItem

        internal static readonly DependencyPropertyKey PropertyItemPropertyKey =
            Infragistics.DependencyPropertyUtilities.RegisterReadOnly("PropertyItem", typeof(PropertyGridPropertyItem), typeof(PropertyGridExpandableObjectEditorControl), null, null);

        /// <summary>
        /// Identifies the <see cref="PropertyItem"/> dependency property
        /// </summary>
        public static readonly DependencyProperty PropertyItemProperty;

        /// <summary>
        /// Gets the value of the <see cref="PropertyGridPropertyItem"/> thisControl represent.
        /// </summary>
        /// <seealso cref="PropertyItemProperty"/>
        public PropertyGridPropertyItem PropertyItem
        {
            get
            {
                return (PropertyGridPropertyItem)this.GetValue(PropertyItemProperty);
            }
            private set
            {
                this.SetValue(PropertyItemPropertyKey, value);
            }
        }

        #endregion //PropertyItem    
  
        #endregion //Public Properties

        #endregion //Properties

        #region Resource Keys

        /// <summary>
        /// Gets the key used to locate the style used when rendering the CreateExpandableObject button for the PropertyGridExpandableObjectEditorControl.
        /// </summary>
        public static readonly ResourceKey CreateExpandableObjectButtonStyleKey;

        #endregion //Resource Keys
    }
}

/*
 * Lets a property grid create or remove an optional child entry of a setup collection through a
 * modal button. The property's name is the key into the ISetupObjectCollection that owns the
 * property. The value returned to the grid is the new entry, the existing entry, or null after
 * removal.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Windows.Forms;

    /// <summary>
    /// Type of the editor for the property grid that allows dynamic inserting and removing of items
    /// </summary>
    internal class NullableTypeEditor : UITypeEditor
    {
        /// <summary>
        /// Gets the editor style used by the <see cref="M:System.Drawing.Design.UITypeEditor.EditValue"/> method.
        /// </summary>
        ///
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that can be used to gain additional context information.</param>
        /// <returns>
        /// A <see cref="T:System.Drawing.Design.UITypeEditorEditStyle"/> value that indicates the style of editor used by <see cref="M:System.Drawing.Design.UITypeEditor.EditValue"/>. If the <see cref="T:System.Drawing.Design.UITypeEditor"/> does not support this method, then <see cref="M:System.Drawing.Design.UITypeEditor.GetEditStyle"/> will return <see cref="F:System.Drawing.Design.UITypeEditorEditStyle.None"/>.
        /// </returns>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal style makes the grid show an ellipsis button that calls EditValue.
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Edits the specified object's value using the editor style indicated by the <see cref="M:System.Drawing.Design.UITypeEditor.GetEditStyle"/> method.
        /// </summary>
        ///
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that can be used to gain additional context information.</param><param name="provider">An <see cref="T:System.ComponentModel.Design.Serialization.IServiceProvider"/> that this editor can use to obtain services.</param><param name="value">The object to edit.</param>
        /// <returns>
        /// The new value of the object. If the value of the object has not changed, this should return the same object it was passed.
        /// </returns>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The owning object is expected to implement ISetupObjectCollection; the property
            // descriptor's name is the key passed to CreateIfNotPresent, the indexer and Remove.
            var collection = context.Instance as ISetupObjectCollection;
            object? returnValue = null;
            // A null value means the entry does not exist yet, so the user is offered creation;
            // declining returns null and the property stays empty.
            if (value == null)
            {
                if (MessageBox.Show("Do you want to create an item?", "Create Item?", MessageBoxButtons.YesNo) ==
                    DialogResult.Yes)
                {
                    collection.CreateIfNotPresent(context.PropertyDescriptor.Name);
                    returnValue = collection[context.PropertyDescriptor.Name];
                }
            }
            else
            {
                if (collection != null)
                {
                    // The current entry is returned unless the user confirms removal, so
                    // cancelling leaves the property unchanged.
                    returnValue = collection[context.PropertyDescriptor.Name];
                    if (MessageBox.Show("Do you want to remove this item and all its children?", "Remove Item?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Removal takes the entry and its children out of the collection, and null
                        // is returned so the grid shows the property as empty.
                        collection.Remove(context.PropertyDescriptor.Name);
                        returnValue = null;
                    }
                }
            }

            return returnValue;
        }
    }
}

/*
 * Binds a WinForms combo box to a dictionary or to a list of pairs: each entry's key is the text
 * shown, its value the combo box's SelectedValue.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Tormera.Common.Gui
{
    public static class ComboBoxExtensions
    {
        public static void BindToDictionary<TKey, TValue>(this ComboBox comboBox, IEnumerable<KeyValuePair<TKey, TValue>> items)
        {
            comboBox.DataSource = items.ToList();
            comboBox.DisplayMember = "Key";
            comboBox.ValueMember = "Value";
        }

        /// <summary>Binds the pairs in their order (key shown, value selected) and sets the box's style.</summary>
        public static void BindToKeyValuePair<TKey, TValue>(this ComboBox comboBox, IEnumerable<KeyValuePair<TKey, TValue>> items, ComboBoxStyle style)
        {
            comboBox.DropDownStyle = style;
            comboBox.BindToDictionary(items);
        }
    }
}

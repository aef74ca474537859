/*
 * Property-grid editor of a [Flags] enumeration: a drop-down list with a check box for each
 * single-bit member; the value is the members checked.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Tormera.Common.Gui
{
    public class EnumFlagsEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            var service = provider?.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            // The property's declared type is used first; the value's own type is the fallback
            // when there is no descriptor.
            var enumType = context?.PropertyDescriptor?.PropertyType ?? value?.GetType();
            if (service == null || enumType == null || !enumType.IsEnum)
            {
                return value;
            }

            // A null value counts as no flags set.
            long current = Convert.ToInt64(value ?? 0);
            // Zero and combined members are left out. For None = 0, Read = 1, Write = 2 and
            // ReadWrite = 3, only Read and Write are listed.
            var members = Enum.GetValues(enumType).Cast<object>()
                .Where(member => IsSingleBit(Convert.ToInt64(member)))
                .ToList();
            using (var list = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None })
            {
                foreach (var member in members)
                {
                    long bits = Convert.ToInt64(member);
                    // A member is checked only when all of its bits are set in the current value.
                    list.Items.Add(member, (current & bits) == bits);
                }

                // At most 12 rows are shown; longer lists scroll.
                list.Height = Math.Min(members.Count, 12) * list.ItemHeight + 4;
                service.DropDownControl(list);

                // Bits of the current value that no listed member covers are kept, and only listed
                // bits follow the check boxes. With members 1 and 2 and current 7, this keeps 4;
                // checking only 2 then gives 6.
                long result = current & ~members.Aggregate(0L, (all, member) => all | Convert.ToInt64(member));
                foreach (var member in list.CheckedItems)
                {
                    result |= Convert.ToInt64(member);
                }

                return Enum.ToObject(enumType, result);
            }
        }

        private static bool IsSingleBit(long bits)
        {
            // Subtracting 1 flips the lowest set bit and those below it, so the AND is zero only
            // when exactly one bit was set: 4 & 3 = 0, but 6 & 5 = 4.
            return bits != 0 && (bits & (bits - 1)) == 0;
        }
    }
}

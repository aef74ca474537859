/*
 * Returns brushes, colors, points, sizes, rects and double collections typed as Object, and
 * changes the case of a name's first letter. Every Externalize and Internalize method hands back
 * the value it receives. Struct values such as Color, Point, Size and Rect are boxed, and null
 * passes through. The Type argument of the two property-value methods is not used. Camelify and
 * Pascalify are independent string helpers.
 */
using System.Windows.Media;
using System;

namespace Infragistics
{
    [DartImportModule("IgSize", "IgfSize")]
    [DartImportModule("IgPoint", "IgfPoint")]
    [DartImportModule("IgRect", "IgfRect")]
    [DartImportModule("IgfBrush", "IgfBrush")]
    [DartImportModule("componentUtil", "ComponentUtil")]
    internal class PlatformAPIHelper
    {
        internal static Object ExternalizeBrushValue(System.Windows.Media.Brush brush)
        {
            if ((Object)brush == null)
                return null;

            return (Object)brush;
        }

        /// <summary>
        /// Color is a struct, so the returned object is a boxed copy; changing it does not affect
        /// the caller's variable.
        /// </summary>
        internal static Object ExternalizeColorValue(System.Windows.Media.Color color)
        {
            return (Object)color;
        }

        internal static Object ExternalizePointValue(System.Windows.Point point)
        {
            return (Object)point;
        }

        internal static Object ExternalizeSizeValue(System.Windows.Size size)
        {
            return (Object)size;
        }

        internal static Object ExternalizeRectValue(System.Windows.Rect rect)
        {
            return (Object)rect;
        }

        internal static Object ExternalizeDoubleCollectionValue(System.Windows.Media.DoubleCollection value)
        {
            if ((Object)value == null)
                return null;

            return (Object)value;
        }

        internal static Object InternalizeBrushValue(Object value)
        {
            if (value == null)
                return null;

            return (Object)value;
        }

        internal static Object InternalizePointValue(Object value)
        {
            if (value == null)
                return null;

            return (Object)value;
        }

        internal static Object InternalizeSizeValue(Object value)
        {
            if (value == null)
                return null;

            return (Object)value;
        }

        internal static Object InternalizeRectValue(Object value)
        {
            if (value == null)
                return null;

            return (Object)value;
        }

        internal static Object InternalizeDoubleCollectionValue(Object value)
        {
            if (value == null)
                return null;

            return (Object)value;
        }

        internal static Object ExternalizePropertyValue(Type t, Object value)
        {
            return (Object)value;
        }

        internal static Object InternalizePropertyValue(Type t, Object value)
        {
            return (Object)value;
        }

        /// <summary>
        /// Lowercases only the first character, so 'FontSize' becomes 'fontSize'. Null returns
        /// null, and an empty string reaches Substring(0, 1), which throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static string Camelify(string value)
        {
            if (value == null)
            {
                return null;
            }
            if (value.Length == 1)
            {
                return value.ToLower();
            }
            return value.Substring(0, 1).ToLower() + value.Substring(1);
        }

        /// <summary>
        /// Mirror of Camelify with the first character uppercased, so 'fontSize' becomes
        /// 'FontSize'; null and empty strings behave the same way.
        /// </summary>
        internal static string Pascalify(string value)
        {
            if (value == null)
            {
                return null;
            }
            if (value.Length == 1)
            {
                return value.ToUpper();
            }
            return value.Substring(0, 1).ToUpper() + value.Substring(1);
        }
    }
}

/*
 * Turns description property values into platform values by transform name. The constructor fills
 * a table of named functions. Transform asks the property's metadata for the transform name on the
 * given platform; if the table has that name, it runs the function, and otherwise it returns the
 * value unchanged.
 */
namespace Infragistics.Controls.Description
{
    using Infragistics.Controls.Charts;

    using Infragistics.Windows.Charts;

    using Infragistics.Windows.Licensing;

    using Infragistics.Windows.Chart;
    using System;
    using System.Collections.Generic;

    using Infragistics.Controls.Maps;

    internal class TypeDescriptionPropretyTransforms : ITypeDescriptionPropertyTransforms
    {
        Dictionary<string, Func<object, DescriptionTreeAction, object>> _transforms = new Dictionary<string, Func<object, DescriptionTreeAction, object>>();
        public TypeDescriptionPropretyTransforms()
        {
            // Compares ToString in lower case, so "Visible" or an enum value printing as Visible
            // gives true. Null, "Collapsed" and anything else give false.
            _transforms["VisibilityToBooleanTransform"] = (l, m) =>
            {
                if (l != null && l.ToString().ToLower() == "visible")
                {
                    return true;
                }
                return false;
            };
            // Wraps a bare member name in braces, so "Value" becomes "{Value}". A string already
            // containing "{", such as "{Value:0.00}", is kept as is. A non-string value makes the
            // cast throw.
            _transforms["AxisLabelTransform"] = (l, m) =>
            {
                string s = (string)l;
                if (s == null)
                {
                    return null;
                }
                if (!s.Contains("{"))
                {
                    return "{" + s + "}";
                }
                return s;
            };
            // Null stays null; any other string is handed to the WPF FontFamily constructor as a
            // family name.
            _transforms["FontFamilyTransform"] = (l, m) =>
            {
                string s = (string)l;
                if (s == null)
                {
                    return null;
                }
                return new System.Windows.Media.FontFamily(s);
            };
            // Only "italic", in any case, gives Italic. Null, "oblique" and every other string
            // fall back to Normal.
            _transforms["FontStyleTransform"] = (l, m) =>
            {
                string s = (string)l;
                if (s == null)
                {
                    return System.Windows.FontStyles.Normal;
                }
                s = s.ToLower();
                switch (s)
                {
                    case "normal":
                        return System.Windows.FontStyles.Normal;
                    case "italic":
                        return System.Windows.FontStyles.Italic;
                    default:
                        return System.Windows.FontStyles.Normal;
                }
            };
            // Only "bold", in any case, gives Bold. Other names such as "semibold" or numbers such
            // as "700" fall back to Normal.
            _transforms["FontWeightTransform"] = (l, m) =>
            {
                string s = (string)l;
                if (s == null)
                {
                    return System.Windows.FontWeights.Normal;
                }
                s = s.ToLower();
                switch (s)
                {
                    case "normal":
                        return System.Windows.FontWeights.Normal;
                    case "bold":
                        return System.Windows.FontWeights.Bold;
                    default:
                        return System.Windows.FontWeights.Normal;
                }
            };
        }
        /// <summary>
        /// A missing property metadata, a null transform name or a name absent from the table all
        /// return the value unchanged. The action is passed on to the transform, but none of the
        /// functions built here read it.
        /// </summary>
        public object Transform(TypeDescriptionPlatform platform, object propertyValue, DescriptionTreeAction action)
        {
            TypeDescriptionMetadata meta = action.PropertyMetadata;
            if (meta == null)
            {
                return propertyValue;
            }

            string transformName = meta.GetTransformName(platform);
            if (transformName != null)
            {
                if (this._transforms.ContainsKey(transformName))
                {
                    return this._transforms[transformName](propertyValue, action);
                }
            }
            return propertyValue;
        }
    }
}

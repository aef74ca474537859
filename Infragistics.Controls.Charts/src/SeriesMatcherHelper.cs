/*
 * Finds every visual series of a viewer that fits a matcher, keeping the order in which the viewer
 * visits them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Charts
{
    internal class SeriesMatcherHelper
    {
        public static Series[] FindMatches(SeriesViewer target, SeriesMatcher matcher)
        {
            var ret = new List<Series>();
            target.ForAllVisualSeries(s =>
            {
                if (IsMatch(matcher, s))
                {
                    ret.Add(s);
                }
            });
            return ret.ToArray();
        }

        /// <summary>
        /// Criteria are tried in order (index, name, title, member path), and the first one that
        /// fits returns true. Name is compared with the series' element name through a
        /// FrameworkElement cast.
        /// </summary>
        private static bool IsMatch(SeriesMatcher matcher, Series s)
        {
            if (matcher.Index >= 0 && s.Index == matcher.Index)
            {
                return true;
            }

            if (matcher.Name != null && matcher.Name.Equals(((System.Windows.FrameworkElement)s).Name))
            {
                return true;
            }

            if (matcher.Title != null && matcher.Title.Equals(s.Title))
            {
                return true;
            }

            if (matcher.MemberPathType != null && matcher.MemberPath != null)
            {
				string memberType = matcher.MemberPathType;
                // A bare member type gets the suffix appended, so "Value" becomes
                // "ValueMemberPath" before the series is asked for that path's value.
                if (!memberType.EndsWith("MemberPath"))
                {
                    memberType = memberType + "MemberPath";
                }
                string memberPathValue = s.GetMemberPathValue(memberType);

                if (matcher.MemberPath.Equals(memberPathValue))
                {
                    return true;
                }
            }

            return false;
        }
    }
}

/*
 * Builds the choices of a list from an enumeration: one ListOption per value the filter keeps, in
 * the enumeration's order, its text looked up in a resource manager as "Type_Name" (the value's
 * name where the resources have no such text).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using Tormera.Common.Localization;

namespace Tormera.Common.Gui.ViewModel
{
    public static class OptionBuilder
    {
        public static IEnumerable<ListOption<T>> GetValuesFromEnumeration<T>(ResourceManager resourceManager, Func<T, bool> filter)
            where T : struct, Enum
        {
            var localizer = new EnumLocalizer<T>(resourceManager, true);
            return Enum.GetValues<T>().Where(filter).Select(v => new ListOption<T>(v, localizer.GetLocalName(v)));
        }
    }
}

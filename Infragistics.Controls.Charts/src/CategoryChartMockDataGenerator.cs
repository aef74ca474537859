/*
 * Supplies a fixed sample data set of six labeled items, "Item A" through "Item F", each with
 * three numeric series values, and returns it as an array typed as IEnumerable. Each call builds
 * new item objects, so a caller can change the returned items without affecting what later calls
 * return.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Holds no state; its only member is the static Generate method.
    /// </summary>
    class CategoryChartMockDataGenerator
    {
        /// <summary>
        /// Builds a List and converts it with ToArray, so the caller receives a fixed-length array
        /// of six items rather than the growable list. Across the three series the values run from
        /// 2 to 9, so a chart of this data needs no negative range.
        /// </summary>
        public static IEnumerable Generate()
        {
            return new List<CategoryChartMockDataItem>(){new CategoryChartMockDataItem() {Label = "Item A",
                                                  Series1 = 3,
                                                  Series2 = 4,
                                                  Series3 = 7
                                        },
                                        new CategoryChartMockDataItem() {Label = "Item B",
                                                  Series1 = 4,
                                                  Series2 = 3,
                                                  Series3 = 6
                                        },
                                        new CategoryChartMockDataItem() {Label = "Item C",
                                                  Series1 = 7,
                                                  Series2 = 2,
                                                  Series3 = 5
                                        },
                                        new CategoryChartMockDataItem() {Label = "Item D",
                                                  Series1 = 6,
                                                  Series2 = 4,
                                                  Series3 = 7
                                        },
                                        new CategoryChartMockDataItem() {Label = "Item E",
                                                  Series1 = 5,
                                                  Series2 = 5,
                                                  Series3 = 8
                                        },
                                        new CategoryChartMockDataItem() {Label = "Item F",
                                                  Series1 = 4,
                                                  Series2 = 8,
                                                  Series3 = 9
                                        },
                                      }.ToArray();
        }
    }
}

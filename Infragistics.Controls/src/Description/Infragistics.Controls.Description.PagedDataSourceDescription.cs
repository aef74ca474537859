/*
 * Describes a PagedDataSource; here it declares nothing beyond LocalDataSourceDescription except a
 * Type override that returns its registration name.
 */
using Infragistics.Controls.Query;
using Infragistics.Controls.Interactions;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHideAttribute]
    [DontObfuscate]
    public partial class PagedDataSourceDescription : LocalDataSourceDescription
    {
        public override string Type {
            get {
                return "PagedDataSource";
            }
        }
    }
}

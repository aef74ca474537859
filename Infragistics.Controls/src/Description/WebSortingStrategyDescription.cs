/*
 * Describes a sorting strategy with no settable properties; its Type string, WebSortingStrategy,
 * is the same name its metadata class registers the constructor under.
 */
using Infragistics;
using Infragistics.Description;
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontHideAttribute, DontObfuscateAttribute]
    public class WebSortingStrategyDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "WebSortingStrategy";
            }
        }
        public WebSortingStrategyDescription()
        {
        }
    }
}

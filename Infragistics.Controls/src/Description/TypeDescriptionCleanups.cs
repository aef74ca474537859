using System;
using System.Collections.Generic;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Schedules;
using Infragistics.Windows.Helpers;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Type that performs cleanup
    /// </summary>
    internal class TypeDescriptionCleanups
    {
        private Dictionary<string, Action<object>> _cleanups = new Dictionary<string, Action<object>>();

        /// <summary>
        /// Creates a new instance of the <see cref="TypeDescriptionCleanups"/> type
        /// </summary>
        public TypeDescriptionCleanups()
        {
            _cleanups["Series"] = s => 
                { 
                    var mi = s.GetType().GetMethod("RemoveAxes");

                    if (mi != null)
                    {
                        mi.Invoke(s, null);
                    }
                };
        }

        /// <summary>
        /// Cleans up the specified object
        /// </summary>
        /// <param name="obj">The object to clean up</param>
        /// <param name="platform">The TypeDescriptionPlatform the object will be used on</param>
        public void Cleanup(TypeDescriptionPlatform platform, object obj)
        {
            if (obj == null)
            {
                return;
            }

            string name = "";
            Type t = obj.GetType();
            while (t != null)
            {
                name = t.Name;
                name = name.Replace("Ultra", "");
                name = name.Replace("Xam", "");

                if (_cleanups.ContainsKey(name))
                {
                    _cleanups[name](obj);
                }

                t = t.BaseType;

                if (t != null && (t.Name == "Object" || t.Name == "Base"))
                {
                    break;
                }
            }            
        }
    }
}

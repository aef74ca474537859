/*
 * Describes the schema-changed event args with no properties of its own; Type returns the key used
 * to register it.
 */
using System;
using System.Windows;
using Infragistics;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description{
    [DontHide]
    [DontObfuscate]
    public class DataSourceSchemaChangedEventArgsDescription: Description
    {
        public virtual string Type{get { return "DataSourceSchemaChangedEventArgs";}}
        public DataSourceSchemaChangedEventArgsDescription()
        {
        }
    }
}

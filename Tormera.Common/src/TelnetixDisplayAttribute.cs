/*
 * Names the editor of a settings class: the assembly file that holds it and its type name.
 */
using System;

namespace Tormera.Common
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class TelnetixDisplayAttribute : Attribute
    {
        public TelnetixDisplayAttribute(string assemblyFile, string typeName)
        {
            AssemblyFile = assemblyFile;
            TypeName = typeName;
        }

        public string AssemblyFile { get; }

        public string TypeName { get; }
    }
}

/*
 * Container that reports the Column built-in type and reinterprets the inherited Bridge as a
 * column bridge each time it is read.
 */
using System;

namespace Infragistics
{
    internal class NativeUIColumn : NativeUIContainer
    {
        public override NativeUIComponentBuiltInType Type
        {
            get
            {
                return NativeUIComponentBuiltInType.Column;
            }
        }

        public INativeUIColumnBridge ColumnBridge
        {
            get
            {
                return (INativeUIColumnBridge)this.Bridge;
            }
        }
    }
}

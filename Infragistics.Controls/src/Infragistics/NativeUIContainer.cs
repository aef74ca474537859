/*
 * Manages a component's children through the container bridge while keeping each child's Parent
 * link in step. Counts and child lookups are always asked of the bridge and never cached here.
 */
namespace Infragistics
{
    internal class NativeUIContainer : NativeUIComponent
    {
        public int ChildrenCount
        {
            get
            {
                return ContainerBridge.GetChildrenCount(this.MethodTarget);
            }
        }
        public INativeUIContainerBridge ContainerBridge
        {
            get
            {
                return (INativeUIContainerBridge)this.Bridge;
            }
        }

        public NativeUIComponent GetChildAt(int index)
        {
            return ContainerBridge.GetChildAt(this.MethodTarget, index);
        }
        /// <summary>
        /// Looks up the child before removing it, because after the bridge call the index may point
        /// to a different child. If the lookup returns null, only the step that clears Parent is
        /// skipped.
        /// </summary>
        public void RemoveChildAt(int index)
        {
            NativeUIComponent child = this.GetChildAt(index);
            if (child != null)
            {
                child.Parent = null;
            }
            ContainerBridge.RemoveChildAt(this.MethodTarget, index);
        }
        /// <summary>
        /// Parent is set before the bridge call, and child must not be null.
        /// </summary>
        public void AddChild(NativeUIComponent child)
        {
            child.Parent = this;
            ContainerBridge.AddChild(this.MethodTarget, child);
        }

        public void InsertChild(int index, NativeUIComponent child)
        {
            child.Parent = this;
            ContainerBridge.InsertChild(this.MethodTarget, index, child);
        }

        public void RemoveChild(NativeUIComponent child)
        {
            child.Parent = null;
            ContainerBridge.RemoveChild(this.MethodTarget, child);
        }
    }
}

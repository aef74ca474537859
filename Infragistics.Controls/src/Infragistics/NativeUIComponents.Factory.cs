using System;
using System.Collections.Generic;

namespace Infragistics
{
    using Action = System.Action;
    /// <summary>
    /// partial class to support factory related functions
    /// </summary>
    partial class NativeUIComponent
    {
        private static List<INativeUIElementFactory> _factories = new List<INativeUIElementFactory>();

        /// <summary>
        /// adds a factory, does nothing if the factory was already added
        /// </summary>
        /// <param name="factory"></param>
        public static void AddFactory(INativeUIElementFactory factory)
        {
            if (_factories.Contains(factory) == false)
                _factories.Add(factory);
        }

        private static INativeUIElementFactory[] GetSupportedFactory(NativeUIComponentBuiltInType[] types, NativeUIElementFactoryFlavor[] flavors)
        {
            List<INativeUIElementFactory> supported = new List<INativeUIElementFactory>();
            List<INativeUIElementFactory> supportedFlavors = new List<INativeUIElementFactory>();

            for (int i = 0; i < types.Length; i++)
            {
                NativeUIComponentBuiltInType type = types[i];
                NativeUIElementFactoryFlavor flavor = flavors[i];

                for (int j = 0; j < _factories.Count; j++)
                {
                    if (_factories[j].Flavor == flavor)
                        supportedFlavors.Add(_factories[j]);
                }

                for (int j = 0; j < supportedFlavors.Count; j++)
                {
                    if (supportedFlavors[j].SupportsComponent(type))
                    {
                        supported.Add(supportedFlavors[j]);
                        break;
                    }
                }

                if (supported.Count - 1 == i)
                {
                    supportedFlavors.Clear();
                    continue;
                }

                for (int j = 0; j < _factories.Count; j++)
                {
                    if (_factories[j].SupportsComponent(type))
                    {
                        supported.Add(_factories[j]);
                        break;
                    }
                }

                if (supported.Count - 1 != i)
                    supported.Add(null);

                supportedFlavors.Clear();
            }

            return supported.ToArray();
        }
        /// <summary>
        /// creates the component of the specified type using the specified flavor.
        /// if no factory matches the specified flavor, the factory marked with flavor None will be used.
        /// if no generic factory is provided, then a null will be passed to onCreated.
        /// </summary>
        /// <param name="context">a context object, usually a window or app instance</param>
        /// <param name="type">the built in type</param>
        /// <param name="flavor">the factory flavor</param>
        /// <param name="onCreated">callback function to receive the native UI component</param>
        public static void CreateComponent(object context, NativeUIComponentBuiltInType type, NativeUIElementFactoryFlavor flavor, Action<object> onCreated)
        {
            INativeUIElementFactory[] supported = GetSupportedFactory(new NativeUIComponentBuiltInType[] { type },
                new NativeUIElementFactoryFlavor[] { flavor });

            if (supported.Length == 0 || supported[0] == null)
            {
                onCreated(null);
                return;
            }

            supported[0].CreateComponent(context, type, onCreated);

        }
        /// <summary>
        /// Creates the component of the specified type using the generic factory.
        /// if no generic factory is provided, then a null will be passed to onCreated
        /// </summary>
        /// <param name="context">a context object, usually a window or app instance</param>
        /// <param name="type">the built in type</param>
        /// <param name="onCreated">callback function to receive the native UI component</param>
        public static void CreateComponent(object context, NativeUIComponentBuiltInType type, Action<object> onCreated)
        {
            CreateComponent(context, type, NativeUIElementFactoryFlavor.None, onCreated);
        }

        /// <summary>
        /// Creates multiple components, each with their own flavor and type 
        /// </summary>
        /// <param name="context">a context object, usually a window or app instance</param>
        /// <param name="types">the type of each component</param>
        /// <param name="flavors">the flavors of each component</param>
        /// <param name="onCreated">callback function to receive the native UI components</param>
        public static void CreateComponents(object context, NativeUIComponentBuiltInType[] types,
            NativeUIElementFactoryFlavor[] flavors, Action<object[]> onCreated)
        {
            int fullfilledCount = 0;
            object[] ret = new object[types.Length];
            INativeUIElementFactory[] supported = GetSupportedFactory(types, flavors);

            for (int i = 0; i < supported.Length; i++)
            {
                int index = i;
                INativeUIElementFactory factory = supported[i];
                NativeUIComponentBuiltInType type = types[i];

                if (factory != null)
                {
                    factory.CreateComponent(context, type, delegate (object res)
                    {
                        ret[index] = res;
                        fullfilledCount++;

                        if (fullfilledCount == types.Length)
                            onCreated(ret);
                    });
                }
                else
                {
                    ret[i] = null;
                    fullfilledCount++;

                    if (fullfilledCount == types.Length)
                        onCreated(ret);
                }
            }
        }

        /// <summary>
        /// Creates multiple components of the specified type using the generic factory
        /// </summary>
        /// <param name="context">a context object, usually a window or app instance</param>
        /// <param name="types">the type of each component to create, order matters</param>
        /// <param name="onCreated">callback function to receive the native UI components</param>
        public static void CreateComponents(object context, NativeUIComponentBuiltInType[] types, Action<object[]> onCreated)
        {
            NativeUIElementFactoryFlavor[] flavors = new NativeUIElementFactoryFlavor[types.Length];
            for (int i = 0; i < flavors.Length; i++)
            {
                flavors[i] = NativeUIElementFactoryFlavor.None;
            }
            CreateComponents(context, types, flavors, onCreated);
        }
        /// <summary>
        /// same as CreateComponent, but synchronously.
        /// only calls onCreated after the event the native element becomes fully loaded,
        /// not when just the underlying native element is created
        /// </summary>
        /// <param name="context"></param>
        /// <param name="type"></param>
        /// <param name="flavor"></param>
        /// <param name="onCreated"></param>
        public static void CreateComponentSync(object context, NativeUIComponentBuiltInType type, NativeUIElementFactoryFlavor flavor, Action<object> onCreated)
        {
            INativeUIElementFactory[] supported = GetSupportedFactory(new NativeUIComponentBuiltInType[] { type }, new NativeUIElementFactoryFlavor[] { flavor });

            if (supported.Length == 0 || supported[0] == null)
            {
                onCreated(null);
                return;
            }

            supported[0].CreateComponentSync(context, type, onCreated);
        }
        /// <summary>
        /// same as CreateComponent, but synchronously.
        /// only calls onCreated after the event the native element becomes fully loaded,
        /// not when just the underlying native element is created
        /// </summary>
        /// <param name="context"></param>
        /// <param name="type"></param>
        /// <param name="onCreated"></param>
        public static void CreateComponentSync(object context, NativeUIComponentBuiltInType type, Action<object> onCreated)
        {
            CreateComponentSync(context, type, NativeUIElementFactoryFlavor.None, onCreated);

        }
    }
}

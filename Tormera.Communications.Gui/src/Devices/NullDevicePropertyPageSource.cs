/*
 * Collects page factories and builds device property pages from them by running each factory with
 * a container. With no factories added it returns an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tormera.Common;
using StructureMap;

namespace Tormera.Communications.Gui.Devices
{
    public class NullDevicePropertyPageSource : IDevicePropertyPageSource
    {
        private readonly IContainer _container;

        /// <summary>
        /// The parameterless form uses the container held by ObjectFactory.
        /// </summary>
        public NullDevicePropertyPageSource() : this(ObjectFactory.Container) { }

        private readonly List<Func<IContainer, IDevicePropertyPageController>> _pageFactories = new List<Func<IContainer, IDevicePropertyPageController>>();

        public NullDevicePropertyPageSource(IContainer container)
        { _container = container; }

        public List<IDevicePropertyPageController> GetDevicePages()
        {
            // Each call runs every factory again, in the order they were added, and returns the
            // results in a new list.
            return _pageFactories.Select(s => s.Invoke(_container)).ToList();
        }

        public void AddPageSource(Func<IContainer, IDevicePropertyPageController> pageFactory)
        {
            _pageFactories.Add(pageFactory);
        }
    }
}

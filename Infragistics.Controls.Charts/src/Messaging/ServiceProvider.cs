/*
 * A registry of service objects looked up by string key.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.Messaging
{
    internal class ServiceProvider
    {
        private Dictionary<String, Object> _dict = new Dictionary<String, Object>();

        public void AddService(String key, Object service)
        {
            // Assigning through the indexer replaces an existing entry instead of throwing.
            _dict[key] = service;
        }

        public Object GetService(String key)
        {
            // A key that was never added throws KeyNotFoundException rather than returning null.
            return _dict[key];
        }
    }
}

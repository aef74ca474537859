/*
 * Stands in for a processing context when a shape shows where its files go: name handlers read
 * sample values from it in place of the values of a real file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Tormera.Common;

namespace Tormera.Core.FiniteStateMachine.Gui
{
    public class DummyParameterResolver : IParameterResolver
    {
        private static readonly Dictionary<string, object> SampleValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
        {
            { "File", "Filename.bin" },
            { "DeviceId1", "Site" },
            { "DeviceId2", "Station" },
            { "ESN", "ESN" },
            { "StudyIndex", 1 },
        };

        public object GetValue(string parameterName)
        {
            if (string.Equals(parameterName, "DateStarted", StringComparison.OrdinalIgnoreCase))
            {
                return DateTime.Today;
            }

            return SampleValues.TryGetValue(parameterName, out var value) ? value : parameterName;
        }

        public T GetValue<T>(string parameterName)
        {
            var value = GetValue(parameterName);
            if (value is T typed)
            {
                return typed;
            }

            try
            {
                return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException)
            {
                return default(T);
            }
        }
    }
}

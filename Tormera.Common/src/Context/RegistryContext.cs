/*
 * A context whose values are kept in the Windows registry, as strings under a key of the current
 * user: UserApplicationRegistryContext keeps them under Software\<company>\<product> of the
 * program that runs. The key is opened when a value is first read or written.
 */
using System;
using System.Reflection;
using Microsoft.Win32;

namespace Tormera.Common.Context
{
    public class RegistryContext : IContext
    {
        private readonly string _keyPath;

        public RegistryContext(string keyPath)
        {
            _keyPath = keyPath;
        }

        public static RegistryContext UserApplicationRegistryContext { get; } = new RegistryContext(ApplicationKeyPath());

        public void SetValue(string parameterName, object theValue)
        {
            using var key = Registry.CurrentUser.CreateSubKey(_keyPath);
            if (theValue == null)
            {
                key.DeleteValue(parameterName, false);
            }
            else
            {
                key.SetValue(parameterName, Convert.ToString(theValue, System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        public object GetValue(string parameterName)
        {
            using var key = Registry.CurrentUser.OpenSubKey(_keyPath);
            return key?.GetValue(parameterName);
        }

        public T GetValue<T>(string parameterName)
        {
            return (T)GetValue(parameterName);
        }

        private static string ApplicationKeyPath()
        {
            var assembly = Assembly.GetEntryAssembly() ?? typeof(RegistryContext).Assembly;
            var company = assembly.GetCustomAttribute<AssemblyCompanyAttribute>()?.Company;
            var product = assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product ?? assembly.GetName().Name;
            return string.IsNullOrEmpty(company) ? @"Software\" + product : @"Software\" + company + @"\" + product;
        }
    }
}

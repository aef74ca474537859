using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using log4net;
using StructureMap;
using Tormera.Common.Conditions;
using Tormera.Common.Data;
using Tormera.Common.Licensing;
using Tormera.Common.Services;
using Tormera.Core;

namespace Tormera.Common.Registration
{
    /// <summary>
    /// The start-up that every program of the suite runs (through <see cref="ConsoleHelper"/>,
    /// <see cref="ServiceHelper"/> or the WPF helper): sets up logging, fills the container behind
    /// <see cref="ObjectFactory"/> from the registries of the application's assemblies, runs the
    /// property initializers and hands back the licence condition of the feature.
    /// </summary>
    public static class ApplicationStartup
    {
        /// <summary>
        /// The name of the <see cref="List{Assembly}"/> of the application's assemblies.
        /// </summary>
        public const string ApplicationAssembliesName = "Application";

        private static readonly ILog Logger = LogManager.GetLogger(typeof(ApplicationStartup));

        private static readonly string[] ProductAssemblyNames = { "Tormera.Common", "Tormera.Core", "StructureMap" };

        /// <summary>
        /// Starts the application.
        /// </summary>
        /// <param name="appDomain">The domain of the application; its base folder holds the application's assemblies.</param>
        /// <param name="productName">The product: the licence manager registered under this name is used (else the default one).</param>
        /// <param name="featureName">The licensed feature the program is; empty when the program checks no licence.</param>
        /// <param name="licenseManager">The licence manager of the product (null when none is registered).</param>
        /// <param name="licenseCondition">Whether the feature is licensed; true when no feature is named.</param>
        /// <param name="additionalRegistrations">Registrations of the host (e.g. of its user interface), applied after the registries.</param>
        public static void CommonStartup(AppDomain appDomain, string productName, string featureName,
            out ILicenseManager licenseManager, out ICondition licenseCondition,
            Action<ConfigurationExpression> additionalRegistrations = null)
        {
            var applicationName = Assembly.GetEntryAssembly()?.GetName().Name ?? appDomain.FriendlyName;
            if (!Logging.IsConfigured)
            {
                Logging.InitializeLoggingFor(applicationName, Configuration.Current.GetSection("Logging"));
            }

            Logger.InfoFormat("Starting {0} (product '{1}', feature '{2}').", applicationName, productName, featureName);

            var assemblies = LoadApplicationAssemblies(appDomain.BaseDirectory);
            var registries = CreateRegistries(assemblies);

            var container = ObjectFactory.Initialize(c =>
            {
                foreach (var registry in registries)
                {
                    c.AddRegistry(registry);
                }

                c.For<List<Assembly>>().Add(assemblies).Named(ApplicationAssembliesName);
                additionalRegistrations?.Invoke(c);
            });

            AddUnregisteredImplementations<IDataMigration>(container, assemblies);
            AddUnregisteredImplementations<IVerifyAndRepair>(container, assemblies);
            AddUnregisteredImplementations<IPropertyInitializer>(container, assemblies);

            InitializeProperties(container);

            licenseManager = (string.IsNullOrEmpty(productName) ? null : container.TryGetInstance<ILicenseManager>(productName))
                             ?? container.TryGetInstance<ILicenseManager>();
            if (string.IsNullOrEmpty(featureName))
            {
                licenseCondition = new SimpleCondition(true);
            }
            else
            {
                licenseCondition = licenseManager?.GetLicenseCondition(featureName) ?? new SimpleCondition(false);
                Logger.InfoFormat("Feature '{0}' of '{1}' is {2}licensed.", featureName, productName, licenseCondition.Value ? string.Empty : "not ");
            }
        }

        /// <summary>
        /// The product's assemblies in the folder: those that are, or refer to, Tormera.Common,
        /// Tormera.Core or StructureMap (the ones that can hold registries and mappings).
        /// </summary>
        public static List<Assembly> LoadApplicationAssemblies(string folder)
        {
            var assemblies = new List<Assembly>();
            var entryAssembly = Assembly.GetEntryAssembly();
            var files = Directory.GetFiles(folder, "*.dll").OrderBy(f => f, StringComparer.OrdinalIgnoreCase);
            foreach (var file in files)
            {
                var assembly = TryLoad(file);
                if (assembly != null && !assemblies.Contains(assembly) && IsProductAssembly(assembly))
                {
                    assemblies.Add(assembly);
                }
            }

            if (entryAssembly != null && !assemblies.Contains(entryAssembly) && IsProductAssembly(entryAssembly))
            {
                assemblies.Add(entryAssembly);
            }

            return assemblies;
        }

        private static Assembly TryLoad(string file)
        {
            try
            {
                var name = AssemblyName.GetAssemblyName(file);
                try
                {
                    return Assembly.Load(name);
                }
                catch (FileNotFoundException)
                {
                    return Assembly.LoadFrom(file);
                }
            }
            catch (BadImageFormatException)
            {
                // A native library beside the assemblies.
                return null;
            }
            catch (Exception ex)
            {
                Logger.Warn($"Unable to load {file}.", ex);
                return null;
            }
        }

        private static bool IsProductAssembly(Assembly assembly)
        {
            var name = assembly.GetName().Name;
            if (name == "StructureMap")
            {
                return false;
            }

            return ProductAssemblyNames.Contains(name)
                   || assembly.GetReferencedAssemblies().Any(r => ProductAssemblyNames.Contains(r.Name));
        }

        private static List<Registry> CreateRegistries(IEnumerable<Assembly> assemblies)
        {
            var registries = new List<Registry>();
            foreach (var type in assemblies.SelectMany(NHibernateHelper.GetLoadableTypes).Where(IsRegistry))
            {
                try
                {
                    registries.Add((Registry)Activator.CreateInstance(type));
                    Logger.DebugFormat("Applying registry {0}.", type.FullName);
                }
                catch (Exception ex)
                {
                    Logger.Error($"Unable to create registry {type.FullName}; its registrations are missing.", ex);
                }
            }

            return registries;
        }

        private static bool IsRegistry(Type type)
        {
            return type != typeof(Registry) && IsConstructible(type, typeof(Registry)) && type.GetConstructor(Type.EmptyTypes) != null;
        }

        private static bool IsConstructible(Type type, Type pluginType)
        {
            try
            {
                return type.IsClass && !type.IsAbstract && !type.ContainsGenericParameters
                       && pluginType.IsAssignableFrom(type) && type.GetConstructors().Any();
            }
            catch (Exception ex) when (ex is TypeLoadException || ex is FileNotFoundException || ex is FileLoadException)
            {
                // A type built on a framework this machine lacks (e.g. WPF off Windows).
                return false;
            }
        }

        /// <summary>
        /// Registers each implementation of the plug-in interface, in the application's
        /// assemblies, that no registry registered (top-level classes only).
        /// </summary>
        private static void AddUnregisteredImplementations<T>(IContainer container, IEnumerable<Assembly> assemblies)
        {
            var registered = new HashSet<Type>(container.Model.For<T>().Instances.Select(i => i.ReturnedType).Where(t => t != null));
            var missing = assemblies.SelectMany(NHibernateHelper.GetLoadableTypes)
                .Where(t => !registered.Contains(t) && IsConstructible(t, typeof(T)) && !t.IsNested)
                .ToList();
            if (missing.Count == 0)
            {
                return;
            }

            container.Configure(c =>
            {
                foreach (var type in missing)
                {
                    Logger.DebugFormat("Registering {0} as {1}.", type.FullName, typeof(T).Name);
                    c.For(typeof(T)).Add(type);
                }
            });
        }

        private static void InitializeProperties(IContainer container)
        {
            var properties = container.TryGetInstance<IPropertyService>();
            if (properties == null)
            {
                Logger.Warn("No settings database is registered; the property initializers were not run.");
                return;
            }

            foreach (var initializer in container.GetAllInstances<IPropertyInitializer>())
            {
                initializer.InitializePropertiesIn(properties);
            }
        }
    }
}

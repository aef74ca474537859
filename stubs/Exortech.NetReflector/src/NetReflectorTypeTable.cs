/*
 * Stand-in for Exortech.NetReflector (served by no package registry), written from the callers in
 * this suite. Maps reflector names to the classes that carry [ReflectorType]. FromLoadedAssemblies
 * looks through every assembly loaded in the application domain that refers to this library, so
 * that state types kept in other assemblies are found; the types of each assembly are looked up
 * once and kept.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Exortech.NetReflector
{
	public class NetReflectorTypeTable
	{
		private static readonly ConcurrentDictionary<Assembly, Type[]> ReflectorTypesByAssembly = new();

		private readonly Dictionary<string, Type> _types = new(StringComparer.Ordinal);

		public static NetReflectorTypeTable FromLoadedAssemblies()
		{
			var table = new NetReflectorTypeTable();
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				table.Add(assembly);
			}
			return table;
		}

		public Type this[string reflectorName] => _types.TryGetValue(reflectorName, out var type) ? type : null;

		public bool Contains(string reflectorName) => _types.ContainsKey(reflectorName);

		public void Add(Assembly assembly)
		{
			foreach (var type in ReflectorTypesByAssembly.GetOrAdd(assembly, FindReflectorTypes))
			{
				Add(type);
			}
		}

		public void Add(Type type)
		{
			var name = GetReflectorName(type);
			if (name == null)
			{
				throw new NetReflectorException($"Type {type.FullName} has no ReflectorType attribute.");
			}
			_types.TryAdd(name, type);
		}

		public static string GetReflectorName(Type type)
		{
			return type.GetCustomAttribute<ReflectorTypeAttribute>(false)?.Name;
		}

		private static Type[] FindReflectorTypes(Assembly assembly)
		{
			var thisAssembly = typeof(NetReflectorTypeTable).Assembly;
			if (assembly.IsDynamic) return Array.Empty<Type>();
			if (assembly != thisAssembly && !assembly.GetReferencedAssemblies().Any(a => a.Name == thisAssembly.GetName().Name))
			{
				return Array.Empty<Type>();
			}

			Type[] types;
			try
			{
				types = assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException e)
			{
				// Types whose base classes or interfaces cannot be loaded here (a designer
				// library's drawing classes, say) are skipped; the rest are still usable.
				types = e.Types.Where(t => t != null).ToArray();
			}

			var found = new List<Type>();
			foreach (var type in types)
			{
				try
				{
					if (!type.IsAbstract && GetReflectorName(type) != null) found.Add(type);
				}
				catch (Exception)
				{
					// A type whose attributes cannot be read is not a reflector type.
				}
			}
			return found.ToArray();
		}
	}
}

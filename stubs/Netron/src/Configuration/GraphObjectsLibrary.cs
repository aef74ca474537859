/*
 * Stand-in for Netron GraphLib (served by no package registry), written from the callers in this
 * suite. The shapes of one assembly: each class marked with NetronGraphShapeAttribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Netron.GraphLib.Attributes;

namespace Netron.GraphLib.Configuration
{
	public class GraphObjectsLibrary
	{
		public GraphObjectsLibrary(Assembly assembly)
		{
			Assembly = assembly;
			Path = assembly.Location;
			foreach (var type in LoadableTypes(assembly))
			{
				var attribute = type.GetCustomAttribute<NetronGraphShapeAttribute>(false);
				if (attribute != null)
				{
					ShapeSummaries.Add(new ShapeSummary
					{
						LibPath = Path,
						ReflectionName = attribute.ReflectionName ?? type.FullName,
						Key = attribute.Key,
						Name = attribute.Name,
						Category = attribute.Category,
						Description = attribute.Description,
					});
				}
			}
		}

		public Assembly Assembly { get; }

		public string Path { get; }

		public List<ShapeSummary> ShapeSummaries { get; } = new List<ShapeSummary>();

		public ShapeSummary Find(string key)
		{
			return ShapeSummaries.FirstOrDefault(s => string.Equals(s.Key, key, StringComparison.OrdinalIgnoreCase));
		}

		private static IEnumerable<Type> LoadableTypes(Assembly assembly)
		{
			try
			{
				return assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException ex)
			{
				return ex.Types.Where(t => t != null);
			}
		}
	}
}

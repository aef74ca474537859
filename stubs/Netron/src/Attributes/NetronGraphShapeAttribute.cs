/*
 * Stand-in for Netron GraphLib (served by no package registry), written from the callers in this
 * suite. Marks a class as a shape of a graph library: the palette lists it under its name and
 * category, and the graph control creates it by its key. The short form takes the name, category
 * and description from the resources class given, under the keys <ShapeType>_Name,
 * <ShapeType>_Category and <ShapeType>_Description.
 */
using System;
using System.Reflection;
using System.Resources;

namespace Netron.GraphLib.Attributes
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class NetronGraphShapeAttribute : Attribute
	{
		public NetronGraphShapeAttribute(string name, string key, string category, string reflectionName, string description)
		{
			Name = name;
			Key = key;
			Category = category;
			ReflectionName = reflectionName;
			Description = description;
		}

		public NetronGraphShapeAttribute(string key, Type shape, Type resources)
		{
			Key = key;
			ReflectionName = shape.FullName;
			var manager = resources?.GetProperty("ResourceManager", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(null) as ResourceManager;
			Name = Lookup(manager, shape.Name + "_Name") ?? shape.Name;
			Category = Lookup(manager, shape.Name + "_Category") ?? string.Empty;
			Description = Lookup(manager, shape.Name + "_Description") ?? Name;
		}

		public string Name { get; }

		public string Key { get; }

		public string Category { get; }

		public string ReflectionName { get; }

		public string Description { get; }

		private static string Lookup(ResourceManager manager, string key)
		{
			try
			{
				return manager?.GetString(key);
			}
			catch (MissingManifestResourceException)
			{
				return null;
			}
		}
	}
}

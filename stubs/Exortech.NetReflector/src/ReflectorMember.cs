/*
 * Stand-in for Exortech.NetReflector (served by no package registry), written from the callers in
 * this suite. One property or field marked with a reflector attribute, with the means to read and
 * set its value; ForType lists them for a class, base classes first.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Exortech.NetReflector
{
	internal sealed class ReflectorMember
	{
		private const BindingFlags DeclaredMembers = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		private readonly PropertyInfo _property;
		private readonly FieldInfo _field;

		private ReflectorMember(MemberInfo member, ReflectorPropertyAttribute attribute)
		{
			_property = member as PropertyInfo;
			_field = member as FieldInfo;
			Attribute = attribute;
		}

		public ReflectorPropertyAttribute Attribute { get; }

		public string Name => Attribute.Name;

		public string ClrName => _property?.Name ?? _field.Name;

		public Type MemberType => _property?.PropertyType ?? _field.FieldType;

		public bool CanRead => _field != null || _property.GetGetMethod(true) != null;

		public bool CanWrite => _field != null || _property.GetSetMethod(true) != null;

		public object GetValue(object target) => _property != null ? _property.GetValue(target) : _field.GetValue(target);

		public void SetValue(object target, object value)
		{
			if (_property != null) _property.SetValue(target, value);
			else _field.SetValue(target, value);
		}

		public static IReadOnlyList<ReflectorMember> ForType(Type type)
		{
			var hierarchy = new Stack<Type>();
			for (var t = type; t != null && t != typeof(object); t = t.BaseType) hierarchy.Push(t);

			var members = new List<ReflectorMember>();
			var seen = new HashSet<string>(StringComparer.Ordinal);
			while (hierarchy.Count > 0)
			{
				var t = hierarchy.Pop();
				foreach (var member in t.GetMembers(DeclaredMembers))
				{
					if (member is not PropertyInfo && member is not FieldInfo) continue;
					var attribute = member.GetCustomAttribute<ReflectorPropertyAttribute>(true);
					if (attribute == null || !seen.Add(attribute.Name)) continue;
					members.Add(new ReflectorMember(member, attribute));
				}
			}
			return members;
		}
	}
}

/*
 * Stand-in for Exortech.NetReflector (served by no package registry), written from the callers in
 * this suite. Builds objects from XML. The root element names a reflector type; each marked member
 * is read from the attribute or child element of its name. Text members are converted from their
 * text; other members are read as nested objects, whose class comes from the instance-type key
 * attribute, the member's InstanceType, the member's own class or, for hash and collection items,
 * the element name. All members found are read before any is set, and a required member that is
 * missing stops the read with a NetReflectorException. Text members are set before nested ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace Exortech.NetReflector
{
	public class NetReflectorReader
	{
		private readonly NetReflectorTypeTable _table;

		public NetReflectorReader(NetReflectorTypeTable table)
		{
			_table = table;
		}

		public object Read(string xml)
		{
			var document = new XmlDocument();
			try
			{
				document.LoadXml(xml);
			}
			catch (XmlException e)
			{
				throw new NetReflectorException("The text is not well-formed XML: " + e.Message, e);
			}
			return Read(document.DocumentElement);
		}

		public object Read(XmlElement element)
		{
			return ReadObject(element, null, null);
		}

		private object ReadObject(XmlElement element, Type declaredType, ReflectorPropertyAttribute attribute)
		{
			var type = ChooseType(element, declaredType, attribute);
			object instance;
			try
			{
				instance = Activator.CreateInstance(type, nonPublic: true);
			}
			catch (Exception e) when (e is MissingMethodException || e is TargetInvocationException || e is MemberAccessException)
			{
				throw new NetReflectorException($"Unable to create an instance of {type.FullName} for element <{element.Name}>.", e.InnerException ?? e);
			}

			var values = new List<(ReflectorMember Member, object Value)>();
			foreach (var member in ReflectorMember.ForType(type))
			{
				var node = FindNode(element, member.Name);
				if (node == null)
				{
					if (member.Attribute.Required)
					{
						throw new NetReflectorException($"Missing Xml node ({member.Name}) for required member ({type.Name}.{member.ClrName}) in element <{element.Name}>.");
					}
					continue;
				}
				if (!member.CanWrite) continue;
				values.Add((member, ReadValue(node, member)));
			}

			// Set in the order the writer writes them: the text values (attributes) first, then the
			// nested objects, whose setters may check them (a virtual site's source sites against its
			// number of channels).
			foreach (var (member, value) in values.OrderBy(v => ReflectorValues.IsText(v.Member.MemberType) ? 0 : 1))
			{
				try
				{
					member.SetValue(instance, value);
				}
				catch (TargetInvocationException e)
				{
					throw new NetReflectorException($"Unable to set {type.Name}.{member.ClrName} from element <{element.Name}>.", e.InnerException ?? e);
				}
			}
			return instance;
		}

		private Type ChooseType(XmlElement element, Type declaredType, ReflectorPropertyAttribute attribute)
		{
			if (attribute?.InstanceTypeKey != null && element.HasAttribute(attribute.InstanceTypeKey))
			{
				return LookUp(element.GetAttribute(attribute.InstanceTypeKey));
			}
			if (attribute?.InstanceType != null) return attribute.InstanceType;
			if (attribute != null && ReflectorValues.IsConcrete(declaredType)) return declaredType;

			var named = _table[element.Name];
			if (named != null && (declaredType == null || declaredType.IsAssignableFrom(named))) return named;
			if (ReflectorValues.IsConcrete(declaredType)) return declaredType;
			throw new NetReflectorException($"No type is registered for the element <{element.Name}>.");
		}

		private Type LookUp(string reflectorName)
		{
			return _table[reflectorName] ?? throw new NetReflectorException($"No type is registered with the reflector name \"{reflectorName}\".");
		}

		private static XmlNode FindNode(XmlElement element, string name)
		{
			XmlNode node = element.GetAttributeNode(name);
			return node ?? element.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.Name == name);
		}

		private object ReadValue(XmlNode node, ReflectorMember member)
		{
			var type = member.MemberType;
			switch (member.Attribute)
			{
				case ReflectorHashAttribute hash:
					return ReadHash(AsElement(node), type, hash);
				case ReflectorArrayAttribute:
				{
					var items = ReadItems(AsElement(node), ReflectorValues.ItemType(type));
					var array = Array.CreateInstance(type.GetElementType(), items.Count);
					for (var i = 0; i < items.Count; i++) array.SetValue(items[i], i);
					return array;
				}
				case ReflectorCollectionAttribute:
					return ReadCollection(AsElement(node), type);
			}

			if (ReflectorValues.IsText(type))
			{
				return ReflectorValues.FromText(node is XmlAttribute a ? a.Value : node.InnerText, type);
			}
			return ReadObject(AsElement(node), type, member.Attribute);
		}

		private static XmlElement AsElement(XmlNode node)
		{
			return node as XmlElement ?? throw new NetReflectorException($"The value of {node.Name} must be given as an element.");
		}

		private object ReadHash(XmlElement element, Type dictionaryType, ReflectorHashAttribute hash)
		{
			var arguments = dictionaryType.IsGenericType ? dictionaryType.GetGenericArguments() : new[] { typeof(object), typeof(object) };
			var concrete = ReflectorValues.IsConcrete(dictionaryType) ? dictionaryType : typeof(Dictionary<,>).MakeGenericType(arguments);
			var dictionary = (IDictionary)Activator.CreateInstance(concrete, nonPublic: true);
			foreach (var child in element.ChildNodes.OfType<XmlElement>())
			{
				var item = ReadObject(child, arguments[1], null);
				var keyMember = ReflectorMember.ForType(item.GetType()).FirstOrDefault(m => m.Name == hash.Key || m.ClrName == hash.Key)
					?? throw new NetReflectorException($"Element <{child.Name}> has no member {hash.Key} to key the {hash.Name} entries.");
				var key = keyMember.GetValue(item);
				if (key == null || dictionary.Contains(key))
				{
					throw new NetReflectorException($"Element <{child.Name}> in {hash.Name} has a missing or repeated {hash.Key} \"{key}\".");
				}
				dictionary.Add(key, item);
			}
			return dictionary;
		}

		private object ReadCollection(XmlElement element, Type collectionType)
		{
			var itemType = ReflectorValues.ItemType(collectionType);
			var concrete = ReflectorValues.IsConcrete(collectionType) ? collectionType : typeof(List<>).MakeGenericType(itemType);
			var collection = Activator.CreateInstance(concrete, nonPublic: true);
			var add = concrete.GetMethod("Add", new[] { itemType })
				?? throw new NetReflectorException($"The collection type {concrete.Name} has no Add method.");
			foreach (var item in ReadItems(element, itemType))
			{
				add.Invoke(collection, new[] { item });
			}
			return collection;
		}

		private List<object> ReadItems(XmlElement element, Type itemType)
		{
			var items = new List<object>();
			foreach (var child in element.ChildNodes.OfType<XmlElement>())
			{
				items.Add(ReflectorValues.IsText(itemType) ? ReflectorValues.FromText(child.InnerText, itemType) : ReadObject(child, itemType, null));
			}
			return items;
		}
	}
}

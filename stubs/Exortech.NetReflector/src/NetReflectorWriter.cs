/*
 * Stand-in for Exortech.NetReflector (served by no package registry), written from the callers in
 * this suite. Writes objects as the XML that NetReflectorReader reads: an element named by the
 * object's reflector type, its text members as attributes and its other members as child elements
 * (a nested object under the member's name, with the instance-type key attribute naming its type
 * when the member asks for one). Null members are left out.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Xml;

namespace Exortech.NetReflector
{
	public class NetReflectorWriter
	{
		public string Write(object value)
		{
			var builder = new StringBuilder();
			var settings = new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true };
			using (var writer = XmlWriter.Create(new StringWriter(builder), settings))
			{
				Write(value, writer);
			}
			return builder.ToString();
		}

		public void Write(object value, XmlWriter writer)
		{
			if (value == null) throw new ArgumentNullException(nameof(value));
			WriteObject(writer, ReflectorName(value.GetType()), value, null);
		}

		private static string ReflectorName(Type type)
		{
			return NetReflectorTypeTable.GetReflectorName(type)
				?? throw new NetReflectorException($"Type {type.FullName} has no ReflectorType attribute, so it cannot be written.");
		}

		private static void WriteObject(XmlWriter writer, string elementName, object value, ReflectorPropertyAttribute attribute)
		{
			writer.WriteStartElement(elementName);
			if (attribute?.InstanceTypeKey != null)
			{
				writer.WriteAttributeString(attribute.InstanceTypeKey, ReflectorName(value.GetType()));
			}

			var members = ReflectorMember.ForType(value.GetType());
			foreach (var member in members)
			{
				if (!member.CanRead || !IsTextMember(member)) continue;
				var memberValue = member.GetValue(value);
				if (memberValue != null) writer.WriteAttributeString(member.Name, ReflectorValues.ToText(memberValue));
			}

			foreach (var member in members)
			{
				if (!member.CanRead || IsTextMember(member)) continue;
				var memberValue = member.GetValue(value);
				if (memberValue == null) continue;
				switch (member.Attribute)
				{
					case ReflectorHashAttribute:
						writer.WriteStartElement(member.Name);
						foreach (var item in ((IDictionary)memberValue).Values)
						{
							WriteObject(writer, ReflectorName(item.GetType()), item, null);
						}
						writer.WriteEndElement();
						break;
					case ReflectorArrayAttribute:
					case ReflectorCollectionAttribute:
						writer.WriteStartElement(member.Name);
						foreach (var item in (IEnumerable)memberValue)
						{
							if (item == null) continue;
							if (ReflectorValues.IsText(item.GetType()))
							{
								writer.WriteElementString(item.GetType().Name, ReflectorValues.ToText(item));
							}
							else
							{
								WriteObject(writer, ReflectorName(item.GetType()), item, null);
							}
						}
						writer.WriteEndElement();
						break;
					default:
						WriteObject(writer, member.Name, memberValue, member.Attribute);
						break;
				}
			}
			writer.WriteEndElement();
		}

		private static bool IsTextMember(ReflectorMember member)
		{
			return member.Attribute.GetType() == typeof(ReflectorPropertyAttribute) && ReflectorValues.IsText(member.MemberType);
		}
	}
}

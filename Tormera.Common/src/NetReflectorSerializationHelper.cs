/*
 * Reads and writes objects as NetReflector XML (state machine plans, name handlers). The type
 * table is built from every assembly loaded at the time of the call, so types from state libraries
 * loaded later are found too. Empty text reads as nothing; anything that cannot be read or written
 * is reported as a TormeraSerializationException.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using Exortech.NetReflector;

namespace Tormera.Common
{
	public static class NetReflectorSerializationHelper
	{
		public static string Serialize<T>(T value)
		{
			try
			{
				return new NetReflectorWriter().Write(value);
			}
			catch (Exception e) when (e is NetReflectorException || e is ArgumentException || e is InvalidOperationException)
			{
				throw new TormeraSerializationException("Unable to write the object as XML.", e);
			}
		}

		public static void SerializeToFile(string fileName, object value)
		{
			try
			{
				var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
				using var writer = XmlWriter.Create(fileName, settings);
				new NetReflectorWriter().Write(value, writer);
			}
			catch (Exception e) when (e is NetReflectorException || e is ArgumentException || e is InvalidOperationException || e is IOException || e is UnauthorizedAccessException)
			{
				throw new TormeraSerializationException($"Unable to write the object to {fileName}.", e);
			}
		}

		public static T Deserialize<T>(string xml)
		{
			if (string.IsNullOrWhiteSpace(xml)) return default;
			object value;
			try
			{
				value = new NetReflectorReader(NetReflectorTypeTable.FromLoadedAssemblies()).Read(xml);
			}
			catch (NetReflectorException e)
			{
				throw new TormeraSerializationException("Unable to read the object from its XML: " + e.Message, e);
			}
			if (value is T typed) return typed;
			throw new TormeraSerializationException($"The XML describes a {value.GetType().Name}, not a {typeof(T).Name}.");
		}

		public static T DeserializeFromFile<T>(string fileName)
		{
			string xml;
			try
			{
				xml = File.ReadAllText(fileName);
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
			{
				throw new TormeraSerializationException($"Unable to read {fileName}.", e);
			}
			return Deserialize<T>(xml);
		}
	}
}

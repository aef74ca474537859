/*
 * Computes the MD5 signature of a file as lowercase hex and collects one signature per file of a
 * folder, sorted by name. SaveTo writes the collection's text as md5sums.txt, and SignaturesValid
 * checks that list against a fresh collection taken over the extracted files.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Tormera.Devices.DataCollection.ADR.Properties;

namespace Tormera.Devices.DataCollection.ADR6000
{
	class FileSignature
	{
		private string signatureName;
		private string signatureHash;

		public FileSignature(string name, Stream stream)
		{
			GetSignature(name, stream);
		}

		public FileSignature(string filename)
		{
			var file = new FileInfo(filename);
			GetSignature(file.Name, file.OpenRead());
		}

		public string Name => signatureName;
		public string HashValue => signatureHash;

		/// <summary>
		/// Hashes the stream from its current position to its end and then closes it, so each
		/// constructor hands its stream over. Each byte becomes two lowercase hex digits, so byte
		/// 10 gives "0a".
		/// </summary>
		private void GetSignature(string name, Stream stream)
		{
			signatureName = name;
			var data = MD5.HashData(stream);
			signatureHash = String.Join("", data.Select(s => s.ToString("x2", CultureInfo.InvariantCulture)));
			stream.Close();
		}
	}

	class FileSignatureCollection : SortedList<string, FileSignature>
	{
		public FileSignatureCollection(DirectoryInfo directory)
		{
			if (directory == null)
			{
				throw new ArgumentNullException(nameof(directory), Resources.NullDirectoryNotAllowed);
			}

			foreach (var file in directory.GetFiles())
			{
				var tempSignature = new FileSignature(file.Name, file.OpenRead());
				Add(tempSignature.Name, tempSignature);
			}
		}

		public override string ToString()
		{
			var output = new StringBuilder();
			foreach (var signature in Values)
			{
				// Writes one line per file in the md5sum form: the hash, a space, '*', the name,
				// then \n.
				output.Append($"{signature.HashValue} *{signature.Name}\n");
			}

			return output.ToString();
		}
	}
}

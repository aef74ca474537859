/*
 * Holds a triangle mesh made of point records, each with a float value, and triangles whose V1 to
 * V3 index into Points. Create fills it by running Triangulator synchronously over the supplied
 * coordinates. SaveItf and LoadItf write and read a little-endian binary layout: five id bytes;
 * vertex count, triangle count, data offset and CRS length as Int32; the CRS bytes; then two
 * doubles and a float per vertex, then three Int32 per triangle.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows;


namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Describes a triangulation source. 
	/// </summary>
	[DontObfuscate]
	public class TriangulationSource
	{
		/// <summary>
		/// Written as single bytes after the header; its 10 characters make the data offset 31.
		/// </summary>
		private const string CRS = "LOCAL_CS[]";

		/// <summary>
		/// Performs triangulation to create a triangulated irregular network.
		/// </summary>
		/// <param name="count">The number of points to triangulate.</param>
		/// <param name="getXY">A function for retrieving an x,y coordinate from a given index.</param>
		/// <param name="getValue">A function for retrieving the z value from a given index.</param>
		[WFSuppressWidgetMember]
		static public TriangulationSource Create(int count, Func<int, Point> getXY, Func<int, float> getValue)
		{
			TriangulationSource result = new TriangulationSource();

			ObservableCollection<TriangulationSourcePointRecord> points = new ObservableCollection<TriangulationSourcePointRecord>();

			TriangulationSourcePointRecord record;
			Point point;

			double[] xColumn = new double[count];
			double[] yColumn = new double[count];
			double x = 0, y = 0;

			for (int i = 0; i < count; i++)
			{
				record = new TriangulationSourcePointRecord();
				point = getXY(i);
				x = point.X;
				y = point.Y;
				record.Point = point;
				record.Value = getValue(i);

				points.Add(record);

				xColumn[i] = x;
				yColumn[i] = y;
			}

			result.Points = points;
			// Triangles come back indexed by original row i, so they index Points directly. Rows
			// with NaN, infinite or repeated coordinates stay in Points, but no triangle uses
			// them.
			var triangulator = new Triangulator(count, xColumn, yColumn);
			triangulator.Triangulate();

			List<Triangle> tris = triangulator.GetResult();

			// GetResult is null when fewer than three distinct finite points were given, and in
			// that case Triangles is null too.
			result.Triangles = tris != null ? new ObservableCollection<Triangle>(tris) : null;

			return result;
		}

		/// <summary>
		/// Loads a triangulation source from a .itf file and returns the object.
		/// </summary>
		/// <param name="stream">The input stream of a .itf file.</param>
		static public TriangulationSource LoadItf(Stream stream)
		{
			return LoadItf(new BinaryReader(stream));
		}

		/// <summary>
		/// Loads a triangulation source from a .itf file and returns the object.
		/// </summary>
		/// <param name="reader">The input reader for a .itf file.</param>
		static public TriangulationSource LoadItf(BinaryReader reader)
		{
			// The id bytes, the data offset read below and the CRS text are read only to move past
			// them; their contents are never checked.
			byte[] id = reader.ReadBytes(5);

			int numVertices = reader.ReadInt32();

			int numTris = reader.ReadInt32();

			reader.ReadInt32();

			int crsLength = reader.ReadInt32();
			// ReadBlock would treat a negative length as empty, so a negative length is rejected
			// here explicitly.
			if (crsLength < 0)
			{
				throw new InvalidDataException("The CRS length in the .itf data is invalid.");
			}

			byte[] crsBytes = ReadBlock(reader, crsLength);

			TriangulationSource result = new TriangulationSource();

			ObservableCollection<TriangulationSourcePointRecord> points = new ObservableCollection<TriangulationSourcePointRecord>();

			TriangulationSourcePointRecord record;
			for (int i = 0; i < numVertices; i++)
			{
				record = new TriangulationSourcePointRecord();

				// Arguments are evaluated left to right, so the first double read is X and the
				// second is Y, matching the order SaveItf writes.
				record.Point = new Point(reader.ReadDouble(), reader.ReadDouble());
				record.Value = reader.ReadSingle();

				points.Add(record);
			}
			result.Points = points;

			ObservableCollection<Triangle> tris = new ObservableCollection<Triangle>();

			Triangle item;
			for (int i = 0; i < numTris; i++)
			{
				item = new Triangle();

				item.V1 = reader.ReadInt32();
				item.V2 = reader.ReadInt32();
				item.V3 = reader.ReadInt32();
				// Each index must name a loaded vertex, so every triangle read indexes an existing
				// entry of Points.
				if (item.V1 < 0 || item.V1 >= points.Count ||
					item.V2 < 0 || item.V2 >= points.Count ||
					item.V3 < 0 || item.V3 >= points.Count)
				{
					throw new InvalidDataException("A triangle in the .itf data refers to a vertex that does not exist.");
				}
				tris.Add(item);
			}

			result.Triangles = tris;

			return result;
		}

		/// <summary>
		/// Reads in chunks of at most 4096 bytes, so memory grows only with the bytes actually
		/// present. A length larger than the remaining data ends in EndOfStreamException rather
		/// than one large allocation.
		/// </summary>
		private static byte[] ReadBlock(BinaryReader reader, int length)
		{
			using (MemoryStream buffer = new MemoryStream())
			{
				int remaining = length;
				while (remaining > 0)
				{
					byte[] chunk = reader.ReadBytes(Math.Min(remaining, 4096));
					if (chunk.Length == 0)
					{
						throw new EndOfStreamException();
					}
					buffer.Write(chunk, 0, chunk.Length);
					remaining -= chunk.Length;
				}
				return buffer.ToArray();
			}
		}

		/// <summary>
		/// Gets or sets the point data in this triangulation. Required to render an image from this source.
		/// </summary>
		[WFSuppressWidgetMember]
		public ObservableCollection<TriangulationSourcePointRecord> Points { get; set; }

		/// <summary>
		/// Gets or sets the triangle data in this triangulation. Required to render an image from this source.
		/// </summary>
		public ObservableCollection<Triangle> Triangles { get; set; }

		/// <summary>
		/// Saves this triangulation source to a .itf stream to be written to disk.
		/// </summary>
		/// <param name="stream">The output stream to save the Triangulation Source object to.</param>
		public void SaveItf(Stream stream)
		{
			BinaryWriter bw = new BinaryWriter(stream);

			// BinaryWriter's default UTF-8 encoding writes these ASCII chars as one byte each,
			// giving the 5-byte id that LoadItf skips.
			bw.Write(new char[] { 't', 'i', 'n', '0', '1' });

			// number of vertices
			bw.Write(Points.Count);

			// number of triangles
			bw.Write(Triangles.Count);

			// CRS length value
			int crsLength = CRS.Length;

			// offset to first data value
			int dataOffset = 5 + 4 + 4 + 4 + 4 + crsLength;
			// This is the header size in bytes: 5 id bytes, four Int32 fields and the CRS bytes,
			// so 21 + 10 = 31, the position where vertex data starts.
			bw.Write(dataOffset);

			// CRS value length
			bw.Write(crsLength);

			// CRS value
			bw.Write(CRS.ToCharArray());

			// vertices

			Point point;
			// Each vertex takes 8 + 8 + 4 = 20 bytes, and each triangle below takes 12.
			for (int i = 0; i < Points.Count; i++)
			{
				point = (Points[i]).Point;
				bw.Write(point.X);
				bw.Write(point.Y);
				bw.Write(Points[i].Value);
			}

			// triangles
			for (int i = 0; i < Triangles.Count; i++)
			{
				bw.Write(Triangles[i].V1);
				bw.Write(Triangles[i].V2);
				bw.Write(Triangles[i].V3);
			}

			// Closing the writer also closes the stream passed in, so callers cannot write to it
			// afterwards.
			bw.Close();
			bw.Dispose();
		}
	}

	/// <summary>
	/// Records a point and its data value in a triangulation source.
	/// </summary>
	[DontObfuscate]
	[WidgetModule("GeographicMap")]
	public class TriangulationSourcePointRecord
	{
		/// <summary>
		/// Gets or sets the location of this point.
		/// </summary>
		public Point Point { get; set; }

		/// <summary>
		/// Gets or sets the value of this point.
		/// </summary>
		public float Value { get; set; }
	}
}

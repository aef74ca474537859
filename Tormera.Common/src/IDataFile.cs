/*
 * A data file that can write itself to a stream.
 */
using System.IO;

namespace Tormera.Common
{
	public interface IDataFile
	{
		bool Write(Stream output);
	}
}

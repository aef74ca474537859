/*
 * A name handler that puts a fixed entry (usually a folder) before the name made inside it.
 */
namespace Tormera.Common.NameHandling
{
	public interface IConstantEntryNameHandler : INestedNameHandler
	{
		string LocalName { get; set; }
	}
}

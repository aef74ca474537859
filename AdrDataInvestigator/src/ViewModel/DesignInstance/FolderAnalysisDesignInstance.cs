/*
 * Passes a fixed folder path to the base constructor, then adds two sample binned-file results to
 * the inherited result collection.
 */
using Tormera.Common;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator.ViewModel.DesignInstance
{
  internal class FolderAnalysisDesignInstance : FolderAnalysisViewModel
  {
    static readonly FileAnalysisResult[] DummyResults =
    {
      new("C:\\SomePath\\SampleFile1.bin", DataFileType.Binned),
      new("C:\\SomePath\\SampleFile2.bin", DataFileType.Binned)
    };

    public FolderAnalysisDesignInstance() : base("C:\\SomePath")
    {
      foreach (var result in DummyResults)
        FileAnalysisResults.Add(result);
    }
  }
}

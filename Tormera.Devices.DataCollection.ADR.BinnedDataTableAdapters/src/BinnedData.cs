/*
 * Declares an empty public class with no fields, methods or behavior.
 */
namespace Tormera.Devices.DataCollection.ADR.BinnedDataTableAdapters {
    
    
    public class BinnedData {
    }
}

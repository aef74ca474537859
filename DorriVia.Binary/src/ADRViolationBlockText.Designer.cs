using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace DorriVia.Binary
{
  /// <summary>
  /// A strongly-typed resource class for looking up localized strings of the violation block.
  /// </summary>
  [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
  [DebuggerNonUserCode]
  internal class ADRViolationBlockText
  {
    private static ResourceManager resourceMan;

    private static CultureInfo resourceCulture;

    internal ADRViolationBlockText()
    {
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static ResourceManager ResourceManager
    {
      get
      {
        if (resourceMan == null)
        {
          ResourceManager manager = new ResourceManager("DorriVia.Binary.ADRViolationBlockText", typeof(ADRViolationBlockText).Assembly);
          resourceMan = manager;
        }
        return resourceMan;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static CultureInfo Culture
    {
      get
      {
        return resourceCulture;
      }
      set
      {
        resourceCulture = value;
      }
    }

    internal static string BridgeFormulaAttribute
    {
      get
      {
        return ResourceManager.GetString("BridgeFormulaAttribute", resourceCulture);
      }
    }

    internal static string HeaderTitle
    {
      get
      {
        return ResourceManager.GetString("HeaderTitle", resourceCulture);
      }
    }

    internal static string MaxAxleWeightAttribute
    {
      get
      {
        return ResourceManager.GetString("MaxAxleWeightAttribute", resourceCulture);
      }
    }

    internal static string MaxGrossWeightAttribute
    {
      get
      {
        return ResourceManager.GetString("MaxGrossWeightAttribute", resourceCulture);
      }
    }

    internal static string MaxGroupWeightAttribute
    {
      get
      {
        return ResourceManager.GetString("MaxGroupWeightAttribute", resourceCulture);
      }
    }

    internal static string MaxSpeedAttribute
    {
      get
      {
        return ResourceManager.GetString("MaxSpeedAttribute", resourceCulture);
      }
    }

    internal static string MaxWheelWeightAttribute
    {
      get
      {
        return ResourceManager.GetString("MaxWheelWeightAttribute", resourceCulture);
      }
    }

    internal static string MinSpeedAttribute
    {
      get
      {
        return ResourceManager.GetString("MinSpeedAttribute", resourceCulture);
      }
    }

    internal static string OverAcceleratedAttribute
    {
      get
      {
        return ResourceManager.GetString("OverAcceleratedAttribute", resourceCulture);
      }
    }

    internal static string OverDeceleratedAttribute
    {
      get
      {
        return ResourceManager.GetString("OverDeceleratedAttribute", resourceCulture);
      }
    }

    internal static string VOptoAttribute
    {
      get
      {
        return ResourceManager.GetString("VOptoAttribute", resourceCulture);
      }
    }

    internal static string VSerialAttribute
    {
      get
      {
        return ResourceManager.GetString("VSerialAttribute", resourceCulture);
      }
    }
  }
}

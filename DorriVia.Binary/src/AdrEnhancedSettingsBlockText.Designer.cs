namespace DorriVia.Binary;


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
internal class AdrEnhancedSettingsBlockText
{

  private static global::System.Resources.ResourceManager resourceMan;

  private static global::System.Globalization.CultureInfo resourceCulture;

  [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
  internal AdrEnhancedSettingsBlockText()
  {
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
  internal static global::System.Resources.ResourceManager ResourceManager
  {
    get
    {
      if ((resourceMan == null))
      {
        global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DorriVia.Binary.AdrEnhancedSettingsBlockText", typeof(AdrEnhancedSettingsBlockText).Assembly);
        resourceMan = temp;
      }
      return resourceMan;
    }
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
  internal static global::System.Globalization.CultureInfo Culture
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

  internal static string AcalAttribute
  {
    get
    {
      return ResourceManager.GetString("AcalAttribute", resourceCulture);
    }
  }

  internal static string AccuracyAttribute
  {
    get
    {
      return ResourceManager.GetString("AccuracyAttribute", resourceCulture);
    }
  }

  internal static string AutoArmAttribute
  {
    get
    {
      return ResourceManager.GetString("AutoArmAttribute", resourceCulture);
    }
  }

  internal static string DSTAttribute
  {
    get
    {
      return ResourceManager.GetString("DSTAttribute", resourceCulture);
    }
  }

  internal static string FilFreqAttribute
  {
    get
    {
      return ResourceManager.GetString("FilFreqAttribute", resourceCulture);
    }
  }

  internal static string GPSAttribute
  {
    get
    {
      return ResourceManager.GetString("GPSAttribute", resourceCulture);
    }
  }

  internal static string HeaderTitle
  {
    get
    {
      return ResourceManager.GetString("HeaderTitle", resourceCulture);
    }
  }

  internal static string OFFValue
  {
    get
    {
      return ResourceManager.GetString("OFFValue", resourceCulture);
    }
  }

  internal static string ONValue
  {
    get
    {
      return ResourceManager.GetString("ONValue", resourceCulture);
    }
  }

  internal static string ResetBrdsAttribute
  {
    get
    {
      return ResourceManager.GetString("ResetBrdsAttribute", resourceCulture);
    }
  }

  internal static string TailGateAttribute
  {
    get
    {
      return ResourceManager.GetString("TailGateAttribute", resourceCulture);
    }
  }

  internal static string TempCompAttribute
  {
    get
    {
      return ResourceManager.GetString("TempCompAttribute", resourceCulture);
    }
  }
}

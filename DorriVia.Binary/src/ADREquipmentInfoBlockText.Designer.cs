namespace DorriVia.Binary;


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
internal class ADREquipmentInfoBlockText
{

  private static global::System.Resources.ResourceManager resourceMan;

  private static global::System.Globalization.CultureInfo resourceCulture;

  [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
  internal ADREquipmentInfoBlockText()
  {
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
  internal static global::System.Resources.ResourceManager ResourceManager
  {
    get
    {
      if ((resourceMan == null))
      {
        global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DorriVia.Binary.ADREquipmentInfoBlockText", typeof(ADREquipmentInfoBlockText).Assembly);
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

  internal static string CPBaudAttribute
  {
    get
    {
      return ResourceManager.GetString("CPBaudAttribute", resourceCulture);
    }
  }

  internal static string CPMaskAttribute
  {
    get
    {
      return ResourceManager.GetString("CPMaskAttribute", resourceCulture);
    }
  }

  internal static string FileWrapMaskAttribute
  {
    get
    {
      return ResourceManager.GetString("FileWrapMaskAttribute", resourceCulture);
    }
  }

  internal static string HeaderTitle
  {
    get
    {
      return ResourceManager.GetString("HeaderTitle", resourceCulture);
    }
  }

  internal static string IntelBoardEntryFormat
  {
    get
    {
      return ResourceManager.GetString("IntelBoardEntryFormat", resourceCulture);
    }
  }

  internal static string MediaSizeAttribute
  {
    get
    {
      return ResourceManager.GetString("MediaSizeAttribute", resourceCulture);
    }
  }

  internal static string NumIntelBoardsAttribute
  {
    get
    {
      return ResourceManager.GetString("NumIntelBoardsAttribute", resourceCulture);
    }
  }

  internal static string NumSensorBoardsAttribute
  {
    get
    {
      return ResourceManager.GetString("NumSensorBoardsAttribute", resourceCulture);
    }
  }

  internal static string SensorBoardEntryFormat
  {
    get
    {
      return ResourceManager.GetString("SensorBoardEntryFormat", resourceCulture);
    }
  }

  internal static string SlotAttribute
  {
    get
    {
      return ResourceManager.GetString("SlotAttribute", resourceCulture);
    }
  }

  internal static string TypeAttribute
  {
    get
    {
      return ResourceManager.GetString("TypeAttribute", resourceCulture);
    }
  }
}

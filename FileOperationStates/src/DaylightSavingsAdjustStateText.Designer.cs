using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Tormera.Core.FiniteStateMachine.States
{
    /// <summary>
    /// Strongly typed access to the localized texts of the daylight savings adjust state.
    /// </summary>
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [DebuggerNonUserCode]
    internal class DaylightSavingsAdjustStateText
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal DaylightSavingsAdjustStateText()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Tormera.Core.FiniteStateMachine.States.DaylightSavingsAdjustStateText", typeof(DaylightSavingsAdjustStateText).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string NoAdjustmentNecessary
        {
            get { return ResourceManager.GetString("NoAdjustmentNecessary", resourceCulture); }
        }

        internal static string WritingDataAfterAdjusting
        {
            get { return ResourceManager.GetString("WritingDataAfterAdjusting", resourceCulture); }
        }
    }
}

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Tormera.Core.FiniteStateMachine.States
{
    /// <summary>
    /// Strongly typed access to the localized texts of the file arrived transition.
    /// </summary>
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [DebuggerNonUserCode]
    internal class FileArrivedTransitionText
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal FileArrivedTransitionText()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Tormera.Core.FiniteStateMachine.States.FileArrivedTransitionText", typeof(FileArrivedTransitionText).Assembly);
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

        internal static string NullContext
        {
            get { return ResourceManager.GetString("NullContext", resourceCulture); }
        }

        internal static string ProcessingFile
        {
            get { return ResourceManager.GetString("ProcessingFile", resourceCulture); }
        }
    }
}

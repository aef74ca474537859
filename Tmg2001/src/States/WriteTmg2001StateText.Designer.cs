using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Tormera.Tmg2001.States
{
    /// <summary>
    /// Strongly typed access to the texts of the TMG 2001 state.
    /// </summary>
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [DebuggerNonUserCode]
    internal class WriteTmg2001StateText
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal WriteTmg2001StateText()
        {
        }

        /// <summary>
        /// The resource manager holding the texts.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager(
                        "Tormera.Tmg2001.States.WriteTmg2001StateText",
                        typeof(WriteTmg2001StateText).Assembly);
                }

                return resourceMan;
            }
        }

        /// <summary>
        /// The culture used for lookups.
        /// </summary>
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

        /// <summary>
        /// Message used when no context was given.
        /// </summary>
        internal static string contextNullNotAllowed => ResourceManager.GetString("contextNullNotAllowed", resourceCulture);
    }
}

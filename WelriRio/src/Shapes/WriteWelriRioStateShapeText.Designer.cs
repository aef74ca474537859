using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Tormera.WelriRio.Shapes
{
    /// <summary>
    /// Strongly typed access to the texts and images of the WelriRio shape.
    /// </summary>
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [DebuggerNonUserCode]
    internal class WriteWelriRioStateShapeText
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal WriteWelriRioStateShapeText()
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
                        "Tormera.WelriRio.Shapes.WriteWelriRioStateShapeText",
                        typeof(WriteWelriRioStateShapeText).Assembly);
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
        /// The caption of the shape.
        /// </summary>
        internal static string Caption => ResourceManager.GetString("Caption", resourceCulture);

        /// <summary>
        /// The thumbnail image of the shape.
        /// </summary>
        internal static Bitmap Thumbnail => (Bitmap)ResourceManager.GetObject("Thumbnail", resourceCulture);

        /// <summary>
        /// The tool tip format of the shape.
        /// </summary>
        internal static string ToolTip => ResourceManager.GetString("ToolTip", resourceCulture);
    }
}

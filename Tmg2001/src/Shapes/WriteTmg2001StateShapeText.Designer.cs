using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Tormera.Tmg2001.Shapes
{
    /// <summary>
    /// Strongly typed access to the texts and images of the TMG 2001 shape.
    /// </summary>
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [DebuggerNonUserCode]
    internal class WriteTmg2001StateShapeText
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal WriteTmg2001StateShapeText()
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
                        "Tormera.Tmg2001.Shapes.WriteTmg2001StateShapeText",
                        typeof(WriteTmg2001StateShapeText).Assembly);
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

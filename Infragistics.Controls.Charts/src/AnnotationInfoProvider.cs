/*
 * An empty internal class, which the annotation factory registration creates on request.
 */
namespace Infragistics.Controls.Charts
{
      internal class AnnotationInfoProvider
    {
    }
}

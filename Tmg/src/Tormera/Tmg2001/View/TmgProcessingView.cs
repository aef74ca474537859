/*
 * Code-behind that pairs the processing screen's markup with a user control adding no behaviour of
 * its own.
 */
using System.Windows.Controls;

namespace Tormera.Tmg2001.View
{
    /// <summary>
    /// Interaction logic for TmgProcessingView.xaml
    /// </summary>
    public partial class TmgProcessingView : UserControl
    {
        public TmgProcessingView()
        {
            // Builds this control's content from its paired markup.
            this.InitializeComponent();
        }
    }
}

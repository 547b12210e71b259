using System.Windows.Forms;

namespace Dratara.Infrastructure.Extensibility.UI
{
    /// <summary>
    /// The window holding an extension's main view: titled with the view's caption, filled by the
    /// view, and keeping the view in its Tag.
    /// </summary>
    public class BaseExtensionContainer : Form
    {
        public BaseExtensionContainer(UserControl extensionMainViewControl)
        {
            Tag = extensionMainViewControl;
            var extensionView = extensionMainViewControl as IBaseExtensionView;
            Text = extensionView == null ? extensionMainViewControl.Text : extensionView.Caption;
            ClientSize = extensionMainViewControl.Size;
            extensionMainViewControl.Dock = DockStyle.Fill;
            Controls.Add(extensionMainViewControl);
        }
    }
}

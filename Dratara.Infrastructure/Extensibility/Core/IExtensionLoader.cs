using System.Windows.Forms;

namespace Dratara.Infrastructure.Extensibility.Core
{
    /// <summary>
    /// Puts the main views of extensions on screen.
    /// </summary>
    public interface IExtensionLoader
    {
        void ShowExtensionView(UserControl extensionMainViewControl);
    }
}

using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms
{
    /// <summary>
    /// Whether the application is the active one: one of its forms has the focus.
    /// </summary>
    public static class ApplicationActivationInfo
    {
        public static bool IsActivated()
        {
            return Form.ActiveForm != null;
        }
    }
}

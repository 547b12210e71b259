using Dratara.Application.Commands;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Codes of the commands under the names some details views compare them with: adding an object, and the test
    /// command (a preview) on which they hide their print button, as the other views do on <see cref="CommandCode.Test"/>.
    /// </summary>
    public enum NSCommandTypes : short
    {
        Add = CommandCodes.Add,

        Preview = CommandCode.Test
    }
}

using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class VirtualControllerDetailsView
    {
        /// <summary>The codes of the delete and print commands whose state the view sets.</summary>
        private enum Commands : short
        {
            Delete = CommandCodes.Delete,
            Print = StandardViewCommandCodes.Print
        }
    }
}

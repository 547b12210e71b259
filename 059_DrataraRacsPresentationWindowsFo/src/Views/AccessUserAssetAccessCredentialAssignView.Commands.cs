using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessUserAssetAccessCredentialAssignView
    {
        /// <summary>
        /// The codes the dialog names: its OK button is the assign command (1024, as in the other credential assign
        /// dialogs), and the test command.
        /// </summary>
        private enum Commands : short
        {
            AccessUserAssetAccessCredentialAssignView = 1024,
            Test = CommandCode.Test
        }
    }
}

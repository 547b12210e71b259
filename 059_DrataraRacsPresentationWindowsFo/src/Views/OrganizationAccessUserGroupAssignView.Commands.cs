using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class OrganizationAccessUserGroupAssignView
    {
        /// <summary>The codes the dialog names: its OK button is the framework's OK command.</summary>
        private enum Commands : short
        {
            OkCommand = CommandCode.OK
        }
    }
}

// The roles' master-details view that the program's view factory makes for the roles' document.
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The roles' document of this program: the roles' list above the focused role's details.
    /// </summary>
    public class RacsRoleMasterDetailsView : RoleMasterDetailsView
    {
    }
}

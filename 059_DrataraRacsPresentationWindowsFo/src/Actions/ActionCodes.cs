using Dratara.Domain.Core;

namespace Dratara.Racs.Presentation.Actions.NavigationView.Common.AccessPoint.Commands
{
    /// <summary>
    /// The navigation actions a grid's link cells lead to: the access points' view opens on the access point's
    /// object code, as the entry point list's links do.
    /// </summary>
    public enum ActionCodes : short
    {
        NavigationView_AccessPoints = RacsSystemObjectCodes.AccessPoint
    }
}

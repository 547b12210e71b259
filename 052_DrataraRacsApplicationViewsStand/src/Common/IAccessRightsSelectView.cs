/*
 * Assign-view contract for picking access rights: the presenter fills the grid with AccessRights
 * items and the type list with ListItem entries, and the access-rights captions are mixed in.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessRightsSelectView : IAssignView, IAccessRightsSelectViewLocalizableElements
    {
        new IAccessRightsSelectViewEvents EventsHandler { get; set; }

        void FillControls(IList<AccessRights> accessRightses);

        void FillTypes(IList<ListItem> types);
    }
}

/*
 * Picker from which the user chooses access rights to assign. The presenter fills the rows and a
 * type lookup used for the type column.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetAccessRightsAssignView : IAssignView, IAccessUserAssetAccessRightsAssignViewLocalizableElements
    {
        IAccessUserAssetAccessRightsAssignViewEvents EventsHandler { get; set; }
        void FillControls(IList<AccessRights> accessRightses);
        void FillTypes(IList<ListItem> types);
    }
}

/*
 * Declares a form that assigns access rights to a user group. FillControls takes the list of
 * access rights and FillTypes the list items for their types. It also carries a type column
 * caption.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserGroupAccessRightsAssignView : IAssignView, IAccessUserGroupAccessRightsAssignViewLocalizableElements
    {
        IAccessUserGroupAccessRightsAssignViewEvents EventsHandler { get; set; }

        void FillControls(IList<AccessRights> accessRightses);
        void FillTypes(IList<ListItem> types);
    }
}

/*
 * Assign-view contract for granting access rights to a person with an optional time window.
 * Besides the rights and type lists, it exposes nullable activation and expiry times, so either
 * one may be left unset.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonAccessRightsAssignView : IAssignView, IAccessUserPersonAccessRightsAssignViewLocalizableElements
    {
        new IAccessUserPersonAccessRightsAssignViewEvents EventsHandler { get; set; }
        
        void FillControls(IList<AccessRights> accessRightses);
        
        void FillTypes(IList<ListItem> types);

        DateTime? ActivationTime { get; }

        DateTime? ExpiryTime { get; }
    }
}

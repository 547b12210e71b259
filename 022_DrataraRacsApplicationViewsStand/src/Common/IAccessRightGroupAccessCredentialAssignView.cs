/*
 * Declares what a screen that assigns access credentials to an access right group must provide.
 * Status, user and checked column captions come through the localizable interface. FillControls
 * receives the credentials as a CheckableAccessCredential array, and FillCredentialDisabledList
 * supplies the list items for the disabled-state column.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessRightGroupAccessCredentialAssignViewLocalizableElements
    {
        string GridColumnStatusCaption { get; set; }
        string GridColumnAccessUserCaption { get; set; }
        string GridColumnCheckedCaption { get; set; }
    }

    public interface IAccessRightGroupAccessCredentialAssignView : IAssignView, IAccessRightGroupAccessCredentialAssignViewLocalizableElements
    {
        IAccessRightGroupAccessCredentialAssignViewEvents EventsHandler { get; set; }
        void FillControls(CheckableAccessCredential[] accessCredentialLists);
        void FillCredentialDisabledList(IList<ListItem> listItems);
    }
}

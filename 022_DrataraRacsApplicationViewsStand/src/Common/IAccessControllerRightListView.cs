/*
 * Declares what an access rights list screen must provide. EventsHandler receives its commands,
 * FillControls shows the rights, FillTypes and FillTargets supply lookup items, and the
 * synchronization date arrives as an already formatted string.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessControllerRightListView : IListView, IAccessControllerRightListViewLocalizableElements, IAccessRightsListViewLocalizableElements
	{
        IAccessControllerRightListViewEvents EventsHandler { get; set; }
        void FillControls(IList<AccessRights> accessRights);
        void FillTypes(IList<ListItem> types);
        void FillTargets(IList<ListItem> targets);
        void FillSynchronizationDate(string synchronizationDate);
	}
}

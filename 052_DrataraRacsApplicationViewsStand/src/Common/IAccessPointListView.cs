/*
 * List view contract for access points: rows arrive as an untyped object array, keypad shortcut
 * values arrive as parameter values, and the access controller column can be shown or hidden.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessPointListView : IListView, IAccessPointListViewLocalizableElements
    {
        IAccessPointListViewEvents EventsHandler
        {
            get;
            set;
        }

        void FillControls(object[] accessPoints);
        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);
        void ShowAccessControllerColumn();
        void HideAccessControllerColumn();
        /// <summary>
        /// Has both accessors, so the remote command state can be read back as well as set.
        /// </summary>
        CommandState CurrentRemoteCommandState { get; set; }
    }
}

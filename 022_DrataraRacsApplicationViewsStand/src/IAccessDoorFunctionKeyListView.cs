/*
 * List view of a door's function key assignments. FillControls takes them as an array, and the
 * function key and function lists come in separately as IList.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorFunctionKeyListView : IListView, IFunctionKeyAssignedListViewLocalizableElements
    {
        IAccessDoorFunctionKeyListViewEvents EventsHandler { get; set; }

        void FillControls(AccessDoorFunctionKey[] accessDoorFunctionKeys);
        void FillFunctionKeys(IList<FunctionKey> functionKeys);
        void FillFunctions(IList<Function> functions);
    }
}

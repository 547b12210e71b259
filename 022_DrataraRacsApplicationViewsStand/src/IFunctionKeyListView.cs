/*
 * Declares the list view of function keys, where FillControls takes an array of keys and
 * FillPressTypes supplies the press type items.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFunctionKeyListView : IListView, IFunctionKeyListViewLocalizableElements
    {
        IFunctionKeyListViewEvents EventsHandler { get; set; }
        void FillControls(FunctionKey[] functionKeys);
        void FillPressTypes(IList<ListItem> pressTypes);
    }
}

using System;
using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// A list (master) beside the details of its focused row, and tabs of child views of that row.
    /// </summary>
    public interface IMasterDetailsView : IView
    {
        IListView ListView { get; }

        IDetailsView DetailsView { get; }

        /// <summary>The child view on the tab shown now (the details view when no child tab is shown).</summary>
        IView CurrentTabDetailsView { get; }

        void SetListVisible(bool visible);

        /// <summary>The child view of that type on one of the tabs, or null.</summary>
        IView GetChildView(Type viewType);

        void SetCurrentChildView(Type childViewToShowType);

        void SelectCurrentChildViewObject(int objectId);

        void HideAdditionalDetailsViews();
    }
}

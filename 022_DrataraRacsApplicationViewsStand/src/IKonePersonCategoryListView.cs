/*
 * Contract for the person category grid, with its events and caption interfaces; the caller fills
 * it from an array and toggles the virtual controller column.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKonePersonCategoryListView : IListView, IKonePersonCategoryListViewLocalizableElements
    {
        IKonePersonCategoryListViewEvents EventsHandler { get; set; }
        void FillControls(KonePersonCategory[] konePersonCategorys);

        void ShowVirtualControllerColumn();
        void HideVirtualControllerColumn();
    }

    /// <summary>
    /// Adds a parameterless OnTestCommand to the base list events.
    /// </summary>
    public interface IKonePersonCategoryListViewEvents: IListViewEvents
    {
        void OnTestCommand();
    }

    /// <summary>
    /// Also inherited by the optimistic concurrency view for its captions.
    /// </summary>
    public interface IKonePersonCategoryListViewLocalizableElements
    {
        string GridColumnKoneIdCaption { get; set; }
        string GridColumnKoneNameCaption { get; set; }
        string GridColumnTenantIdCaption { get; set; }
        string GridColumnVirtualControllerCaption { get; set; }
    }
}

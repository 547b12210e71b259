/*
 * Add form for a log category; the presenter proposes a starting name with FillName and reads back
 * the name, the optional colour and the description.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryCategoryAddView : IAddView, IEventLogCategoryAddViewLocalizableElements
    {
        new IEventLogEntryCategoryAddViewEvents EventsHandler { get; set; }
        void FillName(string defaultName);
        string CategoryName { get; }
        int? Color { get; }
        string Description { get; }
    }
}

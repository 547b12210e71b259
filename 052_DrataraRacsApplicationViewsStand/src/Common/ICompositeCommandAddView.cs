/*
 * Defines the add form for a composite command: SetDefaultValues seeds the fields,
 * CompositeCommandName and Description return what the user typed, and EventsHandler holds the
 * callback target.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandAddView : IAddView, ICompositeCommandAddViewLocalizableElements
    {
        ICompositeCommandAddViewEvents EventsHandler { get; set; }
        string CompositeCommandName { get; }
        string Description { get; }
        void SetDefaultValues(CompositeCommand compositeCommand);
    }
}

using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// The list of one kind of an alarm system's objects (inputs, outputs, users, zones) with the
    /// alarm system each comes from.
    /// </summary>
    public interface IAlarmSystemObjectListView : IListView, IAlarmSystemObjectListViewLocalizableElements
    {
        new IAlarmSystemObjectListViewEvents EventsHandler { get; set; }
    }
}

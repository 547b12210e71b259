/*
 * Special event list contract: the caller fills it with an array of special events; unlike the
 * schedule list it takes no mode list and has no selection query.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface ISpecialEventListView : IListView, ISpecialEventListViewLocalizableElements
    {
        ISpecialEventListViewEvents EventsHandler
        {
            get;
            set;
        }

        void FillControls(SpecialEvent[] specialEvents);
    }
}

using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// List of feeders, filled from the presenter.
    /// </summary>
    public interface IFeederListView : IListView, IFeederListViewLocalizableElements
    {
        /// <summary>
        /// IFeederListViewEvents interface implementation required to delegate event actions to presenter.
        /// </summary>
        IFeederListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the Controls.
        /// </summary>
        /// <param name="feeders"></param>
        void FillControls(IList<Feeder> feeders);
   }
}

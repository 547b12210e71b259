using System;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The access points of a KONE controller (the view's Id): the access point list on the KONE list's view (the access
    /// controllers document's elevator points tab). Not marked [ViewPresenter]: it serves no presenter interface of its own.
    /// </summary>
    public class KoneAccessPointListViewPresenter : StandardAccessPointListViewPresenter
    {
        public KoneAccessPointListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override Type ViewType
        {
            get { return typeof(IKoneAccessPointListView); }
        }
    }
}

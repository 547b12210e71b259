/*
 * Root rights tree node presenter that differs from its RootKoneRightsGroupTreeNodeViewPresenter
 * base only in the right type and view type it reports.
 */
using System;
using Dratara.Application.Services.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootKoneProfileCollectionRightsTreeNodeViewPresenter : RootKoneRightsGroupTreeNodeViewPresenter<IRootKoneProfileCollectionRightsTreeNodeView>
    {
        public RootKoneProfileCollectionRightsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Fixed right type value reported to the base class.
        /// </summary>
        public override byte KoneRightType => 2;

        public override Type GetViewType() => typeof(IRootKoneProfileCollectionRightsTreeNodeView);

        /// <summary>
        /// Hides the base View with a typed property. The getter casts, so reading it after a view
        /// of another type was set through the base throws InvalidCastException.
        /// </summary>
        public new IRootKoneProfileCollectionRightsTreeNodeView View { set { base.View = value; } get { return (IRootKoneProfileCollectionRightsTreeNodeView) base.View; } }
    }
}

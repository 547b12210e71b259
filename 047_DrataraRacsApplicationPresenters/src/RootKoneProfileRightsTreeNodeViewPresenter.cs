/*
 * Presenter for the root tree node that groups a controller's rights of right type 1. It reuses
 * the generic base presenter for loading and filtering, and supplies only the type code, the view
 * interface type and a View typed to its own view interface.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Domain.Core;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Domain.MainModule.Entities;
    using System;
    using Dratara.Infrastructure.Utils.Extensions;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class RootKoneProfileRightsTreeNodeViewPresenter : RootKoneRightsGroupTreeNodeViewPresenter<IRootKoneProfileRightsTreeNodeView>
    {
        public RootKoneProfileRightsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {

        }

        /// <summary>
        /// The base sends 1 to the count query, keeps only child rights whose KoneType equals 1,
        /// and derives the root caption from it.
        /// </summary>
        public override byte KoneRightType
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// The base uses this as ViewType of the root node data.
        /// </summary>
        public override Type GetViewType()
        {
            return typeof(IRootKoneProfileRightsTreeNodeView);
        }

        /// <summary>
        /// The getter casts the view held by the base, so a view of another interface makes reading
        /// throw InvalidCastException.
        /// </summary>
        public new IRootKoneProfileRightsTreeNodeView View
        {
            get
            {
                return (IRootKoneProfileRightsTreeNodeView)base.View;
            }
            set
            {
                base.View = (IRootKoneProfileRightsTreeNodeView)value;
            }
        }
    }
}

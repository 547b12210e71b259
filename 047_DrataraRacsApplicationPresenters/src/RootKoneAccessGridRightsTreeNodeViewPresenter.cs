/*
 * Presenter for the root tree node that groups a controller's access rights of right type 0. The
 * generic base presenter does the counting, loading and filtering. This class only supplies the
 * right type code, the view interface type and a View typed to its own view interface.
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

    /// <summary>
    /// Презентер корневого узла группы прав доступа для контроллера.
    /// </summary>
    public class RootKoneAccessGridRightsTreeNodeViewPresenter : RootKoneRightsGroupTreeNodeViewPresenter<IRootKoneAccessGridRightsTreeNodeView>
    {
        public RootKoneAccessGridRightsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {

        }
        
        /// <summary>
        /// The base passes 0 to CountByRightType, compares it with each right's KoneType when
        /// building children, and uses it to get the localized root caption.
        /// </summary>
        public override byte KoneRightType
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        /// The base copies this type into ViewType of the root node data it builds.
        /// </summary>
        public override Type GetViewType()
        {
            return typeof(IRootKoneAccessGridRightsTreeNodeView);
        }

        /// <summary>
        /// The 'new' property hides the base View so callers get this view interface. The getter
        /// casts the stored view, so reading it throws InvalidCastException if another view type
        /// was assigned.
        /// </summary>
        public new IRootKoneAccessGridRightsTreeNodeView View
        {
            get
            {
                return (IRootKoneAccessGridRightsTreeNodeView)base.View;
            }
            set
            {
                base.View = (IRootKoneAccessGridRightsTreeNodeView)value;
            }
        }
    }
}

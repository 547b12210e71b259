/*
 * Adds a refresh-and-return accessor for the node data, the system object code of this node, and a
 * child-sorting switch read from a server-side system parameter.
 */
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Services.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Domain.Core.Services;
using Dratara.Infrastructure.Communication;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;


namespace Dratara.Racs.Application.Presenters.TreeView
{
	public partial class AttendanceZoneEntryPointsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAttendanceZoneEntryPointsTreeNodeView>, IAttendanceZoneEntryPointsTreeNodeViewPresenter
    {
        public TreeNodeData GetNodeData()
        {
            // The current state refreshes the view from the datasource first, so the returned
            // NodeData reflects the latest load.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        #region Class properties
        public override short SystemObjectCode
        {
            get
            {
                // Identifies this node as the attendance zone entry points system object.
                return (short)LanguageTermsID.AttendanceZone_EPs;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [sort childs by caption].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [sort childs by caption]; otherwise, <c>false</c>.
        /// </value>
        protected override bool SortChildsByCaption
        {
            get
            {
                // The server is queried on every read of this property, so the setting is not
                // cached.
                var serviceProvider = base.Services.GetService<IServerProxy>();
                var systemParametersService = serviceProvider.GetService<ISystemParametersService>();
                var sortField = systemParametersService.GetNavigationTreeSortByField();

                // Children are sorted by caption only when the configured navigation tree sort
                // field is Name.
                return sortField == SortByField.Name;
            }
        }
        #endregion
    }
}

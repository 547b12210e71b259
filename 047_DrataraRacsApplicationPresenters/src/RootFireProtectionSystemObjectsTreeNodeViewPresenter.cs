/*
 * Abstract base for the root tree nodes that group fire protection system objects under a virtual
 * terminal. It narrows View to the fire protection system objects view, leaves the document view
 * empty and decides child sorting from a server-side system parameter. Loading node data, loading
 * child node data, adding children and the object code are left to each derived presenter.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public abstract class RootFireProtectionSystemObjectsTreeNodeViewPresenter<T> : RootTreeNodeViewPresenter<T>, IRootFireProtectionSystemObjectsTreeNodeViewPresenter
        where T : IRootFireProtectionSystemObjectsTreeNodeView
    {
        #region ctor

        protected RootFireProtectionSystemObjectsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        #endregion

        #region IRootFireProtectionSystemObjectsTreeNodeViewPresenter Members

        /// <summary>
        /// Hides the base View with the objects view type; the getter casts, so a view of another
        /// type throws InvalidCastException.
        /// </summary>
        public new IRootFireProtectionSystemObjectsTreeNodeView View
        {
            get
            {
                return (IRootFireProtectionSystemObjectsTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        #endregion

        public TreeNodeData GetNodeData()
        {
            // The refresh runs through the current state first, and NodeData is returned as it
            // stands afterwards.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Left empty, so selecting one of these group nodes opens no document view.
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        #region RootTreeNodeViewPresenter members

        protected override bool SortChildsByCaption
        {
            get
            {
                // The setting is read afresh from the server on each access. Children are sorted
                // by caption only when the navigation tree sort field is Name; any other field
                // gives false.
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService sps = serverProxy.GetService<ISystemParametersService>();

                SortByField sortByField = sps.GetNavigationTreeSortByField();
                return sortByField == SortByField.Name;
            }
        }

        #endregion

        #region Abstract declarations

        public abstract override GetDataFromDatasourceResult GetNodeDataFromDatasource();

        public abstract override void AddChildNodeAndSelectIt();

        public abstract override GetDataFromDatasourceResult GetChildNodesDataFromDatasource();

        public abstract override short SystemObjectCode { get; }

        #endregion
    }
}

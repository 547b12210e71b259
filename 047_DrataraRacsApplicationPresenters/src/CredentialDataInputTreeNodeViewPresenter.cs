/*
 * Declares the credential data input tree node presenter. At construction it builds the one node
 * image, under the key that the datasource methods put in NodeData.ImageKey. It also exposes the
 * view through its specific interface and refreshes before returning node data.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// CredentialDataInputTreeNodeViewPresenter class.
    /// Used for performing business logic for the view.
    /// </summary>
    public partial class CredentialDataInputTreeNodeViewPresenter : TreeNodeViewPresenter<ICredentialDataInputTreeNodeView>, ICredentialDataInputTreeNodeViewPresenter, ICredentialDataInputTreeNodeViewEvents
    {
        /// <summary>
        /// Holds exactly one image, assigned once in the constructor and returned by
        /// GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        #region Constructors

        public CredentialDataInputTreeNodeViewPresenter(
            IServiceProvider services,
            string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The image comes from the system image service for the CredentialDataInput object
            // code and is paired with the shared image key.
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = this.GetSystemImageService().GetRasterSystemObjectImage((short)ReferenceObjects.CredentialDataInput),
                    Key = CREDENTIAL_DATA_INPUT_IMAGE_KEY
                }
            };
        }

        #endregion

        #region Getters and setters

        /// <summary>
        /// Hides the base View so callers get the specific interface, and the getter cast throws if
        /// the base view has another type.
        /// </summary>
        public new ICredentialDataInputTreeNodeView View
        {
            get
            {
                return (ICredentialDataInputTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }
        #endregion

        #region ITreeNode

        /// <summary>
        /// Asks the current state to update from the datasource first, then returns NodeData as it
        /// stands afterwards.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            this.CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion
    }
}

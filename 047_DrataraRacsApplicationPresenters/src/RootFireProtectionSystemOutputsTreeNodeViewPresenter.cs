/*
 * Builds the tree node that groups the fire protection system outputs of a virtual terminal, with
 * one child node for each output. GetNodeDataFromDatasource reads the parent terminal id from the
 * view, loads all outputs of that terminal through the server proxy and caches them in _outputs.
 * GetChildNodesDataFromDatasource turns that cache into child node data, so the node data must be
 * loaded first. Unlike the inputs node, no output is filtered out. Both methods catch any
 * exception, keep it in LastException and return Error, and outputs in the Missing synchronization
 * state get the fault icon, italic strikeout text and the invalid element color.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootFireProtectionSystemOutputsTreeNodeViewPresenter : RootFireProtectionSystemObjectsTreeNodeViewPresenter<IRootFireProtectionSystemOutputsTreeNodeView>,
        IRootFireProtectionSystemOutputsTreeNodeViewPresenter, IRootFireProtectionSystemOutputsTreeNodeViewEvents
    {
        /// <summary>
        /// Key of the fault icon in _usedNodeImages; child nodes of Missing outputs use it as their
        /// image key.
        /// </summary>
        private const string FIRE_PROTECTION_SYSTEM_OUTPUT_MISSED_IMAGE_KEY = "error_circle";
        private const string FIRE_PROTECTION_SYSTEM_OUTPUT_IMAGE_KEY = "fire_protection_system_output";

        /// <summary>
        /// Built once in the constructor from the fault icon and the raster image for the output
        /// object code, each stored under the key that nodes name in ImageKey.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Set by GetNodeDataFromDatasource and read by GetChildNodesDataFromDatasource. If the
        /// child load runs while it is still null, the exception is caught and reported as Error.
        /// </summary>
        private IList<FireProtectionSystemOutput> _outputs;

        public RootFireProtectionSystemOutputsTreeNodeViewPresenter(IServiceProvider services,
            string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[] { new TreeNodeImage { Image = GetSystemImageService().GetSpecialImage(SpecialImage.FaultGlobalIcon), Key = FIRE_PROTECTION_SYSTEM_OUTPUT_MISSED_IMAGE_KEY },
                new TreeNodeImage { Image = GetSystemImageService().GetRasterSystemObjectImage((short)Code.FireProtectionSystemOutput ), Key = FIRE_PROTECTION_SYSTEM_OUTPUT_IMAGE_KEY } };
        }

        #region RootTreeNodeViewPresenter overrides

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            try
            {
                // This happens inside the try, so a failing cast or server call yields Error with
                // the exception kept in LastException.
                int parentNodeId = (int)View.GetParentNodeId();

                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                IFireProtectionSystemVirtualTerminalProxyService virtualTerminalService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
                _outputs = virtualTerminalService.GetOutputsByTerminalId(parentNodeId);

                // ChildNodesCount is the full number of outputs loaded, one child per output. Id
                // is null because the group node is tied to its terminal through ParentIdentity.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.FireProtectionSystemOutputPlural,
                    ChildNodesCount = _outputs.Count,
                    Id = null,
                    ImageKey = FIRE_PROTECTION_SYSTEM_OUTPUT_IMAGE_KEY,
                    ViewType = typeof(IRootFireProtectionSystemOutputsTreeNodeView),
                    ParentIdentity = parentNodeId
                };
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.Error;
            }

            return GetDataFromDatasourceResult.OK;
        }

        /// <summary>
        /// Left empty, so a request to add a child to this group node does nothing.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                List<TreeNodeData> childNodesData = new List<TreeNodeData>();

                foreach (FireProtectionSystemOutput output in _outputs)
                {
                    // Example: an output in the Missing state gets the error_circle key, Italic |
                    // Strikeout with UseFontStyle true, and the invalid element color with
                    // UseForeColor true. Any other output gets the output icon, a regular font and
                    // black, with both Use flags false.
                    childNodesData.Add(new TreeNodeData
                    {
                        Caption = output.UserFriendlyName,
                        Id = output.ID,
                        ImageKey = output.SynchronizationState == SynchronizationState.Missing ?
                            FIRE_PROTECTION_SYSTEM_OUTPUT_MISSED_IMAGE_KEY : FIRE_PROTECTION_SYSTEM_OUTPUT_IMAGE_KEY,

                        UseFontStyle = output.SynchronizationState == SynchronizationState.Missing,
                        FontStyle = output.SynchronizationState == SynchronizationState.Missing ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,

                        UseForeColor = output.SynchronizationState == SynchronizationState.Missing,
                        ForeColor = output.SynchronizationState == SynchronizationState.Missing ?
                            RacsSystemColors.GetFor(MiscColors.InvalidElement) : Color.Black,

                        ViewType = typeof(IFireProtectionSystemOutputTreeNodeView)
                    });

                    ChildNodesData = childNodesData.ToArray();
                }
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.Error;
            }

            return GetDataFromDatasourceResult.OK;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Narrows View to the outputs view. The getter casts, so a base view of another type
        /// throws InvalidCastException.
        /// </summary>
        public new IRootFireProtectionSystemOutputsTreeNodeView View
        {
            get
            {
                return (IRootFireProtectionSystemOutputsTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// The output object code, which the constructor also uses to load this node's raster
        /// image.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return (short)Code.FireProtectionSystemOutput; }
        }

        #endregion
    }
}

/*
 * Builds the tree node that groups the fire protection system inputs of a virtual terminal, with
 * one child node for each input that has no zone. GetNodeDataFromDatasource reads the parent
 * terminal id from the view, fetches that terminal's unassigned inputs through the server proxy
 * and caches them in _inputs. GetChildNodesDataFromDatasource turns that cache into child node
 * data, so the node data must be loaded first. Both methods catch any exception, keep it in
 * LastException and return Error instead of throwing. Inputs whose synchronization state is
 * Missing are drawn with the fault icon, italic strikeout text and the invalid element color.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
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
    public class RootFireProtectionSystemInputsTreeNodeViewPresenter : RootFireProtectionSystemObjectsTreeNodeViewPresenter<IRootFireProtectionSystemInputsTreeNodeView>,
        IRootFireProtectionSystemInputsTreeNodeViewPresenter, IRootFireProtectionSystemInputsTreeNodeViewEvents
    {
        /// <summary>
        /// Key of the fault icon registered in _usedNodeImages; child nodes of inputs in the
        /// Missing state use it as their image key.
        /// </summary>
        private const string FIRE_PROTECTION_SYSTEM_INPUT_MISSED_IMAGE_KEY = "error_circle";
        private const string FIRE_PROTECTION_SYSTEM_INPUT_IMAGE_KEY = "fire_protection_system_input";

        /// <summary>
        /// Built once in the constructor, this pairs each image key used by this node and its
        /// children with its image: the fault icon and the raster image for the input object code.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Set by GetNodeDataFromDatasource and read by GetChildNodesDataFromDatasource. It is null
        /// before the first node data load, and the child load catches the resulting exception and
        /// reports it as Error.
        /// </summary>
        private IList<FireProtectionSystemInput> _inputs;

        public RootFireProtectionSystemInputsTreeNodeViewPresenter(IServiceProvider services,
            string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[] { new TreeNodeImage { Image = GetSystemImageService().GetSpecialImage(SpecialImage.FaultGlobalIcon), Key = FIRE_PROTECTION_SYSTEM_INPUT_MISSED_IMAGE_KEY },
                new TreeNodeImage { Image = GetSystemImageService().GetRasterSystemObjectImage((short)Code.FireProtectionSystemInput ), Key = FIRE_PROTECTION_SYSTEM_INPUT_IMAGE_KEY } };
        }

        #region RootTreeNodeViewPresenter overrides

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            try
            {
                // The cast and the service calls sit inside the try, so a failing cast or server
                // call comes back as Error with the exception kept in LastException.
                int parentNodeId = (int)View.GetParentNodeId();

                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                IFireProtectionSystemVirtualTerminalProxyService proxyService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
                _inputs = proxyService.GetUnassignedInputsByTerminalId(parentNodeId);

                // The group node has no id of its own; ParentIdentity ties it to the terminal
                // whose inputs it lists.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.FireProtectionSystemInputPlural,
                    ChildNodesCount = _inputs.Count,
                    Id = null,
                    ImageKey = FIRE_PROTECTION_SYSTEM_INPUT_IMAGE_KEY,
                    ViewType = typeof(IRootFireProtectionSystemInputsTreeNodeView),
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

                // Only inputs with no RacsFpsZoneID become children; an input whose zone id is set
                // is left out here.
                IEnumerable<FireProtectionSystemInput> unassignedInputs = _inputs.Where(i => !i.RacsFpsZoneID.HasValue);

                foreach (FireProtectionSystemInput input in unassignedInputs)
                {
                    // For a Missing input the style values switch together: the error_circle key,
                    // Italic | Strikeout with UseFontStyle true, and the invalid element color
                    // with UseForeColor true. Any other input gets the plain input icon, a regular
                    // font and black, with both Use flags false.
                    childNodesData.Add(new TreeNodeData
                    {
                        Caption = input.UserFriendlyName,
                        Id = input.ID,
                        ImageKey = input.SynchronizationState == SynchronizationState.Missing ?
                            FIRE_PROTECTION_SYSTEM_INPUT_MISSED_IMAGE_KEY : FIRE_PROTECTION_SYSTEM_INPUT_IMAGE_KEY,

                        UseFontStyle = input.SynchronizationState == SynchronizationState.Missing,
                        FontStyle = input.SynchronizationState == SynchronizationState.Missing ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,

                        UseForeColor = input.SynchronizationState == SynchronizationState.Missing,
                        ForeColor = input.SynchronizationState == SynchronizationState.Missing ?
                            RacsSystemColors.GetFor(MiscColors.InvalidElement) : Color.Black,

                        ViewType = typeof(IFireProtectionSystemInputTreeNodeView)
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
        /// Narrows View to the inputs view. The getter casts, so a base view of another type throws
        /// InvalidCastException.
        /// </summary>
        public new IRootFireProtectionSystemInputsTreeNodeView View
        {
            get
            {
                return (IRootFireProtectionSystemInputsTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// The input object code, which the constructor also uses to load this node's raster image.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return (short)Code.FireProtectionSystemInput; }
        }

        #endregion
    }
}

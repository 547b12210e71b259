/*
 * Presents the folder node that lists the alarm system inputs of one terminal; the terminal id is
 * taken from the parent node's id in the view. GetNodeDataFromDatasource loads the inputs into
 * _inputs and reports their count. GetChildNodesDataFromDatasource then turns that cached list
 * into child nodes, so it depends on the first call having succeeded. Inputs in the Missing
 * synchronization state are drawn with the error-circle image, struck-out italic text and a red
 * foreground; the others are drawn with the input image, regular text and black. Errors go to
 * LastException and come back as Faile, and adding children does nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common.RootAlarmSystemInputsTreeNode;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAlarmSystemInputsTreeNodeViewPresenter :
                                               RootAlarmSystemObjectsTreeNodeViewPresenter
                                                                            <IRootAlarmSystemInputsTreeNodeView>,
                                               IRootAlarmSystemInputsTreeNodeViewPresenter, IRootAlarmSystemInputsTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// Image key for inputs whose synchronization state is Missing.
        /// </summary>
        private const string ALARM_SYSTEM_INPUT_MISSED_IMAGE_KEY = "error_circle";

        private const string ALARM_SYSTEM_INPUT_IMAGE_KEY = "alarm_system_input";

        #endregion Constants

        #region Fields

        private string _accessControllerName;

        /// <summary>
        /// Two entries: the error circle under the missing key, and the image for object code 2121
        /// under the input key. These are the two keys a child node can carry.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        #endregion Fields

        #region Constructor

        public RootAlarmSystemInputsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetSpecialImage(SpecialImage.ErrorCircle),
                    Key = ALARM_SYSTEM_INPUT_MISSED_IMAGE_KEY
                }
                ,new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(2121, null),
                    Key = ALARM_SYSTEM_INPUT_IMAGE_KEY
                }
            };

        }

        #endregion Constructor

        #region Methods
        /// <summary>
        /// The terminal id is the parent node id cast to int and is also stored as ParentIdentity.
        /// Three inputs from the service give ChildNodesCount 3. Any failure in the block,
        /// including the cast, is caught below.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            try
            {
                var nodeId = (int)View.GetParentNodeId();
                var dataObject = Services.GetService<IServerProxy>();
                var service = dataObject.GetService<IAlarmSystemVirtualTerminalProxyService>();
                // Cached for GetChildNodesDataFromDatasource, which reads this list without
                // fetching again.
                _inputs = service.GetInputsByTerminalId(nodeId);

                NodeData = 
                    new TreeNodeData
                    {
                        Caption = SystemObjectNames.AlarmSystemInputPlural,
                        ChildNodesCount = _inputs.Count,
                        Id = null,
                        ImageKey = ALARM_SYSTEM_INPUT_IMAGE_KEY,
                        ViewType = typeof(IRootAlarmSystemInputsTreeNodeView),
                        ParentIdentity = nodeId
                    };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Faile;
            }
        }


        private AddViewDialogResult _modalAddingViewResult;


        /// <summary>
        /// Empty override, so no child is added or selected after an add.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
        }


        /// <summary>
        /// Null until GetNodeDataFromDatasource succeeds. Iterating it before then throws, and the
        /// catch below turns that into Faile.
        /// </summary>
        private IList<AlarmSystemInput> _inputs;

        /// <summary>
        /// Builds one child per cached input, with the input's alarm system friendly name as the
        /// caption and its ID as the node id.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                    var collection = new List<TreeNodeData>();

                    foreach (AlarmSystemInput input in _inputs)
                    {
                        // All four style fields key off the same Missing test. UseFontStyle and
                        // UseForeColor are true only in that case, so other inputs keep the tree's
                        // default style.
                        collection.Add(
                                    new TreeNodeData
                                        {
                                          Caption = input.AlarmSystemUserFriendlyName,
                                          Id = input.ID,
                                          ImageKey = (input.SynchronizationState == AlarmSystemObjectSynchronizationState.Missing) 
                                            ? ALARM_SYSTEM_INPUT_MISSED_IMAGE_KEY 
                                            : ALARM_SYSTEM_INPUT_IMAGE_KEY,
                                          UseFontStyle = input.SynchronizationState == AlarmSystemObjectSynchronizationState.Missing,
                                          FontStyle = input.SynchronizationState == AlarmSystemObjectSynchronizationState.Missing 
                                                      ? FontStyle.Strikeout | FontStyle.Italic 
                                                      : FontStyle.Regular,
                                          UseForeColor = input.SynchronizationState == AlarmSystemObjectSynchronizationState.Missing,
                                          ForeColor = input.SynchronizationState == AlarmSystemObjectSynchronizationState.Missing 
                                                          ? RacsSystemColors.GetFor(MiscColors.Red) 
                                                          : Color.Black,
                                          ViewType = typeof(IAlarmSystemInputTreeNodeView)
                                        });

                        // Assigned inside the loop, so the full array is in place after the last
                        // pass. With no inputs the body never runs: ChildNodesData keeps its
                        // previous value, and Success is still returned.
                        ChildNodesData = collection.ToArray();
                    }

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Faile;
            }
        }

        /// <summary>
        /// Returns the constructor's array itself, not a copy.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Hides the base View with the typed view. The getter cast throws if the base holds a view
        /// of another type.
        /// </summary>
        public new IRootAlarmSystemInputsTreeNodeView View
        {
            get { return (IRootAlarmSystemInputsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// 2121 is the same code used for the input image in the constructor.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 2121; }
        }

        #endregion
    }

}

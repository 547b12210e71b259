/*
 * Presents the folder node that lists the alarm system outputs of one terminal, whose id is the
 * parent node's id in the view. GetNodeDataFromDatasource fetches the outputs into _outputs and
 * sets the node's count. GetChildNodesDataFromDatasource turns that cached list into child nodes,
 * so it must follow a successful first call. Outputs in the Missing synchronization state get the
 * error-circle image, struck-out italic text and a red foreground, and the rest get the output
 * image, regular text and black. Failures are kept in LastException and returned as Faile, and
 * adding a child does nothing.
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
using Dratara.Racs.Application.Views.TreeView.Common.RootAlarmSystemOutputsTreeNode;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAlarmSystemOutputsTreeNodeViewPresenter :
                                               RootAlarmSystemObjectsTreeNodeViewPresenter
                                                                            <IRootAlarmSystemOutputsTreeNodeView>,
                                               IRootAlarmSystemOutputsTreeNodeViewPresenter, IRootAlarmSystemOutputsTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// Image key for outputs that are not in the Missing state, and for this folder node
        /// itself.
        /// </summary>
        private const string ALARM_SYSTEM_OUTPUT_IMAGE_KEY = "alarm_system_output";

        /// <summary>
        /// Image key for outputs whose synchronization state is Missing.
        /// </summary>
        private const string ALARM_SYSTEM_OUTPUT_MISSED = "error_circle";

        #endregion Constants

        #region Fields

        /// <summary>
        /// Two entries: the image for object code 2122 under the output key, and the error circle
        /// under the missing key. These match the two keys a child node can carry.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        #endregion Fields

        #region Constructor

        public RootAlarmSystemOutputsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(2122, null), Key = ALARM_SYSTEM_OUTPUT_IMAGE_KEY
                }
                ,new TreeNodeImage
                {
                    Image = GetSystemImageService().GetSpecialImage(SpecialImage.ErrorCircle), Key = ALARM_SYSTEM_OUTPUT_MISSED
                }

            };

        }

        #endregion Constructor

        #region Methods
        
        /// <summary>
        /// The parent node id, cast to int, is the terminal whose outputs are loaded, and it is
        /// kept as ParentIdentity. Four outputs give ChildNodesCount 4. A failed cast or service
        /// call lands in the catch below.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            try
            {
                var nodeId = (int) View.GetParentNodeId();
                var dataObject = Services.GetService<IServerProxy>();
                var service = dataObject.GetService<IAlarmSystemVirtualTerminalProxyService>();
                // Stored so that GetChildNodesDataFromDatasource can build children from it
                // without another server call.
                _outputs = service.GetOutputsByTerminalId(nodeId);

                NodeData =
                    new TreeNodeData
                        {
                            Caption = SystemObjectNames.AlarmSystemOutputPlural,
                            ChildNodesCount = _outputs.Count,
                            Id = null,
                            ImageKey = ALARM_SYSTEM_OUTPUT_IMAGE_KEY,
                            ViewType = typeof(IRootAlarmSystemOutputsTreeNodeView),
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
        /// Null until GetNodeDataFromDatasource has succeeded. A child fetch before that throws
        /// inside the try and returns Faile.
        /// </summary>
        private IList<AlarmSystemOutput> _outputs;

        /// <summary>
        /// Builds one child per cached output, with the output's alarm system friendly name as the
        /// caption and its ID as the node id.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                    var collection = new List<TreeNodeData>();

                    foreach (AlarmSystemOutput output in _outputs)
                    {
                        // Every style field follows the same Missing test. UseFontStyle and
                        // UseForeColor are set only in that case, so normal outputs keep the
                        // tree's default look.
                        collection.Add(
                                    new TreeNodeData
                                        {
                                          Caption = output.AlarmSystemUserFriendlyName,
                                          Id = output.ID,
                                          ImageKey = (output.SynchronizationState == AlarmSystemObjectSynchronizationState.Missing) 
                                            ? ALARM_SYSTEM_OUTPUT_MISSED 
                                            : ALARM_SYSTEM_OUTPUT_IMAGE_KEY,
                                          UseFontStyle = output.SynchronizationState == AlarmSystemObjectSynchronizationState.Missing,
                                          FontStyle = output.SynchronizationState == AlarmSystemObjectSynchronizationState.Missing 
                                                      ? FontStyle.Strikeout | FontStyle.Italic 
                                                      : FontStyle.Regular,
                                          UseForeColor = output.SynchronizationState == AlarmSystemObjectSynchronizationState.Missing,
                                          ForeColor = output.SynchronizationState == AlarmSystemObjectSynchronizationState.Missing 
                                                          ? RacsSystemColors.GetFor(MiscColors.Red) 
                                                          : Color.Black,
                                          ViewType = typeof(IAlarmSystemOutputTreeNodeView)
                                        });

                        // Reassigned on each pass, so the final array holds every output. An empty
                        // list skips the loop: ChildNodesData keeps its earlier value, and Success
                        // is still returned.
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
        /// Returns the constructor's array itself, so callers share one instance.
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
        public new IRootAlarmSystemOutputsTreeNodeView View
        {
            get { return (IRootAlarmSystemOutputsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// 2122 is the same code used for the output image in the constructor.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 2122; }
        }

        #endregion
    }

}

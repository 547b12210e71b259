/*
 * Presents a tree node that groups the alarm system users of a terminal, where the terminal is the
 * parent node. GetNodeDataFromDatasource loads the users from the virtual terminal proxy service,
 * caches them in _Users and builds the group node with their count.
 * GetChildNodesDataFromDatasource then turns that cached list into child node data without another
 * server call, so it depends on an earlier successful node load. Users whose synchronization state
 * is MissedConfiguration are drawn with their own image, font and color. Failures are stored in
 * LastException and reported as Error.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Services.Core;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Images;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Domain.Core;
    using Dratara.Infrastructure.Logging;
    using Dratara.Racs.Application.Services.Colors;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Application.Views.TreeView.Common;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Domain.MainModule.Localization;

    public class RootAlarmSystemUsersTreeNodeViewPresenter :
        RootAlarmSystemObjectsTreeNodeViewPresenter<IRootAlarmSystemUsersTreeNodeView>,
        IRootAlarmSystemUsersTreeNodeViewPresenter, IRootAlarmSystemUsersTreeNodeViewEvents
    {
        private const string ALARM_SYSTEM_USER_IMAGE_KEY = "alarm_system_user";
        private const string ALARM_SYSTEM_USER_MISSED = "error_circle";

        private readonly TreeNodeImage[] _usedNodeImages;
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Shared between the two loads. It stays null until the first node load succeeds, so a
        /// child load before that throws inside its try block and returns Error.
        /// </summary>
        private IList<AlarmSystemUser> _Users;

        public RootAlarmSystemUsersTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) :
            base(services, viewRunParameters)
        {
            // Registers the two keys that child nodes pick between: the normal user image and the
            // missed-configuration image.
            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(AlarmSystemObjectCodes.AlarmSystemUser),
                    Key = ALARM_SYSTEM_USER_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetSpecialImage(SpecialImage.WebMapCheckPointMissed),
                    Key = ALARM_SYSTEM_USER_MISSED
                },
            };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            try
            {
                // The parent node's id serves as the terminal id both for the server query and as
                // this node's ParentIdentity.
                int parentNodeId = (int)View.GetParentNodeId();
                var serverProxy = Services.GetService<IServerProxy>();
                var service = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();
                _Users = service.GetUsersByTerminalId(parentNodeId);

                // The group node has no identity of its own, so Id is null. A null user list makes
                // the Count read throw, and the catch below reports that as Error.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AlarmSystemUserPlural,
                    ChildNodesCount = _Users.Count,
                    Id = null,
                    ImageKey = ALARM_SYSTEM_USER_IMAGE_KEY,
                    ViewType = typeof(IRootAlarmSystemUsersTreeNodeView),
                    ParentIdentity = parentNodeId
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override void AddChildNodeAndSelectIt()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                List<TreeNodeData> items = new List<TreeNodeData>();
                foreach (var item in _Users)
                {
                    // For example, a MissedConfiguration user gets the "error_circle" image,
                    // Italic and Strikeout, SynchMissedColor, and both Use flags set to true. Any
                    // other user gets the normal image, Regular, Black, and both flags set to
                    // false.
                    items.Add(new TreeNodeData
                    {
                        Caption = item.AlarmSystemUserFriendlyName,
                        Id = item.ID,
                        ImageKey = item.SynchronizationState == SynchronizationState.MissedConfiguration ? ALARM_SYSTEM_USER_MISSED : ALARM_SYSTEM_USER_IMAGE_KEY,
                        UseFontStyle = item.SynchronizationState == SynchronizationState.MissedConfiguration,
                        FontStyle = item.SynchronizationState == SynchronizationState.MissedConfiguration ? System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout : System.Drawing.FontStyle.Regular,
                        UseForeColor = item.SynchronizationState == SynchronizationState.MissedConfiguration,
                        ForeColor = item.SynchronizationState == SynchronizationState.MissedConfiguration ? RacsSystemColors.GetFor(MiscColors.SynchMissedColor) : Color.Black,
                        ViewType = typeof(IAlarmSystemUserTreeNodeView)
                    });
                    // ChildNodesData is replaced on each pass by the array built so far, so after
                    // the last user it holds all of them.
                    ChildNodesData = items.ToArray();
                }

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Hides the base View with the users view type. The getter casts base.View, so a view of
        /// any other type makes it throw InvalidCastException.
        /// </summary>
        public new IRootAlarmSystemUsersTreeNodeView View
        {
            get
            {
                return (IRootAlarmSystemUsersTreeNodeView)base.View;
            }

            set
            {
                base.View = value;
            }
        }

        public override short SystemObjectCode
        {
            get { return AlarmSystemObjectCodes.AlarmSystemUser; }
        }
    }
}

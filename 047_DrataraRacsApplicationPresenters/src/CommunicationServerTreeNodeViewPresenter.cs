/*
 * Presents one communication server as a node of the navigation tree and runs its node operations.
 * GetNodeDataFromDatasource loads the server and caches it in _communicationServer, then picks the
 * caption, font and image from the last status the status notifier reported.
 * GetChildNodesDataFromDatasource builds up to eight folder nodes, each gated by a view
 * permission, and the zone folders are also gated by a granted license module. The add, edit,
 * delete, document, synchronization and firmware methods open dialogs or call proxy services, and
 * modal results come back through callbacks that write fields the caller then reads. The
 * send-configuration-dump and update-firmware commands are bound in the constructor and forwarded
 * to whichever state object is current, and their enabled state is read from properties that those
 * states set.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Licensing.Validation;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Communication.MC16.Adapter;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Infrastructure.Communication.MC16.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Implements the presenter, actions, command-state, state-machine and view-event interfaces in
    /// one class, so the state objects created below can be handed this single instance for every
    /// role they need.
    /// </summary>
    public class CommunicationServerTreeNodeViewPresenter : TreeNodeViewPresenter<ICommunicationServerTreeNodeView>, ICommunicationServerTreeNodeViewPresenter, ICommunicationServerTreeNodeViewPresenterActions, ICommunicationServerTreeNodeViewPresenterCommandStates, ICommunicationServerTreeNodeViewPresenterFSM, ICommunicationServerTreeNodeViewEvents
    {


        /// <summary>
        /// کلید نگاشت تصاویر به گره درختی پوشه   
        ///  شبکه های کنترلر دستررسی ارائه دهنده تصاویر مربوط به اشیای سیستم و درخت توپولوژی، گره های
        /// </summary>
        private const string NETWORK_FOLDER_IMAGE_KEY = "access_controller_group";

        /// <summary>
        /// Image key of the virtual controller server folder. It is registered in the constructor's
        /// image list and used as the ImageKey of that folder in GetChildNodesDataFromDatasource,
        /// so the two uses must stay identical.
        /// </summary>
        private const string VIRTUAL_CONTROLLER_SERVER = "virtual_controller";

        /// <summary>کلید تصویر نمایش دهنده اثر انگشت</summary>
        private const string FINGERPRINT_DEVICE_FOLDER = "fingerprint";

        /// <summary>کلید تصویر نمایش دهنده فرمان مرکب</summary>
        private const string COMPOSITE_COMMANDS_FOLDER = "composite_command";

        /// <summary>کلید تصویر نمایش دهنده زون محیطی</summary>
        private const string PERIMETER_ZONE_FOLDER = "perimeter_zone";

        /// <summary>کلید تصویر نمایش دهنده زون بازگشت دارایی</summary>
        private const string ASSET_RETURN_CONTROL_ZONE_FOLDER = "asset_return_control_zone";

        /// <summary>کلید تصویر نمایش دهنده زون دسترسی سراسری</summary>

        private const string GLOBAL_ACCESS_ZONE_FOLDER = "global_passback_zone";

        /// <summary>کلید تصویر نمایش دهنده زون ملاقات</summary>
        private const string VISIT_ZONE_FOLDER = "visit_zone";

        /// <summary>
        /// نگاشت مشخصات تصاویر مورد استفاده در این گره
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written by AddDialogResultCallback while the add dialog is open and read by
        /// ShowModalAddingView right after ShowDialog returns.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// Written by EditDialogResultCallback during the edit dialog and read by
        /// ShowModalEditingView after ShowDialog returns.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;

        /// <summary>
        /// Written by ConfigurationSynchronizationDialogResultCallback and returned by
        /// ShowConfigurationSynchronizationDialogView. If the callback is not invoked, the value
        /// from an earlier dialog, or the enum default, is returned.
        /// </summary>
        private ConfigurationSynchronizationViewDialogResult _modalConfigurationSynchronizationViewResult;

        /// <summary>
        /// Server loaded by the latest GetNodeDataFromDatasource call. It is null before that call
        /// or when the ID matched nothing. HasNetworkInitializedController and
        /// IsSelectedCommunicationServerActive read it, so they depend on the node data having been
        /// loaded first.
        /// </summary>
        private CommunicationServer _communicationServer;

        /// <summary>
        /// سازنده
        /// </summary>
        /// <param name="services">سرویس های کاربردی سیستم</param>
        /// <param name="viewRunParameters">پارامترهای اجرایی نمای</param>
        public CommunicationServerTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Builds the two extra states this node adds to the idle, updating and filling states
            // that the base obtains through the overrides further down.
            CreateSates();

            // Both commands start in the Nothing state, and the query handlers report that value
            // until a state object assigns another.
            InitCommandStates();

            // Registers the two commands with their handlers so the command manager can query and
            // execute them against this node.
            BindCommands();

            // Starts from the images supplied by the image-keys helper, which include the keys
            // GetCommunicationServerWorkingStateImageKey can return. The folder images for the
            // child nodes are then appended, each under the same constant key that
            // GetChildNodesDataFromDatasource assigns.
            var imageList = CommunicationServerTreeNodeViewImageKeys.GetTreeNodeImages(GetSystemImageService()).ToList();

            imageList.AddRange(new[]
            {
                //  تصویر شبکه های کنترلر دسترسی عمومی
                 new TreeNodeImage
                    {
                        Image = GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.AccessControllerGroup),
                        Key = NETWORK_FOLDER_IMAGE_KEY
                    },

                 // تصویر ظاهری برای دستگاه اثر انگشت
                    new TreeNodeImage
                      {
                          Image = GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.FingerprintDevice),
                          Key = FINGERPRINT_DEVICE_FOLDER
                      },

                    // تصویر ظاهری برای فرمان مرکب
                    new TreeNodeImage
                      {
                          Image = GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.CompositeCommand),
                          Key = COMPOSITE_COMMANDS_FOLDER
                      },

                     // تصویر ظاهری برای زون های محیطی
                    new TreeNodeImage
                        {
                            Image = GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.PerimeterZone),
                            Key = PERIMETER_ZONE_FOLDER
                        },

                       new TreeNodeImage
                           {
                               Image = GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.VirtualControllerServer),
                               Key = VIRTUAL_CONTROLLER_SERVER
                           },
                   
                     // تصویر ظاهری برای بازگشت دارایی
                    new TreeNodeImage
                        {
                            Image = GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.AssetReturnControlZone),
                            Key = ASSET_RETURN_CONTROL_ZONE_FOLDER
                        },
                    // ظاهری برای دسترسی سراسری
                     new TreeNodeImage
                             {
                                 Image = GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.GlobalPassbackZone),
                                 Key = GLOBAL_ACCESS_ZONE_FOLDER
                             },
                    // ظاهری برای ملاقات
                     new TreeNodeImage
                                 {
                                     Image = GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.VisitControlZone),
                                     Key = VISIT_ZONE_FOLDER
                                 },
            });


            // The list is frozen into an array once per presenter, so the image service is only
            // consulted during construction.
            _usedNodeImages = imageList.ToArray();
        }


        /// <summary>
        /// Assigns the state properties that the state objects move to when the send-dump or
        /// update-firmware commands run.
        /// </summary>
        private void CreateSates()
        {
            StateSendConfigurationDump = CreateTreeNodeViewSendingConfigurationDumpState();
            StateUpdateFirmware = CreateTreeNodeViewUpdatingFirmwareState();
        }


        /// <summary>
        /// The presenter is passed for all three constructor arguments because the class itself
        /// implements the several interfaces the state types take.
        /// </summary>
        private ITreeNodeViewState CreateTreeNodeViewSendingConfigurationDumpState()
        {
            return new CommunicationServerTreeNodeViewSendingConfigurationDumpState(this, this, this);
        }

        private ITreeNodeViewState CreateTreeNodeViewUpdatingFirmwareState()
        {
            return new CommunicationServerTreeNodeViewUpdatingFirmwareState(this, this, this);
        }



        /// <summary>
        /// مقدار دهی اولیه حالت فرمانهای 
        /// </summary>
        private void InitCommandStates()
        {
            // The chained assignment gives both command-state properties the same initial value.
            SendConfigurationDumpCommandState = UpdateFirmwareCommandState = CommandState.Nothing;
        }

        /// <summary>
        /// پیوند فرمان ها
        /// </summary>
        private void BindCommands()
        {
            // Commands are looked up by their numeric command code in the shared command manager.
            ICommandManager commandManager = Services.GetService<ICommandManager>();

            var sendDumpConfigurationCommand = commandManager.GetCommand((short)CommandCode.NavigationTreeSendConfigurationDump);
            var updateFirmwareCommand = commandManager.GetCommand((short)CommandCode.NavigationTreeUpdateAccessControllerFirmware);
            


            // Each command is registered twice: as a target with its execute and state-query
            // handlers, and again with the command source adapter.
            CommandTargetBindings.AddBinding(sendDumpConfigurationCommand, SendConfigurationDumpCommandExecuteHandler,
                                                SendConfigurationDumpCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(updateFirmwareCommand, UpdateFirmwareCommandExecuteHandler,UpdateFirmwareCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(sendDumpConfigurationCommand);
            CommandSourceAdapter.AddBinding(updateFirmwareCommand);
        }

        /// <summary>
        /// اجرای فرمان بارگزاری به روزرسانی همگام سازی فایل پیکربندی
        /// </summary>
        /// <param name="sender">شی سازنده رخداد</param>
        /// <param name="e">پارامترهای رخداد</param>
        private void SendConfigurationDumpCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as ICommunicationServerTreeNodeViewState)?.OnSendConfigurationDumpCommand();
            // Execution is forwarded to the current state, which decides what the command does in
            // that state. When the current state is not a communication-server state, the
            // null-conditional call skips it, yet the event is still marked handled.
            e.Handled = true;
        }

        /// <summary>
        /// پرس و جوی حالت فرمان همگام سازی و به روز رسانی پیکربندی
        /// </summary>
        /// <param name="sender">شی سازنده رخداد</param>
        /// <param name="e">پارامترهای رخداد</param>
        private void SendConfigurationDumpCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Nothing is computed here. The query just reports the property last assigned by a
            // state or by InitCommandStates.
            e.CommandState = SendConfigurationDumpCommandState;
            e.Handled = true;
        }



        /// <summary>
        /// اجرای فرمان بارگزاری به روزرسانی فریمور کنترلر دسترسی
        /// </summary>
        /// <param name="sender">شی سازنده رخداد</param>
        /// <param name="e">پارامترهای رخداد</param>
        private void UpdateFirmwareCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as ICommunicationServerTreeNodeViewState)?.OnUpdateFirmwareCommand();
            // Same forwarding as the dump command: the current state acts, and the event is marked
            // handled whether or not a state received the call.
            e.Handled = true;
        }

        /// <summary>
        /// پرس و جوی حالت فرمان به روز رسانی فریمور کنترلر دسترسی
        /// </summary>
        /// <param name="sender">شی سازنده رخداد</param>
        /// <param name="e">پارامترهای رخداد</param>
        private void UpdateFirmwareCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports the update-firmware state stored on the presenter, which starts as Nothing.
            e.CommandState = UpdateFirmwareCommandState;
            e.Handled = true;
        }





        /// <summary>ایجاد ماشین حالت آماده به کار</summary>
        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            // Overrides the base factory so the idle state of this node's state machine is the
            // communication-server variant that understands the two extra commands.
            return new CommunicationServerTreeNodeViewIdleState(this, this, this);
        }


        /// <summary>حالت به روز رسانی نمای گره</summary>
        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            // Supplies the communication-server variant of the state used while the node view is
            // being refreshed.
            return new CommunicationServerTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        /// <summary>حالت پرکردن گره های فرزند</summary>
        protected override ITreeNodeViewState CreateTreeNodeViewFillingChildNodesState()
        {
            // Supplies the communication-server variant of the state used while the folder nodes
            // are being built.
            return new CommunicationServerTreeNodeViewFillingChildNodesState(this, this, this);
        }

        /// <summary>واکشی مشخصات گره از منبع داده</summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The proxy services are resolved before the try block, so a failure here propagates
            // to the caller instead of becoming a Failed result.
            var proxy = Services.GetService<IServerProxy>();
            var service = proxy.GetService<ICommunicationServerProxyService>();


            try
            {
                //  شناسه گره جاری
                var nodeId = (int)View.GetNodeId();


                // The loaded entity is kept in the field for the later status, controller and
                // activity checks.
                _communicationServer = service.GetById(nodeId);

                // When no server has this ID, the method returns FailedNoData and the cached field
                // is left null.
                if (_communicationServer == null) return GetDataFromDatasourceResult.FailedNoData;

                // Looks up the notifier's last known state for this server ID. A server that has
                // never reported a state yields null.
                var serverStatus = CommunicationServerStatusNotifier.Instance.GetLastKnownStates().ContainsKey(_communicationServer.ID)
                                                ? CommunicationServerStatusNotifier.Instance.GetLastKnownStates()[_communicationServer.ID]
                                                : null;

                if (_communicationServer != null)
                {
                    // ChildNodesCount is fixed at 8, which matches the eight folder kinds
                    // GetChildNodesDataFromDatasource can create. Permissions and license modules
                    // may leave fewer actual folders.
                    NodeData = new TreeNodeData
                    {
                        Caption = _communicationServer.Name.PrefixWith(_communicationServer.ID),
                        ChildNodesCount = 8,
                        Id = _communicationServer.ID,
                        Entity = _communicationServer,
                        ViewType = typeof(ICommunicationServerTreeNodeView)
                    };

                    // With no reported status, the node is drawn as still connecting: italic font,
                    // no custom back color, and the localized connecting text appended to the
                    // caption in parentheses.
                    if (serverStatus == null)
                    {
                        // ServerState is changed on the in-memory entity only, so the image key
                        // chosen below reflects the connecting state.
                        _communicationServer.ServerState = (byte)CommunicationServerWorkingState.TryForConnecting;
                        NodeData.UseBackColor = false;
                        NodeData.UseFontStyle = true;
                        NodeData.FontStyle = FontStyle.Italic;
                        NodeData.Caption += $" ({CommonLocalization.ConnectingText})";
                    }
                    else
                    {

                        // With a reported status, the entity takes the working state the server
                        // last sent.
                        _communicationServer.ServerState = serverStatus.CommunicationServerData.WorkingState;
                    }


                    // The node image follows the ServerState set by whichever branch ran above.
                    NodeData.ImageKey = CommunicationServerTreeNodeViewImageKeys.GetCommunicationServerWorkingStateImageKey(_communicationServer.ServerState);


                    return GetDataFromDatasourceResult.Successful;
                }


                return GetDataFromDatasourceResult.FailedNoData;
            }
            catch (Exception ex)
            {
                // The exception is kept in LastException so the state machine can show it, and the
                // caller only sees Failed.
                LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        /// <summary>
        /// Returns false when no node data is loaded, or when the service returns null or no
        /// controller of this server is initialized. It returns true when at least one controller
        /// is initialized, and also when the lookup throws, after logging the message.
        /// </summary>
        public bool HasNetworkInitializedController()
        {
            if (_communicationServer == null) return false;

            var proxy = Services.GetService<IServerProxy>();
            var service = proxy.GetService<IAccessControllerProxyService>();

            try
            {
                var controllers = service.GetByCommunicationServerId(_communicationServer.ID);

                // Any returns false on an empty list, so a server with no controllers counts as
                // having none initialized.
                if (controllers == null || !controllers.Any(controller => controller.IsInitialized))
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
                return true;
            }
        }



        /// <summary>حذف مشخصات گره از منبع داده</summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            // Services are resolved outside the try block, so a missing service throws to the
            // caller and no wait dialog is opened.
            var proxy = Services.GetService<IServerProxy>();
            var service = proxy.GetService<ICommunicationServerProxyService>();
            var viewLoader = Services.GetService<IViewLoader>();

            try
            {
                // The wait dialog is opened inside the try block and closed in the finally block,
                // so it is closed on success, on FailedNk and on every caught exception alike.
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle);

                //  شناسه گره جاری
                var nodeId = (int)View.GetNodeId();

                // The server is reloaded by ID here rather than taken from the cached field, so
                // the delete works on the entity as the service returns it now.
                var communicationServer = service.GetById(nodeId);

                if (communicationServer != null)
                {
                    // Records the current operator as the modifier before the delete call is made.
                    communicationServer.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // Third argument is false here, while the no-concurrency variant passes true.
                    // Apart from exception mapping, that is the only difference between the two
                    // delete methods.
                    service.Delete(communicationServer, DeleteWithAutoUnlink, false);
                    // LastDeletedRowId is set only after a successful delete, and the state
                    // machine can then remove the matching node.
                    LastDeletedRowId = nodeId;
                    return DeleteSelectedRowDataFromDatasourceResult.Successful;
                }

                // FailedNk is returned when no server exists with the node's ID.
                return DeleteSelectedRowDataFromDatasourceResult.FailedNk;
            }
            catch (OptimisticConcurrencyException concurrencyException)
            {
                // Specific exception types are caught before the general one, and each is mapped
                // to its own result so the caller can tell concurrency, transaction and unlink
                // failures apart.
                LastException = concurrencyException;
                return DeleteSelectedRowDataFromDatasourceResult.FailedConcurrency;
            }
            catch (DatabaseDeleteTransactionException databaseDeleteTransactionException)
            {
                LastException = databaseDeleteTransactionException;
                return DeleteSelectedRowDataFromDatasourceResult.FailedDatabaseDeleteTransaction;
            }
            catch (UnlinkRelatedObjectsException unlinkRelatedObjectsException)
            {
                LastException = unlinkRelatedObjectsException;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsException;
            }
            catch (Exception ex)
            {
                // Any exception not matched above is reported as a plain Failed, and the exception
                // is kept in LastException.
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Failed;
            }
            finally
            {
                // Runs on every path, including early returns, so the wait dialog never stays
                // open.
                viewLoader.CloseWaitDialog();
            }
        }




        /// <summary>حذف مشخصات گره از منبع داده بدون استفاده از مدیریت حالت همزمانی</summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            // Follows the same steps as DeleteNodeDataFromDatasource, but passes true as the third
            // delete argument and maps every exception to Failed.
            var proxy = Services.GetService<IServerProxy>();
            var service = proxy.GetService<ICommunicationServerProxyService>();
            var viewLoader = Services.GetService<IViewLoader>();

            try
            {
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle);

                //  شناسه گره جاری
                var nodeId = (int)View.GetNodeId();

                var communicationServer = service.GetById(nodeId);

                if (communicationServer != null)
                {
                    communicationServer.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // Passing true here is what separates this path from the concurrency-checked
                    // delete above.
                    service.Delete(communicationServer, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = nodeId;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Successful;
                }

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.FailedNk;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Failed;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }

        }

        /// <summary>نمایش نمای افزودن به صورت تعاملی</summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            // A new add presenter is created on each call, so no state from an earlier add dialog
            // carries over.
            var presenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = (ICommunicationServerAddViewPresenter)presenterManager.CreatePresenterInstance<ICommunicationServerAddViewPresenter>();

            // Modal call: the callback stores the result in _modalAddingViewResult before
            // ShowDialog returns, and the check below reads it.
            presenter.ShowDialog(AddDialogResultCallback);

            if (_modalAddingViewResult == AddViewDialogResult.SaveRowSucceeded)
            {
                // The new row ID is copied only when saving succeeded, for the state machine to
                // select the added node.
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }


        private void AddDialogResultCallback(object result)
        {
            // Casts the boxed dialog result. A value of another type would throw
            // InvalidCastException.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// افزودن گره جدید به گره های فرزند و انتخاب آن
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
        }


        /// <summary>
        /// نمایس دیالوگ پیام اطمینان از حذف به صورت تعاملی
        /// </summary>
        /// <returns>نتیجه نمایس دیالوگ</returns>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            // A confirmed query maps to OkPressed. Any other answer maps to CancelPressed.
            return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.CommunicationServerDeleteConfirmation, StandardMessageBoxTitles.Confirmation) ?
                AcceptQueryMessageDialogResult.OkPressed : AcceptQueryMessageDialogResult.CancelPressed;
        }


        /// <summary>
        /// نمایش نمای ویرایش به صورت تعاملی
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            // The node ID is both the instance key passed as a string and the Id in the edit
            // parameters. For example, node 12 gives key "12" and Id 12.
            var nodeId = (int)View.GetNodeId();

            var presenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = (ICommunicationServerEditViewPresenter)presenterManager.CreatePresenterInstance<ICommunicationServerEditViewPresenter>(nodeId.ToString());

            presenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = nodeId });

            if (_modalEditingViewResult == EditViewDialogResult.SaveRowSucceeded)
                LastUpdatedRowId = nodeId;
            return _modalEditingViewResult;
        }

        /// <summary>
        /// Casts the boxed result into the field that ShowModalEditingView reads after the dialog
        /// closes.
        /// </summary>
        private void EditDialogResultCallback(object result) { _modalEditingViewResult = (EditViewDialogResult)result; }

        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            // No dialog is shown. The caller is told to refresh every time a concurrency conflict
            // reaches this node.
            return OptimisticConcurrencyViewDialogResult.RefreshData;
        }

        public override void ShowDocumentView()
        {
            var nodeId = (int)View.GetNodeId();
            var presenterManager = Services.GetService<IViewPresenterManager>();
            // Looks for an open master-details presenter keyed by this node's ID, and creates one
            // only when none exists. A second request for the same server therefore reuses the
            // existing instance.
            var presenter =
                (ICommunicationServerMasterDetailsViewPresenter)presenterManager.GetPresenterInstance<ICommunicationServerMasterDetailsViewPresenter>(nodeId.ToString());

            if (presenter == null)
                presenter = (ICommunicationServerMasterDetailsViewPresenter)presenterManager
                .CreatePresenterInstance<ICommunicationServerMasterDetailsViewPresenter>(nodeId.ToString());

            // Resolved outside the try block, so a missing service throws to the caller.
            var proxy = Services.GetService<IServerProxy>();
            var service = proxy.GetService<ICommunicationServerProxyService>();


            try
            {
                // The server is reloaded only to supply the page caption from its current name.
                var communicationServer = service.GetById(nodeId);


                // Opens the page as a floating page, identified by object ID.
                presenter.ShowView(ShowMode.OpenAsFloatingPage, new MasterDetailsViewParameters { Id = nodeId , ParametersType = MasterDetailsViewParametersType.ObjectId, Caption = communicationServer.Name });
            }
            catch (Exception ex)
            {
                // Any exception from the lookup or from showing the view is stored, and no page is
                // opened.
                LastException = ex;
            }
        }




        /// <summary>
        /// نمایش نمای فرم همزمان سازی و به روز رسانی پیکربندی به صورت تعاملی
        /// </summary>
        public virtual ConfigurationSynchronizationViewDialogResult ShowConfigurationSynchronizationDialogView()
        {
            try
            {
                var nodeId = (int)View.GetNodeId();

                var presenterManager = Services.GetService<IViewPresenterManager>();
                // A fresh synchronization presenter is created for each call.
                var presenter = presenterManager.CreatePresenterInstance<ISynchronizationMasterDetailsViewPresenter>();

                // Identifies the target as an object of type communication server with this node's
                // ID as the server ID.
                presenter.ShowDialog(ConfigurationSynchronizationDialogResultCallback, new SynchronizationMasterDetailsViewParameters
                {
                    ParametersType = ConfigSynchronizationViewParameterType.ObjectIdentityType,
              
                    ObjectType = (short)SystemObjectCodes.CommunicationServer,

                    CommunicationServerId = nodeId
                  
                });

                // Returns whatever the callback stored while the modal dialog ran.
                return _modalConfigurationSynchronizationViewResult;
            }
            catch (Exception exception)
            {
                // Failures are kept in LastException and reported as Failed rather than thrown.
                LastException = exception;
                return ConfigurationSynchronizationViewDialogResult.Failed;
            }
        }

        public void ShowUpdateFirmwareDialogView()
        {
            // Unlike the other dialog methods, this one has no try block, so any exception
            // propagates to the caller.
            var nodeId = (int)View.GetNodeId();

            var presenterManager = Services.GetService<IViewPresenterManager>();


            // The firmware list presenter is looked up without an instance key, so one instance is
            // shared by all servers. Only the parameters below bind it to this node.
            var presenter = (IAccessControllerUpdateFirmwareListViewPresenter)presenterManager.GetPresenterInstance<IAccessControllerUpdateFirmwareListViewPresenter>();

            if (presenter == null)
            {
                presenter = (IAccessControllerUpdateFirmwareListViewPresenter)presenterManager.CreatePresenterInstance<IAccessControllerUpdateFirmwareListViewPresenter>();
            }

            // The firmware list is scoped to this communication server by object type and object
            // ID.
            presenter.ShowDialog(UpdateFirmwareViewDialogResultCallback, new AccessControllerUpdateFirmwareListViewParameters
            {
                ParametersType = AccessControllerUpdateFirmwareListViewParameterType.ObjectIdentity,
                ObjectType = (short)SystemObjectCodes.CommunicationServer,

                ObjectId = nodeId
            });
        }

        private void UpdateFirmwareViewDialogResultCallback(object result)
        {
        }

        private void ConfigurationSynchronizationDialogResultCallback(object result)
        {
            // Stores the boxed dialog result for ShowConfigurationSynchronizationDialogView to
            // return.
            _modalConfigurationSynchronizationViewResult = (ConfigurationSynchronizationViewDialogResult)result;
        }


        /// <summary>
        /// کنترل می کند که آیا سروری که کاربر قصد حذف آن را دارد در حال تبادل و همگام سازی اطلاعات با کنترلر های متصل به آن می باشد یا خیر
        /// </summary>
        /// <returns>نتیجه کنترل</returns>
        public bool IsSelectedCommunicationServerActive()
        {
            // The whole check is inside the try block. Any exception, including one raised when no
            // node data has been loaded yet, is logged and reported as not active.
            try
            {
                var proxy = Services.GetService<IServerProxy>();
                var service = proxy.GetService<ICommunicationServerProxyService>();

                // Uses the ID cached by the last GetNodeDataFromDatasource call, so that call must
                // have run first; the server is then reloaded so its address is current rather
                // than the one cached when the node was drawn.
                var communicationServer = service.GetById(_communicationServer.ID);

                // A server that no longer exists is treated as not active.
                if (communicationServer == null) return false;

                // The server runs while one of its processes runs, as the server tells; one not
                // reached runs none.
                var adapter = proxy.GetService<ICommunicationServiceAdapterFactory>().CreateForServer(communicationServer, CurrentSessionToken);
                // Any stops at the first process the adapter reports active, so later processes
                // are not queried. A server with no processes is inactive.
                return proxy.GetService<ICommunicationProcessProxyService>().GetByCommunicationServerId(communicationServer.ID)
                    .Any(process => adapter.IsProcessActive(process.ProcessCode).IsActive);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// نمایش پیام عدم امکان حذف سرویس در حال اجرا
        /// </summary>
        public void ShowCannotDeleteActiveCommunicationServerMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            // Shows the localized warning that an active server cannot be deleted. It is meant for
            // the delete path once IsSelectedCommunicationServerActive returns true.
            viewLoader.ShowWarning(CommunicationServerCommonElementsLocalization.CannotDeleteActiveCommunicationServerMessage);
        }

        /// <summary>واکشی مشخصات گره فرزند از منبع داده</summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                //  شناسه گره جاری
                var nodeId = (int)View.GetNodeId();

                var proxy = Services.GetService<IServerProxy>();
                var systemInformationService = proxy.GetService<ISystemInformationProxyService>();
                // License validator used below to read which modules are granted for the zone
                // folders.
                var validator = proxy.GetService<ILicenseValidator>();

                // All folder counts come from one call for this server, and each folder reads its
                // own field as its ChildNodesCount.
                CommunicationServerObjectsCountInformation tops =
                    systemInformationService.GetCommunicationServerObjectsCountInformation(nodeId);

                var presenterManager = Services.GetService<IViewPresenterManager>();
                // Folders are only built when an access configuration tree presenter exists.
                // Without one, the list stays empty and the method still returns Successful.
                var treeViewPresenter = presenterManager.GetPresenterInstance<IAccessConfigurationTreeViewPresenter>();

                // ایجاد فهرست داده های گره های فرزند
                var itemsTreeNodeData = new List<TreeNodeData>();

                if (treeViewPresenter != null)
                {
                    // نمونه شبکه ها
                    if (CommandPermissionCache.Instance.HasPermission((short)SystemObjectCodes.AccessControllerGroup, (short)PermissionType.View) == CommandState.Enabled)
                    {
                        // Folder nodes have no Id of their own. ParentIdentity ties them to this
                        // server, and ViewType names the view interface of the folder node.
                        var newNetworkNodeData = new TreeNodeData
                        {
                            Caption = SystemObjectNames.NetworkPlural,
                            ChildNodesCount = tops.NetworksCount,
                            Id = null,
                            ParentIdentity = nodeId,
                            ImageKey = NETWORK_FOLDER_IMAGE_KEY,
                            ViewType = typeof(IRootNetworksTreeNodeView)
                        };
                        itemsTreeNodeData.Add(newNetworkNodeData);
                    }


                    // Each permission check passes only when the cached state is exactly Enabled.
                    // Any other state leaves the folder out.
                    if (CommandPermissionCache.Instance.HasPermission((short)SystemObjectCodes.VirtualControllerServer, (short)PermissionType.View) == CommandState.Enabled)
                    {
                        var newVirtualControllerServerNodeData = new TreeNodeData
                        {
                            Caption = SystemObjectNames.VirtualControllerServerPlural,
                            ChildNodesCount = tops.VirtualControllerServerCount,
                            Id = null,
                            ParentIdentity = nodeId,
                            ImageKey = VIRTUAL_CONTROLLER_SERVER,
                            ViewType = typeof(IRootVirtualControllerServersTreeNodeView)
                        };
                        itemsTreeNodeData.Add(newVirtualControllerServerNodeData);
                    }


                    // نمونه دستگاه اثر انگشت
                    if (CommandPermissionCache.Instance.HasPermission((short)CommonSystemObjectCodes.FingerprintDevice, (short)PermissionType.View) == CommandState.Enabled)
                    {
                        var newConfigurationPriorityNodeData = new TreeNodeData
                        {
                            Caption = SystemObjectNames.FingerprintDevicePlural,
                            ChildNodesCount = tops.FingerprintDevicesCount,
                            Id = null,
                            ParentIdentity = nodeId,
                            ImageKey = FINGERPRINT_DEVICE_FOLDER,
                            ViewType = typeof(IRootFingerprintDevicesTreeNodeView)
                        };
                        itemsTreeNodeData.Add(newConfigurationPriorityNodeData);
                    }


                    // نمونه فرمان مرکب
                    if (CommandPermissionCache.Instance.HasPermission((short)SystemObjectCodes.CompositeCommand, (short)PermissionType.View) == CommandState.Enabled)
                    {
                        var newCompositeCommandNodeData = new TreeNodeData
                        {
                            Caption = SystemObjectNames.CompositeCommandPlural,
                            ChildNodesCount = tops.CompositeCommandsCount,
                            Id = null,
                            ParentIdentity = nodeId,
                            ImageKey = COMPOSITE_COMMANDS_FOLDER,
                            ViewType = typeof(IRootCompositeCommandsTreeNodeView)
                        };
                        itemsTreeNodeData.Add(newCompositeCommandNodeData);
                    }
                    
                    // Modules are fetched once and reused for the four license-dependent folders.
                    // The four folders above depend only on permissions.
                    var modules = validator.GetAllAvailableModules();


                    // Zone folders need both a granted license module and View permission. For
                    // example, a PerimeterZone module that is listed but has Granted false drops
                    // the folder even when the permission is Enabled.
                    if (IsModuleAvailable(modules, "PerimeterZone"))
                    {
                      
                        // نمونه زون محیطی
                        if (CommandPermissionCache.Instance.HasPermission((short)SystemObjectCodes.PerimeterZone, (short)PermissionType.View) == CommandState.Enabled)
                        {
                            var newPerimeterZoneNodeData = new TreeNodeData
                            {
                                Caption = SystemObjectNames.PerimeterZonePlural,
                                ChildNodesCount = tops.PerimeterZonesCount,
                                Id = null,
                                ParentIdentity = nodeId,
                                ImageKey = PERIMETER_ZONE_FOLDER,
                                ViewType = typeof(IRootPerimeterZonesTreeNodeView)
                            };
                            itemsTreeNodeData.Add(newPerimeterZoneNodeData);
                        }
                    }


                    // Same rule for asset return zones: the AssetReturnControl module must be
                    // granted before the permission is checked.
                    if (IsModuleAvailable(modules, "AssetReturnControl"))
                    {
                        // نمونه زون بازگشت دارایی
                        if (CommandPermissionCache.Instance.HasPermission((short)SystemObjectCodes.AssetReturnControlZone, (short)PermissionType.View) == CommandState.Enabled)
                        {
                            var newAssetReturnControlZoneNodeData = new TreeNodeData
                            {
                                Caption = SystemObjectNames.AssetReturnControlZonePlural,
                                ChildNodesCount = tops.AssetReturnControlZonesCount,
                                Id = null,
                                ParentIdentity = nodeId,
                                ImageKey = ASSET_RETURN_CONTROL_ZONE_FOLDER,
                                ViewType = typeof(IRootAssetReturnControlZonesTreeNodeView)
                            };
                            itemsTreeNodeData.Add(newAssetReturnControlZoneNodeData);
                        }
                    }


                    // Global passback zones are gated by the GlobalPassback module name.
                    if (IsModuleAvailable(modules, "GlobalPassback"))
                    {
                        // نمونه زون دسترسی سراسری
                        if (CommandPermissionCache.Instance.HasPermission((short)SystemObjectCodes.GlobalPassbackZone, (short)PermissionType.View) == CommandState.Enabled)
                        {
                            var newGlobalAccessZoneNodeData = new TreeNodeData
                            {
                                Caption = SystemObjectNames.GlobalAccessZonePlural,
                                ChildNodesCount = tops.GlobalAccessZoneCount,
                                Id = null,
                                ParentIdentity = nodeId,
                                ImageKey = GLOBAL_ACCESS_ZONE_FOLDER,
                                ViewType = typeof(IRootGlobalAccessZonesTreeNodeView)
                            };
                            itemsTreeNodeData.Add(newGlobalAccessZoneNodeData);
                        }
                    }

                    // Visit zones are gated by the VisitManagement module name.
                    if (IsModuleAvailable(modules, "VisitManagement"))
                    {
                        // نمونه زون ملاقات
                        if (CommandPermissionCache.Instance.HasPermission((short)SystemObjectCodes.VisitControlZone, (short)PermissionType.View) == CommandState.Enabled)
                        {
                            var newVisitingZoneNodeData = new TreeNodeData
                            {
                                Caption = SystemObjectNames.VisitZonePlural,
                                ChildNodesCount = tops.VisitZonesCount,
                                Id = null,
                                ParentIdentity = nodeId,
                                ImageKey = VISIT_ZONE_FOLDER,
                                ViewType = typeof(IRootVisitZonesTreeNodeView)
                            };
                            itemsTreeNodeData.Add(newVisitingZoneNodeData);
                        }
                    }
                }


                // افزودن گره های فرزند ایجاد شده به فهرست اصلی
                this.ChildNodesData = itemsTreeNodeData.ToArray();

                // Returns Successful whatever the number of folders, including zero.
                return GetDataFromDatasourceResult.Successful;
            }
            catch (Exception ex)
            {
                // A failure from any service call above is kept in LastException and reported as
                // Failed.
                LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        /// <summary>
        /// تصاویر استفاده شده در این گره
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // Returns the array built in the constructor itself, so callers share one instance.
            return _usedNodeImages;
        }


        #region ICommunicationServerTreeNodeViewPresenter Images


        #region ICommunicationServerTreeNodeViewPresenter Properties

        /// <summary>
        /// Hides the base View with the communication-server view type. The getter casts the base
        /// view and throws if it holds a view of another type.
        /// </summary>
        public new ICommunicationServerTreeNodeView View
        {
            get => (ICommunicationServerTreeNodeView)base.View;
            set => base.View = value;
        }


        /// <summary>
        /// The cast assumes the current state implements IBaseTreeNodeViewState. The NodeData
        /// returned is whatever that refresh left in place.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            // ابتدا حالت جاری به روز می گردد تا عنوان گره فرزند و تعداد کل گره های فرزند مشخص گردند
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();

            return NodeData;
        }

        #endregion


        #region ICommunicationServerTreeNodeViewPresenter Command states



        /// <summary>
        /// Assigned by InitCommandStates and by the state objects, and read by the dump command's
        /// state-query handler.
        /// </summary>
        public CommandState SendConfigurationDumpCommandState { get; set; }

        /// <summary>
        /// Read by UpdateFirmwareCommandStateQueryHandler and starts as Nothing.
        /// </summary>
        public CommandState UpdateFirmwareCommandState { get; set; }



        #endregion





        #region ICommunicationServerTreeNodeViewPresenter States


        /// <summary>
        /// Created once in the constructor. The private setter keeps other code from replacing the
        /// state.
        /// </summary>
        public ITreeNodeViewState StateSendConfigurationDump { get; private set; }

        /// <summary>
        /// State instance created by CreateTreeNodeViewUpdatingFirmwareState in the constructor.
        /// </summary>
        public ITreeNodeViewState StateUpdateFirmware { get; private set; }




        #endregion


        #region ICommunicationServerTreeNodeViewPresenter events


        /// <summary>
        /// Public entry to the same forwarding the command handler performs, for callers that have
        /// no command event.
        /// </summary>
        public void OnSendConfigurationDumpCommand()
        {
            (CurrentState as ICommunicationServerTreeNodeViewState)?.OnSendConfigurationDumpCommand();
        }


        /// <summary>
        /// Forwards to the current state as UpdateFirmwareCommandExecuteHandler does, and is
        /// skipped when that state is not a communication-server state.
        /// </summary>
        public void OnUpdateFirmwareCommand()
        {
            (CurrentState as ICommunicationServerTreeNodeViewState)?.OnUpdateFirmwareCommand();
        }

        #endregion


        #region ITreeNodeViewPresenter Properties

        /// <summary>
        /// Identifies this node's object type as communication server.
        /// </summary>
        public override short SystemObjectCode => (short)SystemObjectCodes.CommunicationServer;



        /// <summary>
        /// آیا لازم است گره های فرزند توسط یک ماشین حالت خارجی مرتب گردند
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                // The setting is read from the system parameters service each time the property is
                // read, so a change to the setting applies to the next sort.
                var proxy = Services.GetService<IServerProxy>();
                var service = proxy.GetService<ISystemParametersService>();

                var sortByField = service.GetNavigationTreeSortByField();

                // True only when the navigation tree is set to sort by name. Any other sort field
                // returns false.
                return sortByField == SortByField.Name;
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// بررسی در دسترس بودن یک ماژول در مجوز
        /// </summary>
        internal static bool IsModuleAvailable(List<LicenseModule> modules, string moduleName)
        {
            // A module counts only when a list entry has exactly this name, compared
            // case-sensitively and ordinally by string Equals, and is granted. With duplicate
            // names, one granted entry is enough. A null list throws ArgumentNullException from
            // Any.
            return modules.Any(m => moduleName.Equals(m.Name) && m.Granted);
        }

    }
}

/*
 * Implements the main ribbon window's side of the view contract that a presenter drives. Fill and
 * Set calls write server, database, operator, licensing and communication status into status bar
 * items, and build the connection and language menus. Status updates can arrive from any thread
 * and are marshalled to the UI thread first. A click on a connection item stores its name in a
 * field and then calls the parameterless handler, so the presenter can read
 * SelectedConnectionName. Ribbon pages and groups are shown or hidden by string keys, and many
 * interface members have empty bodies.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Views.MainView;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class MainView : RibbonForm, IMainView
    {
        #region Command state

        /// <summary>
        /// Supported commands are always visible. For any other state the answer comes from the
        /// static field _unsupportedCommandDisableKind: Hide gives Never, and every other style
        /// gives Always. The field is read from a static method, so it is shared by all MainView
        /// instances, and a change affects only items mapped after it.
        /// </summary>
        protected static BarItemVisibility IsVisible(CommandState commandState)
        {
            if (commandState == CommandState.Supported)
                return BarItemVisibility.Always;
            if (_unsupportedCommandDisableKind == UnsupportedCommandDisableStyle.Hide)
                return BarItemVisibility.Never;
            return BarItemVisibility.Always;
        }

        /// <summary>
        /// Only Supported returns true. Combined with IsVisible, an unsupported command under any
        /// style other than Hide stays on screen but disabled.
        /// </summary>
        protected static bool IsEnabled(CommandState commandState)
        {
            if (commandState == CommandState.Supported)
                return true;
            return false;
        }

        #endregion

        /// <summary>
        /// This and the other empty-bodied interface members below change nothing on this form when
        /// called.
        /// </summary>
        public void HideInfo() { }

        public void SetOpacity(int opacity) { }

        /// <summary>
        /// contextId is ignored; only filePath reaches Process.Start, and no exception it throws is
        /// caught here.
        /// </summary>
        public void ShowContextHelp(string contextId, string filePath)
        {
            System.Diagnostics.Process.Start(filePath);
        }

        /// <summary>
        /// Writes the static field read by IsVisible. Call it before command states are mapped, or
        /// unsupported items are only disabled instead of hidden.
        /// </summary>
        public void SetUnsupportedCommandDisableKind(UnsupportedCommandDisableStyle unsupportedCommandDisableKind)
        {
            _unsupportedCommandDisableKind = unsupportedCommandDisableKind;
        }

        /// <summary>
        /// Pumps the Windows message queue so pending paints and input run while the caller is busy
        /// on the UI thread. Other event handlers can therefore run inside this call.
        /// </summary>
        public void DoEvents()
        {
            System.Windows.Forms.Application.DoEvents();
        }

        public void DrawRedBorderOnError(bool show) { }

        public void DrawBlueBorderOnSuccess(bool draw) { }

        public virtual void DisposeView() {}

        /// <summary>
        /// Backing store for the handler; the public typed EventsHandler property reads and writes
        /// this same slot.
        /// </summary>
        IBaseViewEvents IBaseView.EventsHandler { get; set;}

        public void ClearControls() { }

        public string Caption { get; set; }
        public object Identifier { get; set; }
        public Image Image { get; set; }

        public SvgImage SvgImage { get; set; }

        public bool DoFullLoadBeforeFillData => false;

        public Color ReadOnlyFieldBackColor => Color.DarkGray;

        #region Enable/Disable & Show/Hide control

        public void SetControlEnabled(string controlId, bool enabled)
        {
        }

        public void SetControlReadOnly(string controlId, bool readOnly)
        {
        }

        public void SetControlVisible(string controlId, bool visible)
        {
        }

        #endregion Enable/Disable & Show/Hide control

        public void ShowError(string message)
        {
            XtraMessageBox.Show(this, message, StandardMessageBoxTitles.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void HideError()
        {
        }

        public void ShowInfo(string message)
        {
        }

        public void ShowWarning(string message)
        {
        }

        public void HideWarning()
        {
        }


        /// <summary>
        /// Wraps the IBaseView handler with a direct cast. A handler assigned through IBaseView
        /// that is not an IMainViewEvents makes the getter throw InvalidCastException, while null
        /// passes through unchanged.
        /// </summary>
        public IMainViewEvents EventsHandler
        {
            get => (IMainViewEvents)((IBaseView)this).EventsHandler;
            set => ((IBaseView)this).EventsHandler = value;
        }
        
        public void FillCurrentServerName(string serverName)
        {
            // The caption template takes the label text first and the server name second.
            barServerName.Caption = "{0}: {1}".FormatWith(StatusBarLabelServerText, serverName);
        }

        /// <summary>
        /// Builds a new tooltip on every call, replacing the previous one. FixedTooltipWidth is
        /// false and both widths are capped, so a long description wraps within roughly 1000–1200
        /// pixels instead of using a fixed width.
        /// </summary>
        public void FillCurrentDatabaseName(string databaseName, string databaseDescription)
        {
            var superToolTipItem = new SuperToolTipSetupArgs();
            superToolTipItem.Contents.Text = databaseDescription;
            superToolTipItem.Contents.MaxWidth = 1000;
            var newToolTip = new SuperToolTip();
            newToolTip.MaxWidth = 1200;
            newToolTip.FixedTooltipWidth = false;
            newToolTip.Setup(superToolTipItem);

            barDatabaseName.Caption = "{0}: {1}".FormatWith(StatusBarLabelDatabaseText, databaseName);
            barDatabaseName.SuperTip = newToolTip;
        }

        public void FillCurrentOperatorLogin(string operatorLogin)
        {
            btnOperator.Caption = "{0}: {1}".FormatWith(StatusBarLabelOperatorText, operatorLogin);
        }

        public void FillApplicationCaption(string applicationCaption)
        {
            // The window Text and ribbon ApplicationCaption are cleared so that the title area
            // shows only the document caption set next.
            Text = string.Empty;
            ribbon.ApplicationCaption = string.Empty;
            ribbon.ApplicationDocumentCaption = applicationCaption;
        }

        /// <summary>
        /// Rebuilds both connection submenus from scratch, adding one item per name to each menu.
        /// Each item's Tag holds the connection name, which the click handlers read back.
        /// currentConnection must not be null, because ToUpper is called on it for every item.
        /// </summary>
        public void FillAvailableConnections(string[] connections, string currentConnection)
        {
            btnSubItemAvailableConnections.ClearLinks();
            btnSubItemRemoveConnections.ClearLinks();

            foreach (string item in connections)
            {
                var connectionItem = new BarButtonItem(btnSubItemAvailableConnections.Manager, item);
                connectionItem.Tag = item;
                // All items share one handler and are told apart only by their Tag.
                connectionItem.ItemClick += OnConnectionItemClick;

                //hightlighting current connection
                if (item.ToUpper().Equals(currentConnection.ToUpper(), StringComparison.CurrentCultureIgnoreCase))
                {
                    // The names match when they are equal ignoring case, for example "Main" and
                    // "MAIN". The matching item gets a check icon, bold text and is disabled, so
                    // the active connection cannot be chosen again.
                    connectionItem.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommonImage(CommonSystemImages.Check);
                    connectionItem.Appearance.Font = new System.Drawing.Font(connectionItem.Font, FontStyle.Bold);
                    connectionItem.Enabled = false;
                }

                btnSubItemAvailableConnections.AddItem(connectionItem);

                // The remove menu gets a separate item for the same name with its own handler, so
                // clicks from the two menus lead to different actions.
                var removeConnectionItem = new BarButtonItem(btnSubItemRemoveConnections.Manager, item);
                removeConnectionItem.Tag = item;
                removeConnectionItem.ItemClick += OnRemoveConnectionItemClick;

                //hightlighting current connection
                if (item.ToUpper().Equals(currentConnection.ToUpper(), StringComparison.CurrentCultureIgnoreCase))
                {
                    // In the remove menu the active connection is also disabled, so it cannot be
                    // removed. Every other entry gets the command image instead.
                    removeConnectionItem.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommonImage(CommonSystemImages.Check);
                    removeConnectionItem.Appearance.Font = new System.Drawing.Font(connectionItem.Font, FontStyle.Bold);
                    removeConnectionItem.Enabled = false;
                }
                else
                    removeConnectionItem.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommandImage(72);//DeleteItem

                btnSubItemRemoveConnections.AddItem(removeConnectionItem);
            }
        }

        /// <summary>
        /// Replaces all combo entries. Each entry displays the description and holds the culture
        /// name as its value, so the editor's value is a culture name. Image index -1 means no
        /// image is drawn.
        /// </summary>
        public void FillLanguages(IEnumerable<Dratara.Infrastructure.IO.Language> languages)
        {
            repositoryItemImageComboBox1.Items.Clear();
            foreach (var language in languages)
            {
                repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem(language.Description, language.CultureName, -1));
            }
        }

        /// <summary>
        /// The mode is stored in a field for use elsewhere in the class. With mode 1 the operator
        /// list is [changePassword, logout]; with any other value it is [logout] only, so logout's
        /// index depends on the mode.
        /// </summary>
        public void FillOperatorOptions(string changePassword, string logout, int activeAuthenticationMode)
        {
            _activeAuthenticationMode = activeAuthenticationMode;
            btnOperator.Strings.Clear();
            if (activeAuthenticationMode == 1)
                btnOperator.Strings.Add(changePassword);
            btnOperator.Strings.Add(logout);
        }

        /// <summary>
        /// Holds the name from the most recent click in either connection menu, because both
        /// handlers write the same field.
        /// </summary>
        public string SelectedConnectionName => _selectedConnectionName;

        /// <summary>
        /// The name is stored before the parameterless overload is called, so anything that reads
        /// SelectedConnectionName during that call sees the clicked connection.
        /// </summary>
        private void OnConnectionItemClick(object sender, ItemClickEventArgs e)
        {
            _selectedConnectionName = e.Item.Tag.ToString();
            OnConnectionItemClick();
        }

        /// <summary>
        /// Uses the same field as the select handler, so the remove action sees the name of the
        /// item just clicked in the remove menu.
        /// </summary>
        private void OnRemoveConnectionItemClick(object sender, ItemClickEventArgs e)
        {
            _selectedConnectionName = e.Item.Tag.ToString();
            OnRemoveConnectionItemClick();
        }
        
        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        public string GetCurrentDocumentViewUID()
        {
            return String.Empty;
        }

        
        public void HideServerInfo()
        {
            // Hides the server name item; nothing in these methods sets it visible again.
            barServerName.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Turns on the ribbon and status bar together.
        /// </summary>
        public void InitMenu()
        {
            RibbonVisibility = RibbonVisibility.Visible;
            RibbonStatusBar.Visible = true;
            ribbon.Visible = true;
        }

        public void MarkAsFilled()
        {
            // Only sets _isViewFilled; nothing in this method reads the flag.
            _isViewFilled = true;
        }


        /// <summary>
        /// Invoke blocks the calling thread until the UI update has finished. A background caller
        /// therefore waits, unlike SetLicensingServiceStatus, which does not.
        /// </summary>
        public virtual void SetCommunicationServiceStatus(GlobalCommunicationServerStatus status, string message)
        {
            if (InvokeRequired)
                Invoke((MethodInvoker) (() =>
                {
                    SetCommunicationServiceStatusInternal(status, message);
                }));
            else
                SetCommunicationServiceStatusInternal(status, message);
        }

        /// <summary>
        /// Chooses the icon and tooltip from the status: the six in-progress statuses show Warning,
        /// Connected shows Ok, and WaitToReconnect shows Error. Any other status value leaves the
        /// button as it was. The empty catch swallows every exception, so a failed update never
        /// reaches the caller through Invoke.
        /// </summary>
        private void SetCommunicationServiceStatusInternal(GlobalCommunicationServerStatus status, string message)
        {
            try
            {
                SuperToolTipSetupArgs superToolTipItem;
                SuperToolTip newToolTip;
                switch (status)
                {
                    case GlobalCommunicationServerStatus.Synchronizing:
                    case GlobalCommunicationServerStatus.SynchronizationOnly:
                    case GlobalCommunicationServerStatus.UploadingData:
                    case GlobalCommunicationServerStatus.DeletingData:
                    case GlobalCommunicationServerStatus.UpdatingTimeAndDate:
                    case GlobalCommunicationServerStatus.RecievingEvents:
                        // BeginUpdate and EndUpdate group the changes so the item redraws once.
                        // The Connected branch does not use them, and WaitToReconnect sets its
                        // caption before BeginUpdate.
                        btnCommunicationServiceStatus.BeginUpdate();
                        btnCommunicationServiceStatus.Caption = message;
                        // Only this branch sets the button's SvgImageSize; the other branches keep
                        // whatever size was last assigned.
                        btnCommunicationServiceStatus.ImageOptions.SvgImageSize = new Size(16, 16);
                        btnCommunicationServiceStatus.ImageOptions.SvgImage = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Warning);

                        // Tooltip
                        superToolTipItem = new SuperToolTipSetupArgs();
                        superToolTipItem.Contents.ImageAlign = ToolTipImageAlignment.Left;
                        superToolTipItem.Contents.ImageOptions.SvgImage = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Warning);
                        superToolTipItem.Contents.ImageOptions.SvgImageSize = new Size(16, 16);
                        superToolTipItem.Contents.Text = message;
                        newToolTip = new SuperToolTip();
                        newToolTip.Setup(superToolTipItem);
                        btnCommunicationServiceStatus.SuperTip = newToolTip;

                        btnCommunicationServiceStatus.EndUpdate();
                        break;
                    // Connected shares the caption and tooltip text logic with the other branches
                    // and differs only in the Ok icon.
                    case GlobalCommunicationServerStatus.Connected:
                        btnCommunicationServiceStatus.Caption = message;
                        btnCommunicationServiceStatus.ImageOptions.SvgImage =
                            SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Ok);

                        // Tooltip
                        superToolTipItem = new SuperToolTipSetupArgs();
                        superToolTipItem.Contents.ImageAlign = ToolTipImageAlignment.Left;
                        superToolTipItem.Contents.ImageOptions.SvgImage =
                            SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Ok);
                        superToolTipItem.Contents.ImageOptions.SvgImageSize = new Size(16, 16);
                        superToolTipItem.Contents.Text = message;
                        newToolTip = new SuperToolTip();
                        newToolTip.Setup(superToolTipItem);
                        btnCommunicationServiceStatus.SuperTip = newToolTip;
                        break;
                    // WaitToReconnect uses the Error icon for both the button and the tooltip.
                    case GlobalCommunicationServerStatus.WaitToReconnect:
                        btnCommunicationServiceStatus.Caption = message;
                        btnCommunicationServiceStatus.BeginUpdate();
                        btnCommunicationServiceStatus.ImageOptions.SvgImage =
                            SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Error);
                        // Tooltip
                        superToolTipItem = new SuperToolTipSetupArgs();
                        superToolTipItem.Contents.ImageAlign = ToolTipImageAlignment.Left;
                        superToolTipItem.Contents.ImageOptions.SvgImage =
                            SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Error);
                        superToolTipItem.Contents.ImageOptions.SvgImageSize = new Size(16, 16);
                        superToolTipItem.Contents.Text = message;
                        newToolTip = new SuperToolTip();
                        newToolTip.Setup(superToolTipItem);
                        btnCommunicationServiceStatus.SuperTip = newToolTip;
                        btnCommunicationServiceStatus.EndUpdate();
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// BeginInvoke queues the update and returns at once. The lambda captures status and info,
        /// so it uses the values passed to this call even though it runs later.
        /// </summary>
        public void SetLicensingServiceStatus(LicensingServiceStatus status, LicenseInfo info)
        {
            if (InvokeRequired)
                BeginInvoke((MethodInvoker) (() =>
                {
                    SetLicensingServiceStatusInternal(status, info);
                }));
            else
                SetLicensingServiceStatusInternal(status, info);
        }

        /// <summary>
        /// The caption is always the label followed by the service address. For an available
        /// service, the icon is Warning when expiry is 7 days or fewer away, and Ok otherwise or
        /// when there is no expiration date. An unavailable service gets Error. info is read only
        /// when the service is available, and it must not be null then. The finally block runs
        /// EndUpdate even on an exception, but the exception itself is not caught here.
        /// </summary>
        private void SetLicensingServiceStatusInternal(LicensingServiceStatus status, LicenseInfo info)
        {
            try
            {
                btnLicensingServiceStatus.BeginUpdate();
                btnLicensingServiceStatus.Caption =
                    "{0}: {1}".FormatWith(StatusBarLabelLicensingServiceStatus, status.ServiceAddress);

                if (status.IsAvailable)
                {
                    if (info.ExpirationDate != null)
                    {
                        // Expiry time is rounded to whole days, with halves rounded away from
                        // zero. For example, 6.5 days rounds to 7 and shows Warning, 7.5 rounds to
                        // 8 and shows Ok, and -2.3 rounds to -2 before the clamp below.
                        var expire = info.ExpirationDate.Value - DateTime.Now;
                        // Do not count fraction days
                        var days = (int) Math.Round(expire.TotalDays, MidpointRounding.AwayFromZero);
                        // Seven days is the inclusive limit for the Warning icon and the countdown
                        // tooltip.
                        if (days <= 7)
                        {
                            // An already expired license reports 0 days rather than a negative
                            // count.
                            if (days < 0)
                                days = 0;
                            
                            btnLicensingServiceStatus.ImageOptions.SvgImage =
                                SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Warning);
                            // The expiry label is used as a format template and filled with the
                            // day count.
                            btnLicensingServiceStatus.SuperTip =
                                GetToolTip(SystemStatusImages.Warning,
                                    StatusBarLabelLicensingServiceExpiryDate.FormatWith(days));
                        }
                        else
                        {
                            btnLicensingServiceStatus.ImageOptions.SvgImage =
                                SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Ok);
                            // With no warning, the tooltip repeats the button caption.
                            btnLicensingServiceStatus.SuperTip =
                                GetToolTip(SystemStatusImages.Ok, btnLicensingServiceStatus.Caption);
                        }
                    }
                    else
                    {
                        btnLicensingServiceStatus.ImageOptions.SvgImage =
                            SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Ok);
                        btnLicensingServiceStatus.SuperTip = GetToolTip(SystemStatusImages.Ok,
                            btnLicensingServiceStatus.Caption);
                    }

                }
                else
                {
                    btnLicensingServiceStatus.ImageOptions.SvgImage =
                        SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Error);
                    // The service's Details text is preferred; when it is null or empty, the
                    // tooltip falls back to the caption.
                    var caption = status.Details.IsNullOrEmpty() ? btnLicensingServiceStatus.Caption : status.Details;
                    btnLicensingServiceStatus.SuperTip =
                        GetToolTip(SystemStatusImages.Error, caption);
                }
            }
            finally
            {
                btnLicensingServiceStatus.EndUpdate();
            }
        }

        /// <summary>
        /// Builds a new tooltip on each call with a left-aligned 16x16 status icon and the given
        /// text. The licensing status uses this helper, and the communication status builds the
        /// same shape inline.
        /// </summary>
        private SuperToolTip GetToolTip(SystemStatusImages statusImages, string caption)
        {
            var superToolTipItem = new SuperToolTipSetupArgs
            {
                Contents = { ImageAlign = ToolTipImageAlignment.Left }
            };
            superToolTipItem.Contents.ImageOptions.SvgImage = SystemImageService.GetSvgSystemStatusImage(statusImages);
            superToolTipItem.Contents.ImageOptions.SvgImageSize = new Size(16, 16);
            superToolTipItem.Contents.Text = caption;
            var newToolTip = new SuperToolTip();
            newToolTip.Setup(superToolTipItem);
            return newToolTip;
        }


        #region Hide Controls In Menu

        /// <summary>
        /// Keys are the field names produced by nameof, so renaming a page field changes the string
        /// callers must send. Matching is exact and case-sensitive, and an unknown name or null
        /// matches no case and changes nothing.
        /// </summary>
        public virtual void HidePageTab(string name)
        {
            switch (name)
            {
                case nameof(pageTabAccessConfiguration):
                    pageTabAccessConfiguration.Visible = false;
                    break;

                case nameof(pageTabEventLog):
                    pageTabEventLog.Visible = false;
                    break;

                case nameof(pageTabMonitors):
                    pageTabMonitors.Visible = false;
                    break;

                case nameof(pageTabAdministration):
                    pageTabAdministration.Visible = false;
                    break;

                case nameof(pageTabSynchronization):
                    pageTabSynchronization.Visible = false;
                    break;

                case nameof(pageTabCctv):
                    pageTabCctv.Visible = false;
                    break;

                case nameof(pageTabObjectPlan):
                    pageTabObjectPlan.Visible = false;
                    break;

                case nameof(pageTabOrganization):
                    pageTabOrganization.Visible = false;
                    break;

                case nameof(pageTabAttendanceZone):
                    pageTabAttendanceZone.Visible = false;
                    break;

                case nameof(pageTabPos):
                    pageTabPos.Visible = false;
                    break;

                case nameof(pageTabHire):
                    pageTabHire.Visible = false;
                    break;

                case nameof(pageTabPort):
                    pageTabPort.Visible = false;
                    break;

                case nameof(pageTabAlarmSystem):
                    pageTabAlarmSystem.Visible = false;
                    break;
                
                case nameof(pageTabFireProtectionSystem):
                    pageTabFireProtectionSystem.Visible = false;
                    break;
                
                case nameof(pageTabTools):
                    pageTabTools.Visible = false;
                    break;

                case nameof(pageTabWizards):
                    pageTabWizards.Visible = false;
                    break;

                case nameof(pageTabRemoteAuthorization):
                    pageTabRemoteAuthorization.Visible = false;
                    break;
                
                case nameof(pageTabOtis):
                    pageTabOtis.Visible = false;
                    break;

                case nameof(pageTabKeyDepositors):
                    pageTabKeyDepositors.Visible = false;
                    break;

                case nameof(pageTabDirectoryServices):
                    pageTabDirectoryServices.Visible = false;
                    break;

                case nameof(pageTabVisitManagement):
                    pageTabVisitManagement.Visible = false;
                    break;

                case nameof(pageTabKoneAccess):
                    pageTabKoneAccess.Visible = false;
                    break;

                case nameof(pageTabKoneACI):
                    pageTabKoneACI.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Mixes nameof keys with string literals. Several literals map to a member with a
        /// different name, for example "pageGroupOnLineUserManagement" hides
        /// pageGroupUserManagement and "pageGroupWizardsOther" hides
        /// pageGroupWizardsSystemConfiguration, so callers must send these exact strings. Unmatched
        /// names are ignored.
        /// </summary>
        public virtual void HidePageGroup(string name)
        {
            switch (name)
            {
                case "pageGroupWhoWhat":
                    PageGroupWhoWhat.Visible = false;
                    break;

                case "pageGroupHow":
                    PageGroupHow.Visible = false;
                    break;

                case "pageGroupWhere":
                    PageGroupWhere.Visible = false;
                    break;

                case nameof(pageGroupWhen):
                    pageGroupWhen.Visible = false;
                    break;

                case "pageGroupWhy":
                    PageGroupWhy.Visible = false;
                    break;

                case "pageGroupNetworkAndDevice":
                    PageGroupNetworkAndDevice.Visible = false;
                    break;

                case nameof(pageGroupEventLog):
                    pageGroupEventLog.Visible = false;
                    break;

                case nameof(pageGroupEventDefinition):
                    pageGroupEventDefinition.Visible = false;
                    break;

                case "pageGroupAlarms":
                    PageGroupAlarms.Visible = false;
                    break;

                case nameof(pageGroupOrganisation):
                    pageGroupOrganisation.Visible = false;
                    break;

                case "pageGroupAdministration":
                    PageGroupAdministration.Visible = false;
                    break;

                case nameof(pageGroupOperatorActivietiesLogs):
                    pageGroupOperatorActivietiesLogs.Visible = false;
                    break;

                case nameof(pageGroupSynchronizationTools):
                    pageGroupSynchronizationTools.Visible = false;
                    break;

                case nameof(pageGroupCctv):
                    pageGroupCctv.Visible = false;
                    break;

                case nameof(pageGroupGraphicsMap):
                    pageGroupGraphicsMap.Visible = false;
                    break;

                case nameof(pageGroupAttendanceZone):
                    pageGroupAttendanceZone.Visible = false;
                    break;

                case nameof(pageGroupAttendanceZoneMonitoring):
                    pageGroupAttendanceZoneMonitoring.Visible = false;
                    break;

                case "pageGroupAccessConfigurationTools":
                    PageGroupAccessConfigurationTools.Visible = false;
                    break;

                // This key deliberately differs from the name of the group it hides.
                case "pageGroupOnLineUserManagement":
                    pageGroupUserManagement.Visible = false;
                    break;

                case "pageGroupWizardsOther":
                    pageGroupWizardsSystemConfiguration.Visible = false;
                    break;

                case nameof(pageGroupPointOfSell):
                    pageGroupPointOfSell.Visible = false;
                    break;

                case nameof(pageGroupHire):
                    pageGroupHire.Visible = false;
                    break;

                case nameof(pageGroupPort):
                    pageGroupPort.Visible = false;
                    break;

                case nameof(pageGroupIntegra):
                    pageGroupIntegra.Visible = false;
                    break;

                case nameof(pageGroupGalaxy):
                    pageGroupGalaxy.Visible = false;
                    break;
                
                case nameof(pageGroupFpsIxdalin):
                    pageGroupFpsIxdalin.Visible = false;
                    break;
                
                case nameof(pageGroupFpsSiemens):
                    pageGroupFpsSiemens.Visible = false;
                    break;
                
                case nameof(pageGroupFpsEsser):
                    pageGroupFpsEsser.Visible = false;
                    break;
                
                case nameof(pageGroupFpsSchrack):
                    pageGroupFpsSchrack.Visible = false;
                    break;
                
                case nameof(pageGroupFpsPolon6000):
                    pageGroupFpsPolon6000.Visible = false;
                    break;
                
                case nameof(pageGroupFpsPolon4000):
                    pageGroupFpsPolon4000.Visible = false;
                    break;

                // The four monitor keys here have no pageGroup prefix, and "MapsMonitore" hides
                // PageGroupVisualMonitore.
                case "EventLogMonitore":
                    PageGroupEventLogMonitore.Visible = false;
                    break;

                case "AttendanceZoneMonitore":
                    PageGroupAttendanceZoneMonitore.Visible = false;
                    break;

                case "SystemStateMonitore":
                    PageGroupSystemStateMonitore.Visible = false;
                    break;

                case "MapsMonitore":
                    PageGroupVisualMonitore.Visible = false;
                    break;

                case nameof(pageGroupRemoteAuthorization):
                    pageGroupRemoteAuthorization.Visible = false;
                    break;
                
                case nameof(pageGroupExternalAccounts):
                    pageGroupExternalAccounts.Visible = false;
                    break;
                
                // The key "pageGroupOtis" hides the group pageGroupOtisConfiguration.
                case "pageGroupOtis":
                    pageGroupOtisConfiguration.Visible = false;
                    break;

                case nameof(pageGroupKeyDepositors):
                    pageGroupKeyDepositors.Visible = false;
                    break;

                case nameof(pageGroupDirectoryServices):
                    pageGroupDirectoryServices.Visible = false;
                    break;

                case nameof(pageGroupVisitConfiguration):
                    pageGroupVisitConfiguration.Visible = false;
                    break;

                case nameof(pageGroupVisitorsWizards):
                    pageGroupVisitorsWizards.Visible = false;
                    break;

                case nameof(pageGroupVisitorReports):
                    pageGroupVisitorReports.Visible = false;
                    break;

                case nameof(pageGroupKoneAccess):
                    pageGroupKoneAccess.Visible = false;
                    break;

                case nameof(pageGroupKoneACI):
                    pageGroupKoneACI.Visible = false;
                    break;

                case nameof(pageGroupKoneKCEGC):
                    pageGroupKoneKCEGC.Visible = false;
                    break;

                case nameof(pageGroupKoneRCGIF):
                    pageGroupKoneRCGIF.Visible = false;
                    break;
            }
        }

        #endregion

        #region Show Controls In Menu

        /// <summary>
        /// Accepts the same 23 keys as HidePageTab, so a new page needs a case in both switches.
        /// Showing a tab does not bring back groups hidden by HidePageGroup, because only the tab's
        /// own Visible flag is set.
        /// </summary>
        public virtual void ShowPageTab(string name)
        {
            switch (name)
            {
                case nameof(pageTabAccessConfiguration):
                    pageTabAccessConfiguration.Visible = true;
                    break;

                case nameof(pageTabEventLog):
                    pageTabEventLog.Visible = true;
                    break;

                case nameof(pageTabMonitors):
                    pageTabMonitors.Visible = true;
                    break;

                case nameof(pageTabAdministration):
                    pageTabAdministration.Visible = true;
                    break;

                case nameof(pageTabSynchronization):
                    pageTabSynchronization.Visible = true;
                    break;

                case nameof(pageTabCctv):
                    pageTabCctv.Visible = true;
                    break;
                
                case nameof(pageTabObjectPlan):
                    pageTabObjectPlan.Visible = true;
                    break;
                
                case nameof(pageTabOrganization):
                    pageTabOrganization.Visible = true;
                    break;

                case nameof(pageTabAttendanceZone):
                    pageTabAttendanceZone.Visible = true;
                    break;

                case nameof(pageTabPos):
                    pageTabPos.Visible = true;
                    break;

                case nameof(pageTabHire):
                    pageTabHire.Visible = true;
                    break;

                case nameof(pageTabPort):
                    pageTabPort.Visible = true;
                    break;

                case nameof(pageTabAlarmSystem):
                    pageTabAlarmSystem.Visible = true;
                    break;

                case nameof(pageTabFireProtectionSystem):
                    pageTabFireProtectionSystem.Visible = true;
                    break;

                case nameof(pageTabTools):
                    pageTabTools.Visible = true;
                    break;

                case nameof(pageTabWizards):
                    pageTabWizards.Visible = true;
                    break;

                case nameof(pageTabRemoteAuthorization):
                    pageTabRemoteAuthorization.Visible = true;
                    break;

                case nameof(pageTabOtis):
                    pageTabOtis.Visible = true;
                    break;

                case nameof(pageTabKeyDepositors):
                    pageTabKeyDepositors.Visible = true;
                    break;

                case nameof(pageTabDirectoryServices):
                    pageTabDirectoryServices.Visible = true;
                    break;

                case nameof(pageTabVisitManagement):
                    pageTabVisitManagement.Visible = true;
                    break;

                case nameof(pageTabKoneAccess):
                    pageTabKoneAccess.Visible = true;
                    break;

                // Any other name, including null, falls through the switch and leaves every page
                // unchanged.
                case nameof(pageTabKoneACI):
                    pageTabKoneACI.Visible = true;
                    break;
            }
        }

        #endregion
    }
}

/*
 * Gives the main ribbon window its item images, license tooltips, quick-toolbar menu rules,
 * document-tab docking guards, minimize and restore handling, and click handlers. Most handlers
 * only forward to an On...Command or On... lifecycle method, so this code decides when things
 * happen, not what they do. State is shared between handlers: _isViewClosed stops ribbon page
 * changes from sending commands after close, _isFlashing links the activation monitor to the
 * flashing window, and _eventLogView holds the event-log view marked as the visible monitoring
 * tab. WndProc records the window bounds at minimize time and uses them later to restore.
 * InitViewEvents and InitApplicationActivationMonitor must run before the lifecycle handlers and
 * the flash reset can fire.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  using DevExpress.XtraBars.Docking2010.Views;
  using DevExpress.XtraBars.Ribbon;
  using DevExpress.XtraBars.Ribbon.ViewInfo;
  using DevExpress.XtraEditors;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Linq;
  using System.Windows.Forms;
  using Dratara.Application.Commands;
  using Dratara.Application.Services.Images;
  using Dratara.Application.Services.LookAndFeel;
  using Dratara.Application.Views.Core;
  using Dratara.Domain.Security.Enumerations;
  using Dratara.Presentation.Components;
  using Dratara.Racs.Application.Views.MainView;
  using Dratara.Racs.Presentation.WindowsForms.Common.Views;

  public partial class MainView
  {
    #region Methods

    /// <summary>
    /// Sets the SVG image of each application-menu button from SystemImageService. Images come from
    /// three kinds of lookup: an object code with a second short argument, a command code cast to
    /// short, or a string key through the indexer. btnLogout and bOperatorLogout get the same
    /// OperatorLogout image. The two Encryption entries differ only in the command code passed as
    /// the second argument.
    /// </summary>
    private void InitializeApplicationMenuButtonsImages()
    {
      this.btnSubItemAvailableConnections.ImageOptions.SvgImage = this.SystemImageService.GetSvgSystemObjectImage(CommonSystemObjectCodes.DatabaseConnection, 32);
      this.btnAddNewConnection.ImageOptions.SvgImage = this.SystemImageService.GetSvgSystemObjectImage(CommonSystemObjectCodes.DatabaseConnection, 3);
      this.btnEditDatabaseDescription.ImageOptions.SvgImage = this.SystemImageService.GetSvgSystemObjectImage(CommonSystemObjectCodes.DatabaseConnection, 4);
      this.btnSubItemRemoveConnections.ImageOptions.SvgImage = this.SystemImageService.GetSvgSystemObjectImage(CommonSystemObjectCodes.DatabaseConnection, 5);
      this.btnExport.ImageOptions.SvgImage = this.SystemImageService.GetSvgSystemCommandImage((short)CommonSystemCommandCodes.Export);
      this.btnImport.ImageOptions.SvgImage = this.SystemImageService.GetSvgSystemCommandImage((short)CommonSystemCommandCodes.Import);
      this.btnLicenseInformation.ImageOptions.SvgImage = this.SystemImageService["license_info"];
      this.btnSelectLicensingServer.ImageOptions.SvgImage = this.SystemImageService["license_server"];
      this.btnReportBug.ImageOptions.SvgImage = this.SystemImageService.GetSvgSystemCommonImage(CommonSystemImages.Events_Subscribe);
      this.btnLogout.ImageOptions.SvgImage = this.SystemImageService.GetSvgSystemCommandImage((short)CommonSystemCommandCodes.OperatorLogout);
      this.bOperatorLogout.ImageOptions.SvgImage = this.SystemImageService.GetSvgSystemCommandImage((short)CommonSystemCommandCodes.OperatorLogout);
      this.btnAbout.ImageOptions.SvgImage = this.SystemImageService.GetSvgSystemCommonImage(CommonSystemImages.Product);
      this.btnChangeCommunicationKey.ImageOptions.SvgImage = this.SystemImageService.GetSvgSystemObjectImage((short)CommonSystemObjectCodes.Encryption, (short)CommonSystemCommandCodes.Modify);
      this.btnUpdateControllerFirmware.ImageOptions.SvgImage = this.SystemImageService.GetSvgSystemObjectImage((short)CommonSystemObjectCodes.Encryption, (short)CommonSystemCommandCodes.Download);
    }

    /// <summary>
    /// Sets the status bar item images with the same three kinds of SystemImageService lookup. The
    /// database name item uses the object-code overload with no second argument.
    /// </summary>
    private void InitializeStatusBarImages()
    {
      this.btnShowNavigationView.ImageOptions.SvgImage = this.SystemImageService.GetSvgSystemCommonImage(CommonSystemImages.ViewType_Navigation);
      this.btnShowStartPageView.ImageOptions.SvgImage = this.SystemImageService.GetSvgSystemCommonImage(CommonSystemImages.Home);
      this.barServerName.ImageOptions.SvgImage = this.SystemImageService["database_server"];
      this.barDatabaseName.ImageOptions.SvgImage = this.SystemImageService.GetSvgSystemObjectImage(CommonSystemObjectCodes.DatabaseConnection);
      this.btnNormal.ImageOptions.SvgImage = this.SystemImageService["normal_view"];
      this.btnCompact.ImageOptions.SvgImage = this.SystemImageService["full_view"];
    }

    /// <summary>
    /// Removes the remote support button from the ribbon's item collection and the help group from
    /// the tools page, so neither appears after this runs.
    /// </summary>
    private void CustomizeForBrirolor()
    {
      this.Ribbon.Items.Remove(this.btnRemoteSupport);
      this.pageTabTools.Groups.Remove(this.pageGroupHelp);
    }

    /// <summary>
    /// Builds a ribbon tooltip only when the mouse is over a page caption whose page has a raster
    /// or SVG image. Other positions leave e.Info untouched, so no tooltip is produced there.
    /// </summary>
    private void RibbonPageLicenseNotFoundTip(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
    {
      // The same tooltip controller can serve other controls, so any sender control that is not a
      // RibbonControl is ignored.
      var ribbon = e.SelectedControl as RibbonControl;

      if (ribbon == null)
      {
        return;
      }

      // Hit-tests the mouse position in the ribbon's own coordinates; only a hit on a page header
      // goes further.
      var info = ribbon.CalcHitInfo(e.ControlMousePosition);

      if (info.InPage)
      {
        // Hit on RibbonCaption
        var page = info.Page;

        // A page without any image gets no tooltip. A page with either image type gets one,
        // whatever the reason the image was set.
        if ((page.Image != null) || (page.ImageOptions.SvgImage != null))
        {
          e.Info = new DevExpress.Utils.ToolTipControlInfo();

          // Picks the license-not-found text by the page's Name: each of nine known names maps to
          // its own text property. A page with an image but a name outside this list gets a
          // ToolTipControlInfo with no text assigned.
          switch (page.Name)
          {
            case "pageTabAlarmSystem":
              e.Info.Text = this.GalaxyLicenseNotFoundToolTipText;
              break;
            case "pageTabFireProtectionSystem":
              e.Info.Text = this.FireProtectionSystemLicenseNotFoundToolTipText;
              break;
            case "pageTabOtis":
              e.Info.Text = this.OtisLicenseNotFoundToolTipText;
              break;
            case "pageTabKone":
              e.Info.Text = this.KoneLicenseNotFoundToolTipText;
              break;
            case "pageTabKoneACIController":
              e.Info.Text = this.KoneGroupControllerLicenseNotFoundToolTipText;
              break;
            case "pageTabHire":
              e.Info.Text = this.HireLicenseNotFoundToolTipText;
              break;
            case "pageTabPort":
              e.Info.Text = this.PortLicenseNotFoundToolTipText;
              break;
            case "pageTabKeyDepositors":
              e.Info.Text = this.KeyDepositorLicenseNotFoundToolTipText;
              break;
            case "pageTabDirectoryServices":
              e.Info.Text = this.DirectoryServicesLicenseNotFoundToolTipText;
              break;
          }

          // Ties the tooltip to the page object, so the controller can tell one page's hint from
          // another as the mouse moves between captions.
          e.SelectedObject = page;
          e.Info.Object = page;
        }
      }
    }

    /// <summary>
    /// Hides the first two entries of the quick access toolbar customization menu for protected
    /// targets and shows them for every other hit. Setting them back to visible is what limits the
    /// hiding to those targets.
    /// </summary>
    private void RibbonOnCustomizationToolbarMenuShow(object sender, RibbonCustomizationMenuEventArgs e)
    {
      // A target is protected when it is the toolbar's drop-down button or a toolbar item whose
      // ItemId is in _unremovableQuickToolbarItemIds. Short-circuit evaluation means HitInfo.Item
      // is read only when the hit is on a toolbar item.
      if (e.HitInfo != null
        && ((e.HitInfo.HitTest == RibbonHitTest.QATItem
       && this._unremovableQuickToolbarItemIds.Contains(e.HitInfo.Item.ItemId))
       || e.HitInfo.HitTest == RibbonHitTest.QATDropDownButton))
      {
        e.CustomizationMenu.ItemLinks[0].Visible = false;
        e.CustomizationMenu.ItemLinks[1].Visible = false;

        return;
      }

      // Reached for a null HitInfo and for any other hit, including items not in the unremovable
      // set.
      e.CustomizationMenu.ItemLinks[1].Visible = true;
      e.CustomizationMenu.ItemLinks[0].Visible = true;
    }

    /// <summary>
    /// Stops a document tab from starting to float while CancelDockOrFloating reports that its
    /// monitor view is still reloading.
    /// </summary>
    private void TabbedViewBeginFloatingReloadPreviews(object sender, DocumentCancelEventArgs e)
    {
      if (this.CancelDockOrFloating(e.Document))
      {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Applies the same guard as the floating handler before a tab starts docking.
    /// </summary>
    private void TabbedViewBeginDockingReloadPreviews(object sender, DocumentCancelEventArgs e)
    {
      if (this.CancelDockOrFloating(e.Document))
      {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Returns true only for a document whose control is named after CctvDeviceChannelsMonitorView
    /// and whose first child control is that view with some devices not yet reloaded. Any other
    /// document, a first child of another type, or a view with all devices reloaded gives false, so
    /// the move goes ahead.
    /// </summary>
    private bool CancelDockOrFloating(BaseDocument document)
    {
      if (document.Control.Name == nameof(CctvDeviceChannelsMonitorView))
      {
        var view = document.Control.Controls[0] as CctvDeviceChannelsMonitorView;

        if (view != null && !view.AreAllDevicesReloaded())
        {
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// After a tab has finished floating, reloads the entry monitor preview hosted in it.
    /// </summary>
    private void TabbedViewEndFloatingReloadPreviews(object sender, DocumentEventArgs e)
    {
      this.ReloadAllPreviewsForMonitorViews(e.Document);
    }

    /// <summary>
    /// Does the same reload after docking finishes, so the preview is refreshed after the tab moves
    /// either way.
    /// </summary>
    private void TabbedViewEndDockingReloadPreviews(object sender, DocumentEventArgs e)
    {
      this.ReloadAllPreviewsForMonitorViews(e.Document);
    }

    /// <summary>
    /// Acts only when the document's control is named after EntryMonitorView. It calls
    /// ReloadPreview on that control's first child and does nothing for other documents.
    /// </summary>
    private void ReloadAllPreviewsForMonitorViews(BaseDocument document)
    {
      if (document.Control.Name == nameof(EntryMonitorView))
      {
        (document.Control.Controls[0] as EntryMonitorView).ReloadPreview();
      }
    }

    /// <summary>
    /// Starts the monitor and then subscribes ApplicationActivated, so activation events stop
    /// window flashing through the handler below.
    /// </summary>
    private void InitApplicationActivationMonitor()
    {
      this._applicationActivationMonitor.Start();
      this._applicationActivationMonitor.ApplicationActivated += new EventHandler(this.ApplicationActivated);
    }

    /// <summary>
    /// Does nothing unless the window is flashing. Invoke runs the flash stop and the flag reset on
    /// the form's UI thread, whichever thread raises the activation event. Clearing _isFlashing
    /// means a later activation does not try to stop the flashing again.
    /// </summary>
    private void ApplicationActivated(object sender, EventArgs e)
    {
      if (this._isFlashing)
      {
        this.Invoke(new Action(() => { Dratara.Racs.Presentation.WindowsForms.FlashWindow.Stop(this); this._isFlashing = false; }));
      }
    }

    /// <summary>
    /// Connects the form lifecycle events and tab activation to their handlers. Until this runs,
    /// none of the Load, Shown, Closing, Closed, Activated or tab-activation logic below is called.
    /// </summary>
    private void InitViewEvents()
    {
      this.Load += this.MainViewLoad;
      this.Shown += this.MainViewShown;
      this.Closing += this.MainViewClosing;
      this.Closed += this.MainViewClosed;
      this.Activated += this.MainViewActivated;
      //
      // tabbedView1
      //
      this.tabbedView1.DocumentActivated += this.OnTabDocumentActivated;
    }

    #endregion

    #region --- Interface ---

    #region Methods

    #region protected

    /// <summary>
    /// Records the window bounds when a minimize is requested. When the application is activated
    /// while this form is minimized and the conditions below hold, it restores the window itself
    /// from that record.
    /// </summary>
    protected override void WndProc(ref Message m)
    {
      if (m.Msg == WM_SYSCOMMAND)
      {
        // Masks off the low four bits of wParam before comparing, because WM_SYSCOMMAND uses those
        // bits internally and the command code is in the rest.
        if ((m.WParam.ToInt32() & 0xFFF0) == SC_MINIMIZE)
        {
          _formMaximizedBeforeMinimized = this.WindowState == FormWindowState.Maximized;

          // A maximized window has its desktop bounds shrunk by 8 on every side before they are
          // stored. For example, maximized bounds (-8, -8, 1936, 1056) are stored as (0, 0, 1920,
          // 1040). A normal window's DesktopBounds are stored unchanged.
          _formRectangleBeforeMinimized = _formMaximizedBeforeMinimized ?
            new Rectangle(
              this.DesktopBounds.X + 8,
              this.DesktopBounds.Y + 8,
              this.DesktopBounds.Width - 16,
              this.DesktopBounds.Height - 16)
            : this.DesktopBounds;

          this._formLocationBeforeMinimized = _formRectangleBeforeMinimized.Location;
        }
      }

      // WM_ACTIVATEAPP
      if (m.Msg == 0x001C)
      {
        // Looks up a control for the handle carried in LParam. The restore below requires this
        // lookup to return null.
        Control activatedControl = Control.FromHandle(m.LParam);

        // Restores only when wParam is 1 (the application is being activated), no control was
        // found, this form is minimized, and AppContainsFormThatCouldBeLockRestore returns true.
        // Without a minimize recorded first, the stored rectangle and location keep their earlier
        // or default values.
        if (m.WParam.ToInt32() == 1
            && activatedControl == null
            && this.WindowState == FormWindowState.Minimized
            && AppContainsFormThatCouldBeLockRestore())
        {
          // Size and location are applied before WindowState, so a restore to Normal uses the
          // recorded bounds. If the window was maximized before, it is maximized again.
          this.Size = _formRectangleBeforeMinimized.Size;
          this.DesktopLocation = _formLocationBeforeMinimized;
          this.WindowState = _formMaximizedBeforeMinimized ? FormWindowState.Maximized : FormWindowState.Normal;

          // Returning here keeps this WM_ACTIVATEAPP message from default processing, because the
          // restore has already been done. Every other message reaches base.WndProc.
          return;
        }
      }

      base.WndProc(ref m);
    }

    #endregion

    #region private

    /// <summary>
    /// After the view has closed, ribbon page changes no longer send the current-tab-documents
    /// command.
    /// </summary>
    private void RibbonSelectedPageChanged(object sender, EventArgs e)
    {
      if (!this._isViewClosed)
      {
        this.OnCurrentTabDocumentsChangedCommand();
      }
    }

    private void MainViewActivated(object sender, EventArgs e)
    {
      this.OnActivated();
    }

    /// <summary>
    /// Disposes each MDI child, stops the activation monitor, then sets _isViewClosed before
    /// OnClosed. The flag is set first so that ribbon page changes raised during or after OnClosed
    /// no longer send commands.
    /// </summary>
    private void MainViewClosed(object sender, EventArgs e)
    {
      {
        foreach (Form child in this.MdiChildren) 
        {
          child.Dispose();
        }
      }

      this._applicationActivationMonitor.Stop();

      this._isViewClosed = true;
      this.OnClosed();
    }

    /// <summary>
    /// Closing is cancelled whenever OnClosing returns false, so the window stays open. This also
    /// applies to closes started by the exit button.
    /// </summary>
    private void MainViewClosing(object sender, CancelEventArgs e)
    {
      if (!this.OnClosing())
      {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// OnLoaded runs before the ribbon and status bar are made visible.
    /// </summary>
    private void MainViewShown(object sender, EventArgs e)
    {
      this.OnLoaded();

      //// For skin preview in metro DevExpress sets visibility after form renders
      //// To hide splash screen when form is rendered app makes special call in program.cs, file is WindowsSplashScreen.cs
      //// WindowVisibilityCommand.RibbonSetVisible implementation 
      //// So the simple way is to use RibbonVisibility.Visible here and set startup Ribbon visibility to RibbonVisibility.Hidden
      //// This way user will have quicker application startup
      this.RibbonVisibility = RibbonVisibility.Visible;

      this.RibbonStatusBar.Visible = true;
      this.ribbon.Visible = true;
    }

    private void MainViewLoad(object sender, EventArgs e)
    {
      this.OnLoading();
    }

    private void OnTabDocumentActivated(object sender, DocumentEventArgs e)
    {
      this.SupportEventOnlineMonitoringView(sender, e);
    }

    /// <summary>
    /// Tracks at most one event-log view as the visible monitoring tab. For example, with tab A
    /// showing a monitoring event log and tab B something else, activating B clears A's
    /// IsMonitoringViewVisibleTab, but A stays tracked. Activating A again sets the flag back to
    /// true and keeps its row focus.
    /// </summary>
    private void SupportEventOnlineMonitoringView(object sender, DocumentEventArgs e)
    {
      if (e.Document.Form.ActiveControl is EventLogEntryMasterDetailsView)
      {
        // The type check above guarantees the active control is an EventLogEntryMasterDetailsView,
        // so this cast is used through that view's interface.
        var eventLogView = e.Document.Form.ActiveControl as Dratara.Racs.Application.Views.StandardView.Common.IEventLogEntryMasterDetailsView;

        // Only a view in list monitoring mode takes over tracking. The previously tracked view,
        // which may be this same view, is cleared first, so at most one view has the flag set.
        if (eventLogView.IsListViewMonitoring)
        {
          if (this._eventLogView != null)
          {
            this._eventLogView.IsMonitoringViewVisibleTab = false;
          }

          this._eventLogView = eventLogView;
          this._eventLogView.KeepRowFocusForEventOnlineMonitoring();
          this._eventLogView.IsMonitoringViewVisibleTab = true;
        }
        else
        {
          // An event-log view that is not in monitoring mode does not replace the tracked view. It
          // only hides the tracked one.
          if (this._eventLogView != null)
          {
            this._eventLogView.IsMonitoringViewVisibleTab = false;
          }
        }
      }
      else
      {
        // Activating any tab other than an event log likewise clears the flag on the tracked view
        // without forgetting it.
        if (this._eventLogView != null)
        {
          this._eventLogView.IsMonitoringViewVisibleTab = false;
        }
      }
    }

    #endregion

    #region protected

    /// <summary>
    /// keyData includes the modifier keys, so only a plain F1 opens help; Shift+F1 or Ctrl+F1 do
    /// not match. The key is still passed to the base class, and the base result is returned, so F1
    /// is not treated as handled here.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (keyData == Keys.F1)
      {
        this.OnHelpCommand();
      }

      return base.ProcessCmdKey(ref msg, keyData);
    }

    #endregion

    #region Events handlers

    /// <summary>
    /// Each ribbon and menu click handler from here on forwards straight to one command method and
    /// adds no logic of its own. Several buttons share a command, so changes to a command affect
    /// every button that calls it.
    /// </summary>
    private void BOrganisationsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowOrganizationViewCommand();
    }

    private void BAccessCredentialsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllAccessCredentialsViewCommand();
    }

    private void BAccessUserGroupsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllAccessUserGroupsViewCommand();
    }

    private void BAccessUserPersonsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllAccessUserPersonsViewCommand();
    }

    private void BAccessUserVisitorsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllAccessUserVisitorsViewCommand();
    }

    private void BAccessUserAssetsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllAccessUserAssetsViewCommand();
    }

    private void BAccessUserAssetTypesItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllAccessUserAssetTypesViewCommand();
    }

    private void BtnAssetReturnControlZones_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllAssetReturnControlZonesViewCommand();
    }

    private void BtnAllUsersAuthorizationZoneItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllUsersAuthorizationZonesViewCommand();
    }

    private void BAccessPointsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllAccessPointsViewCommand();
    }

    private void BarButtonItemAutomationItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllAutomationPointsViewCommand();
    }

    private void BAccessDoorsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllAccessDoorsViewCommand();
    }

    private void BAccessZonesItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllAccessZonesViewCommand();
    }

    private void BAlarmZoneItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllAlarmZonesViewCommand();
    }

    private void BtnAccessDoorGroupsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllAccessDoorGroupsViewCommand();
    }

    private void BtnAutomationPointGroupsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllAutomationPointGroupsViewCommand();
    }

    private void BSchedulesItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllSchedulesViewCommand();
    }

    private void BCalendarsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllCalendarsViewCommand();
    }

    private void BtnAuthenticationFactorTypeItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllCredentialAuthenticationFactorTypesViewCommand();
    }

    private void BtnBasicAccessRightsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllBasicAccessRightsesViewCommand();
    }

    private void BAccessRightsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllAccessRightsesViewCommand();
    }

    private void BtnAccessRightsGroupsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllAccessRightsGroupsViewCommand();
    }

    private void BAuthenticationPoliciesItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllAuthenticationPoliciesViewCommand();
    }

    private void BNetworksItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllNetworksViewCommand();
    }

    private void BTimeAttendanceModesItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowTimeAttendanceModesCommand();
    }

    private void BEventLogItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowEventLogViewCommand();
    }

    private void BtnEventTypesItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowEventTypesViewCommand();
    }

    private void BEventLogCategoriesItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowEventLogCategoriesViewCommand();
    }

    private void BEventLogHistoryItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowEventLogHistoryViewCommand();
    }

    private void BtnEventLogFiltersItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowEventLogFilterViewCommand();
    }

    private void BtnDoorsMonitorItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowDoorsMonitorViewCommand();
    }

    private void BtnAutomationPointsMonitorItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAutomationPointsMonitorViewCommand();
    }

    private void BtnAlarmZonesMonitorItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAlarmZonesMonitorViewCommand();
    }

    private void BtnHotelRoomsMonitorItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowHotelRoomsMonitorViewCommand();
    }

    private void BtnFireProtectionSystemInputsMonitorItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowFireProtectionSystemInputsMonitorViewCommand();
    }

    private void BtnAlarmSystemInputsMonitorItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAlarmSystemInputsMonitorViewCommand();
    }

    private void BtnVideoLinksItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowCctvVideoLinksViewCommand();
    }

    private void BtnImageLinksItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowCctvImageLinksViewCommand();
    }

    private void BtnCctvDevicesItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowCctvDevicesViewCommand();
    }

    private void BtnRFTDevicesItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowRftDevicesViewCommand();
    }

    private void BtnGraphicsMapItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowGraphicsMapViewCommand();
    }

    private void BtnObjectMapMonitoringItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowObjectMapMonitoringViewCommand();
    }

    private void BtnObjectMapElementCustomTypeItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowObjectMapElementCustomTypeViewCommand();
    }

    private void BtnAttendanceZonesItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllAttendanceZonesViewCommand();
    }

    private void BtnAttendanceReportItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAttendanceReportViewCommand();
    }

    private void BtnAttendanceMonitorItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAttendanceMonitorViewCommand();
    }

    private void BtnTAStatusMonitorItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowTAStatusMonitorViewCommand();
    }

    private void BOnlineCommandsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    private void BDefaultValuesItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowDefaultValuesViewCommand();
    }

    private void BOperatorsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllOperatorsCommand();
    }

    private void BRolesItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllRolesCommand();
    }

    private void BActivietiesLogsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowOperatorAcitivietiesLogCommand();
    }

    private void BOperatorSessionItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowOperatorSessionCommand();
    }

    private void BtnDatabaseDumpItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnDatabaseDumpCommand();
    }

    private void BAddNewConnectionItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnAddNewConnectionCommand();
    }

    private void BSetCommunicationServiceAddressItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnChangeCommunicationServiceAddressCommand();
    }

    /// <summary>
    /// Both connection submenus run the same popup handler, so the available-connections list and
    /// the remove-connections list are refreshed by one method.
    /// </summary>
    private void BarSubItemAvailableConnectionsPopup(object sender, EventArgs e)
    {
      this.OnAvailableConnectionsSubMenuPopup();
    }

    private void BarSubItemRemoveConnectionPopup(object sender, EventArgs e)
    {
      this.OnAvailableConnectionsSubMenuPopup();
    }

    private void BShowNavigationViewItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowNavigationView();
    }

    private void BShowStartPageViewItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowStartPageView();
    }

    private void BMenuAboutItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAboutViewCommand();
    }

    /// <summary>
    /// Close goes through MainViewClosing, so OnClosing can still keep the window open.
    /// </summary>
    private void SbExitClick(object sender, EventArgs e)
    {
      this.Close();
    }

    private void BOperatorLogoutItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnOperatorLogoutCommand();
    }

    /// <summary>
    /// The synchronize button runs the save-changes command.
    /// </summary>
    private void BtnSynchronizeItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnSaveChangesCommand();
    }

    private void BtnExportItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnExportCommand();
    }

    private void BtnImportItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnImportCommand();
    }

    private void BtnEditDatabaseDescriptionItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnEditDatabaseDescriptionCommand();
    }

    private void BtnFindFactorItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnFindFactorCommand();
    }

    /// <summary>
    /// Clicking the synchronization server status runs the same command as the
    /// set-communication-service-address button.
    /// </summary>
    private void BarSynchronizationServerStatusItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnChangeCommunicationServiceAddressCommand();
    }

    /// <summary>
    /// The licensing service status item and the select-licensing-server button open the same view.
    /// </summary>
    private void BtnLicensingServiceStatusItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowLicensingServerSelectViewCommand();
    }

    /// <summary>
    /// The devices synchronization status item runs the database dump command, as the database dump
    /// button does.
    /// </summary>
    private void BtnDevicesSynchronizationStatusItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnDatabaseDumpCommand();
    }

    private void BtnChangeCommunicationKeyItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnChangeCommunicationKeyCommand();
    }

    private void BtnUpdateControllerFirmwareItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnUpdateControllerFirmwareCommand();
    }

    private void BtnReportBugItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowBugReportViewCommand();
    }

    private void BtnSelectLicensingServerItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowLicensingServerSelectViewCommand();
    }

    private void BtnLicenseInformationItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowLicenseInformationViewCommand();
    }

    private void BtnCustomFieldDefinitionsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowCustomFieldDefinitionsViewCommand();
    }

    private void BtnCardBoxItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowCardBoxViewCommand();
    }

    private void BtnElevatorAccessPointsItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllElevatorAccessPointViewCommand();
    }

    private void BtnAccessFloorItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllAccessFloorsViewCommand();
    }

    private void BtnCctvLiveViewItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowCctvLiveViewCommand();
    }

    private void BtnEntryMonitorItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowEntryMonitorViewCommand();
    }

    private void BtnOrderTrialVersionItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowOrderTrialVersionViewCommand();
    }

    private void BtnEntryCreatorItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowEntryCreatorViewCommand();
    }

    private void BtnShowSystemSettingsEditViewItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowSystemSettingsEditViewCommand();
    }

    private void BtnClearEventLogItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowClearEventsViewCommand();
    }

    private void BtnCompositeCommandItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowCompositeCommandsViewCommand();
    }

    private void BtnPerimeterZonesItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowAllPerimeterZonesViewCommand();
    }

    private void BtnRemoteSupportItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.OnShowRemoteSupportCommand();
    }

    #endregion

    #endregion
    #endregion
  }
}

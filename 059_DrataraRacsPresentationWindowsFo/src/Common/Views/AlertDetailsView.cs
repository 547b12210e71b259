/*
 * Shows one alert and its event log entry in a read-only details form. FillControls copies the
 * entry's time, name and severity, several names resolved through an info getter (with the view's
 * unknown-text properties as fallbacks), and the alert's confirmation flags into the editors.
 * ClearControls blanks them again. On load the child editors are set read-only, and
 * SetCommandState hides the edit, delete and print buttons instead of passing those commands to
 * the base view. The label and unknown-text setters let a caller supply display text.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
  public partial class AlertDetailsView : DetailsView, IAlertDetailsView
  {
    #region Construction and Destruction

    public AlertDetailsView()
    {
      InitializeComponent();
      // SetCommandState's Help case does nothing, so this button stays hidden for the life of the
      // view.
      this.DetailControlToolbar.btnHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
    }

    #endregion Construction and Destruction

    #region Component Event Handlers

    /// <summary>
    /// Wired to Load in InitializeComponent, so it runs after the editors have been added to the
    /// layout control.
    /// </summary>
    private void CalendarDetailControlLoad(object sender, System.EventArgs e)
    {
      this.SetControlsEditMode();
    }

    #endregion Component Event Handlers

    #region Private / Internal Methods

    private void SetControlsEditMode()
    {
      // Passing true makes the editors read-only, so FillControls only displays values that cannot
      // be edited here.
      this.SetChildrenReadOnly(true);
    }

    #endregion Private / Internal Methods

    #region Overrides

    /// <summary>
    /// Edit, Delete and Print never reach the base handler, so their buttons are hidden whatever
    /// commandState says. Help is ignored, and every other command gets the base behaviour.
    /// </summary>
    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      switch (command.CommandCode)
      {
        case CommandCode.Edit:
          this.DetailControlToolbar.btnEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
          break;

        case CommandCode.Delete:
          this.DetailControlToolbar.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
          break;

        case CommandCode.Print:
          this.DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
          break;

        case CommandCode.Help:
          break;

        default:
          base.SetCommandState(command, commandState);
          break;
      }
    }

    public override void ClearControls()
    {
      this.txtLoggedOn.Text = string.Empty;
      this.txtEventName.Text = string.Empty;
      // The severity combo is cleared through Text, while FillControls sets it through EditValue.
      this.cmbSeverities.Text = string.Empty;
      this.txtCommunicationServer.Text = string.Empty;
      this.txtNetwork.Text = string.Empty;
      this.txtController.Text = string.Empty;
      this.txtLocation.Text = string.Empty;
      this.txtSource.Text = string.Empty;
      this.txtPerson.Text = string.Empty;
      this.txtOption.Text = string.Empty;
      this.chkRequiresConfirmation.Checked = false;
      this.chkConfirmed.Checked = false;
    }

    #endregion Overrides

    #region IAlertDetailsView Members

    /// <summary>
    /// Hides the base property with a typed view of the same handler. The getter's cast throws
    /// InvalidCastException if the stored handler does not implement IAlertDetailsViewEvents.
    /// </summary>
    public new IAlertDetailsViewEvents EventsHandler
    {
      get { return (IAlertDetailsViewEvents)base.EventsHandler; }
      set { base.EventsHandler = value; }
    }

    public void FillControls(Alert alert, EventLogEntry eventLogEntry, IEventLogEntryInfoGetter entryInfoGetter)
    {
      // The "G" format gives the short date plus long time of the current culture.
      this.txtLoggedOn.Text = eventLogEntry.LoggedOn.ToString("G");
      this.txtEventName.Text = eventLogEntry.EventName;
      this.cmbSeverities.EditValue = eventLogEntry.Severity;

      // Each lookup receives the matching unknown text as a fallback. The option lookup on the
      // last of these lines gets no fallback.
      this.txtCommunicationServer.Text = entryInfoGetter.GetCommunicationServerName(eventLogEntry, TextUnknownCommunicationServer);
      this.txtNetwork.Text = entryInfoGetter.GetNetworkName(eventLogEntry, TextUnknownNetwork);
      this.txtController.Text = entryInfoGetter.GetControllerName(eventLogEntry, TextUnknownController);
      this.txtLocation.Text = entryInfoGetter.GetLocationName(eventLogEntry, TextUnknownLocation);
      this.txtSource.Text = entryInfoGetter.GetSourceName(eventLogEntry, TextUnknownSource);
      this.txtPerson.Text = entryInfoGetter.GetPersonName(eventLogEntry, TextUnknownPerson);
      this.txtOption.Text = entryInfoGetter.GetOptionName(eventLogEntry);

      this.chkRequiresConfirmation.Checked = alert.RequiresConfirmation;
      this.chkConfirmed.Checked = alert.Confirmed;
    }

    public void FillSeverities(IList<ListItem> severities)
    {
      // Item values are typed as byte so they can match the Severity value that FillControls
      // assigns to EditValue.
      this.cmbSeverities.AddItemsFromListItems(severities, typeof(byte), false);
    }


    #endregion

    #region Events

    public void OnTestCommand()
    {
      // With no handler assigned, the null-conditional call makes this a no-op.
      EventsHandler?.OnTestCommand();
    }

    #endregion

    #region Properties

    #region Implementation of IAlertDetailsViewLocalizableElements

    public string LabelLoggedOn
    {
      set { this.itemLoggedOn.Text = value; }
    }

    public string LabelEventName
    {
      set { this.itemEventName.Text = value; }
    }

    public string LabelSeverity
    {
      set { this.itemSeverities.Text = value; }
    }

    public string LabelCommunicationServer
    {
      set { this.itemCommunicationServer.Text = value; }
    }

    public string LabelNetwork
    {
      set { this.itemNetwork.Text = value; }
    }

    public string LabelController
    {
      set { this.itemController.Text = value; }
    }

    public string LabelLocation
    {
      set { this.itemLocation.Text = value; }
    }

    public string LabelSource
    {
      set { this.itemSource.Text = value; }
    }

    public string LabelPerson
    {
      set { this.itemPerson.Text = value; }
    }

    public string LabelOption
    {
      set { this.itemOption.Text = value; }
    }

    public string LabelRequiresConfirmation
    {
      set { this.itemRequiresConfirmation.Text = value; }
    }

    public string LabelConfirmed
    {
      set { this.itemConfirmed.Text = value; }
    }

    /// <summary>
    /// The private getter means only this class can read the fallback, which FillControls uses.
    /// TextUnknownCommunicationServer and TextUnknownNetwork have public getters instead.
    /// </summary>
    public string TextUnknownLocation { private get; set; }

    public string TextUnknownSource { private get; set; }

    public string TextUnknownPerson { private get; set; }

    public string TextUnknownCommunicationServer { get; set; }

    public string TextUnknownNetwork { get; set; }

    public string TextUnknownController { private get; set; }
    #endregion

    #endregion Properties
  }
}

/*
 * Presents a dialog with a start and end time, a read-only "persisted" flag and Save, Download,
 * Persist and Close buttons, all driven through IVideoPlayerView. Each button click goes to a
 * matching On...Command method, which calls the method of the same name on EventsHandler. The
 * designer hides the time fields, the buttons and the persistence group, so FillControls must run
 * before the user can see them. The presenter enables or disables Persist and Save through
 * SetCommandState, keyed by command code. Captions arrive through write-only text properties.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.Components;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.Utils;
using Dratara.Racs.Presentation.WindowsForms.Common.Properties;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
  public partial class WMPVideoPlayerView : DialogView , IVideoPlayerView
  {
    /// <summary>
    /// Command codes that SetCommandState checks: this one drives btnPersistInDatabase, and the
    /// next one drives btnSave.
    /// </summary>
    private const int PersistVideoCommandCode = 1068;
    private const int SaveVideoCommandCode = 1070;

    #region construction
    public WMPVideoPlayerView()
    {
      InitializeComponent();
      this.InitializePlayerControl();
    }

    #endregion

    #region Initialize Contols
    void InitializePlayerControl()
    {
    }
    #endregion

    #region overrides

    /// <summary>
    /// Only the two codes above are handled here. For example, a command with code 1070 sets
    /// btnSave.Enabled from IsEnabled(commandState), while any other code goes to
    /// base.SetCommandState.
    /// </summary>
    public override void SetCommandState( ICommand command , CommandState commandState )
    {
      switch ( command.CommandCode )
      {
        case PersistVideoCommandCode:
          btnPersistInDatabase.Enabled = IsEnabled( commandState );
          break;
        case SaveVideoCommandCode:
          btnSave.Enabled = IsEnabled( commandState );
          break;
        default:
          base.SetCommandState( command , commandState );
          break;
      }
    }
    #endregion

    #region event hangling

    /// <summary>
    /// The designer wires the Close button to this handler. It raises the close command and does
    /// not close the dialog itself.
    /// </summary>
    private void BtnOKClick( object sender , EventArgs e )
    {
      OnCloseCommand();
    }

    private void BtnSaveClick( object sender , EventArgs e )
    {
      OnSaveCommand();
    }

    private void BtnDownloadClick( object sender , EventArgs e )
    {
      OnDownloadCommand();
    }

    #endregion

    #region IVideoPlayerViewLocalizableElements Members

    public String ButtonCloseText { set { btnClose.Text = value; } }

    public String ButtonSaveText { set { btnSave.Text = value; } }

    public String ButtonPersistInDatabaseText { set { btnPersistInDatabase.Text = value; } }

    public string ButtonDeleteFromDatabaseText { get; set; }

    public String ButtonDownloadText { set { btnDownload.Text = value; } }

    /// <summary>
    /// Writes the same text to the item caption and to its customization form text so the two stay
    /// in step.
    /// </summary>
    public String LabelStartDateTime { set { itemStartTime.Text = itemStartTime.CustomizationFormText = value; } }

    public String LabelEndDateTime { set { itemEndTime.Text = itemEndTime.CustomizationFormText = value; } }

    public String CheckIsPersistedInDatabaseText { set { chkIsPersisted.Text = value; } }

    public string GroupDatabasePersistanceText { set { groupDatabasePersistance.Text = groupDatabasePersistance.CustomizationFormText = value; } }

    #endregion

    #region IStandardView Members

    /// <summary>
    /// Casts the base handler. If a handler that does not implement IVideoPlayerViewEvents is
    /// assigned, reading this property throws InvalidCastException.
    /// </summary>
    public new IVideoPlayerViewEvents EventsHandler { get => ( IVideoPlayerViewEvents ) base.EventsHandler; set => base.EventsHandler = value; }

    /// <summary>
    /// Makes visible the items the designer set to Never. The group's Expanded state is not
    /// changed, so the persistence group stays collapsed until the user expands it.
    /// </summary>
    public void FillControls()
    {
      itemStartTime.Visibility = LayoutVisibility.Always;
      itemEndTime.Visibility = LayoutVisibility.Always;
      itemButtonDownload.Visibility = LayoutVisibility.Always;
      itemButtonPersist.Visibility = LayoutVisibility.Always;
      groupDatabasePersistance.Visibility = LayoutVisibility.Always;
      itemButtonClose.Visibility = LayoutVisibility.Always;
      itemButtonSave.Visibility = LayoutVisibility.Always;
    }

    #endregion

    #region IVideoPlayerView Members

    public void SetVideoFilePath( string path )
    {
    }

    public DateTime StartDateTime { get => startTime.Time; set => startTime.Time = value; }
    public DateTime EndDateTime { get => endTime.Time; set => endTime.Time = value; }

    public bool IsPersistedInDatabase { get => chkIsPersisted.Checked; set => chkIsPersisted.Checked = value; }

    public void CloseMediaInPlayer()
    {
    }

    public void DisposePlayer()
    {
    }

    /// <summary>
    /// Hiding the expand button leaves no way to open the persistence group, which starts
    /// collapsed. The Close button stays enabled so the dialog can still be dismissed.
    /// </summary>
    public void DisableAllControls()
    {
      btnSave.Enabled = false;
      btnDownload.Enabled = false;
      btnPersistInDatabase.Enabled = false;
      startTime.Enabled = false;
      endTime.Enabled = false;
      groupDatabasePersistance.ExpandButtonVisible = false;
    }

    /// <summary>
    /// Disables only Persist and Save. Download and the time editors keep their current state.
    /// </summary>
    public void ShowNoVideo()
    {
      btnPersistInDatabase.Enabled = false;
      btnSave.Enabled = false;
    }

    #endregion

    #region IView members
    public void ClearValidatingErrors()
    {
      ClearErrors();
    }

    /// <summary>
    /// Replaces the base method and passes both time editors along with the validation result to
    /// ShowErrors.
    /// </summary>
    public new void ShowValidatingErrors( Dratara.Infrastructure.Data.Validation.ValidationResult validationResult )
    {
      ShowErrors( validationResult , startTime , endTime );
    }
    #endregion

    #region ICloseable Members

    /// <summary>
    /// Shows only the Close item. FillControls also shows it, together with the rest.
    /// </summary>
    public void ShowCloseButton()
    {
      itemButtonClose.Visibility = LayoutVisibility.Always;
    }

    #endregion

    #region IVideoPlayerViewEvents Members

    /// <summary>
    /// The null-conditional call makes a click with no handler attached do nothing.
    /// </summary>
    public void OnCloseCommand()
    {
      EventsHandler?.OnCloseCommand();
    }

    public void OnSaveCommand()
    {
      EventsHandler?.OnSaveCommand();
    }

    public void OnDownloadCommand()
    {
      EventsHandler?.OnDownloadCommand();
    }

    private void BtnPersistInDatabaseClick( object sender , EventArgs e )
    {
      OnPersistInDatabaseCommand();
    }

    public void OnPersistInDatabaseCommand()
    {
      EventsHandler?.OnPersistInDatabaseCommand();
    }

    #endregion
  }
}

/*
 * Shows one PrinterSettings record read-only, through an embedded details control that holds the
 * fields and labels. The presenter pushes the record in with FillControls and the localized
 * captions through the write-only Label properties; this view forwards both to the embedded
 * control. It handles commands through SetCommandState and passes the test command on to whatever
 * events handler has been assigned.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class PrinterSettingsDetailsView : DetailsView, IPrinterSettingsDetailsView
    {
        #region Constructors

        public PrinterSettingsDetailsView()
        {
            InitializeComponent();
            // The menu goes into the designer's components container, so Dispose, which disposes
            // that container, releases it as well.
            ContextMenu cm = new ContextMenu();
            components.Add(cm);
            // The embedded control's own test button is hidden whenever it is hosted in this view.
            _printerSettingsDetailsControl.HideTestButton();
        }

        #endregion

        #region ICommandSource Members

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Info and every code not listed here go to the base handling; only Test and Undefined
            // are treated differently.
            switch (command.CommandCode)
            {
                case CommandCodes.Info:
                    base.SetCommandState(command, commandState);
                    break;
                case CommandCodes.Test:
                    // For Test the base handler is not called, and the toolbar's print button is
                    // hidden whatever commandState says.
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;
                // Undefined commands are ignored and leave the toolbar unchanged.
                case CommandCodes.Undefined: 
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        public override void ClearControls()
        {
            _printerSettingsDetailsControl.ClearControls();
        }
        
        #region IPrinterSettingsDetailsView Members

        public IPrinterSettingsDetailsViewEvents EventsHandler
        {
            // The explicit cast throws InvalidCastException if the assigned handler does not
            // implement IPrinterSettingsDetailsViewEvents.
            get { return (IPrinterSettingsDetailsViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(PrinterSettings printerSettings)
        {            
            _printerSettingsDetailsControl.FillControls(printerSettings);
            // This runs after filling, so every child control, including the ones just filled,
            // ends up read-only.
            ControlPropertiesHelper.SetChildsReadOnly(this, true);
        }

        public string ObjectName
        {
            get { return _printerSettingsDetailsControl.ObjectName; }
        }
        public string Description
        {
            get { return _printerSettingsDetailsControl.Description; }
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is assigned.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region IPrinterSettingsDetailsViewLocalizableElements Members

        
        /// <summary>
        /// These caption setters are write-only and pass each text straight to the embedded
        /// control, which owns the labels.
        /// </summary>
        public string LabelGroupGeneral
        {
            set { _printerSettingsDetailsControl.LabelGroupGeneral = value; }
        }
        public string LabelName
        {
            set { _printerSettingsDetailsControl.LabelName = value; }
        }

        public string LabelDescription
        {
            set { _printerSettingsDetailsControl.LabelDescription = value; }
        }

        public string LabelPrinterName
        {
            set { _printerSettingsDetailsControl.LabelPrinterName = value; }
        }
        
        public string LabelPaperKind
        {
            set { _printerSettingsDetailsControl.LabelPaperKind = value; }
        }
        #endregion
    }
}

/*
 * Runs a five-page export wizard whose pages, in order, are welcome, provider selection, export
 * settings, export run and completion. Wizard button clicks and the destination-file button are
 * only forwarded to EventsHandler. That handler then moves pages through GoToNextPage and
 * GoToPreviousPage, enables buttons through SetCommandState, and reads back the chosen provider,
 * path and value format. Several members use Invoke so the handler may call them from a non-UI
 * thread. The localizable texts are pushed in through write-only properties.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.Integration;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Converter;
    using DevExpress.XtraWaitForm;
    using DevExpress.XtraWizard;
    using Dratara.Application.Commands;
    using Dratara.Application.Services.Images;
    using Dratara.Application.Views.Core;
    using Dratara.Domain.Core.Entities;
    using Dratara.Infrastructure.Data.Validation;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.WindowsForms.Common;
    using Dratara.Presentation.WindowsForms.Core;
    using Dratara.Racs.Application.Views.StandardView.Core;
    using Dratara.Racs.Infrastructure.Export;

    public partial class DataExportView : DialogView, IDataExportView
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates pictureEdit1 and every other
        /// control that the later members touch.
        /// </summary>
        public DataExportView()
        {
            InitializeComponent();

            // Gives the welcome page's picture a system command image, drawn at 64 by 64 pixels.
            pictureEdit1.SvgImage = SystemImageService.GetSvgSystemCommandImage(31);
            pictureEdit1.SvgImageSize = new Size(64, 64);
        }

        /// <summary>
        /// Setting Handled stops the wizard from changing page by itself, so the page moves only
        /// when the handler calls GoToNextPage.
        /// </summary>
        private void WizardControlNextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            e.Handled = true;
            OnNextCommand();
        }

        /// <summary>
        /// Handled is set for the same reason as in the Next handler, so going back waits for
        /// GoToPreviousPage.
        /// </summary>
        private void WizardControlPrevClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            e.Handled = true;
            OnPrevCommand();
        }

        /// <summary>
        /// The cancel arguments are left untouched here, so whether the wizard closes is left to
        /// the control and to the handler's reaction.
        /// </summary>
        private void WizardControl1CancelClick(object sender, CancelEventArgs e)
        {
            OnCancelCommand();
        }

        private void TxtDestinationFilePathButtonClick(object sender, ButtonPressedEventArgs e)
        {
            OnShowSelectDestinationFileDialogCommand();
        }

        /// <summary>
        /// Maps command codes to buttons on the page selected at the moment of the call: 102 sets
        /// AllowNext, 103 sets AllowBack and 16 sets AllowCancel. Any other code throws
        /// ArgumentException. The flags belong to that page, so after a page change the new page
        /// keeps its own settings until this is called again. Invoke runs the change on the UI
        /// thread and waits for it to finish.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 102:
                    if (InvokeRequired)
                    {
                        Invoke(new Action(() =>
                        {
                            wizardControl.SelectedPage.AllowNext = IsEnabled(commandState);
                        }));
                    }
                    else
                    {
                        wizardControl.SelectedPage.AllowNext = IsEnabled(commandState);
                    }
                    break;
                case 103:
                    if (InvokeRequired)
                    {
                        Invoke(new Action(() =>
                        {
                            wizardControl.SelectedPage.AllowBack = IsEnabled(commandState);
                        }));
                    }
                    else
                    {
                        wizardControl.SelectedPage.AllowBack = IsEnabled(commandState);
                    }
                    break;
                case 16:
                    if (InvokeRequired)
                    {
                        Invoke(new Action(() =>
                        {
                            wizardControl.SelectedPage.AllowCancel = IsEnabled(commandState);
                        }));
                    }
                    else
                    {
                        wizardControl.SelectedPage.AllowCancel = IsEnabled(commandState);
                    }
                    break;
                default:
                    throw new ArgumentException("Unknown command", "command");
            }
        }

        #region Implementation IDataExportView

        /// <summary>
        /// Narrows the base handler with an explicit cast, which throws if the base holds a handler
        /// of another type. A null handler reads back as null.
        /// </summary>
        public IDataExportViewEvents EventsHandler
        {
            get { return (IDataExportViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public ExportProviderType SelectedProviderType
        {
            get { return providerListControl.SelectedProviderType; }
        }

        public void ClearValidatingErrors()
        {
            ClearErrors();
        }

        /// <summary>
        /// The base ShowErrors is given the destination-path editor, so validation errors are shown
        /// against that field.
        /// </summary>
        public void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, txtDestinationFilePath);
        }

        /// <summary>
        /// Moves forward when the handler decides to, since the Next click itself is marked
        /// handled. Calls from a worker thread are marshalled to the UI thread.
        /// </summary>
        public void GoToNextPage()
        {
            if(InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    wizardControl.SetNextPage();
                }));
            }
            else
            {
                wizardControl.SetNextPage();
            }
        }

        public void GoToPreviousPage()
        {
            if(InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    wizardControl.SetPreviousPage();
                }));
            }
            else
            {
                wizardControl.SetPreviousPage();
            }
        }

        public bool ValidateParameters()
        {
            return true;
        }

        public void ClearExportSourceParametersEdit()
        {
            
        }

        /// <summary>
        /// The editor is read-only, so this text comes only from SetDestinationFilePath.
        /// </summary>
        public string DestinationFilePath
        {
            get { return txtDestinationFilePath.Text; }
        }

        /// <summary>
        /// Value 0 means hex. With the default of 1 set in FillCardValueNumberFormats, this returns
        /// false. The unboxing cast throws if EditValue is null or is not a boxed int, so the
        /// formats must be filled before this is read.
        /// </summary>
        public bool IsFactorHexValueFormat
        {
            get { return (int)cmbFactorValueFormat.EditValue == 0; }
        }

        /// <summary>
        /// The progress panel starts hidden. This method sets the description before showing it and
        /// uses no Invoke, so it must be called on the UI thread.
        /// </summary>
        public void ShowExportingWaitDialog(string text)
        {
            progressPanelExport.Description = text;
            progressPanelExport.Visible = true;
        }

        /// <summary>
        /// Unlike the show call, hiding may come from the export's worker thread, so it is
        /// marshalled through Invoke when needed.
        /// </summary>
        public void HideExportingWaitDialog()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    progressPanelExport.Visible = false;
                }));
            }
            else
            {
                progressPanelExport.Visible = false;
            }
        }

        public void SetDestinationFilePath(string lastSelectDestinationFilePath)
        {
            txtDestinationFilePath.Text = lastSelectDestinationFilePath;
        }

        public void FillProviders(System.Collections.Generic.IList<ExportProviderDescription> providers)
        {
            providerListControl.Fill(providers);
        }

        /// <summary>
        /// Turns the completion text into a warning with a 16 by 16 warning icon and dark orange
        /// text. WizardPageCompleteSuccessDescription later changes only the text, so the icon and
        /// colour stay.
        /// </summary>
        public void SetWizardCompleteWarningMessage(string message)
        {
            lblWizardCompleteText.Text = message;
            lblWizardCompleteText.ImageOptions.SvgImage = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Warning16x16);
            lblWizardCompleteText.ImageOptions.SvgImageSize = new Size(16, 16);
            lblWizardCompleteText.Appearance.ForeColor = Color.DarkOrange;
        }

        public void SetImage(Image wizardImage)
        {
            wizardControl.Image = wizardImage;
        }

        /// <summary>
        /// Items are stored with int values, which IsFactorHexValueFormat relies on. The selection
        /// then defaults to value 1.
        /// </summary>
        public void FillCardValueNumberFormats(System.Collections.Generic.List<ListItem> cardNumberFormats)
        {
            cmbFactorValueFormat.AddItemsFromListItems(cardNumberFormats, typeof(int), false);
            cmbFactorValueFormat.EditValue = 1;
        }

        #endregion

        #region Implementation IDataExportViewLocalizableElements

        /// <summary>
        /// Each setter writes its localized text straight into one designer control and has no
        /// getter. A value set before or after the page is shown shows up whenever that control is
        /// painted.
        /// </summary>
        public string WizardTitle
        {
            set { wizardControl.Text = value; }
        }

        public string WizardPageWelcomeTitle
        {
            set { welcomeWizardPage.Text = value; }
        }

        public string WizardPageWelcomeDescription
        {
            set { lblWelcomeInfo.Text = value; }
        }

        public string WizardPageWelcomeProceedText
        {
            set { welcomeWizardPage.ProceedText = value; }
        }

        public string WizardPageSelectProviderTitle
        {
            set { wizardPageSelectProvider.Text = value; }
        }

        public string WizardPageSelectProviderDescription
        {
            set { wizardPageSelectProvider.DescriptionText = value; }
        }

        public string WizardPageSelectProviderLabelProviderText
        {
            set { providerListControl.LabelProviders = value; }
        }

        public string WizardPageSelectProviderLabelDescriptionText
        {
            set { providerListControl.LabelDescription = value; }
        }

        public string WizardPageExportSettingsTitle
        {
            set { wizardPageExportSettings.Text = value; }
        }

        public string WizardPageExportSettingsDescription
        {
            set { wizardPageExportSettings.DescriptionText = value; }
        }

        public string WizardPageExportDataTitle
        {
            set { wizardPageExportData.Text = value; }
        }

        public string WizardPageExportDataDescription
        {
            set { lblExportDataText.Text = value; }
        }

        public string WizardPageCompleteTitle
        {
            set { completionWizardPage.Text = value; }
        }

        public string WizardPageCompleteSuccessDescription
        {
            set { lblWizardCompleteText.Text = value; }
        }

        public string ButtonNextText
        {
            set { wizardControl.NextText = value; }
        }

        public string ButtonPrevText
        {
            set { wizardControl.PreviousText = value; }
        }

        public string ButtonCancelText
        {
            set { wizardControl.CancelText = value; }
        }

        /// <summary>
        /// The text becomes the tooltip title of the path editor's first button, which the designer
        /// creates. Each assignment replaces the whole tooltip.
        /// </summary>
        public string ButtonDestinationFileText
        {
            set
            {
                EditorButton button = txtDestinationFilePath.Properties.Buttons[0];
                if (button != null)
                {
                    DevExpress.Utils.SuperToolTipSetupArgs args = new DevExpress.Utils.SuperToolTipSetupArgs();
                    args.Title.Text = value;
                    button.SuperTip = new DevExpress.Utils.SuperToolTip();
                    button.SuperTip.Setup(args);
                }
            }
        }

        public string LabelDestinationFilePath
        {
            // A chained assignment puts the same text on the layout item's caption and on its
            // customization-form caption.
            set { itemDestinationFilePath.Text = itemDestinationFilePath.CustomizationFormText = value; }
        }

        public string LabelFactorValueFormat
        {
            set { itemFactorValueFormat.Text = value; }
        }

        #endregion

        #region Implementation IDataExportViewEvents

        /// <summary>
        /// With no handler attached the null-conditional call does nothing, and because the click
        /// was marked handled the wizard stays on its page.
        /// </summary>
        public void OnNextCommand()
        {
            EventsHandler?.OnNextCommand();
        }

        public void OnPrevCommand()
        {
            EventsHandler?.OnPrevCommand();
        }

        public void OnCancelCommand()
        {
            EventsHandler?.OnCancelCommand();
        }

        /// <summary>
        /// Reached from the destination field's button. Choosing a file is left to the handler,
        /// which is expected to report back through SetDestinationFilePath.
        /// </summary>
        public void OnShowSelectDestinationFileDialogCommand()
        {
            EventsHandler?.OnShowSelectDestinationFileDialogCommand();
        }

        #endregion
    }
}

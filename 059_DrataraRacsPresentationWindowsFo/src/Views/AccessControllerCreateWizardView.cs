/*
 * Implements the access-controller creation wizard as a passive view: user actions such as Next,
 * Back, Cancel, Initialize, the report buttons, page changes and the network-mode radio are
 * forwarded to an IAccessControllerCreateWizardViewEvents handler. That handler drives the view
 * back through setters, fill methods, getters and the GoTo methods. Next and Back clicks are
 * swallowed, and a page change goes through only when the handler's OnStepChanging returns true.
 * Pages are reported to the handler by their designer Tag strings. Members likely to be called
 * from worker threads marshal onto the UI thread with Invoke.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Services.Images;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.IO;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Components.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessControllerCreateWizardView :
        DialogView, IAccessControllerCreateWizardView
    {
        /// <summary>
        /// Extra wizard button that starts the controller initialization. It is hidden except on
        /// the initialize-controller page, where the button customization places it left of Next.
        /// Its Enabled flag follows SetCommandState for StandardCommands.Initialize.
        /// </summary>
        private SimpleButton _initializeControllerButton;
        /// <summary>
        /// X of the Cancel button as last computed by the button customization. Next and Back are
        /// positioned leftward from Cancel's location.
        /// </summary>
        private int _cancelButtonInitialX;
        /// <summary>
        /// Form hosting this view, captured by the ParentChanged handler. It stays null while the
        /// parent is not an XtraForm, so the capture is retried on the next parent change.
        /// </summary>
        private XtraForm _parentForm;

        /// <summary>
        /// Report button shown only on the copy-controller page. A click reaches the handler's
        /// OnShowCopyLogReport, and EnableCopyLogReportBtn toggles it.
        /// </summary>
        private SimpleButton _btnCopyLogReport;
        /// <summary>
        /// Report button shown only on the copy-problems preview page. A click reaches the
        /// handler's OnShowReport, and its Text is what the ReportText getter returns.
        /// </summary>
        private SimpleButton _btnCopyConflictsReport;
        
        /// <summary>
        /// Next button info taken from the most recent CustomizeCommandButtons call.
        /// </summary>
        private ButtonInfo _nextButton;
        /// <summary>
        /// Decides which of Initialize and Next gets the success color on the initialize page. Only
        /// SetInitializationFinnishedFlag assigns it and nothing resets it, so once true it stays
        /// true for the life of the view.
        /// </summary>
        private bool _initializationFinnished = false;

        public AccessControllerCreateWizardView()
        {
            InitializeComponent();
            // The extra buttons are attached to wizardControl, which exists only after
            // InitializeComponent, so they must be created after it.
            InitializeWizardCustomButtons();
            InitializeReportButtons();

            // Replaces the designer header image with the access-controller system-object SVG
            // rendered to a 64×64 bitmap. SetHeaderImage can replace it again later.
            wizardControl.HeaderImage = SystemImageService
                .GetSvgSystemObjectImage((short)RacsSystemObjectCodes.AccessController, 3)
                .ToBitmap(new Size(64, 64));

            // The initialization view's own button panel is hidden. On its page, the wizard's
            // command buttons and the extra Initialize button are shown instead.
            accessControllerInitializationView.HideButtonPanel();
            
            // The controller data and communication key fields stay hidden until the handler calls
            // ShowAddControllerView.
            layoutControl3.Visible = false;

            // The page-change events are wired here, not in the designer. Every selection change
            // is vetted through OnStepChanging and then reported through OnStepChanged.
            wizardControl.SelectedPageChanging += WizardControlSelectedPageChanging;
            wizardControl.SelectedPageChanged += WizardControlSelectedPageChanged;

            // The create/select network editors start hidden and appear only after
            // ShowNetworkSelectControls.
            groupNetworkSelectingControls.Visibility = LayoutVisibility.Never;

            accessControllerAddView.Visible = false;
            // Only the Create radio is watched. Both radios share RadioGroupIndex 0, so checking
            // Use existing unchecks Create and raises this same event, and one subscription covers
            // both mode switches.
            checkCreateNetwork.CheckedChanged += CheckCreateNetworkCheckedChanged;
            lueControllers.EditValueChanged += LueControllersValueChanged;
            // The hosting form is not known while the constructor runs, so it is picked up when
            // the view is placed into a parent.
            ParentChanged += AccessControllerCreateWizardViewParentChanged;
        }

        //############################################################################

        private void LueControllersValueChanged(object sender, EventArgs e)
        {
            // Next on the copy page follows the source lookup. A null value disables Next and any
            // selected ID enables it, so the user must pick a source controller before moving on.
            if (lueControllers.EditValue == null)
            {
                wizardPageCopyController.AllowNext = false;
            }
            else
            {
                wizardPageCopyController.AllowNext = true;
            }
        }

        //############################################################################

        private void AccessControllerCreateWizardViewParentChanged(object sender, EventArgs e)
        {
            // The capture runs only while no form has been stored. If Parent is not an XtraForm,
            // the as-cast yields null and the next parent change tries again.
            if(_parentForm == null)
            {
                _parentForm = this.Parent as XtraForm;
                // The mediator is built from the value just captured, which is null when the
                // parent was not an XtraForm. The instance is not stored in this view.
                OpacityMediator opacityMediator = new OpacityMediator(_parentForm);
            }
        }

        //############################################################################

        private void InitializeWizardCustomButtons()
        {
            // The button is bound to wizardControl and starts hidden. Its location, height, width
            // and visibility are set per page during button customization, which overwrites the
            // initial width of 140 with Next's width plus 20.
            _initializeControllerButton = new WizardButton(wizardControl);
            _initializeControllerButton.Visible = false;
            _initializeControllerButton.Enabled = true;
            _initializeControllerButton.Width = 140;
            _initializeControllerButton.SetSvgImage(RacsSystemObjectCodes.AccessController,
                            22);
            
            // A click goes to OnInitializeCommand, which passes it to the handler only if one is
            // set.
            _initializeControllerButton.Click += InitializeControllerButtonClick;
        }

        private void InitializeReportButtons()
        {
            // Both report buttons are built the same way: hidden, enabled, 140 wide, with the
            // view-report icon. Only their click targets differ.
            _btnCopyLogReport = new WizardButton(wizardControl);
            _btnCopyLogReport.Visible = false;
            _btnCopyLogReport.Enabled = true;
            _btnCopyLogReport.Width = 140;
            _btnCopyLogReport.SetSvgImage(StandardCommands.ViewReport);

            _btnCopyLogReport.Click += btnCopyLogReport_Click;

            // The conflicts report button, built like the log button. Its size and location are
            // set only on the copy-problems preview page.
            _btnCopyConflictsReport = new WizardButton(wizardControl);
            _btnCopyConflictsReport.Visible = false;
            _btnCopyConflictsReport.Enabled = true;
            _btnCopyConflictsReport.Width = 140;
            _btnCopyConflictsReport.SetSvgImage(StandardCommands.ViewReport);

            _btnCopyConflictsReport.Click += reportConflictsButton_Click;
        }

        //############################################################################

        private void WizardControlNextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            // Marking the click handled stops the wizard from advancing by itself. The page moves
            // only when the handler calls GoToNextPage or GoToPage.
            e.Handled = true;
            OnNextCommand();
        }

        //############################################################################

        private void WizardControlPrevClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            // Same as for Next: the built-in step back is suppressed, and the handler decides
            // through GoToPreviousPage or GoToPage.
            e.Handled = true;
            OnPrevCommand();
        } 

        //############################################################################

        private void WizardControl1CancelClick(object sender, CancelEventArgs e)
        {
            // Only notifies the handler. The event's Cancel flag is left as the control set it.
            OnCancelCommand();
        }

        //############################################################################

        private void WizardControlCustomizeCommandButtons(object sender,
            CustomizeCommandButtonsEventArgs e)
        {
            // The body sits in a try with an empty catch. Any exception, for example from
            // dereferencing a null PrevButton or FinishButton, silently ends the adjustments, and
            // buttons keep whatever positions they had at that point.
            try
            {
                // Next gets the success color on every page before any null check. A missing
                // NextButton therefore throws here and skips all remaining layout for this call.
                e.NextButton.Button.Appearance.BackColor = DXSkinColors.FillColors.Success;
                
                _nextButton = e.NextButton;
                if (e.CancelButton != null)
                {
                    // Cancel is anchored 35 px inside the wizard's right edge. Example: wizard at
                    // X 2, width 816, Cancel 75 wide gives 2 + 816 − 75 − 35 = 708. Cancel is then
                    // widened to 90.
                    _cancelButtonInitialX = wizardControl.Location.X +
                                            wizardControl.Width -
                                            e.CancelButton.Size.Width - 35;
                    e.CancelButton.Location = new Point(_cancelButtonInitialX, e.CancelButton.Location.Y);
                    e.CancelButton.Button.Width = 90;

                    if (e.NextButton != null)
                    {
                        // Next sits 10 px left of Cancel, using Cancel's new width of 90. With
                        // Cancel at 708 that gives 708 − 90 − 10 = 608.
                        e.NextButton.Location =
                            new Point(e.CancelButton.Location.X - e.CancelButton.Button.Width - 10,
                                e.NextButton.Location.Y);
                        e.NextButton.Button.Width = 90;
                        
                        if (e.PrevButton != null)
                        {
                            // Back is placed the same way relative to Next, which is already 90
                            // wide: 608 − 90 − 10 = 508. Back is then also set to 90.
                            e.PrevButton.Location =
                                new Point(e.NextButton.Location.X - e.NextButton.Button.Width - 10,
                                    e.PrevButton.Location.Y);
                            e.PrevButton.Button.Width = 90;
                        }
                    }
                }

                // Everything below depends on the page being laid out. Both report buttons are
                // hidden first and shown again only on their own page, so they never linger after
                // navigation.
                if(e.Page != null)
                {
                    _btnCopyLogReport.Visible = false;
                    _btnCopyConflictsReport.Visible = false;

                    if (e.CancelButton != null && e.NextButton != null)
                    {
                        if (e.Page.Equals(wizardPageInitializeController))
                        {
                            // The Initialize button goes 30 px left of Next and is 20 px wider,
                            // with the same height. With Next at 608 and 90 wide, it gets X 488
                            // and width 110.
                            _initializeControllerButton.Location =
                                new Point(e.NextButton.Location.X - e.NextButton.Button.Width - 30,
                                e.NextButton.Location.Y);
                            _initializeControllerButton.Height = e.NextButton.Button.Height;
                            _initializeControllerButton.Width = e.NextButton.Button.Width + 20;
                            _initializeControllerButton.Visible = true;

                            // Before initialization finishes, Initialize gets the success color
                            // and Next borrows Finish's color. Afterwards the colors swap, so the
                            // highlighted button is the next expected action.
                            if (!_initializationFinnished)
                            {
                                _initializeControllerButton.Appearance.BackColor = DXSkinColors.FillColors.Success;
                                e.NextButton.Button.Appearance.BackColor = e.FinishButton.Button.Appearance.BackColor;
                            }
                            else
                            {
                                _initializeControllerButton.Appearance.BackColor = e.FinishButton.Button.Appearance.BackColor;
                                e.NextButton.Button.Appearance.BackColor = DXSkinColors.FillColors.Success;
                            }

                            e.NextButton.Visible = true;
                            e.CancelButton.Visible = true;
                        }
                        else if (e.Page.Equals(wizardPageCopyController))
                        {
                            e.NextButton.Visible = true;
                            e.CancelButton.Visible = true;

                            _initializeControllerButton.Visible = false;
                            // The copy-log button copies Back's size. It sits left of Back by
                            // twice Back's width plus 40: with Back at 508 and 90 wide, X is 508 −
                            // 180 − 40 = 288.
                            _btnCopyLogReport.Size = e.PrevButton.Size;
                            
                            _btnCopyLogReport.Location = new Point(e.PrevButton.Location.X -
                                e.PrevButton.Button.Width * 2 - 40, e.PrevButton.Location.Y);

                            _btnCopyLogReport.Visible = true;
                        }
                        else if (e.Page.Equals(wizardPageAssignPhisycalToLogicalObjects))
                        {
                            e.NextButton.Visible = true;
                            e.CancelButton.Visible = true;

                            _initializeControllerButton.Visible = false;
                        }
                        else if (e.Page.Equals(wizardPageSavingObjectAssignmentData))
                        {
                            e.NextButton.Visible = true;
                            e.CancelButton.Visible = true;

                            _initializeControllerButton.Visible = false;
                        }
                        else if (e.Page.Equals(wizardPageLiteUnassignedObjectsPreview))
                        {
                            // On the copy-problems preview, Next and Back are hidden, leaving
                            // Cancel and the conflicts report button. That button is positioned
                            // with the same arithmetic as the copy-log button.
                            e.NextButton.Visible = false;
                            e.CancelButton.Visible = true;
                            _btnCopyConflictsReport.Size = e.PrevButton.Size;
                            _btnCopyConflictsReport.Location = new Point(e.PrevButton.Location.X -
                                e.PrevButton.Button.Width * 2 - 40, e.PrevButton.Location.Y);

                            _btnCopyConflictsReport.Visible = true;

                            _initializeControllerButton.Visible = false;
                            e.PrevButton.Visible = false;
                        }
                        else
                        {
                            // Any other page (network select, create, storing data, complete) only
                            // re-shows Next. Cancel and Back keep whatever the control or the
                            // page's Allow flags set.
                            _initializeControllerButton.Visible = false;
                            _btnCopyLogReport.Visible = false;
                            _btnCopyConflictsReport.Visible = false;
                            e.NextButton.Visible = true;

                        }
                    }

                    // Back is hidden on the network-select and initialize pages. This holds even
                    // when the block above was skipped because Cancel or Next was missing.
                    if (e.Page.Equals(wizardPageNetworkSelect) ||
                        e.Page.Equals(wizardPageInitializeController))
                    {
                        if (e.PrevButton != null)
                        {
                            e.PrevButton.Visible = false;
                        }
                    }
                }
            }
            catch (Exception) {}
        }

        //############################################################################

        private void WizardControlSelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            // The target page's Tag is a designer string ("0" to "7", or "13" for the completion
            // page) and is passed to the handler. A false result cancels the change. With no
            // handler, OnStepChanging returns false, so every page change is refused.
            e.Cancel = !OnStepChanging(e.Page.Tag);
        }

        //############################################################################

        private void WizardControlSelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            // Reports the Tag of the page that just became selected. It runs only for changes not
            // cancelled by the changing handler.
            OnStepChanged(e.Page.Tag);
        }

        //############################################################################

        private void CheckCreateNetworkCheckedChanged(object sender, EventArgs e)
        {
            // Raised on both check and uncheck of Create, so it covers switching into either
            // network mode, including the switch made by SetNetworkSelected.
            OnNetworkSelectModeChanged();
        }

        //############################################################################

        private void InitializeControllerButtonClick(object sender, EventArgs e)
        {
            OnInitializeCommand();
        }

        //############################################################################

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Maps a command code to one Allow flag of the currently selected page, or to the
            // Initialize button's Enabled flag. Allow flags belong to individual pages, so a
            // change affects only the page selected at call time. Each branch uses Invoke when
            // called off the UI thread, which blocks until the assignment runs. Any other command
            // code throws ArgumentException for parameter "command".
            switch (command.CommandCode)
            {
                case (int)WizardCommands.Next:
                    if (InvokeRequired)
                    {
                        Invoke(new Action(delegate() { wizardControl.SelectedPage.AllowNext = IsEnabled(commandState); }));
                    }
                    else
                    {
                        wizardControl.SelectedPage.AllowNext = IsEnabled(commandState); 
                    }
                    break;

                case (int)WizardCommands.Prev:
                    if (InvokeRequired)
                    {
                        Invoke(new Action(delegate() { wizardControl.SelectedPage.AllowBack = IsEnabled(commandState); }));
                    }
                    else
                    {
                        wizardControl.SelectedPage.AllowBack = IsEnabled(commandState);
                    }
                    break;

                case (int)WizardCommands.Cancel:
                    if (InvokeRequired)
                    {
                        Invoke(new Action(delegate() { wizardControl.SelectedPage.AllowCancel = IsEnabled(commandState); }));
                    }
                    else
                    {
                        wizardControl.SelectedPage.AllowCancel = IsEnabled(commandState);
                    }
                    break;
                // Only Enabled is changed here. Whether the Initialize button is visible stays
                // governed by the button customization and the current page.
                case (int)StandardCommands.Initialize:
                    if (InvokeRequired)
                    {
                        Invoke(new Action(delegate () { _initializeControllerButton.Enabled = IsEnabled(commandState); }));
                    }
                    else
                    {
                        _initializeControllerButton.Enabled = IsEnabled(commandState);
                    }
                    break;

                default:
                    throw new ArgumentException("Unknown command", "command");
            }
        }

        //############################################################################

        public new IAccessControllerCreateWizardViewEvents EventsHandler
        {
            // Hides the base EventsHandler with the typed interface. The getter casts, so a stored
            // handler of another type throws InvalidCastException on read, while null simply
            // yields null and the forwarders skip their calls.
            get { return (IAccessControllerCreateWizardViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        //############################################################################

        public Racs.Application.Views.StandardView.Common.IAccessControllerAddView AccessControllerAddView
        {
            // Exposes the embedded add view through its application interface, so the handler can
            // drive it like a separate view.
            get { return accessControllerAddView; }
        }

        //############################################################################

        public Racs.Application.Views.StandardView.Core.IControllerInitializationView AccessControllerInitializationView
        {
            // Exposes the embedded initialization view the same way. Its button panel was hidden
            // in the constructor.
            get { return accessControllerInitializationView; }
        }

        //############################################################################

        public void GoToNextPage()
        {
            // After moving, the wizard title is set to the new page's Text. The GoTo methods
            // overwrite any value assigned through WizardTitle.
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    wizardControl.SetNextPage();
                    wizardControl.Text = wizardControl.SelectedPage.Text;
                }));
            }
            else
            {
                wizardControl.SetNextPage();
                wizardControl.Text = wizardControl.SelectedPage.Text;
            }
        }

        //############################################################################

        public void GoToPreviousPage()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    wizardControl.SetPreviousPage();
                    wizardControl.Text = wizardControl.SelectedPage.Text;
                }));
            }
            else
            {
                wizardControl.SetPreviousPage();
                wizardControl.Text = wizardControl.SelectedPage.Text;
            }
        }

        //############################################################################

        public void GoToPage(int pageIndex)
        {
            // pageIndex is a position in the Pages collection, not a Tag. Designer order is
            // network select 0, create 1, storing 2, initialize 3, copy 4, assign 5, saving
            // assignment 6, problems preview 7, complete 8. So the completion page is index 8 but
            // Tag "13".
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    wizardControl.SelectedPageIndex = pageIndex;
                    wizardControl.Text = wizardControl.SelectedPage.Text;
                }));
            }
            else
            {
                wizardControl.SelectedPageIndex = pageIndex;
                wizardControl.Text = wizardControl.SelectedPage.Text;
            }
        }

        //############################################################################

        public void ShowAddControllerView()
        {
            // Reveals the layout that holds the add view and the communication key group, hidden
            // since the constructor.
            layoutControl3.Visible = true;
        }

        //############################################################################

        public void ShowInitializeControllerView()
        {
            // The initialization view is invisible from the designer until this call.
            accessControllerInitializationView.Visible = true;
        }

        //############################################################################

        public bool UseExistingNetwork
        {
            // True when the Use existing radio is checked. Because the radios share a group, this
            // is the opposite of the Create radio, which starts checked.
            get { return checkSelectNetwork.Checked; }
        }

        //############################################################################

        public int? NetworkId
        {
            // The lookup's ValueMember is ID, so this is the selected network's ID, converted by
            // AsNullableIntValue.
            get { return lueNetworks.EditValue.AsNullableIntValue(); }
        }

        //############################################################################

        public string NetworkName
        {
            get { return txtNetworkName.Text; }
        }

        //############################################################################

        public string NetworkDescription
        {
            get { return txtNetworkDescription.Text; }
        }

        //############################################################################

        public int NetworkTimeZone
        {
            // The time-zone combo's value, converted by AsIntValue. Its items come from
            // FillNetworkTimeZones, added with int as the item value type.
            get { return cmbTimeZones.EditValue.AsIntValue(); }
        }

        //############################################################################

        public string NetworkCultureName
        {
            // ToString is called directly on EditValue, so a null value throws
            // NullReferenceException. FillNetworkDefaultData sets the value from the default
            // network; the lookup's ValueMember is CultureName.
            get { return lueCultures.EditValue.ToString(); }
        }

        //############################################################################

        public bool NetworkAutomaticallyChangeSeasonalTime
        {
            get { return checkAutomaticallyChangeSeasonalTime.Checked; }
        }

        //############################################################################

        public string CommunicationKey
        {
            // Text of a masked editor that accepts up to 32 hexadecimal characters and shows
            // password characters. Comparing it with the confirmation is left to the caller.
            get { return txtKey.Text; }
        }

        //############################################################################

        public string CommunicationKeyConfirmation
        {
            get { return txtRetypeKey.Text; }
        }

        //############################################################################

        public int? SourceAccessControllerId
        {
            // A direct cast from object: null gives null and a boxed int gives its value, while
            // any other boxed type throws InvalidCastException. The value is the selected
            // controller's ID.
            get { return (int?)lueControllers.EditValue; }
        }

        //############################################################################

        public int NetworkCommunicationServerId
        {
            // The selected communication server's ID (ValueMember ID), converted by AsIntValue. It
            // is cleared by FillNetworkDefaultData.
            get { return lueCommunicationServer.EditValue.AsIntValue(); }
        }

        //############################################################################

        public GridControl LiteUnassignedObjectsGridControl
        {
            // The grid of copy problems filled by FillLiteControllerCopyingProblemsGrid and
            // printed by ShowLiteUnassignedObjectsReport.
            get { return gridControlLiteUnassignedObjects; }
        }

        //#########################################################################

        public UserLookAndFeel ViewLookAndFeelObject
        {
            get { return LookAndFeel.ActiveLookAndFeel; }
        }

        //############################################################################

        public GridControl CopyingGridControl
        {
            // The grid inside the copying progress control, the same grid that ShowCopyLogReport
            // prints.
            get { return copyingControllerOperationProgressCommonControl.GetGridControl(); }
        }

        //############################################################################

        public void FillNetworks(IList<Network> networks)
        {
            // Replaces the data source and preselects the first network's ID only when the list is
            // non-empty. An empty list leaves the previous EditValue in place. A null list throws
            // ArgumentNullException from Any.
            lueNetworks.Properties.DataSource = networks;

            if (networks.Any())
                lueNetworks.EditValue = networks.First().ID;
        }

        //############################################################################

        public void FillControllers(IList<AccessController> controllers)
        {
             // The selection is reset to null even if the old ID exists in the new list. When a
             // value was selected, this raises EditValueChanged, which disables Next on the copy
             // page until a source is chosen again.
             lueControllers.Properties.DataSource = controllers;
             lueControllers.EditValue = null;
        }

        //############################################################################

        public void SetSupportdPages(int[] supportedPages)
        {
            // Page filtering and the link methods below are implemented by DrataraWizardControl.
            // This view only forwards the indexes.
            wizardControl.SetSupportedPages(supportedPages);
        }

        //############################################################################

        public void UpdateNavigationMenu()
        {
            // Refreshes the navigation links after page support or link state has changed.
            wizardControl.UpdateLinks();
        }

        //############################################################################

        public void SetHeaderImage(Bitmap image)
        {
            wizardControl.HeaderImage = image;
        }

        //############################################################################

        public void AppendSavingDataError(string error)
        {
            // The second argument differs per method: errors pass 1, copying and assignment info
            // pass -1, and saving info and the succeeded messages pass 0. Each method writes to
            // the progress control of its own page.
            storingDataOperationProgressCommonControl.AppendMessageLine(error, 1);
        }

        //############################################################################

        public void AppendSavingDataInfo(string info)
        {
            storingDataOperationProgressCommonControl.AppendMessageLine(info, 0);
        }

        //############################################################################

        public void AppendCopyingDataError(string error)
        {
            copyingControllerOperationProgressCommonControl.AppendMessageLine(error, 1);
        }

        //############################################################################

        public void AppendCopyingDataInfo(string info)
        {
            copyingControllerOperationProgressCommonControl.AppendMessageLine(info, -1);
        }

        //############################################################################

        public void AppendCopyingObjectsSucceeded(string info)
        {
            copyingControllerOperationProgressCommonControl.AppendMessageLine(info, 0);
        }

        //############################################################################

        public void AppendSavingDeviceAssignmentError(string error)
        {
            savingAssignmentDeviceObjectOperationProgressControl.AppendMessageLine(error, 1);
        }

        //############################################################################

        public void AppendSavingDeviceAssignmentInfo(string info)
        {
            savingAssignmentDeviceObjectOperationProgressControl.AppendMessageLine(info, -1);
        }

        //############################################################################

        public void AppendSavingDeviceAssignmentSucceeded(string commandDescription)
        {
            savingAssignmentDeviceObjectOperationProgressControl.AppendMessageLine(commandDescription, 0);
        }

        //############################################################################

        public void ChangeStoringDataProgress(int progress)
        {
           // Each progress setter targets one page's progress control. None of them marshal
           // through Invoke.
           storingDataOperationProgressCommonControl.SetProgress(progress);            
        }

        //############################################################################

        public void ChangeCopyingControllerProgress(int progress)
        {
            copyingControllerOperationProgressCommonControl.SetProgress(progress);
        }

        //############################################################################

        public void ChangeSavingDeviceAssignmentControllerProgress(int progress)
        {
            savingAssignmentDeviceObjectOperationProgressControl.SetProgress(progress);
        }

        //############################################################################
        public void ClearStoringProgress()
        {
            // Progress and messages are cleared separately, so the handler can reset the progress
            // for a retry while keeping the message log, or the reverse.
            storingDataOperationProgressCommonControl.ClearProcessingStatus();
        }

        //############################################################################
        public void ClearStoringMessages()
        {
            storingDataOperationProgressCommonControl.ClearSynchronizationStatus();
        }

        //############################################################################
        public void ClearCopyingProgress()
        {
            copyingControllerOperationProgressCommonControl.ClearProcessingStatus();
        }

        //############################################################################
        public void ClearCopyingMessages()
        {
            copyingControllerOperationProgressCommonControl.ClearSynchronizationStatus();
        }

        //############################################################################
        public int[] DisablePagesBefore(int pageIndex)
        {
            // result starts as an empty array and is overwritten inside the delegate. Invoke runs
            // the delegate synchronously, so the assignment is visible when the method returns.
            int[] result = new int[0];
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    result = wizardControl.DisableLinksBefore(pageIndex);
                }));
            }
            else
            {
                result = wizardControl.DisableLinksBefore(pageIndex);
            }

            return result;
        }

        //############################################################################
        public void DisablePage(int pageIndex)
        {
            // Enabling and disabling a single link marshal like DisablePagesBefore. The index is a
            // Pages position, as in GoToPage.
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    wizardControl.DisableLink(pageIndex);
                }));
            }
            else
            {
                wizardControl.DisableLink(pageIndex);
            }
        }
        
        //############################################################################

        public void EnablePage(int pageIndex)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    wizardControl.EnableLink(pageIndex);
                }));
            }
            else
            {
                wizardControl.EnableLink(pageIndex);
            }
        }

        //############################################################################

        public void SetCurrentPageOk()
        {
            // Unlike the link methods, the status markers are set without Invoke.
            wizardControl.SetCurrentPageOk();
        }

        //############################################################################

        public void SetCurrentPageError()
        {
            wizardControl.SetCurrentPageError();
        }

        //############################################################################

        public void DisableControllerSelectComboBox()
        {
            // Locks the source lookup. No method in this view re-enables it.
            lueControllers.Enabled = false;
        }

        //############################################################################

        public void ShowUseExistingNetworkOption()
        {
            // The Use existing radio and the network lookup are always shown or hidden together,
            // so the option never appears without its list.
            itemUseExistingNetwork.Visibility = LayoutVisibility.Always;
            itemNetworks.Visibility = LayoutVisibility.Always;
        }

        //############################################################################

        public void HideUseExistingNetworkOption()
        {
            itemUseExistingNetwork.Visibility = LayoutVisibility.Never;
            itemNetworks.Visibility = LayoutVisibility.Never;
        }

        //############################################################################

        public void HideCommunicationServerChoose()
        {
            itemCommunicationServer.Visibility = LayoutVisibility.Never;
        }

        //############################################################################

        public void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these five editors are handed to ShowErrors. Time zone, culture, seasonal-time
            // and the network lookup are not in the list.
            ShowErrors(validationResult, new Control[]
            {
                txtNetworkName,
                txtNetworkDescription,
                txtKey,
                txtRetypeKey,
                lueCommunicationServer
            });
        }

        //############################################################################

        public void ClearValidatingErrors()
        {
            // Clears whatever the base class shows for validation errors, including those set by
            // ShowValidatingErrors.
            ClearErrors();
        }

        //############################################################################

        public void DisableCreateNewNetworkOptions()
        {
            // The create-mode editors are toggled as one set of six. The existing-network lookup
            // is toggled by its own pair of methods.
            txtNetworkName.Enabled = false;
            txtNetworkDescription.Enabled = false;
            lueCommunicationServer.Enabled = false;
            checkAutomaticallyChangeSeasonalTime.Enabled = false;
            cmbTimeZones.Enabled = false;
            lueCultures.Enabled = false;
        }

        //############################################################################

        public void EnableUseExistingNetworkOptions()
        {
            // The lookup starts disabled in the designer, so existing-network mode needs this call
            // before a network can be picked.
            lueNetworks.Enabled = true;
        }

        //############################################################################

        public void EnableCreateNewNetworkOptions()
        {
            txtNetworkName.Enabled = true;
            txtNetworkDescription.Enabled = true;
            lueCommunicationServer.Enabled = true;
            checkAutomaticallyChangeSeasonalTime.Enabled = true;
            cmbTimeZones.Enabled = true;
            lueCultures.Enabled = true;
        }

        //############################################################################

        public void DisableUseExistingNetworkOptions()
        {
            lueNetworks.Enabled = false;
        }

        //############################################################################

        public void FillNetworkDefaultData(Network network)
        {
            // Copies the default network's values into the create-mode editors and clears the
            // communication server choice. Calling this after FillCommunicationServers therefore
            // undoes its single-server auto-selection. A null network throws.
            txtNetworkName.Text = network.Name;
            txtNetworkDescription.Text = network.Description;
            cmbTimeZones.EditValue = network.TimeZone;
            checkAutomaticallyChangeSeasonalTime.EditValue = network.AutomaticallyChangeSeasonalTime;
            lueCultures.EditValue = network.CultureName;
            lueCommunicationServer.EditValue = null;
        }

        //############################################################################

        public void FillCommunicationServers(IList<Dratara.Domain.Communication.Entities.CommunicationServer> communicationServers)
        {
            lueCommunicationServer.Properties.DataSource = communicationServers;
            // Auto-selects only when exactly one server exists. With zero or several servers,
            // EditValue keeps whatever it held.
            if (communicationServers.Count == 1)
            {
               lueCommunicationServer.EditValue = communicationServers.FirstOrDefault()?.ID;
            }

        }

        //############################################################################

        public void SetNetworkSelected(int networkId)
        {
            // Checking Use existing unchecks Create through the shared radio group, which raises
            // Create's CheckedChanged and so OnNetworkSelectModeChanged. The given network is then
            // selected.
            checkSelectNetwork.Checked = true;
            lueNetworks.EditValue = networkId;
        }

        //############################################################################

        public void EnableCopyLogReportBtn(bool enable)
        {
            // Only Enabled changes here. Visibility stays under the button customization, which
            // shows this button on the copy page alone.
            _btnCopyLogReport.Enabled = enable;
        }

        //############################################################################

        public void ShowCommunicationServerColumnForExistingNetworks()
        {
            // The communication server column is created hidden in the designer and is found here
            // by its field name.
            lueNetworks.Properties.Columns["CommunicationServerName"].Visible = true;
        }

        //############################################################################

        public void SetInitializationFinnishedFlag()
        {
            // Swaps the Initialize/Next coloring the next time the command buttons are customized.
            _initializationFinnished = true;
        }

        //############################################################################

        public void FillUnsassignedDeviceInputsGridView(IList<Input> inputsWithoutDeviceObject, IEnumerable<DeviceObject> availableDeviceObjects)
        {
            // The Fill methods forward each logical-object list, with the available device
            // objects, to the assignment control, one grid per object kind.
            deviceObjectToLogicalObjectAssignControl.FillInputsGridView(inputsWithoutDeviceObject, availableDeviceObjects);
        }

        //############################################################################

        public void FillUnsassignedDeviceOutputsGridView(IList<Output> outputsWithoutDeviceObject, IEnumerable<DeviceObject> availableDeviceObjects)
        {
            deviceObjectToLogicalObjectAssignControl.FillOutputsGridView(outputsWithoutDeviceObject, availableDeviceObjects);
        }

        //############################################################################

        public void FillUnsassignedDeviceCredentialDataInputsGridView(IList<CredentialDataInput> credentialDataInputsWithoutDeviceObject,
            IEnumerable<DeviceObject> availableDeviceObjects)
        {
            deviceObjectToLogicalObjectAssignControl.FillCredentialDataInputsGridView(credentialDataInputsWithoutDeviceObject, availableDeviceObjects);
        }

        //############################################################################
        public void FillUnsassignedDeviceFunctionKeysGridView(IList<FunctionKey> functionKeysWithoutDeviceObject, 
            IEnumerable<DeviceObject> availableDeviceObjects)
        {
            deviceObjectToLogicalObjectAssignControl.FillFunctionKeysGridView(functionKeysWithoutDeviceObject, availableDeviceObjects);
        }

        //############################################################################
        public void FillUnsassignedDeviceDisplaysGridView(IList<Display> displaysWithoutDeviceObject, IEnumerable<DeviceObject> availableDeviceObjects)
        {
            deviceObjectToLogicalObjectAssignControl.FillDisplaysGridView(displaysWithoutDeviceObject, availableDeviceObjects);
        }

        //############################################################################
        public void FillUnsassignedDevicePowerSuppliesGridView(IList<PowerSupply> powerSuppliesWithoutDeviceObject, IEnumerable<DeviceObject> availableDeviceObjects)
        {
            deviceObjectToLogicalObjectAssignControl.FillPowerSuppliesGridView(powerSuppliesWithoutDeviceObject, availableDeviceObjects);
        }

        //############################################################################

        public Dictionary<int, int?> GetCdiDevicesIds()
        {
            // The Get methods return the dictionaries built by the assignment control, one per
            // object kind, for the handler to save.
            return deviceObjectToLogicalObjectAssignControl.GetCredentialDataInputAssignedDevices();
        }

        //############################################################################

        public Dictionary<int, int?> GetInputDevicesIds()
        {
            return deviceObjectToLogicalObjectAssignControl.GetInputAssignedDevices();
        }

        //############################################################################

        public Dictionary<int, int?> GetOutputDevicesIds()
        {
            return deviceObjectToLogicalObjectAssignControl.GetOutputAssignedDevices();
        }

        //############################################################################
        public Dictionary<int, int?> GetFunctionKeyDevicesIds()
        {
            return deviceObjectToLogicalObjectAssignControl.GetFunctionKeyAssignedDevices();
        }

        //############################################################################
        public Dictionary<int, int?> GetDisplayDevicesIds()
        {
            return deviceObjectToLogicalObjectAssignControl.GetDisplayAssignedDevices();
        }

        //############################################################################
        public Dictionary<int, int?> GetPowerSupplyDevicesIds()
        {
            return deviceObjectToLogicalObjectAssignControl.GetPowerSupplyAssignedDevices();
        }

        //############################################################################

        public void ShowNetworkSelectControls()
        {
            // Reveals the network editor group hidden in the constructor.
            groupNetworkSelectingControls.Visibility = LayoutVisibility.Always;
        }

        //############################################################################
        public void FillLiteControllerCopyingProblemsGrid(List<string> problemsList)
        {
            // Each string is wrapped because the grid's only column binds to the field
            // StringValue, which a plain string does not have. An empty list yields an empty grid,
            // and each call replaces the previous data source.
            List<LiteCopyControllerLogEntry> problems = new List<LiteCopyControllerLogEntry>();
            foreach (var problem in problemsList)
            {
                problems.Add(new LiteCopyControllerLogEntry(problem));
            }

            gridControlLiteUnassignedObjects.DataSource = problems;
        }

        //############################################################################

        public void FillNetworkTimeZones(List<ListItem> timeZones)
        {
            // Items are added with int as the value type, which NetworkTimeZone reads back through
            // AsIntValue.
            cmbTimeZones.AddItemsFromListItems(timeZones, typeof(int), false);
        }

        //############################################################################

        public void FillNetworkLanguages(List<Language> languages)
        {
            // Language rows supply Description for display and CultureName as the value, per the
            // lookup's designer columns.
            lueCultures.Properties.DataSource = languages;
        }

        //############################################################################

        public string WizardTitle
        {
            // Sets the wizard title. Each GoTo navigation later overwrites it with the selected
            // page's Text.
            set { wizardControl.Text = value; }
        }

        //############################################################################

        public string WizardPageNetworkSelectingTitle
        {
            // The page title and description setters below change only Text and DescriptionText of
            // the named page and do not marshal through Invoke.
            set { wizardPageNetworkSelect.Text = value; }
        }

        //############################################################################

        public string WizardPageNetworkSelectingDescription
        {
            set { wizardPageNetworkSelect.DescriptionText = value; }
        }

        //############################################################################

        public string WizardPageControllerCreatingTitle
        {
            set { wizardPageCreateController.Text = value; }
        }

        //############################################################################

        public string WizardPageControllerCreatingDescription
        {
            set { wizardPageCreateController.DescriptionText = value; }
        }

        //############################################################################

        public string WizardPageControllerInitializingTitle
        {
            set { wizardPageInitializeController.Text = value; }
        }

        //############################################################################

        public string WizardPageControllerInitializingDescription
        {
            set { wizardPageInitializeController.DescriptionText = value; }
        }

        //############################################################################

        public string WizardPageStoringDataTitle
        {
            set { wizardPageStoringData.Text = value; }
        }

        //############################################################################

        public string WizardPageStoringDataDescription
        {
            set { wizardPageStoringData.DescriptionText = value; }
        }

        //############################################################################

        public string WizardPageCopyingControllerTitle
        {
            set { wizardPageCopyController.Text = value; }
        }

        //############################################################################

        public string WizardPageCopyingControllerDescription
        {
            set { wizardPageCopyController.DescriptionText = value; }
        }

        //############################################################################

        public string WizardPageAssigningDeviceObjectsTitle
        {
            set { wizardPageAssignPhisycalToLogicalObjects.Text = value; }
        }

        //############################################################################

        public string WizardPageAssigningDeviceObjectDescription
        {
            set { wizardPageAssignPhisycalToLogicalObjects.DescriptionText = value; }
        }

        //############################################################################

        public string WizardPageSavingAssignmentTitle
        {
            set { wizardPageSavingObjectAssignmentData.Text = value; }
        }

        //############################################################################

        public string WizardPageSavingAssingmentDescription
        {
            set { wizardPageSavingObjectAssignmentData.DescriptionText = value; }
        }
        //############################################################################
        
        public string WizardPageLiteControllerCopyingProblemsListTitle
        {
            set { wizardPageLiteUnassignedObjectsPreview.Text = value; }
        }

        //############################################################################

        public string WizardPageLiteControllerCopyingProblemsListDescription
        {
            set { wizardPageLiteUnassignedObjectsPreview.DescriptionText = value; }
        }

        //############################################################################

        public string ButtonNextText
        {
            // The Next and Back captions are set without Invoke.
            set { wizardControl.NextText = value; }
        }

        //############################################################################

        public string ButtonPrevText
        {
            set { wizardControl.PreviousText = value; }
        }

        //############################################################################

        public string ButtonCancelText
        {
            set
            {
                // The Cancel and Initialize captions marshal through Invoke, unlike the other text
                // setters, so they can be set from a worker thread.
                if (InvokeRequired)
                {
                    Invoke(new Action(delegate () { wizardControl.CancelText = value; }));
                }
                else
                {
                    wizardControl.CancelText = value;
                }
            }
        }

        //############################################################################

        public string ButtonInitializeText
        {
            set
            {
                if (InvokeRequired)
                {
                    Invoke(new Action(delegate () { _initializeControllerButton.Text = value; }));
                }
                else
                {
                    _initializeControllerButton.Text = value;
                }
            }
        }

        //############################################################################

        public string LabelSteps { set { wizardControl.NavigationPanelHeaderText = value; } }

        //############################################################################

        public string CheckBoxCreateNewNetworkText
        {
            // The radio captions are set through Text.
            set { checkCreateNetwork.Text = value; }
        }

        //############################################################################

        public string CheckBoxUseExistingNetworkText
        {
            set { checkSelectNetwork.Text = value; }
        }

        //############################################################################

        public string LabelNetworkName
        {
            // The label setters below write the caption of the layout item wrapping each editor,
            // not the editor itself.
            set { itemNetworkName.Text = value; }
        }

        //############################################################################

        public string LabelNetworkDescription
        {
            set { itemNetworkDescription.Text = value; }
        }

        //############################################################################

        public string LabelNetworkTimeZone
        {
            set { itemNetworkTimeZone.Text = value; }
        }

        //############################################################################

        public string LabelNetworkAutoChangeSeasonalTime
        {
            set { itemNetworkAutomaticallyChangeSeasonalTime.Text = value; }
        }

        //############################################################################

        public string LabelNetworkCultureName
        {
            set { itemNetworkCultureName.Text = value; }
        }

        //############################################################################

        public string LabelNetworkCommunicationServer
        {
            set { itemCommunicationServer.Text = value; }
        }

        //############################################################################

        public string LabelSelectNetwork
        {
            set { itemNetworks.Text = value; }
        }

        //############################################################################

        public string ComboBoxNetworkNullText
        {
            // Null text for the network lookup only. NullValueText covers the controller and
            // communication server lookups.
            set { lueNetworks.Properties.NullText = value; }
        }

        //############################################################################

        public string GroupCommunicationKeyText
        {
            set { groupCommunicationKey.Text = value; }
        }

        //############################################################################

        public string LabelCommunicationKey
        {
            set { itemKey.Text = value; }
        }

        //############################################################################

        public string LabelCommunicationKeyConfimation
        {
            set { itemRetypeKey.Text = value; }
        }

        //############################################################################

        public string LabelSourceController
        {
            set { itemlueController.Text = value; }
        }

        //############################################################################

        public string NullValueText
        {
            set
            {
                // One text serves as the empty-selection prompt for both the source controller and
                // the communication server lookups.
                lueControllers.Properties.NullText = value;
                lueCommunicationServer.Properties.NullText = value;
            }
        }

        //############################################################################

        public string RsAddressColumnCaption
        {
            // The caption and group-text setters below are passed through unchanged to the
            // assignment control.
            set { deviceObjectToLogicalObjectAssignControl.RsAddressColummnCaption = value; }
        }

        //############################################################################

        public string TypeColumnCaption
        {
            set { deviceObjectToLogicalObjectAssignControl.TypeColumnCaption = value; }
        }

        //############################################################################

        public string DescriptionColumnCaption
        {
            set { deviceObjectToLogicalObjectAssignControl.DescriptionColumnCaption = value; }
        }

        //############################################################################

        public string CommentColumnCaption
        {
            set { deviceObjectToLogicalObjectAssignControl.CommentColumnCaption = value; }
        }

        //############################################################################

        public string NameColumnCaption
        {
            set { deviceObjectToLogicalObjectAssignControl.NameColumnCaption = value; }
        }

        //############################################################################

        public string DeviceObjectColumnCaption
        {
            set { deviceObjectToLogicalObjectAssignControl.DeviceObjectColumnCaption = value; }
        }

        //############################################################################

        public string CredentialDataInputGroupText
        {
            set { deviceObjectToLogicalObjectAssignControl.CredentialDataInputGroupText = value; }
        }

        //############################################################################

        public string InputGroupText
        {
            set { deviceObjectToLogicalObjectAssignControl.InputGroupText = value; }
        }

        //############################################################################

        public string OutputGroupText
        {
            set { deviceObjectToLogicalObjectAssignControl.OutputGroupText = value; }
        }
        //############################################################################

        public string FunctionKeyGroupText
        {
            set { deviceObjectToLogicalObjectAssignControl.FunctionKeyGroupText = value; }
        }

        //############################################################################

        public string DisplayGroupText
        {
            set { deviceObjectToLogicalObjectAssignControl.DisplayGroupText = value; }
        }

        //############################################################################

        public string PowerSupplyGroupText
        {
            set { deviceObjectToLogicalObjectAssignControl.PowerSupplyGroupText = value; }
        }

        //############################################################################

        public string NullTextCaption
        {
            // Null text for the assignment control's device-object choice.
            set { deviceObjectToLogicalObjectAssignControl.NullValueText = value; }
        }

        //############################################################################

        public string ReportText
        {
            // Both report buttons share one caption. The setter writes the same text to both
            // through a chained assignment, and the getter reads the conflicts button.
            get { return _btnCopyConflictsReport.Text; }
            set { _btnCopyConflictsReport.Text = _btnCopyLogReport.Text = value; }
        }

        //############################################################################

        public void OnNextCommand()
        {
            // Each forwarder checks for a handler first, so with none attached the action is
            // silently ignored.
            if(EventsHandler != null)
            {
                EventsHandler.OnNextCommand();
            }
        }

        //############################################################################

        public void OnPrevCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnPrevCommand();
            }
        }

        //############################################################################

        public void OnCancelCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnCancelCommand();
            }
        }

        //############################################################################

        public void OnInitializeCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnInitializeCommand();
            }
        }

        //############################################################################

        public void OnCopyControllerCommand(int sourceAccessControllerId)
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnCopyControllerCommand(sourceAccessControllerId);
            }
        }

        //############################################################################

        public void OnNetworkSelectModeChanged()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnNetworkSelectModeChanged();
            }
        }

        //############################################################################

        public bool OnStepChanging(object nextPageIndex)
        {
            // With no handler this returns false, which makes the page-changing handler cancel
            // every page change.
            return EventsHandler != null && EventsHandler.OnStepChanging(nextPageIndex);
        }

        //############################################################################

        public void OnStepChanged(object pageIndex)
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnStepChanged(pageIndex);
            }
        }

        //############################################################################

        public void OnShowReport()
        {
            // Reached from the conflicts report button on the copy-problems preview page.
            if (EventsHandler != null)
                EventsHandler.OnShowReport();
        }

        //############################################################################

        public void OnShowCopyLogReport()
        {
            // Reached from the copy-log button on the copy-controller page.
            if (EventsHandler != null)
                EventsHandler.OnShowCopyLogReport();
        }

        private void reportConflictsButton_Click(object sender, EventArgs e)
        {
            OnShowReport();
        }

        private void btnCopyLogReport_Click(object sender, EventArgs e)
        {
            OnShowCopyLogReport();
        }
        //############################################################################

        public void ShowLiteUnassignedObjectsReport(string reportHeader, string reportFooter, string reportCreatedBy, string reportDateText)
        {
            // Prints the copy-problems grid using the active look and feel. The header, footer,
            // author and date texts come from the caller.
            ReportHelper.ShowReport(gridControlLiteUnassignedObjects, LookAndFeel.ActiveLookAndFeel, reportHeader,
                reportFooter, reportCreatedBy, reportDateText);
        }

        //############################################################################

        public void ShowCopyLogReport(string reportHeader, string reportFooter, string reportCreatedBy, string reportDateText)
        {
            // Same as ShowLiteUnassignedObjectsReport, but for the copying progress control's
            // message grid.
            ReportHelper.ShowReport(copyingControllerOperationProgressCommonControl.GetGridControl(), LookAndFeel.ActiveLookAndFeel, reportHeader,
                reportFooter, reportCreatedBy, reportDateText);
        }

        public override void DisposeView()
        {
            // The wizard control is disposed through its own DisposeControl before the base view
            // is torn down. The null-conditional call skips this if the control is null.
            wizardControl?.DisposeControl();
            base.DisposeView();
        }

        //############################################################################

        private class LiteCopyControllerLogEntry
        {
            /// <summary>
            /// Row type for the copy-problems grid. Its single property matches the designer
            /// column's field name StringValue.
            /// </summary>
            public LiteCopyControllerLogEntry(string stringValue)
            {
                StringValue = stringValue;
            }

            public string StringValue { get; set; }
        }
    }
}

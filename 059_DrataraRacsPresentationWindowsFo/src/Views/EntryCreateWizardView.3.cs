/*
 * Implements the entry-creation wizard's view side: methods to enable, disable and flag wizard
 * pages, switch the access-rights and device-selection editors on and off, and write-only
 * properties that push caption texts onto controls. MatchEntryConfigurationToTemplate takes a
 * device entry template and chooses terminal and input/output usage strings by the device name
 * prefix. It then resolves each string to a physical device object by matching descriptions in
 * _physicalCredentialDataInputs, _physicalOutputs and _physicalInputs, which are read here but
 * filled elsewhere. Page enabling is marshaled to the UI thread, while the other members touch
 * controls directly; AssignPageChangeEvents wires page-change handlers, and the ImageViewer texts
 * feed ShowDeviceSchema.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System;
    using System.Drawing;
    using System.Linq;

    using DevExpress.XtraEditors;

    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Infrastructure.Utils.Helpers;
    using Dratara.Application.Views.StandardView.Common;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Common.Entities;
    using Dratara.Presentation.WindowsForms.Core;
    using Dratara.Racs.Presentation.Utils.Helpers;
    using Dratara.Racs.Domain.MainModule.Entities;

    public partial class EntryCreateWizardView : DialogView, IEntryCreateWizardView
    {
        #region Public Methods
        /// <summary>
        /// Turns off the wizard link for the page at pageIndex; safe to call from a worker thread
        /// because the work is wrapped in a delegate and run on the control's thread when needed.
        /// </summary>
        public void DisablePage(int pageIndex)
        {
            // The lambda captures pageIndex, so the same delegate can run either inline or through
            // Invoke without passing arguments.
            Action action = () =>
            {
                this.wizardControl.DisableLink(pageIndex);
            };
            // InvokeRequired is true when the caller is not on the thread that created the form;
            // Invoke then runs the action there and blocks the caller until it finishes, otherwise
            // the action runs immediately.
            if (InvokeRequired)
            {
                Invoke(action);
            }
            else
            {
                action();
            }

        }

        /// <summary>
        /// Mirror of DisablePage: re-enables the wizard link for pageIndex with the same
        /// cross-thread marshaling.
        /// </summary>
        public void EnablePage(int pageIndex)
        {
            Action action = () =>
            {
                this.wizardControl.EnableLink(pageIndex);
            };
            if (InvokeRequired)
            {
                Invoke(action);
            }
            else
            {
                action();
            }

        }

        /// <summary>
        /// Forwards straight to wizardControl with no InvokeRequired check, unlike DisablePage and
        /// EnablePage.
        /// </summary>
        public void SetCurrentPageOk()
        {
            this.wizardControl.SetCurrentPageOk();
        }

        public void SetCurrentPageError()
        {
            this.wizardControl.SetCurrentPageError();
        }

        /// <summary>
        /// Marks the page at pageIndex as failed through wizardControl; like the two methods above,
        /// it does no thread marshaling.
        /// </summary>
        public void SetPageError(int pageIndex)
        {
            this.wizardControl.SetPageError(pageIndex);
        }

        /// <summary>
        /// Read live from the check box on each access, so the value reflects the user's current
        /// choice rather than a cached one.
        /// </summary>
        public bool UseExistingRightsForEntry => this.checkUseExistingEntryRights.Checked;

        public bool UseExistingRightsForExit => this.checkUseExistingExitRights.Checked;

        /// <summary>
        /// Converts the device lookup's EditValue through ConversionHelper; the nullable result
        /// type lets callers tell "no device chosen" apart from an ID, e.g. after
        /// ClearSelectedDevice sets EditValue to null.
        /// </summary>
        public int? SelectedDeviceId => ConversionHelper.AsNullableIntValue(this.lueDevices.EditValue);

        /// <summary>
        /// Entry rights have two alternative editor sets, the existing-rights lookup and the
        /// name/description text boxes for new rights; these four methods switch each set
        /// independently, so callers pair an enable of one with a disable of the other.
        /// </summary>
        public void EnableUseExistingEntryRighsOptions()
        {
            this.lueSelectExistingEntryRights.Enabled = true;
        }

        public void DisableCreteEntryRightsOptions()
        {
            this.txtEntryRightsName.Enabled = false;
            this.txtEntryRightsDescription.Enabled = false;
        }

        public void DisableUseExistingEntryRightsOptions()
        {
            this.lueSelectExistingEntryRights.Enabled = false;
        }

        public void EnableCreteEntryRightsOptions()
        {
            this.txtEntryRightsName.Enabled = true;
            this.txtEntryRightsDescription.Enabled = true;
        }

        /// <summary>
        /// Exit-side counterpart of the entry rights toggles: the existing exit rights lookup
        /// versus the new exit rights name and description boxes.
        /// </summary>
        public void EnableUseExistingExitRighsOptions()
        {
            this.lueSelectExistingExitRights.Enabled = true;
        }

        public void DisableCreteExitRightsOptions()
        {
            this.txtExitRightsName.Enabled = false;
            this.txtExitRightsDescription.Enabled = false;
        }

        public void DisableUseExistingExitRightsOptions()
        {
            this.lueSelectExistingExitRights.Enabled = false;
        }

        public void EnableCreteExitRightsOptions()
        {
            this.txtExitRightsName.Enabled = true;
            this.txtExitRightsDescription.Enabled = true;
        }

        /// <summary>
        /// Only sets the create-new check box; any effect on the use-existing box comes from how
        /// those controls are configured, not from this method.
        /// </summary>
        public void SelectCreateNewEntryAccessRightsOption()
        {
            this.checkCreateNewEntryRights.Checked = true;
        }

        /// <summary>
        /// Disables the use-existing check box itself, so the user can no longer switch to that
        /// option; typically paired with SelectCreateNewEntryAccessRightsOption.
        /// </summary>
        public void DisableUseExistingEntryRightsOptionsSelection()
        {
            this.checkUseExistingEntryRights.Enabled = false;
        }


        public void SelectCreateNewExitAccessRightsOption()
        {
            this.checkCreateNewExitRights.Checked = true;
        }

        public void DisableUseExistingExitRightsOptionsSelection()
        {
            this.checkUseExistingExitRights.Enabled = false;
        }

        /// <summary>
        /// Passes the given rights IDs to the exit rights checked list control's Select method; the
        /// entry side is not touched.
        /// </summary>
        public void SelectExistRights(int[] rightsIds)
        {
            checkedListControlExitRights.Select(rightsIds);
        }

        /// <summary>
        /// Enables or disables the device lookup together with the schema button, keeping the
        /// button unusable whenever no device can be picked.
        /// </summary>
        public void EnableDevicesSelection(bool enable)
        {
            this.lueDevices.Enabled = enable;
            this.btnShowDeviceSchema.Enabled = enable;
        }

        /// <summary>
        /// Setting EditValue to null empties the lookup, so SelectedDeviceId afterwards sees no
        /// value.
        /// </summary>
        public void ClearSelectedDevice()
        {
            this.lueDevices.EditValue = null;
        }

        /// <summary>
        /// Selects by position, the first row of the lookup's list; with an empty list there is no
        /// row at index 0 to select.
        /// </summary>
        public void SelectFirstDeviceTemplate()
        {
            this.lueDevices.ItemIndex = 0;
        }

        /// <summary>
        /// Fills the entry configuration editors from a template in two phases: first it picks
        /// seven usage strings (entry and exit terminal, lock, bell and alarm outputs, contact and
        /// exit-button inputs) according to the DeviceName prefix, then it resolves each string to
        /// a physical device object and writes its ID, or null when none is found, into the
        /// matching lookup.
        /// </summary>
        public void MatchEntryConfigurationToTemplate(DeviceEntryTemplate template)
        {

            // All usage strings start empty; a branch that does not assign one leaves it empty,
            // and the output and input lookups below then clear their editor.
            var savedDoorLockOutputsUsage = string.Empty;
            var savedDoorBellOutputsUsage = string.Empty;
            var savedDoorAlarmOutputUsage = string.Empty;
            var savedDoorContactInputsUsage = string.Empty;
            var savedDoorExitInputsUsage = string.Empty;
            var savedEntryTerminal = string.Empty;
            var savedExitTerminal = string.Empty;

            // For this prefix the template lists hold two alternatives separated by "/"; which
            // slot is used depends on whether the first entry terminal is present among the
            // physical credential inputs.
            if (template.DeviceName.StartsWith("MC16"))
            {
                var firstEntryTerminal = template.GetEntryTerminal(0);
                // Descriptions are upper-cased and stripped of spaces before the substring test;
                // unlike GetCredentialDataInput, no CDI1/CDI2 rewriting is applied here.
                if (this._physicalCredentialDataInputs.Any(
                    obj => obj.Description.ToUpper().RemoveCharacters(new string[] { " " }, string.Empty).Contains(firstEntryTerminal)))
                {
                    savedEntryTerminal = template.GetEntryTerminal(0);
                    // The exit terminal is only taken when the two-sided entry option is checked;
                    // for a one-sided entry it stays empty.
                    if (this.checkEditTwoSideEntry.Checked)
                    {
                        savedExitTerminal = template.GetExitTerminal(0);
                    }

                    // Slot 0 of each "/"-separated list; for example "A/B" gives "A".
                    savedDoorLockOutputsUsage = template.DoorLockOutputs.Split(new string[] { "/" }, StringSplitOptions.None)[0];
                    savedDoorBellOutputsUsage = template.DoorBellOutputs.Split(new string[] { "/" }, StringSplitOptions.None)[0];
                    savedDoorAlarmOutputUsage = template.DoorAlarmOutput.Split(new string[] { "/" }, StringSplitOptions.None)[0];
                    savedDoorContactInputsUsage = template.DoorContactInputs.Split(new string[] { "/" }, StringSplitOptions.None)[0];
                    savedDoorExitInputsUsage = template.DoorExitInputs.Split(new string[] { "/" }, StringSplitOptions.None)[0];
                }
                else
                {
                    // The first terminal was not found among the physical inputs, so slot 1 of the
                    // terminal and every usage list is used instead.
                    savedEntryTerminal = template.GetEntryTerminal(1);
                    if (this.checkEditTwoSideEntry.Checked)
                    {
                        savedExitTerminal = template.GetExitTerminal(1);
                    }

                    // Index 1 needs at least two "/"-separated parts in each list; for "A/B" it
                    // gives "B", while a list with no "/" yields a single part and indexing 1
                    // throws IndexOutOfRangeException.
                    savedDoorLockOutputsUsage = template.DoorLockOutputs.Split(new string[] { "/" }, StringSplitOptions.None)[1];
                    savedDoorBellOutputsUsage = template.DoorBellOutputs.Split(new string[] { "/" }, StringSplitOptions.None)[1];
                    savedDoorAlarmOutputUsage = template.DoorAlarmOutput.Split(new string[] { "/" }, StringSplitOptions.None)[1];
                    savedDoorContactInputsUsage = template.DoorContactInputs.Split(new string[] { "/" }, StringSplitOptions.None)[1];
                    savedDoorExitInputsUsage = template.DoorExitInputs.Split(new string[] { "/" }, StringSplitOptions.None)[1];
                }
            }
            else if (template.DeviceName.StartsWith("MCX2/4D"))
            {
                // Returns the first "/"-slot whose door lock output matches a physical output, or
                // -1 when none does.
                var entryIndex = this.GetEntryIndexBaseOnDoorLockOutputUsage(template);
                // With -1 every usage string keeps its empty start value; the door alarm usage is
                // never set in this branch, so the alarm output lookup is always cleared for this
                // prefix.
                if (entryIndex >= 0)
                {
                    savedEntryTerminal = string.Empty;
                    savedExitTerminal = string.Empty;
                    savedDoorLockOutputsUsage = template.GetDoorLockOutputs(entryIndex);
                    savedDoorBellOutputsUsage = template.GetDoorBellOutput(entryIndex);
                    savedDoorContactInputsUsage = template.GetDoorContactInput(entryIndex);
                    savedDoorExitInputsUsage = template.GetDoorExitInput(entryIndex);
                }
            }
            else if (template.DeviceName.StartsWith("MCT"))
            {
                // When the entry is two-sided, terminal 0 is stored as the exit terminal and the
                // entry terminal stays empty; otherwise it becomes the entry terminal and the exit
                // stays empty.
                if (this.checkEditTwoSideEntry.Checked)
                {
                    savedExitTerminal = template.GetEntryTerminal(0);
                }
                else
                {
                    savedEntryTerminal = template.GetEntryTerminal(0);
                }

                savedDoorLockOutputsUsage = template.DoorLockOutputs;
                savedDoorBellOutputsUsage = template.DoorBellOutputs;
                savedDoorAlarmOutputUsage = template.DoorAlarmOutput;
                savedDoorContactInputsUsage = template.DoorContactInputs;
                savedDoorExitInputsUsage = template.DoorExitInputs;
            }
            else
            {
                savedEntryTerminal = template.GetEntryTerminal(0);
                savedExitTerminal = template.GetExitTerminal(0);
                savedDoorLockOutputsUsage = template.DoorLockOutputs;
                savedDoorBellOutputsUsage = template.DoorBellOutputs;
                savedDoorAlarmOutputUsage = template.DoorAlarmOutput;
                savedDoorContactInputsUsage = template.DoorContactInputs;
                savedDoorExitInputsUsage = template.DoorExitInputs;
            }

            // Resolves the entry terminal first, because its ID is needed to keep the exit lookup
            // from falling back to the same input.
            var entryCredentialDataInput = this.GetCredentialDataInput(savedEntryTerminal);
            if (entryCredentialDataInput == null)
            {
                // For this prefix a missing entry input means the terminal was stored on the exit
                // side, so only the exit lookup is resolved and the entry editor is left
                // unchanged.
                if (template.DeviceName.StartsWith("MCT"))
                {
                    var exitCredentialDataInput = this.GetCredentialDataInput(savedExitTerminal);
                    if (exitCredentialDataInput == null)
                    {
                        this.lueExitCredentialDataInput.EditValue = null;
                    }
                    else
                    {
                        this.lueExitCredentialDataInput.EditValue = exitCredentialDataInput.ID;
                    }
                }
                else
                {
                    this.lueEntryCredentialDataInput.EditValue = null;
                }
            }
            else
            {
                // The found entry ID is passed into the exit lookup; only the fallback search
                // excludes it, so a description match can still return the same input as the
                // entry.
                this.lueEntryCredentialDataInput.EditValue = entryCredentialDataInput.ID;
                var exitCredentialDataInput = this.GetCredentialDataInput(savedExitTerminal, entryCredentialDataInput.ID);
                if (exitCredentialDataInput == null)
                {
                    this.lueExitCredentialDataInput.EditValue = null;
                }
                else
                {
                    this.lueExitCredentialDataInput.EditValue = exitCredentialDataInput.ID;
                }
            }

            // Each output and input below follows the same pattern: an empty or unmatched usage
            // string clears the editor, a match stores the device object's ID.
            var doorLockOutput = this.GetOutput(savedDoorLockOutputsUsage);
            if (doorLockOutput == null)
            {
                this.lueDoorLockOutput.EditValue = null;
            }
            else
            {
                this.lueDoorLockOutput.EditValue = doorLockOutput.ID;
            }

            var doorBellOutput = this.GetOutput(savedDoorBellOutputsUsage);
            if (doorBellOutput == null)
            {
                this.lueDoorBellOutput.EditValue = null;
            }
            else
            {
                this.lueDoorBellOutput.EditValue = doorBellOutput.ID;
            }

            // The alarm output uses the same lookup; with the MCX2/4D prefix its usage string is
            // always empty here, so this editor ends up null.
            var doorAlarmOutput = this.GetOutput(savedDoorAlarmOutputUsage);
            if (doorAlarmOutput == null)
            {
                this.lueDoorAlarmOutput.EditValue = null;
            }
            else
            {
                this.lueDoorAlarmOutput.EditValue = doorAlarmOutput.ID;
            }

            // Inputs are searched in _physicalInputs rather than _physicalOutputs, otherwise the
            // handling matches the outputs above.
            var doorContactInput = this.GetInput(savedDoorContactInputsUsage);
            if (doorContactInput == null)
            {
                this.lueDoorContactInput.EditValue = null;
            }
            else
            {
                this.lueDoorContactInput.EditValue = doorContactInput.ID;
            }

            var exitButtonInput = this.GetInput(savedDoorExitInputsUsage);
            if (exitButtonInput == null)
            {
                this.lueExitButtonInput.EditValue = null;
            }
            else
            {
                this.lueExitButtonInput.EditValue = exitButtonInput.ID;
            }
        }

        /// <summary>
        /// mcx usage fix
        /// </summary>
        private int GetEntryIndexBaseOnDoorLockOutputUsage(DeviceEntryTemplate template)
        {
            // Splits DoorLockOutputs on "/" and tests each part in order; for "A/B" where only "B"
            // appears in a physical output description, the loop returns 1. The string is split
            // again on every pass and at each access, so the result is the same each time.
            for (var index = 0; index < template.DoorLockOutputs.Split(new string[] { "/" }, StringSplitOptions.None).Count(); index++)
            {
                var doorLockOutput = template.DoorLockOutputs.Split(new string[] { "/" }, StringSplitOptions.None)[index];

                // Same normalization as elsewhere: upper-case and spaces removed before the
                // substring test against the template part.
                if (this._physicalOutputs.Any(
                    obj => obj.Description.ToUpper().RemoveCharacters(new string[] { " " }, string.Empty).Contains(doorLockOutput)))
                {
                    return index;
                }
            }

            // -1 signals that no part matched; the caller treats any negative value as "leave all
            // usage strings empty".
            return -1;
        }

        /// <summary>
        /// Finds a credential data input by description, falling back to the first input whose ID
        /// differs from entryCredentialDataInputId; with the default of 0 the fallback takes the
        /// first input with a non-zero ID. It returns null only when neither search finds anything,
        /// and unlike GetOutput and GetInput it has no empty-string guard.
        /// </summary>
        private DeviceObject GetCredentialDataInput(string objectDescription, int entryCredentialDataInputId = 0)
        {
            // Each description is upper-cased, stripped of spaces and has CDI1/CDI2 rewritten
            // before the substring test, e.g. "cdi 1 door" becomes "CDI1DOOR" and then
            // "READERT1DOOR". The search term itself is not normalized, so template values must
            // already be upper-case without spaces.
            var credentialDataInput = this._physicalCredentialDataInputs.FirstOrDefault(
                obj => obj.Description.ToUpper().RemoveCharacters(new string[] { " " }, string.Empty)
                    .Replace("CDI1", "READERT1")
                    .Replace("CDI2", "READERT2")
                    .Contains(objectDescription));
            // The fallback ignores descriptions entirely, which is why the exit lookup passes the
            // entry's ID: it stops both sides from landing on the same input by default.
            if (credentialDataInput == null)
            {
                credentialDataInput = this._physicalCredentialDataInputs.FirstOrDefault(
                    obj => obj.ID != entryCredentialDataInputId);
            }

            return credentialDataInput;
        }

        /// <summary>
        /// Returns null at once for a blank usage string, so an unset usage never matches an
        /// output; otherwise it returns the first physical output whose normalized description
        /// contains the string, or null.
        /// </summary>
        private DeviceObject GetOutput(string objectDescription)
        {
            if (objectDescription.IsNullOrEmpty())
            {
                return null;
            }

            // FirstOrDefault keeps the first match in collection order, so when several
            // descriptions contain the string, the earliest one wins.
            return this._physicalOutputs.FirstOrDefault(
                obj => obj.Description.ToUpper().RemoveCharacters(new string[] { " " }, string.Empty).Contains(objectDescription));
        }

        /// <summary>
        /// Same contract as GetOutput, but searches _physicalInputs.
        /// </summary>
        private DeviceObject GetInput(string objectDescription)
        {
            if (objectDescription.IsNullOrEmpty())
            {
                return null;
            }

            return this._physicalInputs.FirstOrDefault(
                obj => obj.Description.ToUpper().RemoveCharacters(new string[] { " " }, string.Empty).Contains(objectDescription));
        }


        /// <summary>
        /// Opens a new image viewer with the given bitmap; its close button text, caption and
        /// no-image text come from the three ImageViewer properties, so those must be set
        /// beforehand or the viewer gets their current values, null by default.
        /// </summary>
        public void ShowDeviceSchema(Bitmap bitmap)
        {
            var imageViewFrom = new ImageViewForm();
            imageViewFrom.SetImage(bitmap);

            imageViewFrom.ButtonCloseText = this.ImageViewerButtonCloseText;
            imageViewFrom.FormCaption = this.ImageViewerFormCaption;
            imageViewFrom.NoImageText = this.ImageViewerNoImageText;

            // ShowDialog is modal and blocks until the viewer is closed.
            imageViewFrom.ShowDialog();
        }

        /// <summary>
        /// Enables or disables the template check box; disabling also unchecks it, so a disabled
        /// option can never stay selected.
        /// </summary>
        public void EnableUseDeviceTemplateOption(bool enable)
        {
            this.checkUseDeviceTemplate.Enabled = enable;
            if (!enable)
            {
                this.checkUseDeviceTemplate.Checked = false;
            }
        }

        /// <summary>
        /// Subscribes the changing and changed handlers; C# events allow duplicate subscriptions,
        /// so calling this twice would run each handler twice per page change.
        /// </summary>
        public void AssignPageChangeEvents()
        {
            this.wizardControl.SelectedPageChanging += this.WizardControlSelectedPageChanging;
            this.wizardControl.SelectedPageChanged += this.WizardControlSelectedPageChanged;
        }
        #endregion

        #region Properties        
        /// <summary>
        /// The properties in this region are write-only setters that push display texts onto
        /// controls; they store nothing and read nothing back.
        /// </summary>
        public string WizardTitle
        {
            set
            {
                this.wizardControl.Text = value;
            }
        }

        /// <summary>
        /// Each wizard page has a Title property setting the page's Text and a Description property
        /// setting its DescriptionText.
        /// </summary>
        public string WizardPageSelectAccessControllerTitle
        {
            set
            {
                this.wizardPageSelectAccessController.Text = value;
            }
        }

        public string WizardPageSelectAccessControllerDescription
        {
            set
            {
                this.wizardPageSelectAccessController.DescriptionText = value;
            }
        }

        public string WizardPageSelectEntryTypeTitle
        {
            set
            {
                this.wizardPageSelectEntryType.Text = value;
            }
        }

        public string WizardPageSelectEntryTypeDescription
        {
            set
            {
                this.wizardPageSelectEntryType.DescriptionText = value;
            }
        }

        public string WizardPageConfigureEntryTitle
        {
            set
            {
                this.wizardPageEntryConfiguration.Text = value;
            }
        }

        public string WizardPageConfigureEntryDescription
        {
            set
            {
                this.wizardPageEntryConfiguration.DescriptionText = value;
            }
        }


        public string WizardPageCreateAuthorizationForEntryTitle
        {
            set
            {
                this.wizardPageCreateAuthorizationForEntry.Text = value;
            }
        }

        public string WizardPageCreateAuthorizationForEntryDescription
        {
            set
            {
                this.wizardPageCreateAuthorizationForEntry.DescriptionText = value;
            }
        }

        public string WizardPageAssignAuthorizationForEntryTitle
        {
            set
            {
                this.wizardPageAssignAuthorizationForEntry.Text = value;
            }
        }

        public string WizardPageAssignAuthorizationForEntryDescription
        {
            set
            {
                this.wizardPageAssignAuthorizationForEntry.DescriptionText = value;
            }
        }

        public string WizardPageCreateAuthorizationForExitTitle
        {
            set
            {
                this.wizardPageCreateAuthorizationForExit.Text = value;
            }
        }

        public string WizardPageCreateAuthorizationForExitDescription
        {
            set
            {
                this.wizardPageCreateAuthorizationForExit.DescriptionText = value;
            }
        }

        public string WizardPageAssignAuthorizationForExitTitle
        {
            set
            {
                this.wizardPageAssignAuthorizationForExit.Text = value;
            }
        }

        public string WizardPageAssignAuthorizationForExitDescription
        {
            set
            {
                this.wizardPageAssignAuthorizationForExit.DescriptionText = value;
            }
        }

        public string WizardPageSelectObjectToAssignRightsTitle
        {
            set
            {
                this.wizardPageSelectObjectToAssignRights.Text = value;
            }
        }

        public string WizardPageSelectObjectToAssignRightsDescription
        {
            set
            {
                this.wizardPageSelectObjectToAssignRights.DescriptionText = value;
            }
        }

        public string WizardPageSavingDataDescription
        {
            set
            {
                this.wizardPageStoringData.DescriptionText = value;
            }
        }

        public string WizardPageSavingDataTitle
        {
            set
            {
                this.wizardPageStoringData.Text = value;
            }
        }

        public string WizardPageConfigurationSendingTitle
        {
            set
            {
                this.wizardPageSendConfiguration.Text = value;
            }
        }

        public string WizardPageConfigurationSendingDescription
        {
            set
            {
                this.wizardPageSendConfiguration.DescriptionText = value;
            }
        }

        /// <summary>
        /// Captions of the wizard's navigation buttons, set on wizardControl itself rather than on
        /// a page.
        /// </summary>
        public string ButtonNextText
        {
            set
            {
                this.wizardControl.NextText = value;
            }
        }

        public string ButtonPrevText
        {
            set
            {
                this.wizardControl.PreviousText = value;
            }
        }

        public string ButtonCancelText
        {
            set
            {
                this.wizardControl.CancelText = value;
            }
        }

        public string LabelNetwork
        {
            set
            {
                this.itemNetwork.Text = value;
            }
        }

        public string LabelAccessController
        {
            set
            {
                this.itemAccessController.Text = value;
            }
        }

        public string CheckOneSideEntryText
        {
            set
            {
                this.checkEditOneSideEntry.Text = value;
            }
        }

        public string CheckTwoSideEntryText
        {
            set
            {
                this.checkEditTwoSideEntry.Text = value;
            }
        }

        /// <summary>
        /// NullText is what a lookup shows while its EditValue is null, for example after
        /// ClearSelectedDevice or an unmatched template value.
        /// </summary>
        public string ComboBoxNetworkNullText
        {
            set
            {
                this.lueNetwork.Properties.NullText = value;
            }
        }

        public string ComboBoxAccessControllerNullText
        {
            set
            {
                this.lueAccessController.Properties.NullText = value;
            }
        }

        public string GroupEntryConfigurationGeneralText
        {
            set
            {
                this.groupGeneral.Text = value;
            }
        }

        public string GroupEntryConfigurationEntryTemplateText
        {
            set
            {
                this.groupEntryTemplate.Text = value;
            }
        }

        public string GroupEntryConfigurationText
        {
            set
            {
                this.groupEntryConfiguration.Text = value;
            }
        }

        public string LabelAccessDoorDescription
        {
            set
            {
                this.itemAccessDoorDescription.Text = value;
            }
        }

        public string LabelAccessDoorName
        {
            set
            {
                this.itemAccessDoorName.Text = value;
            }
        }

        public string CheckBoxUseEntryTemplate
        {
            set
            {
                this.checkUseDeviceTemplate.Text = value;
            }
        }

        public string LabelDeviceTemplates
        {
            set
            {
                this.itemDevicesTemplates.Text = value;
            }
        }

        public string LabelDoorAlarmOutput
        {
            set
            {
                this.itemDoorAlarmOutput.Text = value;
            }
        }

        public string LabelDoorBellOutput
        {
            set
            {
                this.itemDoorBellOutput.Text = value;
            }
        }

        public string LabelDoorContactInput
        {
            set
            {
                this.itemDoorContactInput.Text = value;
            }
        }

        public string LabelDoorLockOpenTime
        {
            set
            {
                this.itemDoorLockOpenTime.Text = value;
            }
        }

        public string LabelDoorLockOutput
        {
            set
            {
                this.itemDoorLockOutput.Text = value;
            }
        }

        public string LabelEntryCredentialDataInput
        {
            set
            {
                this.itemEntryCredentialDataInput.Text = value;
            }
        }

        public string LabelExitButtonInput
        {
            set
            {
                this.itemExitButtonInput.Text = value;
            }
        }

        public string LabelExitCredentialDataInput
        {
            set
            {
                this.itemExitCredentialDataInput.Text = value;
            }
        }

        public string ButtonShowDeviceSchemaText
        {
            set
            {
                this.btnShowDeviceSchema.Text = value;
            }
        }

        /// <summary>
        /// Unlike the other properties here, these three are stored auto-properties, kept only so
        /// ShowDeviceSchema can apply them to the viewer it creates.
        /// </summary>
        public string ImageViewerButtonCloseText { get; set; }

        public string ImageViewerFormCaption { get; set; }

        public string ImageViewerNoImageText { get; set; }


        /// <summary>
        /// Addresses the device lookup's columns by position, so the caption lands on whatever
        /// column is first; reordering the columns changes which header these two setters change.
        /// </summary>
        public string ComboBoxDeviceTemplateColumnNameCaption
        {
            set
            {
                this.lueDevices.Properties.Columns[0].Caption = value;
            }
        }

        public string ComboBoxDeviceTemplateColumnRsAdderssCaption
        {
            set
            {
                this.lueDevices.Properties.Columns[1].Caption = value;
            }
        }

        public string CheckAccessCredentialText
        {
            set
            {
                this.checkCredential.Text = value;
            }
        }

        public string CheckAccessUserPersonText
        {
            set
            {
                this.checkPerson.Text = value;
            }
        }

        public string CheckAccessUserVisitorText
        {
            set
            {
                this.checkVisitor.Text = value;
            }
        }

        public string CheckAccessUserAssetText
        {
            set
            {
                this.checkAsset.Text = value;
            }
        }

        public string CheckAccessUserGroupText
        {
            set
            {
                this.checkGroup.Text = value;
            }
        }

        public string ComboBoxDoorAlarmOutputNullText
        {
            set
            {
                this.lueDoorAlarmOutput.Properties.NullText = value;
            }
        }

        public string ComboBoxDoorBellOutputNullText
        {
            set
            {
                this.lueDoorBellOutput.Properties.NullText = value;
            }
        }

        public string ComboBoxDoorContactInputNullText
        {
            set
            {
                this.lueDoorContactInput.Properties.NullText = value;
            }
        }

        public string ComboBoxDoorLockOutputNullText
        {
            set
            {
                this.lueDoorLockOutput.Properties.NullText = value;
            }
        }

        public string ComboBoxEntryCredentialDataInputNullText
        {
            set
            {
                this.lueEntryCredentialDataInput.Properties.NullText = value;
            }
        }

        public string ComboBoxExitButtonInputNullText
        {
            set
            {
                this.lueExitButtonInput.Properties.NullText = value;
            }
        }

        public string ComboBoxExitCredentialDataInputNullText
        {
            set
            {
                this.lueExitCredentialDataInput.Properties.NullText = value;
            }
        }

        /// <summary>
        /// One caption is applied to the matching column in all seven lookup grids (entry and exit
        /// credential inputs, lock, bell and alarm outputs, contact and exit-button inputs); the
        /// next four setters follow the same pattern for their columns.
        /// </summary>
        public string GridColumnDeviceCaption
        {
            set
            {
                this.gridColumnEntryCredentialDataInputDevice.Caption = value;
                this.gridColumnExitCredentialDataInputDevice.Caption = value;
                this.gridColumnDoorLockOutputDevice.Caption = value;
                this.gridColumnDoorBellOutputDevice.Caption = value;
                this.gridColumnDoorAlarmOutputDevice.Caption = value;
                this.gridColumnDoorContactInputDevice.Caption = value;
                this.gridColumnExitButtonInputDevice.Caption = value;
            }
        }

        public string GridColumnObjectTypeCaption
        {
            set
            {
                this.gridColumnEntryCredentialDataInputType.Caption = value;
                this.gridColumnExitCredentialDataInputType.Caption = value;
                this.gridColumnDoorLockOutputType.Caption = value;
                this.gridColumnDoorBellOutputType.Caption = value;
                this.gridColumnDoorAlarmOutputType.Caption = value;
                this.gridColumnDoorContactInputType.Caption = value;
                this.gridColumnExitButtonInputType.Caption = value;
            }
        }

        public string GridColumnCommentCaption
        {
            set
            {
                this.gridColumnEntryCredentialDataInputComment.Caption = value;
                this.gridColumnExitCredentialDataInputComment.Caption = value;
                this.gridColumnDoorLockOutputComment.Caption = value;
                this.gridColumnDoorBellOutputComment.Caption = value;
                this.gridColumnDoorAlarmOutputComment.Caption = value;
                this.gridColumnDoorContactInputComment.Caption = value;
                this.gridColumnExitButtonInputComment.Caption = value;
            }
        }

        public string GridColumnRsAddressCaption
        {
            set
            {
                this.gridColumnEntryCredentialDataInputRSAddress.Caption = value;
                this.gridColumnExitCredentialDataInputRSAddress.Caption = value;
                this.gridColumnDoorLockOutputRSAddress.Caption = value;
                this.gridColumnDoorBellOutputRSAddress.Caption = value;
                this.gridColumnDoorAlarmOutputRSAddress.Caption = value;
                this.gridColumnDoorContactInputRSAddress.Caption = value;
                this.gridColumnExitButtonInputRSAddress.Caption = value;
            }
        }

        public string GridColumnDescriptionCaption
        {
            set
            {
                this.gridColumnEntryCredentialDataInputDescription.Caption = value;
                this.gridColumnExitCredentialDataInputDescription.Caption = value;
                this.gridColumnDoorLockOutputDescription.Caption = value;
                this.gridColumnDoorBellOutputDescription.Caption = value;
                this.gridColumnDoorAlarmOutputDescription.Caption = value;
                this.gridColumnDoorContactInputDescription.Caption = value;
                this.gridColumnExitButtonInputDescription.Caption = value;
            }
        }

        public string LabelCreateRights
        {
            set { this.checkCreateRights.Text = value; }
        }

        public string GroupAccessRightsText
        {
            // The chained assignment gives the entry and exit group boxes the same text; the
            // schedule group setter below does the same.
            set { this.groupEntryRights.Text = this.groupExitRights.Text = value; }
        }

        public string GroupScheduleText
        {
            set { this.groupEntrySchedule.Text = this.groupExitSchedule.Text = value; }
        }

        /// <summary>
        /// Labels for the entry rights page: the two choice check boxes plus the existing-rights
        /// lookup and new-rights name, description and schedule items.
        /// </summary>
        public string LabelUseExistingEntryAccessRights
        {
            set { this.checkUseExistingEntryRights.Text = value; }
        }

        public string LabelExistingEntryAccessRights
        {
            set { this.itemSelectEntryRights.Text = value; }
        }

        public string LabelCreateNewEntryAuthorization
        {
            set { this.checkCreateNewEntryRights.Text = value; }
        }

        public string LabelEntryRightsName
        {
            set { this.itemEntryRightsName.Text = value; }
        }

        public string LabelEntryRightsDescription
        {
            set { this.itemEntryRightsDescription.Text = value; }
        }

        public string LabelEntryRightsScheduleID
        {
            set { this.itemEntryRightsSchedule.Text = value; }
        }

        /// <summary>
        /// Exit-side labels, matching the entry rights labels above one for one.
        /// </summary>
        public string LabelUseExistingExitAccessRights
        {
            set { this.checkUseExistingExitRights.Text = value; }
        }

        public string LabelExistingExitAccessRights
        {
            set { this.itemSelectExitRights.Text = value; }
        }

        public string LabelCreateNewExitAuthorization
        {
            set { this.checkCreateNewExitRights.Text = value; }
        }

        public string LabelExitRightsName
        {
            set { this.itemExitRightsName.Text = value; }
        }

        public string LabelExitRightsDescription
        {
            set { this.itemExitRightsDescription.Text = value; }
        }

        public string LabelExitRightsScheduleID
        {
            set { this.itemExitRightsSchedule.Text = value; }
        }

        #endregion
    }
}

/*
 * Implements the view-side members the wizard's presenter calls. Most of them only forward to a
 * DevExpress control: marking wizard pages OK or in error, switching the "use existing" and
 * "create new" rights controls on or off, and pushing localized captions into labels, editors and
 * grid columns. The main logic is MatchEntryConfigurationToTemplate. It first picks description
 * strings from a DeviceEntryTemplate according to the device name prefix. It then resolves each
 * string against the _physicalCredentialDataInputs, _physicalOutputs and _physicalInputs lists by
 * matching normalized descriptions, and writes the matched IDs into the door lookup editors. Those
 * lists must be filled before a template is matched. The three ImageViewer text properties must be
 * set before ShowDeviceSchema runs.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWizard;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class EntryCreateWizardView : DialogView, IEntryCreateWizardView
    {
        #region Interface methods
        /// <summary>
        /// Forwards to the wizard control, so the presenter can flag page status without holding a
        /// reference to the control.
        /// </summary>
        public void SetCurrentPageOk()
        {
            wizardControl.SetCurrentPageOk();
        }

        public void SetCurrentPageError()
        {
            wizardControl.SetCurrentPageError();
        }

        /// <summary>
        /// pageIndex is passed through unchanged, so it must be a valid page index of
        /// wizardControl.
        /// </summary>
        public void SetPageError(int pageIndex)
        {
            wizardControl.SetPageError(pageIndex);
        }

        /// <summary>
        /// Reads the checkbox state at the moment of the call; nothing is cached, so the value
        /// always matches the current UI.
        /// </summary>
        public bool UseExistingRightsForEntry
        {
            get { return checkUseExistingEntryRights.Checked; }
        }

        public bool UseExistingRightsForExit
        {
            get { return checkUseExistingExitRights.Checked; }
        }

        /// <summary>
        /// ClearSelectedDevice sets EditValue to null, and that is the value converted here when no
        /// device is chosen.
        /// </summary>
        public int? SelectedDeviceId
        {
            get { return ConversionHelper.AsNullableIntValue(lueDevices.EditValue); }
        }

        /// <summary>
        /// The Enable and Disable methods for one side touch different controls. Switching between
        /// "use existing" and "create new" therefore takes two calls, one enabling one group and
        /// one disabling the other.
        /// </summary>
        public void EnableUseExistingEntryRighsOptions()
        {
            lueSelectExistingEntryRights.Enabled = true;
        }

        /// <summary>
        /// Turns off both name and description together, so a new rights record can't be half
        /// edited.
        /// </summary>
        public void DisableCreteEntryRightsOptions()
        {
            txtEntryRightsName.Enabled = false;
            txtEntryRightsDescription.Enabled = false;
        }

        public void DisableUseExistingEntryRightsOptions()
        {
            lueSelectExistingEntryRights.Enabled = false;
        }

        public void EnableCreteEntryRightsOptions()
        {
            txtEntryRightsName.Enabled = true;
            txtEntryRightsDescription.Enabled = true;
        }

        /// <summary>
        /// Mirrors the entry-side methods above, but on the exit rights controls.
        /// </summary>
        public void EnableUseExistingExitRighsOptions()
        {
            lueSelectExistingExitRights.Enabled = true;
        }

        public void DisableCreteExitRightsOptions()
        {
            txtExitRightsName.Enabled = false;
            txtExitRightsDescription.Enabled = false;
        }

        public void DisableUseExistingExitRightsOptions()
        {
            lueSelectExistingExitRights.Enabled = false;
        }

        public void EnableCreteExitRightsOptions()
        {
            txtExitRightsName.Enabled = true;
            txtExitRightsDescription.Enabled = true;
        }

        /// <summary>
        /// Only sets the check state; turning the matching input controls on or off is done by
        /// separate Enable/Disable calls.
        /// </summary>
        public void SelectCreateNewEntryAccessRightsOption()
        {
            checkCreateNewEntryRights.Checked = true;
        }

        /// <summary>
        /// Locks the "use existing" choice itself, not just its lookup, so the user can't switch
        /// back to it.
        /// </summary>
        public void DisableUseExistingEntryRightsOptionsSelection()
        {
            checkUseExistingEntryRights.Enabled = false;
        }

        public void SelectCreateNewExitAccessRightsOption()
        {
            checkCreateNewExitRights.Checked = true;
        }

        public void DisableUseExistingExitRightsOptionsSelection()
        {
            checkUseExistingExitRights.Enabled = false;
        }

        /// <summary>
        /// The ids are applied to checkedListControlExitRights only; the entry side is not touched
        /// here.
        /// </summary>
        public void SelectExistRights(int[] rightsIds)
        {
            checkedListControlExitRights.Select(rightsIds);
        }

        /// <summary>
        /// The lookup and the schema button are switched together, so the schema can only be
        /// requested while a device can be chosen.
        /// </summary>
        public void EnableDevicesSelection(bool enable)
        {
            lueDevices.Enabled = enable;
            btnShowDeviceSchema.Enabled = enable;
        }

        public void ClearSelectedDevice()
        {
            lueDevices.EditValue = null;
        }

        /// <summary>
        /// ItemIndex 0 selects the first row of the lookup's data source. Which template that is
        /// depends on the order of that source.
        /// </summary>
        public void SelectFirstDeviceTemplate()
        {
            lueDevices.ItemIndex = 0;
        }

        /// <summary>
        /// Fills the door I/O editors from a template in two stages. The first stage, the prefix
        /// branches, only chooses description strings. The second stage turns each string into a
        /// DeviceObject ID, or null, and writes it to its editor. Each editor is assigned in every
        /// case except one: the entry credential editor when MCT finds no entry credential.
        /// </summary>
        public void MatchEntryConfigurationToTemplate(DeviceEntryTemplate template)
        {
            // All descriptions start empty. A branch that leaves one unassigned makes
            // GetOutput/GetInput return null for it, which clears that editor.
            var entryCredentialDataInputDescripton = string.Empty;
            var exitCredentialDataInputDescription = string.Empty;
            var doorLockOutputDescription = string.Empty;
            var doorBellOutputDescription = string.Empty;
            var doorAlarmOutputDescription = string.Empty;
            var doorContactInputDescription = string.Empty;
            var exitButtonInputDescription = string.Empty;
            // MC16 uses "/"-separated lists with one slot per entry. If the first entry terminal
            // exists among the physical credential inputs, slot 0 of every list is used, otherwise
            // slot 1. For example, DoorLockOutputs "A/B" gives "A" in the first case and "B" in
            // the second.
            if (template.DeviceName.StartsWith("MC16"))
            {
                var firstEntryTerminal = template.GetEntryTerminal(0);
                // A description is normalized by uppercasing and removing spaces, so "Reader t1"
                // becomes "READERT1". The terminal string is compared unchanged, so it must
                // already be uppercase and free of spaces to match.
                if (_physicalCredentialDataInputs.Any(obj => obj.Description.ToUpper().RemoveCharacters(new[] { " " }, string.Empty).Contains(firstEntryTerminal)))
                {
                    entryCredentialDataInputDescripton = template.GetEntryTerminal(0);
                    // The exit terminal is taken only for a two-sided entry; for a one-sided entry
                    // the exit description stays empty.
                    if (checkEditTwoSideEntry.Checked) exitCredentialDataInputDescription = template.GetExitTerminal(0);
                    doorLockOutputDescription = template.DoorLockOutputs.Split(new[] { "/" }, StringSplitOptions.None)[0];
                    doorBellOutputDescription = template.DoorBellOutputs.Split(new[] { "/" }, StringSplitOptions.None)[0];
                    doorAlarmOutputDescription = template.DoorAlarmOutput.Split(new[] { "/" }, StringSplitOptions.None)[0];
                    doorContactInputDescription = template.DoorContactInputs.Split(new[] { "/" }, StringSplitOptions.None)[0];
                    exitButtonInputDescription = template.DoorExitInputs.Split(new[] { "/" }, StringSplitOptions.None)[0];
                }
                else
                {
                    // This branch indexes [1] on every list, so each list string needs at least
                    // two "/"-separated parts; a string with no "/" makes the index throw.
                    entryCredentialDataInputDescripton = template.GetEntryTerminal(1);
                    if (checkEditTwoSideEntry.Checked) exitCredentialDataInputDescription = template.GetExitTerminal(1);
                    doorLockOutputDescription = template.DoorLockOutputs.Split(new[] { "/" }, StringSplitOptions.None)[1];
                    doorBellOutputDescription = template.DoorBellOutputs.Split(new[] { "/" }, StringSplitOptions.None)[1];
                    doorAlarmOutputDescription = template.DoorAlarmOutput.Split(new[] { "/" }, StringSplitOptions.None)[1];
                    doorContactInputDescription = template.DoorContactInputs.Split(new[] { "/" }, StringSplitOptions.None)[1];
                    exitButtonInputDescription = template.DoorExitInputs.Split(new[] { "/" }, StringSplitOptions.None)[1];
                }
            }
            else if (template.DeviceName.StartsWith("MCX2/4D"))
            {
                // A result of -1 means no door lock slot matched a physical output. All
                // descriptions then stay empty and every output and input editor is cleared.
                var entryIndex = GetEntryIndexBaseOnDoorLockOutputUsage(template);
                if (entryIndex >= 0)
                {
                    // Credential descriptions are set empty on purpose. Door alarm is never
                    // assigned in this branch, so the alarm editor is always cleared for MCX2/4D.
                    entryCredentialDataInputDescripton = string.Empty;
                    exitCredentialDataInputDescription = string.Empty;
                    doorLockOutputDescription = template.GetDoorLockOutputs(entryIndex);
                    doorBellOutputDescription = template.GetDoorBellOutput(entryIndex);
                    doorContactInputDescription = template.GetDoorContactInput(entryIndex);
                    exitButtonInputDescription = template.GetDoorExitInput(entryIndex);
                }
            }
            else if (template.DeviceName.StartsWith("MCT"))
            {
                // MCT has a single terminal. For a two-sided entry it becomes the exit credential
                // description and the entry description stays empty; otherwise it becomes the
                // entry description.
                if (checkEditTwoSideEntry.Checked)
                {
                    exitCredentialDataInputDescription = template.GetEntryTerminal(0);
                }
                else
                {
                    entryCredentialDataInputDescripton = template.GetEntryTerminal(0);
                }
                // MCT and the fallback branch use the full template strings without splitting on
                // "/".
                doorLockOutputDescription = template.DoorLockOutputs;
                doorBellOutputDescription = template.DoorBellOutputs;
                doorAlarmOutputDescription = template.DoorAlarmOutput;
                doorContactInputDescription = template.DoorContactInputs;
                exitButtonInputDescription = template.DoorExitInputs;
            }
            else
            {
                // Any other device name takes terminal 0 for both sides, whatever the two-side
                // checkbox says.
                entryCredentialDataInputDescripton = template.GetEntryTerminal(0);
                exitCredentialDataInputDescription = template.GetExitTerminal(0);
                doorLockOutputDescription = template.DoorLockOutputs;
                doorBellOutputDescription = template.DoorBellOutputs;
                doorAlarmOutputDescription = template.DoorAlarmOutput;
                doorContactInputDescription = template.DoorContactInputs;
                exitButtonInputDescription = template.DoorExitInputs;
            }

            // Note that GetCredentialDataInput has no empty check. Every string contains "", so an
            // empty description matches the first input in the list. The result is null only when
            // no element matches and none has an ID other than the fallback ID.
            var entryCredentialDataInput = GetCredentialDataInput(entryCredentialDataInputDescripton);
            if (entryCredentialDataInput == null)
            {
                // For MCT with no entry match, only the exit editor is set;
                // lueEntryCredentialDataInput keeps whatever value it had before.
                if (template.DeviceName.StartsWith("MCT"))
                {
                    var exitCredentialDataInput = GetCredentialDataInput(exitCredentialDataInputDescription);
                    if (exitCredentialDataInput == null) lueExitCredentialDataInput.EditValue = null;
                    else lueExitCredentialDataInput.EditValue = exitCredentialDataInput.ID;
                }
                else
                {
                    lueEntryCredentialDataInput.EditValue = null;
                }
            }
            else
            {
                lueEntryCredentialDataInput.EditValue = entryCredentialDataInput.ID;
                // The entry ID is passed so the fallback picks a different input. For example, if
                // the entry matched ID 5 and no exit description matches, the first input with an
                // ID other than 5 is chosen.
                var exitCredentialDataInput = GetCredentialDataInput(exitCredentialDataInputDescription, entryCredentialDataInput.ID);
                if (exitCredentialDataInput == null) lueExitCredentialDataInput.EditValue = null;
                else lueExitCredentialDataInput.EditValue = exitCredentialDataInput.ID;
            }
            // Outputs and inputs have no fallback. An empty or unmatched description sets the
            // editor to null rather than to some other object.
            var doorLockOutput = GetOutput(doorLockOutputDescription);
            if (doorLockOutput == null) lueDoorLockOutput.EditValue = null;
            else lueDoorLockOutput.EditValue = doorLockOutput.ID;
            var doorBellOutput = GetOutput(doorBellOutputDescription);
            if (doorBellOutput == null) lueDoorBellOutput.EditValue = null;
            else lueDoorBellOutput.EditValue = doorBellOutput.ID;
            var doorAlarmOutput = GetOutput(doorAlarmOutputDescription);
            if (doorAlarmOutput == null) lueDoorAlarmOutput.EditValue = null;
            else lueDoorAlarmOutput.EditValue = doorAlarmOutput.ID;
            var doorContactInput = GetInput(doorContactInputDescription);
            if (doorContactInput == null) lueDoorContactInput.EditValue = null;
            else lueDoorContactInput.EditValue = doorContactInput.ID;
            var exitButtonInput = GetInput(exitButtonInputDescription);
            if (exitButtonInput == null) lueExitButtonInput.EditValue = null;
            else lueExitButtonInput.EditValue = exitButtonInput.ID;
        }

        /// <summary>
        /// Returns the index of the first "/"-separated door lock slot that appears inside a
        /// normalized physical output description. With "X/Y" where only Y is found, it returns 1;
        /// with neither found, it returns -1. An empty slot, such as in "X//Y", matches as soon as
        /// any output exists, because Contains("") is true.
        /// </summary>
        private int GetEntryIndexBaseOnDoorLockOutputUsage(DeviceEntryTemplate template)
        {
            var i = 0;
            var items = template.DoorLockOutputs.Split(new[] { "/" }, StringSplitOptions.None);
            while (i < items.Count())
            {
                // Splits the same string again on each pass, giving the same array as items, so
                // element i lines up with the loop bound.
                var doorLockOutput = template.DoorLockOutputs.Split(new[] { "/" }, StringSplitOptions.None)[i];
                if (_physicalOutputs.Any(obj => obj.Description.ToUpper().RemoveCharacters(new[] { " " }, string.Empty).Contains(doorLockOutput))) return i;
                i++;
            }
            return -1;
        }

        /// <summary>
        /// Descriptions are normalized like elsewhere, then the tokens CDI1 and CDI2 are replaced
        /// by READERT1 and READERT2, so either spelling in a device description can match a
        /// template terminal. If nothing matches, the first input whose ID differs from
        /// entryCredentialDataInputId is returned. With the default 0, that is the first input with
        /// a nonzero ID.
        /// </summary>
        private DeviceObject GetCredentialDataInput(string objectDescription, int entryCredentialDataInputId = 0)
        {
            var device = _physicalCredentialDataInputs.FirstOrDefault(obj => obj.Description.ToUpper().RemoveCharacters(new[] { " " }, string.Empty).Replace("CDI1", "READERT1").Replace("CDI2", "READERT2").Contains(objectDescription));
            if (device == null)
            {
                device = _physicalCredentialDataInputs.FirstOrDefault(obj => obj.ID != entryCredentialDataInputId);
            }
            return device;
        }

        /// <summary>
        /// Returns null for an empty description; otherwise returns the first output, in list
        /// order, whose normalized description contains it. Containment is not equality: "OUT1"
        /// would also match "OUT10" if that comes first.
        /// </summary>
        private DeviceObject GetOutput(string objectDescription)
        {
            if (objectDescription.IsNullOrEmpty()) return null;
            var device = _physicalOutputs.FirstOrDefault(obj => obj.Description.ToUpper().RemoveCharacters(new[] { " " }, string.Empty).Contains(objectDescription));
            return device;
        }

        /// <summary>
        /// Same lookup as GetOutput, but against the physical inputs list.
        /// </summary>
        private DeviceObject GetInput(string objectDescription)
        {
            if (objectDescription.IsNullOrEmpty()) return null;
            var device = _physicalInputs.FirstOrDefault(obj => obj.Description.ToUpper().RemoveCharacters(new[] { " " }, string.Empty).Contains(objectDescription));
            return device;
        }

        /// <summary>
        /// Creates a new viewer on every call and shows it modally, so this blocks until the user
        /// closes it. The captions come from the three ImageViewer properties, which are null
        /// unless the presenter has set them.
        /// </summary>
        public void ShowDeviceSchema(Bitmap bitmap)
        {
            var imageViewForm = new ImageViewForm();
            imageViewForm.SetImage(bitmap);
            imageViewForm.ButtonCloseText = ImageViewerButtonCloseText;
            imageViewForm.FormCaption = ImageViewerFormCaption;
            imageViewForm.NoImageText = ImageViewerNoImageText;
            imageViewForm.ShowDialog();
        }

        public void EnableUseDeviceTemplateOption(bool enable)
        {
            checkUseDeviceTemplate.Enabled = enable;
            // Disabling also unchecks the option, so a greyed-out template choice can't stay
            // active. Enabling leaves the check state as it was.
            if (!enable) checkUseDeviceTemplate.Checked = false;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The members below are write-only setters that push localized text into controls. Nothing
        /// reads the text back, so the controls are the only place it is kept.
        /// </summary>
        public string WizardTitle { set { wizardControl.Text = value; } }
        public string WizardPageSelectAccessControllerTitle { set { wizardPageSelectAccessController.Text = value; } }
        public string WizardPageSelectAccessControllerDescription { set { wizardPageSelectAccessController.DescriptionText = value; } }
        public string WizardPageSelectEntryTypeTitle { set { wizardPageSelectEntryType.Text = value; } }
        public string WizardPageSelectEntryTypeDescription { set { wizardPageSelectEntryType.DescriptionText = value; } }

        public string WizardPageConfigureEntryTitle { set { wizardPageEntryConfiguration.Text = value; } }
        public string WizardPageConfigureEntryDescription { set { wizardPageEntryConfiguration.DescriptionText = value; } }

        public string WizardPageCreateAuthorizationForEntryTitle { set { wizardPageCreateAuthorizationForEntry.Text = value; } }
        public string WizardPageCreateAuthorizationForEntryDescription { set { wizardPageCreateAuthorizationForEntry.DescriptionText = value; } }
        public string WizardPageAssignAuthorizationForEntryTitle { set { wizardPageAssignAuthorizationForEntry.Text = value; } }
        public string WizardPageAssignAuthorizationForEntryDescription { set { wizardPageAssignAuthorizationForEntry.DescriptionText = value; } }

        public string WizardPageCreateAuthorizationForExitTitle { set { wizardPageCreateAuthorizationForExit.Text = value; } }
        public string WizardPageCreateAuthorizationForExitDescription { set { wizardPageCreateAuthorizationForExit.DescriptionText = value; } }
        public string WizardPageAssignAuthorizationForExitTitle { set { wizardPageAssignAuthorizationForExit.Text = value; } }
        public string WizardPageAssignAuthorizationForExitDescription { set { wizardPageAssignAuthorizationForExit.DescriptionText = value; } }


        public string WizardPageSelectObjectToAssignRightsTitle { set { wizardPageSelectObjectToAssignRights.Text = value; } }
        public string WizardPageSelectObjectToAssignRightsDescription { set { wizardPageSelectObjectToAssignRights.DescriptionText = value; } }

        public string WizardPageSavingDataDescription { set { wizardPageStoringData.DescriptionText = value; } }
        public string WizardPageSavingDataTitle { set { wizardPageStoringData.Text = value; } }

        public string WizardPageConfigurationSendingTitle { set { wizardPageSendConfiguration.Text = value; } }
        public string WizardPageConfigurationSendingDescription { set { wizardPageSendConfiguration.DescriptionText = value; } }

        public string ButtonNextText { set { wizardControl.NextText = value; } }
        public string ButtonPrevText { set { wizardControl.PreviousText = value; } }
        public string ButtonCancelText { set { wizardControl.CancelText = value; } }
        public string LabelNetwork { set { itemNetwork.Text = value; } }
        public string LabelAccessController { set { itemAccessController.Text = value; } }
        public string CheckOneSideEntryText { set { checkEditOneSideEntry.Text = value; } }
        public string CheckTwoSideEntryText { set { checkEditTwoSideEntry.Text = value; } }


        public string ComboBoxNetworkNullText { set { lueNetwork.Properties.NullText = value; } }
        public string ComboBoxAccessControllerNullText { set { lueAccessController.Properties.NullText = value; } }

        public string GroupEntryConfigurationGeneralText { set { groupGeneral.Text = value; } }
        public string GroupEntryConfigurationEntryTemplateText { set { groupEntryTemplate.Text = value; } }
        public string GroupEntryConfigurationText { set { groupEntryConfiguration.Text = value; } }

        public string LabelAccessDoorDescription { set { itemAccessDoorDescription.Text = value; } }
        public string LabelAccessDoorName { set { itemAccessDoorName.Text = value; } }

        public string CheckBoxUseEntryTemplate { set { checkUseDeviceTemplate.Text = value; } }
        public string LabelDeviceTemplates { set { itemDevicesTemplates.Text = value; } }
        public string LabelDoorAlarmOutput { set { itemDoorAlarmOutput.Text = value; } }
        public string LabelDoorBellOutput { set { itemDoorBellOutput.Text = value; } }
        public string LabelDoorContactInput { set { itemDoorContactInput.Text = value; } }
        public string LabelDoorLockOpenTime { set { itemDoorLockOpenTime.Text = value; } }
        public string LabelDoorLockOutput { set { itemDoorLockOutput.Text = value; } }
        public string LabelEntryCredentialDataInput { set { itemEntryCredentialDataInput.Text = value; } }
        public string LabelExitButtonInput { set { itemExitButtonInput.Text = value; } }
        public string LabelExitCredentialDataInput { set { itemExitCredentialDataInput.Text = value; } }
        public string ButtonShowDeviceSchemaText { set { btnShowDeviceSchema.Text = value; } }
        /// <summary>
        /// Unlike the setters around them, these only store text. ShowDeviceSchema reads them when
        /// it opens the viewer.
        /// </summary>
        public string ImageViewerButtonCloseText { get; set; }
        public string ImageViewerFormCaption { get; set; }
        public string ImageViewerNoImageText { get; set; }

        /// <summary>
        /// Assumes the device lookup defines at least two columns. A lookup with fewer makes the
        /// index throw when the caption is set.
        /// </summary>
        public string ComboBoxDeviceTemplateColumnNameCaption { set { lueDevices.Properties.Columns[0].Caption = value; } }
        public string ComboBoxDeviceTemplateColumnRsAdderssCaption { set { lueDevices.Properties.Columns[1].Caption = value; } }

        public string CheckAccessCredentialText { set { checkCredential.Text = value; } }
        public string CheckAccessUserPersonText { set { checkPerson.Text = value; } }
        public string CheckAccessUserVisitorText { set { checkVisitor.Text = value; } }
        public string CheckAccessUserAssetText { set { checkAsset.Text = value; } }
        public string CheckAccessUserGroupText { set { checkGroup.Text = value; } }

        public string ComboBoxDoorAlarmOutputNullText { set { lueDoorAlarmOutput.Properties.NullText = value; } }
        public string ComboBoxDoorBellOutputNullText { set { lueDoorBellOutput.Properties.NullText = value; } }
        public string ComboBoxDoorContactInputNullText { set { lueDoorContactInput.Properties.NullText = value; } }
        public string ComboBoxDoorLockOutputNullText { set { lueDoorLockOutput.Properties.NullText = value; } }
        public string ComboBoxEntryCredentialDataInputNullText { set { lueEntryCredentialDataInput.Properties.NullText = value; } }
        public string ComboBoxExitButtonInputNullText { set { lueExitButtonInput.Properties.NullText = value; } }
        public string ComboBoxExitCredentialDataInputNullText { set { lueExitCredentialDataInput.Properties.NullText = value; } }

        /// <summary>
        /// One caption is applied to the matching column in all seven I/O grids: entry credential,
        /// exit credential, lock, bell, alarm, contact and exit button. The grids therefore always
        /// share the same headers.
        /// </summary>
        public string GridColumnDeviceCaption
        {
            set
            {
                gridColumnEntryCredentialDataInputDevice.Caption = value;
                gridColumnExitCredentialDataInputDevice.Caption = value;
                gridColumnDoorLockOutputDevice.Caption = value;
                gridColumnDoorBellOutputDevice.Caption = value;
                gridColumnDoorAlarmOutputDevice.Caption = value;
                gridColumnDoorContactInputDevice.Caption = value;
                gridColumnExitButtonInputDevice.Caption = value;
            }
        }
        public string GridColumnObjectTypeCaption
        {
            set
            {
                gridColumnEntryCredentialDataInputType.Caption = value;
                gridColumnExitCredentialDataInputType.Caption = value;
                gridColumnDoorLockOutputType.Caption = value;
                gridColumnDoorBellOutputType.Caption = value;
                gridColumnDoorAlarmOutputType.Caption = value;
                gridColumnDoorContactInputType.Caption = value;
                gridColumnExitButtonInputType.Caption = value;
            }
        }
        public string GridColumnCommentCaption
        {
            set
            {
                gridColumnEntryCredentialDataInputComment.Caption = value;
                gridColumnExitCredentialDataInputComment.Caption = value;
                gridColumnDoorLockOutputComment.Caption = value;
                gridColumnDoorBellOutputComment.Caption = value;
                gridColumnDoorAlarmOutputComment.Caption = value;
                gridColumnDoorContactInputComment.Caption = value;
                gridColumnExitButtonInputComment.Caption = value;
            }
        }
        public string GridColumnRsAddressCaption
        {
            set
            {
                gridColumnEntryCredentialDataInputRSAddress.Caption = value;
                gridColumnExitCredentialDataInputRSAddress.Caption = value;
                gridColumnDoorLockOutputRSAddress.Caption = value;
                gridColumnDoorBellOutputRSAddress.Caption = value;
                gridColumnDoorAlarmOutputRSAddress.Caption = value;
                gridColumnDoorContactInputRSAddress.Caption = value;
                gridColumnExitButtonInputRSAddress.Caption = value;
            }
        }
        public string GridColumnDescriptionCaption
        {
            set
            {
                gridColumnEntryCredentialDataInputDescription.Caption = value;
                gridColumnExitCredentialDataInputDescription.Caption = value;
                gridColumnDoorLockOutputDescription.Caption = value;
                gridColumnDoorBellOutputDescription.Caption = value;
                gridColumnDoorAlarmOutputDescription.Caption = value;
                gridColumnDoorContactInputDescription.Caption = value;
                gridColumnExitButtonInputDescription.Caption = value;
            }
        }

        public string LabelCreateRights { set { checkCreateRights.Text = value; } }
        /// <summary>
        /// The chained assignment gives the entry and exit groups the same caption in one set.
        /// </summary>
        public string GroupAccessRightsText { set { groupEntryRights.Text = groupExitRights.Text = value; } }
        public string GroupScheduleText { set { groupEntrySchedule.Text = groupExitSchedule.Text = value; } }

        public string LabelUseExistingEntryAccessRights { set { checkUseExistingEntryRights.Text = value; } }
        public string LabelExistingEntryAccessRights { set { itemSelectEntryRights.Text = value; } }
        public string LabelCreateNewEntryAuthorization { set { checkCreateNewEntryRights.Text = value; } }
        public string LabelEntryRightsName { set { itemEntryRightsName.Text = value; } }
        public string LabelEntryRightsDescription { set { itemEntryRightsDescription.Text = value; } }
        public string LabelEntryRightsScheduleID { set { itemEntryRightsSchedule.Text = value; } }
        public string LabelUseExistingExitAccessRights { set { checkUseExistingExitRights.Text = value; } }
        public string LabelExistingExitAccessRights { set { itemSelectExitRights.Text = value; } }
        public string LabelCreateNewExitAuthorization { set { checkCreateNewExitRights.Text = value; } }
        public string LabelExitRightsName { set { itemExitRightsName.Text = value; } }
        public string LabelExitRightsDescription { set { itemExitRightsDescription.Text = value; } }
        public string LabelExitRightsScheduleID { set { itemExitRightsSchedule.Text = value; } }

        /// <summary>
        /// Each caption is written to both the entry and the exit list controls, so the two sides
        /// stay identical.
        /// </summary>
        public string GridColumnCredentialNameCaption { set { _entryCheckableCredentialListControl.GridColumnCredentialNameCaption = _exitCheckableCredentialListControl.GridColumnCredentialNameCaption = value; } }
        public string GridColumnAccessUserCaption { set { _entryCheckableCredentialListControl.GridColumnAccessUserCaption = _exitCheckableCredentialListControl.GridColumnAccessUserCaption = value; } }

        public string GridColumnAccessUserNameCaption { set { _entryCheckableUserListControl.GridColumnUserNameCaption = _exitCheckableUserListControl.GridColumnUserNameCaption = value; } }
        public string GridColumnAccessUserDescriptionCaption { set { _entryCheckableUserListControl.GridColumnUserDescriptionCaption = _exitCheckableUserListControl.GridColumnUserDescriptionCaption = value; } }
        #endregion
    }
}

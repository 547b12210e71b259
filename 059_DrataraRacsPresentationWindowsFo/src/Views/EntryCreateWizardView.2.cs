/*
 * Reads the wizard's editors as typed values, fills its lookup editors with device objects,
 * schedules, credentials and users supplied by the caller, and switches which checkable list is
 * shown on the entry and exit authorization pages. Each device-object fill method stores the list
 * in a field, then either builds a PhysicalDeviceObjectComboBoxesMediator for its group of lookup
 * edits or hands the new list to the existing one. It then rebinds the edits, clears any selection
 * whose ID is no longer offered, and rebuilds the distinct DeviceName and RSAddress sources of the
 * repository items. SelectedEntryObjectsIds reads the current entry list control directly, so one
 * of the Customize...Entry methods has to set that control before the getter is used. The
 * default-name fill methods detach their TextChanged handlers while they write, so the handlers
 * are not run by those writes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Entities.Logical;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Entities.Rights;
using Dratara.Racs.Presentation.Utils;
using Dratara.Racs.Presentation.Utils.Wizard.Navigation;
using Dratara.Racs.Presentation.WindowsForms.Common.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class EntryCreateWizardView : DialogView, IEntryCreateWizardView
    {
        #region Access Control

        /// <summary>
        /// Converts the lookup edit's EditValue to the selected controller ID with
        /// ConversionHelper.AsNullableIntValue; the result type is nullable, unlike
        /// AccessDoorLockOpenTime.
        /// </summary>
        public int? AccessControllerID
        {
            get{ return ConversionHelper.AsNullableIntValue(lueAccessController.EditValue); }
        }

        public string AccessDoorName
        {
            get { return txtAccessDoorName.Text; }
        }

        public string AccessDoorDescription
        {
            get { return txtAccessDoorDescription.Text; }
        }

        /// <summary>
        /// Uses AsIntValue, so the spin editor's value comes back as a plain int rather than a
        /// nullable one.
        /// </summary>
        public int AccessDoorLockOpenTime
        {
            get { return ConversionHelper.AsIntValue(spinDoorLockOpenTime.EditValue); }

        }

        #endregion

        # region Credentials

        /// <summary>
        /// The entry and exit credential data input edits are grouped under one mediator, which
        /// FillPhysicalCredentialDataInputs creates or refreshes.
        /// </summary>
        public int? EntryCredentialDataInputID
        {
            get { return ConversionHelper.AsNullableIntValue(lueEntryCredentialDataInput.EditValue); }
        }
        public int? ExitCredentialDataInputID
        {
            get { return ConversionHelper.AsNullableIntValue(lueExitCredentialDataInput.EditValue); }
        }

        # endregion

        # region Output Devices

        /// <summary>
        /// The door lock, bell and alarm output edits share one mediator, set up in
        /// FillPhysicalOutputs.
        /// </summary>
        public int? DoorLockDeviceObjectID
        {
            get { return ConversionHelper.AsNullableIntValue(lueDoorLockOutput.EditValue); }
        }

        public int? DoorBellDeviceObjectID
        {
            get { return ConversionHelper.AsNullableIntValue(lueDoorBellOutput.EditValue); }
        }

        public int? DoorAlarmDeviceObjectID
        {
            get { return ConversionHelper.AsNullableIntValue(lueDoorAlarmOutput.EditValue); }
        }

        # endregion

        # region Input Devices

        /// <summary>
        /// The door contact and exit button input edits share one mediator, set up in
        /// FillPhysicalInputs.
        /// </summary>
        public int? DoorContactDeviceObjectID
        {
            get { return ConversionHelper.AsNullableIntValue(lueDoorContactInput.EditValue); }
        }

        public int? ExitButtonDeviceObjectID
        {
            get { return ConversionHelper.AsNullableIntValue(lueExitButtonInput.EditValue); }
        }

        #endregion

        /// <summary>
        /// Hands the validation result to the inherited ShowErrors together with these eight
        /// editors; door texts, outputs and inputs are not among them.
        /// </summary>
        public void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult,
                       lueAccessController,
                       txtAccessDoorName,
                       lueEntryCredentialDataInput,
                       lueExitCredentialDataInput,
                       txtEntryRightsName,
                       txtExitRightsName,
                       lueSelectExistingEntryRights,
                       lueSelectExistingExitRights);
        }

        /// <summary>
        /// Delegates to the inherited ClearErrors, the counterpart of the ShowErrors call above.
        /// </summary>
        public void ClearValidatingErrors()
        {
            ClearErrors();
        }


        public bool IsOneSideEntry
        {
            get { return checkEditOneSideEntry.Checked; }
        }

        public bool CreateRights
        {
            get { return checkCreateRights.Checked; }
        }

        public bool UseDeviceTemplate
        {
            get { return checkUseDeviceTemplate.Checked; }
        }

        public bool UseExistingEntryRights
        {
            get { return checkUseExistingEntryRights.Checked; }
        }

        /// <summary>
        /// Projects the named entities checked in the entry rights list to their IDs; no checked
        /// entries gives an empty array.
        /// </summary>
        public int[] ExistingEntryRightsIds
        {
            get 
            {
                return checkedListControlEntryRights.GetCheckedNamedEntities().Select(e => e.ID).ToArray();
            }
        }

        public string EntryRightsName
        {
            get { return txtEntryRightsName.Text; }
        }

        public string EntryRightsDescription
        {
            get { return txtEntryRightsDescription.Text; }
        }

        public int? EntryRightsScheduleID
        {
            get { return ConversionHelper.AsNullableIntValue( lueEntryRightsSchedule.EditValue); }
        }

        /// <summary>
        /// Only FillRightsForEntryDefaultName assigns this flag here, setting it back to false each
        /// time a default name is written.
        /// </summary>
        public bool ShouldEntryRightsNameStayUnchanged { get; private set; }

        public bool UseExistingExitRights
        {
            get { return checkUseExistingExitRights.Checked; }
        }

        /// <summary>
        /// Same projection as ExistingEntryRightsIds, over the exit rights list.
        /// </summary>
        public int[] ExistingExitRightsIds
        {
            get
            {
                return checkedListControlExitRights.GetCheckedNamedEntities().Select(e => e.ID).ToArray();
            }
        }
        
        /// <summary>
        /// Only FillRightsForExitDefaultName assigns this flag here, resetting it to false after a
        /// default name is written.
        /// </summary>
        public bool ShouldExitRightsNameStayUnchanged { get; private set; }

        public string ExitRightsName
        {
            get { return txtExitRightsName.Text; }
        }

        public string ExitRightsDescription
        {
            get { return txtExitRightsDescription.Text; }
        }

        public int? ExitRightsScheduleID
        {
            get { return ConversionHelper.AsNullableIntValue(lueExitRightsSchedule.EditValue); }
        }

        /// <summary>
        /// Tests the five check boxes in a fixed order and returns the first checked one as a
        /// short. If checkPerson and checkGroup are both checked, checkPerson is tested first and
        /// AccessUser is returned. With none checked, the result falls back to AccessCredential,
        /// the same value a checked checkCredential gives.
        /// </summary>
        public short SelectedRightsObjectType
        {
            get
            {
                if (checkCredential.Checked)
                {
                    return (short)RightsObjectType.AccessCredential;
                }
                else if (checkPerson.Checked)
                {
                    return (short)RightsObjectType.AccessUser;
                }
                else if(checkAsset.Checked)
                {
                    return (short)RightsObjectType.Asset;
                }
                else if (checkVisitor.Checked)
                {
                    return (short)RightsObjectType.Visitor;
                }
                else if (checkGroup.Checked)
                {
                    return (short)RightsObjectType.AccessGroup;
                }
                else
                {
                    return (short)RightsObjectType.AccessCredential;
                }
            }
        }

        /// <summary>
        /// Unsubscribing before setting Text means the by-user handler is not run for this write,
        /// and re-subscribing restores it for later typing. Removing a handler that is not attached
        /// does nothing, so after this call the handler is attached once. The flag is then set to
        /// false.
        /// </summary>
        public void FillRightsForEntryDefaultName(string defaultRightsName)
        {
            txtEntryRightsName.TextChanged -= TxtEntryRightsNameTextChangedByUser;
            txtEntryRightsName.Text = defaultRightsName;
            txtEntryRightsName.TextChanged += TxtEntryRightsNameTextChangedByUser;
            ShouldEntryRightsNameStayUnchanged = false;
            
        }

        /// <summary>
        /// Same detach, write, reattach and flag reset as FillRightsForEntryDefaultName, applied to
        /// the exit rights name box.
        /// </summary>
        public void FillRightsForExitDefaultName(string defaultRightsName)
        {
            txtExitRightsName.TextChanged -= TxtExitRightsNameTextChangedByUser;
            txtExitRightsName.Text = defaultRightsName;
            txtExitRightsName.TextChanged += TxtExitRightsNameTextChangedByUser;
            ShouldExitRightsNameStayUnchanged = false;
        }


        /// <summary>
        /// Binds the device list straight to lueDevices; no selection is changed here.
        /// </summary>
        public void FillDevicesWithTemplates(List<Device> devices)
        {
            lueDevices.Properties.DataSource = devices;
        }

        /// <summary>
        /// Keeps the list in a field, then creates the mediator on the first call or refreshes it
        /// on later calls. Both credential edits are rebound to the same list. A selection missing
        /// from the new list is cleared. For example, if the entry edit holds 7 and the new IDs are
        /// {3, 5}, All(id != 7) is true and EditValue becomes null. An empty list makes All true,
        /// so any existing selection is cleared.
        /// </summary>
        public void FillPhysicalCredentialDataInputs(IList<DeviceObject> physicalCredentialDataInputs)
        {
            _physicalCredentialDataInputs = physicalCredentialDataInputs;
            // The mediator is built once over the two credential edits; later calls only pass it
            // the new list through FillPhysicalDeviceObjects.
            if (_credentialDataInputDeviceObjectComboBoxesMediator == null)
            {
                _credentialDataInputDeviceObjectComboBoxesMediator = new PhysicalDeviceObjectComboBoxesMediator(physicalCredentialDataInputs, new GridLookUpEdit[] { lueEntryCredentialDataInput, 
                                                                                                                                                                     lueExitCredentialDataInput });
            }
            else
            {
                _credentialDataInputDeviceObjectComboBoxesMediator.FillPhysicalDeviceObjects(physicalCredentialDataInputs);
            }
                
            lueEntryCredentialDataInput.Properties.DataSource = physicalCredentialDataInputs;
            lueExitCredentialDataInput.Properties.DataSource = physicalCredentialDataInputs;
            // The null check keeps AsIntValue from running on an unselected edit; only a non-null
            // value is compared against the new IDs.
            if (lueEntryCredentialDataInput.EditValue != null)
            {
                var currentId = ConversionHelper.AsIntValue(lueEntryCredentialDataInput.EditValue);
                if (physicalCredentialDataInputs.All(cdi => cdi.ID != currentId))
                    lueEntryCredentialDataInput.EditValue = null;
            }
            if (lueExitCredentialDataInput.EditValue != null)
            {
                var currentId = ConversionHelper.AsIntValue(lueExitCredentialDataInput.EditValue);
                if (physicalCredentialDataInputs.All(cdi => cdi.ID != currentId))
                    lueExitCredentialDataInput.EditValue = null;
            }

            // Rebuilds the repository sources last, from the same list the edits are now bound to.
            FillPhysicalCredentialDataInputDeviceRepository(physicalCredentialDataInputs);
            FillPhysicalCredentialDataInputRsAddressRepository(physicalCredentialDataInputs);
        }

        /// <summary>
        /// Collapses device objects to distinct device names, each wrapped in an object with a
        /// DeviceName property. For example, names A, A, B give rows {A} and {B}. sources is a
        /// deferred LINQ query, so each repository that enumerates it walks availableDeviceObjects
        /// again.
        /// </summary>
        private void FillPhysicalCredentialDataInputDeviceRepository(IEnumerable<DeviceObject> availableDeviceObjects)
        {
            var sources = availableDeviceObjects.Select(obj => obj.DeviceName).Distinct().Select(deviceName => new { DeviceName = deviceName });
            repositoryEntryCredentialDataInputDevice.DataSource = sources;
            repositoryExitCredentialDataInputDevice.DataSource = sources;
        }

        /// <summary>
        /// Same shape as the device-name source, keyed on RSAddress; duplicate addresses yield a
        /// single row.
        /// </summary>
        private void FillPhysicalCredentialDataInputRsAddressRepository(IEnumerable<DeviceObject> availableDeviceObjects)
        {
            var sources = availableDeviceObjects.Select(obj => obj.RSAddress).Distinct().Select(rsAddress => new { RSAddress = rsAddress });
            repositoryEntryCredentialDataInputRSAddress.DataSource = sources;
            repositoryExitCredentialDataInputRSAddress.DataSource = sources;
        }

        /// <summary>
        /// Same pattern as FillPhysicalCredentialDataInputs, applied to three output edits: store
        /// the list, create or refresh the mediator, rebind, clear stale selections, rebuild
        /// repositories.
        /// </summary>
        public void FillPhysicalOutputs(IList<DeviceObject> physicalOutputs)
        {
            _physicalOutputs = physicalOutputs;
            if (_outputDataInputDeviceObjectComboBoxesMediator == null)
            {
                _outputDataInputDeviceObjectComboBoxesMediator = new PhysicalDeviceObjectComboBoxesMediator(physicalOutputs, new GridLookUpEdit[] { lueDoorLockOutput,
                                                                                                                                                    lueDoorBellOutput,
                                                                                                                                                    lueDoorAlarmOutput });
            }
            else
            {
                _outputDataInputDeviceObjectComboBoxesMediator.FillPhysicalDeviceObjects(physicalOutputs);
            }

            lueDoorLockOutput.Properties.DataSource = physicalOutputs;
            lueDoorBellOutput.Properties.DataSource = physicalOutputs;
            lueDoorAlarmOutput.Properties.DataSource = physicalOutputs;

            // Each of the three output edits is checked separately, so only the ones whose ID is
            // gone from physicalOutputs are cleared.
            if (lueDoorLockOutput.EditValue != null)
            {
                var currentId = ConversionHelper.AsIntValue(lueDoorLockOutput.EditValue);
                if (physicalOutputs.All(output => output.ID != currentId))
                    lueDoorLockOutput.EditValue = null;
            }
            if (lueDoorBellOutput.EditValue != null)
            {
                var currentId = ConversionHelper.AsIntValue(lueDoorBellOutput.EditValue);
                if (physicalOutputs.All(cdi => cdi.ID != currentId))
                    lueDoorBellOutput.EditValue = null;
            }
            if (lueDoorAlarmOutput.EditValue != null)
            {
                var currentId = ConversionHelper.AsIntValue(lueDoorAlarmOutput.EditValue);
                if (physicalOutputs.All(cdi => cdi.ID != currentId))
                    lueDoorAlarmOutput.EditValue = null;
            }

            FillPhysicalOutputDeviceRepository(physicalOutputs);
            FillPhysicalOutputRsAddressRepository(physicalOutputs);
        }

        /// <summary>
        /// Distinct device names for the three output repository items, all sharing one deferred
        /// query.
        /// </summary>
        private void FillPhysicalOutputDeviceRepository(IEnumerable<DeviceObject> availableDeviceObjects)
        {
            var sources = availableDeviceObjects.Select(obj => obj.DeviceName).Distinct().Select(deviceName => new { DeviceName = deviceName });
            repositoryDoorLockOutputDevice.DataSource = sources;
            repositoryDoorBellOutputDevice.DataSource = sources;
            repositoryDoorAlarmOutputDevice.DataSource = sources;
        }

        /// <summary>
        /// Distinct RSAddress values for the three output repository items.
        /// </summary>
        private void FillPhysicalOutputRsAddressRepository(IEnumerable<DeviceObject> availableDeviceObjects)
        {
            var sources = availableDeviceObjects.Select(obj => obj.RSAddress).Distinct().Select(rsAddress => new { RSAddress = rsAddress });
            repositoryDoorLockOutputRSAddress.DataSource = sources;
            repositoryDoorBellOutputRSAddress.DataSource = sources;
            repositoryDoorAlarmOutputRSAddress.DataSource = sources;
        }

        /// <summary>
        /// Same pattern for the door contact and exit button edits, with their own mediator and
        /// field.
        /// </summary>
        public void FillPhysicalInputs(IList<DeviceObject> physicalInputs)
        {
            _physicalInputs = physicalInputs;
            if (_inputDataInputDeviceObjectComboBoxesMediator == null)
            {
                _inputDataInputDeviceObjectComboBoxesMediator = new PhysicalDeviceObjectComboBoxesMediator(physicalInputs, new GridLookUpEdit[] { lueDoorContactInput,
                                                                                                                                                  lueExitButtonInput });
            }
            else
            {
                _inputDataInputDeviceObjectComboBoxesMediator.FillPhysicalDeviceObjects(physicalInputs);
            }

            lueDoorContactInput.Properties.DataSource = physicalInputs;
            lueExitButtonInput.Properties.DataSource = physicalInputs;
            // A selection not present in the new input list is set to null; an empty list clears
            // both edits.
            if (lueDoorContactInput.EditValue != null)
            {
                var currentId = ConversionHelper.AsIntValue(lueDoorContactInput.EditValue);
                if (physicalInputs.All(cdi => cdi.ID != currentId))
                    lueDoorContactInput.EditValue = null;
            }
            if (lueExitButtonInput.EditValue != null)
            {
                var currentId = ConversionHelper.AsIntValue(lueExitButtonInput.EditValue);
                if (physicalInputs.All(cdi => cdi.ID != currentId))
                    lueExitButtonInput.EditValue = null;
            }

            FillPhysicalInputDeviceRepository(physicalInputs);
            FillPhysicalInputRsAddressRepository(physicalInputs);
        }

        /// <summary>
        /// Binds the schedules and preselects the first one's ID. An empty list leaves EditValue as
        /// it was.
        /// </summary>
        public void FillEntrySchedules(IList<Schedule> schedules)
        {
            lueEntryRightsSchedule.Properties.DataSource = schedules;
            if (schedules.Any())
            {
                var selectedScheduleId = schedules.First().ID;
                lueEntryRightsSchedule.EditValue = selectedScheduleId;
            }
        }

        /// <summary>
        /// Exit counterpart of FillEntrySchedules: binds the list, then selects the first schedule
        /// only if the list is non-empty.
        /// </summary>
        public void FillExitSchedules(IList<Schedule> schedules)
        {
            lueExitRightsSchedule.Properties.DataSource = schedules;
            if (schedules.Any())
            {
                var selectedScheduleId = schedules.First().ID;
                lueExitRightsSchedule.EditValue = selectedScheduleId;
            }
        }

        /// <summary>
        /// Forwards to the entry credential list control, which the Customize methods may place on
        /// the entry page.
        /// </summary>
        public void  FillEntryAccessCredentials(IList<CheckableAccessCredential> checkableAccessCredentials)
        {
            _entryCheckableCredentialListControl.FillCredentials(checkableAccessCredentials);
        }

        public void FillExitAccessCredentials(IList<CheckableAccessCredential> checkableAccessCredentials)
        {
            _exitCheckableCredentialListControl.FillCredentials(checkableAccessCredentials);
        }

        /// <summary>
        /// Forwards to the entry user list control; the exit variant below feeds the separate exit
        /// control.
        /// </summary>
        public void FillEntryAccessUsers(IList<CheckableAccessUser> users)
        {
            _entryCheckableUserListControl.FillUsers(users);
        }

        public void FillExitAccessUsers(IList<CheckableAccessUser> users)
        {
            _exitCheckableUserListControl.FillUsers(users);
        }

        /// <summary>
        /// Reads the current entry control without a null check, so a Customize...Entry method must
        /// have run first.
        /// </summary>
        public IList<int> SelectedEntryObjectsIds
        {
            get
            {
                return _currentEntryCheckableListControl.GetSelectedObjectsIds();
            }
        }

        /// <summary>
        /// Returns a new empty list when no exit list control has been chosen yet, instead of
        /// reading a null control.
        /// </summary>
        public IList<int> SelectedExitObjectsIds
        {

            get
            {
                if (_currentExitCheckableListControl == null)
                {
                    return new List<int>();
                }
                return _currentExitCheckableListControl.GetSelectedObjectsIds();
            }

        }

        /// <summary>
        /// Exposes the embedded synchronization view control through its interface.
        /// </summary>
        public IControllerConfigurationSynchronizationView ControllerConfigurationSynchronizationView
        {
            get { return controllerConfigurationSynchronizationView; }
        }


        /// <summary>
        /// LayoutVisibility.Never hides the layout item holding the exit credential edit; the Show
        /// method below sets it back to Always.
        /// </summary>
        public void HideExitCredentialDataInputSelectionOption()
        {
            itemExitCredentialDataInput.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowExitCredentialDataInputSelectionOption()
        {
            itemExitCredentialDataInput.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Writes the text as an Error line to storingDataControl; AppendSavingDataInfo uses the
        /// Information category.
        /// </summary>
        public void AppendSavingDataError(string error)
        {
            storingDataControl.AppendMessageLine(error, Synchronization.MessageCategory.Error);
        }
        
        public void AppendSavingDataInfo(string info)
        {
            storingDataControl.AppendMessageLine(info, Synchronization.MessageCategory.Information);
        }

        /// <summary>
        /// Distinct device names for the door contact and exit button repository items.
        /// </summary>
        private void FillPhysicalInputDeviceRepository(IEnumerable<DeviceObject> availableDeviceObjects)
        {
            var sources = availableDeviceObjects.Select(obj => obj.DeviceName).Distinct().Select(deviceName => new {DeviceName = deviceName});
            repositoryDoorContactInputDevice.DataSource = sources;
            repositoryExitButtonInputDevice.DataSource = sources;
        }

        /// <summary>
        /// Distinct RSAddress values for the two input repository items.
        /// </summary>
        private void FillPhysicalInputRsAddressRepository(IEnumerable<DeviceObject> availableDeviceObjects)
        {
            var sources = availableDeviceObjects.Select(obj => obj.RSAddress).Distinct().Select(rsAddress => new { RSAddress = rsAddress});
            repositoryDoorContactInputRSAddress.DataSource = sources;
            repositoryExitButtonInputRSAddress.DataSource = sources;
        }

        /// <summary>
        /// Passes the value to storingDataControl unchanged; no range check happens here.
        /// </summary>
        public void ChangeProgress(int progress)
        {
            storingDataControl.SetProgress(progress);
        }

        /// <summary>
        /// Clears the processing status only; messages are cleared separately by
        /// ClearStoringMessages.
        /// </summary>
        public void ClearStoringProgress()
        {
            storingDataControl.ClearProcessingStatus();
        }

        /// <summary>
        /// Clears the synchronization status of storingDataControl, leaving progress to
        /// ClearStoringProgress.
        /// </summary>
        public void ClearStoringMessages()
        {
            storingDataControl.ClearSynchronizationStatus();
        }

        /// <summary>
        /// Only the exit selection is reset; its data source stays bound.
        /// </summary>
        public void ClearExitCredentialDataInput()
        {
            lueExitCredentialDataInput.EditValue = null;
        }

        /// <summary>
        /// Empties the entry page, records the credential list as the current entry control, then
        /// adds it. Recording it keeps SelectedEntryObjectsIds reading the list that is on screen.
        /// Controls.Clear removes the previous list without disposing it, so it can be added back
        /// later.
        /// </summary>
        public void CustomizeEntryRightsAssignListToCredential()
        {
            wizardPageAssignAuthorizationForEntry.Controls.Clear();
            _currentEntryCheckableListControl = _entryCheckableCredentialListControl;
            wizardPageAssignAuthorizationForEntry.Controls.Add(_entryCheckableCredentialListControl);
        }

        /// <summary>
        /// Exit counterpart: the credential list becomes both the shown control and the source of
        /// SelectedExitObjectsIds.
        /// </summary>
        public void CustomizeExitRightsAssignListToCredential()
        {
            wizardPageAssignAuthorizationForExit.Controls.Clear();
            _currentExitCheckableListControl = _exitCheckableCredentialListControl;
            wizardPageAssignAuthorizationForExit.Controls.Add(_exitCheckableCredentialListControl);
        }

        /// <summary>
        /// Switches the entry page to the user list, the same way as the credential variant.
        /// </summary>
        public void CustomizeEntryRightsAssignListToAccessUser()
        {
            wizardPageAssignAuthorizationForEntry.Controls.Clear();
            _currentEntryCheckableListControl = _entryCheckableUserListControl;
            wizardPageAssignAuthorizationForEntry.Controls.Add(_entryCheckableUserListControl);
        }

        /// <summary>
        /// Switches the exit page to the user list and makes it the source of the exit selected
        /// IDs.
        /// </summary>
        public void CustomizeExitRightsAssignListToAccessUser()
        {
            wizardPageAssignAuthorizationForExit.Controls.Clear();
            _currentExitCheckableListControl = _exitCheckableUserListControl;
            wizardPageAssignAuthorizationForExit.Controls.Add(_exitCheckableUserListControl);
        }

        /// <summary>
        /// Forwards the page indexes to wizardControl.SetSupportedPages unchanged.
        /// </summary>
        public void SetSupportdPages(int[] supportedPages)
        {
            wizardControl.SetSupportedPages(supportedPages);
            
        }

        /// <summary>
        /// Asks wizardControl to refresh its navigation links.
        /// </summary>
        public void UpdateNavigationMenu()
        {
            wizardControl.UpdateLinks();
        }

        /// <summary>
        /// Starts from an empty array. When called from another thread, it marshals through Invoke.
        /// Invoke blocks until the delegate has run, so result is assigned before it is returned on
        /// either path.
        /// </summary>
        public int[] DisablePagesBefore(int pageIndex)
        {
            int[] result = new int[] { };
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
    }
}

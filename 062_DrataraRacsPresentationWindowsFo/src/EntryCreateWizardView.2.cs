using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class EntryCreateWizardView : DialogView, IEntryCreateWizardView
    {
        /// <summary>
        /// Pobiera identyfikator poświadczenia dla wejścia.
        /// </summary>
        /// <value>
        /// Identyfikator poświadczenia dla wejścia.
        /// </value>
        public int? EntryCredentialDataInputID
        {
            get
            {
                var id = ConversionHelper.AsNullableIntValue(lueEntryCredentialDataInput.EditValue);
                return id;
            }
        }

        /// <summary>
        /// Pobiera identyfikator poświadczeń dla wyjścia.
        /// </summary>
        /// <value>
        /// Identyfikator poświadczenia dla wyjścia.
        /// </value>
        public int? ExitCredentialDataInputID
        {
            get
            {
                var id = ConversionHelper.AsNullableIntValue(lueExitCredentialDataInput.EditValue);
                return id;
            }
        }

        /// <summary>
        /// Pobiera identyfikator wyjścia odblokowania drzwi.
        /// </summary>
        /// <value>
        /// Identyfikator wyjścia odblokowania drzwi.
        /// </value>
        public int? DoorLockDeviceObjectID
        {
            get
            {
                var id = ConversionHelper.AsNullableIntValue(lueDoorLockOutput.EditValue);
                return id;
            }
        }

        /// <summary>
        /// Pobiera identyfikator wyjścia dzwonka.
        /// </summary>
        /// <value>
        /// Identyfikator wyjścia dzwonka.
        /// </value>
        public int? DoorBellDeviceObjectID
        {
            get
            {
                var id = ConversionHelper.AsNullableIntValue(lueDoorBellOutput.EditValue);
                return id;
            }
        }

        /// <summary>
        /// Pobiera identyfikator wyjścia alarmu drzwi.
        /// </summary>
        /// <value>
        /// Identyfikator wyjścia alarmu drzwi.
        /// </value>
        public int? DoorAlarmDeviceObjectID
        {
            get
            {
                var id = ConversionHelper.AsNullableIntValue(lueDoorAlarmOutput.EditValue);
                return id;
            }
        }

        /// <summary>
        /// Pobiera identyfikator wejścia styku drzwi.
        /// </summary>
        /// <value>
        /// Identyfikator wejścia stwyku drzwi.
        /// </value>
        public int? DoorContactDeviceObjectID
        {
            get
            {
                var id = ConversionHelper.AsNullableIntValue(lueDoorContactInput.EditValue);
                return id;
            }
        }

        /// <summary>
        /// Pobiera identyfikator wejścia przycisku wyjścia.
        /// </summary>
        /// <value>
        /// Identyfikator wejścia przycisku wyjścia.
        /// </value>
        public int? ExitButtonDeviceObjectID
        {
            get
            {
                var id = ConversionHelper.AsNullableIntValue(lueExitButtonInput.EditValue);
                return id;
            }
        }

        /// <summary>
        /// Shows the validating errors.
        /// </summary>
        /// <param name="validationResult">The validation result.</param>
        public void ShowValidatingErrors(Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // Errors are shown only on the controls listed here; other fields in the result get no
            // marker.
            ShowErrors(validationResult, lueAccessController, txtAccessDoorName, lueEntryCredentialDataInput,
                lueExitCredentialDataInput, txtEntryRightsName, txtExitRightsName,
                lueSelectExistingEntryRights, lueSelectExistingExitRights);
        }

        /// <summary>
        /// Clears the validating errors.
        /// </summary>
        public void ClearValidatingErrors()
        {
            ClearErrors();
        }

        /// <summary>
        /// Pobiera wartość określającą czy wejście/wyjście jest jednostronne.
        /// </summary>
        /// <value>
        ///   <c>true</c> jeżeli wejście/wyjście jest jednostronne; w przeciwnym wypadku, <c>false</c>.
        /// </value>
        public bool IsOneSideEntry
        {
            get
            {
                return checkEditOneSideEntry.Checked;
            }
        }

        /// <summary>
        /// Pobiera wartość określającą czy tworzyć uprawnienia.
        /// </summary>
        /// <value>
        ///   <c>true</c> jeżeli uprawnienia mają być tworzone; w przeciwnym wypadku <c>false</c>.
        /// </value>
        public bool CreateRights
        {
            get
            {
                return checkCreateRights.Checked;
            }
        }

        /// <summary>
        /// Pobiera wartość określającą czy używany będzie szablon urządzenia.
        /// </summary>
        /// <value>
        /// <c>true</c> jeżeli szablon urządzenia ma być używany, w przeciwnym wypadku <c>false</c>.
        /// </value>
        public bool UseDeviceTemplate
        {
            get
            {
                return checkUseDeviceTemplate.Checked;
            }
        }

        /// <summary>
        /// Pobiera wartość określającą czy istniejące uprawnienia będą używane.
        /// </summary>
        /// <value>
        /// <c>true</c> jeżeli istniejące uprawnienia będą być używane; w przeciwnym wypadku, <c>false</c>.
        /// </value>
        public bool UseExistingEntryRights
        {
            get
            {
                return checkUseExistingEntryRights.Checked;
            }
        }

        /// <summary>
        /// Pobiera identyfiaktory wyszystkich istniejących uprawnień.
        /// </summary>
        /// <value>
        /// Identyfikatory wszystkich istniejących uprawnień.
        /// </value>
        public int[] ExistingEntryRightsIds
        {
            get
            {
                // Returns only the IDs of the checked entries, in the order the control returns
                // them.
                int[] ids =
                    checkedListControlEntryRights.GetCheckedNamedEntities().Select(e => e.ID).ToArray();
                return ids;
            }
        }

        /// <summary>
        /// Pobiera wartość określającą nazwę uprawnień.
        /// </summary>
        /// <value>
        /// Nazwa uprawnień.
        /// </value>
        public string EntryRightsName
        {
            get
            {
                return txtEntryRightsName.Text;
            }
        }

        /// <summary>
        /// Pobiera wartość określającą opis uprawnień.
        /// </summary>
        /// <value>
        /// Opis uprawnień.
        /// </value>
        public string EntryRightsDescription
        {
            get
            {
                return txtEntryRightsDescription.Text;
            }
        }

        /// <summary>
        /// Pobiera wartość określającą identyfikator harmonogramu uprawnień.
        /// </summary>
        /// <value>
        /// Identyfikator harmonogramu uprawnień.
        /// </value>
        public int? EntryRightsScheduleID
        {
            get
            {
                int? id = ConversionHelper.AsNullableIntValue(lueEntryRightsSchedule.EditValue);
                return id;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is entry rights name has been changed.
        /// </summary>
        /// <value>
        ///   <c>true</c> if entry rights name stay unchanged; otherwise, <c>false</c>.
        /// </value>
        public bool ShouldEntryRightsNameStayUnchanged { get; private set; }

        /// <summary>
        /// Pobiera wartość określającą czy istniejące uprawnienia będą używane.
        /// </summary>
        /// <value>
        /// <c>true</c> jeżeli istniejące uprawnienia będą być używane; w przeciwnym wypadku, <c>false</c>.
        /// </value>
        public bool UseExistingExitRights
        {
            get
            {
                return checkUseExistingExitRights.Checked;
            }
        }

        /// <summary>
        /// Pobiera identyfiaktory wyszystkich istniejących uprawnień.
        /// </summary>
        /// <value>
        /// Identyfikatory wszystkich istniejących uprawnień.
        /// </value>
        public int[] ExistingExitRightsIds
        {
            get
            {
                // Returns only the IDs of the checked entries, in the order the control returns
                // them.
                int[] ids =
                    checkedListControlExitRights.GetCheckedNamedEntities().Select(e => e.ID).ToArray();
                return ids;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is exit rights name has been changed.
        /// </summary>
        /// <value>
        ///   <c>true</c> if exit rights name stay unchanged; otherwise, <c>false</c>.
        /// </value>
        public bool ShouldExitRightsNameStayUnchanged { get; private set; }

        /// <summary>
        /// Pobiera wartość określającą nazwę uprawnień.
        /// </summary>
        /// <value>
        /// Nazwa uprawnień.
        /// </value>
        public string ExitRightsName
        {
            get
            {
                return txtExitRightsName.Text;
            }
        }

        /// <summary>
        /// Pobiera wartość określającą opis uprawnień.
        /// </summary>
        /// <value>
        /// Opis uprawnień.
        /// </value>
        public string ExitRightsDescription
        {
            get
            {
                return txtExitRightsDescription.Text;
            }
        }

        /// <summary>
        /// Pobiera wartość określającą identyfikator harmonogramu uprawnień.
        /// </summary>
        /// <value>
        /// Identyfikator harmonogramu uprawnień.
        /// </value>
        public int? ExitRightsScheduleID
        {
            get
            {
                int? id = ConversionHelper.AsNullableIntValue(lueExitRightsSchedule.EditValue);
                return id;
            }
        }

        /// <summary>
        /// The first checked option in the order below decides the result, so if several are
        /// checked the earlier check wins.
        /// </summary>
        public short SelectedRightsObjectType
        {
            get
            {
                if (checkCredential.Checked)
                    return 1025;

                if (checkPerson.Checked)
                    return 1027;

                if (checkAsset.Checked)
                    return 1028;

                if (checkVisitor.Checked)
                    return 1029;

                if (checkGroup.Checked)
                    return 1026;

                // With no option checked the result equals the credential case.
                return 1025;
            }
        }

        /// <summary>
        /// Wypełnia kontrolkę tekstową nazwy uprawnień wejścia domyślną wartością.
        /// </summary>
        /// <param name="defaultRightsName">Domyślna nazwa uprawnień.</param>
        public void FillRightsForEntryDefaultName(string defaultRightsName)
        {
            // Detach the user-edit handler while the default name is written so this programmatic
            // change is not counted as a user edit. It is re-attached right after, so later typing
            // is still tracked.
            txtEntryRightsName.TextChanged -= TxtEntryRightsNameTextChangedByUser;
            txtEntryRightsName.Text = defaultRightsName;
            txtEntryRightsName.TextChanged += TxtEntryRightsNameTextChangedByUser;
            // Set after the handler is back so the default name always counts as replaceable,
            // whatever an earlier user edit set.
            ShouldEntryRightsNameStayUnchanged = false;
        }

        /// <summary>
        /// Wypełnia kontrolkę tekstową nazwy uprawnień wyjścia domyślną wartością.
        /// </summary>
        /// <param name="defaultRightsName">Domyślna nazwa uprawnień.</param>
        public void FillRightsForExitDefaultName(string defaultRightsName)
        {
            // Same as the entry name: the handler is detached so writing the default text is not
            // treated as a user change.
            txtExitRightsName.TextChanged -= TxtExitRightsNameTextChangedByUser;
            txtExitRightsName.Text = defaultRightsName;
            txtExitRightsName.TextChanged += TxtExitRightsNameTextChangedByUser;
            // Reset after re-attaching so the freshly written default can be replaced again.
            ShouldExitRightsNameStayUnchanged = false;
        }

        /// <summary>
        /// Wypełnia kontrolkę urządzeń obiektami urządznia.
        /// </summary>
        /// <param name="devices">Dostępne urządzenia typu urządzenie.</param>
        public void FillDevicesWithTemplates(List<Device> devices)
        {
            lueDevices.Properties.DataSource = devices;
        }

        /// <summary>
        /// Wypełnia kontrolkę urządzeń obiektami urządzenia.
        /// </summary>
        /// <param name="physicalCredentialDataInputs">Dostępne urządzenia wejścia poświadczeń.</param>
        public void FillPhysicalCredentialDataInputs(IList<DeviceObject> physicalCredentialDataInputs)
        {
            _physicalCredentialDataInputs = physicalCredentialDataInputs;
            // The mediator is created once, with the first list and both reader lookups. Later
            // fills hand it the new list instead of building another one.
            if (_credentialDataInputDeviceObjectComboBoxesMediator == null)
            {
                _credentialDataInputDeviceObjectComboBoxesMediator =
                    new PhysicalDeviceObjectComboBoxesMediator(physicalCredentialDataInputs,
                        lueEntryCredentialDataInput, lueExitCredentialDataInput);
            }
            else
            {
                _credentialDataInputDeviceObjectComboBoxesMediator.FillPhysicalDeviceObjects(
                    physicalCredentialDataInputs);
            }
            // Entry and exit lookups share the same list instance as their data source.
            lueEntryCredentialDataInput.Properties.DataSource = physicalCredentialDataInputs;
            lueExitCredentialDataInput.Properties.DataSource = physicalCredentialDataInputs;

            // A kept selection must point into the new list. If its ID is not among the new
            // entries it is cleared, so the lookup never holds an ID with no matching row.
            if (lueEntryCredentialDataInput.EditValue != null)
            {
                // Only reached for a non-null EditValue, so the value is converted to a plain int
                // for the comparison.
                int id = ConversionHelper.AsIntValue(lueEntryCredentialDataInput.EditValue);
                if (physicalCredentialDataInputs.All(cdi => cdi.ID != id))
                    lueEntryCredentialDataInput.EditValue = null;
            }


            if (lueExitCredentialDataInput.EditValue != null)
            {
                int id = ConversionHelper.AsIntValue(lueExitCredentialDataInput.EditValue);
                if (physicalCredentialDataInputs.All(cdi => cdi.ID != id))
                    lueExitCredentialDataInput.EditValue = null;
            }

            FillPhysicalCredentialDataInputDeviceRepository(physicalCredentialDataInputs);
            FillPhysicalCredentialDataInputRsAddressRepository(physicalCredentialDataInputs);
        }

        private void FillPhysicalCredentialDataInputDeviceRepository(
            IEnumerable<DeviceObject> availableDeviceObjects)
        {
            // Each device name appears once. The query is deferred LINQ, so it is evaluated on the
            // passed list each time a control enumerates it, and both repositories share that one
            // query.
            var deviceNamesWrappers =
                availableDeviceObjects.Select(obj => obj.DeviceName).Distinct().Select(
                    deviceName => new {Name = deviceName});
            repositoryEntryCredentialDataInputDevice.DataSource = deviceNamesWrappers;
            repositoryExitCredentialDataInputDevice.DataSource = deviceNamesWrappers;
        }

        private void FillPhysicalCredentialDataInputRsAddressRepository(
            IEnumerable<DeviceObject> availableDeviceObjects)
        {
            // Each RS address appears once. The query is deferred and shared by the entry and exit
            // repositories, as with the device names.
            var rsAddressWrappers =
                availableDeviceObjects.Select(obj => obj.RSAddress).Distinct().Select(
                    rsAddress => new {Name = rsAddress});
            repositoryEntryCredentialDataInputRSAddress.DataSource = rsAddressWrappers;
            repositoryExitCredentialDataInputRSAddress.DataSource = rsAddressWrappers;
        }


        /// <summary>
        /// Wypełnia kontrolkę urządzeń obiektami urządzenia.
        /// </summary>
        /// <param name="physicalOutputs">Dostępne urządzenia wyjść.</param>
        public void FillPhysicalOutputs(IList<DeviceObject> physicalOutputs)
        {
            _physicalOutputs = physicalOutputs;
            // The output mediator is built once for the lock, bell and alarm lookups. Later calls
            // pass it the new list.
            if (_outputDataInputDeviceObjectComboBoxesMediator == null)
            {
                _outputDataInputDeviceObjectComboBoxesMediator =
                    new PhysicalDeviceObjectComboBoxesMediator(physicalOutputs, lueDoorLockOutput, lueDoorBellOutput,
                        lueDoorAlarmOutput);
            }
            else
            {
                _outputDataInputDeviceObjectComboBoxesMediator.FillPhysicalDeviceObjects(
                    physicalOutputs);
            }
            lueDoorLockOutput.Properties.DataSource = physicalOutputs;
            lueDoorBellOutput.Properties.DataSource = physicalOutputs;
            lueDoorAlarmOutput.Properties.DataSource = physicalOutputs;

            // Each output selection is kept only while its ID still exists in the new list;
            // otherwise it is cleared.
            if (lueDoorLockOutput.EditValue != null)
            {
                int id = ConversionHelper.AsIntValue(lueDoorLockOutput.EditValue);
                if (physicalOutputs.All(output => output.ID != id))
                    lueDoorLockOutput.EditValue = null;
            }


            if (lueDoorBellOutput.EditValue != null)
            {
                int id = ConversionHelper.AsIntValue(lueDoorBellOutput.EditValue);
                if (physicalOutputs.All(cdi => cdi.ID != id))
                    lueDoorBellOutput.EditValue = null;
            }

            if (lueDoorAlarmOutput.EditValue != null)
            {
                int id = ConversionHelper.AsIntValue(lueDoorAlarmOutput.EditValue);
                if (physicalOutputs.All(cdi => cdi.ID != id))
                    lueDoorAlarmOutput.EditValue = null;
            }

            FillPhysicalOutputDeviceRepository(physicalOutputs);
            FillPhysicalOutputRsAddressRepository(physicalOutputs);
        }

        private void FillPhysicalOutputDeviceRepository(
            IEnumerable<DeviceObject> availableDeviceObjects)
        {
            // Each device name appears once, in a deferred query shared by the lock, bell and
            // alarm repositories.
            var deviceNamesWrappers =
                availableDeviceObjects.Select(obj => obj.DeviceName).Distinct().Select(
                    deviceName => new {Name = deviceName});
            repositoryDoorLockOutputDevice.DataSource = deviceNamesWrappers;
            repositoryDoorBellOutputDevice.DataSource = deviceNamesWrappers;
            repositoryDoorAlarmOutputDevice.DataSource = deviceNamesWrappers;
        }

        private void FillPhysicalOutputRsAddressRepository(
            IEnumerable<DeviceObject> availableDeviceObjects)
        {
            // Each RS address appears once, in a deferred query shared by all three output
            // repositories.
            var rsAddressWrappers =
                availableDeviceObjects.Select(obj => obj.RSAddress).Distinct().Select(
                    rsAddress => new {Name = rsAddress});
            repositoryDoorLockOutputRSAddress.DataSource = rsAddressWrappers;
            repositoryDoorBellOutputRSAddress.DataSource = rsAddressWrappers;
            repositoryDoorAlarmOutputRSAddress.DataSource = rsAddressWrappers;
        }

        /// <summary>
        /// Wypełnia kontrolkę urządzeń obiektami urządzenia.
        /// </summary>
        /// <param name="physicalInputs">Dostępne urządzenia wejść.</param>
        public void FillPhysicalInputs(IList<DeviceObject> physicalInputs)
        {
            _physicalInputs = physicalInputs;
            // The input mediator is built once for the door contact and exit button lookups. Later
            // calls pass it the new list.
            if (_inputDataInputDeviceObjectComboBoxesMediator == null)
            {
                _inputDataInputDeviceObjectComboBoxesMediator =
                    new PhysicalDeviceObjectComboBoxesMediator(physicalInputs, lueDoorContactInput, lueExitButtonInput);
            }
            else
            {
                _inputDataInputDeviceObjectComboBoxesMediator.FillPhysicalDeviceObjects(
                    physicalInputs);
            }
            lueDoorContactInput.Properties.DataSource = physicalInputs;
            lueExitButtonInput.Properties.DataSource = physicalInputs;

            // The contact and exit button selections are cleared when their IDs are not in the new
            // list.
            if (lueDoorContactInput.EditValue != null)
            {
                int id = ConversionHelper.AsIntValue(lueDoorContactInput.EditValue);
                if (physicalInputs.All(cdi => cdi.ID != id))
                    lueDoorContactInput.EditValue = null;
            }


            if (lueExitButtonInput.EditValue != null)
            {
                int id = ConversionHelper.AsIntValue(lueExitButtonInput.EditValue);
                if (physicalInputs.All(cdi => cdi.ID != id))
                    lueExitButtonInput.EditValue = null;
            }

            FillPhysicalInputDeviceRepository(physicalInputs);
            FillPhysicalInputRsAddressRepository(physicalInputs);
        }

        /// <summary>
        /// Wypełnia kontrolkę harmonogramu uprawnień wejścia obiektami harmonogramu.
        /// </summary>
        /// <param name="schedules">Dostępne harmonogramy.</param>
        public void FillEntrySchedules(IList<Schedule> schedules)
        {
            lueEntryRightsSchedule.Properties.DataSource = schedules;
            // An empty list leaves EditValue as it was. Otherwise the first schedule is selected,
            // replacing any earlier choice.
            if (schedules.Any())
            {
                lueEntryRightsSchedule.EditValue = schedules.First().ID;
            }
        }

        /// <summary>
        /// Wypełnia kontrolkę harmonogramu uprawnień wyjścia obiektami harmonogramu.
        /// </summary>
        /// <param name="schedules">Dostępne harmonogramy.</param>
        public void FillExitSchedules(IList<Schedule> schedules)
        {
            lueExitRightsSchedule.Properties.DataSource = schedules;
            // An empty list leaves EditValue as it was. Otherwise the first schedule is selected,
            // replacing any earlier choice.
            if (schedules.Any())
            {
                lueExitRightsSchedule.EditValue = schedules.First().ID;
            }
        }

        /// <summary>
        /// Wypełnia kontrolkę poświadczeń wejścia obiektami poświadczeń.
        /// </summary>
        /// <param name="checkableAccessCredentials">Dostępne poświadczenia.</param>
        public void FillEntryAccessCredentials(IList<CheckableAccessCredential> checkableAccessCredentials)
        {
            // The list is passed in every time, whether or not this credential control is
            // currently on the page.
            _entryCheckableCredentialListControl.FillCredentials(checkableAccessCredentials);
        }

        /// <summary>
        /// Wypełnia kontrolkę poświadczeń wyjścia obiektami poświadczeń.
        /// </summary>
        /// <param name="checkableAccessCredentials">Dostępne poświadczenia.</param>
        public void FillExitAccessCredentials(IList<CheckableAccessCredential> checkableAccessCredentials)
        {
            _exitCheckableCredentialListControl.FillCredentials(checkableAccessCredentials);
        }

        /// <summary>
        /// Wypełnia kontrolkę użytkowników wejścia obiektami użytkowników.
        /// </summary>
        /// <param name="users">Dostępni użytkownicy.</param>
        public void FillEntryAccessUsers(IList<CheckableAccessUser> users)
        {
            // The list is passed in every time, whether or not this user control is currently on
            // the page.
            _entryCheckableUserListControl.FillUsers(users);
        }

        /// <summary>
        /// Wypełnia kontrolkę użytkowników wyjścia obiektami użytkowników.
        /// </summary>
        /// <param name="users">Dostępni użytkownicy.</param>
        public void FillExitAccessUsers(IList<CheckableAccessUser> users)
        {
            _exitCheckableUserListControl.FillUsers(users);
        }

        public IList<int> SelectedEntryObjectsIds
        {
            get
            {
                // Relies on one of the CustomizeEntryRightsAssignList methods having run first,
                // since that sets the current entry list.
                return _currentEntryCheckableListControl.GetSelectedObjectsIds();
            }
        }

        public IList<int> SelectedExitObjectsIds
        {
            get
            {
                // No exit list has been chosen yet, so an empty list is returned and there is
                // nothing to assign for exit.
                if (_currentExitCheckableListControl == null)
                    return new List<int>();

                return _currentExitCheckableListControl.GetSelectedObjectsIds();
            }
        }

        public IControllerConfigurationSynchronizationView ControllerConfigurationSynchronizationView
        {
            get
            {
                return controllerConfigurationSynchronizationView;
            }
        }

        public void HideExitCredentialDataInputSelectionOption()
        {
            // Never hides the layout item and its label.
            itemExitCredentialDataInput.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowExitCredentialDataInputSelectionOption()
        {
            // Always makes the layout item visible again after it was hidden.
            itemExitCredentialDataInput.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        public void AppendSavingDataError(string error)
        {
            storingDataControl.AppendSavingDataError(error);
        }

        public void AppendSavingDataInfo(string info)
        {
            storingDataControl.AppendSavingDataInfo(info);
        }

        private void FillPhysicalInputDeviceRepository(IEnumerable<DeviceObject> availableDeviceObjects)
        {
            // Each device name appears once, in a deferred query shared by the door contact and
            // exit button repositories.
            var deviceNamesWrappers =
                availableDeviceObjects.Select(obj => obj.DeviceName).Distinct().Select(
                    deviceName => new {Name = deviceName});
            repositoryDoorContactInputDevice.DataSource = deviceNamesWrappers;
            repositoryExitButtonInputDevice.DataSource = deviceNamesWrappers;
        }

        private void FillPhysicalInputRsAddressRepository(IEnumerable<DeviceObject> availableDeviceObjects)
        {
            // Each RS address appears once, in a deferred query shared by both input repositories.
            var rsAddressWrappers =
                availableDeviceObjects.Select(obj => obj.RSAddress).Distinct().Select(
                    rsAddress => new {Name = rsAddress});
            repositoryDoorContactInputRSAddress.DataSource = rsAddressWrappers;
            repositoryExitButtonInputRSAddress.DataSource = rsAddressWrappers;
        }

        public void ChangeProgress(int progress)
        {
            storingDataControl.ChangeProgress(progress);
        }

        public void ClearStoringProgress()
        {
            storingDataControl.ClearStoringProgress();
        }

        public void ClearStoringMessages()
        {
            storingDataControl.ClearStoringMessages();
        }

        public void ClearExitCredentialDataInput()
        {
            // Clears only the selected exit reader, not the list it is chosen from.
            lueExitCredentialDataInput.EditValue = null;
        }

        public void CustomizeEntryRightsAssignListToCredential()
        {
            // Clear only removes the previous list from the page without disposing it. Both list
            // controls stay alive and can be swapped back in later.
            wizardPageAssignAuthorizationForEntry.Controls.Clear();
            // This field decides which list SelectedEntryObjectsIds reads from, so it must match
            // the control placed on the page.
            _currentEntryCheckableListControl = _entryCheckableCredentialListControl;
            wizardPageAssignAuthorizationForEntry.Controls.Add(_entryCheckableCredentialListControl);
        }

        public void CustomizeExitRightsAssignListToCredential()
        {
            // Removes whichever exit list was shown before. The removed control is not disposed
            // and can be added again.
            wizardPageAssignAuthorizationForExit.Controls.Clear();
            // This field decides which list SelectedExitObjectsIds reads from, so it must match
            // the control placed on the page.
            _currentExitCheckableListControl =
                _exitCheckableCredentialListControl;
            wizardPageAssignAuthorizationForExit.Controls.Add(_exitCheckableCredentialListControl);
        }

        public void CustomizeEntryRightsAssignListToAccessUser()
        {
            // The credential list is taken off the page, so only the user list is visible and
            // read.
            wizardPageAssignAuthorizationForEntry.Controls.Clear();
            _currentEntryCheckableListControl = _entryCheckableUserListControl;
            wizardPageAssignAuthorizationForEntry.Controls.Add(_entryCheckableUserListControl);
        }

        public void CustomizeExitRightsAssignListToAccessUser()
        {
            // The credential list is taken off the page, so only the user list is visible and
            // read.
            wizardPageAssignAuthorizationForExit.Controls.Clear();
            _currentExitCheckableListControl = _exitCheckableUserListControl;
            wizardPageAssignAuthorizationForExit.Controls.Add(_exitCheckableUserListControl);
        }

        public void SetSupportdPages(int[] supportedPages)
        {
            wizardControl.SetSupportedPages(supportedPages);
        }

        public void UpdateNavigationMenu()
        {
            wizardControl.UpdateLinks();
        }

        public int[] DisablePagesBefore(int pageIndex)
        {
            // The empty array is returned only if neither branch assigns a result.
            var disabledPages = new int[] { };
            // Invoke runs the delegate on the UI thread and waits for it, so disabledPages is
            // filled before the return below.
            if (InvokeRequired)
                Invoke(new System.Action(() => { disabledPages = wizardControl.DisableLinksBefore(pageIndex); }));
            else
                disabledPages = wizardControl.DisableLinksBefore(pageIndex);

            return disabledPages;
        }

        public void DisablePage(int pageIndex)
        {
            // Calls from another thread are marshalled to the UI thread, which owns the wizard
            // control. The call blocks until the page is disabled.
            if (InvokeRequired)
                Invoke(new System.Action(() => wizardControl.DisableLink(pageIndex)));
            else
                wizardControl.DisableLink(pageIndex);
        }

        public void EnablePage(int pageIndex)
        {
            // Calls from another thread are marshalled to the UI thread, which owns the wizard
            // control. The call blocks until the page is enabled.
            if (InvokeRequired)
                Invoke(new System.Action(() => wizardControl.EnableLink(pageIndex)));
            else
                wizardControl.EnableLink(pageIndex);
        }
    }
}

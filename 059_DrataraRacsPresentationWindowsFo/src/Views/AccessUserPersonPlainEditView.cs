// The plainest working form of the person add and edit dialogs, which no file holds: one labelled
// editor for each value their presenters read, the choice lists they fill and the custom fields' control
// (with none, the link to define them), the department and position lists' editors. AccessUserPersonAddView
// and AccessUserPersonEditView are this form.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The fields a person's add and edit dialogs share, one row each.</summary>
    public class AccessUserPersonPlainEditView : PlainFieldsEditView
    {
        /// <summary>
        /// The constructor creates every editor as one labelled row. Derived views and the getters
        /// below reach the editors through these fields.
        /// </summary>
        protected readonly TextBox name, firstName, lastName, email, phone, address, city, postalCode, description,
            externalIdentifier, informationReference, dataAccessibleFor, zsrkCourtCode;
        protected readonly ComboBox group, department, position, operatorChoice, manager, fobsLimit;
        protected readonly CheckBox dataProcessingPermission, fastGet;
        /// <summary>
        /// Credit allows two decimals up to 1000000, and the default Minimum of 0 applies. Setting
        /// Value outside 0 to 1000000 in ShowPerson throws ArgumentOutOfRangeException.
        /// </summary>
        protected readonly NumericUpDown credit = new NumericUpDown { Maximum = 1000000, DecimalPlaces = 2 };
        /// <summary>
        /// No editor shows the photo. ShowPerson keeps the person's bytes here and Photo hands the
        /// same array back, so saving preserves it unchanged.
        /// </summary>
        protected byte[] photo;
        /// <summary>
        /// The department and position rows each get a Manage button. ManageButtonText sets the
        /// text of both at once.
        /// </summary>
        private readonly Button departments = new Button { Text = "Manage", AutoSize = true }, positions = new Button { Text = "Manage", AutoSize = true };
        /// <summary>
        /// The custom fields control starts with a default text for when no fields are defined.
        /// CustomFieldsNotDefinedText replaces it only with a non-empty value.
        /// </summary>
        private readonly CustomFieldsControl customFields = new CustomFieldsControl { CustomFieldsNotDefinedText = "No custom fields are defined" };

        /// <summary>
        /// Each field's first argument is the key that SetLabel later uses to find its row, so the
        /// keys in the Label setters below must match these. The rows are created in the order
        /// shown, and the form's height is fixed at 720.
        /// </summary>
        public AccessUserPersonPlainEditView()
        {
            Height = 720;
            name = TextField("LabelName", "Name");
            firstName = TextField("LabelFirstName", "First name");
            lastName = TextField("LabelLastName", "Last name");
            group = ChoiceField("LabelGroup", "Group");
            department = ChoiceField("LabelDepartment", "Department");
            // These button rows have an empty caption, so each Manage button stands in its own row
            // under its list.
            AddRow("ButtonDepartments", "", departments);
            position = ChoiceField("LabelPosition", "Position");
            AddRow("ButtonPositions", "", positions);
            // Clicks go to the virtual hooks. This base does nothing with them; the add and edit
            // views override the hooks to raise their presenter's commands.
            departments.Click += (s, e) => OnShowDepartmentEditViewCommand();
            positions.Click += (s, e) => OnShowPositionEditViewCommand();
            email = TextField("LabelEmail", "E-mail");
            phone = TextField("LabelPhone", "Phone");
            address = TextField("LabelAddress", "Address");
            city = TextField("LabelCity", "City");
            postalCode = TextField("LabelPostalCode", "Postal code");
            externalIdentifier = TextField("LabelExternalIdentifier", "External identifier");
            informationReference = TextField("LabelInformationReference", "Information reference");
            operatorChoice = ChoiceField("LabelOperator", "Operator");
            manager = ChoiceField("LabelManager", "Manager");
            AddRow("LabelCredit", "Credit", credit);
            fastGet = CheckField("LabelFastGet", "Fast get");
            fobsLimit = ChoiceField("LabelFobsLimit", "Fobs limit");
            dataProcessingPermission = CheckField("LabelDataProcessingPermission", "Data processing permission");
            dataAccessibleFor = TextField("LabelDataAccessibleFor", "Data accessible for");
            zsrkCourtCode = TextField("LabelZsrkCourtCode", "Court code");
            description = TextField("Description", "Description");
            AddRow("CustomFields", "", customFields);
            // The control's create-definition link is routed the same way, through a virtual hook.
            customFields.CreateCustomFieldDefinitionClick += (s, e) => OnCreateCustomFieldDefinitionCommand();
        }

        /// <summary>
        /// These hooks do nothing here. Overrides forward to the current events handler.
        /// </summary>
        protected virtual void OnShowDepartmentEditViewCommand()
        {
        }

        protected virtual void OnShowPositionEditViewCommand()
        {
        }

        protected virtual void OnCreateCustomFieldDefinitionCommand()
        {
        }

        #region Shared members of the add and edit views

        public void FillOperators(IList<Dratara.Domain.Security.Entities.Operator> operators) => Fill(operatorChoice, operators);
        public void FillManagers(IList<AccessUserPerson> managers) => Fill(manager, managers);
        public void FillDepartments(IList<UniversalDictionaryItem> items) => Fill(department, items);
        public void FillPositions(IList<UniversalDictionaryItem> items) => Fill(position, items);

        /// <summary>
        /// The list is cleared before refilling, so a second call replaces the items rather than
        /// appending. A null sequence leaves the list empty. Items are boxed ints, so ShowPerson's
        /// SelectedItem = person.FobsLimit finds an equal value by Equals.
        /// </summary>
        public void FillFobsLimit(IEnumerable<int> limits)
        {
            fobsLimit.Items.Clear();
            foreach (var limit in limits ?? Enumerable.Empty<int>()) fobsLimit.Items.Add(limit);
        }

        /// <summary>An editor of its type for each definition; with none the link to define them shows in their place.</summary>
        public void BuildCustomFieldsControls(IList<CustomFieldDefinition> definitions) => customFields.Build(definitions);

        /// <summary>Shows a person's values (the edited person, or the template of a new one).</summary>
        protected void ShowPerson(AccessUserPerson person, bool withNames)
        {
            // When withNames is false, the add dialog keeps its own name entry and shows only the
            // template's other values.
            if (withNames)
            {
                name.Text = person.Name;
                firstName.Text = person.FirstName;
                lastName.Text = person.LastName;
            }
            email.Text = person.Email;
            phone.Text = person.Phone;
            address.Text = person.Address;
            city.Text = person.City;
            postalCode.Text = person.PostalCode;
            description.Text = person.Description;
            externalIdentifier.Text = person.UserExternalIdentifier;
            informationReference.Text = person.UserInformationReference;
            dataProcessingPermission.Checked = person.DataProcessingPermission;
            dataAccessibleFor.Text = person.DataAccessibleFor;
            // This is where an out-of-range Credit throws, before the remaining fields are filled.
            credit.Value = person.Credit;
            fastGet.Checked = person.FastGet;
            fobsLimit.SelectedItem = person.FobsLimit;
            zsrkCourtCode.Text = person.ZsrkCourtCode;
            // The reference is kept, not copied, so Photo returns this same array.
            photo = person.Photo;
            Select(group, person.GroupID);
            Select(department, person.DepartmentID);
            Select(position, person.PositionID);
            Select(operatorChoice, person.OperatorID);
            Select(manager, person.ManagerID);
            // A null value list becomes an empty one. Each stored value is turned into the
            // control's CustomFieldValue by DefinitionID and Value.
            customFields.Fill((person.CustomFieldValues ?? new List<AccessUserCustomFieldValue>()).Select(v => new CustomFieldValue { DefinitionID = v.DefinitionID, Value = v.Value }).ToList());
        }

        public void SetDepartmentEditValue(int? id) => Select(department, id);
        public void SetPositionEditValue(int? id) => Select(position, id);

        /// <summary>
        /// Each getter reads its editor at the moment it is called, so the presenter sees the
        /// user's current input, not the values ShowPerson set.
        /// </summary>
        public string FullName => name.Text;
        public string FirstName => firstName.Text;
        public string LastName => lastName.Text;
        public string Email => email.Text;
        public string Phone => phone.Text;
        public string Address => address.Text;
        public string City => city.Text;
        public string PostalCode => postalCode.Text;
        public string Description => description.Text;
        public string UserExternalIdentifier => externalIdentifier.Text;
        public string UserInformationReference => informationReference.Text;
        public byte[] Photo => photo;
        public bool DataProcessingPermission => dataProcessingPermission.Checked;
        public string DataAccessibleFor => dataAccessibleFor.Text;
        public int? GroupID => SelectedID(group);
        public int? DepartmentID => SelectedID(department);
        public int? PositionID => SelectedID(position);
        public int? OperatorID => SelectedID(operatorChoice);
        public int? ManagerID => SelectedID(manager);
        public decimal Credit => credit.Value;
        public bool FastGet => fastGet.Checked;
        /// <summary>
        /// A selected item of 5 gives 5. With no selection, SelectedItem is null and the result is
        /// 0.
        /// </summary>
        public int FobsLimit => fobsLimit.SelectedItem as int? ?? 0;
        public string ZsrkCourtCode => zsrkCourtCode.Text;

        /// <summary>
        /// This is the reverse of the mapping in ShowPerson: the control's values become
        /// AccessUserCustomFieldValue objects with the same DefinitionID and Value.
        /// </summary>
        public IList<AccessUserCustomFieldValue> GetCustomFieldValues()
        {
            return customFields.GetValues<CustomFieldValue>()
                .Select(f => new AccessUserCustomFieldValue { DefinitionID = f.DefinitionID, Value = f.Value }).ToList();
        }

        public void SetKeyDepositorIntegrationVisibility(bool isVisible) { }
        public void SetPosIntegrationVisibility(bool isVisible) { }
        /// <summary>
        /// Only the court code row can be hidden. The key depositor and POS calls keep nothing,
        /// because the form has no such rows.
        /// </summary>
        public void SetZsrkIntegrationVisibility(bool isVisible) => SetRowVisible(zsrkCourtCode, isVisible);
        /// <summary>
        /// This both clears the control's button flag and hides the go-to-definition option, so the
        /// link to define fields no longer shows.
        /// </summary>
        public void DisableGoToCustomFieldDefinitionOption()
        {
            customFields.ShowGoToCustomFieldDefinitionButton = false;
            customFields.HideGoToCustomFieldDefinitionOption();
        }
        public void CleanUpMemoryImgControl() { }

        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelFirstName { set => SetLabel("LabelFirstName", value); }
        public string LabelLastName { set => SetLabel("LabelLastName", value); }
        public string LabelEmail { set => SetLabel("LabelEmail", value); }
        public string LabelPhone { set => SetLabel("LabelPhone", value); }
        public string LabelCity { set => SetLabel("LabelCity", value); }
        public string LabelPostalCode { set => SetLabel("LabelPostalCode", value); }
        public string LabelAddress { set => SetLabel("LabelAddress", value); }
        public string LabelExternalIdentifier { set => SetLabel("LabelExternalIdentifier", value); }
        public string LabelInformationReference { set => SetLabel("LabelInformationReference", value); }
        public string LabelDataProcessingPermission { set => SetLabel("LabelDataProcessingPermission", value); }
        public string LabelDataAccessibleFor { set => SetLabel("LabelDataAccessibleFor", value); }
        public string LabelGroup { set => SetLabel("LabelGroup", value); }
        public string LabelOperator { set => SetLabel("LabelOperator", value); }
        public string LabelManager { set => SetLabel("LabelManager", value); }
        public string LabelCredit { set => SetLabel("LabelCredit", value); }
        public string LabelFastGet { set => SetLabel("LabelFastGet", value); }
        public string LabelFobsLimit { set => SetLabel("LabelFobsLimit", value); }
        public string LabelDepartment { set => SetLabel("LabelDepartment", value); }
        public string LabelPosition { set => SetLabel("LabelPosition", value); }
        public string LabelZsrkCourtCode { set => SetLabel("LabelZsrkCourtCode", value); }
        /// <summary>
        /// These tab, group, image and null-text setters keep nothing; the form has no tabs and its
        /// combos show no null text.
        /// </summary>
        public string TabRemoteManagement { set { } }
        public string TabKeyDepositorIntegration { set { } }
        public string TabZsrkIntergration { set { } }
        public string TabPosIntegration { set { } }
        public string GroupGeneralText { set { } }
        public string ComboBoxGroupNullText { set { } }
        public string ComboBoxGroupColumnNameCaption { set { } }
        public string ComboBoxOperatorNullText { set { } }
        public string ComboBoxManagerNullText { set { } }
        public string ComboBoxFobsNullText { set { } }
        public string ComboBoxDepartmentNullText { set { } }
        public string ComboBoxPositionNullText { set { } }
        public string NoneImageText { set { } }
        /// <summary>
        /// Null or empty leaves the control's current text in place.
        /// </summary>
        public string CustomFieldsNotDefinedText { set { if (!string.IsNullOrEmpty(value)) customFields.CustomFieldsNotDefinedText = value; } }
        public string ClearButtonText { set => customFields.ClearButtonText = value; }
        /// <summary>
        /// One value sets the text of both Manage buttons through a chained assignment. Null or
        /// empty keeps "Manage".
        /// </summary>
        public string ManageButtonText { set { if (!string.IsNullOrEmpty(value)) departments.Text = positions.Text = value; } }

        #endregion
    }
}

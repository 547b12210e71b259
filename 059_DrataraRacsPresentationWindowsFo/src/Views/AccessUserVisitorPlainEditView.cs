// The plainest working form of the visitor add and edit dialogs, which no file holds: one labelled editor for each
// value their presenters read and the choice lists they fill, with the companies' editor. AccessUserVisitorAddView and AccessUserVisitorEditView
// are this form.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The fields a visitor's add and edit dialogs share, one row each.</summary>
    public class AccessUserVisitorPlainEditView : PlainFieldsEditView
    {
        /// <summary>
        /// Each text box is created by TextField in the constructor under a row key, and the Label
        /// setters below find the row by that same key.
        /// </summary>
        protected readonly TextBox name, firstName, lastName, email, phone, address, city, postalCode, description,
            externalIdentifier, informationReference, visitPurpose, remarks, toWhom;
        protected readonly ComboBox group, company, attendant, visitZone;
        /// <summary>
        /// The checkbox stands for "no date": while unchecked, VisitStart reads null. The format
        /// shows the time to the minute.
        /// </summary>
        protected readonly DateTimePicker visitStart = new DateTimePicker { ShowCheckBox = true, Checked = false, Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" };
        protected readonly DateTimePicker visitEnd = new DateTimePicker { ShowCheckBox = true, Checked = false, Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" };
        /// <summary>
        /// No editor shows the photo. ShowVisitor keeps the visitor's bytes and Photo hands them
        /// back unchanged, so saving does not drop the photo. The field is null until ShowVisitor
        /// runs.
        /// </summary>
        protected byte[] photo;

        /// <summary>
        /// The order of calls is the order of the rows on the form, from top to bottom.
        /// </summary>
        public AccessUserVisitorPlainEditView()
        {
            Height = 640;
            name = TextField("LabelName", "Name");
            firstName = TextField("LabelFirstName", "First name");
            lastName = TextField("LabelLastName", "Last name");
            group = ChoiceField("LabelGroup", "Group");
            company = ChoiceField("LabelCompany", "Company");
            // The button goes through the virtual OnShowCompaniesCommand, so each dialog that
            // overrides it raises its own companies event; the base hook does nothing.
            var companies = new Button { Text = "Companies", AutoSize = true };
            companies.Click += (s, e) => OnShowCompaniesCommand();
            // A row with an empty caption, so the button lines up under the editors.
            AddRow("ButtonCompanies", "", companies);
            email = TextField("LabelEmail", "E-mail");
            phone = TextField("LabelPhone", "Phone");
            address = TextField("LabelAddress", "Address");
            city = TextField("LabelCity", "City");
            postalCode = TextField("LabelPostalCode", "Postal code");
            externalIdentifier = TextField("LabelExternalIdentifier", "External identifier");
            informationReference = TextField("LabelInformationReference", "Information reference");
            attendant = ChoiceField("LabelAttendantPerson", "Attendant");
            visitZone = ChoiceField("LabelVisitZone", "Visit zone");
            visitPurpose = TextField("LabelVisitPurpose", "Visit purpose");
            AddRow("LabelVisitStart", "Visit start", visitStart);
            AddRow("LabelVisitEnd", "Visit end", visitEnd);
            toWhom = TextField("LabelToWhom", "To whom");
            remarks = TextField("LabelRemarks", "Remarks");
            // The row key is "Description" with no "Label" prefix, and no setter below targets it,
            // so its caption stays "Description".
            description = TextField("Description", "Description");
        }

        /// <summary>Opens the editor of the visitors' companies.</summary>
        protected virtual void OnShowCompaniesCommand()
        {
        }

        #region Shared members of the add and edit views

        public void FillGroups(IList<AccessUserGroup> groups) => Fill(group, groups);
        public void FillAttendantPersons(IList<AccessUserPerson> accessUserPersons) => Fill(attendant, accessUserPersons);
        public void FillVisitZones(IList<VisitZone> visitZones) => Fill(visitZone, visitZones);
        public void FillCompanies(IList<UniversalDictionaryItem> universalDictionaryItems) => Fill(company, universalDictionaryItems);
        public void SetCompanyEditValue(int? selectedCompanyId) => Select(company, selectedCompanyId);
        /// <summary>
        /// Disables the whole combo, so the visitor's group cannot be changed from this form.
        /// </summary>
        public void LockGroupChangeButton() => group.Enabled = false;
        /// <summary>
        /// A plain ComboBox has no clear button, so there is nothing to lock.
        /// </summary>
        public void LockGroupClearButton() { }

        /// <summary>Shows a visitor's values (the edited visitor, or the template or the source of a new one).</summary>
        protected void ShowVisitor(AccessUserVisitor visitor, bool withNames)
        {
            // The add view passes false when applying a template, so the names already typed are
            // kept while every other field, the photo and the four selections take the template's
            // values.
            if (withNames)
            {
                name.Text = visitor.Name;
                firstName.Text = visitor.FirstName;
                lastName.Text = visitor.LastName;
            }
            email.Text = visitor.Email;
            phone.Text = visitor.Phone;
            address.Text = visitor.Address;
            city.Text = visitor.City;
            postalCode.Text = visitor.PostalCode;
            description.Text = visitor.Description;
            externalIdentifier.Text = visitor.UserExternalIdentifier;
            informationReference.Text = visitor.UserInformationReference;
            visitPurpose.Text = visitor.VisitPurpose;
            remarks.Text = visitor.Remarks;
            toWhom.Text = visitor.ToWhom;
            ShowDate(visitStart, visitor.VisitStart);
            ShowDate(visitEnd, visitor.VisitEnd);
            // Overwrites any earlier photo, including with null.
            photo = visitor.Photo;
            Select(group, visitor.GroupID);
            Select(company, visitor.CompanyID);
            Select(attendant, visitor.AttendantID);
            Select(visitZone, visitor.VisitZoneID);
        }

        /// <summary>
        /// The value is set only when one exists, because a null value must not change the picker's
        /// date. Checked is set afterwards, so the picker ends up checked exactly when a date was
        /// given, and VisitStart and VisitEnd read back the same null or date.
        /// </summary>
        private static void ShowDate(DateTimePicker picker, DateTime? value)
        {
            if (value.HasValue) picker.Value = value.Value;
            picker.Checked = value.HasValue;
        }

        /// <summary>
        /// These getters read the controls at the moment of the call, so the presenter sees the
        /// operator's edits and not the values loaded by ShowVisitor.
        /// </summary>
        public string FullName => name.Text;
        public string FirstName => firstName.Text;
        public string LastName => lastName.Text;
        public int? CompanyID => SelectedID(company);
        public string Email => email.Text;
        public string Phone => phone.Text;
        public string Address => address.Text;
        public string City => city.Text;
        public string PostalCode => postalCode.Text;
        public string Description => description.Text;
        public string UserExternalIdentifier => externalIdentifier.Text;
        public string UserInformationReference => informationReference.Text;
        public byte[] Photo => photo;
        public int? GroupID => SelectedID(group);
        public int? AttendantID => SelectedID(attendant);
        public int? VisitZoneID => SelectedID(visitZone);
        public string VisitPurpose => visitPurpose.Text;
        /// <summary>
        /// An unchecked picker reads null whatever date it shows; a checked one returns its Value.
        /// </summary>
        public DateTime? VisitStart => visitStart.Checked ? visitStart.Value : (DateTime?)null;
        public DateTime? VisitEnd => visitEnd.Checked ? visitEnd.Value : (DateTime?)null;
        public string Remarks => remarks.Text;
        public string ToWhom => toWhom.Text;

        /// <summary>
        /// Each setter relabels the row added under the same key in the constructor.
        /// </summary>
        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelFirstName { set => SetLabel("LabelFirstName", value); }
        public string LabelLastName { set => SetLabel("LabelLastName", value); }
        public string LabelCompany { set => SetLabel("LabelCompany", value); }
        public string LabelEmail { set => SetLabel("LabelEmail", value); }
        public string LabelPhone { set => SetLabel("LabelPhone", value); }
        public string LabelCity { set => SetLabel("LabelCity", value); }
        public string LabelPostalCode { set => SetLabel("LabelPostalCode", value); }
        public string LabelAddress { set => SetLabel("LabelAddress", value); }
        public string LabelExternalIdentifier { set => SetLabel("LabelExternalIdentifier", value); }
        public string LabelInformationReference { set => SetLabel("LabelInformationReference", value); }
        public string LabelGroup { set => SetLabel("LabelGroup", value); }
        public string LabelVisitZone { set => SetLabel("LabelVisitZone", value); }
        public string LabelVisitPurpose { set => SetLabel("LabelVisitPurpose", value); }
        public string LabelVisitStart { set => SetLabel("LabelVisitStart", value); }
        public string LabelVisitEnd { set => SetLabel("LabelVisitEnd", value); }
        public string LabelAttendantPerson { set => SetLabel("LabelAttendantPerson", value); }
        public string LabelRemarks { set => SetLabel("LabelRemarks", value); }
        public string LabelToWhom { set => SetLabel("LabelToWhom", value); }
        /// <summary>
        /// Tabs, group boxes, combo null texts, column captions and the image placeholder do not
        /// exist in this one-row-per-field form, so these texts are accepted and dropped.
        /// </summary>
        public string TabContactInformation { set { } }
        public string TabAdditionalInformation { set { } }
        public string TabDescription { set { } }
        public string GroupGeneralText { set { } }
        public string GroupVisitInfoText { set { } }
        public string ComboBoxGroupNullText { set { } }
        public string ComboBoxGroupColumnNameCaption { set { } }
        public string LueGroupClearButtonText { set { } }
        public string ComboBoxCompanyNullText { set { } }
        public string ComboBoxAttendantPersonNullText { set { } }
        public string ComboBoxAttendantPersonColumnNameCaption { set { } }
        public string LueAttendantPersonClearButtonText { set { } }
        public string ComboBoxVisitZoneNullText { set { } }
        public string ComboBoxVisitZoneColumnNameCaption { set { } }
        public string NoneImageText { set { } }

        #endregion
    }
}

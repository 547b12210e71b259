// The plainest working form of AccessCredentialKoneAccessRightControl (the editors of a credential's KONE access right,
// as 059's AccessCredentialKoneRightsEditView uses them), which no file holds.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// A credential's KONE access right: the right (a look-up of the rights with their kind, name, KONE name and KONE
    /// ID), the times it is valid from and to (empty: none) and its KONE time zone (empty: none).
    /// </summary>
    public class AccessCredentialKoneAccessRightControl : XtraUserControl
    {
        /// <summary>
        /// The editors are internal, so other code in the same assembly can reach them directly.
        /// </summary>
        internal readonly LookUpEdit lueKoneAccessRight = new LookUpEdit { Name = "lueKoneAccessRight" };
        internal readonly LookUpEdit lueKoneTimeZone = new LookUpEdit { Name = "lueKoneTimeZone" };
        internal readonly DateEdit edtValidFrom = new DateEdit { Name = "edtValidFrom" };
        internal readonly DateEdit edtValidTo = new DateEdit { Name = "edtValidTo" };
        private readonly Label labelKoneAccessRight = new Label { Text = "KONE access right", AutoSize = true };
        private readonly Label labelValidFrom = new Label { Text = "Valid from", AutoSize = true };
        private readonly Label labelValidTo = new Label { Text = "Valid to", AutoSize = true };
        private readonly Label labelKoneTimeZone = new Label { Text = "KONE time zone", AutoSize = true };
        private readonly ToolTip toolTip = new ToolTip();
        /// <summary>
        /// Both lists are kept so FillRights can rebuild the look-up whichever of
        /// FillKoneAccessRights and FillKoneRightTypes comes last.
        /// </summary>
        private List<KoneAccessRights> _rights = new List<KoneAccessRights>();
        private IList<ListItem> _rightTypes = new List<ListItem>();

        public AccessCredentialKoneAccessRightControl()
        {
            // With two columns, the controls fill each row left to right, so every label lands
            // beside the editor that follows it in the array. Reordering the array breaks the
            // pairs.
            var fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            fields.Controls.AddRange(new Control[]
            {
                labelKoneAccessRight, lueKoneAccessRight, labelValidFrom, edtValidFrom, labelValidTo, edtValidTo, labelKoneTimeZone, lueKoneTimeZone
            });
            foreach (var editor in new Control[] { lueKoneAccessRight, edtValidFrom, edtValidTo, lueKoneTimeZone })
            {
                editor.Width = 260;
            }
            // ValueMember makes EditValue the right's ID; KoneAccessRightID reads that ID back.
            lueKoneAccessRight.Properties.DisplayMember = "Name";
            lueKoneAccessRight.Properties.ValueMember = "ID";
            // The field names must match the properties of the anonymous rows built in FillRights.
            // The order of the columns must match the indexes 0 to 3 used by the caption setters.
            lueKoneAccessRight.Properties.Columns.Add(new LookUpColumnInfo("KoneRightType", "Kind"));
            lueKoneAccessRight.Properties.Columns.Add(new LookUpColumnInfo("Name", "Name"));
            lueKoneAccessRight.Properties.Columns.Add(new LookUpColumnInfo("KoneName", "KONE name"));
            lueKoneAccessRight.Properties.Columns.Add(new LookUpColumnInfo("KoneID", "KONE ID"));
            lueKoneTimeZone.Properties.DisplayMember = "Name";
            lueKoneTimeZone.Properties.ValueMember = "ID";
            Controls.Add(fields);
        }

        public void ClearControls()
        {
            lueKoneAccessRight.EditValue = null;
            lueKoneTimeZone.EditValue = null;
            edtValidFrom.EditValue = null;
            edtValidTo.EditValue = null;
        }

        /// <summary>
        /// The argument must not be null. The ID values are put into the look-ups as they are, and
        /// the dates are put into the editors as they are.
        /// </summary>
        public void FillControls(AccessCredentialKoneAccessRights credentialKoneAccessRight)
        {
            lueKoneAccessRight.EditValue = credentialKoneAccessRight.KoneAccessRightsID;
            lueKoneTimeZone.EditValue = credentialKoneAccessRight.KoneTimeZoneID;
            edtValidFrom.EditValue = credentialKoneAccessRight.ValidFrom;
            edtValidTo.EditValue = credentialKoneAccessRight.ValidTo;
        }

        public void FillKoneAccessRights(List<KoneAccessRights> koneAccessRightses)
        {
            // A null list is replaced by an empty one, so the rebuild does not fail.
            _rights = koneAccessRightses ?? new List<KoneAccessRights>();
            FillRights();
        }

        public void FillKoneTimeZones(List<KoneTimeZone> koneTimeZones)
        {
            // The time zones are bound as given, so a null list is not replaced here.
            lueKoneTimeZone.Properties.DataSource = koneTimeZones;
        }

        public void FillKoneRightTypes(IList<ListItem> koneRightTypes)
        {
            _rightTypes = koneRightTypes ?? new List<ListItem>();
            FillRights();
        }

        /// <summary>The rights, each with the name of its kind.</summary>
        private void FillRights()
        {
            // The chosen ID is saved and put back, so rebuilding the data source keeps the current
            // choice.
            var value = lueKoneAccessRight.EditValue;
            lueKoneAccessRight.Properties.DataSource = _rights.Select(r => new
            {
                r.ID,
                r.Name,
                r.KoneName,
                r.KoneID,
                KoneRightType = _rightTypes.FirstOrDefault(t => t.Value == r.KoneType.ToString())?.Name
            }).ToList();
            lueKoneAccessRight.EditValue = value;
        }

        /// <summary>
        /// Nothing chosen reads as 0, not null.
        /// </summary>
        public int KoneAccessRightID => lueKoneAccessRight.EditValue == null ? 0 : Convert.ToInt32(lueKoneAccessRight.EditValue);

        /// <summary>
        /// Nothing chosen reads as null.
        /// </summary>
        public int? KoneTimeZoneID => lueKoneTimeZone.EditValue == null ? (int?)null : Convert.ToInt32(lueKoneTimeZone.EditValue);

        /// <summary>
        /// Any EditValue that is not a DateTime reads as null.
        /// </summary>
        public DateTime? ValidFrom => edtValidFrom.EditValue as DateTime?;

        public DateTime? ValidTo => edtValidTo.EditValue as DateTime?;

        /// <summary>
        /// The indexes follow the order in which the constructor adds the columns.
        /// </summary>
        public string GridColumnKoneRightTypeCaption { set => lueKoneAccessRight.Properties.Columns[0].Caption = value; }

        public string GridColumnNameCaption { set => lueKoneAccessRight.Properties.Columns[1].Caption = value; }

        public string GridColumnKoneNameCaption { set => lueKoneAccessRight.Properties.Columns[2].Caption = value; }

        public string GridColumnKoneIDCaption { set => lueKoneAccessRight.Properties.Columns[3].Caption = value; }

        public string LabelKoneAccessRight { set => labelKoneAccessRight.Text = value; }

        public string LabelValidFrom { set => labelValidFrom.Text = value; }

        public string LabelValidTo { set => labelValidTo.Text = value; }

        public string LabelKoneTimeZone { set => labelKoneTimeZone.Text = value; }

        public string NullText
        {
            // The chained assignment gives all four editors the same text.
            set => lueKoneAccessRight.Properties.NullText = lueKoneTimeZone.Properties.NullText = edtValidFrom.Properties.NullText = edtValidTo.Properties.NullText = value;
        }

        /// <summary>Shows the text as the tool tip of the editors whose value can be cleared (the dates and the time zone).</summary>
        public void CreateClearToolTip(string text)
        {
            foreach (var editor in new Control[] { edtValidFrom, edtValidTo, lueKoneTimeZone })
            {
                toolTip.SetToolTip(editor, text);
            }
        }
    }
}

/*
 * Edits one access zone group limit: a user group chosen by ID and an upper and lower limit chosen
 * from a list of parameter values. Callers load the choices with FillGroups and FillLimits, then
 * either show an existing limit with FillGroupLimit or read back GroupID, UpperLimit and
 * LowerLimit. The label and null-text setters only change display text.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessZoneGroupLimitEditControl : System.Windows.Forms.UserControl
    {
        public AccessZoneGroupLimitEditControl()
        {
            InitializeComponent();
        }

        public void ClearControls()
        {
            lueGroup.EditValue = null;
            lueUpperLimit.EditValue = null;
            lueLowerLimit.EditValue = null;
        }

        /// <summary>
        /// The stored keys match the ID or Value members of the rows loaded by FillGroups and
        /// FillLimits.
        /// </summary>
        public void FillGroupLimit(AccessZoneGroupLimit zoneGroupLimit)
        {
            lueGroup.EditValue = zoneGroupLimit.AccessUserGroupID;
            lueUpperLimit.EditValue = zoneGroupLimit.UpperLimit;
            lueLowerLimit.EditValue = zoneGroupLimit.LowerLimit;
        }

        public void FillGroups(IList<AccessUserGroup> groups)
        {
            lueGroup.Properties.DataSource = groups;
            // An empty list leaves the selection as it was; otherwise the first group's ID is
            // preselected.
            if (groups.Any())
                lueGroup.EditValue = groups.First().ID;
        }

        public void FillLimits(IList<ParameterValue> values)
        {
            // Both limit editors share one list and both start at 0.
            lueLowerLimit.Properties.DataSource = values;
            lueUpperLimit.Properties.DataSource = values;
            lueLowerLimit.EditValue = 0;
            lueUpperLimit.EditValue = 0;
        }

        public int GroupID
        {
            // EditValue holds the chosen row's ID, converted through ConversionHelper.
            get { return ConversionHelper.AsIntValue(lueGroup.EditValue); }
        }

        public int UpperLimit
        {
            get { return ConversionHelper.AsIntValue(lueUpperLimit.EditValue);  }
        }

        public int LowerLimit
        {
            get { return ConversionHelper.AsIntValue(lueLowerLimit.EditValue); }
        }

        public string LabelGroup 
        {
            set { itemGroup.Text = value; }
        }

        public string LabelUpperLimit
        {
            set { itemUpperLimit.Text = value; }
        }

        public string LabelLowerLimit
        {
            set { itemLowerLimit.Text = value; }
        }

        public string ComboBoxGroupNullText
        {
            set { lueGroup.Properties.NullText = value; }
        }
    }
}

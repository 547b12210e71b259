// The plainest working form of the zone's group limit add dialog, which no file holds: the group limit
// edit dialog's own control (AccessZoneGroupLimitEditControl) above OK and Cancel.
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new limit of a group's occupancy of an access zone.</summary>
    public class AccessZoneGroupLimitAddView : AddView, IAccessZoneGroupLimitAddView
    {
        /// <summary>
        /// The one edit control fills the dialog, and every member below passes straight to it, so
        /// the dialog keeps no values of its own.
        /// </summary>
        private readonly AccessZoneGroupLimitEditControl accessZoneGroupLimitEditControl = new AccessZoneGroupLimitEditControl { Dock = DockStyle.Fill };

        public AccessZoneGroupLimitAddView()
        {
            // The dialog has a fixed starting size of 440 by 180, enough for the group row, the
            // two limit rows and the buttons AddView supplies.
            Width = 440;
            Height = 180;
            Controls.Add(accessZoneGroupLimitEditControl);
            // WinForms docks controls from the back of the z-order to the front, so bringing the
            // Fill control to the front makes it take only the space left by any controls AddView
            // docks, instead of lying under them.
            accessZoneGroupLimitEditControl.BringToFront();
        }

        /// <summary>
        /// The get casts with as, so a handler that does not implement the add view's events reads
        /// as null.
        /// </summary>
        public new IAccessZoneGroupLimitAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessZoneGroupLimitAddViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The group and limit lists are passed on unchanged, and the three values below are read
        /// from the control each time they are asked for, never cached.
        /// </summary>
        public void FillGroups(IList<AccessUserGroup> groups) => accessZoneGroupLimitEditControl.FillGroups(groups);
        public void FillLimits(IList<ParameterValue> parameterValues) => accessZoneGroupLimitEditControl.FillLimits(parameterValues);
        public int GroupID => accessZoneGroupLimitEditControl.GroupID;
        public int UpperLimit => accessZoneGroupLimitEditControl.UpperLimit;
        public int LowerLimit => accessZoneGroupLimitEditControl.LowerLimit;

        /// <summary>
        /// These write-only labels are forwarded one to one to the control's matching captions.
        /// </summary>
        public string LabelGroup { set => accessZoneGroupLimitEditControl.LabelGroup = value; }
        public string LabelUpperLimit { set => accessZoneGroupLimitEditControl.LabelUpperLimit = value; }
        public string LabelLowerLimit { set => accessZoneGroupLimitEditControl.LabelLowerLimit = value; }
        public string ComboBoxGroupNullText { set => accessZoneGroupLimitEditControl.ComboBoxGroupNullText = value; }
    }
}

/*
 * Shows one global access zone in a details layout. On load, the view passes itself and true to
 * ControlPropertiesHelper.SetChildrenReadOnly, so values are set from code rather than typed in.
 * The caller calls FillResetSchedules and FillActivitySchedules to bind the two schedule lookups,
 * and FillControls to copy the zone's fields into the editors. The string setters change captions
 * at run time. SetCommandState handles Edit and Print here and passes every other command to the
 * base view.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class GlobalAccessZoneDetailsView : DetailsView,
                                                       IGlobalAccessZoneDetailsView
    {
        #region Constructors

        public GlobalAccessZoneDetailsView()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handling

        private void GlobalAccessZoneDetailControlLoad(object sender, System.EventArgs e)
        {
            SetControlsEditMode();
        }

        /// <summary>
        /// Runs from the Load handler, so it acts only after InitializeComponent has created all
        /// child editors.
        /// </summary>
        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        #endregion

        #region Public Members

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Edit is consumed here without calling the base, so the base view never changes that
            // command's state. Print hides the toolbar's print button with Never, whatever state
            // is passed in.
            switch (command.CommandCode)
            {
                case CommandCodes.Edit:
                    break;
                case SystemCommands.Print:
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Only the ID, name and description texts are emptied; the passback editors keep their
        /// last values.
        /// </summary>
        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            txtAssetTypeName.Text = string.Empty;
            txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Hides the base property with a typed view; the cast throws if the stored handler is not
        /// an IGlobalAccessZoneDetailsViewEvents, while null passes through.
        /// </summary>
        public new IGlobalAccessZoneDetailsViewEvents EventsHandler
        {
            get { return (IGlobalAccessZoneDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// A null zone returns early and leaves every editor as it was.
        /// </summary>
        public void FillControls(GlobalAccessZone globalAccessZone, IList<ListItem> passbackModes)
        {
            if (globalAccessZone == null)
                return;

            txtID.Text = "{0}".FormatWith(globalAccessZone.ID);
            txtAssetTypeName.Text = globalAccessZone.Name;
            txtDescription.Text = globalAccessZone.Description;
            cmbPassbackMode.EditValue = globalAccessZone.PassbackMode;
            spinPassbackTimeout.EditValue = globalAccessZone.PassbackTimeout;
            // Both lookups use ID as ValueMember and DisplayName as DisplayMember, so these
            // schedule IDs are matched against the lists given to FillActivitySchedules and
            // FillResetSchedules.
            luePassbackActivitySchedule.EditValue = globalAccessZone.PassbackActivityScheduleID;
            luePassbackResetSchedule.EditValue = globalAccessZone.PassbackResetScheduleID;

            // The mode items are added after EditValue is assigned above.
            cmbPassbackMode.AddItemsFromListItems(passbackModes, typeof(byte), false);
        }

        public void FillResetSchedules(IList<Schedule> schedules)
        {
            luePassbackResetSchedule.Properties.DataSource = schedules;
        }

        public void FillActivitySchedules(IList<Schedule> schedules)
        {
            luePassbackActivitySchedule.Properties.DataSource = schedules;
        }

        /// <summary>
        /// With no handler set, the null-conditional call does nothing.
        /// </summary>
        public void OnTestCommand() => EventsHandler?.OnTestCommand();

        public string LabelName
        {
            set
            {
                itemName.Text = itemName.CustomizationFormText = value;
            }
        }

        public string LabelDescription
        {
            set
            {
                itemDescription.Text = itemDescription.CustomizationFormText = value;
            }
        }

        public string GroupGeneralText
        {
            set
            {
                groupGeneral.Text = groupGeneral.CustomizationFormText = value;
            }
        }

        public string LabelPassbackResetSchedule
        {
            set
            {
                // Sets only the visible caption; unlike the other setters, CustomizationFormText
                // is left unchanged.
                itemPassbackResetSchedule.Text = value;
            }
        }

        public string LabelPassbackActivitySchedule
        {
            set
            {
                itemPassbackActivitySchedule.Text = itemPassbackActivitySchedule.CustomizationFormText = value;
            }
        }

        public string LabelPassbackMode
        {
            set
            {
                itemPassbackMode.Text = itemPassbackMode.CustomizationFormText = value;
            }
        }

        public string LabelPassbackTimeout
        {
            set
            {
                itemPassbackTimeout.Text = itemPassbackTimeout.CustomizationFormText = value;
            }
        }

        public string GroupPassbackSettingsText
        {
            set
            {
                groupPassbackSettings.Text = groupPassbackSettings.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// One text serves as NullText for both schedule lookups, which the lookups show when their
        /// EditValue is null.
        /// </summary>
        public string NoneText
        {
            set
            {
                luePassbackResetSchedule.Properties.NullText = value;
                luePassbackActivitySchedule.Properties.NullText = value;
            }
        }

		#endregion
    }
}

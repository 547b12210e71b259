/*
 * Shows one asset return control zone (ID, name, schedule and description) in a details view.
 * Callers pass the schedule choices to FillScheduleList and the zone to FillControls.
 * ClearControls blanks the same four editors. On Load the children are set read-only.
 * SetCommandState ignores command code 1, hides the print button for code 7 and passes every other
 * code to the base view. The label setters write each localized caption into both the visible text
 * and the customization-form text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AssetReturnControlZoneDetailsView : DetailsView, IAssetReturnControlZoneDetailsView, IAssetReturnControlZoneDetailsViewEvents
    {
        public AssetReturnControlZoneDetailsView()
        {
            InitializeComponent();
        }

        private void AssetReturnControlZoneDetailControlLoad(object sender, EventArgs e)
        {
            // Load is the only place this runs in the shown code, and nothing here turns editing
            // back on.
            this.SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 is swallowed: the base view never receives it, and its commandState is
                // ignored.
                case 1:
                    break;
                case 7:
                    // The print button is hidden whatever commandState is passed, and the base
                    // view is not called for this code.
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region IDetailsView Members

        public override void ClearControls()
        {
            this.txtID.Text = string.Empty;
            this.txtAssetTypeName.Text = string.Empty;
            this.txtDescription.Text = string.Empty;
            this.lueSchedule.EditValue = null;
        }

        #endregion

        #region IAssetReturnControlZoneDetailsView Members

        public new IAssetReturnControlZoneDetailsViewEvents EventsHandler
        {
            // The cast succeeds on null. A handler assigned through this setter always has the
            // typed interface.
            get { return (IAssetReturnControlZoneDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillScheduleList(IList<Schedule> schedules)
        {
            this.lueSchedule.Properties.DataSource = schedules;
        }

        public void FillControls(AssetReturnControlZone assetReturnControlZone)
        {
            // A null zone leaves the previous values on screen. Call ClearControls to blank them.
            if (assetReturnControlZone == null)
                return;

            this.txtID.Text = "{0}".FormatWith(assetReturnControlZone.ID);
            this.txtAssetTypeName.Text = assetReturnControlZone.Name;
            // The lookup matches this value against the ID column of the list passed to
            // FillScheduleList and shows its DisplayName. A null value shows the empty NullText.
            this.lueSchedule.EditValue = assetReturnControlZone.ScheduleID;
            this.txtDescription.Text = assetReturnControlZone.Description;
        }

        public void OnTestCommand()
        {
            // The handler is read once into a local, so the null check and the call use the same
            // instance.
            var handler = this.EventsHandler;
            if (handler != null)
            {
                handler.OnTestCommand();
            }
        }

        #endregion

        #region IAssetReturnControlZoneDetailsViewLocalizableElements Members

        public string LabelName
        {
            // The chained assignment gives the caption and the customization-form text the same
            // value.
            set { this.itemName.Text = this.itemName.CustomizationFormText = value; }
        }

        public string LabelSchedule
        {
            set { this.itemSchedule.Text = this.itemSchedule.CustomizationFormText = value; }
        }

        public string LabelDescription
        {
            set { this.itemDescription.Text = this.itemDescription.CustomizationFormText = value; }
        }

        public string GroupGeneralText
        {
            set { this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value; }
        }
        #endregion
    }
}

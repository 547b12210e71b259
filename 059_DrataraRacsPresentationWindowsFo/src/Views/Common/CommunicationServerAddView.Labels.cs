/*
 * Setters that apply localized text to the view's layout captions, buttons, group header and
 * schedule lookup. Several of them write both Text and CustomizationFormText, so the layout's
 * customization form shows the same caption as the form itself.
 */
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views.Common
{
    partial class CommunicationServerAddView : ICommunicationServerAddViewLocalizableElements
    {
        public string LabelName { set { itemName.Text = itemName.CustomizationFormText = value; } }

        public string LabelAddress { set { itemAddress.Text = value; } }

        public string LabelPort { set { itemPort.Text = value; } }

        public string LabelSecurityMode { set { itemSecurityMode.Text = value; } }

        public string LabelDescription { set { itemDescription.Text = itemDescription.CustomizationFormText = value; } }

        public string LabelUniqueId { set { itemUniqueID.Text = itemUniqueID.CustomizationFormText = value; } }

        public string LabelAutomaticSyncSchedule { set { itemAutomaticSyncSchedule.Text = itemAutomaticSyncSchedule.CustomizationFormText = value; } }

        public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }

        public string ButtonDiscoveryText { set { this.btnDiscovery.Text = value; } }

        public string ButtonTestConnectionText { set { this.btnTestConnection.Text = value; } }

        /// <summary>
        /// Index 1 is the second lookup column, which the designer binds to Name; the caption is
        /// set only when the lookup already has columns.
        /// </summary>
        public string ColumnNameCaption
        {
            set
            {
                if (lueAutomaticSyncSchedule.Properties.Columns.Count > 0)
                {
                    lueAutomaticSyncSchedule.Properties.Columns[1].Caption = value;
                }
            }
        }

        /// <summary>
        /// Text the schedule lookup shows while its value is null, replacing the designer's "None".
        /// </summary>
        public string LabelAutomaticSyncScheduleNullText { set { lueAutomaticSyncSchedule.Properties.NullText = value; } }
    }
}

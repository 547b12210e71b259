/*
 * Adapts a DevExpress scheduler to time-value editing by trimming and relabelling its popup menus
 * and opening custom editors in place of the default appointment form. All captions and messages
 * come from public static string fields that the caller fills before any method runs, and any
 * field left unset is passed on as null. The menu methods serve the scheduler's popup-menu event
 * and the two editor methods serve its appointment-form event, where setting e.Handled keeps the
 * built-in form closed. Each editor method copies the shared captions into a new dialog, shows it
 * modally, refreshes the scheduler and disposes the dialog.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraScheduler;
using Dratara.Domain.Common.Enumeration;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
	public static class SchedulerControlHelper
    {
        #region Properties

        /// <summary>
        /// Because these fields are static, they are shared by every scheduler in the process, and
        /// changing one affects every later menu or dialog.
        /// </summary>
        public static string ButtonAddTimeValueText;
        public static string ButtonEditTimeValueText;
        public static string ButtonRemoveTimeValuText;

        public static string LabelStartTime;
        public static string LabelEndTime;
        public static string LabelValue;
        public static string LabelDescription;
        public static string GroupStartTimeText;
        public static string GroupEndTimeText;
        public static string GroupValueText;
        public static string ButtonOkText;
        public static string ButtonCancelText;
        public static string SelectionOutOfRangeMessageText;
        public static string SelectionOutOfRangeMessageTitle;

        public static string ComboBoxValueColumnValueCaption;
        public static string ComboBoxValueColumnNameCaption;

        public static string LabelFromBeginOfTheDay;
        public static string LabelToEndOfTheDay;

        public static string EndDateEqualsStartDateErrorCaption;
        public static string EndDateIsLowerThanStartDateErrorCaption;

        public static string NoCompositeCommandsErrorCaption;

        public static string TimeRangeScheduleEditCaption;
        public static string EventScheduleEditCaption;

        #endregion
        
        #region Public members

        /// <summary>
        /// Keeps only the new-appointment entry of the menu, relabels it and gives it a 16x16 icon
        /// from the image service.
        /// </summary>
        public static void CustomizeSchedulerPopupDefaultMenu(PopupMenuShowingEventArgs e)
        {
            SchedulerMenuItem item = e.Menu.GetMenuItemById(SchedulerMenuItemId.NewAppointment);
            if (item != null)
            {
                item.Caption = ButtonAddTimeValueText;
                item.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["add_circle"];
                item.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            }

            // Walks every SchedulerMenuItemId value and passes each id except NewAppointment to
            // RemoveMenuItem, whether or not the menu holds it.
            foreach (SchedulerMenuItemId itemId in System.Enum.GetValues(typeof(SchedulerMenuItemId)))
            {
                //Remove all menu options except New Appointment
                if (itemId != SchedulerMenuItemId.NewAppointment)
                {
                    e.Menu.RemoveMenuItem((SchedulerMenuItemId)System.Enum.ToObject(typeof(SchedulerMenuItemId), itemId));
                }
            }
        }

        /// <summary>
        /// Empties the ruler menu: each id that GetMenuItemById finds in the menu is removed.
        /// </summary>
        public static void CustomizeSchedulerPopupRulerMenu(PopupMenuShowingEventArgs e)
        {
            foreach (SchedulerMenuItemId itemId in System.Enum.GetValues(typeof(SchedulerMenuItemId)))
            {
                if (e.Menu.GetMenuItemById((SchedulerMenuItemId)System.Enum.ToObject(typeof(SchedulerMenuItemId), itemId)) != null)
                {
                    e.Menu.RemoveMenuItem((SchedulerMenuItemId)System.Enum.ToObject(typeof(SchedulerMenuItemId), itemId));
                }
            }

            e.Menu.RemoveMenuItem(SchedulerMenuItemId.SwitchToResourceView);
        }

        /// <summary>
        /// Keeps only open, delete and copy on the appointment menu. Open and delete get the shared
        /// captions and image-service icons; copy gets a fixed caption and a bundled image.
        /// </summary>
        public static void CustomizeSchedulerPopupSwitchViewMenu(PopupMenuShowingEventArgs e)
        {
            SchedulerMenuItem itemEdit = e.Menu.GetMenuItemById(SchedulerMenuItemId.DefaultOpenAppointment);
            SchedulerMenuItem itemDelete = e.Menu.GetMenuItemById(SchedulerMenuItemId.DeleteAppointment);
            SchedulerMenuItem itemCopy = e.Menu.GetMenuItemById(SchedulerMenuItemId.CopySelectedAppointment);

            if (itemEdit != null)
            {
                itemEdit.Caption = ButtonEditTimeValueText;
                itemEdit.ImageOptions.SvgImage =
                                      ViewServicesCache.SystemImageService["edit"];
                itemEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            }
            if (itemDelete != null)
            {
                itemDelete.Caption = ButtonRemoveTimeValuText;
                itemDelete.ImageOptions.SvgImage =
                                         ViewServicesCache.SystemImageService["clear_circle"];
                itemDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            }
            if (itemCopy != null)
            {
                itemCopy.Caption = "Copy";
                itemCopy.Image = Racs.Presentation.WindowsForms.Common.Properties.Resources.copy_16x16;
            }

            // Removes every id other than the three kept ones, so any item the scheduler adds to
            // this menu under another id is dropped.
            foreach (SchedulerMenuItemId itemId in System.Enum.GetValues(typeof(SchedulerMenuItemId)))
            {
                //Remove Menu Options
                if (itemId != SchedulerMenuItemId.DefaultOpenAppointment &&
                    itemId != SchedulerMenuItemId.DeleteAppointment &&
                    itemId != SchedulerMenuItemId.CopySelectedAppointment)
                {
                    e.Menu.RemoveMenuItem((SchedulerMenuItemId)System.Enum.ToObject(typeof(SchedulerMenuItemId), itemId));
                }
            }
        }

        /// <summary>
        /// Opens the time-range editor for the appointment, after first rejecting selections that
        /// cover more than one day.
        /// </summary>
        public static void ShowTimeRangeAppointmentEditView(AppointmentFormEventArgs e, SchedulerControl schedulerControl, IList<ScheduleModeValue> scheduleModeValues)
        {
            Appointment appointment = e.Appointment;

            // A selection passes if it stays within one day, or if it starts in hour 0 and ends
            // exactly one day after its start. Example: 00:00 Monday to 00:00 Tuesday passes;
            // 22:00 Monday to 02:00 Tuesday fails because Start.Hour is 22; 00:00 Monday to 12:00
            // Tuesday fails because End is not Start plus one day.
            if (!appointment.SameDay &&
                (appointment.Start.Hour != 0 || !appointment.Start.AddDays(1).Equals(appointment.End)))
            {
                MessageBox.Show(SelectionOutOfRangeMessageText, SelectionOutOfRangeMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Setting Handled keeps the scheduler's own form closed, and the custom editor is
                // never built on this path.
                e.DialogResult = DialogResult.Abort;

                e.Handled = true;
                return;
            }

            //open custom Editor for TimeRange ScheduleModeValue
            TimeRangeAppointmentEditView editView = new TimeRangeAppointmentEditView(schedulerControl, appointment, scheduleModeValues);
            editView.Text = TimeRangeScheduleEditCaption;

            //Fields Labels
            editView.itemStartTime.Text = LabelStartTime;
            editView.itemEndTime.Text = LabelEndTime;
            editView.itemValue.Text = LabelValue;
            editView.itemDescription.Text = LabelDescription;

            //Group Labels
            editView.groupStartTime.Text = GroupStartTimeText;
            editView.groupEndTime.Text = GroupEndTimeText;
            editView.groupValue.Text = GroupValueText;

            //Button Labels
            editView.btnOK.Text = ButtonOkText;
            editView.btnCancel.Text = ButtonCancelText;

            //ComboBox
            editView.ComboBoxValueColumnValueCaption = ComboBoxValueColumnValueCaption;
            
            editView.ComboBoxValueColumnNameCaption = ComboBoxValueColumnNameCaption;

            editView.LabelFromBeginOfTheDay = LabelFromBeginOfTheDay;
            editView.LabelToEndOfTheDay = LabelToEndOfTheDay;

            editView.EndDateEqualsStartDateErrorCaption = EndDateEqualsStartDateErrorCaption;
            editView.EndDateIsLowerThanStartDateErrorCaption = EndDateIsLowerThanStartDateErrorCaption;

            try
            {
                // The dialog takes its skin from the scheduler's look and feel.
                editView.LookAndFeel.ParentLookAndFeel = schedulerControl.LookAndFeel;

                // The scheduler is refreshed whichever button closed the dialog, and the finally
                // block disposes the dialog even if showing it throws.
                e.DialogResult = editView.ShowDialog();
                schedulerControl.Refresh();
                e.Handled = true;
            }
            finally
            {
                editView.Dispose();
            }
        }

        /// <summary>
        /// Opens the single-moment editor; scheduleType 8 marks a composite schedule and reaches
        /// the editor as isComposite.
        /// </summary>
        public static void ShowTimeMomentAppointmentEditView(AppointmentFormEventArgs e, SchedulerControl schedulerControl, int scheduleType, IList<ScheduleModeValue> scheduleModeValues)
        {
            bool isComposite = scheduleType == 8;
            Appointment appointment = e.Appointment;

            TimeMomentAppointmentEditView editView = new TimeMomentAppointmentEditView(schedulerControl, appointment, isComposite, scheduleModeValues);
            editView.Text = EventScheduleEditCaption;

            //Fields Labels
            editView.itemStartTime.Text = LabelStartTime;
            editView.itemDescription.Text = LabelDescription;
            editView.itemValue.Text = LabelValue;

            //Button Labels
            editView.btnOK.Text = ButtonOkText;
            editView.btnCancel.Text = ButtonCancelText;

            //ComboBox
            editView.ComboBoxValueColumnValueCaption = ComboBoxValueColumnValueCaption;
            editView.ComboBoxValueColumnNameCaption = ComboBoxValueColumnNameCaption;

            try
            {
                // A composite schedule with no mode values cannot be edited: an error box appears,
                // the method returns without setting e.Handled, and the finally block still
                // disposes the editor built above.
                if (scheduleModeValues.Count == 0 && scheduleType == 8)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(NoCompositeCommandsErrorCaption, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                editView.LookAndFeel.ParentLookAndFeel = schedulerControl.LookAndFeel;

                // Same sequence as the time-range editor: modal dialog, its result handed back
                // through e, refresh, then Handled.
                e.DialogResult = editView.ShowDialog();
                schedulerControl.Refresh();
                e.Handled = true;
            }
            finally
            {
                editView.Dispose();
            }
        }

        #endregion
    }
}

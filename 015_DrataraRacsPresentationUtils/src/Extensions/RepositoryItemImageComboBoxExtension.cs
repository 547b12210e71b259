/*
 * Does the same job as the ImageComboBoxEdit extensions, but on a RepositoryItemImageComboBox.
 * That is the DevExpress editor settings object shared by in-place editors, for example in grid
 * columns. Items show Name, carry Code as the value and have no image.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Domain.Common.Enumeration;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.Utils.Extensions
{
    public static class RepositoryItemImageComboBoxExtension
    {
        public static RepositoryItemImageComboBox AddScheduleModes(this RepositoryItemImageComboBox target, IList<BaseScheduleMode> scheduleTypes)
        {
            // Existing items are cleared, so the list is replaced on each call. A null list leaves
            // no items.
            target.Items.Clear();
            if (scheduleTypes != null)
            {
                foreach (var scheduleMode in scheduleTypes)
                {
                    target.Items.Add(new ImageComboBoxItem(scheduleMode.Name, scheduleMode.Code, -1));
                }
            }

            // Returns the same repository item for chaining.
            return target;
        }

        public static RepositoryItemImageComboBox AddScheduleModeValues(this RepositoryItemImageComboBox target, IList<ScheduleModeValue> scheduleTypeValues)
        {
            target.Items.Clear();
            if (scheduleTypeValues != null)
            {
                foreach (var scheduleModeValue in scheduleTypeValues)
                {
                    target.Items.Add(new ImageComboBoxItem(scheduleModeValue.Name, scheduleModeValue.Code, -1));
                }
            }

            return target;
        }
    }
}

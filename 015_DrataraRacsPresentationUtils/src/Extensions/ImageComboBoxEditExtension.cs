/*
 * Fills a standalone ImageComboBoxEdit with schedule modes or schedule mode values. Each item
 * shows the Name, holds the Code as its value and uses no image.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Domain.Common.Enumeration;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.Utils.Extensions
{
    public static class ImageComboBoxEditExtension
    {
        public static ImageComboBoxEdit AddScheduleModes(this ImageComboBoxEdit target, IList<BaseScheduleMode> scheduleTypes)
        {
            // Clearing first makes each call replace the list rather than append to it. A null
            // list leaves the editor empty.
            target.Properties.Items.Clear();
            if (scheduleTypes != null)
            {
                foreach (var scheduleMode in scheduleTypes)
                {
                    // An image index of -1 means the item has no image.
                    target.Properties.Items.Add(new ImageComboBoxItem(scheduleMode.Name, scheduleMode.Code, -1));
                }
            }

            // Returning the editor lets calls be chained.
            return target;
        }

        public static ImageComboBoxEdit AddScheduleModeValues(this ImageComboBoxEdit target, IList<ScheduleModeValue> scheduleTypeValues)
        {
            target.Properties.Items.Clear();
            if (scheduleTypeValues != null)
            {
                foreach (var scheduleModeValue in scheduleTypeValues)
                {
                    target.Properties.Items.Add(new ImageComboBoxItem(scheduleModeValue.Name, scheduleModeValue.Code, -1));
                }            
            }

            return target;
        }
    }
}

/*
 * Checks three presentation helpers against real editor controls: filling an image combo box with
 * schedule modes, selecting the days of calendar entries in a date navigator, and building the
 * assigned-rights legend on a bar. Each test builds a bare control, calls the helper once and then
 * reads back the items, selected dates or bar links that the helper produced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Racs.Presentation.Utils.Extensions;
using Dratara.Racs.Presentation.Utils.Helpers;
using Xunit;

namespace Dratara.Racs.Presentation.Utils.Tests
{
    public class ControlHelpersTests
    {
        [Fact]
        public void The_schedule_modes_replace_the_items_of_the_combo_box_by_name_and_code()
        {
            var combo = new ImageComboBoxEdit();
            // The combo box starts with an item of value 9. The assertions expect exactly the two
            // modes, which shows that the helper replaces the items instead of adding to them.
            combo.Properties.Items.Add(new ImageComboBoxItem("old", 9, -1));

            combo.AddScheduleModes(new List<BaseScheduleMode>
            {
                new BaseScheduleMode { Code = 1, Name = "Weekly" },
                new BaseScheduleMode { Code = 2, Name = "Daily" }
            });

            var items = combo.Properties.Items.Cast<ImageComboBoxItem>().ToList();
            // Each item's Description is the mode's Name and its Value is the Code, in list order:
            // Weekly with 1, then Daily with 2.
            Assert.Equal(new[] { "Weekly", "Daily" }, items.Select(i => i.Description));
            Assert.Equal(new object[] { 1, 2 }, items.Select(i => i.Value));
        }

        [Fact]
        public void A_date_range_entry_marks_each_of_its_days_and_a_date_entry_its_day()
        {
            var navigator = new DateNavigator();

            // The range from 28 Feb to 1 Mar 2024 crosses the leap day, so it must select three
            // days: 28 Feb, 29 Feb and 1 Mar.
            navigator.AddCalendarEntry(new CalendarEntry { Type = CalendarEntryTypeId.DateRange, StartDate = new DateTime(2024, 2, 28), EndDate = new DateTime(2024, 3, 1) });
            navigator.AddCalendarEntry(CalendarEntry.CreateNew(new DateTime(2024, 12, 24)));

            // The selection is sorted before comparing, so the order in which the helper adds days
            // doesn't matter. The single-date entry adds 24 Dec as the fourth day.
            Assert.Equal(new[] { new DateTime(2024, 2, 28), new DateTime(2024, 2, 29), new DateTime(2024, 3, 1), new DateTime(2024, 12, 24) },
                navigator.Selection.OrderBy(d => d));
        }

        [Fact]
        public void The_rights_legend_puts_its_texts_on_the_right_of_the_bar_in_the_colours_of_the_rights_origins()
        {
            var barManager = new BarManager();
            var legend = new AssignedRightsLegend(barManager);

            legend.Build();

            // Single requires Build to create exactly one bar on the manager.
            var links = barManager.Bars.Cast<Bar>().Single().ItemLinks.Cast<BarItemLink>().Select(l => l.Item).ToList();
            Assert.Equal(new[] { "Inherited Access Rights: ", "Own", "AccessUserGroup", "AccessCredential", "AccessCredential - AccessRightsGroup" }, links.Select(i => i.Caption));
            Assert.All(links, i => Assert.Equal(BarItemLinkAlignment.Right, i.Alignment));
            // The colours are read from the legend's own item properties. They are matched in
            // order: own, user group, credential, credential rights group.
            Assert.Equal(new[] { Color.Blue, Color.ForestGreen, Color.DodgerBlue, Color.Peru },
                new[] { legend.OwnItem, legend.AccessUserGroupItem, legend.CredentialItem, legend.CredentialRightsGroupItem }.Select(i => i.Appearance.ForeColor));
        }
    }
}

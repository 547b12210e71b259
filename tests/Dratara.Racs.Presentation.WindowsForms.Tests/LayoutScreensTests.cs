/*
 * Hosts single views on real forms, with no database, and measures where their controls end up.
 * Each test shows a view and lets queued messages run. It then converts control rectangles to the
 * form's client coordinates and checks containment, row order, sizes and overlaps. A view is
 * hosted either by BaseControlContainer, which sizes itself around the view, or by the Show
 * helper, which fixes the client size so a pane can be made deliberately short. The constructor
 * fills the static view-service caches that the views read while they build.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Views;
using Xunit;
using static Dratara.Racs.Application.Presenters.StandardView.Tests.AutomationScreensFixture;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>What the user sees and reaches in the screens the control suite's layouts place: fields, steps, buttons and tabs.</summary>
    public class LayoutScreensTests
    {
        /// <summary>
        /// Each static cache is set only when it is empty, so a service another test already put
        /// there is kept. The image service is built on the look-and-feel service, which is why
        /// that one is set first.
        /// </summary>
        public LayoutScreensTests()
        {
            ViewServicesCache.LookAndFeelService = ViewServicesCache.LookAndFeelService ?? new LookAndFeelService();
            ViewServicesCache.SystemImageService = ViewServicesCache.SystemImageService ?? new VisoImageService(ViewServicesCache.LookAndFeelService);
        }

        /// <summary>
        /// The control fills a client area of exactly the given size. A manual start position and
        /// no taskbar entry keep the window out of the way. The caller owns the returned form and
        /// disposes it.
        /// </summary>
        private static Form Show(Control control, Size clientSize)
        {
            var form = new Form { ClientSize = clientSize, StartPosition = FormStartPosition.Manual, ShowInTaskbar = false };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Pump();
            return form;
        }

        /// <summary>
        /// Five rounds of DoEvents give a layout that queues further messages, such as a resize
        /// that triggers another layout, time to settle. It is a fixed count, not a wait for idle.
        /// </summary>
        private static void Pump()
        {
            for (var i = 0; i < 5; i++)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Goes through screen coordinates so that controls in different parents can be compared. A
        /// control whose client area starts at screen (130, 245), in a form whose client origin is
        /// at screen (100, 200), gives left 30 and top 45.
        /// </summary>
        private static Rectangle InForm(Control control, Form form)
        {
            return form.RectangleToClient(control.RectangleToScreen(control.ClientRectangle));
        }

        [Fact]
        public void A_security_scenarios_steps_show_each_message_and_confirmation_check_in_its_own_row_inside_the_view()
        {
            // Two text-only steps that both require confirmation, so each gets a message label and
            // a check box. The names label1, label2 and check2 are those the view gives them.
            var view = new SecurityScenarioExecutionView();
            using (var form = new BaseControlContainer(view))
            {
                form.Show();
                // Filled after Show, so the rows are laid out at the window's real size.
                view.FillSecurityScenarioSteps(new List<SecurityScenarioStep>
                {
                    new SecurityScenarioStep { ID = 1, Index = 1, Message = "Call the guard", ConfirmationRequired = true, ActionType = (byte)Dratara.Domain.EventLog.Enumerations.SecurityScenarioStepType.TextOnly },
                    new SecurityScenarioStep { ID = 2, Index = 2, Message = "Lock the doors", ConfirmationRequired = true, ActionType = (byte)Dratara.Domain.EventLog.Enumerations.SecurityScenarioStepType.TextOnly }
                });
                Pump();

                var first = InForm(Find<LabelControl>(view, "label1"), form);
                var second = InForm(Find<LabelControl>(view, "label2"), form);
                var check = InForm(Find<CheckEdit>(view, "check2"), form);
                Assert.True(Find<LabelControl>(view, "label2").Visible);
                Assert.True(form.ClientRectangle.Contains(second), $"the second step {second} lies inside the window");
                // The second row starts at or below the bottom of the first, so the rows never
                // overlap.
                Assert.True(second.Top >= first.Bottom, "each step has its own row");
                // The check ends left of the message and the two overlap vertically, so they share
                // one row.
                Assert.True(check.Right <= second.Left && check.Bottom > second.Top && check.Top < second.Bottom, "the step's check stands left of its message");
            }
        }

        [Fact]
        public void A_details_pane_shorter_than_its_fields_scrolls_to_its_last_field()
        {
            // A client height of 120 pixels is less than the pane's fields need, so the SSL box
            // sits below the visible part until it is scrolled to.
            var details = new SmtpSettingDetailsControl();
            using (var form = Show(details, new Size(400, 120)))
            {
                var layout = Find<LayoutControl>(details);
                // The LayoutControl scrolls, not the form; the pump lets the scroll take effect
                // before anything is measured.
                layout.ScrollControlIntoView(Find<CheckEdit>(details, "checkboxSsl"));
                Pump();

                var ssl = InForm(Find<CheckEdit>(details, "checkboxSsl"), form);
                // A height of at least 15 tells a field scrolled into view apart from one shrunk
                // to fit the short window.
                Assert.True(Find<CheckEdit>(details, "checkboxSsl").Visible && ssl.Height >= 15, $"SSL is shown whole, not squeezed ({ssl})");
                Assert.True(form.ClientRectangle.Contains(ssl), $"SSL {ssl} is scrolled into the window");
            }
        }

        [Fact]
        public void A_kone_dops_allowed_destinations_stay_in_their_place_below_the_dops_fields()
        {
            var details = new KoneGroupControllerDopDetailsControl();
            using (Show(details, new Size(400, 480)))
            {
                var mask = Find<KoneControllerPanelMaskControl>(details);
                // A docked mask would take its parent's space and ignore its own place, so it must
                // keep explicit bounds.
                Assert.Equal(DockStyle.None, mask.Dock);
                // For every sibling, Bounds is in the parent's coordinates, so intersecting them
                // finds any visible control drawn over the mask. Names are collected so that a
                // failure lists the culprits.
                var covered = mask.Parent.Controls.Cast<Control>().Where(c => c != mask && c.Visible && c.Bounds.IntersectsWith(mask.Bounds)).Select(c => c.Name);
                Assert.Empty(covered);
            }
        }

        [Fact]
        public void A_persons_rights_assign_dialog_shows_its_dates_and_its_buttons_whole_inside_the_window()
        {
            var view = new AccessUserPersonAccessRightsAssignView();
            // Set before the form is shown, so the caption is laid out with the same text that is
            // measured below.
            view.LabelActivationTime = "Activation time";
            using (var form = new BaseControlContainer(view))
            {
                form.Show();
                Pump();

                // The date row shows its caption beside the whole editor.
                var activation = Find<DateEdit>(view, "dateActivation");
                // The editor's left edge, in its parent's coordinates, must lie past the caption's
                // text width in the parent's font, so the caption is neither cut nor covered. A
                // height of at least 20 means the editor is not squeezed.
                Assert.True(activation.Height >= 20 && activation.Left > TextRenderer.MeasureText("Activation time", activation.Parent.Font).Width, $"{activation.Bounds}");

                // Each of the four buttons must be at least 20 pixels high and lie wholly inside
                // the client area.
                foreach (var name in new[] { "btnOK", "btnCancel", "btnSelectAll", "btnDeselectAll" })
                {
                    var button = InForm(Find<SimpleButton>(view, name), form);
                    Assert.True(button.Height >= 20 && form.ClientRectangle.Contains(button), $"{name} {button} is whole inside the window");
                }
                // The expiry date ends above the top of the grid, so the grid does not cover the
                // date rows.
                Assert.True(InForm(Find<DateEdit>(view, "dateExpiry"), form).Bottom <= InForm(Find<DevExpress.XtraGrid.GridControl>(view), form).Top);
            }
        }

        [Fact]
        public void A_scenarios_event_assign_dialog_shows_ok_and_cancel_inside_its_window_once_the_form_scales_it()
        {
            var view = new SecurityScenarioDefinitionEventAssignView();
            using (var form = new BaseControlContainer(view))
            {
                form.Show();
                Pump();

                foreach (var name in new[] { "btnOK", "btnCancel" })
                {
                    var button = InForm(Find<SimpleButton>(view, name), form);
                    // The message includes the client size, so a failure shows how large the
                    // window was once scaled.
                    Assert.True(form.ClientRectangle.Contains(button), $"{name} {button} is inside the window {form.ClientSize}");
                }
            }
        }

        [Fact]
        public void An_organizations_add_dialog_shows_its_name_and_description_fields()
        {
            var view = new OrganizationAddView();
            using (var form = new BaseControlContainer(view))
            {
                form.Show();
                Pump();

                var name = InForm(Find<TextEdit>(view, "txtName"), form);
                var description = InForm(Find<MemoEdit>(view, "txtDescription"), form);
                // The height and width minimums tell a shown field apart from one collapsed to a
                // sliver.
                Assert.True(name.Height >= 15 && name.Width >= 100 && form.ClientRectangle.Contains(name), $"name {name}");
                // The description starts below the bottom of the name, so the two fields never
                // overlap.
                Assert.True(description.Top >= name.Bottom && description.Height >= 15 && form.ClientRectangle.Contains(description), $"description {description}");
            }
        }

        [Fact]
        public void An_organizations_details_reach_every_tab_by_its_header_and_show_no_hidden_list_over_them()
        {
            var view = new OrganizationMasterDetailsView();
            using (Show(view, new Size(1000, 700)))
            {
                // The layout is a private field read through reflection. If the field is renamed,
                // GetField returns null and the call throws.
                var layout = (LayoutControl)typeof(OrganizationMasterDetailsView).GetField("layoutControl1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                // Single fails unless the layout holds exactly one tabbed group at top level.
                var tabs = layout.Items.OfType<TabbedControlGroup>().Single();
                // Each hidden item is cast to LayoutGroup. The controls of the layout items in
                // those groups must all be invisible, so no hidden list draws over the tabs.
                var hidden = layout.HiddenItems.Cast<BaseLayoutItem>().SelectMany(i => ((LayoutGroup)i).Items.OfType<LayoutControlItem>()).Select(i => i.Control);
                Assert.DoesNotContain(hidden, c => c.Visible);

                // the user clicks along the headers' rows
                var reached = new HashSet<LayoutGroup>();
                // Clicks go straight to the protected OnMouseClick, so the layout handles them as
                // its own without the real mouse moving.
                var click = typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
                // Clicks every 8 pixels across and 12 down, starting at (4, 4). In a layout of
                // 1000 by 700 that is 125 columns by 58 rows. After each click the selected page
                // goes into a set, so a page reached many times counts once.
                for (var y = 4; y < layout.Height; y += 12)
                {
                    for (var x = 4; x < layout.Width; x += 8)
                    {
                        click.Invoke(layout, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
                        reached.Add(tabs.SelectedTabPage);
                    }
                }
                // Equal to the number of visible pages only when every visible page was selected
                // by some click. A page its header cannot reach leaves the set short.
                Assert.Equal(tabs.TabPages.Where(p => p.Visible).Count(), reached.Count);
            }
        }
    }
}

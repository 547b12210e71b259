/*
 * Checks single editors hosted on FormHost. It covers the two-way link between a LookUpEdit's
 * value and its inner ComboBox, ButtonEdit clicks and painting, focus and null text of text and
 * date editors, and the error store of DXErrorProvider. Department is a plain row type that
 * BarsAndWizardTests also uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Xunit;

namespace DevExpress.Tests
{
    public class EditorTests
    {
        public class Department
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }

        [Fact]
        public void LookUpEditValueFollowsTheSelectionAndTheSelectionFollowsTheValue()
        {
            var edit = new LookUpEdit { Width = 200 };
            edit.Properties.DataSource = new List<Department>
            {
                new Department { Id = 10, Name = "Sales" },
                new Department { Id = 20, Name = "Service" },
                new Department { Id = 30, Name = "Stores" },
            };
            edit.Properties.ValueMember = "Id";
            edit.Properties.DisplayMember = "Name";
            // With ValueMember Id and DisplayMember Name, the combo shows names in data source
            // order while EditValue holds the Ids.
            edit.Properties.Columns.Add(new LookUpColumnInfo("Name", 100, "Name"));
            using (new FormHost(edit))
            {
                var changes = 0;
                // The handler is attached only after the form is shown, so changes made during
                // setup are not counted.
                edit.EditValueChanged += (s, e) => changes++;
                var combo = edit.Controls.OfType<ComboBox>().Single();
                Assert.Equal(new[] { "Sales", "Service", "Stores" }, combo.Items.Cast<object>().Select(o => o.ToString()));

                // The user picks the second department.
                combo.SelectedIndex = 1;
                FormHost.Pump();
                // Index 1 is Service, whose Id is 20; a single pick must raise EditValueChanged
                // exactly once.
                Assert.Equal(20, edit.EditValue);
                Assert.Equal("Service", edit.Text);
                Assert.Equal(1, changes);
                Assert.Equal("Service", ((Department)edit.GetSelectedDataRow()).Name);

                // Code sets the value: the shown item follows.
                edit.EditValue = 30;
                // Setting the value 30 selects Stores at index 2, and the count of 2 shows that a
                // value set from code also raises EditValueChanged.
                Assert.Equal(2, combo.SelectedIndex);
                Assert.Equal("Stores", edit.Text);
                Assert.Equal(2, changes);
            }
        }

        [Fact]
        public void ButtonEditRaisesButtonClickForItsButtons()
        {
            var edit = new ButtonEdit { Width = 200 };
            // The default buttons are cleared first, so Buttons[1] is the Delete button added
            // below.
            edit.Properties.Buttons.Clear();
            edit.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis));
            edit.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Delete));
            using (new FormHost(edit))
            {
                var clicked = new List<ButtonPredefines>();
                edit.ButtonClick += (s, e) => clicked.Add(e.Button.Kind);
                // PerformClick must raise ButtonClick once, carrying the button that was passed
                // in.
                edit.PerformClick(edit.Properties.Buttons[1]);
                Assert.Equal(ButtonPredefines.Delete, Assert.Single(clicked));
            }
        }

        [Fact]
        public void AnEditorLosesTheFocusWhenItsBoxDoes()
        {
            var name = new TextEdit { Width = 200 };
            var description = new TextEdit { Width = 200, Top = 40 };
            using (new FormHost(name, description))
            {
                var lost = 0;
                name.LostFocus += (s, e) => lost++;
                name.MaskBox.Focus();
                FormHost.Pump();
                // lost is reset after the first focus change, so losses during setup are ignored;
                // only the move to description is counted.
                lost = 0;
                description.MaskBox.Focus();
                FormHost.Pump();
                Assert.Equal(1, lost);
            }
        }

        [Fact]
        public void ADateEditorShowsItsNullTextOnlyWhileItIsLeftEmpty()
        {
            var date = new DateEdit { Width = 200 };
            date.Properties.NullText = "No date";
            var other = new TextEdit { Width = 200, Top = 40 };
            using (new FormHost(date, other))
            {
                // Focus goes to the other editor first, so the empty date editor is unfocused and
                // shows its NullText; while the date editor is focused its box is empty, and
                // leaving it brings the text back.
                other.MaskBox.Focus();
                FormHost.Pump();
                Assert.Equal("No date", date.MaskBox.Text);
                date.MaskBox.Focus();
                FormHost.Pump();
                Assert.Equal(string.Empty, date.MaskBox.Text);
                other.MaskBox.Focus();
                FormHost.Pump();
                Assert.Equal("No date", date.MaskBox.Text);
            }
        }

        [Fact]
        public void AnEllipsisButtonDrawsItsCaption()
        {
            var edit = new ButtonEdit { Width = 200 };
            using (new FormHost(edit))
            {
                var button = edit.Controls.OfType<Button>().Single();
                using (var bitmap = new System.Drawing.Bitmap(button.Width, button.Height))
                {
                    using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
                    {
                        graphics.Clear(System.Drawing.Color.White);
                        // OnPaint is protected, so it is called through reflection to draw the
                        // button onto a white bitmap.
                        typeof(Control).GetMethod("OnPaint", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(button, new object[] { new PaintEventArgs(graphics, button.ClientRectangle) });
                    }
                    var dark = 0;
                    // Counts pixels darker than half brightness; at least one must be found, so
                    // some caption was drawn on the white background.
                    for (int x = 0; x < bitmap.Width; x++) for (int y = 0; y < bitmap.Height; y++) if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f) dark++;
                    Assert.True(dark > 0);
                }
            }
        }

        [Fact]
        public void ErrorProviderKeepsTheErrorsOfItsControls()
        {
            var text = new TextEdit();
            var provider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            using (new FormHost(text))
            {
                provider.SetError(text, "Required");
                Assert.True(provider.HasErrors);
                Assert.Equal("Required", provider.GetError(text));
                provider.ClearErrors();
                Assert.False(provider.HasErrors);
                // After ClearErrors, both null and an empty string are accepted from GetError.
                Assert.Equal(string.Empty, provider.GetError(text) ?? string.Empty);
            }
        }
    }
}

/*
 * Exercises the object map editor, the map monitor and the maps document as the program opens
 * them, against AutomationScreensFixture's database and server proxy. Entities are stored through
 * the fixture, and the editor is run through RunDialog with a callback that acts on its view while
 * it is open and usually ends with the presenter's OK. What OK stored is read back through
 * IObjectMapProxyService. User input is imitated by invoking Control's protected On… handlers
 * through reflection, by reading private fields of the views, or by posting window messages with
 * Post. Plan makes the all-red PNG backgrounds that the pixel checks compare against, Walk
 * flattens a TreeView for row lookup, and MapMonitorFlyoutTests reuses Post and Plan.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.Components.Map;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;
using static Dratara.Racs.Application.Presenters.StandardView.Tests.AutomationScreensFixture;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>What the map dialogs store on OK, as the program opens them, and what the maps document shows.</summary>
    public class MapsSaveTests : IClassFixture<AutomationScreensFixture>
    {
        private readonly AutomationScreensFixture _fixture;

        public MapsSaveTests(AutomationScreensFixture fixture)
        {
            // An existing color service in the static view services cache is kept, and one is
            // created only when none is set.
            _fixture = fixture;
            Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService =
                Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService ?? new Services.Colors.SystemColorService();
        }

        [Fact]
        public void The_map_editor_keeps_a_turned_pointer_s_angle()
        {
            var maps = _fixture.ServerProxy.GetService<IObjectMapProxyService>();
            var zone = _fixture.Store(new AttendanceZone { Name = "Turned hall" });
            var map = _fixture.Store(new ObjectMap { Name = "Turned plan", MapBackgroundType = MapBackgroundType.Raster });
            // The element is written straight through the proxy, with 30 as the value the test
            // later expects back as its Angle.
            maps.UpdateElements(map.ID, new List<ObjectMapElement>
            {
                ObjectMapElement.CreateNew(0, (short)RacsSystemObjectCodes.AttendanceZone, zone.ID, 10, 20, 30, null, "Hall", false, 16, null, null, null, 0)
            }, false);
            // The editor presenter receives the map's id both as text in its constructor and in
            // EditViewParameters.
            var presenter = new ObjectMapElementsEditViewPresenter(_fixture.Services(), map.ID.ToString());

            // OK is pressed without touching the element, so the result must be Success and the
            // stored angle still 30.
            Assert.Equal(EditViewDialogResult.Success, RunDialog(presenter, new EditViewParameters { Id = map.ID }, view => presenter.OnOkCommand()));
            Assert.Equal((short)30, maps.GetElements(map.ID).Single().Angle);
        }
    
        [Fact]
        public void The_map_editor_opens_on_the_screen_and_draws_a_map_s_image_background()
        {
            // Plan(40, 20) makes an all-red 40 by 20 image, so any background pixel drawn from it
            // is red.
            var map = _fixture.Store(new ObjectMap { Name = "Image plan", MapBackgroundType = MapBackgroundType.Image, MapSource = Plan(40, 20) });
            Rectangle bounds = default;
            Color middle = default;

            // The bounds and the middle pixel are captured in the callback while the dialog is
            // open, and checked after it has closed.
            RunDialog(new ObjectMapElementsEditViewPresenter(_fixture.Services(), map.ID.ToString()), new EditViewParameters { Id = map.ID }, view =>
            {
                ScreensHost.Pump();
                bounds = view.FindForm().Bounds;
                var control = Find<DrataraMapControl>(view);
                using (var drawn = new Bitmap(control.Width, control.Height))
                {
                    // DrawToBitmap renders the map control into the bitmap, and the pixel at the
                    // bitmap's centre must be the plan's red.
                    control.DrawToBitmap(drawn, new Rectangle(0, 0, drawn.Width, drawn.Height));
                    middle = drawn.GetPixel(drawn.Width / 2, drawn.Height / 2);
                }
            });

            // The whole dialog window must lie within the primary screen's working area, and the
            // bounds serve as the failure message.
            Assert.True(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Contains(bounds), bounds.ToString());
            Assert.Equal(Color.Red.ToArgb(), middle.ToArgb());
        }

        [Fact]
        public void Elements_dropped_on_an_image_plan_are_placed_drawn_stored_and_found_by_the_map_monitor_s_right_click()
        {
            var door = _fixture.Store(new AccessDoor { Name = "Plan door" });
            var command = _fixture.Store(new CompositeCommand { Name = "Plan lockdown" });
            var map = _fixture.Store(new ObjectMap { Name = "A placed plan", MapBackgroundType = MapBackgroundType.Image, MapSource = Plan(200, 100) });
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // Raise invokes Control's protected handler of the given name by reflection, passing
            // the event arguments built by the test.
            void Raise(Control control, string handler, System.EventArgs e) => typeof(Control).GetMethod(handler, flags).Invoke(control, new object[] { e });
            var drawnElement = false;

            var editor = new ObjectMapElementsEditViewPresenter(_fixture.Services(), map.ID.ToString());
            RunDialog(editor, new EditViewParameters { Id = map.ID }, view =>
            {
                ScreensHost.Pump();
                var tree = Find<DevExpress.XtraTreeList.TreeList>(view);
                var control = Find<DrataraMapControl>(view);
                tree.ExpandAll();
                // as a user drags them: a mouse down on the object's node, a drop at a point of the plan
                foreach (var (code, id, at) in new[] { (RacsSystemObjectCodes.AccessDoor, door.ID, new Point(control.Width / 3, control.Height / 2)), (RacsSystemObjectCodes.CompositeCommand, command.ID, new Point(control.Width * 2 / 3, control.Height / 2)) })
                {
                    // Finds the TreeList node whose data record is the tree element with this
                    // object's code and id; the door is dropped a third of the way across the plan
                    // and the command two thirds, both at mid height.
                    var node = tree.NodesIterator.All.First(n => tree.GetDataRecordByNode(n) is MapEditorTreeElement e && e.ObjectCode == (short)code && e.ObjectID == id);
                    // The node's row bounds come from the System.Windows.Forms.TreeView found
                    // under the tree: Walk flattens its nodes and the one tagged with the TreeList
                    // node is taken.
                    var row = Find<System.Windows.Forms.TreeView>(tree).Nodes.Cast<TreeNode>().SelectMany(Walk).First(n => n.Tag == node).Bounds;
                    // A left press two pixels into the row at mid height, after which the test
                    // reads the picked element from the view's private _currentElement field.
                    Raise(tree, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, row.X + 2, row.Y + row.Height / 2, 0));
                    var dragged = view.GetType().GetField("_currentElement", flags).GetValue(view);
                    // DragEventArgs carries screen coordinates, so the drop point is converted
                    // from the control's own pixels.
                    var screen = control.PointToScreen(at);
                    Raise(control, "OnDragDrop", new DragEventArgs(new DataObject(dragged), 0, screen.X, screen.Y, DragDropEffects.Move, DragDropEffects.Move));
                }
                using (var drawn = new Bitmap(control.Width, control.Height))
                {
                    control.DrawToBitmap(drawn, new Rectangle(0, 0, drawn.Width, drawn.Height));
                    // Range(-20, 41) covers dx from -20 to 20, 41 pixels along the door's drop
                    // row, and any pixel there that is not red means something was drawn over the
                    // plan.
                    drawnElement = Enumerable.Range(-20, 41).Any(dx => drawn.GetPixel(control.Width / 3 + dx, control.Height / 2).ToArgb() != Color.Red.ToArgb());
                }
                editor.OnOkCommand();
            });

            var stored = _fixture.ServerProxy.GetService<IObjectMapProxyService>().GetElements(map.ID);
            // The stored object types are sorted before comparing, so the order in which OK stores
            // the two elements does not matter.
            Assert.Equal(new[] { (short)RacsSystemObjectCodes.AccessDoor, (short)RacsSystemObjectCodes.CompositeCommand }, stored.Select(e => e.ObjectType).OrderBy(t => t));
            Assert.True(drawnElement, "the placed element is drawn over the plan");

            // The same map is then opened in the map monitor to check that a right click finds the
            // stored command.
            var monitorPresenter = new ObjectMapMonitoringViewPresenter(_fixture.Services(), null);
            monitorPresenter.ShowView(ShowMode.Default);
            var monitorView = (Control)monitorPresenter.View;
            try
            {
                ScreensHost.Pump();
                var monitor = Find<MapMonitorControl>(monitorView);
                // the map chosen in the monitor's list
                ((IObjectMapMonitoringView)monitorView).SetSelectedRowId(map.ID);
                ScreensHost.Pump();
                // the command lies a third of the plan's width right of the door, as dropped
                var plan = monitor.mapControl.CoordPointToScreenPoint(new DevExpress.XtraMap.CartesianPoint(50, 25));
                // The point is shifted right by a sixth of the monitor control's width from the
                // screen point of plan coordinate 50, 25, where the test expects the command to
                // lie.
                var at = new Point((int)plan.X + monitor.mapControl.Width / 6, (int)plan.Y);
                Raise(monitor.mapControl, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, at.X, at.Y, 0));
                // The context menu is a private field of MapMonitorControl, and after the right
                // press it must hold an ExecuteCompositeCommand item whose visibility is not
                // Never.
                var menu = (PopupMenu)typeof(MapMonitorControl).GetField("_contextMenu", flags).GetValue(monitor);
                Assert.Contains(menu.ItemLinks.Cast<BarItemLink>(), l => (l.Item.Tag as string) == "ExecuteCompositeCommand" && l.Item.Visibility != BarItemVisibility.Never);
                // The popup is hidden before the monitor's form is closed.
                menu.HidePopup();
            }
            finally
            {
                monitorView.FindForm()?.Close();
            }
        }

        [Fact]
        public void A_dropped_door_is_drawn_at_once_and_its_position_fields_show_and_move_it()
        {
            var door = _fixture.Store(new AccessDoor { Name = "Shown door" });
            var map = _fixture.Store(new ObjectMap { Name = "A shown plan", MapBackgroundType = MapBackgroundType.Image, MapSource = Plan(200, 100) });
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            void Raise(Control control, string handler, System.EventArgs e) => typeof(Control).GetMethod(handler, flags).Invoke(control, new object[] { e });
            // redrawn and redrawnMoved record Invalidated events; shown receives the corner's x
            // and y and then the x and y fields in that order, and moved receives the corner after
            // typing.
            var redrawn = false;
            var redrawnMoved = false;
            var shown = new List<double>();
            var moved = new List<double>();

            var editor = new ObjectMapElementsEditViewPresenter(_fixture.Services(), map.ID.ToString());
            RunDialog(editor, new EditViewParameters { Id = map.ID }, view =>
            {
                ScreensHost.Pump();
                var tree = Find<DevExpress.XtraTreeList.TreeList>(view);
                var control = Find<DrataraMapControl>(view);
                tree.ExpandAll();
                var node = tree.NodesIterator.All.First(n => tree.GetDataRecordByNode(n) is MapEditorTreeElement e && e.ObjectID == door.ID && e.ObjectCode == (short)RacsSystemObjectCodes.AccessDoor);
                var row = Find<System.Windows.Forms.TreeView>(tree).Nodes.Cast<TreeNode>().SelectMany(Walk).First(n => n.Tag == node).Bounds;
                Raise(tree, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, row.X + 2, row.Y + row.Height / 2, 0));
                var screen = control.PointToScreen(new Point(control.Width / 3, control.Height / 2));
                // Subscribed just before the drop, so an invalidation raised by the drop sets
                // redrawn.
                control.Invalidated += (s, e) => redrawn = true;
                Raise(control, "OnDragDrop", new DragEventArgs(new DataObject(view.GetType().GetField("_currentElement", flags).GetValue(view)), 0, screen.X, screen.Y, DragDropEffects.Move, DragDropEffects.Move));
                // Exactly one pointer element must be on the design control after the drop.
                var element = Find<MapDesignControl>(view).GetElements().OfType<PointerMapElement>().Single();
                // the element's top left corner in hundredths of the map, as the map places it
                double[] Corner()
                {
                    // Corner takes the element's centre in screen pixels, steps back half its
                    // rendered size to the top left, converts that point to map units and scales
                    // by 100, so a unit point of 0.4, 0.3 gives 40, 30.
                    var at = control.CoordPointToScreenPoint(element.Location);
                    var size = element.GetRenderedFinalImageSize();
                    var unit = control.ScreenPointToMapUnit(new DevExpress.XtraMap.MapPoint(at.X - size.Width / 2.0, at.Y - size.Height / 2.0));
                    return new[] { unit.X * 100, unit.Y * 100 };
                }
                var x = ScreensHost.Find<DevExpress.XtraEditors.ButtonEdit>(view, "txtXPosition");
                var y = ScreensHost.Find<DevExpress.XtraEditors.ButtonEdit>(view, "txtYPosition");
                // shown[0] and shown[1] hold the computed corner, and shown[2] and shown[3] the
                // position fields parsed as doubles.
                shown.AddRange(Corner().Concat(new[] { double.Parse(x.Text), double.Parse(y.Text) }));
                // a position typed there (and Enter) moves the element to it (typed only where the fields showed the element: the
                // editor's warning box of a position off the map would wait for a click)
                if (System.Math.Abs(shown[0] - shown[2]) < 0.01 && System.Math.Abs(shown[1] - shown[3]) < 0.01)
                {
                    x.Text = "40";
                    y.Text = "30";
                    var invalidated = false;
                    control.Invalidated += (s, e) => invalidated = true;
                    // Enter is raised through OnKeyPress as a carriage return; an Invalidated
                    // event during it sets redrawnMoved, and the corner is then measured again.
                    Raise(x, "OnKeyPress", new KeyPressEventArgs('\r'));
                    redrawnMoved = invalidated;
                    moved.AddRange(Corner());
                }
                editor.OnOkCommand();
            });

            Assert.True(redrawn, "the map is drawn again when the door is dropped");
            // Assert.Equal with precision 2 compares the doubles rounded to two decimal places.
            Assert.Equal(shown[0], shown[2], 2);
            Assert.Equal(shown[1], shown[3], 2);
            // The moved corner must read 40 and 30 hundredths of the map, the typed values.
            Assert.Equal(40, moved[0], 2);
            Assert.Equal(30, moved[1], 2);
            Assert.True(redrawnMoved, "the map is drawn again when the door is moved");
        }

        [Fact]
        public void An_element_dragged_from_the_tree_is_placed_by_the_editor_s_own_drop()
        {
            var door = _fixture.Store(new AccessDoor { Name = "Dragged door" });
            var map = _fixture.Store(new ObjectMap { Name = "A dragged plan", MapBackgroundType = MapBackgroundType.Image, MapSource = Plan(200, 100) });
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            void Raise(Control control, string handler, System.EventArgs e) => typeof(Control).GetMethod(handler, flags).Invoke(control, new object[] { e });
            // Set inside the timer tick when the view no longer holds the element during the drag.
            var secondDrag = false;

            var editor = new ObjectMapElementsEditViewPresenter(_fixture.Services(), map.ID.ToString());
            RunDialog(editor, new EditViewParameters { Id = map.ID }, view =>
            {
                ScreensHost.Pump();
                var tree = Find<DevExpress.XtraTreeList.TreeList>(view);
                var rows = Find<System.Windows.Forms.TreeView>(tree);
                var control = Find<DrataraMapControl>(view);
                tree.ExpandAll();
                var node = tree.NodesIterator.All.First(n => tree.GetDataRecordByNode(n) is MapEditorTreeElement e && e.ObjectID == door.ID && e.ObjectCode == (short)RacsSystemObjectCodes.AccessDoor);
                var row = rows.Nodes.Cast<TreeNode>().SelectMany(Walk).First(n => n.Tag == node).Bounds;
                // The same press arguments are raised as the mouse down and as both moves on the
                // TreeView under the tree.
                var press = new MouseEventArgs(MouseButtons.Left, 1, row.X + 2, row.Y + row.Height / 2, 0);
                var screen = control.PointToScreen(new Point(control.Width / 2, control.Height / 2));
                // while the drag runs, the mouse moves over the tree, the element is dropped on the plan and Escape is pressed
                // (its key message posted, as the drag loop reads it)
                void Escape() => Post(rows, 0x100, (int)Keys.Escape, 0);
                // The tick comes after 50 ms and has to act while the drag begun by the
                // OnMouseMove below is running; it stops its own timer so it acts once.
                var during = new Timer { Interval = 50 };
                during.Tick += (s, e) =>
                {
                    during.Stop();
                    // Escape is queued before the inner mouse move, so a drag started by that move
                    // finds it waiting.
                    Escape();
                    Raise(rows, "OnMouseMove", press);
                    var dragged = view.GetType().GetField("_currentElement", flags).GetValue(view);
                    // a second drag started by the move took the Escape and ended, and the view let go of the element
                    secondDrag = dragged == null;
                    // With a second drag, the outer drag gets an Escape of its own; otherwise the
                    // held element is dropped at the control's centre.
                    if (secondDrag)
                        Escape();
                    else
                        Raise(control, "OnDragDrop", new DragEventArgs(new DataObject(dragged), 0, screen.X, screen.Y, DragDropEffects.Move, DragDropEffects.Move));
                };
                Raise(rows, "OnMouseDown", press);
                during.Start();
                // This first move starts the drag from the press, and the timer's tick acts during
                // it.
                Raise(rows, "OnMouseMove", press);
                during.Dispose();
                editor.OnOkCommand();
            });

            Assert.False(secondDrag, "a mouse move during the drag starts no second drag");
            // Exactly one element must be stored, and it must be the door.
            Assert.Equal(door.ID, _fixture.ServerProxy.GetService<IObjectMapProxyService>().GetElements(map.ID).Single().ObjectID);
        }

        [Fact]
        public void Stored_elements_show_their_object_s_name_in_the_editor()
        {
            var door = _fixture.Store(new AccessDoor { Name = "Named door" });
            var map = _fixture.Store(new ObjectMap { Name = "A named plan", MapBackgroundType = MapBackgroundType.Raster });
            // as the editor's OK stores an element: with no name
            _fixture.ServerProxy.GetService<IObjectMapProxyService>().UpdateElements(map.ID, new List<ObjectMapElement>
            {
                ObjectMapElement.CreateNew((short)Dratara.Domain.Core.Enumerations.MapElementType.Pointer, (short)RacsSystemObjectCodes.AccessDoor, door.ID, 10, 20, 0, string.Empty, null, true, 16, null, null, null, 0)
            }, false);
            string shown = null;

            RunDialog(new ObjectMapElementsEditViewPresenter(_fixture.Services(), map.ID.ToString()), new EditViewParameters { Id = map.ID },
                view => shown = Find<MapDesignControl>(view).GetElements().OfType<PointerMapElement>().Single().Name);

            Assert.Equal("Named door", shown);
        }

        /// <summary>Posts a window message to the control, as the program's message loop reads the mouse and the keys.</summary>
        internal static void Post(Control control, int message, int wParam, int lParam)
        {
            // XplatUI and Msg are internal types of the Windows Forms assembly, looked up by name.
            // The PostMessage overload taking a handle, a Msg and two IntPtrs is chosen, and the
            // int message is converted to Msg with Enum.ToObject; reading control.Handle creates
            // the handle if it does not exist yet.
            var ui = typeof(Control).Assembly;
            var msg = ui.GetType("System.Windows.Forms.Msg");
            ui.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(System.IntPtr), msg, typeof(System.IntPtr), typeof(System.IntPtr) }, null)
                .Invoke(null, new object[] { control.Handle, System.Enum.ToObject(msg, message), (System.IntPtr)wParam, (System.IntPtr)lParam });
        }

        /// <summary>
        /// Yields each node before its children, depth first, across the whole subtree.
        /// </summary>
        private static IEnumerable<TreeNode> Walk(TreeNode node) => new[] { node }.Concat(node.Nodes.Cast<TreeNode>().SelectMany(Walk));

        internal static byte[] Plan(int width, int height)
        {
            // The Graphics object is disposed before Save so the red fill is complete, and the PNG
            // bytes become the map source that the tests store.
            using (var bitmap = new Bitmap(width, height))
            using (var stream = new System.IO.MemoryStream())
            {
                using (var graphics = Graphics.FromImage(bitmap))
                    graphics.Clear(Color.Red);
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }

        [Fact]
        public void The_maps_document_shows_the_focused_map_s_render_mode_by_name()
        {
            // BackgroundRenderMode is stored as the byte value of the GrayScale member.
            var map = _fixture.Store(new ObjectMap { Name = "Grey plan", BackgroundRenderMode = (byte)MapBackgroundRenderMode.GrayScale });
            var presenter = new ObjectMapMasterDetailsViewPresenter(_fixture.Services(), null);
            // Opened as a document with Data parameters for the map's id.
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Data, Id = map.ID });
            var view = (Control)presenter.View;
            ScreensHost.Pump();

            // The combo box must show the member's name, GrayScale, not its number.
            Assert.Equal("GrayScale", ScreensHost.Find<DevExpress.XtraEditors.ImageComboBoxEdit>(view, "cmbBackgroundRenderMode").Text);
            view.FindForm().Close();
        }
    }
}

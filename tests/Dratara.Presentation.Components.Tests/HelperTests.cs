/*
 * Parses an area's stored geometry into points and checks the export gives back the same string.
 * It also checks that CctvChannelPreview reports exactly one handle change when its window is
 * created.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.Components.Map;
using Xunit;

namespace Dratara.Presentation.Components.Tests
{
    public class HelperTests
    {
        [Fact]
        public void An_areas_stored_geometry_is_read_into_its_points_and_written_back_the_same()
        {
            ViewServices.Set();
            // The stored form: "[x y;...]" with a comma as the decimal separator, whatever the culture.
            const string stored = "[1,5 2;30 4,25;12 40;]";
            var element = new ObjectMapElement { ObjectType = 1069, ObjectID = 1, ElementType = 1, UseCartesianSystemCoordinates = true, ElementGeometry = stored };
            var creator = new MapElementCreator(new List<int>(), Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService,
                MapBackgroundType.Image, new ConcurrentDictionary<int, ObjectMapElementCustomType>(), null);

            // Trace: "1,5 2" becomes (1.5, 2), "30 4,25" becomes (30, 4.25) and "12 40" becomes
            // (12, 40); the ";" before "]" yields no extra point.
            var area = creator.CreateAreaMapElementFromGeometry(element);

            Assert.Equal(new[] { 1.5, 30, 12 }, area.Points.Select(point => point.GetX()));
            Assert.Equal(new[] { 2, 4.25, 40 }, area.Points.Select(point => point.GetY()));
            // The export restores the comma decimals and the trailing semicolon exactly.
            Assert.Equal(stored, AreaMapElementGeometryParser.ExportAreaElementGeometryToString(area));
        }

        [Fact]
        public void A_camera_preview_tells_the_window_handle_it_plays_into()
        {
            ViewServices.Set();
            using (var form = new Form())
            {
                var preview = new CctvChannelPreview();
                var handles = new List<(IntPtr Old, IntPtr New)>();
                preview.CctvPreviewHandleChanged += (sender, e) => handles.Add((e.OldHandle, e.NewHandle));
                form.Controls.Add(preview);
                // Showing the form creates the control's handle, which raises the event.
                form.Show();

                // Exactly one change is expected: from no handle at all to the control's own
                // handle.
                var (oldHandle, newHandle) = Assert.Single(handles);
                Assert.Equal(IntPtr.Zero, oldHandle);
                Assert.Equal(preview.Handle, newHandle);
            }
        }
    }
}

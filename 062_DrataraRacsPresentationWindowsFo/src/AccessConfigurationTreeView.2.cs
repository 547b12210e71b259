/*
 * Supplies the SVG icons for the access configuration tree view's bar items. UpdateItemsIconsToSVG
 * builds an image collection whose insertion order fixes each icon's index and assigns it to
 * barManager.Images, so items keep finding icons through ImageIndex. CustomUpdateItemsIconsToSVG
 * takes one bar item and, for selected index values, replaces that index lookup with an SVG image
 * fetched directly by key from SystemImageService. Both methods share one numbering: an image's
 * position in the collection and the index tested in the second method must stay in step.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTreeList;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.Dialog;
using Dratara.Application.Views.MessageBox;
using Dratara.Application.Views.Navigation;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Core;
using Dratara.Presentation.InternalCommandSource;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using Dratara.Racs.Application.Commands.ContextMenuCommands;
using Dratara.Racs.Application.Commands.NavigationCommands;
using Dratara.Racs.Application.Commands.ToolbarCommands;
using Dratara.Racs.Application.Views.Dialog;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Presentation.WindowsForms.Views;

public partial class AccessConfigurationTreeView : TreeView, IAccessConfigurationTreeView
{
    /// <summary>
    /// Replaces the bar manager's image list with SVG images, so existing ImageIndex values on bar
    /// items now resolve to these entries.
    /// </summary>
    protected override void UpdateItemsIconsToSVG()
    {
        SvgImageCollection CreateSvgImageCollection()
        {
            // Each Add takes the next free index, starting at 0, so the order of the calls below
            // is the index map.
            var svgImageCollection = new SvgImageCollection();
            // Indexes 0 to 5 are the generic tree and toolbar command images;
            // CustomUpdateItemsIconsToSVG has no branch for them, so items using them always keep
            // their collection image.
            svgImageCollection.Add(SystemImageService.GetSvgSystemCommandImage(TreeViewCommandType.CollapseAll));
            svgImageCollection.Add(SystemImageService.GetSvgSystemCommandImage(TreeViewCommandType.ExpandAll));
            svgImageCollection.Add(SystemImageService.GetSvgSystemCommandImage(TreeViewCommandType.BatchImport));
            svgImageCollection.Add(SystemImageService["add_circle"]);
            svgImageCollection.Add(SystemImageService.GetSvgSystemCommandImage(TreeViewCommandType.Delete));
            svgImageCollection.Add(SystemImageService.GetSvgSystemCommandImage(ToolbarCommandType.ExportConfigurationToCSV));
        
            // Index 6 starts the access-controller and credential images, which run through index
            // 25. Inserting or removing any line above shifts every later index; for example, an
            // extra entry before this line would put "access_controller_commands" at 7 and
            // misalign the tests in CustomUpdateItemsIconsToSVG.
            svgImageCollection.Add(SystemImageService["access_controller_commands"]);
            svgImageCollection.Add(SystemImageService["access_controller_find"]);
            svgImageCollection.Add(SystemImageService["access_controller_synchronize"]);
            svgImageCollection.Add(SystemImageService["access_controller_set_clock"]);
            svgImageCollection.Add(SystemImageService["access_controller_restart"]);
            svgImageCollection.Add(SystemImageService["access_controller_set_communication_key"]);
            svgImageCollection.Add(SystemImageService["access_controller_send_license"]);
            svgImageCollection.Add(SystemImageService["move"]);
            svgImageCollection.Add(SystemImageService["locate"]);
            svgImageCollection.Add(SystemImageService["synchronize"]);
            svgImageCollection.Add(SystemImageService["date_and_time"]);
            svgImageCollection.Add(SystemImageService["access_credential_set_limit"]);
            svgImageCollection.Add(SystemImageService["access_credential_read_limit"]);
            svgImageCollection.Add(SystemImageService["hardware_resources_configure"]);
            svgImageCollection.Add(SystemImageService["calendar_edit"]);
            svgImageCollection.Add(SystemImageService["person_print"]);
            svgImageCollection.Add(SystemImageService["access_zone_occupancy"]);
            // Index 23 comes from a toolbar command type rather than a key, sitting between keyed
            // entries at 22 and 24.
            svgImageCollection.Add(SystemImageService.GetSvgSystemCommandImage(ToolbarCommandType.ReconstructMacroAccessRules));
            svgImageCollection.Add(SystemImageService["access_credential_reset_passback"]);
            svgImageCollection.Add(SystemImageService["access_credential_access_schema"]);

            return svgImageCollection;
        }

        // The whole collection is rebuilt and assigned on each call rather than patched.
        barManager.Images = CreateSvgImageCollection();
    }

    /// <summary>
    /// Gives one bar item a directly assigned SVG image when its ImageIndex is one of 6 to 16, 19
    /// to 22 or 25; any other value, including -1, leaves the item unchanged.
    /// </summary>
    protected override void CustomUpdateItemsIconsToSVG(BarItem item)
    {
        // Each branch tests the index the item currently holds, which points into the collection
        // built by UpdateItemsIconsToSVG.
        if (item.ImageIndex == 6)
        {
            // Setting the index to -1 detaches the item from barManager.Images so the SvgImage
            // assigned next supplies its icon; it also means a repeated call on the same item
            // matches no branch.
            item.ImageIndex = -1;
            item.ImageOptions.SvgImage = SystemImageService["access_controller_commands"];
            // Returning ends the method after one assignment, so at most one branch changes an
            // item.
            return;
        }
        if (item.ImageIndex == 7)
        {
            item.ImageIndex = -1;
            // Index 7 is served here by the "find" key, not by the key stored at position 7 of the
            // collection.
            item.ImageOptions.SvgImage = SystemImageService["find"];
            return;
        }
        if (item.ImageIndex == 8)
        {
            item.ImageIndex = -1;
            item.ImageOptions.SvgImage = SystemImageService["synchronize"];
            return;
        }

        if (item.ImageIndex == 9)
        {
            item.ImageIndex = -1;
            item.ImageOptions.SvgImage = SystemImageService["date_and_time"];
            return;
        }

        if (item.ImageIndex == 10)
        {
            item.ImageIndex = -1;
            item.ImageOptions.SvgImage = SystemImageService["restart"];
            return;
        }

        if (item.ImageIndex == 11)
        {
            item.ImageIndex = -1;
            item.ImageOptions.SvgImage = SystemImageService["set_key"];
            return;
        }

        if (item.ImageIndex == 12)
        {
            item.ImageIndex = -1;
            item.ImageOptions.SvgImage = SystemImageService["send_license"];
            return;
        }

        if (item.ImageIndex == 13)
        {
            item.ImageIndex = -1;
            item.ImageOptions.SvgImage = SystemImageService["move"];
            return;
        }

        if (item.ImageIndex == 14)
        {
            item.ImageIndex = -1;
            item.ImageOptions.SvgImage = SystemImageService["locate"];
            return;
        }

        if (item.ImageIndex == 15)
        {
            item.ImageIndex = -1;
            item.ImageOptions.SvgImage = SystemImageService["synchronize"];
            return;
        }

        if (item.ImageIndex == 16)
        {
            item.ImageIndex = -1;
            item.ImageOptions.SvgImage = SystemImageService["date_and_time"];
            return;
        }
        // Indexes 17 and 18 have no branch, so items using them keep the collection's limit images
        // at those positions.
        if (item.ImageIndex == 19)
        {
            item.ImageIndex = -1;
            item.ImageOptions.SvgImage = SystemImageService["hardware_resources_configure"];
            return;
        }
        if (item.ImageIndex == 20)
        {
            item.ImageIndex = -1;
            // The key used for index 20 differs from the "calendar_edit" key stored at that
            // collection position.
            item.ImageOptions.SvgImage = SystemImageService["calendar_entry_edit"];
            return;
        }

        if (item.ImageIndex == 21)
        {
            item.ImageIndex = -1;
            item.ImageOptions.SvgImage = SystemImageService["access_credentials_print"];
            return;
        }

        if (item.ImageIndex == 22)
        {
            item.ImageIndex = -1;
            item.ImageOptions.SvgImage = SystemImageService["access_zone_occupancy"];
            return;
        }
        // Indexes 23 and 24 are also skipped; 25 is the last position the collection holds.
        if (item.ImageIndex == 25)
        {
            item.ImageIndex = -1;
            item.ImageOptions.SvgImage = SystemImageService["access_credential_access_schema"];
            return;
        }
    }
}

/*
 * Checks values that the credential tree and two lists take from related or renamed data: whether
 * a credential's node enables the usage limits command, the name of a policy's alternative policy,
 * and a turnstile display's source side name. Tests save entities in a migrated database. The list
 * tests open master-details documents and read cells through Cell, which finds the row by a name
 * column and closes the form in every case.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Images;
using Dratara.Application.Tests;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using WinFormsViews = Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The values the credentials' tree and the policies' list read keep their objects' data under other names or on a
    /// related object (a credential's master exemption, a policy's alternative policy).
    /// </summary>
    public class ValuesUsersTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;
        /// <summary>
        /// Built per test in the constructor; the credential test instead builds its own container,
        /// which also holds a command manager and the image service.
        /// </summary>
        private readonly IServiceProvider _services;

        public ValuesUsersTests(MigratedDatabase database)
        {
            _database = database;
            _services = ScreensHost.CreateServices(database);
        }

        [Fact]
        public void A_master_credentials_node_offers_its_usage_limits_where_zones_are_counted()
        {
            var master = new AccessCredential { Name = "Master 170", MasterExemption = true };
            var plain = new AccessCredential { Name = "Card 170" };
            // An advanced zone controller is saved together with both credentials; the command's
            // state is then checked for each credential.
            _database.Save(master, plain, new AccessController { Name = "Zones 170", Type = AccessControllerType.AdvancedZoneController,
                Network = new Dratara.Domain.Common.Entities.Network { Name = "LAN 170" } });
            var services = ScreensHost.CreateServices(_database);
            services.AddService<ICommandManager>(new CommandManager(services));
            services.AddService<ISystemImageService>(ViewServicesCache.SystemImageService);

            // The master credential must see the command enabled and the plain one disabled; which
            // state is expected comes from each credential's MasterExemption.
            foreach (var credential in new[] { master, plain })
            {
                var view = new AccessCredentialTreeNodeView(new RecordingTreeView { CurrentNodeId = credential.ID });
                var node = new AccessCredentialTreeNodeViewPresenter(services, null) { View = view };
                // The view's OnSelect runs before Activate, and the command state is read only
                // after both have run.
                view.OnSelect();
                node.Activate();
                Assert.Equal(credential.MasterExemption ? CommandState.Enabled : CommandState.Disabled, node.SetCredentialUsageLimitsCommandState);
            }
        }

        /// <summary>The cell the document's list shows in the column of the field, in the row whose nameField is name.</summary>
        private string Cell<TList>(IBaseViewPresenter document, int id, string nameField, string name, string field) where TList : Control
        {
            // Data parameters with the given id open the document the list is read from.
            document.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Data, Id = id });
            var documentView = (Control)document.View;
            try
            {
                ScreensHost.Pump();
                // Finds the list view of type TList in the document, then its grid, then the
                // grid's single DataGridView child, whose rows hold the formatted cells.
                var table = ScreensHost.Find<GridControl>(ScreensHost.Find<TList>(documentView)).Controls.OfType<DataGridView>().Single();
                // Maps a grid field name to that column's formatted values across all rows; each
                // DataGridView column is matched to the field through the GridColumn kept in its
                // Tag.
                Func<string, string[]> column = f => table.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[table.Columns.Cast<DataGridViewColumn>()
                    .First(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == f).Index].FormattedValue)).ToArray();
                // The row is the position of name in the nameField column: with names [A, B] and
                // name B, the field's second cell is returned. If the name is absent, IndexOf
                // gives -1 and indexing throws.
                return column(field)[Array.IndexOf(column(nameField), name)];
            }
            finally
            {
                // Runs even when a lookup throws, so the form does not stay open; the
                // null-conditional covers a view that has no form.
                documentView.FindForm()?.Close();
            }
        }

        [Fact]
        public void The_policies_list_names_each_policys_alternative_policy()
        {
            var fallback = new AuthenticationPolicy { Name = "Card only 171", Enabled = true };
            _database.Save(fallback);
            // The policy points to the fallback through AlternativeAuthenticationPolicyId, so the
            // list must show the fallback's name in the display-text column.
            var policy = new AuthenticationPolicy { Name = "Card and pin 171", Enabled = true, AlternativeAuthenticationPolicyId = fallback.ID };
            _database.Save(policy);

            Assert.Equal("Card only 171", Cell<WinFormsViews.AuthenticationPolicyListView>(new AuthenticationPolicyMasterDetailsViewPresenter(_services, null), policy.ID,
                "DisplayName", "Card and pin 171", "AlternativeAuthenticationPolicyDisplayText"));
        }

        [Fact]
        public void The_turnstile_displays_list_names_each_displays_source_side()
        {
            var controller = new VirtualController { Name = "KONE 172", Type = VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER,
                VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Server 172" } };
            _database.Save(controller);
            // Side value 2 must appear in the list as "Rear" in the KoneSourceSideName column.
            var display = new KoneTurnstileDisplay { Name = "Display 172", VirtualControllerID = controller.ID, KoneSourceFloorSide = 2 };
            _database.Save(display);

            Assert.Equal("Rear", Cell<WinFormsViews.KoneTurnstileDisplayListView>(new KoneTurnstileDisplayMasterDetailsViewPresenter(_services, null), display.ID,
                "Name", "Display 172", "KoneSourceSideName"));
        }
    }
}

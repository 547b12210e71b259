using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using WinFormsViews = Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The rights of a credential as the program opens them: the credentials document's access rights and rights groups
    /// tabs with their assign dialogs, the rights group's and the asset's credential assign dialogs (062's views).
    /// </summary>
    public class CredentialRightsScreensTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;
        private readonly IServiceProvider _services;

        public CredentialRightsScreensTests(MigratedDatabase database)
        {
            _database = database;
            _services = ScreensHost.CreateServices(database);
        }

        private T Service<T>() where T : class => _services.GetService<IServerProxy>().GetService<T>();

        private IAccessCredentialProxyService Credentials => Service<IAccessCredentialProxyService>();

        private AccessCredential AddCredential(string name)
        {
            var credential = new AccessCredential { Name = name };
            _database.Save(credential);
            return credential;
        }

        /// <summary>Opens the credentials document for the credential and works its tab of the type T.</summary>
        private void OnTab<T>(int credentialId, Action<T> work) where T : Control
        {
            var presenter = new AccessCredentialMasterDetailsViewPresenter(_services, null);
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Data, Id = credentialId });
            var view = (Control)presenter.View;
            try
            {
                ScreensHost.Pump();
                work(ScreensHost.Find<T>(view));
            }
            finally
            {
                view.FindForm()?.Close();
            }
        }

        private static void AssignAllInDialog(Action open)
        {
            Assert.True(ScreensHost.RunDialog(open, dialog =>
            {
                ScreensHost.Find<SimpleButton>(dialog, "btnSelectAll").PerformClick();
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
        }

        [Fact]
        public void A_credentials_rights_tab_lists_its_access_rights_and_stores_those_assigned_in_its_dialog()
        {
            var credential = AddCredential("Card 31");
            var rights = Service<IAccessRightsProxyService>();
            int lobby = rights.Insert(new AccessRights { Name = "Lobby 31", Enable = true }), garage = rights.Insert(new AccessRights { Name = "Garage 31", Enable = true });
            Credentials.AssignAccessRights(Credentials.GetById(credential.ID), new[] { lobby }, false, Guid.Empty);

            OnTab<WinFormsViews.AccessCredentialAccessRightsAssignedListView>(credential.ID, tab =>
            {
                Assert.Equal(new[] { "Lobby 31" }, ScreensHost.Column(tab, "Access Rights Name"));
                AssignAllInDialog(() => ScreensHost.Find<AssignedListControlToolbar>(tab).btnAssign.PerformClick());
                Assert.Contains("Garage 31", ScreensHost.Column(tab, "Access Rights Name"));
            });

            Assert.Contains(Credentials.GetAssignedAccessRights(credential.ID), a => a.AccessRightsID == garage);
        }

        [Fact]
        public void A_credentials_rights_groups_tab_lists_its_groups_and_stores_those_assigned_in_its_dialog()
        {
            var credential = AddCredential("Card 32");
            var groups = Service<IAccessRightsGroupProxyService>();
            int staff = groups.Insert(new AccessRightsGroup { Name = "Staff 32", Description = "Day staff" }), guests = groups.Insert(new AccessRightsGroup { Name = "Guests 32" });
            Credentials.AssignAccessRightsGroups(Credentials.GetById(credential.ID), new[] { staff }, false);

            OnTab<WinFormsViews.AccessCredentialAccessRightsGroupAssignedListView>(credential.ID, tab =>
            {
                Assert.Equal(new[] { "Staff 32" }, ScreensHost.Column(tab, "Access Rights Group Name"));
                Assert.Equal(new[] { "Day staff" }, ScreensHost.Column(tab, "Access Rights Group Description"));
                AssignAllInDialog(() => ScreensHost.Find<AssignedListControlToolbar>(tab).btnAssign.PerformClick());
            });

            Assert.Contains(Credentials.GetAssignedAccessRightsGroups(credential.ID), g => g.AccessRightsGroupID == guests);
        }

        [Fact]
        public void A_rights_group_is_given_to_the_credentials_chosen_in_its_credentials_dialog()
        {
            var credential = AddCredential("Card 33");
            var groupId = Service<IAccessRightsGroupProxyService>().Insert(new AccessRightsGroup { Name = "Night 33" });
            string[] offered = null;

            Assert.True(ScreensHost.RunDialog(() => _services.GetService<IViewPresenterManager>()
                .CreatePresenterInstance<IAccessRightGroupAccessCredentialAssignViewPresenter>(groupId.ToString())
                .ShowDialog(r => { }, new AssignViewParameters { Id = groupId }), dialog =>
            {
                offered = ScreensHost.Column(dialog, "Name");
                ScreensHost.Find<SimpleButton>(dialog, "btnSelectAll").PerformClick();
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));

            Assert.Contains("Card 33", offered);
            Assert.Contains(Credentials.GetAssignedAccessRightsGroups(credential.ID), g => g.AccessRightsGroupID == groupId);
        }

        [Fact]
        public void An_asset_is_given_the_credentials_chosen_in_its_credentials_dialog()
        {
            var asset = new AccessUserAsset { Name = "Truck 34" };
            _database.Save(asset);
            var credential = AddCredential("Card 34");

            AssignAllInDialog(() => _services.GetService<IViewPresenterManager>()
                .CreatePresenterInstance<IAccessUserAssetAccessCredentialAssignViewPresenter>(asset.ID.ToString())
                .ShowDialog(r => { }, new AssignViewParameters { Id = asset.ID }, null));

            Assert.Contains(Service<IAccessUserAssetProxyService>().GetCredentials(asset.ID), c => c.ID == credential.ID);
        }
    }
}

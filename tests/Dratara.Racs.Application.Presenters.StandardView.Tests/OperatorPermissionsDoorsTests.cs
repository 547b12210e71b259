using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    public partial class OperatorPermissionsTests
    {
        /// <summary>What the application's observable mapping manager hands on to an observer of one system object.</summary>
        private class Observer : IObserver
        {
            public readonly List<(ObservableEventType, int)> Told = new List<(ObservableEventType, int)>();

            public void Update(int key, ObservableEventType observableEventType) => Told.Add((observableEventType, key));
        }

        [Fact]
        public void A_global_access_zone_added_renamed_and_deleted_in_its_servers_document_is_told_to_the_observers_of_global_access_zones()
        {
            var server = new CommunicationServer { Name = "Campus server" };
            _database.Save(server);
            LogIn("Admin", "Admin");
            // the tree's global access zones folder observes 2131 and adds the zone it is told was added (behind the licence
            // check, with the test's own licence)
            Licensed();
            var observer = new Observer();
            _app.ServiceContainer.GetService<IObservableMappingManager>().Register(2131, observer);
            // the server's document as the folder opens it
            var document = Presenters.CreatePresenterInstance<IGlobalAccessZoneMasterDetailsViewPresenter>("SK_" + server.ID);
            document.ShowView(ShowMode.Standard, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Exploring, Id = server.ID });
            ScreensHost.Pump();
            var list = (IListViewEvents)document.GetType().GetProperty("ListPresenter").GetValue(document);
            foreach (var (command, name) in new (System.Action, string)[] { (list.OnAddCommand, "Campus"), (list.OnEditCommand, "Plant") })
            {
                ScreensHost.RunDialog(command, dialog =>
                {
                    Find<TextBox>(dialog, "Name").Text = name;
                    Find<SimpleButton>(dialog, "btnOK").PerformClick();
                });
            }
            var zone = ((Domain.MainModule.Entities.GlobalAccessZone)Grid((Control)((IBaseViewPresenter)list).View).GetFocusedRow()).ID;
            list.OnDeleteCommand();
            ((Control)document.View).FindForm().Close();

            // the add dialog and the list tell of the zone added, the edit dialog and the list of its change
            var (added, updated) = ((ObservableEventType.Added, zone), (ObservableEventType.Updated, zone));
            Assert.Equal(new[] { added, added, updated, updated, (ObservableEventType.Deleted, zone) }, observer.Told);
            Assert.Empty(_loader.Errors);
        }
    }
}

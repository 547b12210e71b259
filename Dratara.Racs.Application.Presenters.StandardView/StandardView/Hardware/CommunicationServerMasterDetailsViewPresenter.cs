using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The communication servers document: their list and the focused one's details, organizations, and its processes,
    /// networks, virtual controller servers, fingerprint devices, composite commands and zones (each tab the document of those of
    /// the focused server, as the server's tree nodes open them).
    /// </summary>
    [ViewPresenter]
    public class CommunicationServerMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<ICommunicationServerMasterDetailsView>,
        ICommunicationServerMasterDetailsViewPresenter, ICommunicationServerMasterDetailsViewEvents
    {
        public CommunicationServerMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CommunicationServer;

        protected override IListViewPresenter CreateListViewPresenter() => new CommunicationServerListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new CommunicationServerDetailsViewPresenter(Services, ViewRunParameters);

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            yield return new CommunicationServerOrganizationAssignedListViewPresenter(Services, null);
        }

        private IMasterDetailsViewPresenter[] _serverDocuments = new IMasterDetailsViewPresenter[0];

        /// <summary>The documents of the server's tabs, for the server, each with its parameters.</summary>
        private IEnumerable<(IMasterDetailsViewPresenter Document, MasterDetailsViewParameters Parameters)> ServerDocuments(int id)
        {
            var server = new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = id };
            yield return (new CommunicationServerProcessMasterDetailsViewPresenter(Services, null), server);
            yield return (new NetworkMasterDetailsViewPresenter(Services, null),
                new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = id, Caption = "_" + SystemObjectNames.NetworkPlural });
            yield return (new VirtualControllerServerMasterDetailsViewPresenter(Services, "CommunicationServerID " + id), server);
            yield return (new FingerprintDeviceMasterDetailsViewPresenter(Services, "SK_" + id), server);
            yield return (new CompositeCommandMasterDetailsViewPresenter(Services, null), server);
            yield return (new PerimeterZoneMasterDetailsViewPresenter(Services, null), server);
            yield return (new AssetReturnControlZoneMasterDetailsViewPresenter(Services, "SK_" + id), server);
            // The global access zones list takes an ID of type Id (Details) for the one zone, else the server's.
            yield return (new GlobalAccessZoneMasterDetailsViewPresenter(Services, null), new MasterDetailsViewParameters { Id = id });
            yield return (new VisitZoneMasterDetailsViewPresenter(Services, null), server);
        }

        /// <summary>The view makes its tabs' views when they are asked for and puts them in their tabs when told to.</summary>
        protected override void OnViewAttached()
        {
            base.OnViewAttached();
            MasterDetailsView.ShowChildView(typeof(ICommonOrganizationAssignedListView));
            foreach (var document in ServerDocuments(0))
            {
                MasterDetailsView.GetChildView(document.Document.ViewType);
                MasterDetailsView.ShowChildView(document.Document.ViewType);
            }
            ListPresenter.SelectedRowChanged += (sender, e) => ShowServerDocuments();
        }

        /// <summary>Runs the tabs' documents for the focused server (afresh on each focus, the list's filling included), then takes the commands back.</summary>
        private void ShowServerDocuments()
        {
            Array.ForEach(_serverDocuments, document => document.Dispose());
            var documents = ServerDocuments(Convert.ToInt32(ListPresenter.SelectedRowId ?? 0)).ToArray();
            foreach (var document in documents)
            {
                ((IPaneViewPresenter)document.Document).AttachView(MasterDetailsView.GetChildView(document.Document.ViewType), document.Parameters, MasterDetailsView);
                ((IBaseViewEvents)document.Document).OnLoaded();
            }
            _serverDocuments = documents.Select(document => document.Document).ToArray();
            Activate();
        }

        public override void Dispose()
        {
            Array.ForEach(_serverDocuments, document => document.Dispose());
            base.Dispose();
        }
    }
}

namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Racs.Application.Presenters.StandardView;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Domain.MainModule.Entities;
    using System;
    using System.Linq;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// RootOrganizationViewFpsSchrackVirtualTerminalsTreeNodeViewPresenter
    /// </summary>
    public class RootOrganizationViewFpsSchrackVirtualTerminalsTreeNodeViewPresenter :
        RootFpsSchrackVirtualTerminalsTreeNodeViewPresenter
    {
        /// <summary>
        /// Τ.Αρχικοποιεί νέα instance της <see cref="RootOrganizationViewFpsSchrackVirtualTerminalsTreeNodeViewPresenter"/>.
        /// </summary>
        /// <param name="services">Η service property</param>
        /// <param name="viewRunParameters">Η viewRunParameters property</param>
        public RootOrganizationViewFpsSchrackVirtualTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters) { }

        /// <summary>
        /// Τ.Δημιουργεί την Idle νέα κατάσταση.
        /// </summary>
        /// <returns>Η πληροφορία της κατάστασης</returns>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            // The same presenter fills all three roles (state machine, actions, command states).
            // This idle state turns the add command off, which matches the false returned by
            // IsSelectedAddAbleNode below.
            return new RootFpsSchrackVirtualTerminalsTreeNodeViewIdleState(this, this, this);
        }

        /// <summary>
        /// Τ.Φέρνει από την πηγή δεδομένων, τα δεδομένα του κατάλογου
        /// </summary>
        /// <returns>Η πληροφορία του ότι έγινε επιτυχώς η λειτουργία(Ok) ή ο λόγος αποτυχίας Error</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // Both services are resolved before the try block, so a failure to resolve them
            // reaches the caller instead of becoming an Error result.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IFireProtectionSystemVirtualTerminalProxyService service = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                // No controller id is passed, so the count covers the terminals of every
                // controller, not just one.
                int count = service.Count<FireProtectionSystemVirtualTerminal>();

                // Id is null because this node stands for no single controller. The inherited
                // methods that cast the node id to int are either overridden here or never
                // reached, since adding is disabled.
                NodeData = new TreeNodeData
                {
                    Caption = Domain.MainModule.Localization.SystemObjectNames.FpsSchrackVirtualTerminalPlural,
                    ChildNodesCount = count,
                    Id = null,
                    ImageKey = FPS_SCHRACK_TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootFpsSchrackVirtualTerminalsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                // The exception is kept for the caller and only Error is returned. NodeData keeps
                // whatever value it had before.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Τ.Φέρνει από την πηγή δεδομένων, τα δεδομένα των παιδιών κόμβων των εικονικών τερματικών
        /// </summary>
        /// <returns>Η πληροφορία του ότι έγινε επιτυχώς η λειτουργία(Ok) ή ο λόγος αποτυχίας Error</returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IFireProtectionSystemVirtualTerminalProxyService service = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                // ToList lets ConvertAll be used below. An empty result gives an empty child
                // array, still with Ok.
                var virtualTerminals = service.GetAllListItems<FireProtectionSystemVirtualTerminal>().ToList();

                // Each caption is the name passed through PrefixWith with the ID. ChildNodesCount
                // is fixed at 3 for every terminal node and is not queried.
                ChildNodesData = virtualTerminals.ConvertAll(fireProtectionSystemVirtualTerminal => new TreeNodeData
                {
                    Caption = fireProtectionSystemVirtualTerminal.Name.PrefixWith(fireProtectionSystemVirtualTerminal.ID),
                    ChildNodesCount = 3,
                    Id = fireProtectionSystemVirtualTerminal.ID,
                    ImageKey= FPS_SCHRACK_TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IFpsSchrackVirtualTerminalTreeNodeView)
                }).ToArray();

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Τ.Εμφανίζει το παράθυρο του κόμβου των εικονικών τερματικών
        /// </summary>
        public override void ShowDocumentView()
        {
            // Get FpsSchrackVirtualTerminal View
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The list view is looked up by type only, so every organization-level node shares one
            // instance. The per-controller base class keys it by controller id instead.
            IFpsSchrackVirtualTerminalMasterDetailsViewPresenter fpsSchrackVirtualTerminalMasterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IFpsSchrackVirtualTerminalMasterDetailsViewPresenter>() ??
                                                               viewPresenterManager.CreatePresenterInstance<IFpsSchrackVirtualTerminalMasterDetailsViewPresenter>();

            // Define FpsSchrackVirtualTerminal viewParameters
            MasterDetailsViewParameters masterDetailsViewParameters =
                new MasterDetailsViewParameters
                {
                    Caption = Domain.MainModule.Localization.SystemObjectNames.FpsSchrackVirtualTerminalPlural,
                    ParametersType = MasterDetailsViewParametersType.NoFilter
                };

            // Show FpsSchrackVirtualTerminal Master/Details View
            fpsSchrackVirtualTerminalMasterDetailsViewPresenter.ShowView(ShowMode.MainView, masterDetailsViewParameters);
        }

        /// <summary>
        /// Ελέγχει εάν ο τύπος του επιλεγμένου κόμβου επιτρέπει προσθήκη.
        /// Ο κόμβος αυτός απαγορεύει οποιαδήποτε προσθήκη.
        /// </summary>
        /// <returns>Η πληροφορία του αν ο επιλεγμένος κόμβος επιτρέπει προσθήκη ή όχι</returns>
        public override bool IsSelectedAddAbleNode()
        {
            // Returning false makes the idle state disable Add. This node has no controller id to
            // hand to the add dialog.
            return false;
        }
    }
}

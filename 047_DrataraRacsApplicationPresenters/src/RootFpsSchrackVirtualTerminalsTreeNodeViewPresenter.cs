namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Racs.Application.Presenters.StandardView;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Domain.MainModule.Localization;
    using System;
    using System.Linq;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// RootFpsSchrackVirtualTerminalsTreeNodeViewPresenter (Presenter για το root κόμβο FPS Schrack VirtualTerminals)
    /// </summary>
    public class RootFpsSchrackVirtualTerminalsTreeNodeViewPresenter :
        RootTreeNodeViewPresenter<IRootFpsSchrackVirtualTerminalsTreeNodeView>, IRootFpsSchrackVirtualTerminalsTreeNodeViewPresenter
    {
        /// <summary>
        /// Το Fps Schrack VirtualTerminal κλειδί στο image των κόμβων
        /// </summary>
        protected const string FPS_SCHRACK_TERMINAL_FOLDER_IMAGE_KEY = "fire_protection_system_terminal";

        /// <summary>
        /// Τ.Περιέχει τα images που χρησιμοποιούνται στους κόμβους.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Το αποτέλεσμα της πρόσθεσης νέου στοιχείου όταν η προσθήκη έγινε από την Modal Add View.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// Τ.Αρχικοποιεί νέα instance της <see cref="RootFpsSchrackVirtualTerminalsTreeNodeViewPresenter"/>.
        /// </summary>
        /// <param name="services">Η service property</param>
        /// <param name="viewRunParameters">Η viewRunParameters property</param>
        public RootFpsSchrackVirtualTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Built once in the constructor, and GetUsedNodeImages returns this same array. Its
            // key must equal the ImageKey set on every node, or those nodes get no image.
            _usedNodeImages = new[]
                {
                    new TreeNodeImage
                    {
                        Image = GetSystemImageService().GetRasterSystemObjectImage((short)SystemObject.FpsSchrackVirtualTerminal, null),
                        Key = FPS_SCHRACK_TERMINAL_FOLDER_IMAGE_KEY
                    },
                };
        }

        /// <summary>
        /// Τ.Φέρνει από την πηγή δεδομένων, τα δεδομένα του ίδιου του κόμβου
        /// </summary>
        /// <returns>Η πληροφορία του ότι έγινε επιτυχώς η λειτουργία(Ok) ή ο λόγος αποτυχίας Error</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IFireProtectionSystemVirtualTerminalProxyService service = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                // The node id is the controller id. The cast throws if the node has no id, and
                // because it is inside the try, that becomes an Error result.
                int controllerId = (int)View.GetNodeId();
                int count = service.Count<FpsSchrackVirtualTerminal>(controllerId);

                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.FpsSchrackVirtualTerminalPlural,
                    ChildNodesCount = count,
                    Id = controllerId,
                    ImageKey = FPS_SCHRACK_TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootFpsSchrackVirtualTerminalsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }

        }

        /// <summary>
        /// Ελέγχει εάν ο τύπος του επιλεγμένου κόμβου επιτρέπει προσθήκη
        /// </summary>
        /// <returns>Η πληροφορία του αν ο επιλεγμένος κόμβος επιτρέπει προσθήκη ή όχι</returns>
        public override bool IsSelectedAddAbleNode()
        {
            return true;
        }

        /// <summary>
        /// Τ.Εμφανίζει το modal παράθυρο προσθήκης.
        /// </summary>
        /// <returns>Η πληροφορία του αν το παράθυρο προσθήκης ολοκληρώθηκε επιτυχώς ή αποτυχώς ακυρώθηκε/απέτυχε</returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            // This cast is outside any try, so a node without an id throws straight to the caller.
            int controllerId = (int)View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IFpsSchrackVirtualTerminalAddViewPresenter fpsSchrackVirtualTerminalAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IFpsSchrackVirtualTerminalAddViewPresenter>();
            // The result field is read only after ShowDialog returns, which relies on the dialog
            // being modal and the callback having already run. If the callback never runs, the
            // field still holds the result of the previous call.
            fpsSchrackVirtualTerminalAddViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = controllerId });

            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                // The new row id is stored only on Ok. AddChildNodeAndSelectIt reads it
                // afterwards.
                LastAddedRowId = fpsSchrackVirtualTerminalAddViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;

        }

        /// <summary>
        /// Το callback του dialog της προσθήκης αντικειμένου
        /// </summary>
        /// <param name="result">Η πληροφορία του ότι έγινε επιτυχώς η λειτουργία(Ok) ή ο λόγος αποτυχίας Error </param>
        private void AddDialogResultCallback(object result)
        {
            // The result is cast directly, so anything other than an AddViewDialogResult throws
            // InvalidCastException.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Τ.Προσθέτει το νέο εικονικό τερματικό ως νέο κόμβο παιδί και τον επιλέγει
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IFireProtectionSystemVirtualTerminalProxyService service = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                // Reads the row stored by ShowModalAddingView. Calling this without a successful
                // add first uses whatever LastAddedRowId already holds.
                var addedFpsSchrackVirtualTerminal = service.GetListItemById(LastAddedRowId);

                // NodeData is set to the new child, not to this node, just before the base call.
                // It is built in the same shape as in GetChildNodesDataFromDatasource, so an added
                // node matches a loaded one.
                NodeData = new TreeNodeData
                {
                    Caption = addedFpsSchrackVirtualTerminal.Name.PrefixWith(addedFpsSchrackVirtualTerminal.ID),
                    ChildNodesCount = 3,
                    Id = addedFpsSchrackVirtualTerminal.ID,
                    ImageKey = FPS_SCHRACK_TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IFpsSchrackVirtualTerminalTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                // On failure the base call is skipped, so no node is added. The exception is only
                // stored, not rethrown.
                LastException = ex;
            }
        }

        /// <summary>
        /// Τ.Εμφανίζει το παράθυρο του κόμβου των εικονικών τερματικών
        /// </summary>
        public override void ShowDocumentView()
        {
            // Get FpsSchrackVirtualTerminal view
            int controllerId = (int)View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The key includes the controller id, for example "12_FpsSchrackVirtualTerminals".
            // This gives each controller its own list view, which is reused when the node is
            // opened again.
            IFpsSchrackVirtualTerminalMasterDetailsViewPresenter fpsSchrackVirtualTerminalMasterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IFpsSchrackVirtualTerminalMasterDetailsViewPresenter>($"{controllerId}_FpsSchrackVirtualTerminals") ??
                                         viewPresenterManager.CreatePresenterInstance<IFpsSchrackVirtualTerminalMasterDetailsViewPresenter>($"{controllerId}_FpsSchrackVirtualTerminals");

            // Define FpsSchrackVirtualTerminal viewParameters
            MasterDetailsViewParameters masterDetailsViewParameters =
                new MasterDetailsViewParameters
                {
                    Id = controllerId,
                    Caption = SystemObjectNames.FpsSchrackVirtualTerminalPlural,
                    ParametersType = MasterDetailsViewParametersType.Filter
                };

            // Show FpsSchrackVirtualTerminal Master/Details View
            fpsSchrackVirtualTerminalMasterDetailsViewPresenter.ShowView(ShowMode.MainView, masterDetailsViewParameters);
        }

        /// <summary>
        /// Τ.Φέρνει από την πηγή δεδομένων, τα δεδομένα των παιδιών κόμβων του FPS Schrack VirtualTerminals
        /// </summary>
        /// <returns>Η πληροφορία του ότι έγινε επιτυχώς η λειτουργία(Ok) ή ο λόγος αποτυχίας Error</returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // This cast is outside the try, so a node without an id throws instead of returning
            // Error.
            int controllerId = (int)View.GetNodeId();
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IFireProtectionSystemVirtualTerminalProxyService service = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                // Only this controller's terminals are loaded. An empty result yields no child
                // nodes and still returns Ok.
                var fpsSchrackVirtualTerminals = service.GetByControllerId<FpsSchrackVirtualTerminal>(controllerId).ToList();

                ChildNodesData = fpsSchrackVirtualTerminals.ConvertAll(fpsSchrackVirtualTerminal => new TreeNodeData
                {
                    Caption = fpsSchrackVirtualTerminal.Name.PrefixWith(fpsSchrackVirtualTerminal.ID),
                    ChildNodesCount = 3,
                    Id = fpsSchrackVirtualTerminal.ID,
                    ImageKey = FPS_SCHRACK_TERMINAL_FOLDER_IMAGE_KEY,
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
        /// Τ.Επιστρέφει όλα τα Image/Icon που χρησιμοποιούνται στους κόμβους.
        /// </summary>
        /// <returns>Τo array με τα key και τα image/icon που χρησιμοποιούνται στο tree node</returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Τ.Διαβάζει από την πηγή δεδομένων την ρύθμιση που καθορίζει εάν η ταξινόμηση των παιδιών κόμβων
        /// γίνεται ανά το κείμενό τους.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                // The setting is fetched from the server on every read, so each access costs a
                // round trip.
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();

                return sortByField == SortByField.ByTechnicalCode;
            }
        }

        /// <summary>
        /// Τ.Επιστρέφει το κωδικό της υποστηριζόμενης οντότητας από το δέντρο 
        /// </summary>
        public override short SystemObjectCode
        {
            get { return (short)SystemObject.FireProtectionSystem; }
        }

        /// <summary>
        /// Τ.Λαμβάνει/Θέτει την View.
        /// </summary>
        public IRootFpsSchrackVirtualTerminalsTreeNodeView View
        {
            // Hides the base View with the typed interface. The cast throws if a view of another
            // type was assigned through the base property.
            get { return (IRootFpsSchrackVirtualTerminalsTreeNodeView)base.View; }
            set { base.View = value; }
        }
    }
}

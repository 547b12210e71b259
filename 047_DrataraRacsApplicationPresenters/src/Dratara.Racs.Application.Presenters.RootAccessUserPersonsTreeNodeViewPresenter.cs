/*
 * Supplies the root tree node that groups all access user persons, together with the actions
 * behind it. The node's own data carries only a person count from the proxy service, while its
 * children are built from the full person list. Each server call stores any exception in
 * LastException and returns Error instead of throwing. Adding goes through a modal dialog whose
 * callback writes the result into a field, and ShowModalAddingView reads that field once the
 * dialog returns. On Add, the new row id is kept so AddChildNodeAndSelectIt can fetch that person
 * and insert its node.
 */
#region

using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

#endregion

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessUserPersonsTreeNodeViewPresenter
        : RootTreeNodeViewPresenter<IRootAccessUserPersonsTreeNodeView>,
            IRootAccessUserPersonsTreeNodeViewPresenter, IRootAccessUserPersonsTreeNodeViewEvents
    {
        #region Data Members

        /// <summary>
        /// Both image keys hold the same string, so folder and person nodes resolve to the single
        /// image registered in the constructor.
        /// </summary>
        protected const string ACCESS_USER_PERSON_FOLDER_IMAGE_KEY = "person";
        protected const string ACCESS_USER_PERSON_IMAGE_KEY = "person";

        /// <summary>
        /// Used for the image lookup, as the value of SystemObjectCode, and as the ParentType of
        /// every person child node.
        /// </summary>
        private const short PersonSystemObjectCode = 1027;

        /// <summary>
        /// Built once in the constructor and returned as is by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written only by AddDialogResultCallback; ShowModalAddingView reads it after the dialog
        /// to decide whether to record the added row.
        /// </summary>
        protected AddViewDialogResult _modalAddingViewResult;

        #endregion

        #region Constructors

        public RootAccessUserPersonsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Holds one image, looked up from the system image service by the person code, cast to
            // System.Drawing.Image and registered under the folder key.
            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage
                {
                    Image =
                        (System.Drawing.Image) GetSystemImageService()
                            .GetRasterSystemObjectImage(PersonSystemObjectCode),
                    Key = ACCESS_USER_PERSON_FOLDER_IMAGE_KEY
                }
            };
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds the root's own node. Id is null because the root stands for no single person, and
        /// ChildNodesCount comes from a Count call to the server rather than from loading the list.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessUserPersonsService = serverProxy.GetService<IAccessUserPersonProxyService>();
            try
            {
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AccessUserPersonPlural,
                    ChildNodesCount = accessUserPersonsService.Count(),
                    Id = null,
                    ImageKey = ACCESS_USER_PERSON_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootAccessUserPersonsTreeNodeView)
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // Any failure, including a proxy call that throws, is kept in LastException and
                // turned into an Error result instead of propagating.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// The root always allows adding, whatever is selected.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            return true;
        }

        /// <summary>
        /// Creates a new add-view presenter on every call and shows it modally with no parameters.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewPresenterManager.CreatePresenterInstance<IAccessUserPersonAddViewPresenter>();
            presenter.ShowDialog(AddDialogResultCallback, null);

            // The field is expected to have been set by AddDialogResultCallback during ShowDialog.
            // Only Add records the new id, so Cancel or Error leave LastAddedRowId unchanged.
            if (_modalAddingViewResult == AddViewDialogResult.Add)
            {
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Fetches the person just added by LastAddedRowId and puts its data in NodeData before the
        /// base method runs. If the fetch fails, the exception is only recorded in LastException
        /// and the base step is skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessUserPersonsService = serverProxy.GetService<IAccessUserPersonProxyService>();
            try
            {
                AccessUserPerson accessUserPerson = accessUserPersonsService.GetListItemById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = accessUserPerson.Name.PrefixWith(accessUserPerson.ID),
                    ChildNodesCount = 0,
                    Id = accessUserPerson.ID,
                    ImageKey = ACCESS_USER_PERSON_IMAGE_KEY,
                    ViewType = typeof(IAccessUserPersonTreeNodeView)
                };
                base.AddChildNodeAndSelectIt();
            }
            catch(Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// An existing master-details presenter is reused, and a new one is created only when
        /// GetPresenterInstance returns null.
        /// </summary>
        public override void ShowDocumentView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var accessUserPersonMasterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IAccessUserPersonMasterDetailsViewPresenter>() ??
                viewPresenterManager.CreatePresenterInstance<IAccessUserPersonMasterDetailsViewPresenter>();
            MasterDetailsViewParameters masterDetailsParameters = CreateMasterDetailsParameters();
            accessUserPersonMasterDetailsViewPresenter.ShowView(ShowMode.Default, masterDetailsParameters);
        }

        protected MasterDetailsViewParameters CreateMasterDetailsParameters()
        {
            return new MasterDetailsViewParameters
            {
                // Not ID because we want to show all the accessusers
                Caption = SystemObjectNames.AccessUserPersonPlural,
                ParametersType = MasterDetailsViewParametersType.AccessUserPersons
            };
        }

        /// <summary>
        /// Loads the whole person list in one call and maps each person to a child node.
        /// ChildNodesCount is fixed at 1 rather than queried, and ParentType is set to the person
        /// code.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessUserPersonsService = serverProxy.GetService<IAccessUserPersonProxyService>();
            try
            {
                List<AccessUserPerson> accessUserPersons = accessUserPersonsService.GetAllPersonsComboBoxItems().ToList();
                // For a person with ID 7, Caption is the name passed through PrefixWith(7) and Id
                // is 7.
                ChildNodesData = accessUserPersons.ConvertAll(person =>
                    new TreeNodeData
                    {
                        Caption = person.Name.PrefixWith(person.ID),
                        ChildNodesCount = 1,
                        Id = person.ID,
                        ImageKey = ACCESS_USER_PERSON_IMAGE_KEY,
                        ViewType = typeof(IAccessUserPersonTreeNodeView),
                        ParentType = PersonSystemObjectCode
                    }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        #region Override internal abstract members

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #endregion

        #region Properties

        public IRootAccessUserPersonsTreeNodeView View
        {
            get { return (IRootAccessUserPersonsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Asks the current state to refresh from the data source first, so the returned NodeData
        /// reflects that refresh.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override Int16 SystemObjectCode => PersonSystemObjectCode;

        /// <summary>
        /// Queried from the server on every read. It is true only when the navigation-tree sort
        /// field is Name; any other setting gives false.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();

                Racs.Domain.MainModule.Entities.SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();

                return (sortByField == Racs.Domain.MainModule.Entities.SortByField.Name);
            }
        }

        #endregion
    }
}

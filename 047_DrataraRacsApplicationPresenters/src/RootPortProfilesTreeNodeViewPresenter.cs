using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Описывает класс представления корневой вершины профилей портов.
    /// </summary>
    public class RootPortProfilesTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootPortProfilesTreeNodeView>,
                                                        IRootPortProfilesTreeNodeViewPresenter, IRootPortProfilesTreeNodeViewEvents
    {
        /// <summary>
        /// Ключ для изображения.
        /// </summary>
        private const String PORT_PROFILE_FOLDER_IMAGE_KEY = "port_profile";

        /// <summary>
        /// Используемые изображения вершин.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Хранит результат диалога добавления.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// Конструктор для создания экземпляра класса представления корневой вершины профилей портов.
        /// </summary>
        /// <param name="services">Набор доступных сервисов.</param>
        /// <param name="viewRunParameters">Параметры представления, описанные в строке вида режима запуска.</param>
        public RootPortProfilesTreeNodeViewPresenter(IServiceProvider services, String viewRunParameters)
            : base(services, viewRunParameters)
        {
            // There is one image for both the folder and its children, under the same key. The
            // image code 2133 matches the value SystemObjectCode returns.
            _usedNodeImages = new[]
                                  {
                                      new TreeNodeImage
                                          {
                                              Image = GetSystemImageService().GetRasterSystemObjectImage(2133, null),
                                              Key = PORT_PROFILE_FOLDER_IMAGE_KEY
                                          }
                                  };
        }

        /// <summary>
        /// Возвращает данные вершины из источника.
        /// </summary>
        /// <returns>Результат операции.</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serviceProvider = Services.GetService<IServerProxy>();
            var portProfileProxyService = serviceProvider.GetService<IPortProfileProxyService>();

            try
            {
                // Unlike the visit zone folder, this node uses its own node id rather than the
                // parent's id. The same id is passed as the filter for the count, the add dialog,
                // the document key and the children.
                Int32 portProfileId = (Int32)View.GetNodeId();

                // Only the count is requested here, so the folder shows its number of children
                // without loading the list.
                int count = portProfileProxyService.Count(portProfileId);

                // Id is set to the filtering id instead of null, so this folder node carries an
                // identity of its own.
                NodeData = new TreeNodeData
                               {
                                   Caption = SystemObjectNames.PortProfilePlural,
                                   ChildNodesCount = count,
                                   Id = portProfileId,
                                   ImageKey = PORT_PROFILE_FOLDER_IMAGE_KEY,
                                   ViewType = typeof(IRootPortProfilesTreeNodeView)
                               };

                return GetDataFromDatasourceResult.Success;
            }
            // ReSharper disable RedundantCatchClauseName
            // Предок использует в лог методе имя catch
            catch (Exception ex)
            // ReSharper restore RedundantCatchClauseName
            {
                // Errors are kept in LastException rather than rethrown, and the caller sees only
                // Failure.
                LastException = ex;
                return GetDataFromDatasourceResult.Failure;
            }
        }

        /// <summary>
        /// Возвращает признак, что выделенная вершина является вершиной добавления.
        /// </summary>
        /// <returns></returns>
        public override Boolean IsSelectedAddAbleNode()
        {
            // Adding is offered regardless of the operator's scope, unlike the visit zone folder.
            return true;
        }

        /// <summary>
        /// Отображает модальный вид добавления профиля порта.
        /// </summary>
        /// <returns>Результат добавления.</returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var portProfileId = (Int32)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewPresenterManager.CreatePresenterInstance<IPortProfileAddViewPresenter>();
            ((IDialogPresenter)presenter).ShowDialog(AddDialogResultCallback, new AddViewParameters
                                                                                  {
                                                                                      Id = portProfileId
                                                                                  });

            // This check relies on ShowDialog being modal and invoking the callback before it
            // returns. Otherwise the previous dialog's result would be read.
            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                // LastAddedRowId changes only on success. AddChildNodeAndSelectIt uses it next.
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Обработка результата добавления.
        /// </summary>
        /// <param name="result">Результат добавления.</param>
        private void AddDialogResultCallback(Object result)
        {
            // The result is unboxed directly, so any other type throws InvalidCastException.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Метод добавления вершины и выделения новой вершины. Последовательно выполняет: подготовку данных, вызов добавления в родительском элементе и вызов 
        /// метода выделения в родительском элементе.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            // NodeData must hold the new child before the base call inserts and selects it.
            var serviceProvider = Services.GetService<IServerProxy>();
            var portProfileProxyService = serviceProvider.GetService<IPortProfileProxyService>();

            try
            {
                // The list-item projection is loaded instead of the full entity, since only Name
                // and ID are needed.
                var portProfile = portProfileProxyService.GetListItemById(LastAddedRowId);

                NodeData = new TreeNodeData
                               {
                                   Caption = portProfile.Name.PrefixWith(portProfile.ID),
                                   ChildNodesCount = 0,
                                   Id = portProfile.ID,
                                   ImageKey = PORT_PROFILE_FOLDER_IMAGE_KEY,
                                   ViewType = typeof(IPortProfileTreeNodeView)
                               };

                // Exceptions from the base insert are caught below and kept only in LastException.
                base.AddChildNodeAndSelectIt();
            }
            // ReSharper disable RedundantCatchClauseName
            // Предок использует в лог методе имя catch
            catch (Exception ex)
            // ReSharper restore RedundantCatchClauseName
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Отображает вид дочерних элементов мастер-детайл.
        /// </summary>
        public override void ShowDocumentView()
        {
            // The key combines the node id with a suffix, for example "7_PortProfiles", so each
            // parent reuses one document view.
            var viewKey = string.Format("{0}_PortProfiles", (Int32)View.GetNodeId());
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter =
                viewPresenterManager.GetPresenterInstance<IPortProfileMasterDetailsViewPresenter>(viewKey) ??
                viewPresenterManager.CreatePresenterInstance<IPortProfileMasterDetailsViewPresenter>(viewKey);

            // The caption is the plain plural name with no parent name, so views for different
            // parents share the same title.
            presenter.ShowView(ShowMode.Change,
                               new MasterDetailsViewParameters
                                   {
                                       Id = (Int32)View.GetNodeId(),
                                       Caption = SystemObjectNames.PortProfilePlural,
                                       ParametersType = MasterDetailsViewParametersType.WithoutIdFilter
                                   });
        }

        /// <summary>
        /// Возвращает данные дочерних вершин из источника.
        /// </summary>
        /// <returns>Результат операции.</returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var portProfileId = (Int32)View.GetNodeId();
            var serviceProvider = Services.GetService<IServerProxy>();
            var portProfileProxyService = serviceProvider.GetService<IPortProfileProxyService>();

            try
            {
                // The node id is passed as a controller id, which yields the profiles bound to
                // that controller. ToList is needed because ConvertAll is a List method.
                List<PortProfile> portProfiles = portProfileProxyService.GetByControllerId(portProfileId).ToList();
                // PrefixWith puts the id in front of the name, so captions stay distinct.
                ChildNodesData = portProfiles.ConvertAll(portProfile => new TreeNodeData
                                                                          {
                                                                              Caption = portProfile.Name.PrefixWith(portProfile.ID),
                                                                              ChildNodesCount = 0,
                                                                              Id = portProfile.ID,
                                                                              ImageKey = PORT_PROFILE_FOLDER_IMAGE_KEY,
                                                                              ViewType = typeof(IPortProfileTreeNodeView)
                                                                          })
                                             .ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            // ReSharper disable RedundantCatchClauseName
            // Предок использует в лог методе имя catch
            catch (Exception ex)
            // ReSharper restore RedundantCatchClauseName
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Failure;
            }
        }

        /// <summary>
        /// Возвращает используемые в вершине дерева изображения.
        /// </summary>
        /// <returns>Используемые изображения.</returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Возвращает или задает представление.
        /// </summary>
        public new IRootPortProfilesTreeNodeView View
        {
            get { return (IRootPortProfilesTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Возвращает данные вершины обновляя представление.
        /// </summary>
        /// <returns>Данные вершины.</returns>
        public TreeNodeData GetNodeData()
        {
            // Refreshes the view through the current state; GetNodeDataWithoutViewUpdate only
            // reloads NodeData.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Возвращает данные вершины без обновления представления.
        /// </summary>
        /// <returns>Данные вершины.</returns>
        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // The load result is ignored, so after a failure the previous NodeData is returned.
            GetNodeDataFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Возвращает код объекта системы. 
        /// </summary>
        public override Int16 SystemObjectCode
        {
            get { return 2133; }
        }

        /// <summary>
        /// Возвращает параметр сортировки дочерних элементов по заголовку.
        /// </summary>
        protected override Boolean SortChildsByCaption
        {
            get
            {
                // The setting is read from the server on every access, so changes apply at once.
                var serviceProvider = Services.GetService<IServerProxy>();
                var systemParametersService = serviceProvider.GetService<ISystemParametersService>();

                SortByField navigationTreeSortByField = systemParametersService.GetNavigationTreeSortByField();
                return navigationTreeSortByField == SortByField.Caption;
            }
        }
    }
}

/*
 * Shows the root tree folder for KonePersonCategory records and fills the tree with its own node,
 * its child nodes and a newly added child. Each data method fetches a service through the
 * IServerProxy and builds TreeNodeData that shares one image key. A failed fetch is stored in
 * LastException rather than rethrown, and the caller gets DatasourceOperationError. Opening the
 * document view shows a master-details window for the node id. Child sorting follows a system
 * parameter that is read again on every check.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView {
	public class RootKonePersonCategoryTreeNodeViewPresenter :
		RootTreeNodeViewPresenter<IRootKonePersonCategoryTreeNodeView>, IRootKonePersonCategoryTreeNodeViewPresenter, IRootKonePersonCategoryTreeNodeViewEvents {
		/// <summary>
		/// The constructor registers the folder image under this key, and every node built here
		/// uses it as ImageKey, so the two must stay equal for the tree to find the image.
		/// </summary>
		private const string KONE_PERSON_CATEGORY_FOLDER_IMAGE_KEY = "kone_person_category";
		private readonly TreeNodeImage[] _usedNodeImages;
		private AddViewDialogResult _modalAddingViewResult;

		public RootKonePersonCategoryTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters) {
			// The image array is built once per presenter, and GetUsedNodeImages returns this same
			// instance on every call.
			_usedNodeImages = new TreeNodeImage[] {
				new TreeNodeImage() {
					Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.KonePersonCategory),
					Key = KONE_PERSON_CATEGORY_FOLDER_IMAGE_KEY
				}
			};
		}

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource() {
			IServerProxy proxy = Services.GetService<IServerProxy>();
			IKonePersonCategoryProxyService kpcService = proxy.GetService<IKonePersonCategoryProxyService>();
			try {
				int nodeId = (int)View.GetNodeId();
				// The count is passed the node id, and its result becomes ChildNodesCount, so the
				// root shows a child count before any children are loaded.
				int countOfKonePersonCategoryies = kpcService.Count(nodeId);
				NodeData = new TreeNodeData() {
					Caption = SystemObjectNames.KonePersonCategoryPlural,
					ChildNodesCount = countOfKonePersonCategoryies,
					Id = nodeId,
					ImageKey = KONE_PERSON_CATEGORY_FOLDER_IMAGE_KEY,
					ViewType = typeof(IRootKonePersonCategoryTreeNodeView),
				};
				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception ex) {
				// The exception is kept for the caller instead of being rethrown; callers should
				// check the returned result.
				LastException = ex;
				return GetDataFromDatasourceResult.DatasourceOperationError;
			}
		}

		/// <summary>
		/// Always true, yet ShowModalAddingView returns Canceled without showing any dialog, so an
		/// add started from this node ends as canceled.
		/// </summary>
		public override bool IsSelectedAddAbleNode() {
			return true;
		}

		public override AddViewDialogResult ShowModalAddingView() {
			return AddViewDialogResult.Canceled;
		}

		public override void AddChildNodeAndSelectIt() {
			IServerProxy proxy = Services.GetService<IServerProxy>();
			IKonePersonCategoryProxyService kpcService = proxy.GetService<IKonePersonCategoryProxyService>();

			try {
				// LastAddedRowId must already hold the new row id; the caption is built with
				// PrefixWith in the same way as in GetChildNodesDataFromDatasource, so an added
				// node matches a loaded one.
				KonePersonCategory konePersonCategory = kpcService.GetListItemById(LastAddedRowId);

				NodeData = new TreeNodeData() {
					Caption = konePersonCategory.Name.PrefixWith(konePersonCategory.ID),
					ChildNodesCount = 0,
					Id = konePersonCategory.ID,
					ImageKey = KONE_PERSON_CATEGORY_FOLDER_IMAGE_KEY,
					ViewType = typeof(IKonePersonCategoryTreeNodeView)
				};
				base.AddChildNodeAndSelectIt();
			}
			catch (Exception ex) {
				// When the lookup fails, base.AddChildNodeAndSelectIt is skipped, so no node is
				// added and the error is only recorded.
				LastException = ex;
			}
		}

		public override void ShowDocumentView() {
			int kpcId = (int)View.GetNodeId();

			IServerProxy proxy = Services.GetService<IServerProxy>();

			// The node id is passed to the virtual controller service, and that controller's name
			// goes into the window caption. Nothing here catches exceptions, so a failed lookup
			// reaches the caller.
			string konePersonCategoryName = proxy.GetService<IVirtualControllerProxyService>().GetById(kpcId).Name;

			IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
			// The presenter key is the id plus "_KonePersonCategory", e.g. id 7 gives
			// "7_KonePersonCategory", so opening the same id again reuses the existing presenter
			// and creates none.
			IKonePersonCategoryMasterDetailsViewPresenter konePersonCategoryViewPresenter = viewPresenterManager.GetPresenterInstance<IKonePersonCategoryMasterDetailsViewPresenter>("{0}_KonePersonCategory".FormatWith(kpcId))
															?? viewPresenterManager.CreatePresenterInstance<IKonePersonCategoryMasterDetailsViewPresenter>("{0}_KonePersonCategory".FormatWith(kpcId));

			var dialogViewParameters = new MasterDetailsViewParameters() {
				Caption = konePersonCategoryName + "_" + SystemObjectNames.KonePersonCategoryPlural,
				Id = kpcId,
				ParametersType = MasterDetailsViewParametersType.ViewMasterDetails,
			};
			konePersonCategoryViewPresenter.ShowView(ShowMode.AsWindow, dialogViewParameters, null);
		}

		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource() {
			int kpcId = (int)View.GetNodeId();
			IServerProxy proxy = Services.GetService<IServerProxy>();
			IKonePersonCategoryProxyService kpcService = proxy.GetService<IKonePersonCategoryProxyService>();
			try {
				// The node id is used as the controller id, so the children are the categories
				// returned for that controller.
				var personCategories = kpcService.GetByControllerId(kpcId).ToList();
				// ForeColor is gray for every child, but UseFontStyle and UseForeColor are true
				// only for missed categories, so only those get gray italic strikeout text.
				ChildNodesData = personCategories.ConvertAll(personCategory => new TreeNodeData() {
						Caption = personCategory.Name.PrefixWith(personCategory.ID),
						ChildNodesCount = 0,
						Id = personCategory.ID,
						ImageKey = KONE_PERSON_CATEGORY_FOLDER_IMAGE_KEY,
						UseFontStyle = personCategory.Missed,
						FontStyle = personCategory.Missed ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
						UseForeColor = personCategory.Missed,
						ForeColor = Color.Gray,
						ViewType = typeof(IKonePersonCategoryTreeNodeView)
					}).ToArray();

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception ex) {
				LastException = ex;
				return GetDataFromDatasourceResult.DatasourceOperationError;
			}
		}

		public override TreeNodeImage[] GetUsedNodeImages() {
			return _usedNodeImages;
		}

		/// <summary>
		/// Hides the base View with a typed cast; the setter casts to IRootTreeNodeView, so an
		/// assigned view that lacks that interface throws InvalidCastException.
		/// </summary>
		public new IRootKonePersonCategoryTreeNodeView View {
			get {
				return (IRootKonePersonCategoryTreeNodeView)base.View;
			}

			set {
				base.View = (IRootTreeNodeView)value;
			}
		}

		public TreeNodeData GetNodeData() {
			// Goes through the current state, which decides how the view is refreshed, and then
			// returns whatever NodeData holds.
			CurrentState.UpdateViewFromDatasource();
			return NodeData;
		}

		public TreeNodeData GetNodeDataWithoutViewUpdate() {
			// The result is ignored, so after a failed fetch this returns the previous NodeData
			// unchanged.
			GetNodeDataFromDatasource();
			return NodeData;
		}

		protected override bool SortChildsByCaption {
			get {
				// The system parameter is fetched from the server on every read, with no caching;
				// children are sorted by caption only when it is Alphabetical.
				IServerProxy proxy = Services.GetService<IServerProxy>();
				ISystemParametersService systemParametersService = proxy.GetService<ISystemParametersService>();
				SortByField navigationTreeSortByField = systemParametersService.GetNavigationTreeSortByField();
				return navigationTreeSortByField == SortByField.Alphabetical;
			}
		}

		public override short SystemObjectCode {
			get {
				return (short)SystemObjects.KonePersonCategory;
			}
		}
	}
}

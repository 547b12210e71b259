/*
 * Presents a tree node that groups the Integra virtual terminals of one controller and lists each
 * terminal as a child node. The node's id, read from the view and cast to int, is the controller
 * id. All data reads go through the server proxy's virtual terminal service. Failures are stored
 * in LastException, and the data methods report them as Error instead of throwing. Adding a child
 * is a two-step sequence: ShowModalAddingView opens the add dialog and records the new row id, and
 * AddChildNodeAndSelectIt then loads that row and builds its node.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using System;
using System.Drawing;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Localization = Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootIntegraVirtualTerminalsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootIntegraVirtualTerminalsTreeNodeView>, IRootIntegraVirtualTerminalsTreeNodeViewPresenter
	{
		/// <summary>
		/// Image key shared by the root node and every terminal child node, so both show the same
		/// folder image.
		/// </summary>
		protected const string INTEGRA_TERMINAL_FOLDER_IMAGE_KEY = "alarm_system_terminal";
		private const string VIRTUAL_TERMINAL_FUNCTION_KEY_IMAGE_KEY = "function_key";

		/// <summary>
		/// Built once per presenter and returned as-is by GetUsedNodeImages; the keys here must
		/// match the ImageKey values given to nodes.
		/// </summary>
		private readonly TreeNodeImage[] _usedNodeImages;

		/// <summary>
		/// Written by AddDialogResultCallback while the add dialog closes, and read by
		/// ShowModalAddingView straight after ShowDialog returns.
		/// </summary>
		private AddViewDialogResult _modalAddingViewResult;

		public RootIntegraVirtualTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
		{
			_usedNodeImages = new TreeNodeImage[]
			{
				new TreeNodeImage
				{
					// The same code, 2114, is returned by SystemObjectCode, so the folder image
					// and this presenter's system object code agree.
					Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(2114),
					Key = INTEGRA_TERMINAL_FOLDER_IMAGE_KEY
				},
				new TreeNodeImage
				{
					Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1076),
					Key = VIRTUAL_TERMINAL_FUNCTION_KEY_IMAGE_KEY
				}
			};
		}

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			// The proxy and service are fetched outside the try, so a failure to resolve them
			// propagates instead of returning Error.
			var serverProxy = Services.GetService<IServerProxy>();
			var alarmSystemVirtualTerminalService = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();

			try
			{
				var controllerId = (int)View.GetNodeId();
				// Only the count is fetched here, not the terminals, so the child count is known
				// before the children are loaded.
				var integraVirtualTerminalsCount = alarmSystemVirtualTerminalService.Count<Domain.MainModule.Entities.IntegraVirtualTerminal>(controllerId);

				// NodeData is replaced only on success; on an exception it keeps its previous
				// value.
				NodeData = new TreeNodeData
				{
					Caption = Localization.SystemObjectNames.IntegraVirtualTerminalPlural,
					ChildNodesCount = integraVirtualTerminalsCount,
					Id = controllerId,
					ImageKey = INTEGRA_TERMINAL_FOLDER_IMAGE_KEY,
					ViewType = typeof(IRootIntegraVirtualTerminalsTreeNodeView)
				};

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception e)
			{
				LastException = e;
				return GetDataFromDatasourceResult.Error;
			}
		}

		/// <summary>
		/// Vráti TRUE v prípade, že možno pridať prvok pod aktuálne zvolený prvok.
		/// </summary>
		/// <returns></returns>
		public override bool IsSelectedAddAbleNode()
		{
			// Pridanie IVT do controllera/ústredne
			return true;
		}

		/// <summary>
		/// Metóda, ktorá pridá prvok - najčastejšie zobrazí formulár na pridanie prvku a teda ho uloží do databázy.
		/// Vráti výsledok dialógu; pri potvrdení si zapamätá ID pridaného prvku.
		/// </summary>
		/// <returns></returns>
		public override AddViewDialogResult ShowModalAddingView()
		{
			var dataEntityId = (int)View.GetNodeId();

			var viewPresenterManager = Services.GetService<IViewPresenterManager>();
			var addIntegraVirtualTerminalViewPresenter = viewPresenterManager.CreatePresenterInstance<IIntegraVirtualTerminalAddViewPresenter>();

			// The result check below depends on the callback having set the field by the time
			// ShowDialog returns; otherwise the value from an earlier call is seen.
			addIntegraVirtualTerminalViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = dataEntityId });

			if (_modalAddingViewResult == AddViewDialogResult.AcceptChanges)
			{
				// LastAddedRowId changes only on AcceptChanges, so AddChildNodeAndSelectIt works
				// on the id from the last accepted dialog.
				LastAddedRowId = addIntegraVirtualTerminalViewPresenter.AddedRowId;
			}

			return _modalAddingViewResult;
		}

		/// <summary>
		/// Metóda volaná pri zatváraní éditačného okna, v nej uložime výsledok.
		/// </summary>
		/// <param name="result">V premennej result bude enumerácia, kde rozlíšime dialóg zatvorený OK tlačítkom, cancel, idnore, yes etc.</param>
		private void AddDialogResultCallback(object result)
		{
			// The untyped result is unboxed as AddViewDialogResult; any other type throws
			// InvalidCastException here.
			_modalAddingViewResult = (AddViewDialogResult)result;
		}

		public override void AddChildNodeAndSelectIt()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var alarmSystemVirtualTerminalService = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();

			try
			{
				var newIntegraVirtualTerminal = alarmSystemVirtualTerminalService.GetListItemById(LastAddedRowId);
				// NodeData, which otherwise holds this root node's own data, is overwritten with
				// the new child's data before the base method runs; it is built the same way as in
				// GetChildNodesDataFromDatasource.
				NodeData = new TreeNodeData
				{
					Caption = newIntegraVirtualTerminal.Name.PrefixWith(newIntegraVirtualTerminal.ID),
					ChildNodesCount = 3,
					Id = newIntegraVirtualTerminal.ID,
					ImageKey = INTEGRA_TERMINAL_FOLDER_IMAGE_KEY,
					ViewType = typeof(IIntegraVirtualTerminalTreeNodeView)
				};

				base.AddChildNodeAndSelectIt();
			}
			catch (Exception e)
			{
				// On failure the base method is not called, so no child node is added.
				LastException = e;
			}
		}

		public override void ShowDocumentView()
		{
			var controllerId = (int)View.GetNodeId();

			var viewPresenterManager = Services.GetService<IViewPresenterManager>();
			// The key includes the controller id, so each controller gets one reused document
			// presenter; for controller 7 the key is "7_IntegraVirtualTerminals", and a new
			// presenter is created only when none is registered under that key yet.
			var integraVirtualTerminalsMasterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IIntegraVirtualTerminalMasterDetailsViewPresenter>($"{controllerId}_IntegraVirtualTerminals")
				?? viewPresenterManager.CreatePresenterInstance<IIntegraVirtualTerminalMasterDetailsViewPresenter>($"{controllerId}_IntegraVirtualTerminals");

			var masterDetailsViewParameters = new MasterDetailsViewParameters
			{
				Caption = Localization.SystemObjectNames.IntegraVirtualTerminalPlural,
				ParametersType = MasterDetailsViewParametersType.MasterDetailsInOneWindow,
				Id = controllerId
			};

			integraVirtualTerminalsMasterDetailsViewPresenter.ShowView(ShowMode.ShowHidden, masterDetailsViewParameters);
		}

		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			var controllerId = (int)View.GetNodeId();

			var serverProxy = Services.GetService<IServerProxy>();
			var alarmSystemVirtualTerminalService = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();

			try
			{
				var integraVirtualTerminals = alarmSystemVirtualTerminalService.GetByControllerId<Domain.MainModule.Entities.IntegraVirtualTerminal>(controllerId).ToList();
				// One node per terminal, in the order the service returns them; an empty list
				// yields an empty array.
				ChildNodesData = integraVirtualTerminals.ConvertAll(integraVirtualTerminal => new TreeNodeData
				{
					Caption = integraVirtualTerminal.Name.PrefixWith(integraVirtualTerminal.ID),
					ChildNodesCount = 3,
					Id = integraVirtualTerminal.ID,
					ImageKey = INTEGRA_TERMINAL_FOLDER_IMAGE_KEY,
					ViewType = typeof(IIntegraVirtualTerminalTreeNodeView)
				}).ToArray();

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception e)
			{
				LastException = e;
				return GetDataFromDatasourceResult.Error;
			}
		}

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		public new IRootIntegraVirtualTerminalsTreeNodeView View
		{
			// Hides the base View with a typed cast; if base.View holds another view type, reading
			// it throws InvalidCastException.
			get { return (IRootIntegraVirtualTerminalsTreeNodeView)base.View; }
			set { base.View = value; }
		}

		public TreeNodeData GetNodeData()
		{
			// Goes through the current state rather than loading directly, so the state machine
			// decides how the view is refreshed before NodeData is returned.
			CurrentState.UpdateViewFromDatasource();

			return NodeData;
		}

		public TreeNodeData GetNodeDataWithoutViewUpdate()
		{
			// The Success/Error result is ignored; on Error the caller gets the previous NodeData,
			// and LastException holds the cause.
			GetNodeDataFromDatasource();

			return NodeData;
		}

		#region Overrides of BaseSystemObjectPresenter

		public override short SystemObjectCode
		{
			get { return 2114; }
		}

		protected override bool SortChildsByCaption
		{
			get
			{
				// Settings are queried from the server each time the property is read, so a
				// changed sort setting takes effect on the next read; true only when the sort
				// field is Name.
				var serverProxy = Services.GetService<IServerProxy>();
				var settingsService = serverProxy.GetService<ISystemParametersService>();
				var sortByField = settingsService.GetNavigationTreeSortByField();
				return sortByField == Domain.MainModule.Entities.SortByField.Name;
			}
		}

		#endregion
	}
}

/*
 * Shows one access credential assigned to an access user asset as a leaf node in a tree view and
 * handles removing that assignment. GetNodeDataFromDatasource reads the node and parent ids from
 * the view, fetches the credential through the server proxy and caches the asset id. The
 * access-level check and the removal both read that cached id, so node loading has to run before
 * them. The removal confirmation carries a checkbox whose state follows the partial configuration
 * dump permission, and ShouldSynchronizeAfterRemovingAssign decides the flag sent to the server.
 * Failures are kept in LastException and returned as Error results instead of being thrown.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.Core.ViewFSM;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
 
namespace Dratara.Racs.Application.Presenters.TreeView
{

  /// <summary> 
  /// Presenter (biznes logika) formularza <see cref="IAccessUserAssetCredentialTreeNodeAssignView"/>.
  /// </summary>
  public class AccessUserAssetCredentialTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IAccessUserAssetCredentialTreeNodeAssignView>
                                                           , IAccessUserAssetCredentialTreeNodeAssignViewPresenter, IAccessUserAssetCredentialTreeNodeAssignViewEvents
  {
    #region Constructors

    /// <summary>
    /// Builds the image array once, at construction. Each of the three entries pairs the raster
    /// system image for AccessCredential with one of the key constants, and GetUsedNodeImages
    /// returns this same array.
    /// </summary>
    public AccessUserAssetCredentialTreeNodeAssignViewPresenter(IServiceProvider services, string viewRunParameters)
      : base(services, viewRunParameters)
    {
      _usedNodeImages = new[]
      {
        new TreeNodeImage
        {
          Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(
            SystemObjectCodes.AccessCredential),
          Key = ASSET_CREDENTIAL_IMAGE_KEY
        },
        new TreeNodeImage
        {
          Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(
            SystemObjectCodes.AccessCredential),
          Key = ASSET_CREDENTIAL_SHORTCUT_IMAGE_KEY
        },
        new TreeNodeImage
        {
          Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(
            SystemObjectCodes.AccessCredential),
          Key = ASSET_CREDENTIAL_ASSIGNED_IMAGE_KEY
        }
      };
    }

    #endregion
    
    #region PresenterBase Implementation

    protected override ITreeNodeAssignViewState CreateTreeNodeViewRemovingAssignState()
    {
      // This presenter fills all three constructor arguments because it implements the base
      // presenter type and both interfaces of this view.
      return new AccessUserAssetCredentialTreeNodeAssignViewRemovingAssignState(this, this, this);
    }

    protected override ICommand GetOpenCommand()
    {
      // The command manager is resolved from the service provider on every call;
      // GetRemoveAssignCommand resolves its command the same way.
      ICommandManager commandManager = Services.GetService<ICommandManager>();
      return commandManager.GetCommand(Commands.RacsViewCommands.OpenAccessUserCredentialMasterDetailsView);
    }

    protected override ICommand GetRemoveAssignCommand()
    {
      ICommandManager commandManager = Services.GetService<ICommandManager>();
      return commandManager.GetCommand(Commands.RacsViewCommands.RemoveAssignAccessUserCredential);
    }

    /// <summary>
    /// A found credential becomes NodeData with no children, the base image key and the asset id as
    /// ParentIdentity, and the result is Success. A null lookup returns Cancel and leaves NodeData
    /// unchanged. Any exception is stored in LastException and returns Error.
    /// </summary>
    public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
    {
      IServerProxy serverProxy = Services.GetService<IServerProxy>();
      IAccessCredentialProxyService accessCredentialService = serverProxy.GetService<IAccessCredentialProxyService>();
      
      try
      {
        int nodeId = (int) View.GetNodeId();
        // The asset id is cached before the lookup, so it is set even when the credential is
        // missing or the lookup throws. It stays 0 until this method runs, and the access check
        // and the removal both use it.
        _accessUserAssetId = (int) View.GetParentNodeId();
        _accessCredential = accessCredentialService.GetListItemById(nodeId);

        if (_accessCredential != null)
        {
          NodeData = new TreeNodeData
          {
            Caption = _accessCredential.Name.PrefixWith(_accessCredential.ID),
            ChildNodesCount = 0,
            Id = _accessCredential.ID,
            ImageKey = ASSET_CREDENTIAL_IMAGE_KEY,
            ViewType = typeof(IAccessUserAssetCredentialTreeNodeAssignView),
            ParentIdentity = _accessUserAssetId
          };
          
          return GetDataFromDatasourceResult.Success;
        }

        return GetDataFromDatasourceResult.Cancel;
      }
      catch (Exception e)
      {
        LastException = e;
        return GetDataFromDatasourceResult.Error;
      }
    }

    public override void ReadCurrentOperatorNodeAccessLevel()
    {
      IServerProxy serverProxyproxy = Services.GetService<IServerProxy>();
      IAccessUserAssetProxyService accessUserAssetService = serverProxyproxy.GetService<IAccessUserAssetProxyService>();

      // With no operator there is no read-write access. An operator whose scope is All always has
      // it. Any other operator gets the answer the asset proxy gives for the cached asset id.
      if (CurrentOperator == null)
      {
        HasCurrentOperatorNodeReadWriteAccessLevel = false;
      }
      else
      {
        if (CurrentOperator.Scope == OrganizationsScopes.All)
        {
          HasCurrentOperatorNodeReadWriteAccessLevel = true;
        }
        else
        {
          HasCurrentOperatorNodeReadWriteAccessLevel =
            accessUserAssetService.HasOrganizationSufficientAccessLevel(_accessUserAssetId);
        }
      }
    }

    /// <summary>
    /// Empty because a credential node is a leaf with nothing to add beneath it.
    /// </summary>
    public override void AddChildNodeAndSelectIt()
    {
    }

    public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
    {
      IViewLoader viewLoader = Services.GetService<IViewLoader>();
      // A true confirmation maps to Yes and a false one to No.
      if (viewLoader.QueryConfirmation(
            RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAssetAccessCredentialConfirmation,
            StandardMessageBoxTitles.Confirmation))
      {
        return AcceptQueryMessageDialogResult.Yes;
      }
      else
      {
        return AcceptQueryMessageDialogResult.No;
      }
    }

    // Udalit' vybrannuju stroku p'joj'j str'kturi iz datasorca
    public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
    {
      IServerProxy serverProxy = Services.GetService<IServerProxy>();
      IAccessUserAssetProxyService accessUserAssetProxyService = serverProxy.GetService<IAccessUserAssetProxyService>();
      
      try
      {
        int accessCredentialId = (int) View.GetNodeId();

        // Unlinks the credential of this node from the cached asset on the server. The mark flag
        // is the inverse of ShouldSynchronizeAfterRemovingAssign. An exception is stored in
        // LastException and reported as Error.
        accessUserAssetProxyService.RemoveAssignToCredential(
                                      _accessUserAssetId,
                                      accessCredentialId,
                                      markControllersContainingUnassignedCredentialAsNotSynchronized: MarkControllersContainingUnassignedCredentialAsNotSynchronized);

        return RemoveSelectedRowAssignFromDatasourceResult.Success;
      }
      catch (Exception e)
      {
        LastException = e;
        return RemoveSelectedRowAssignFromDatasourceResult.Error;
      }
    }

    // Pereiti na podrobnuju formu obekta
    public override void ShowDocumentView()
    {
      int id = (int) View.GetNodeId();
      IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
     
      // Reuses a presenter registered under the credential id as a string, or creates one under
      // that key, so repeated opens of one credential reach the same details form.
      IAccessCredentialMasterDetailsViewPresenter formPresenter =
        viewPresenterManager.GetPresenterInstance<IAccessCredentialMasterDetailsViewPresenter>(
          id.ToString()) ?? viewPresenterManager.CreatePresenterInstance<IAccessCredentialMasterDetailsViewPresenter>(
                             id.ToString());

      IServerProxy serverProxy = Services.GetService<IServerProxy>();
      IAccessCredentialProxyService accessCredentialService = serverProxy.GetService<IAccessCredentialProxyService>();
      
      try
      {
        // Fetches the full credential only to supply the form caption. Any exception from the
        // fetch or from ShowView lands in LastException and is not rethrown, so the form is not
        // shown.
        AccessCredential cctvCamera = accessCredentialService.GetById(id);
        formPresenter.ShowView(ShowMode.DefaultView, new MasterDetailsViewParameters
                                                     {
                                                       ParametersType = MasterDetailsViewParametersType.Select,
                                                       Id = id,
                                                       Caption = cctvCamera.Name
                                                     }, null);
      }
      catch (Exception e)
      {
        LastException = e;
      }
    }
    
    public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
    {
      // Returns Success without loading anything, which matches the zero child count set during
      // node loading.
      return GetDataFromDatasourceResult.Success;
    }

    public override TreeNodeImage[] GetUsedNodeImages()
    {
      return _usedNodeImages;
    }

    #endregion

    #region IAccessUserAssetCredentialTreeNodeAssignViewPresenter Implementation

    /// <summary>
    /// Hides the base View with this node's view interface. The getter casts the base value and the
    /// setter writes through, so both names share one stored view.
    /// </summary>
    public new IAccessUserAssetCredentialTreeNodeAssignView View
    {
      get => (IAccessUserAssetCredentialTreeNodeAssignView) base.View;
      set => base.View = value;
    }

    public TreeNodeData GetNodeData()
    {
      // Refreshes through the current state before returning NodeData. If that refresh does not
      // assign new data, the previous NodeData is returned.
      CurrentState.UpdateViewFromDatasource();
      return NodeData;
    }

    // Priznak togo, chto posle udalenija obekta dostupa neobhodimo sinhronizirovat' kontrollery, soderzhawh
    // etot kred = Povtorjalos' v nh ili net
    public bool ShouldSynchronizeAfterRemovingAssign { get; set; }

    /// <summary>
    /// Inverts the user's choice. If ShouldSynchronizeAfterRemovingAssign is true, the server call
    /// receives false. If it is false, the server is asked to mark the controllers holding the
    /// credential as not synchronized.
    /// </summary>
    private bool MarkControllersContainingUnassignedCredentialAsNotSynchronized =>
      !ShouldSynchronizeAfterRemovingAssign;


    public ConfirmationCheckableDialogResult ShowCheckableRemoveAssignQuestionDialog()
    {
      // The checkbox follows the permission. With permission it is checked and locked; without
      // permission it is unchecked and the user may tick it.
      bool hasPermissionToPartialConfigurationDump = HasPermissionToPartialConfigurationDump();

      var isPartialConfigurationDumpCheckBoxChecked = hasPermissionToPartialConfigurationDump;

      var isPartialConfigurationDumpCheckBoxEnabled = !hasPermissionToPartialConfigurationDump;

      IViewLoader viewLoader = Services.GetService<IViewLoader>();
      
      return viewLoader.QueryConfirmationCheckable(messageText: RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedPersonAccessCredentialConfirmation, 
                                                   caption: StandardMessageBoxTitles.Confirmation, 
                                                   checkBoxText: RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedCredentialSynchronizeAfterwardsCheckBoxText,
                                                   isCheckBoxChecked: isPartialConfigurationDumpCheckBoxChecked, 
                                                   isCheckBoxEnabled: isPartialConfigurationDumpCheckBoxEnabled);
        
    }

    private bool HasPermissionToPartialConfigurationDump()
    {
      var adminRightsTreeSystemClassMethod = REMOVE_ASSIGN_CREDENTIAL_SYSTEM_CLASS_METHOD_CODE;

      // Only CommandState.Enabled counts as permission, and any other state from the cache gives
      // false. The class constant goes in as the first argument, alongside the partial
      // configuration dump method code.
      return CommandPermissionCache.Instance.HasPermission(
               adminRightsTreeSystemClassMethod,
               AdministratorTreeSystemClassMethodCodes.PartialConfigurationDump) ==
             CommandState.Enabled;
    }

    public void ShowPartialSynchronizationView()
    {
      var viewPresenterManager = Services.GetService<IViewPresenterManager>();
    
      // The partial synchronization presenter is looked up and created with a null key, so one
      // shared instance serves every node.
      IControllerPartialSynchronizationViewPresenter formPresenter =
        viewPresenterManager.GetPresenterInstance<IControllerPartialSynchronizationViewPresenter>(null) ?? 
          viewPresenterManager.CreatePresenterInstance<IControllerPartialSynchronizationViewPresenter>(null);

      
      var id = (int) View.GetNodeId();
      // The dialog receives a list that holds only this credential node's id.
      var dialogParameters = new ControllerPartialSynchronizationViewParameters
      {
        ModifiedCredentialsIds = new List<int>() {id},
      };
    
      formPresenter.ShowDialog(this.PartialSynchronizationViewDialogResultCallback, dialogParameters,null);
    }
    
    /// <summary>
    /// Empty, so the result of the partial synchronization dialog is discarded.
    /// </summary>
    private void PartialSynchronizationViewDialogResultCallback(object result)
    {
    }

    #endregion
    
    #region ITreeNodeViewPresenter Members

    /// <summary>
    /// Reports the special code of the asset credentials group, cast to short, as this node's
    /// system object code.
    /// </summary>
    public override short SystemObjectCode => 
      (short) SystemObjectSpecialCodes.AccessUserAssetAccessCredentialsGroup;

    #endregion

    #region Fields

    private const string ASSET_CREDENTIAL_IMAGE_KEY = "access_credential";
    private const string ASSET_CREDENTIAL_SHORTCUT_IMAGE_KEY = "access_credential";
    private const string ASSET_CREDENTIAL_ASSIGNED_IMAGE_KEY = "access_credential";
    /// <summary>
    /// Permission-cache code passed as the first argument in
    /// HasPermissionToPartialConfigurationDump.
    /// </summary>
    private const short REMOVE_ASSIGN_CREDENTIAL_SYSTEM_CLASS_METHOD_CODE = 1041;
    private readonly TreeNodeImage[] _usedNodeImages;

    /// <summary>
    /// Holds the result of the last lookup in GetNodeDataFromDatasource, null included.
    /// </summary>
    private AccessCredential _accessCredential;
    private int _accessUserAssetId;

    #endregion
  }
}

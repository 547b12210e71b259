/*
 * Shows one access credential assigned to an access user person as a leaf node in a tree view and
 * handles removing that assignment. GetNodeDataFromDatasource reads the node and parent ids from
 * the view, loads the credential with GetById and caches the person id. The access-level check and
 * the removal both depend on that cached id, so node loading must come first. Before removal, the
 * presenter can report whether the selected credential is the person's default and show an error
 * for that case. The confirmation checkbox follows the partial configuration dump permission, and
 * ShouldSynchronizeAfterRemovingAssign sets the flag sent to the server. Errors are recorded in
 * LastException rather than thrown.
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
  /// Presenter (biznes logika) formularza <see cref="IAccessUserPersonCredentialTreeNodeAssignView"/>.
  /// </summary>
  public class AccessUserPersonCredentialTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IAccessUserPersonCredentialTreeNodeAssignView>
                                                           , IAccessUserPersonCredentialTreeNodeAssignViewPresenter, IAccessUserPersonCredentialTreeNodeAssignViewEvents
    {
    #region Constructors

    /// <summary>
    /// Creates the image array once. All three entries use the raster system image for
    /// AccessCredential under the three key constants, and GetUsedNodeImages hands back this array.
    /// </summary>
    public AccessUserPersonCredentialTreeNodeAssignViewPresenter(IServiceProvider services, string viewRunParameters)
      : base(services, viewRunParameters)
    {
      _usedNodeImages = new[]
      {
        new TreeNodeImage
        {
          Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(
            SystemObjectCodes.AccessCredential),
          Key = ACCESS_CREDENTIAL_IMAGE_KEY
        },
        new TreeNodeImage
        {
          Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(
            SystemObjectCodes.AccessCredential),
          Key = ACCESS_CREDENTIAL_SHORTCUT_IMAGE_KEY
        },
        new TreeNodeImage
        {
          Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(
            SystemObjectCodes.AccessCredential),
          Key = ACCESS_CREDENTIAL_ASSIGNED_IMAGE_KEY
        }
      };
    }

    #endregion
    
    #region PresenterBase Implementation

    protected override ITreeNodeAssignViewState CreateTreeNodeViewRemovingAssignState()
    {
      // This presenter is given in all three arguments since it is the base presenter, the view
      // presenter interface and the events interface at once.
      return new AccessUserPersonCredentialTreeNodeAssignViewRemovingAssignState(this, this, this);
    }

    protected override ICommand GetOpenCommand()
    {
      // A fresh command-manager lookup happens on each call; the remove-assign command below is
      // found the same way.
      ICommandManager commandManager = Services.GetService<ICommandManager>();
      return commandManager.GetCommand(Commands.RacsViewCommands.OpenAccessUserCredentialMasterDetailsView);
    }

    protected override ICommand GetRemoveAssignCommand()
    {
      ICommandManager commandManager = Services.GetService<ICommandManager>();
      return commandManager.GetCommand(Commands.RacsViewCommands.RemoveAssignAccessUserCredential);
    }

    /// <summary>
    /// On a found credential this builds NodeData, with the caption from Name prefixed with ID by
    /// PrefixWith, zero children and the person id as ParentIdentity, and returns Success. A null
    /// credential returns Cancel with NodeData untouched. An exception is saved in LastException
    /// and returns Error.
    /// </summary>
    public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
    {
      IServerProxy serverProxy = Services.GetService<IServerProxy>();
      IAccessCredentialProxyService accessCredentialService = serverProxy.GetService<IAccessCredentialProxyService>();
      
      try
      {
        int nodeId = (int) View.GetNodeId();
        // The person id is stored before the credential lookup, so it is set even if the lookup
        // fails. Until the first call it is 0, and both ReadCurrentOperatorNodeAccessLevel and
        // RemoveSelectedRowAssignFromDatasource read it.
        _accessUserPersonId = (int) View.GetParentNodeId();
        _accessCredential = accessCredentialService.GetById(nodeId);

        if (_accessCredential != null)
        {
          NodeData = new TreeNodeData
          {
            Caption = _accessCredential.Name.PrefixWith(_accessCredential.ID),
            ChildNodesCount = 0,
            Id = _accessCredential.ID,
            ImageKey = ACCESS_CREDENTIAL_IMAGE_KEY,
            ViewType = typeof(IAccessUserPersonCredentialTreeNodeAssignView),
            ParentIdentity = _accessUserPersonId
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
      IAccessUserPersonProxyService accessUserPersonService = serverProxyproxy.GetService<IAccessUserPersonProxyService>();

      // A missing operator gets no read-write access. Scope All grants it outright. Otherwise the
      // person proxy decides, using the cached person id.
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
            accessUserPersonService.HasOrganizationSufficientAccessLevel(_accessUserPersonId);
        }
      }
    }

    /// <summary>
    /// Kept empty because a credential node never has children.
    /// </summary>
    public override void AddChildNodeAndSelectIt()
    {
    }

    public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
    {
      IViewLoader viewLoader = Services.GetService<IViewLoader>();
      // The boolean answer of the modal confirmation becomes Yes when true and No when false.
      if (viewLoader.QueryConfirmation(
            RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedPersonAccessCredentialConfirmation,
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
      IAccessUserPersonProxyService accessUserPersonProxyService = serverProxy.GetService<IAccessUserPersonProxyService>();
      
      try
      {
        int accessCredentialId = (int) View.GetNodeId();

        // Removes the assignment between the cached person and this node's credential on the
        // server, passing the inverse of ShouldSynchronizeAfterRemovingAssign as the mark flag. A
        // thrown exception is saved and the method returns Error.
        accessUserPersonProxyService.RemoveAssignToCredential(
                                      _accessUserPersonId,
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
     
      // Looks for a presenter keyed by the credential id string and creates one under that key if
      // none exists, so one details form serves each credential.
      IAccessCredentialMasterDetailsViewPresenter formPresenter =
        viewPresenterManager.GetPresenterInstance<IAccessCredentialMasterDetailsViewPresenter>(
          id.ToString()) ?? viewPresenterManager.CreatePresenterInstance<IAccessCredentialMasterDetailsViewPresenter>(
                             id.ToString());

      IServerProxy serverProxy = Services.GetService<IServerProxy>();
      IAccessCredentialProxyService accessCredentialService = serverProxy.GetService<IAccessCredentialProxyService>();
      
      try
      {
        // The full credential is fetched for its name, which becomes the form caption. Exceptions
        // from the fetch or from ShowView are kept in LastException and swallowed, and no form
        // opens.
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
      // Succeeds with nothing loaded, consistent with the node's zero child count.
      return GetDataFromDatasourceResult.Success ;
    }

    public override TreeNodeImage[] GetUsedNodeImages()
    {
      return _usedNodeImages;
    }

    #endregion

    #region IAccessUserPersonCredentialTreeNodeAssignViewPresenter Implementation

    /// <summary>
    /// Replaces the inherited View with this node's view interface. Reads cast the base value and
    /// writes go straight to it, so there is a single stored view.
    /// </summary>
    public new IAccessUserPersonCredentialTreeNodeAssignView View
    {
      get => (IAccessUserPersonCredentialTreeNodeAssignView) base.View;
      set => base.View = value;
    }

    public TreeNodeData GetNodeData()
    {
      // Runs the current state's refresh before returning NodeData, which keeps its earlier value
      // if nothing new was assigned.
      CurrentState.UpdateViewFromDatasource();
      return NodeData;
    }

    // Priznak togo, chto posle udalenija obekta dostupa neobhodimo sinhronizirovat' kontrollery, soderzhawh
    // etot kred = Povtorjalos' v nh ili net
    public bool ShouldSynchronizeAfterRemovingAssign { get; set; }

    /// <summary>
    /// Example: if ShouldSynchronizeAfterRemovingAssign is true, this yields false and the server
    /// is not asked to mark controllers; if it is false, this yields true and the controllers
    /// holding the credential are marked not synchronized.
    /// </summary>
    private bool MarkControllersContainingUnassignedCredentialAsNotSynchronized =>
      !ShouldSynchronizeAfterRemovingAssign;


    /// <summary>
    /// Loads the person by the parent node id and compares its DefaultCredentialID with this node's
    /// id. For example, a default of 7 on node 7 gives true. A person that is not found gives
    /// false, so removal is not blocked on that account.
    /// </summary>
    public bool WereDefaultCredentialSelectedToRemove()
    {
      IServerProxy serverProxy = Services.GetService<IServerProxy>();
      IAccessUserPersonProxyService accessUserPersonProxyService = serverProxy.GetService<IAccessUserPersonProxyService>();
      
      var person = accessUserPersonProxyService.GetById((int) View.GetParentNodeId());
      if (person != null)
      {
        var nodeId = (int) View.GetNodeId();
        return person.DefaultCredentialID == nodeId;
      }
      else
      {
        return false;
      }
    }

    public void ShowDefaultCredentialSelectedToRemoveMessageBox()
    {
      IViewLoader viewLoader = Services.GetService<IViewLoader>();
      // Shows the fixed localized error about removing the default access credential; the
      // presenter itself returns nothing.
      viewLoader.ShowError(errorMessage: PersonCredentialAssignedListViewLocalization.CannotRemoveDefaultAccessCredentialWhenSingleSelectErrorMessage);
    }

    public ConfirmationCheckableDialogResult ShowCheckableRemoveAssignQuestionDialog()
    {
      // Permission decides the checkbox. An operator with partial configuration dump permission
      // gets it checked and disabled. One without gets it unchecked and enabled.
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

      // The check passes only when the cache returns CommandState.Enabled; every other state is
      // treated as no permission.
      return CommandPermissionCache.Instance.HasPermission(
               adminRightsTreeSystemClassMethod,
               AdministratorTreeSystemClassMethodCodes.PartialConfigurationDump) ==
             CommandState.Enabled;
    }

    public void ShowPartialSynchronizationView()
    {
      var viewPresenterManager = Services.GetService<IViewPresenterManager>();
    
      // A null key is used for both lookup and creation, so every node shares one partial
      // synchronization presenter.
      IControllerPartialSynchronizationViewPresenter formPresenter =
        viewPresenterManager.GetPresenterInstance<IControllerPartialSynchronizationViewPresenter>(null) ?? 
          viewPresenterManager.CreatePresenterInstance<IControllerPartialSynchronizationViewPresenter>(null);

      
      var id = (int) View.GetNodeId();
      // ModifiedCredentialsIds contains only the id of the current credential node.
      var dialogParameters = new ControllerPartialSynchronizationViewParameters
      {
        ModifiedCredentialsIds = new List<int>() {id},
      };
    
      formPresenter.ShowDialog(this.PartialSynchronizationViewDialogResultCallback, dialogParameters,null);
    }
    
    /// <summary>
    /// No action is taken on the partial synchronization dialog's result.
    /// </summary>
    private void PartialSynchronizationViewDialogResultCallback(object result)
    {
    }

    #endregion
    
    #region ITreeNodeViewPresenter Members

    /// <summary>
    /// Uses the special code of the person credentials group, cast to short, as this node's system
    /// object code.
    /// </summary>
    public override short SystemObjectCode => 
      (short) SystemObjectSpecialCodes.AccessUserPersonAccessCredentialsGroup;

    #endregion

    #region Fields

    private const string ACCESS_CREDENTIAL_IMAGE_KEY = "access_credential";
    private const string ACCESS_CREDENTIAL_SHORTCUT_IMAGE_KEY = "access_credential";
    private const string ACCESS_CREDENTIAL_ASSIGNED_IMAGE_KEY = "access_credential";
    /// <summary>
    /// Passed as the first argument to the permission cache in
    /// HasPermissionToPartialConfigurationDump.
    /// </summary>
    private const short REMOVE_ASSIGN_CREDENTIAL_SYSTEM_CLASS_METHOD_CODE = 1041;
    private readonly TreeNodeImage[] _usedNodeImages;

    /// <summary>
    /// Last value returned by the lookup in GetNodeDataFromDatasource, which may be null.
    /// </summary>
    private AccessCredential _accessCredential;
    private int _accessUserPersonId;


    #endregion
  }
}

using System;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessConfigurationTreeView
    {


        private void btnAccessZoneOutputAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dratara.Application.Views.TreeView.Core.TreeNode.IRootTreeNodeViewEvents eh = (Dratara.Application.Views.TreeView.Core.TreeNode.IRootTreeNodeViewEvents)TreeNodes.AccessZoneOutputsTreeNode.EventsHandler;
            eh?.OnAddCommand();
        }

        private void btnAccessZoneOutputEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents eh = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)TreeNodes.AccessZoneOutputTreeNode.EventsHandler;
            eh?.OnEditCommand();
        }

        private void btnAccessZoneOutputDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents eh = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)TreeNodes.AccessZoneOutputTreeNode.EventsHandler;
            eh?.OnDeleteCommand();
        }

        private void btnAccessZoneInputAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dratara.Application.Views.TreeView.Core.TreeNode.IRootTreeNodeViewEvents eh = (Dratara.Application.Views.TreeView.Core.TreeNode.IRootTreeNodeViewEvents)TreeNodes.AccessZoneInputsTreeNode.EventsHandler;
            eh?.OnAddCommand();
        }

        private void btnAccessZoneInputEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents eh = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)TreeNodes.AccessZoneInputTreeNode.EventsHandler;
            eh?.OnEditCommand();
        }

        private void btnAccessZoneInputDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents eh = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)TreeNodes.AccessZoneInputTreeNode.EventsHandler;
            eh?.OnDeleteCommand();
        }

        protected void AccessZoneAccessPointTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessZoneAssignMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        protected void AccessZoneAccessPointTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.RemoveAssign:
                    bAccessZoneAccessPointRemoveAssign.Enabled = IsEnabled(e.CommandState);
                    bAccessZoneAccessPointRemoveAssign.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.AccessZoneAccessPointOpen:
                    bAccessZoneAccessPointOpen.Enabled = IsEnabled(e.CommandState);
                    bAccessZoneAccessPointOpen.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void AccessZoneEntryPointsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessZoneEntryPointsPopupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void AccessZoneEntryPointsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Open:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.AssignEntryPointInAccessZone:
                    bAccessZoneAssignEntryPoint.Enabled = IsEnabled(e.CommandState);
                    bAccessZoneAssignEntryPoint.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void AccessZoneExitPointsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessZoneExitPointsPopupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void AccessZoneExitPointsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Open:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.AssignExitPointInAccessZone:
                    bAccessZoneAssignExitPoint.Enabled = IsEnabled(e.CommandState);
                    bAccessZoneAssignExitPoint.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void AccessZoneInternalPointsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessZoneInternalPointsPopupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void AccessZoneInternalPointsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Open:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.AssignInternalPointInAccessZone:
                    bAccessZoneAssignInternalPoint.Enabled = IsEnabled(e.CommandState);
                    bAccessZoneAssignInternalPoint.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void PerimeterZoneAccessPointTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            perimeterZoneAssignedPointMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void PerimeterZoneAccessPointTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.RemoveAssign:
                    btnPerimeterZoneRemoveAssignedPoint.Enabled = IsEnabled(e.CommandState);
                    btnPerimeterZoneRemoveAssignedPoint.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.PerimeterZoneOpenAssignedPoint:
                    btnPerimeterZoneOpenAssignedPoint.Enabled = IsEnabled(e.CommandState);
                    btnPerimeterZoneOpenAssignedPoint.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void PerimeterZoneEntryPointsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            perimeterZoneEntryPointsPopupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void PerimeterZoneEntryPointsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Open:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.AssignEntryPointInPerimeterZone:
                    btnPerimeterZoneAssignEntryPoint.Enabled = IsEnabled(e.CommandState);
                    btnPerimeterZoneAssignEntryPoint.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void PerimeterZoneExitPointsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            perimeterZoneExitPointsPopupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void PerimeterZoneExitPointsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Open:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.AssignExitPointInPerimeterZone:
                    btnPerimeterZoneAssignExitPoint.Enabled = IsEnabled(e.CommandState);
                    btnPerimeterZoneAssignExitPoint.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void PerimeterZoneInternalPointsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            perimeterZoneInternalPointsPopupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void PerimeterZoneInternalPointsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Open:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.AssignInternalPointInPerimeterZone:
                    btnPerimeterZoneAssignInternalPoint.Enabled = IsEnabled(e.CommandState);
                    btnPerimeterZoneAssignInternalPoint.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void VisitZoneAccessPointTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _visitZonePointPopupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void VisitZoneAccessPointTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.RemoveAssign:
                    _btnVisitZonePointUnassign.Enabled = IsEnabled(e.CommandState);
                    _btnVisitZonePointUnassign.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.VisitZonePointOpen:
                    _btnVisitZoneAssignedPointOpen.Enabled = IsEnabled(e.CommandState);
                    _btnVisitZoneAssignedPointOpen.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void VisitZoneEntryPointsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _visitZoneEntryPointsPopupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void VisitZoneEntryPointsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Open:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.AssignEntryPointInVisitZone:
                    _btnVisitZoneStartPointAssign.Enabled = IsEnabled(e.CommandState);
                    _btnVisitZoneStartPointAssign.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void VisitZoneExitPointsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            _visitZoneExitPointsPopupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void VisitZoneExitPointsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Open:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.AssignExitPointInVisitZone:
                    _btnVisitZoneEndPointAssign.Enabled = IsEnabled(e.CommandState);
                    _btnVisitZoneEndPointAssign.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void AccessPointTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessPointMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void AccessPointTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                    bAddNewAccessPoint.Enabled = false;
                    bAddNewAccessPoint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    bEditAccessPoint.Enabled = IsEnabled(e.CommandState);
                    bEditAccessPoint.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    bDeleteAccessPoint.Enabled = IsEnabled(e.CommandState);
                    bDeleteAccessPoint.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Open:
                    bOpenAccessPoint.Enabled = IsEnabled(e.CommandState);
                    bOpenAccessPoint.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.AccessPointRemoteCommand:
                    btnAccessPointRemoteCommand.Enabled = IsEnabled(e.CommandState);
                    btnAccessPointRemoteCommand.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void AuthenticationPolicyTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            authenticationPolicyMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void AccessPointAccessDoorTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessDoorAssignMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void AccessPointAccessDoorTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.AccessPointAccessDoorRemoveAssign:
                    bAccessPointAccessDoorRemoveAssign.Enabled = IsEnabled(e.CommandState);
                    bAccessPointAccessDoorRemoveAssign.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.AccessPointAccessDoorOpen:
                    bAccessPointAccessDoorOpen.Enabled = IsEnabled(e.CommandState);
                    bAccessPointAccessDoorOpen.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void AccessPointDoorsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessPointDoorsMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void AccessPointDoorsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Open:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.AssignDoor:
                    bAccessPointAssignDoor.Enabled = IsEnabled(e.CommandState);
                    bAccessPointAssignDoor.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void AccessPointInputTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessPointInputMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void AccessPointInputTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    btnAccessPointInputEdit.Enabled = IsEnabled(e.CommandState);
                    btnAccessPointInputEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Open:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.AccessPointInputAdd:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.AccessPointInputDissociate:
                    btnAccessPointInputDelete.Enabled = IsEnabled(e.CommandState);
                    btnAccessPointInputDelete.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void AccessPointInputsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            accessPointInputsMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void AccessPointInputsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Open:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.AccessPointInputAdd:
                    btnAccessPointInputAdd.Enabled = IsEnabled(e.CommandState);
                    btnAccessPointInputAdd.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void AccessPointControlCommandTreeNodeContextMenuInvoked(object sender, System.EventArgs e)
        {
            _accessPointControlCommandMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void AccessPointControlCommandTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    _btnAccessPointControlCommandEdit.Enabled = IsEnabled(e.CommandState);
                    _btnAccessPointControlCommandEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Open:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.AccessPointControlCommandsAdd:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.AccessPointControlCommandDelete:
                    _btnAccessPointControlCommandDelete.Enabled = IsEnabled(e.CommandState);
                    _btnAccessPointControlCommandDelete.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void AccessPointControlCommandsTreeNodeContextMenuInvoked(object sender, System.EventArgs e)
        {
            _accessPointControlCommandsMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void AccessPointControlCommandsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Open:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.AccessPointControlCommandsAdd:
                    _btnAccessPointControlCommandAdd.Enabled = IsEnabled(e.CommandState);
                    _btnAccessPointControlCommandAdd.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void CompositeCommandTreeNodeContextMenuInvoked(object sender, System.EventArgs e)
        {
            compositeCommandMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void CompositeCommandTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    btnCompositeCommandEdit.Enabled = IsEnabled(e.CommandState);
                    btnCompositeCommandEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    btnCompositeCommandDelete.Enabled = IsEnabled(e.CommandState);
                    btnCompositeCommandDelete.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Open:
                    btnCompositeCommandOpen.Enabled = IsEnabled(e.CommandState);
                    btnCompositeCommandOpen.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.CompositeCommandExecute:
                    btnCompositeCommandExecute.Enabled = IsEnabled(e.CommandState);
                    btnCompositeCommandExecute.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void CompositeCommandControlCommandTreeNodeContextMenuInvoked(object sender, System.EventArgs e)
        {
            compositeCommandControlCommandMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void CompositeCommandControlCommandTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                case Dratara.Racs.Application.Commands.ValuableCommandCode.CompositeCommandEditControlCommand:
                    btnCompositeCommandEditControlCommand.Enabled = IsEnabled(e.CommandState);
                    btnCompositeCommandEditControlCommand.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.CompositeCommandDeleteControlCommand:
                    btnCompositeCommandDeleteControlCommand.Enabled = IsEnabled(e.CommandState);
                    btnCompositeCommandDeleteControlCommand.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Open:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void CompositeCommandControlCommandsTreeNodeContextMenuInvoked(object sender, System.EventArgs e)
        {
            compositeCommandControlCommandsMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void CompositeCommandControlCommandsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Open:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.CompositeCommandControlCommandsAdd:
                    btnCompositeCommandAddControlCommand.Enabled = IsEnabled(e.CommandState);
                    btnCompositeCommandAddControlCommand.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void CompositeCommandRemoteCommandTreeNodeContextMenuInvoked(object sender, System.EventArgs e)
        {
            compositeCommandRemoteCommandMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void CompositeCommandRemoteCommandTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                case Dratara.Racs.Application.Commands.ValuableCommandCode.CompositeCommandEditRemoteCommand:
                    btnCompositeCommandEditRemoteCommand.Enabled = IsEnabled(e.CommandState);
                    btnCompositeCommandEditRemoteCommand.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.CompositeCommandDeleteRemoteCommand:
                    btnCompositeCommandDeleteRemoteCommand.Enabled = IsEnabled(e.CommandState);
                    btnCompositeCommandDeleteRemoteCommand.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Open:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void CompositeCommandRemoteCommandsTreeNodeContextMenuInvoked(object sender, System.EventArgs e)
        {
            compositeCommandRemoteCommandsMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void CompositeCommandRemoteCommandsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Open:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.CompositeCommandRemoteCommandsAdd:
                    btnCompositeCommandAddRemoteCommand.Enabled = IsEnabled(e.CommandState);
                    btnCompositeCommandAddRemoteCommand.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void AccessPointOutputTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    btnAccessPointOutputEdit.Enabled = IsEnabled(e.CommandState);
                    btnAccessPointOutputEdit.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Open:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.AccessPointOutputAdd:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.AccessPointOutputDissociate:
                    btnAccessPointOutputDelete.Enabled = IsEnabled(e.CommandState);
                    btnAccessPointOutputDelete.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void AccessPointOutputTreeNode_ContextMenuInvoked(object sender, System.EventArgs e)
        {
            accessPointOutputMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void AccessPointOutputsTreeNodeContextMenuInvoked(object sender, System.EventArgs e)
        {
            accessPointOutputsMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void AccessPointOutputsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch ((Dratara.Racs.Application.Commands.ValuableCommandCode)e.Command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Add:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Edit:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Delete:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.Open:
                    break;
                case Dratara.Racs.Application.Commands.ValuableCommandCode.AccessPointOutputAdd:
                    btnAccessPointOutputAdd.Enabled = IsEnabled(e.CommandState);
                    btnAccessPointOutputAdd.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }
    }
}

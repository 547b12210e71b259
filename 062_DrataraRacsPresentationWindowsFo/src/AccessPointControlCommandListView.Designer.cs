#pragma warning disable ConvertToAutoProperty

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Linq;

   using Dratara.Racs.Application.Views.StandardView;
   using Dratara.Racs.Domain.MainModule.Collections;
   using Dratara.Racs.Domain.MainModule.Entities;

   using Dratara.Application.Commands;

   using DevExpress.XtraEditors.Repository;
   using Dratara.Presentation.Utils.Helpers;
   using Dratara.Presentation.Utils.Extensions;
   using Dratara.Presentation.WindowsForms.StandardView.Core;

   public class AccessPointControlCommandListView : ListView, IAccessPointControlCommandListView
   {
      #region PRIVATE FIELDS

      private AccessPointControlCommandCollection _accessPointControlCommandCollection;

      private RepositoryItemLookUpEdit _controlCommandRepositoryItem;
      private RepositoryItemLookUpEdit _functionRepositoryItem;

      private IContainer components;

      #endregion

      #region CONSTRUCTORS

      public AccessPointControlCommandListView()
      {
         InitializeComponent();
      }

      #endregion

      #region PROTECTED METHODS

      protected override void InitGridColumns()
      {
         SetColumnPanelRowHeight(60);

         AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandID", 1)
            .Caption("ID")
            .Width(50));

         AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandName", 1)
            .Visible(false)
            .VisibleInCustomizationForm(false));

         _controlCommandRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
         _controlCommandRepositoryItem.AddColumn("ID", "ID", 20)
            .AddColumn("Name", GridColumnControlCommandRepositoryItemNameCaption, 150);

         AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandID", 2)
            .Caption(GridColumnControlCommandCaption)
            .Width(125)
            .RepositoryItem(_controlCommandRepositoryItem)
            .Link(1082, "ControlCommandName", "ControlCommandID"));

         _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code");
         _functionRepositoryItem.AddColumn("CodeAndName", "", 0).ShowHeader(false);

         AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 3)
            .Caption(GridColumnFunctionCaption)
            .Width(150)
            .RepositoryItem(_functionRepositoryItem));

         AddColumnToGrid(GridControlHelper.CreateColumn("RaiseEvents", 4)
            .Caption(GridColumnRaiseEventsCaption)
            .Width(50)
            .HeaderWordWrap());

         AddColumnToGrid(GridControlHelper.CreateColumn("LogicFunctionDisplayName", 5)
            .Caption(GridColumnLogicFunctionCaption)
            .Width(50)
            .HeaderWordWrap());

         AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 6)
            .Caption(GridColumnAuthenticationRequiredCaption)
            .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
            .Width(50)
            .HeaderWordWrap());

         AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 7)
            .Caption(GridColumnCheckAuthorizationForAccessPointCaption)
            .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
            .Width(50)
            .HeaderWordWrap());

         AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 8)
            .Caption(GridColumnCheckAuthorizationForObjectCaption)
            .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
            .Width(50)
            .HeaderWordWrap());

         AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 9)
            .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
            .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
            .Width(50)
            .HeaderWordWrap());

         AddColumnToGrid(GridControlHelper.CreateColumn("ParameterTypeDisplayText", 10)
            .Caption(GridColumnParameterTypeCaption)
            .Width(75));

         AddColumnToGrid(GridControlHelper.CreateColumn("ParameterValueDisplayText", 11)
            .Caption(GridColumnParameterValueCaption)
            .Width(75));

         AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandDescription", 11)
            .Caption(GridColumnDescriptionCaption)
            .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
            .Width(75)
            .HeaderWordWrap());

      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }

         base.Dispose(disposing);
      }

      #endregion

      #region PUBLIC METHODS

      public override void SetCommandState(ICommand command, CommandState commandState)
      {
         switch (command.CommandCode)
         {
            // Add
            case 1143:
               if (AddButtonVisibility != DevExpress.XtraBars.BarItemVisibility.Always)
               {
                  return;
               }

               ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
               ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);

               barAdd.Enabled = IsEnabled(commandState);
               barAdd.Visibility = IsVisible(commandState);
               barAdd.Tag = commandState != 0;

               break;

            // Edit
            case 1144:
               if (EditButtonVisibility != DevExpress.XtraBars.BarItemVisibility.Always)
               {
                  return;
               }

               ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
               ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);

               barEdit.Enabled = IsEnabled(commandState);
               barEdit.Visibility = IsVisible(commandState);
               barEdit.Tag = commandState != 0;

               break;

            // Delete
            case 1145:
               if (DeleteButtonVisibility != DevExpress.XtraBars.BarItemVisibility.Always)
               {
                  return;
               }

               ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
               ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);

               barDelete.Enabled = IsEnabled(commandState);
               barDelete.Visibility = IsVisible(commandState);
               barDelete.Tag = commandState != 0;

               break;

            case 1:
               break;

            default:
               base.SetCommandState(command, commandState);
               break;
         }
      }

      public override Object GetSelectedRowId()
      {
         AccessPointControlCommand accessPoint = FocusedRow as AccessPointControlCommand;

         if (accessPoint != null)
         {
            return accessPoint.ID;
         }

         return -7000;
      }

      public override void UpdateSelectedRow(Object data)
      {
         if (data == null)
         {
            return;
         }

         if (!(data is AccessPointControlCommand))
         {
            throw new ArgumentException("Invalid param type", "data");
         }

         AccessPointControlCommand accessPoint = data as AccessPointControlCommand;

         _accessPointControlCommandCollection[_accessPointControlCommandCollection.IndexOf(_accessPointControlCommandCollection.Single(ap => ap.ID == accessPoint.ID))] = accessPoint;
      }

      public override void AddRowAndSelectIt(Object data)
      {
         if (!(data is AccessPointControlCommand))
         {
            throw new ArgumentException("Invalid param type", "data");
         }

         _accessPointControlCommandCollection.Add(data as AccessPointControlCommand);
         MoveLast();
      }

      public override void RemoveSelectedRow()
      {
         _accessPointControlCommandCollection.Remove(FocusedRow as AccessPointControlCommand);
      }

      public override void ShowSelectedRowInfoDeletedByAnotherUser()
      {
         (FocusedRow as AccessPointControlCommand).State = 4;
         _accessPointControlCommandCollection.ResetBindings();
      }

      public IAccessPointControlCommandListViewEvents EventsHandler
      {
         get => (IAccessPointControlCommandListViewEvents)base.EventsHandler;
         set => base.EventsHandler = value;
      }

      public void FillControls(AccessPointControlCommand[] accessPointControlCommands)
      {
         _accessPointControlCommandCollection = new AccessPointControlCommandCollection(accessPointControlCommands.ToList());
         DataSource = _accessPointControlCommandCollection;
      }

      public void FillControlCommands(IList<ControlCommand> controlCommands)
      {
         _controlCommandRepositoryItem.DataSource = controlCommands;
      }

      public void FillFunctions(IList<Function> functions)
      {
         _functionRepositoryItem.DataSource = functions;
      }

      public void OnTestCommand()
      {
         EventsHandler?.OnTestCommand();
      }

      #endregion

      #region IListViewLocalizableElements properties

      public String GridColumnControlCommandCaption { get; set; }
      public String GridColumnControlCommandRepositoryItemNameCaption { get; set; }

      public String GridColumnFunctionCaption { get; set; }
      public String GridColumnFunctionRepositoryItemNameCaption { get; set; }
      public String GridColumnFunctionRepositoryItemNameCode { get; set; }

      public String GridColumnRaiseEventsCaption { get; set; }
      public String GridColumnCheckAuthorizationForAccessPointCaption { get; set; }
      public String GridColumnAuthenticationRequiredCaption { get; set; }
      public String GridColumnCheckAuthorizationForFunctionParameterCaption { get; set; }
      public String GridColumnCheckAuthorizationForObjectCaption { get; set; }
      public String GridColumnParameterValueCaption { get; set; }
      public String GridColumnLogicFunctionCaption { get; set; }
      public String GridColumnParameterTypeCaption { get; set; }

      #endregion

      #region Component Designer generated code

      private void InitializeComponent()
      {
         components = new Container();
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      }

      #endregion
   }
}
#pragma warning restore ConvertToAutoProperty

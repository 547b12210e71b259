#pragma warning disable ConvertToAutoProperty

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;

   using DevExpress.Utils;
   using DevExpress.XtraEditors.Repository;

   using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;

   using Dratara.Racs.Application.Views.StandardView;
   using Dratara.Racs.Domain.MainModule.Entities;

   using Dratara.Application.Commands;

   using Dratara.Presentation.Utils.Extensions;
   using Dratara.Presentation.Utils.Helpers;
   using Dratara.Presentation.WindowsForms.StandardView.Core;

   public class AccessPointFunctionKeyOptimisticConcurrencyView : OptimisticConcurrencyView, IAccessPointFunctionKeyOptimisticConcurrencyView
   {
      #region PRIVATE FIELDS

      private RepositoryItemLookUpEdit _functionKeyRepositoryItem;
      private RepositoryItemLookUpEdit _functionRepositoryItem;

      private IContainer components;

      #endregion

      #region CONSTRUCTORS

      public AccessPointFunctionKeyOptimisticConcurrencyView()
      {
         InitializeComponent();

         _functionKeyRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
         _functionKeyRepositoryItem.AddColumn("ID", "ID", 20)
            .AddColumn("Name", GridColumnFunctionKeyRepositoryItemNameCaption, 80);

         _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code");
         _functionRepositoryItem.AddColumn("CodeAndName", "", 0).ShowHeader(false);
      }

      #endregion

      #region PROTECTED METHODS

      protected override void InitGridColumns()
      {
         SetColumnPanelRowHeight(60);

         AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyID", 1)
            .Caption(GridColumnFunctionKeyCaption)
            .Width(200)
            .RepositoryItem(_functionKeyRepositoryItem));

         AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 2)
            .Caption(GridColumnFunctionCaption)
            .Width(400)
            .RepositoryItem(_functionRepositoryItem));

         AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 3)
            .Caption(GridColumnAuthenticationRequiredCaption)
            .HeaderHAlignment(HorzAlignment.Center)
            .Width(100)
            .HeaderWordWrap());

         AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 4)
            .Caption(GridColumnCheckAuthorizationForAccessPointCaption)
            .HeaderHAlignment(HorzAlignment.Center)
            .Width(100)
            .HeaderWordWrap());

         AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 5)
            .Caption(GridColumnCheckAuthorizationForObjectCaption)
            .HeaderHAlignment(HorzAlignment.Center)
            .Width(100)
            .HeaderWordWrap());

         AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 6)
            .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
            .HeaderHAlignment(HorzAlignment.Center)
            .Width(100)
            .HeaderWordWrap());

         AddColumnToGrid(GridControlHelper.CreateColumn("ParameterTypeDisplayText", 7)
            .Caption(GridColumnParameterTypeCaption)
            .Width(200));

         AddColumnToGrid(GridControlHelper.CreateColumn("ParameterValueDisplayText", 8)
            .Caption(GridColumnParameterValueCaption)
            .Width(200));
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
            case 1:
               break;

            default:
               base.SetCommandState(command, commandState);
               break;
         }
      }

      public IAccessPointFunctionKeyOptimisticConcurrencyViewEvents EventsHandler
      {
         get => (IAccessPointFunctionKeyOptimisticConcurrencyViewEvents)base.EventsHandler;
         set => base.EventsHandler = value;
      }

      public void FillControls(AccessPointFunctionKey orginal, AccessPointFunctionKey current, AccessPointFunctionKey stored)
      {
         Orginal = orginal;
         Current = current;
         Stored = stored;

         Orginal.ConcurrencyState = ConcurrencyState.Original;
         Current.ConcurrencyState = ConcurrencyState.Current;
         Stored.ConcurrencyState = ConcurrencyState.Stored;

         DataSource = new List<AccessPointFunctionKey> { (AccessPointFunctionKey)Orginal, (AccessPointFunctionKey)Current, (AccessPointFunctionKey)Stored };

         ControlsAreFiled = true;
      }

      public void FillFunctionKeys(IList<FunctionKey> functionKeys)
      {
         _functionKeyRepositoryItem.DataSource = functionKeys;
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

      public String GridColumnFunctionKeyCaption { get; set; }
      public String GridColumnFunctionKeyRepositoryItemNameCaption { get; set; }

      public String GridColumnFunctionKeyNumberCaption { get; set; }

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
         ComponentResourceManager resources = new ComponentResourceManager(typeof(AccessPointFunctionKeyOptimisticConcurrencyView));
         ((ISupportInitialize)(this.popupMenu)).BeginInit();
         ((ISupportInitialize)(this.errorProvider)).BeginInit();
         this.SuspendLayout();
         // 
         // lblError
         // 
         this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
         this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
         this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblError.Size = new System.Drawing.Size(1096, 20);
         // 
         // AccessPointFunctionKeyOptimisticConcurrencyView
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.controlIdExtender.SetControlId(this, null);
         this.Name = "AccessPointFunctionKeyOptimisticConcurrencyView";
         this.Size = new System.Drawing.Size(1100, 338);
         ((ISupportInitialize)(this.popupMenu)).EndInit();
         ((ISupportInitialize)(this.errorProvider)).EndInit();
         this.ResumeLayout(false);
      }

      #endregion
   }
}
#pragma warning restore ConvertToAutoProperty

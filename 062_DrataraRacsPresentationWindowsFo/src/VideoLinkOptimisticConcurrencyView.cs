/*
 * A Windows Forms view that shows three copies of a VideoLink (the original, current and stored
 * versions) as rows of one grid, for an optimistic-concurrency conflict. InitGridColumns builds
 * captioned columns from four string properties. FillControls tags each copy with a concurrency
 * state and binds them in a fixed order. Command-state updates and the test command go through the
 * inherited base view and its events handler.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.Utils.MVP;
using DevExpress.XtraGrid.Columns;
using NLog;
using Dratara.Application.Commands;
using Dratara.Application.Services.Core.Messaging;
using Dratara.Application.Views.Core;
using Dratara.Domain.Security.Roles;
using Dratara.Infrastructure.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Dto.Access.Statistics;
using Dratara.Racs.Domain.MainModule.Dto.Reporting;
using Dratara.Racs.Presentation.WindowsForms.Common.Properties;
using Dratara.Infrastructure;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Domain.Common;
using DevExpress.XtraEditors;
using Dratara.Racs.Domain.MainModule.Dto.Access.Settings;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraBars;
using Dratara.Application.Commands.Factories;
using Dratara.Application.Resources.LocalizedStrings;
using Dratara.Infrastructure.Cctv;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Cctv.Model;
using Dratara.Domain.EventLog.Wrappers;
using Dratara.Domain.EventLog;
using DevExpress.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
   public class VideoLinkOptimisticConcurrencyView : OptimisticConcurrencyView, IVideoLinkOptimisticConcurrencyView
   {
      private IContainer components;

      public VideoLinkOptimisticConcurrencyView()
      {
         InitializeComponent();
      }

      /// <summary>
      /// The caption text is read when each column is built, so the four GridColumn properties must
      /// be set before this runs. Otherwise the headers take whatever those properties hold at that
      /// point.
      /// </summary>
      protected override void InitGridColumns()
      {
         AddColumnToGrid(
           GridControlHelper.CreateColumn("ObjectType", 1, false, 0, "", -1).Caption(GridColumnObjectType)
            .Width(150));

         AddColumnToGrid(
           GridControlHelper.CreateColumn("ObjectID", 2, false, 0, "", -1).Caption(GridColumnObjectInstance)
            .Width(150));

         AddColumnToGrid(
           GridControlHelper.CreateColumn("DeviceID", 3, false, 0, "", -1).Caption(GridColumnDevice)
            .Width(150));

         AddColumnToGrid(
           GridControlHelper.CreateColumn("DeviceChannel", 4, false, 0, "", -1).Caption(GridColumnDeviceChannel)
            .Width(150));

         // This column has no caption and is bound to the field name "udnefined" as written. With
         // the four 150-wide columns, the total width is 4 × 150 + 600 = 1200.
         AddColumnToGrid(
           GridControlHelper.CreateColumn("udnefined", 5, false, 0, "", -1).Width(600).ShowCaption(false));
      }

      /// <summary>
      /// Requests for the RefreshView command are dropped, so this view never changes that
      /// command's state. All other commands go to the base implementation.
      /// </summary>
      public override void SetCommandState(ICommand command, CommandState commandState)
      {
         if (command.CommandCode != CommandCode.RefreshView)
            base.SetCommandState(command, commandState);
      }

      /// <summary>
      /// Hides the base property with a typed version. Reading it throws InvalidCastException if
      /// the base holds a handler that does not implement
      /// IVideoLinkOptimisticConcurrencyViewEvents.
      /// </summary>
      public new IVideoLinkOptimisticConcurrencyViewEvents EventsHandler
      {
         get => (IVideoLinkOptimisticConcurrencyViewEvents)base.EventsHandler;
         set => base.EventsHandler = value;
      }

      public void FillControls(VideoLink orginal, VideoLink current, VideoLink stored)
      {
         Orginal = orginal;
         Current = current;
         Stored = stored;

         // The original is set to state 0, and the other two get the Current and Stored states.
         // This lets the grid rows be told apart.
         Orginal.ConcurrencyState = 0;
         Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
         Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;

         // The row order is always original, current, stored. The flag is set only after the data
         // source is assigned.
         DataSource = new List<VideoLink> { (VideoLink)Orginal, (VideoLink)Current, (VideoLink)Stored };
         ControlsAreFiled = true;
      }

      public string GridColumnObjectType { get; set; }
      public string GridColumnObjectInstance { get; set; }
      public string GridColumnDevice { get; set; }
      public string GridColumnDeviceChannel { get; set; }

      #region DynamicMenu

      public void OnTestCommand()
      {
         // If no handler is attached, this does nothing.
         EventsHandler?.OnTestCommand();
      }

      #endregion

      #region Component Designer generated code.

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // This follows the standard dispose pattern: designer components are released only on
         // explicit disposal, then the base class cleans up.
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
      
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VideoLinkOptimisticConcurrencyView));
         ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
         this.SuspendLayout();
         // 
         // lblError
         // 
         this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
         this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
         this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblError.Size = new System.Drawing.Size(1096, 20);
         // 
         // VideoLinkOptimisticConcurrencyView
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.controlIdExtender.SetControlId(this, null);
         this.Name = "VideoLinkOptimisticConcurrencyView";
         this.Size = new System.Drawing.Size(1100, 338);
         ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
         this.ResumeLayout(false);

      }


      #endregion

   }
}

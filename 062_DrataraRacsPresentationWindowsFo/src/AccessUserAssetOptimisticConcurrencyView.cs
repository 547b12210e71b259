/*
 * Shows three versions of one AccessUserAsset (original, current and stored) as rows of a grid for
 * optimistic-concurrency comparison. The caller passes the three entities to FillControls, which
 * stamps each with its ConcurrencyState, binds them in that order as the base view's data source
 * and then marks the controls filled. InitGridColumns decides which entity properties become
 * columns. The typed EventsHandler reads and writes the base view's handler, so both names refer
 * to one stored object. Commands with code 1 are kept out of the base command-state handling.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
   /// <summary>
   /// Provides screen for optimistic concurrency of <see cref="Dratara.Racs.Domain.MainModule.Entities.AccessUserAsset"/>.
   /// </summary>
   public class AccessUserAssetOptimisticConcurrencyView : OptimisticConcurrencyView, IAccessUserAssetOptimisticConcurrencyView
   {
      #region Fields

      private IContainer components;

      #endregion

      #region Constructors, destructors, operators

      /// <summary>
      /// Initializes a new instance of the <see cref="AccessUserAssetOptimisticConcurrencyView"/> class.
      /// </summary>
      public AccessUserAssetOptimisticConcurrencyView()
      {
         InitializeComponent();
      }

      #endregion

      #region Methods, published

      /// <summary>
      /// Caption for the SerialNumber column; InitGridColumns reads it as it runs, so a value set
      /// after that call does not reach the column.
      /// </summary>
      public string GridColumnSerialNumberCaption { get; set; }

      #endregion


      #region Methods, protected

      /// <summary>
      /// Adds ID, Name, SerialNumber and Description columns in that order, 650 pixels wide in
      /// total (50 + 150 + 150 + 300); only the ID column gets no caption from a property.
      /// </summary>
      protected override void InitGridColumns()
      {
         AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false, 0, "", -1).Width(50));
         AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false, 0, "", -1).Caption(GridColumnNameCaption).Width(150));
         AddColumnToGrid(GridControlHelper.CreateColumn("SerialNumber", 3, false, 0, "", -1).Caption(GridColumnSerialNumberCaption).Width(150));
         AddColumnToGrid(GridControlHelper.CreateColumn("Description", 6, false, 0, "", -1).Caption(GridColumnDescriptionCaption).Width(300));
      }

      /// <summary>
      /// Commands whose CommandCode is 1 stop here, so the base view never changes their state;
      /// every other command passes straight through.
      /// </summary>
      public override void SetCommandState(ICommand command, CommandState commandState)
      {
         if (command.CommandCode != 1)
         {
            base.SetCommandState(command, commandState);
         }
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

      #region Properties

      /// <summary>
      /// Gets or sets event handler for this view.
      /// </summary>
      public new IAccessUserAssetOptimisticConcurrencyViewEvents EventsHandler
      {
         // The cast throws if the base handler holds an object that lacks the asset-specific
         // events interface; a null handler comes back as null.
         get => (IAccessUserAssetOptimisticConcurrencyViewEvents)base.EventsHandler;
         set => base.EventsHandler = (IOptimisticConcurrencyViewEvents)value;
      }
      #endregion

      #region Methods, public

      public void FillControls(AccessUserAsset orginal, AccessUserAsset current, AccessUserAsset stored)
      {
         Orginal = orginal;
         Current = current;
         Stored = stored;

         // The entities are stamped through the base properties, so a null argument fails here
         // with a NullReferenceException before the data source is replaced.
         Orginal.ConcurrencyState = ConcurrencyState.Orginal;
         Current.ConcurrencyState = ConcurrencyState.Current;
         Stored.ConcurrencyState = ConcurrencyState.Stored;

         // Row order is original, current, stored, so the grid lists the three versions top to
         // bottom in that order.
         DataSource = new List<AccessUserAsset> { (AccessUserAsset)Orginal, (AccessUserAsset)Current, (AccessUserAsset)Stored };

         // Set last, so if an earlier step throws, the flag keeps its previous value.
         ControlsAreFiled = true;
      }

      public void OnTestCommand()
      {
         // Does nothing when no handler is attached.
         EventsHandler?.OnTestCommand();
      }


      #endregion

      #region Component Designer generated code

      private void InitializeComponent()
      {
         ((ISupportInitialize)popupMenu).BeginInit();
         ((ISupportInitialize)errorProvider).BeginInit();
         SuspendLayout();
         // 
         // lblError
         // 
         lblError.Appearance.BackColor = SystemColors.Info;
         lblError.Appearance.ForeColor = Color.Red;
         lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
         lblError.Size = new Size(1096, 20);
         // 
         // AccessUserAssetOptimisticConcurrencyView
         // 
         AutoScaleDimensions = new SizeF(6F, 13F);
         AutoScaleMode = AutoScaleMode.Font;
         controlIdExtender.SetControlId(this, null);
         Name = "AccessUserAssetOptimisticConcurrencyView";
         Size = new Size(1100, 338);
         ((ISupportInitialize)popupMenu).EndInit();
         ((ISupportInitialize)errorProvider).EndInit();
         ResumeLayout(false);
      }

      #endregion
   }
}

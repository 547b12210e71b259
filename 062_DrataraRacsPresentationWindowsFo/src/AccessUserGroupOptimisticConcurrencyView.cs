/*
 * Puts the original, current and stored versions of one AccessUserGroup side by side as three grid
 * rows for optimistic-concurrency comparison. FillControls tags each entity with its
 * ConcurrencyState, binds the three as the base view's data source and sets the filled flag.
 * InitGridColumns picks the ID, Name and Description properties as columns, and the typed
 * EventsHandler shares its storage with the base view's handler. SetCommandState filters out
 * commands with code 1 before they reach the base handling.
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
   /// Provides screen for optimistic concurrency of <see cref="Dratara.Racs.Domain.MainModule.Entities.AccessUserGroup"/>.
   /// </summary>
   public class AccessUserGroupOptimisticConcurrencyView : OptimisticConcurrencyView, IAccessUserGroupOptimisticConcurrencyView
   {
      #region Fields

      private IContainer components;

      #endregion

      #region Constructors, destructors, operators

      /// <summary>
      /// Initializes a new instance of the <see cref="AccessUserGroupOptimisticConcurrencyView"/> class.
      /// </summary>
      public AccessUserGroupOptimisticConcurrencyView()
      {
         InitializeComponent();
      }

      #endregion

      #region Methods, protected

      /// <summary>
      /// Three columns totalling 700 pixels (50 + 150 + 500); the captions are read from the base
      /// caption properties when this runs.
      /// </summary>
      protected override void InitGridColumns()
      {
         AddColumnToGrid(GridControlHelper.CreateColumn("ID", 0, false, 0, "", -1).Width(50));
         AddColumnToGrid(GridControlHelper.CreateColumn("Name", 1, false, 0, "", -1).Caption(GridColumnNameCaption).Width(150));
         AddColumnToGrid(GridControlHelper.CreateColumn("Description", 4, false, 0, "", -1).Caption(GridColumnDescriptionCaption).Width(500));
      }

      /// <summary>
      /// A command with CommandCode 1 is ignored, leaving its state untouched; any other code is
      /// handed to the base view unchanged.
      /// </summary>
      public override void SetCommandState(ICommand command, CommandState commandState)
      {
         if (command.CommandCode != 1)
         {
            base.SetCommandState(command, commandState);
         }
      }

      /// <summary>
      /// Releases the components container only on an explicit dispose, then always lets the base
      /// view release its own resources.
      /// </summary>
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
      public new IAccessUserGroupOptimisticConcurrencyViewEvents EventsHandler
      {
         // Throws InvalidCastException if the stored base handler does not implement the
         // group-specific events interface; null passes through.
         get => (IAccessUserGroupOptimisticConcurrencyViewEvents)base.EventsHandler;
         set => base.EventsHandler = (IOptimisticConcurrencyViewEvents)value;
      }
      #endregion

      #region Methods, public

      public void FillControls(AccessUserGroup orginal, AccessUserGroup current, AccessUserGroup stored)
      {
         Orginal = orginal;
         Current = current;
         Stored = stored;

         // A null argument throws here, after the base properties were assigned but before
         // DataSource changes.
         Orginal.ConcurrencyState = ConcurrencyState.Orginal;
         Current.ConcurrencyState = ConcurrencyState.Current;
         Stored.ConcurrencyState = ConcurrencyState.Stored;

         // The list keeps the fixed order original, current, stored, which becomes the row order
         // in the grid.
         DataSource = new List<AccessUserGroup> { (AccessUserGroup)Orginal, (AccessUserGroup)Current, (AccessUserGroup)Stored };

         // Reached only when every step above succeeded.
         ControlsAreFiled = true;
      }

      public void OnTestCommand()
      {
         // Forwards the test command to the handler, or does nothing if none is set.
         EventsHandler?.OnTestCommand();
      }


      #endregion

      #region Component Designer generated code

      /// <summary>
      /// Label and view sizes differ by the control margin (1100 wide for both here); popup menu
      /// and error provider initialization is bracketed by BeginInit and EndInit around the layout
      /// changes.
      /// </summary>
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
         lblError.Size = new Size(1100, 20);
         // 
         // AccessUserGroupOptimisticConcurrencyView
         // 
         AutoScaleDimensions = new SizeF(6F, 13F);
         AutoScaleMode = AutoScaleMode.Font;
         controlIdExtender.SetControlId(this, null);
         Name = "AccessUserGroupOptimisticConcurrencyView";
         Size = new Size(1100, 338);
         ((ISupportInitialize)popupMenu).EndInit();
         ((ISupportInitialize)errorProvider).EndInit();
         ResumeLayout(false);
      }

      #endregion
   }
}

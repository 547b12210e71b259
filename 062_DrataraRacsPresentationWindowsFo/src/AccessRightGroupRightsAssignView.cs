using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Resources;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Components.HeaderBuilder;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Services;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  /// <summary>
  /// Access right group rights assign view.
  /// </summary>
  public class AccessRightGroupRightsAssignView : AssignView, IAccessRightGroupRightsAssignView
  {
    /// <summary>
    /// Collection of access rights assigned for group.
    /// </summary>
    private AccessRightsCollection _accessRightsCollection;
    private RepositoryItemImageComboBox _typeRepositoryItem;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Initializes a new instance of the <see cref="AccessRightGroupRightsAssignView"/> class.
    /// </summary>
    public AccessRightGroupRightsAssignView()
    {
      InitializeComponent();
      // Created here rather than in InitGridColumns, so FillTypes may run before the columns
      // exist, and InitColumns keeps the loaded types.
      _typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
    }

    /// <summary>
    /// Initializes the grid columns.
    /// </summary>
    protected override void InitGridColumns()
    {
      AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false).Width(50));
      AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false).Caption(GridColumnNameCaption).Width(150));
      AddColumnToGrid(GridControlHelper.CreateColumn("Type", 3, false).Caption(GridColumnTypeCaption).Width(150).RepositoryItem(_typeRepositoryItem));
      AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 4, false).Width(200).ShowCaption(false));
    }

    /// <summary>
    /// Sets the command state used for change control state in view.
    /// </summary>
    /// <param name="command">Event run command.</param>
    /// <param name="commandState">State of command.</param>
    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      switch (command.CommandCode)
      {
        case 1024:

          btnOK.Enabled = IsEnabled(commandState);
          // Hidden only when the command is Denied. Otherwise it stays visible and only its
          // enabled state follows the command.
          btnOK.Visible = commandState != CommandState.Denied;
          break;
        // Command 1 is ignored here and never reaches the base handler.
        case 1:
          break;
        default:
          base.SetCommandState(command, commandState);
          break;
      }
    }

    /// <summary>
    /// Gets or sets the grid column type caption.
    /// </summary>
    /// <value>The grid column type caption.</value>
    public string GridColumnTypeCaption
    {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets the events handler, that handles all ViewEvents.
    /// </summary>
    /// <value>The events handler.</value>
    public new IAccessRightGroupRightsAssignViewEvents EventsHandler
    {
      get { return (IAccessRightGroupRightsAssignViewEvents)base.EventsHandler; }
      set { base.EventsHandler = value; }
    }

    /// <summary>
    /// Fills the controls.
    /// </summary>
    /// <param name="accessRightss">The access rightss.</param>
    public void FillControls(AccessRights[] accessRightss)
    {
      // Replaces the collection bound to the grid. A null array throws ArgumentNullException from
      // ToList.
      _accessRightsCollection = new AccessRightsCollection(accessRightss.ToList());
      base.DataSource = _accessRightsCollection;
    }

    /// <summary>
    /// Fills the types.
    /// </summary>
    /// <param name="types">The types.</param>
    public void FillTypes(IList<ListItem> types)
    {
      // Cleared first so repeated calls do not duplicate entries.
      _typeRepositoryItem.Items.Clear();
      foreach (var ai in types)
      {
        // Every Value must parse as an int, or FormatException is thrown partway through.
        _typeRepositoryItem.Items.Add(new ImageComboBoxItem(ai.Name, int.Parse(ai.Value)));
      }
    }

    /// <summary>
    /// Inits view columns by admission managements.
    /// </summary>
    public void InitColumns()
    {
      // ClearControls runs before InitGridColumns adds the columns again on each call.
      ClearControls();
      InitGridColumns();
    }

    /// <summary>
    /// Gets the ID of the selected row.
    /// </summary>
    /// <returns>The ID of the selected row.</returns>
    public override object GetSelectedRowId()
    {
      AccessRights accessRights = FocusedRow as AccessRights;
      if (accessRights != null)
      {
        return accessRights.ID;
      }
      // Null when no AccessRights row has focus.
      return null;
    }

    /// <summary>
    /// Gets the selected row ids.
    /// </summary>
    /// <returns>The selected rows ids.</returns>
    public override object[] GetSelectedRowIds()
    {
      // Every selected handle must yield an AccessRights row. Any other row gives null and the ID
      // access throws NullReferenceException.
      return
        GetSelectedRowsHandles().Select(rowHandle => GetRow(rowHandle) as AccessRights).Select(ar => ar.ID).Cast
          <object>().ToArray();
    }

    /// <summary>
    /// Updates the selected item.
    /// </summary>
    /// <param name="data">Edited data - can be null.</param>
    public override void UpdateSelectedRow(object data)
    {
      // Null also fails this check and throws.
      if (!(data is AccessRights))
      {
        throw new ArgumentException("Invalid param type", "data");
      }

      var accessRights = data as AccessRights;
      // Single throws InvalidOperationException when zero or several rows share the ID, and
      // nothing here catches it. Replacing by index keeps the row's position.
      _accessRightsCollection[_accessRightsCollection.IndexOf(_accessRightsCollection.Single(ap => ap.ID == accessRights.ID))] = accessRights;
    }

    /// <summary>
    /// Shows the selected row info deleted by another user.
    /// </summary>
    public override void ShowSelectedRowInfoDeletedByAnotherUser()
    {
      (FocusedRow as AccessRights).State = EntityState.Deleted;
      // Makes the bound grid re-read its rows so the changed state is shown.
      _accessRightsCollection.ResetBindings();
    }

    public void OnTestCommand()
    {
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessRightGroupRightsAssignView));
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // btnCancel
      // 
      this.controlIdExtender.SetControlId(this.btnCancel, null);
      this.btnCancel.Location = new System.Drawing.Point(666, 310);
      // 
      // btnOK
      // 
      this.controlIdExtender.SetControlId(this.btnOK, null);
      this.btnOK.Location = new System.Drawing.Point(576, 310);
      // 
      // layoutControl1
      // 
      this.controlIdExtender.SetControlId(this.layoutControl1, null);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Size = new System.Drawing.Size(754, 336);
      this.layoutControl1.Controls.SetChildIndex(this.btnOK, 0);
      this.layoutControl1.Controls.SetChildIndex(this.btnCancel, 0);
      // 
      // lblError
      // 
      this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
      this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
      this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // AccessRightGroupRightsAssignView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.controlIdExtender.SetControlId(this, null);
      this.Name = "AccessRightGroupRightsAssignView";
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion
  }
}

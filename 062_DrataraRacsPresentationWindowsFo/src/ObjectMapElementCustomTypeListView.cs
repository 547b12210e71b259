/*
 * Shows object map element custom types in a grid and keeps the bound collection in step with
 * changes made elsewhere. FillControls builds a new collection and binds it as DataSource. Later
 * row updates, additions, removals and deletion marks all change that same collection, so
 * FillControls must run before any of them. InitGridColumns creates the image combo repository
 * item that FillObjectTypeRepositoryItems fills, so the columns must be set up first. DisposeView
 * clears the collection and drops the reference.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.GraphicsMap.Persistance.Collections;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Dratara.Presentation.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{

  public class ObjectMapElementCustomTypeListView : ListView, IObjectMapElementCustomTypeListView

  {
    private ObjectMapElementCustomTypeCollection _objectMapElementCustomTypeCollection;
    private RepositoryItemImageComboBox _objectTypeRepositoryItem;
    private IContainer components;
		#region .ctor

		public ObjectMapElementCustomTypeListView()
    {
      InitializeComponent();
    }
		#endregion.ctor

		protected override void InitGridColumns()
    {
			AddColumnToGrid(GridControlHelper
				.CreateColumn("ID", 1)
				.Width(50));

			// The repository item is kept in a field so FillObjectTypeRepositoryItems can replace
			// its entries after the columns exist. Until this runs, that field is null.
			_objectTypeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
			AddColumnToGrid(GridControlHelper
					.CreateColumn("DisplayName", 2)
					.Caption(GridColumnNameCaption)
					.Width(200));

      AddColumnToGrid(GridControlHelper
          .CreateColumn("ObjectType", 3)
					.Caption(GridColumnObjectTypeCaption)
					.RepositoryItem(_objectTypeRepositoryItem)
          .Width(180));

			AddColumnToGrid(GridControlHelper
				.CreateColumn("Description", 4)
				.Caption(GridColumnDescriptionCaption)
				.Width(600));
		}

		public override void SetCommandState(ICommand command, CommandState commandState)
    {
			switch (command.CommandCode)
			{
				// Command code 1 is ignored here, so this view never changes its state. Every
				// other code goes to the base class.
				case 1:
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		public override object GetSelectedRowId()
		{
			var collectedPoint = FocusedRow as ObjectMapElementCustomType;
			// With no focused custom type, -7000 is returned in place of an ID.
			return (collectedPoint == null) ? -7000 : collectedPoint.ID;
		}

		public override void UpdateSelectedRow(object data)
		{
			if (!(data is ObjectMapElementCustomType))
			{
				throw new ArgumentException("Invalid param type", nameof(data));
			}
			var d = data as ObjectMapElementCustomType;

			// Single finds the item with the same ID and throws if none or more than one matches.
			// The new object then overwrites that item at its index, so the row keeps its
			// position.
			_objectMapElementCustomTypeCollection[_objectMapElementCustomTypeCollection.IndexOf(_objectMapElementCustomTypeCollection.Single(ap => ap.ID == d.ID))] = d;
		}

		public override void AddRowAndSelectIt(object data)
		{
			if (!(data is ObjectMapElementCustomType))
			{
				throw new ArgumentException("Invalid param type", nameof(data));
			}

			_objectMapElementCustomTypeCollection.Add(data as ObjectMapElementCustomType);

			// After appending, focus moves to the last row so the added item becomes the selected
			// one.
			MoveLast();
		}

		public override void RemoveSelectedRow()
		{
			_objectMapElementCustomTypeCollection.Remove(FocusedRow as ObjectMapElementCustomType);
		}

		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			(FocusedRow as ObjectMapElementCustomType).State = Dratara.Racs.Domain.MainModule.Entities.EntityState.Deleted;
			// After State is set on the focused item, ResetBindings makes bound controls reread
			// the list so the Deleted state shows.
			_objectMapElementCustomTypeCollection.ResetBindings();
		}

    public IObjectMapElementCustomTypeListViewEvents EventsHandler
    {
      // The cast throws InvalidCastException if the assigned handler does not implement
      // IObjectMapElementCustomTypeListViewEvents.
      get { return (IObjectMapElementCustomTypeListViewEvents)base.EventsHandler; }
      set { base.EventsHandler = value; }
    }

    public void FillControls(ObjectMapElementCustomType[] objectMapElementCustomTypes)
    {
      // Each call replaces any earlier collection with a new one built from a copy of the array.
      _objectMapElementCustomTypeCollection = new ObjectMapElementCustomTypeCollection(objectMapElementCustomTypes.ToList());
      DataSource = _objectMapElementCustomTypeCollection;
    }

    public void FillObjectTypeRepositoryItems(IList<ListItem> items)
    {
      // Clearing first keeps repeated calls from adding duplicate entries.
      _objectTypeRepositoryItem.Items.Clear();
      foreach(ListItem item in items)
        _objectTypeRepositoryItem.Items.Add(new ImageComboBoxItem(item.Name, short.Parse(item.Value)));
    }

    public void OnTestCommand()
    {
      // Does nothing when no handler is set.
      EventsHandler?.OnTestCommand();
    }

    public override void DisposeView()
    {
      // The null check covers a DisposeView call made before FillControls.
      _objectMapElementCustomTypeCollection?.Clear();
      _objectMapElementCustomTypeCollection = null;
      base.DisposeView();
    }
    public string GridColumnObjectTypeCaption { get; set; }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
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
      this.components = new System.ComponentModel.Container();
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    }
    #endregion
  }
}

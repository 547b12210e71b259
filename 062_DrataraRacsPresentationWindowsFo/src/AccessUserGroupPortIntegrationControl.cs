/*
 * Wraps two lookup editors, one for a port template and one for a port master group, each listing
 * items by Name and storing the chosen item's ID. Callers supply the lists through FillTemplates
 * and FillMasterGroups, load a group's current IDs with FillControls, and read the chosen IDs back
 * through PortTemplateId and PortMasterGroupId. Clear and each editor's delete button reset a
 * choice to null.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class AccessUserGroupPortIntegrationControl : XtraUserControl
	{
		public AccessUserGroupPortIntegrationControl()
		{
			InitializeComponent();
		}

		public void Clear()
		{
			luePortMasterGroup.EditValue = null;
			luePortTemplate.EditValue = null;
		}

		/// <summary>
		/// Hides every editor button on both editors, the dropdown as well as the delete button, so
		/// no value can be picked or cleared through the buttons.
		/// </summary>
		internal void MakeReadOnly()
		{
			foreach (var button in luePortMasterGroup.Properties.Buttons)
			{
				var editorButton = button as EditorButton;
				if (editorButton != null)
				{
					editorButton.Visible = false;
				}
			}

			foreach (var button in luePortTemplate.Properties.Buttons)
			{
				var editorButton = button as EditorButton;
				if (editorButton != null)
				{
					editorButton.Visible = false;
				}
			}
		}

		public void FillMasterGroups(IList<PortMasterGroup> masterGroups)
		{
			luePortMasterGroup.Properties.DataSource = masterGroups;
		}

		public void FillTemplates(IList<PortTemplate> portTemplates)
		{
			luePortTemplate.Properties.DataSource = portTemplates;
		}

		public void FillControls(AccessUserGroup userGroup)
		{
			// Each ID is matched against the ValueMember "ID" of the editor's data source to pick
			// the Name that is shown.
			luePortMasterGroup.EditValue = userGroup.PortMasterGroupID;
			luePortTemplate.EditValue = userGroup.PortTemplateID;
		}

		public string PortTemplateNullText
		{
			set => luePortTemplate.Properties.NullText = value;
		}

		public string PortMasterGroupNullText
		{
			set => luePortMasterGroup.Properties.NullText = value;
		}

		public int? PortTemplateId => luePortTemplate.EditValue.AsNullableIntValue();

		public int? PortMasterGroupId => luePortMasterGroup.EditValue.AsNullableIntValue();

		public string LabelPortMasterGroup
		{
			set => itemPortMasterGroup.Text = value;
		}

		public string LabelPortTemplate
		{
			set => itemPortTemplate.Text = value;
		}

		private void luePortTemplate_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Index 1 is the Delete button, added second after the Combo button in
			// InitializeComponent; clicking it empties the selection.
			if (e.Button.Index == 1)
			{
				luePortTemplate.EditValue = null;
			}
		}

		private void luePortMasterGroup_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Index == 1)
			{
				luePortMasterGroup.EditValue = null;
			}
		}
	}
}

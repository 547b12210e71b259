/*
 * Builds a DevExpress layout holding one editor per custom field definition, and moves values
 * between those editors and CustomFieldValue objects. Build clears and repopulates the layout.
 * Each editor's Tag holds its definition ID, which Fill uses to find editors and GetValues uses to
 * label the values it returns. When Build gets an empty list and the option is enabled, it shows a
 * link that raises CreateCustomFieldDefinitionClick instead. Fill, GetValues, Clear and
 * SetControlsToReadOnlyMode act only on the editors from the last Build, so Build must run first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
	public class CustomFieldsControl : XtraUserControl
	{
		/// <summary>
		/// Static, so it is shared by every instance. Combo clear buttons read it only when they
		/// are created, so it must be set before Build to take effect.
		/// </summary>
		private static string _clearButtonText = string.Empty;

		/// <summary>
		/// Editors created by the last Build, in definition order. The control disposes them when
		/// Build runs again.
		/// </summary>
		private readonly List<BaseEdit> _controls = new List<BaseEdit>();

		private LayoutControlItem _goToCustomFieldDefinitionLinkItem;

		private bool _showGoToCustomFieldDefinitionButton = true;

		private System.ComponentModel.IContainer components;

		private LayoutControl layoutControl1;

		private LayoutControlGroup mainGroup;

		#region UI events

		public event EventHandler CreateCustomFieldDefinitionClick;

		#endregion UI events

		public CustomFieldsControl() => InitializeComponent();

		public void HideControl() => mainGroup.Visibility = LayoutVisibility.Never;

		public void ShowControl() => mainGroup.Visibility = LayoutVisibility.Always;

		/// <summary>
		/// An empty list yields either the link item or nothing at all, depending on the flag. A
		/// non-empty list yields one labelled editor per definition.
		/// </summary>
		public void Build(IList<CustomFieldDefinition> customFieldDefinitions)
		{
			ClearControls();

			if (customFieldDefinitions.Any())
			{
				foreach (var item in customFieldDefinitions)
				{
					CreateControl(item);
				}
			}
			else if (_showGoToCustomFieldDefinitionButton)
			{
				CreateDefineCustomFieldsButton();
			}
		}

		private void ClearControls()
		{
			// Removes the layout items first, then disposes the editors that were held in them, so
			// no stale editors stay behind for Fill or GetValues.
			mainGroup.Clear();
			_controls.ForEach((control) =>
			{
				control.Dispose();
			});
			_controls.Clear();
		}

		private void CreateControl(CustomFieldDefinition customFieldDefinition)
		{
			var layoutControlItem = new LayoutControlItem();
			var factory = new CustomFieldControlFactory();

			var editor = factory.Create(customFieldDefinition);

			_controls.Add(editor);

			layoutControlItem.TextVisible = true;
			layoutControlItem.Control = editor;
			// For example, ScreenLabel "Color" gives the label "Color:".
			layoutControlItem.Text = customFieldDefinition.ScreenLabel + ":";

			mainGroup.Add(layoutControlItem);
		}

		private void CreateDefineCustomFieldsButton()
		{
			_goToCustomFieldDefinitionLinkItem = new LayoutControlItem();
			var linkLabel = new DevExpress.XtraPrinting.Native.LinkLabelControl();
			linkLabel.Click += CreateNewCustomFieldDefinitionButtonClick;
			linkLabel.Text = CustomFieldsNotDefinedText;

			_goToCustomFieldDefinitionLinkItem.Control = linkLabel;
			_goToCustomFieldDefinitionLinkItem.TextVisible = false;

			mainGroup.Add(_goToCustomFieldDefinitionLinkItem);
		}

		/// <summary>
		/// Forwards the link click to subscribers with this control as the sender. It does nothing
		/// if no one has subscribed.
		/// </summary>
		private void CreateNewCustomFieldDefinitionButtonClick(object sender, EventArgs e)
		{
			if (CreateCustomFieldDefinitionClick != null)
			{
				CreateCustomFieldDefinitionClick(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Values whose DefinitionID matches no editor are skipped.
		/// </summary>
		public void Fill(IList<CustomFieldValue> customFieldValues)
		{
			foreach (var value in customFieldValues)
			{
				var control = FindByDefinition(value.DefinitionID);

				if (control != null)
				{
					if (control is CheckEdit)
					{
						bool boolValue;
						// The box is checked only when the text parses as true, so "True" checks
						// it while "yes" or null leaves it unchecked.
						control.EditValue = bool.TryParse(value.Value, out boolValue) && boolValue;
					}
					else if (control is ImageComboBoxEdit)
					{
						int selectedValue;
						// The stored text is the chosen item's ID. Non-numeric text leaves the
						// current selection unchanged.
						if (int.TryParse(value.Value, out selectedValue))
						{
							control.EditValue = selectedValue;
						}
					}
					else
					{
						control.EditValue = value.Value;
					}
				}
			}
		}

		/// <summary>
		/// Tag is the int definition ID set by the factory. If two editors share an ID, the first
		/// one wins.
		/// </summary>
		private BaseEdit FindByDefinition(int definitionID)
			=> _controls.FirstOrDefault(control => control.Tag.ToString().AsIntValue() == definitionID);

		/// <summary>
		/// Returns one T per editor, in editor order. A null EditValue becomes an empty string. A
		/// check box gives "True" or "False" and a combo gives its item ID, both of which Fill can
		/// read back.
		/// </summary>
		public IList<T> GetValues<T>() where T : CustomFieldValue, new()
		{
			var result = new List<T>();

			foreach (var item in _controls)
			{
				var definitionID = int.Parse(item.Tag.ToString());
				var value = string.Empty;

				if (item.EditValue != null)
				{
					value = item.EditValue.ToString();
				}

				var customFieldValue = new T()
				{
					DefinitionID = definitionID,
					Value = value
				};

				result.Add(customFieldValue);
			}

			return result;
		}

		/// <summary>
		/// Resets values but keeps the editors. Check boxes are also explicitly set to unchecked.
		/// </summary>
		public void Clear() => _controls.ForEach((control) =>
						   {
							   control.EditValue = null; if (control is CheckEdit)
							   {
								   (control as CheckEdit).Checked = false;
							   }
						   });

		public void SetControlsToReadOnlyMode()
		{
			_controls.ForEach((control) =>
			{
				control.Properties.ReadOnly = true;
			});

			// Removing all combo buttons takes away both the drop-down and the clear button, so
			// the selection cannot change.
			_controls.ForEach((control) =>
			{
				if (control is ImageComboBoxEdit)
				{
					(control as ImageComboBoxEdit).Properties.Buttons.Clear();
				}
			});
		}

		public string ClearButtonText
		{
			set
			{
				_clearButtonText = value;
			}
		}

		public string CustomFieldsNotDefinedText { get; set; }

		public bool ShowGoToCustomFieldDefinitionButton
		{
			set
			{
				_showGoToCustomFieldDefinitionButton = value;
			}
		}

		/// <summary>
		/// Affects only a link item that Build has already created. It hides the item rather than
		/// removing it.
		/// </summary>
		public void HideGoToCustomFieldDefinitionOption()
		{
			if (_goToCustomFieldDefinitionLinkItem != null)
			{
				_goToCustomFieldDefinitionLinkItem.Visibility = LayoutVisibility.Never;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			layoutControl1 = new LayoutControl();
			mainGroup = new LayoutControlGroup();
			((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)mainGroup).BeginInit();
			SuspendLayout();
			//
			// layoutControl1
			//
			layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl1.Location = new System.Drawing.Point(0, 0);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.Root = mainGroup;
			layoutControl1.Size = new System.Drawing.Size(533, 304);
			layoutControl1.TabIndex = 0;
			layoutControl1.Text = "layoutControl1";
			//
			// mainGroup
			//
			mainGroup.CustomizationFormText = "mainGroup";
			mainGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			mainGroup.GroupBordersVisible = false;
			mainGroup.Location = new System.Drawing.Point(0, 0);
			mainGroup.Name = "mainGroup";
			mainGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
			mainGroup.Size = new System.Drawing.Size(533, 304);
			mainGroup.Text = "mainGroup";
			mainGroup.TextVisible = false;
			//
			// CustomFieldsControl
			//
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(layoutControl1);
			Name = "CustomFieldsControl";
			Size = new System.Drawing.Size(533, 304);
			((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
			((System.ComponentModel.ISupportInitialize)mainGroup).EndInit();
			ResumeLayout(false);
		}

		private sealed class CustomFieldControlFactory
		{
			/// <summary>
			/// Returns null for any field type not listed.
			/// </summary>
			public BaseEdit Create(CustomFieldDefinition customFieldDefinition)
			{
				switch (customFieldDefinition.FieldType)
				{
					case CustomFieldTypeEnum.Text:
						return CreateTextEdit(customFieldDefinition);

					case CustomFieldTypeEnum.Combo:
						return CreateComboBox(customFieldDefinition);

					case CustomFieldTypeEnum.Flag:
						return CreateCheckEdit(customFieldDefinition);
				}

				return null;
			}

			private TextEdit CreateTextEdit(CustomFieldDefinition customFieldDefinition)
			{
				var editor = new TextEdit();
				editor.Tag = customFieldDefinition.ID;
				editor.SetupToolTip(customFieldDefinition.ScreenToolTip);

				return editor;
			}

			private ImageComboBoxEdit CreateComboBox(CustomFieldDefinition customFieldDefinition)
			{
				var editor = new ImageComboBoxEdit();
				editor.Tag = customFieldDefinition.ID;
				editor.SetupToolTip(customFieldDefinition.ScreenToolTip);
				// The button's Tag points to its own editor, so the shared click handler knows
				// which editor to reset.
				var clearButton = new ClearButton();
				clearButton.Click += ClearButtonClick;
				clearButton.ToolTip = _clearButtonText;
				clearButton.Tag = editor;
				editor.Properties.Buttons.Add(clearButton);

				foreach (CustomFieldDefinitionValue item in customFieldDefinition.Values)
				{
					// Each item shows the definition value's text, uses its ID as the edit value,
					// and has no image.
					editor.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(item.Value, item.ID, -1));
				}

				return editor;
			}

			private CheckEdit CreateCheckEdit(CustomFieldDefinition customFieldDefinition)
			{
				var editor = new CheckEdit();
				// Empty text, so only the box appears next to the layout label.
				editor.Text = string.Empty;
				editor.Tag = customFieldDefinition.ID;
				editor.SetupToolTip(customFieldDefinition.ScreenToolTip);

				return editor;
			}

			private void ClearButtonClick(object sender, EventArgs e)
			{
				// Nulls the owning editor's EditValue, clearing the combo selection.
				var buttonEdit = sender as DevExpress.XtraEditors.Controls.EditorButton;
				(buttonEdit.Tag as BaseEdit).EditValue = null;
			}
		}
	}
}

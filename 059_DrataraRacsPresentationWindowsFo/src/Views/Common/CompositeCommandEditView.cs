/*
 * Edit view for a composite command. The presenter calls FillControls to put the ID, name and
 * description into the editors, and reads the name and description back through getter-only
 * properties. It sets captions through setter-only properties. SetCommandState passes command
 * states to the base EditView, with two exceptions: Help is dropped, and Edit also forces the ID
 * editor to read-only. Validation errors are shown against the name editor only, and OnTestCommand
 * is forwarded to the presenter when one is attached.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views.Common
{
    public class CompositeCommandEditView : EditView, ICompositeCommandEditView
    {
	    public CompositeCommandEditView()
	    {
		    InitializeComponent();
	    }

        /// <summary>
        /// Интерфейс свойств и событий для взаимодействия текущего представления с его обработчиком (презентером). 
        /// </summary>
        public new ICompositeCommandEditViewEvents EventsHandler
        {
            // The cast works only if the handler in the base was stored as an
            // ICompositeCommandEditViewEvents; a handler of another type assigned through the base
            // type makes this getter throw InvalidCastException.
            get { return (ICompositeCommandEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Устанавливает состояние команды. 
        /// </summary>
        /// <param name="command">Ссылка на команду.</param>
        /// <param name="commandState">Состояние команды.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch(command.CommandCode)
            {
				// Help is handled here by doing nothing, so the base view never receives a state
				// for it.
				case (short)Dratara.Domain.Security.Enumerations.StandardCommands.Help:
				{
					break;
				}
				case (short)Dratara.Domain.Security.Enumerations.StandardCommands.Edit:
				{
					base.SetCommandState(command, commandState);
					// This runs after the base call, so in edit mode this line has the last word
					// on the ID editor.
					txtID.Properties.ReadOnly = true;
					break;
				}
            	default:
				{
					base.SetCommandState(command, commandState);
					break;
				}
            }
        }

        #region ICommandCollectionEditView

        /// <summary>
        /// Заполняет контролы представления данными.
        /// </summary>
        /// <param name="compositeCommand">Композитная команда.</param>
        public void FillControls(CompositeCommand compositeCommand)
        {
            // The numeric ID is shown as text and is never read back; a null argument throws on
            // this first access.
            txtID.Text = compositeCommand.ID.ToString();
			txtName.Text = compositeCommand.Name;
			txtDescription.Text = compositeCommand.Description;
        }
        
        /// <summary>
        /// Удаляет из контролов представления все данные.
        /// </summary>
        public override void ClearControls()
        {
			// txtID is left as it is, so the last shown identifier stays visible after clearing.
			txtName.Text = string.Empty;
			txtDescription.Text = string.Empty;
        }

		/// <summary>
        /// Показывает ошибки валидации.
        /// </summary>
        /// <param name="validationResult">Результат валидации объектов.</param>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the name editor is passed, so no control here is offered for description
            // errors.
            ShowErrors(validationResult, new Control[]
                                               {
                                                   txtName
                                               });
        }
        #endregion

        #region ICompositeCommandEditView members
        /// <summary>
        /// Возвращает значение свойства Наименование композитной команды.
        /// </summary>
		public string CompositeCommandName
        {
            get { return txtName.Text; }
        }

        /// <summary>
        /// Возвращает значение свойства Описание.
        /// </summary>
        public string Description
        {
            get { return txtDescription.Text; }
        }

        /// <summary>
        /// Выполняет тестирование команды
        /// </summary>
        public void OnTestCommand()
        {
            // Without an attached presenter the request is silently ignored.
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }
        #endregion

        #region ICompositeCommandEditViewLocalizableElements members
        /// <summary>
        /// Устанавливает значение текста свойства Наименование композитной команды.
        /// </summary>
        public string LabelCompositeCommandName
        {
            set { itemName.Text = value; }
        }

        /// <summary>
        /// Устанавливает значение текста свойства Описание.
        /// </summary>
        public string LabelDescription
        {
            // Both the visible caption and the customization-form text get the value, whereas
            // LabelCompositeCommandName sets only the caption.
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        /// <summary>
        /// Устанавливает значение текста элемента управления группой контролов для ввода данных, не требующих разделения на локальные сети.
        /// </summary>
        public string GroupGeneralText
        {
            set
            {
            }
        }
        #endregion

		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on explicit disposal, not from a finalizer.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// The three items are stacked at y 0, 28 and 56 with heights 28, 28 and 72, which fills
		/// the 128-pixel group. That group sits below the 20-pixel error label at y 20, ending at
		/// 148, where the 28-pixel button bar begins: 148 + 28 = 176, the view height.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CompositeCommandEditView));
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.txtID = new DevExpress.XtraEditors.TextEdit();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
			this.layoutControlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
			this.btnOK.Appearance.Options.UseBackColor = true;
			this.controlIdExtender.SetControlId(this.btnOK, null);
			this.btnOK.Location = new System.Drawing.Point(222, 2);
			this.controlIdExtender.SetControlId(this.btnCancel, null);
			this.btnCancel.Location = new System.Drawing.Point(312, 2);
			// 
			// layoutControlBase
			// 
			this.layoutControlBase.AllowCustomization = false;
			this.controlIdExtender.SetControlId(this.layoutControlBase, null);
			this.layoutControlBase.Location = new System.Drawing.Point(0, 148);
			this.layoutControlBase.Size = new System.Drawing.Size(400, 28);
			this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
			this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
			// 
			// lblError
			// 
			this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblError.Appearance.ImageIndex = 0;
			this.lblError.Appearance.Options.UseBackColor = true;
			this.lblError.Appearance.Options.UseForeColor = true;
			this.lblError.Appearance.Options.UseImageAlign = true;
			this.lblError.Appearance.Options.UseImageIndex = true;
			this.lblError.Appearance.Options.UseImageList = true;
			this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
			this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.lblError.Size = new System.Drawing.Size(400, 20);
			// 
			// layoutControl2
			// 
			this.controlIdExtender.SetControlId(this.layoutControl2, null);
			this.layoutControl2.Controls.Add(this.txtID);
			this.layoutControl2.Controls.Add(this.txtName);
			this.layoutControl2.Controls.Add(this.txtDescription);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 20);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup1;
			this.layoutControl2.Size = new System.Drawing.Size(400, 128);
			this.layoutControl2.TabIndex = 1;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// txtID
			// 
			this.controlIdExtender.SetControlId(this.txtID, "ID");
			this.txtID.Location = new System.Drawing.Point(89, 4);
			this.txtID.Name = "txtID";
			this.txtID.Properties.ReadOnly = true;
			this.txtID.Size = new System.Drawing.Size(307, 20);
			this.txtID.StyleController = this.layoutControl2;
			this.txtID.TabIndex = 9;
			// 
			// txtName
			// 
			this.controlIdExtender.SetControlId(this.txtName, "Name");
			this.txtName.Location = new System.Drawing.Point(89, 32);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(307, 20);
			this.txtName.StyleController = this.layoutControl2;
			this.txtName.TabIndex = 6;
			this.txtName.Tag = "Name";
			// 
			// txtDescription
			// 
			this.controlIdExtender.SetControlId(this.txtDescription, null);
			this.txtDescription.Location = new System.Drawing.Point(89, 60);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(307, 64);
			this.txtDescription.StyleController = this.layoutControl2;
			this.txtDescription.TabIndex = 5;
			this.txtDescription.Tag = "Description";
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.itemName,
            this.itemDescription});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(400, 128);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem6.Control = this.txtID;
			this.layoutControlItem6.CustomizationFormText = "ID";
			this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem6.Size = new System.Drawing.Size(400, 28);
			this.layoutControlItem6.Text = "ID";
			this.layoutControlItem6.TextSize = new System.Drawing.Size(73, 13);
			// 
			// itemName
			// 
			this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.itemName.AppearanceItemCaption.Options.UseFont = true;
			this.itemName.Control = this.txtName;
			this.itemName.CustomizationFormText = "itemName";
			this.itemName.Location = new System.Drawing.Point(0, 28);
			this.itemName.Name = "itemName";
			this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemName.Size = new System.Drawing.Size(400, 28);
			this.itemName.TextSize = new System.Drawing.Size(73, 13);
			// 
			// itemDescription
			// 
			this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
			this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.itemDescription.Control = this.txtDescription;
			this.itemDescription.CustomizationFormText = "itemDescription";
			this.itemDescription.Location = new System.Drawing.Point(0, 56);
			this.itemDescription.Name = "itemDescription";
			this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDescription.Size = new System.Drawing.Size(400, 72);
			this.itemDescription.TextSize = new System.Drawing.Size(73, 13);
			// 
			// CompositeCommandEditView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Controls.Add(this.layoutControl2);
			this.Name = "CompositeCommandEditView";
			this.ParentHeight = 176;
			this.ParentWidth = 400;
			this.Size = new System.Drawing.Size(400, 176);
			this.Controls.SetChildIndex(this.layoutControlBase, 0);
			this.Controls.SetChildIndex(this.lblError, 0);
			this.Controls.SetChildIndex(this.layoutControl2, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
			this.layoutControlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
			this.ResumeLayout(false);
		}
		
		private IContainer components;
		private LayoutControl layoutControl2;
		private LayoutControlGroup layoutControlGroup1;
		private MemoEdit txtDescription;
		private TextEdit txtName;
		/// <summary>
		/// The ID editor is read-only from construction, not only after an Edit state arrives.
		/// </summary>
		private TextEdit txtID;
		private LayoutControlItem layoutControlItem6;
		private LayoutControlItem itemName;
		private LayoutControlItem itemDescription;
    }
}

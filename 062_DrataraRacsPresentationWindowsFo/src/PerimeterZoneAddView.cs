/*
 * Provides a DevExpress WinForms input panel for adding a perimeter zone, with a name, an LCD
 * message, a keypad shortcut chosen from a lookup, and a description. Callers give the shortcut
 * choices through FillKeypadShortcutValues, can prefill the fields from an entity with
 * SetDefaultValues, and read the typed values back through the read-only properties. The lookup
 * only shows a Name for a value present in the list it was given. Caption setters relabel the
 * layout items. Validation errors go to the inherited ShowErrors, and the test command is passed
 * on to the typed events handler.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Vue d'ajout pour les zones périmétriques
    /// </summary>
    public class PerimeterZoneAddView : AddView, IPerimeterZoneAddView
    {
        /// <summary>
        /// Designer-owned container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private MemoEdit txtDescription;
        private TextEdit txtName;
        private LayoutControlItem itemName;
        private LayoutControlItem itemDescription;
        private TextEdit txtLcdMessage;
        private LayoutControlItem itemLcdMessage;
        private LookUpEdit cmbKeypadShortcut;
        private LayoutControlItem itemKeypadShortcut;

        /// <summary>
        /// Constructeur
        /// </summary>
        public PerimeterZoneAddView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Modifie l'état d'une commande
        /// </summary>
        /// <param name="command">Commande à modifier</param>
        /// <param name="commandState">Etat de la commande</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands whose code is 1 are never passed to the base class, so this view leaves
            // their state unchanged.
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// Effacer les contrôles
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            txtLcdMessage.Text = string.Empty;
            // A null EditValue leaves the lookup with no row selected.
            cmbKeypadShortcut.EditValue = null;
            txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Traite les erreurs de validation
        /// </summary>
        /// <param name="validationResult">Erreurs de validation</param>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these four editors are handed to ShowErrors, so errors can only be shown
            // against them.
            ShowErrors(validationResult, new Control[] { txtName, txtDescription, txtLcdMessage, cmbKeypadShortcut });
        }

        /// <summary>
        /// Gestionnaire d'événements
        /// </summary>
        public new IPerimeterZoneAddViewEvents EventsHandler
        {
            // The base handler is cast on every read; a handler of another type throws
            // InvalidCastException, while null passes through.
            get { return (IPerimeterZoneAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Affecte les valeurs par défaut
        /// </summary>
        /// <param name="PerimeterZone">Zone périmétrique</param>
        public void SetDefaultValues(PerimeterZone PerimeterZone)
        {
            txtName.Text = PerimeterZone.Name;
            txtLcdMessage.Text = PerimeterZone.LcdMessage;
            // The enum is boxed as an int, and the lookup selects the data-source row whose
            // "Value" member matches it.
            cmbKeypadShortcut.EditValue = (int)PerimeterZone.KeypadShortcut;
            txtDescription.Text = PerimeterZone.Description;
        }

        /// <summary>
        /// Valeurs de raccourci clavier
        /// </summary>
        /// <param name="keypadShorcutValues">Valeurs de raccourci clavier</param>
        public void FillKeypadShortcutValues(System.Collections.Generic.List<Dratara.Domain.Core.Entities.ParameterValue> keypadShorcutValues)
        {
            // Rows are shown by their "Name" member and selected by their "Value" member, as set
            // in InitializeComponent.
            cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
        }

        /// <summary>
        /// Nom de la zone périmétrique
        /// </summary>
        public string ZoneName
        {
            get { return txtName.Text; }
        }

        /// <summary>
        /// Message LCD
        /// </summary>
        public string LcdMessage
        {
            get { return txtLcdMessage.Text; }
        }

        /// <summary>
        /// Raccourci clavier
        /// </summary>
        public short KeypadShortcut
        {
            // Reads the boxed EditValue back as a short; after ClearControls it is null, and
            // ConversionHelper decides the result.
            get { return ConversionHelper.AsShortValue(cmbKeypadShortcut.EditValue); }
        }

        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get { return txtDescription.Text; }
        }

        /// <summary>
        /// Gestionnaire d'événements pour la commande de test
        /// </summary>
        public void OnTestCommand()
        {
            // With no handler attached the call does nothing.
            EventsHandler?.OnTestCommand();
        }


        /// <summary>
        /// Texte à afficher pour l'étiquette de nom.
        /// </summary>
        public string LabelName
        {
            // Name and description also update the customization-form caption; the other two label
            // setters change only the visible text.
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        /// <summary>
        /// Texte à afficher pour l'étiquette de message LCD.
        /// </summary>
        public string LabelLcdMessage
        {
            set { itemLcdMessage.Text = value; }
        }

        /// <summary>
        /// Texte à afficher pour l'étiquette de raccourci de clavier.
        /// </summary>
        public string LabelKeypadShortcut
        {
            set { itemKeypadShortcut.Text = value; }
        }

        /// <summary>
        /// Texte à afficher pour l'étiquette de description.
        /// </summary>
        public string LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }



        /// <summary>
        /// Texte à afficher pour l'étiquette de groupe "Général".
        /// </summary>
        public string GroupGeneralText
        {
            set
            {
            }
        }

        /// <summary>
        /// Libère les ressources utilisées
        /// </summary>
        /// <param name="disposing">true pour libérer les ressources managées</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when called from Dispose(), not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The four editors sit in layoutControl2, which fills the area above
        /// the OK/Cancel bar, with items stacked at y 0, 28, 56 and 84. The LCD message is capped
        /// at 32 characters. BeginInit/EndInit and Suspend/ResumeLayout bracket the setup so
        /// properties are applied as a batch.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl2 = new LayoutControl();
            this.cmbKeypadShortcut = new LookUpEdit();
            this.txtLcdMessage = new TextEdit();
            this.txtName = new TextEdit();
            this.txtDescription = new MemoEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.itemName = new LayoutControlItem();
            this.itemDescription = new LayoutControlItem();
            this.itemLcdMessage = new LayoutControlItem();
            this.itemKeypadShortcut = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLcdMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(272, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(362, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 193);
            this.layoutControlBase.Size = new System.Drawing.Size(450, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(450, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.cmbKeypadShortcut);
            this.layoutControl2.Controls.Add(this.txtLcdMessage);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(319, 48, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(450, 173);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cmbKeypadShortcut
            // 
            this.controlIdExtender.SetControlId(this.cmbKeypadShortcut, null);
            this.cmbKeypadShortcut.Location = new System.Drawing.Point(104, 60);
            this.cmbKeypadShortcut.Name = "cmbKeypadShortcut";
            this.cmbKeypadShortcut.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cmbKeypadShortcut.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("Name", "Name")});
            this.cmbKeypadShortcut.Properties.DisplayMember = "Name";
            this.cmbKeypadShortcut.Properties.PopupSizeable = false;
            this.cmbKeypadShortcut.Properties.ShowHeader = false;
            this.cmbKeypadShortcut.Properties.TextEditStyle = TextEditStyles.Standard;
            this.cmbKeypadShortcut.Properties.ValueMember = "Value";
            this.cmbKeypadShortcut.Size = new System.Drawing.Size(342, 20);
            this.cmbKeypadShortcut.StyleController = this.layoutControl2;
            this.cmbKeypadShortcut.TabIndex = 17;
            this.cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // txtLcdMessage
            // 
            this.controlIdExtender.SetControlId(this.txtLcdMessage, null);
            this.txtLcdMessage.Location = new System.Drawing.Point(104, 32);
            this.txtLcdMessage.Name = "txtLcdMessage";
            this.txtLcdMessage.Properties.MaxLength = 32;
            this.txtLcdMessage.Size = new System.Drawing.Size(342, 20);
            this.txtLcdMessage.StyleController = this.layoutControl2;
            this.txtLcdMessage.TabIndex = 16;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(104, 4);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(342, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 15;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(104, 88);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(342, 81);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 14;
            this.txtDescription.Tag = "Description";
            this.txtDescription.UseOptimizedRendering = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this.itemName,
                this.itemDescription,
                this.itemLcdMessage,
                this.itemKeypadShortcut});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(450, 173);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(450, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 84);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(450, 89);
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemLcdMessage
            // 
            this.itemLcdMessage.Control = this.txtLcdMessage;
            this.itemLcdMessage.CustomizationFormText = "itemLcdMessage";
            this.itemLcdMessage.Location = new System.Drawing.Point(0, 28);
            this.itemLcdMessage.Name = "itemLcdMessage";
            this.itemLcdMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLcdMessage.Size = new System.Drawing.Size(450, 28);
            this.itemLcdMessage.Text = "itemLcdMessage";
            this.itemLcdMessage.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemKeypadShortcut
            // 
            this.itemKeypadShortcut.Control = this.cmbKeypadShortcut;
            this.itemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            this.itemKeypadShortcut.Location = new System.Drawing.Point(0, 56);
            this.itemKeypadShortcut.Name = "itemKeypadShortcut";
            this.itemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKeypadShortcut.Size = new System.Drawing.Size(450, 28);
            this.itemKeypadShortcut.Text = "itemKeypadShortcut";
            this.itemKeypadShortcut.TextSize = new System.Drawing.Size(97, 13);
            // 
            // PerimeterZoneAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "PerimeterZoneAddView";
            this.Size = new System.Drawing.Size(450, 221);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLcdMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Builds an edit form whose whole body is one feeder details control, placed above the inherited
 * OK/Cancel strip and error label. Every data, caption and read-back member only forwards to that
 * child control, so the caller fills lookups and the feeder, sets localized texts, and later reads
 * the entered values back through the getters. Command code 1 is skipped, and all other command
 * codes go to the base view. Validation errors are shown against four of the child's editors.
 */
using System.Collections.Generic;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Edit view for a feeder: the base supplies the OK/Cancel buttons, the error label and the
    /// command plumbing, and this class supplies the feeder fields through its child control.
    /// </summary>
    public class FeederEditView : EditView, IFeederEditView
    {
        public FeederEditView()
            : base()
        {
            InitializeComponent();
            // This must come after InitializeComponent, because the child control field is only
            // created there; called earlier it would be null.
            this.FeederDetailsControl.HideFieldID();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command code 1 gets no state change, so its button keeps whatever state it had.
            // Every other code takes the base behaviour.
            switch (command.CommandCode)
            {
                case 1:
                    // does nothing
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            // Only the child control's fields are cleared here; the base implementation is not
            // called.
            this.FeederDetailsControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the name, description, product lookup and release output editors of the child
            // are handed to ShowErrors, so these are the controls the result can be shown against.
            this.ShowErrors(validationResult, FeederDetailsControl.txtName, FeederDetailsControl.txtDescription,
                FeederDetailsControl.lueProduct, FeederDetailsControl.lueReleaseOutput);
        }

        #region IFeederEditView Members

        /// <summary>
        /// Hides the base property with a typed view of the same stored handler. The getter casts,
        /// so null passes through, but a handler of another type would throw InvalidCastException.
        /// </summary>
        public new IFeederEditViewEvents EventsHandler
        {
            get
            {
                return (IFeederEditViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(Feeder feeder)
        {
            this.FeederDetailsControl.FillControls(feeder);
        }

        public void FillProducts(IList<Product> products)
        {
            this.FeederDetailsControl.FillProducts(products);
        }

        public void FillInputs(IList<DeviceObject> inputs)
        {
            // The inputs list feeds the child's physical input lookups, which are the order,
            // failure and ready input selections.
            this.FeederDetailsControl.FillPhysicalInputs(inputs);
        }

        public void FillOutputs(IList<DeviceObject> outputs)
        {
            this.FeederDetailsControl.FillPhysicalOutputs(outputs);
        }

        public void FillFunctionKeyCodes(int[] alreadyUsedFunctionKeys)
        {
            // The codes passed in are the function keys already taken, handed over so the child's
            // key choice can take them into account.
            this.FeederDetailsControl.FillFunctionKeyCodes(alreadyUsedFunctionKeys);
        }

        #endregion IFeederEditView Members

        #region IFeederEditViewLocalizableElements Members

        /// <summary>
        /// The localized texts from here to the grid captions are write-only and pass straight to
        /// the child control, so setting one before InitializeComponent has run would fail on a
        /// null child.
        /// </summary>
        public string LabelName
        {
            set
            {
                this.FeederDetailsControl.LabelName = value;
            }
        }

        public string LabelProduct
        {
            set
            {
                this.FeederDetailsControl.LabelProduct = value;
            }
        }

        public string LabelOrderInput
        {
            set
            {
                this.FeederDetailsControl.LabelOrderInput = value;
            }
        }

        public string LabelOrderFunctionKey
        {
            set
            {
                FeederDetailsControl.LabelOrderFunctionKey = value;
            }
        }

        public string LabelReleaseOutput
        {
            set
            {
                this.FeederDetailsControl.LabelReleaseOutput = value;
            }
        }

        public string LabelFailureInput
        {
            set
            {
                this.FeederDetailsControl.LabelFailureInput = value;
            }
        }

        public string LabelReadyInput
        {
            set
            {
                this.FeederDetailsControl.LabelReadyInput = value;
            }
        }

        public string LabelDescription
        {
            set
            {
                this.FeederDetailsControl.LabelDescription = value;
            }
        }

        public string GroupGeneralText
        {
            set
            {
                this.FeederDetailsControl.GroupGeneralText = value;
            }
        }

        public string GroupOrderText
        {
            set
            {
                this.FeederDetailsControl.GroupOrderText = value;
            }
        }

        public string GroupEventInputsText
        {
            set
            {
                // The child's property is spelled GroupEventsInputsText, unlike this interface
                // member.
                this.FeederDetailsControl.GroupEventsInputsText = value;
            }
        }

        public string ComboBoxProductNullText
        {
            set
            {
                this.FeederDetailsControl.ComboBoxProductNullText = value;
            }
        }

        public string ComboBoxFailureInputNullText
        {
            set
            {
                this.FeederDetailsControl.ComboBoxFailureInputNullText = value;
            }
        }

        public string ComboBoxOrderInputNullText
        {
            set
            {
                this.FeederDetailsControl.ComboBoxOrderInputNullText = value;
            }
        }

        public string ComboBoxOrderFunctionKeyNullText
        {
            set
            {
                this.FeederDetailsControl.ComboBoxOrderFunctionKeyNullText = value;
            }
        }

        public string ComboBoxReleaseOutputNullText
        {
            set
            {
                this.FeederDetailsControl.ComboBoxReleaseOutputNullText = value;
            }
        }

        public string ComboBoxReadyInputNullText
        {
            set
            {
                this.FeederDetailsControl.ComboBoxReadyInputNullText = value;
            }
        }

        public string GridColumnObjectCaption
        {
            set
            {
                this.FeederDetailsControl.GridColumnObjectCaption = value;
            }
        }

        public string GridColumnObjectTypeCaption
        {
            set
            {
                this.FeederDetailsControl.GridColumnObjectTypeCaption = value;
            }
        }

        #endregion IFeederEditViewLocalizableElements Members

        #region IFeederEditViewEvents

        public string FeederName
        {
            get
            {
                // Each getter reads the child control's current value at the time of the call, so
                // the caller sees what the user has entered so far.
                return this.FeederDetailsControl.FeederName;
            }
        }

        public int? ProductID
        {
            get
            {
                // The nullable ids come straight from the child control unchanged.
                return this.FeederDetailsControl.ProductID;
            }
        }

        public int? OrderInputID
        {
            get
            {
                return this.FeederDetailsControl.OrderInputID;
            }
        }

        public int? OrderFunctionKey
        {
            get
            {
                return this.FeederDetailsControl.OrderFunctionKey;
            }
        }

        public int? ReleaseOutputID
        {
            get
            {
                return this.FeederDetailsControl.ReleaseOutputID;
            }
        }

        public int? FailureInputID
        {
            get
            {
                return this.FeederDetailsControl.FailureInputID;
            }
        }

        public int? ReadyInputID
        {
            get
            {
                return this.FeederDetailsControl.ReadyInputID;
            }
        }

        public string Description
        {
            get
            {
                return this.FeederDetailsControl.Description;
            }
        }

        public void OnTestCommand()
        {
            // With no handler attached the test command is silently ignored.
            if (this.EventsHandler != null)
            {
                this.EventsHandler.OnTestCommand();
            }
        }
        #endregion

        #region Windows Forms Designer generated code

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// The field has the same name as its type, so inside this class FeederDetailsControl
        /// refers to the instance.
        /// </summary>
        private FeederDetailsControl FeederDetailsControl;
        private LayoutControlItem layoutControlItem1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose; base.Dispose runs in both
            // cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.FeederDetailsControl = new FeederDetailsControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(322, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(412, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 398);
            this.layoutControlBase.Size = new System.Drawing.Size(500, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(500, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.FeederDetailsControl);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(500, 378);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // FeederDetailsControl
            // 
            this.controlIdExtender.SetControlId(this.FeederDetailsControl, null);
            this.FeederDetailsControl.Location = new System.Drawing.Point(2, 2);
            this.FeederDetailsControl.Name = "FeederDetailsControl";
            this.FeederDetailsControl.Size = new System.Drawing.Size(496, 374);
            this.FeederDetailsControl.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(500, 378);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.FeederDetailsControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(500, 378);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // FeederEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "FeederEditView";
            this.Size = new System.Drawing.Size(500, 426);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Windows Forms Designer generated code
    }
}

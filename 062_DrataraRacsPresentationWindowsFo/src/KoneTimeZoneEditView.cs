/*
 * Edits one KoneTimeZone in a form that places a KoneTimeZoneDetailsControl above the inherited
 * OK/Cancel bar and error label. For command code 4 the ID and Kone-side text boxes are locked,
 * which leaves name and description as the inputs the user can change. Those same two controls are
 * the only targets for validation errors, and RacsName and Description read their values back.
 * SetDefaultValues and FillControls both load an entity through the same inner FillControls call.
 * The caption setters forward localized text to the inner control.
 */
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	/// <summary>
	/// A view for editing a single instance of the
    /// <see cref="Dratara.Racs.Domain.MainModule.Entities.KoneTimeZone"/>
    /// class.
    /// </summary>
    public class KoneTimeZoneEditView : EditView, IKoneTimeZoneEditView
    {
		#region Members

	    /// <summary>
	    /// Container for designer components; it is released in Dispose.
	    /// </summary>
	    private System.ComponentModel.IContainer components;
	    /// <summary>
	    /// The only content control. Every property and method in this view reads or writes through
	    /// it.
	    /// </summary>
	    private KoneTimeZoneDetailsControl koneTimeZoneDetailsControl;

		#endregion

		#region Constructor(s)

		/// <summary>
		/// Builds the inner control and places it; nothing else happens in construction.
		/// </summary>
		public KoneTimeZoneEditView() {
			InitializeComponent();
        }

        #endregion

        #region Get / Set Methods

        /// <summary>
        /// Code 1 is ignored and the base is not called. Code 4 calls the base first and then locks
        /// five text boxes, so those boxes end up read-only whatever the base call set on them. All
        /// other codes go to the base only.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;

                case 4:
                    base.SetCommandState(command, commandState);
                    koneTimeZoneDetailsControl.txtID.ReadOnly = true;
                    koneTimeZoneDetailsControl.txtKoneId.ReadOnly = true;
                    koneTimeZoneDetailsControl.txtKoneName.ReadOnly = true;
                    koneTimeZoneDetailsControl.txtKoneDomainId.ReadOnly = true;
                    koneTimeZoneDetailsControl.txtKoneDomainName.ReadOnly = true;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region IEditView Members

        /// <summary>
        /// Delegates clearing entirely to the inner control.
        /// </summary>
        public override void ClearControls() {
            this.koneTimeZoneDetailsControl.ClearControls();
        }

        /// <summary>
        /// Focus goes to txtName, which is one of the two fields left editable under code 4.
        /// </summary>
        protected override void SetActiveControl() {
            base.ActiveControl = this.koneTimeZoneDetailsControl.txtName;
        }

        /// <summary>
        /// Errors are shown only against txtName and txtDescription, the two values this view
        /// exposes for saving.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult) {
            ShowErrors( validationResult, new Control[] { 
                this.koneTimeZoneDetailsControl.txtName,
                this.koneTimeZoneDetailsControl.txtDescription,
			});
		}

        #endregion

        #region IDetailsView Members

        /// <summary>
        /// Typed view of the base handler. The getter casts, so assigning a handler of another type
        /// through the base makes this getter throw.
        /// </summary>
        public new IKoneTimeZoneEditViewEvents EventsHandler {
			get {
                return (IKoneTimeZoneEditViewEvents)base.EventsHandler;
			}
			set {
				base.EventsHandler = value;
			}
		}

		/// <summary>
		/// Defaults are loaded exactly like an existing entity, through FillControls.
		/// </summary>
		public void SetDefaultValues(KoneTimeZone KoneTimeZone) {
			this.koneTimeZoneDetailsControl.FillControls(KoneTimeZone);
		}

		public void FillControls(KoneTimeZone KoneTimeZone) {
            this.koneTimeZoneDetailsControl.FillControls(KoneTimeZone);
        }

		/// <summary>
		/// Reads the inner control's DisplayName, not its name label or another field.
		/// </summary>
		public string RacsName {
            get {
                return this.koneTimeZoneDetailsControl.DisplayName;
            }
        }

        public string Description {
            get {
                return this.koneTimeZoneDetailsControl.Description;
            }
        }

        #endregion

        #region IKoneTimeZoneDetailsViewLocalizableElements Members

        public string GroupRacsPropertiesCaption {
            set {
                this.koneTimeZoneDetailsControl.RacsPropertiesGroupCaption = value;
            }
        }

        public string LabelName {
            set {
                this.koneTimeZoneDetailsControl.LabelName = value;
            }
        }

        public string LabelKoneID {
            set {
                this.koneTimeZoneDetailsControl.LabelKoneID = value;
            }
        }

        public string LabelKoneName {
            set {
                this.koneTimeZoneDetailsControl.LabelKoneName = value;
            }
        }

        public string LabelDescription {
            set {
                this.koneTimeZoneDetailsControl.LabelDescription = value;
            }
        }

        public string GroupKonePropertiesCaption {
            set {
                this.koneTimeZoneDetailsControl.KonePropertiesGroupCaption = value;
            }
        }

        public string LabelKoneDomainID {
            set {
                this.koneTimeZoneDetailsControl.LabelKoneDomainID = value;
            }
        }

        public string LabelKoneDomainName {
            set {
                this.koneTimeZoneDetailsControl.LabelKoneDomainName = value;
            }
        }

        #endregion

        #region Dispose method

        /// <summary>
        /// Releases components only when disposing is true; the base Dispose is always called.
        /// </summary>
        protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Sizes add up to the 348-pixel ParentHeight: the error label is 20 high, the details
		/// control takes the 300 below it at y=20, and the button bar sits at y=320 with height 28.
		/// The details control is docked Fill and placed at child index 0 last. WinForms docks
		/// controls from the highest index down, so it is laid out last and gets the space the
		/// other docked controls leave.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.koneTimeZoneDetailsControl = new KoneTimeZoneDetailsControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(222, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(312, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 320);
            this.layoutControlBase.Size = new System.Drawing.Size(400, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new System.Drawing.Size(400, 20);
            // 
            // koneTimeZoneDetailsControl
            // 
            controlIdExtender.SetControlId(this.koneTimeZoneDetailsControl, null);
            this.koneTimeZoneDetailsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.koneTimeZoneDetailsControl.Location = new System.Drawing.Point(0, 20);
            this.koneTimeZoneDetailsControl.Name = "koneTimeZoneDetailsControl";
            this.koneTimeZoneDetailsControl.Size = new System.Drawing.Size(400, 300);
            this.koneTimeZoneDetailsControl.TabIndex = 1;
            // 
            // KoneTimeZoneEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.koneTimeZoneDetailsControl);
            this.Name = "KoneTimeZoneEditView";
            this.ParentHeight = 348;
            this.ParentWidth = 400;
            this.Size = new System.Drawing.Size(400, 348);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.koneTimeZoneDetailsControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
	}
}

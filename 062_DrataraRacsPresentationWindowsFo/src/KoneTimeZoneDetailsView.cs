/*
 * Shows one KoneTimeZone as a read-only form. It does this by placing a KoneTimeZoneDetailsControl
 * inside the inherited layout, under the toolbar row. Once the view has loaded, every child
 * control is switched to read-only, so the inner control never accepts input here. FillControls,
 * ClearControls and the localizable caption setters all pass straight through to that inner
 * control. SetCommandState changes how command codes 1 and 7 are handled and leaves every other
 * code to the base view.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	/// <summary>
	/// A view for displaying a single instance of the
	/// <see cref="Dratara.Racs.Domain.MainModule.Entities.KoneTimeZone"/>
	/// class.
	/// </summary>
	public class KoneTimeZoneDetailsView : DetailsView, IKoneTimeZoneDetailsView {
		#region Members variable declarations

		/// <summary>
		/// Holds the designer-created components, which Dispose releases.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		/// <summary>
		/// The field has the same name as its type, so inside this class the bare name
		/// KoneTimeZoneDetailsControl refers to the field, except where C# can only mean a type, as
		/// in the new expression.
		/// </summary>
		private KoneTimeZoneDetailsControl KoneTimeZoneDetailsControl;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

		#endregion

		#region Constructor(s)

		/// <summary>
		/// The control fields stay null until InitializeComponent has built them and hooked the
		/// Load handler.
		/// </summary>
		public KoneTimeZoneDetailsView() {
			this.InitializeComponent();
		}

		#endregion

	    /// <summary>
	    /// Runs on the Load event hooked in InitializeComponent, so read-only mode is applied after
	    /// the child controls exist.
	    /// </summary>
	    private void KoneTimeZoneDetailControlLoad(object sender, EventArgs e)
	    {
            SetControlsEditMode();
        }

	    private void SetControlsEditMode() 
	    {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
	    }

        /// <summary>
        /// Code 1 returns without calling the base, so that command leaves this view unchanged.
        /// Code 7 hides the print button whatever commandState says. Every other code falls through
        /// to the base behaviour.
        /// </summary>
        public override void SetCommandState(ICommand command,CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;

                case 7:
                    // Never is set regardless of commandState, so a later state change for code 7
                    // does not bring the button back.
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region IKoneTimeZoneDetailsView Members

        public override void ClearControls() {
            this.KoneTimeZoneDetailsControl.ClearControls();
        }

        #endregion

        #region IKoneTimeZoneDetailsView Members

        /// <summary>
        /// Hides the base property with a typed version. The getter casts whatever is stored in the
        /// base, so a handler of another type set through the base fails here with an invalid cast.
        /// </summary>
        public new IKoneTimeZoneDetailsViewEvents EventsHandler {
            get {
                return (IKoneTimeZoneDetailsViewEvents)base.EventsHandler;
            }
            set {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Only forwards the entity; how a null entity is shown is up to the inner control.
        /// </summary>
        public void FillControls(KoneTimeZone KoneTimeZone) {
            this.KoneTimeZoneDetailsControl.FillControls(KoneTimeZone);
        }

        #endregion

        #region IKoneTimeZoneDetailsViewLocalizableElements Members

        /// <summary>
        /// These setters are write-only and only relabel the inner control, so the captions cannot
        /// be read back from this view.
        /// </summary>
        public string GroupRacsPropertiesCaption {
            set {
                this.KoneTimeZoneDetailsControl.RacsPropertiesGroupCaption = value;
            }
        }

        public string LabelName {
            set {
                this.KoneTimeZoneDetailsControl.LabelName = value;
            }
        }

        public string LabelKoneID {
            set {
                this.KoneTimeZoneDetailsControl.LabelKoneID = value;
            }
        }

        public string LabelKoneName {
            set {
                this.KoneTimeZoneDetailsControl.LabelKoneName = value;
            }
        }

        public string LabelDescription {
            set {
                this.KoneTimeZoneDetailsControl.LabelDescription = value;
            }
        }

        public string GroupKonePropertiesCaption {
            set {
                this.KoneTimeZoneDetailsControl.KonePropertiesGroupCaption = value;
            }
        }

        public string LabelKoneDomainID {
            set {
                this.KoneTimeZoneDetailsControl.LabelKoneDomainID = value;
            }
        }

        public string LabelKoneDomainName {
            set {
                this.KoneTimeZoneDetailsControl.LabelKoneDomainName = value;
            }
        }

        #endregion

        #region Dispose method

        protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Layout arithmetic: the toolbar row is 31 high, so the details item starts at y=31 and is
		/// fixed at 408x300. emptySpaceItem3 takes the remaining 528-408=120 pixels of width beside
		/// it.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoneTimeZoneDetailsView));
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.KoneTimeZoneDetailsControl = new KoneTimeZoneDetailsControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.KoneTimeZoneDetailsControl);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(641, 186, 650, 400);
            this.layoutControl1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(528, 362);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.KoneTimeZoneDetailsControl, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(528, 362);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 331);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Size = new System.Drawing.Size(528, 31);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // DetailControlToolbar
            // 
            controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(524, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(528, 31);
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
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(528, 20);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(408, 31);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(120, 300);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // KoneTimeZoneDetailsControl
            // 
            controlIdExtender.SetControlId(this.KoneTimeZoneDetailsControl, null);
            this.KoneTimeZoneDetailsControl.Location = new System.Drawing.Point(0, 31);
            this.KoneTimeZoneDetailsControl.MaximumSize = new System.Drawing.Size(0, 398);
            this.KoneTimeZoneDetailsControl.Name = "KoneTimeZoneDetailsControl";
            this.KoneTimeZoneDetailsControl.Size = new System.Drawing.Size(408, 300);
            this.KoneTimeZoneDetailsControl.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.KoneTimeZoneDetailsControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(408, 300);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(408, 300);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(408, 300);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // KoneTimeZoneDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            this.Name = "KoneTimeZoneDetailsView";
            this.Size = new System.Drawing.Size(528, 382);
            this.Load += KoneTimeZoneDetailControlLoad;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}

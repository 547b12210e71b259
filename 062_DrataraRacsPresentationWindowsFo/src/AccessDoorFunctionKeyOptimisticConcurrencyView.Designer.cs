namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessDoorFunctionKeyOptimisticConcurrencyView
    {
        /// <summary>
        /// Variabla nainicializovaná pri používaní vrámci Windows Form Designer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Vyčistenie všetkých používaných prostriedkov.
        /// </summary>
        /// <param name="disposing">true, ak sa majú zrušiť spravované prostriedky; inak, nepravda.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Metóda vyžadovaná pre Designer – nemeňte jej obsah v editore kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = ((System.Drawing.ContentAlignment)(System.Drawing.ContentAlignment.MiddleLeft));
            this.lblError.Size = new System.Drawing.Size(1096, 20);
            this.controlIdExtender.SetControlId(this, null);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AccessPointFunctionKeyOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

/*
 * Base dialog view for editing the parameters of a fire-protection-system virtual terminal. Most
 * members are empty virtual hooks, so a derived control supplies filling, reading, localization
 * and error display. Only two methods do work here: switching edit mode sets every child control
 * read-only through the helper, and clearing validation errors defers to the base ClearErrors.
 */
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Device.FireProtectionSystem;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class BaseFpsParametersEditControl : DialogView
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Protected, so only a derived control can be created; InitializeComponent builds the
        /// components container that Dispose later releases.
        /// </summary>
        protected BaseFpsParametersEditControl()
        {
            InitializeComponent();
        }

        internal virtual void SetControlsEditMode(bool isReadOnly)
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, isReadOnly);
        }

        internal virtual void HideButtons() { }

        internal virtual void FillControls(FireProtectionSystemVirtualTerminal fireProtectionSystemVirtualTerminal) { }

        internal virtual void FillFilePath(string path) { }

        public override void ClearControls() { }

        internal virtual void ClearValidatingErrors()
        {
            ClearErrors();
        }

        /// <summary>
        /// Returns null unless a derived control overrides it, so callers must handle a null
        /// terminal.
        /// </summary>
        internal virtual FireProtectionSystemVirtualTerminal GetParameters()
        {
            return null;
        }

        internal virtual string LabelAddress { get; set; }
        internal virtual string LabelPort { get; set; }

        internal virtual void SetLocalizationParameterNames(IEnumerable<FireProtectionSystemParameter> fireProtectionSystemParameters)
        { }

        internal virtual void ShowValidatingErrors(ValidationResult validationResult) { }

        /// <summary>
        /// Public delegate fields rather than events: they stay null until the owner assigns them,
        /// and any invocation is left to derived code.
        /// </summary>
        public System.EventHandler ButtonDiscoverTerminalClick;
        public System.EventHandler ButtonOpenFileExplorer;

        /// <summary>
        /// The container is disposed only on an explicit dispose (disposing is true) and only if
        /// InitializeComponent created it; base disposal always runs afterwards.
        /// </summary>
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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}

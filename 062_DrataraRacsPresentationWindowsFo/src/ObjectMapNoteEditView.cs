/*
 * Edit view for a map note, with a rich-text note editor, an importance combo and an
 * always-visible check box. FillControls copies an ObjectMapNote into the editors, and the
 * read-only properties read the edited values back in three forms: RTF, plain text and HTML. Every
 * change of importance, including the one FillControls makes, recolors the editor background
 * through the system color service. Command code 1 is swallowed, and the Label and Caption setters
 * only retitle layout items.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using System;
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Extentions;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class ObjectMapNoteEditView : EditView, IObjectMapNoteEditView
    {
        public ObjectMapNoteEditView()
        {
            InitializeComponent();

            // Subscribed after InitializeComponent, so values loaded later by FillControls also
            // trigger the recolor.
            this.cmbImportance.EditValueChanged += OnImportanceChanged;
        }

        private void OnImportanceChanged(object sender, EventArgs e)
        {
          // Convert.ToInt32 turns the boxed combo value into an int for the color lookup, so a
          // byte 2 becomes 2; a null EditValue becomes 0.
          this.noteEditor.Editor.Views.SimpleView.BackColor = ViewServicesCache.SystemColorService.GetColorForEnum(typeof(ObjectMapNoteImportance), (Convert.ToInt32(this.cmbImportance.EditValue)));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Only code 1 is dropped; code 4 and every other code reach the base handler
            // unchanged.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 4:
                    base.SetCommandState(command, commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
        }

        /// <summary>
        /// Validation errors are shown through the base ShowErrors display.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            base.ShowErrors(validationResult);
        }

        /// <summary>
        /// Hides the base property with a typed view; the getter's cast throws if the assigned
        /// handler does not implement IObjectMapNoteEditViewEvents.
        /// </summary>
        new public IObjectMapNoteEditViewEvents EventsHandler
        {
            get { return (IObjectMapNoteEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #region IObjectMapNoteEditView Members

        public void FillControls(ObjectMapNote objectMapNote)
        {
            noteEditor.Editor.RtfText = objectMapNote.Note;
            cmbImportance.EditValue = objectMapNote.Importance;
            chkAlwaysVisible.EditValue = objectMapNote.AlwaysVisible;
        }

        public void FillNoteImportancesList(IList<ListItem> items)
        {
            // The items are added with Byte as their value type, which the unboxing cast in
            // Importance depends on.
            cmbImportance.AddItemsFromListItems(items, typeof(Byte));
        }

        public bool AlwaysVisible
        {
            get
            {
                return chkAlwaysVisible.Checked;
            }
        }

        public Byte Importance
        {
            get
            {
                // Unboxing cast: EditValue must hold a boxed Byte, so a null or an int value
                // throws here.
                return (Byte)cmbImportance.EditValue;
            }
        }

        public string RtfFormattedNote
        {
            get
            {
                return noteEditor.Editor.RtfText;
            }
        }

        public string NotePlain
        {
            get
            {
                return noteEditor.Editor.Text;
            }
        }

        public string HtmlFormattedNote
        {
            get
            {
                return noteEditor.HtmlFormattedNote;
            }
        }

        public void OnTestCommand()
        {
            // When no handler is assigned, the call does nothing.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        /// <summary>
        /// Write-only setters that only change the caption text of the layout items and the group.
        /// </summary>
        public string LabelNote { set { this.itemNote.Text = value; } }
        public string LabelAlwaysVisible { set { this.itemAlvaysVisible.Text = value; } }
        public string LabelImportance { set { this.itemImportance.Text = value; } }
        public string GroupGeneralCaption { set { this.groupGeneral.Text = value; } }
    }
}

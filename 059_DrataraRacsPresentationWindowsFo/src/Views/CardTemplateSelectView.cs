// The plainest working form of the dialog that chooses a card template to print a card with, which no file holds.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The card templates by name and description; the operator selects one, or opens the templates' module.</summary>
    public class CardTemplateSelectView : AssignView, ICardTemplateSelectView
    {
        /// <summary>
        /// Shown only when the list is empty and the module may be opened; clicking it passes the
        /// request to the handler.
        /// </summary>
        private readonly LinkLabel openModule = new LinkLabel { Name = "openModule", Dock = DockStyle.Top, Text = "No card templates. Click to create one.", Visible = false };
        /// <summary>
        /// Not readonly, because FillControls replaces the list; UpdateSelectedRow and the removal
        /// after another user's delete work on the current list.
        /// </summary>
        private BindingList<CardTemplate> _templates = new BindingList<CardTemplate>();

        public CardTemplateSelectView()
        {
            EnableMultiSelect(false);
            Controls.Add(openModule);
            openModule.LinkClicked += (s, e) => EventsHandler?.OnOpenCardTemplateModule();
        }

        public new ICardTemplateSelectViewEvents EventsHandler
        {
            get => base.EventsHandler as ICardTemplateSelectViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(IList<CardTemplate> cardTemplates, bool canOpenCardTemplatesModule)
        {
            // Copies the given templates into a new list, so later changes to the caller's list do
            // not show. Null counts as empty.
            _templates = new BindingList<CardTemplate>((cardTemplates ?? new List<CardTemplate>()).ToList());
            DataSource = _templates;
            // With templates listed, the link is hidden even when the module may be opened.
            openModule.Visible = canOpenCardTemplatesModule && _templates.Count == 0;
        }

        /// <summary>The preview is drawn by the card designer, which the plain form has not.</summary>
        public void FillCardTemplatePreview(byte[] template, bool verticalOrientation, PersonCardTemplateData dataSource) { }

        /// <summary>
        /// Takes the first selected row and falls back to the focused row when no row is selected.
        /// </summary>
        private CardTemplate Selected => GetSelectedRowsHandles().Select(GetRow).OfType<CardTemplate>().FirstOrDefault() ?? FocusedRow as CardTemplate;
        /// <summary>
        /// Null when there is no selection and no focused row; orientation then reads as
        /// horizontal.
        /// </summary>
        public byte[] SelectedTemplateImage => Selected?.Template;
        public bool CardVerticalOrientation => Selected?.VerticalOrientation ?? false;

        protected override void InitGridColumns()
        {
            // A null caption falls back to the English column name.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption ?? "Name").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption ?? "Description").Width(300));
        }

        /// <summary>
        /// The focused row's ID, unlike the plural method, which returns the IDs of the selected
        /// rows.
        /// </summary>
        public override object GetSelectedRowId() => (FocusedRow as CardTemplate)?.ID;
        public override object[] GetSelectedRowIds() => GetSelectedRowsHandles().Select(GetRow).OfType<CardTemplate>().Select(t => (object)t.ID).ToArray();

        public override void UpdateSelectedRow(object data)
        {
            var template = (CardTemplate)data;
            // Single throws unless exactly one listed template has the ID. Setting the item
            // replaces the row in place, and the binding list tells the grid to redraw it.
            _templates[_templates.IndexOf(_templates.Single(t => t.ID == template.ID))] = template;
        }

        /// <summary>The template another operator deleted leaves the list.</summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser() => _templates.Remove(FocusedRow as CardTemplate);

        /// <summary>
        /// A null or empty text keeps the default link text.
        /// </summary>
        public string NoTemplatesTextClickToCreateLabel { set { if (!string.IsNullOrEmpty(value)) openModule.Text = value; } }
        public string NoTemplatesClickText { set { } }
    }
}

/*
 * Edits one list of dictionary items in a modal dialog and, on OK, writes the difference back.
 * FillView loads the stored items into _original and gives the view copies, each stamped with a
 * HashCode from a counter that also stamps added rows, so every row the dialog holds has a
 * distinct key. The focus, name and description handlers copy the field contents into the grid and
 * refresh the focused row's error marks. On OK, Validate gathers every row's errors and
 * ShowValidatingErrors maps them to rows by HashCode. UpdateDataInDatasource then sends the list
 * comparison to the service, followed by one update per kept item whose name or description
 * changed.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The editor of one dictionary list (EditViewParameters.Id, a UniversalDictionaryItemType: the persons' departments
    /// or positions, the visitors' companies): its items listed, added, renamed, described and deleted, each item's name
    /// checked as it is left. OK stores the changes: the items taken out deleted (the persons unlinked), the new ones
    /// inserted, the changed ones updated.
    /// </summary>
    [ViewPresenter]
    public class UniversalDictionaryItemEditViewPresenter : EditViewPresenter<IUniversalDictionaryItemEditView>, IUniversalDictionaryItemEditViewEvents
    {
        /// <summary>
        /// Holds the items as loaded, compared against the dialog's rows when saving. The view only
        /// ever gets copies, so grid edits do not touch these.
        /// </summary>
        private IList<UniversalDictionaryItem> _original = new List<UniversalDictionaryItem>();
        /// <summary>
        /// A counter for row HashCodes that is never reset. Rows added after a reload still get
        /// numbers no earlier row used.
        /// </summary>
        private int _lastHashCode;

        public UniversalDictionaryItemEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The visitor-company list uses the visitor object code, and every other list type uses
        /// the person object code.
        /// </summary>
        public override short SystemObjectCode => (short)(ItemType == (short)UniversalDictionaryItemType.VisitorCompany
            ? RacsSystemObjectCodes.AccessUserVisitor : RacsSystemObjectCodes.AccessUserPerson);

        protected override short EditCommandCode => CommandCode.UniversalDictionaryItemEdit;

        /// <summary>
        /// The list type travels as the edited row id. Edit puts it in EditViewParameters.Id.
        /// </summary>
        private short ItemType => (short)EditedRowId;

        private IUniversalDictionaryItemProxyService Service
        {
            // The service is resolved through the server proxy on each use.
            get { return Services.GetService<IServerProxy>().GetService<IUniversalDictionaryItemProxyService>(); }
        }

        /// <summary>Opens the editor of the list over the dialog given; the list as it is stored after.</summary>
        internal static IList<UniversalDictionaryItem> Edit(IServiceProvider services, IBaseView parentView, UniversalDictionaryItemType type)
        {
            // ShowModal returns once the dialog closes.
            new UniversalDictionaryItemEditViewPresenter(services, null).ShowModal(new EditViewParameters { Id = (short)type }, parentView);
            // The list is re-read from the service after the dialog closes, so the caller gets the
            // stored state whether or not anything was saved.
            return services.GetService<IServerProxy>().GetService<IUniversalDictionaryItemProxyService>().GetByType((short)type);
        }

        protected override bool FillView()
        {
            // Kept as the baseline for the comparison in UpdateDataInDatasource.
            _original = Service.GetByType(ItemType);
            // Copies ID, Name, Description, Value and Type, and gives each copy the next HashCode.
            // On a first load of three items the copies get 1, 2 and 3.
            DialogView.FillControls(_original.Select(item => new UniversalDictionaryItem
            {
                ID = item.ID, Name = item.Name, Description = item.Description, Value = item.Value, Type = item.Type, HashCode = ++_lastHashCode
            }).ToList());
            // Shows the focused row's details, or clears the fields when the loaded list is empty.
            OnFocusedRowChangedCommand();
            return true;
        }

        public void OnAddCommand()
        {
            // A new item starts with an empty name and description and has the list's own type.
            var item = UniversalDictionaryItem.CreateNew(string.Empty, string.Empty, ItemType);
            // For example, after three items are loaded the first added row gets HashCode 4.
            item.HashCode = ++_lastHashCode;
            DialogView.AddItemToList(item);
            // Refreshes the fields and error marks for whichever row is focused after the add.
            OnFocusedRowChangedCommand();
        }

        public void OnNameLostFocusCommand()
        {
            // The grid is updated first, so the error check below runs after the edited name has
            // reached the row.
            DialogView.UpdateFocusedItemNameOnGrid();
            ShowFocusedItemErrors();
        }

        public void OnDescriptionLostFocusCommand()
        {
            // The description is not checked here; only the name step re-runs the error display.
            DialogView.UpdateFocusedItemDescriptionOnGrid();
        }

        public void OnFocusedRowChangedCommand()
        {
            // With no focused row, for example in an empty list, the fields and the focused-row
            // error marks are cleared.
            if (DialogView.FocusedItem == null)
            {
                DialogView.ClearControls();
                DialogView.ClearFocusedItemValidatingErrors();
                return;
            }
            DialogView.UpdateFocusedItemDetails();
            ShowFocusedItemErrors();
        }

        private void ShowFocusedItemErrors()
        {
            // A null focused item gives null errors and falls through to clearing the marks.
            var errors = DialogView.FocusedItem?.GetValidationResult();
            if (errors != null && errors.HasErrors())
            {
                DialogView.ShowFocusedItemValidatingErrors(errors.ValidationInformations);
            }
            else
            {
                DialogView.ClearFocusedItemValidatingErrors();
            }
        }

        /// <summary>
        /// The list's errors, each item's marked in the list and the focused one's beside its fields; what stands in the
        /// fields is the focused item's, also when they were not left before OK.
        /// </summary>
        protected override ValidationResult Validate()
        {
            DialogView.UpdateFocusedItemNameOnGrid();
            DialogView.UpdateFocusedItemDescriptionOnGrid();
            var result = new ValidationResult();
            // Each row's validation entries are flattened into one result. An empty list yields a
            // result with no errors.
            foreach (var info in DialogView.UniversalDictionaryItems.SelectMany(item => item.GetValidationResult()))
            {
                result.Add(info);
            }
            return result;
        }

        protected override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Clearing first removes the marks from rows fixed since the last OK.
            DialogView.ClearValidatingErrors();
            // The marks are keyed by HashCode. ToDictionary throws on a duplicate key, so the
            // counter's distinct values are needed here.
            DialogView.ShowValidatingErrors(DialogView.UniversalDictionaryItems.Where(item => item.GetValidationResult().HasErrors())
                .ToDictionary(item => item.HashCode, item => item.GetValidationResult().ValidationInformations));
            // The focused row's own error fields are refreshed too, so they match the list marks.
            ShowFocusedItemErrors();
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            var items = DialogView.UniversalDictionaryItems;
            // The comparer receives the baseline, the current rows and the list type.
            Service.Update(new UniversalDictionaryItemListComparer(_original, items, ItemType), true, true);
            // Only originals are walked, so rows added in the dialog never reach this loop.
            foreach (var original in _original)
            {
                // Rows are matched to originals by ID, and an original with no match is skipped.
                var modified = items.FirstOrDefault(item => item.ID == original.ID);
                // Only Name and Description are compared. For example, ID 5 renamed from "Sales"
                // to "Sales dept" gives one update, and an unchanged ID 6 gives none.
                if (modified != null && (modified.Name != original.Name || modified.Description != original.Description))
                {
                    Service.Update(original, modified, true);
                }
            }
            // Success is returned whenever the service calls above return without throwing.
            return EditViewDialogResult.Success;
        }
    }
}

/*
 * Edits an existing object map in a dialog with optimistic concurrency. FillView loads the stored
 * map into _original and fills the view. Validate builds _modified as a clone of _original
 * carrying the operator's entries. UpdateDataInDatasource then stores _modified against _original.
 * If the store reports a conflict, it shows the concurrency dialog with all three versions and
 * returns Canceled. Save turns that Canceled result into null.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The dialog that changes an object map's name, background and drawing. When another operator changed the map
    /// meanwhile, the map's concurrency dialog shows the three versions; then the dialog shows the stored one.
    /// </summary>
    [ViewPresenter]
    public class ObjectMapEditViewPresenter : EditViewPresenter<IObjectMapEditView>, IObjectMapEditViewPresenter, IObjectMapEditViewEvents
    {
        /// <summary>
        /// The version the edit started from, which is the baseline for conflict detection; it is
        /// replaced after each successful update or reload.
        /// </summary>
        private ObjectMap _original;
        /// <summary>
        /// Built fresh in each Validate from _original, so the next update always rests on the
        /// latest baseline.
        /// </summary>
        private ObjectMap _modified;

        public ObjectMapEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ObjectMap; }
        }

        private IObjectMapProxyService Maps
        {
            get { return this.DataService<IObjectMapProxyService>(); }
        }

        protected override bool FillView()
        {
            try
            {
                _original = Maps.GetById(EditedRowId);
            }
            catch (Exception e)
            {
                // A failed read is kept in LastException and reported as an unfilled view.
                LastException = e;
                return false;
            }
            // An id with no stored map also leaves the view unfilled.
            if (_original == null)
            {
                return false;
            }
            DialogView.FillMapBackgroundTypeList(ObjectMapChoices.BackgroundTypes);
            DialogView.FIllMapBackgroundRenderModeList(ObjectMapChoices.BackgroundRenderModes);
            DialogView.FillControls(_original);
            return true;
        }

        protected override ValidationResult Validate()
        {
            // Cloning keeps every field the dialog doesn't show as it was in _original.
            _modified = _original.Clone();
            _modified.Name = DialogView.MapName;
            _modified.Description = DialogView.Description;
            _modified.MapBackgroundType = (MapBackgroundType)DialogView.Type;
            _modified.MapSource = DialogView.Source;
            _modified.MapSourceThumbnail = DialogView.Thumbnail;
            _modified.AlarmAnimationEffect = DialogView.MapItemAnimationEffect;
            _modified.BackgroundRenderMode = DialogView.MapBackgroundRenderMode;
            // Returns an empty result, so validation here never rejects the entries.
            return new ValidationResult();
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            try
            {
                // Passes false for the third argument, matching the false that
                // ObjectMapElementCustomTypeListViewPresenter passes when deleting.
                Maps.Update(_original, _modified, false);
                // Re-reads the map so a following save compares against what was just stored; if
                // the read finds nothing, the saved copy becomes the baseline.
                _original = Maps.GetById(EditedRowId) ?? _modified;
                return EditViewDialogResult.Success;
            }
            catch (OptimisticConcurrencyException)
            {
                var presenter = PresenterManager().CreatePresenterInstance<IObjectMapOptimisticConcurrencyViewPresenter>(EditedRowId.ToString());
                var result = Dialogs.Show(presenter,
                    new OptimisticConcurrencyViewParameters<ObjectMap> { Original = _original, Current = _modified, Stored = Maps.GetById(EditedRowId) }, View);
                // Reads the map again after the dialog closes, so a reload uses the version stored
                // at that moment.
                var stored = Maps.GetById(EditedRowId);
                // Only a Reload answer with a stored map present replaces the baseline and refills
                // the controls; any other answer leaves the operator's entries in place.
                if (Equals(result, OptimisticConcurrencyViewDialogResult.Reload) && stored != null)
                {
                    _original = stored;
                    DialogView.FillControls(stored);
                }
                // After a conflict the result is Canceled, whatever the operator chose in the
                // concurrency dialog.
                return EditViewDialogResult.Canceled;
            }
            catch (Exception e)
            {
                LastException = e;
                return EditViewDialogResult.Error;
            }
        }

        protected override object Save()
        {
            var result = base.Save();
            // A Canceled result becomes null; Success and Error pass through unchanged.
            return Equals(result, EditViewDialogResult.Canceled) ? null : result;
        }

        private IViewPresenterManager PresenterManager()
        {
            return Services.GetService<IViewPresenterManager>();
        }

        public void OnTestCommand()
        {
        }
    }
}

/*
 * Applies one set of pulse, extended pulse and open-too-long times to every door passed in
 * ViewParameters. Validate builds a modified clone of each door, in the same order, into
 * _modified, and returns the errors of the first clone that has any. Save calls
 * UpdateDataInDatasource, which pairs each original with its clone by index, stores each pair and
 * rereads the doors into UpdatedDoors. Only then does Save send one Updated notice per door.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits several doors at once (the doors it is opened with, the door list's selected rows): OK stores each of them
    /// with the pulse time, extended pulse time and open-too-long time entered.
    /// </summary>
    [ViewPresenter]
    public class AccessDoorBulkEditViewPresenter : EditViewPresenter<IAccessDoorBulkEditView>, IAccessDoorEditViewEvents
    {
        /// <summary>
        /// Clones built by Validate, with index i matching Doors[i]; until Validate runs the list
        /// is empty and the update loop stores nothing.
        /// </summary>
        private List<AccessDoor> _modified = new List<AccessDoor>();

        public AccessDoorBulkEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AccessDoor;

        /// <summary>
        /// Evaluated on every access; anything in ViewParameters other than an
        /// IList&lt;AccessDoor&gt; gives an empty list.
        /// </summary>
        private IList<AccessDoor> Doors => ViewParameters as IList<AccessDoor> ?? new List<AccessDoor>();

        private IAccessDoorProxyService AccessDoorService => Services.GetService<IServerProxy>().GetService<IAccessDoorProxyService>();

        /// <summary>The doors as stored once OK stored them.</summary>
        public List<AccessDoor> UpdatedDoors { get; private set; } = new List<AccessDoor>();

        /// <summary>
        /// With no doors FillView returns false.
        /// </summary>
        protected override bool FillView() => Doors.Count > 0;

        protected override ValidationResult Validate()
        {
            _modified = Doors.Select(door =>
            {
                // The clone keeps its door's other fields; only the three times entered are
                // overwritten.
                var modified = door.Clone<AccessDoor>();
                modified.DoorPulseTime = DialogView.DoorPulseTime;
                modified.DoorExtendedPulseTime = DialogView.DoorExtendedPulseTime;
                modified.DoorOpenTooLongTime = DialogView.DoorOpenTooLongTime;
                return modified;
            }).ToList();
            // Select is lazy, so checking stops at the first clone with errors. For three doors
            // where the second fails, its result is returned and the third is never checked. When
            // none fails, the result is a new ValidationResult.
            return _modified.Select(door => door.GetValidationResult()).FirstOrDefault(result => result.HasErrors()) ?? new ValidationResult();
        }

        protected override object Save()
        {
            var result = UpdateDataInDatasource();
            if (result == EditViewDialogResult.Success)
            {
                // Runs only on success, sending one Updated notice per door that was read back.
                UpdatedDoors.ForEach(door => Notify(door.ID, ObservableEventType.Updated));
            }
            return result;
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            try
            {
                for (var i = 0; i < _modified.Count; i++)
                {
                    this.SetUpdatedBy(_modified[i]);
                    AccessDoorService.Update(Doors[i], _modified[i], false);
                }
                // Each door is read back after all updates; a door for which GetById returns null
                // keeps its clone instead.
                UpdatedDoors = _modified.Select(door => AccessDoorService.GetById(door.ID) ?? door).ToList();
                return EditViewDialogResult.Success;
            }
            catch (Exception e)
            {
                // On failure the loop stops at the failing door, UpdatedDoors keeps its earlier
                // value, and the exception is kept in LastException and logged.
                LastException = e;
                Logger?.Error(e, e.Message);
                return EditViewDialogResult.Error;
            }
        }

        public void OnTestCommand()
        {
        }
    }
}

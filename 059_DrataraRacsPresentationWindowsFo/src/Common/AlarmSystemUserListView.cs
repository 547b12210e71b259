/*
 * Binds a list of alarm system users to the base list view and keeps the shown rows in step with
 * later changes. FillControls builds the collection and sets it as the data source. The other
 * methods then update, mark or remove rows in that same collection object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Domain.Core;
using Dratara.Domain.Security;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Common
{
    public class AlarmSystemUserListView : AlarmSystemObjectListView, IAlarmSystemUserListView
    {
        #region [ Fields ]

        /// <summary>
        /// Starts empty, so calls made before FillControls act on an empty list instead of a null
        /// field.
        /// </summary>
        private AlarmSystemUserCollection _alarmSystemUsersCollection = new AlarmSystemUserCollection(new List<AlarmSystemUser>());
        
        #endregion

        #region [ Methods ]

        #region Public

        #region IAlarmSystemUserListView Members

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AlarmSystemUser))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            AlarmSystemUser alarmSystemUser = data as AlarmSystemUser;
            // Single throws if no row, or more than one row, has the incoming ID. Otherwise the
            // object at that index is replaced; a user with ID 7 stored at index 2 is overwritten
            // at index 2.
            _alarmSystemUsersCollection[_alarmSystemUsersCollection.IndexOf(_alarmSystemUsersCollection.Single(ap => ap.ID == alarmSystemUser.ID))] = alarmSystemUser;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            AlarmSystemUser alarmSystemUser = FocusedRow as AlarmSystemUser;
            if (alarmSystemUser != null)
            {
                // The row stays in the list and is only marked Deleted; resetting bindings then
                // lets the grid show the new state.
                alarmSystemUser.State = EntityState.Deleted;
            }
            _alarmSystemUsersCollection.ResetBindings();
        }

        public void FillControls(IList<AlarmSystemUser> Users)
        {
            // ToList copies the caller's list, so later changes to that list don't reach the grid.
            _alarmSystemUsersCollection = new AlarmSystemUserCollection(Users.ToList());
            DataSource = _alarmSystemUsersCollection;
        }

        public override void DisposeView()
        {
            _alarmSystemUsersCollection.Clear();
            base.DisposeView();
        }

        public override void RemoveSelectedRow()
        {
            _alarmSystemUsersCollection.Remove(FocusedRow as AlarmSystemUser);
        }

        #endregion

        #endregion

        #endregion
    }
}

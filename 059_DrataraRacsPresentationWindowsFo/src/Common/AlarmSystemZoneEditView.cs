/*
 * Edits one alarm system zone and lets the user pick its alarm zone from a lookup. FillAlarmZones
 * must run before the lookup is used, because GetAlarmZones reads the stored list.
 * LockZoneSelection sets a flag that makes the lookup read-only and stops the filtering by
 * organization. SetCommandState checks the same flag again each time command code 4 changes state.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Collections;

namespace Dratara.Racs.Presentation.WindowsForms.Common
{
    public class AlarmSystemZoneEditView : Dratara.Racs.Presentation.WindowsForms.Views.Common.AlarmSystemObjectEditView, IAlarmSystemZoneEditView
    {
        public AlarmSystemZoneEditView()
        {
            // The shared edit form's alarm zone row is shown for zones.
            itemAlarmZone.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // For command code 4 the base state is set first, then the lookup's ReadOnly follows
            // _disableZoneSelection; other codes get only the base handling.
            base.SetCommandState(command, commandState);
            switch (command.CommandCode)
            {
                case 4:
                    {
                        if (_disableZoneSelection)
                        {
                            lueAlarmZone.ReadOnly = true;
                            return;
                        }
                        else
                        {
                            lueAlarmZone.ReadOnly = false;
                            return;
                        }
                    }
            }
        }

        public void FillAlarmZones(List<AlarmZone> alarmZones)
        {
            this._alarmZones = alarmZones;
            // Each zone becomes an item with its ID and DisplayName, and an empty item is added so
            // no zone can be chosen.
            lueAlarmZone.Properties.DataSource = NamedEntityLueItemCollection.GetNAmedEntityLueCollectionWithEmptyItem(GetAlarmZones().ConvertAll(x => new NamedEntityLueItem() { ID = x.ID, Name = x.DisplayName }));
        }

        private List<AlarmZone> GetAlarmZones()
        {
            // Once locked, all stored zones are returned so the current value can still be shown;
            // otherwise only zones with AvailableForOrganization true are offered.
            if (_disableZoneSelection)
                return this._alarmZones;
            else
                return
                _alarmZones.Where(e => e.AvailableForOrganization == true).ToList();
        }

        private bool _disableZoneSelection = false;
        private List<AlarmZone> _alarmZones;

        public void FillControls(AlarmSystemZone zone)
        {
            this.txtAlarmSystemID.Text = zone.AlarmSystemID.ToString();
            this.txtAlarmSystemName.Text = zone.AlarmSystemName;
            this.txtName.Text = zone.Name;
            this.txtDescription.Text = zone.Description;
            // The lookup shows the entry whose ID equals AlarmZoneID.
            this.lueAlarmZone.EditValue = zone.AlarmZoneID;
        }

        public void LockZoneSelection()
        {
            this.lueAlarmZone.ReadOnly = true;
            // Hides the first lookup button, besides making the editor read-only.
            this.lueAlarmZone.Properties.Buttons[0].Visible = false;
            this._disableZoneSelection = true;
            // The lookup is bound to the full AlarmZone list, not to the item list that
            // FillAlarmZones builds.
            this.lueAlarmZone.Properties.DataSource = GetAlarmZones();
        }

        public int? AlarmZoneID
        {
            // Null when the lookup has no value; a value of another type makes the cast throw.
            get { return (int?)lueAlarmZone.EditValue; }
        }
    }
}

/*
 * Shows an access door's open state and lock mode on a map element through a door state grid and
 * an icon. The icon depends on whether the door is open and whether it has a video link.
 * SetWholeState casts the raw values of an AccessDoorState to the enums and passes them to
 * SetDoorOpenState and SetDoorLockMode, which cache each value and update the grid. The getters
 * return the cached values, and the last unconfirmed alarm is stored separately under a lock.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using DevExpress.Office.Extensions;
using Dratara.Presentation.Components.Properties;
using Dratara.Presentation.Components.StateGrids;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations.Helper;

namespace Dratara.Presentation.Components
{
public class DoorMapCustomElement : WithStateGridMapCustomElement
{
    public DoorMapCustomElement(MapElement2D mapElement2D) : base(mapElement2D)
    {
    }

    protected override UserControl StateGrid => _doorStateGrid;
    private readonly DoorStateGrid _doorStateGrid = new DoorStateGrid();

    private Alarm _lastNotConfirmedAlarm;

    /// <summary>
    /// These start as Closed and Locked until a state is set.
    /// </summary>
    private DoorOpenState _doorOpenStateCurrentValue = DoorOpenState.Closed;
    private DoorLockMode _doorLockModeCurrentValue = DoorLockMode.Locked;

    /// <summary>
    /// Guards only the last unconfirmed alarm; the door state fields are not accessed under it.
    /// </summary>
    private readonly object _lock = new object();

    public void SetWholeState(AccessDoorState doorState)
    {
        _doorOpenStateCurrentValue = (DoorOpenState)doorState.DoorOpenState;
        _doorLockModeCurrentValue = (DoorLockMode)doorState.DoorLockMode;

        SetDoorOpenState(
            _doorOpenStateCurrentValue,
            doorState.DoorHadAnyVideoLink);
        SetDoorLockMode(_doorLockModeCurrentValue);
    }

    public void SetDoorOpenState(DoorOpenState doorOpenState, bool doorHadAnyVideoLink)
    {
        _doorOpenStateCurrentValue = doorOpenState;

        // Opened and HeldDown show an opened-door icon, and every other value shows a closed-door
        // icon. The video link flag only chooses between the camera and no-camera variants.
        if (doorOpenState == DoorOpenState.Opened || doorOpenState == DoorOpenState.HeldDown)
        {
            // The icon change is queued to the element's dispatcher and runs later, while the grid
            // update below runs at once on the caller's thread. If there is no dispatcher, the
            // icon is left unchanged.
            Dispatcher?.BeginInvoke(new System.Action(() =>
            {
                SetIcon(doorHadAnyVideoLink ? Properties.Resources.door_with_camera_opened_32x32.ToImageSource() : Properties.Resources.door_without_camera_opened_32x32.ToImageSource());
            }));
        }
        else
        {
            Dispatcher?.BeginInvoke(new System.Action(() =>
            {
                SetIcon(doorHadAnyVideoLink ? Properties.Resources.access_door_with_camera_32x32.ToImageSource() : Properties.Resources.access_door_32x32.ToImageSource());
            }));
        }

        _doorStateGrid.SetDoorOpenState(doorOpenState);
    }

    public DoorOpenState GetDoorOpenStateCurrentValue()
    {
        return _doorOpenStateCurrentValue;
    }

    public void SetDoorLockMode(DoorLockMode doorLockMode)
    {
        _doorLockModeCurrentValue = doorLockMode;

        _doorStateGrid.SetDoorLockMode(doorLockMode);
    }

    public DoorLockMode GetDoorLockModeCurrentValue()
    {
        return _doorLockModeCurrentValue;
    }

    public void SetLastNotConfirmedAlarm(Alarm alarm)
    {
        lock (_lock)
        {
            _lastNotConfirmedAlarm = alarm;
        }
    }

    public Alarm GetLastNotConfirmedAlarm()
    {
        lock (_lock)
        {
            return _lastNotConfirmedAlarm;
        }
    }
}
}

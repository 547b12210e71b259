/*
 * Describes one device synchronization job as a view sees it: the device's identity, its live
 * status and progress, and its logs and command states. A view can follow the job by subscribing
 * to the events or by reading the matching properties. NewLog, CommandStateChanged and
 * SynchronizationCompleted carry the same types as the Logs, CommandStates and CompleteStatus
 * members. Status reads back as an int, not as the SynchronizationStatus type that SetStatus
 * accepts.
 */
using Dratara.Infrastructure.Device;
using System;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ISynchronizationProcess
    {
        event EventHandler SynchronizationStarting;
        event EventHandler SynchronizationScriptGenerated;
        event EventHandler<SynchronizationProcessCompleteStatus> SynchronizationCompleted;
        /// <summary>
        /// Declared directly rather than by inheriting INotifyPropertyChanged, so binding code that
        /// checks for that interface won't find it unless the implementer also implements it.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        event EventHandler<SynchronizationProcessLog> NewLog;
        event EventHandler<string> Error;
        event EventHandler<SynchronizationProcessCommandState> CommandStateChanged;

        bool Enable { get; set; }
        string DeviceType { get; }
        string DeviceName { get; }
        string Address { get; }
        string Port { get; }
        string CurrentOperationDescription { get; }
        int Status { get; }
        string ProgressText { get; }
        int Progress { get; }
        bool IsDeviceEnable { get; }
        Guid Guid { get; }
        System.Drawing.Image Image { get; }
        bool IsRunning { get; }

        void Start();
        void SetStatus(SynchronizationStatus status);
        void SetScriptGeneratingStatus();
        void SetWaitingStatus();
        void DisableStart();

        IList<SynchronizationProcessLog> Logs { get; }
        IList<SynchronizationProcessCommandState> CommandStates { get; }
        SynchronizationProcessCompleteStatus CompleteStatus { get; }
    }
}

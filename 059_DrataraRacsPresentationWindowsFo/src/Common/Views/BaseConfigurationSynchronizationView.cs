/*
 * Binds the view to one synchronization process at a time and mirrors that process's state onto
 * the screen. SetCurrentProcess detaches the previous process, then attaches the new one, replays
 * its existing logs, command states, progress and completion status, and subscribes to its events
 * so later changes arrive through the private handlers. Each handler forwards to a virtual hook
 * that is empty here, so derived views decide what the progress bar, log list and buttons actually
 * show.
 */
using DevExpress.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class BaseConfigurationSynchronizationView : View
    {
        /// <summary>
        /// Stays null until the first SetCurrentProcess call; afterwards it is the only process
        /// whose events are subscribed.
        /// </summary>
        protected ISynchronizationProcess? CurrentProcess;
        /// <summary>
        /// Initial and maximum count of 1 lets only one switch run at a time, so the unsubscribe of
        /// one call and the subscribe of another cannot interleave.
        /// </summary>
        private SemaphoreSlim _semaphoreSlim = new SemaphoreSlim(1,1);

        /// <summary>
        /// Being async void, callers cannot await the switch, and it may still be waiting on the
        /// semaphore when the call returns.
        /// </summary>
        public async void SetCurrentProcess(ISynchronizationProcess process)
        {
            try
            {
                await _semaphoreSlim.WaitAsync();

                // On the first call there is no earlier process to detach.
                if (CurrentProcess != null)
                {
                    ClearPreviousProcessData();
                }

                FillCurrentProcessData(process);
            }
            finally
            {
                _semaphoreSlim.Release();
            }
        }

        private void ClearPreviousProcessData()
        {
            ClearControls();
            // Detaching the old handlers keeps an earlier process from writing its logs or
            // progress into the view after the switch.
            CurrentProcess!.PropertyChanged -= CurrentProcess_PropertyChanged;
            CurrentProcess.NewLog -= CurrentProcess_NewLog;
            CurrentProcess.Error -= CurrentProcess_Error;
            CurrentProcess.SynchronizationStarting -= CurrentProcess_SynchronizationStarting;
            CurrentProcess.SynchronizationCompleted -= CurrentProcess_SynchronizationCompleted;
            CurrentProcess.CommandStateChanged -= CurrentProcess_CommandStateChanged;
        }

        private void FillCurrentProcessData(ISynchronizationProcess process)
        {
            // Assigned before FillCurrentProcessDeviceInfo, so overrides of that hook can read
            // CurrentProcess.
            CurrentProcess = process;
            FillCurrentProcessDeviceInfo();

            CurrentProcess.PropertyChanged += CurrentProcess_PropertyChanged;
            CurrentProcess.NewLog += CurrentProcess_NewLog;
            CurrentProcess.Error += CurrentProcess_Error;
            CurrentProcess.SynchronizationStarting += CurrentProcess_SynchronizationStarting;
            CurrentProcess.SynchronizationCompleted += CurrentProcess_SynchronizationCompleted;
            CurrentProcess.CommandStateChanged += CurrentProcess_CommandStateChanged;

            // Replaying the stored logs and command states lets a view opened mid-run show
            // everything that happened before it subscribed.
            FillCurrentProcessLogs(process.Logs);
            process.CommandStates.ForEach(commandState =>
            {
                SetCommandState(commandState.Command, commandState.CommandState);
            });
            SetProgress(process.Progress);

            // A non-null CompleteStatus means the run has already finished; otherwise the bar is
            // reset so it does not keep the previous process's result.
            if (process.CompleteStatus != null)
            {
                ShowCompleteStatusOnProgressBar(process.CompleteStatus);
            }
            else
            {
                SetProgressBarToNormalState();
            }
        }

        public virtual void FillCurrentProcessDeviceInfo() { }

        protected virtual void FillCurrentProcessLogs(IList<SynchronizationProcessLog> synchronizationProcessLogs)
        {
        }

        /// <summary>
        /// Returns -1 for Message and for any unlisted level. The indexes are not in severity
        /// order: Completed is 0, Error is 1 and Warning is 2.
        /// </summary>
        protected int GetImageIndexByLogLevel(SynchronizationProcessLogLevel level)
        {
            return level switch
            {
                SynchronizationProcessLogLevel.Message => -1,
                SynchronizationProcessLogLevel.Completed => 0,
                SynchronizationProcessLogLevel.Warning => 2,
                SynchronizationProcessLogLevel.Error => 1,
                _ => -1
            };
        }

        private void CurrentProcess_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only Progress changes are forwarded; every other property name is ignored.
            if (e.PropertyName == nameof(ISynchronizationProcess.Progress))
            {
                SetProgress(CurrentProcess!.Progress);
            }
        }

        public virtual void SetProgress(int progress)
        {
        }

        private void CurrentProcess_NewLog(object sender, SynchronizationProcessLog e)
        {
            AppendLogMessage(e);
        }

        private void AppendLogMessage(SynchronizationProcessLog e)
        {
            // Unlike GetImageIndexByLogLevel, an unlisted level throws ArgumentOutOfRangeException
            // here instead of falling back.
            switch (e.Level)
            {
                case SynchronizationProcessLogLevel.Message:
                    AppendMessage(e.Message);
                    break;
                case SynchronizationProcessLogLevel.Completed:
                    AppendSuccessMessage(e.Message);
                    break;
                case SynchronizationProcessLogLevel.Warning:
                    AppendWarningMessage(e.Message);
                    break;
                case SynchronizationProcessLogLevel.Error:
                    AppendErrorMessage(e.Message);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// The message hooks are empty by default, so a derived view shows nothing unless it
        /// overrides them.
        /// </summary>
        public virtual void AppendMessage(string message)
        { }

        public virtual void AppendSuccessMessage(string message)
        { }

        public virtual void AppendWarningMessage(string message)
        { }

        public virtual void AppendErrorMessage(string message)
        { }

        private void CurrentProcess_Error(object sender, string errorText)
        {
            ShowError(errorText);
        }

        private void CurrentProcess_SynchronizationStarting(object sender, EventArgs e)
        {
            // Runs when a new run begins, so status left over from the previous run is cleared.
            ClearSynchronizationStatus();
        }

        public virtual void ClearSynchronizationStatus()
        { }

        private void CurrentProcess_SynchronizationCompleted(object sender, SynchronizationProcessCompleteStatus status)
        {
            // A completed run updates both the progress bar and the start button's suggestion from
            // the same status value.
            ShowCompleteStatusOnProgressBar(status);
            ChangeStartButtonSuggestion(status);
        }

        public virtual void ChangeStartButtonSuggestion(SynchronizationProcessCompleteStatus status)
        {}

        public virtual void ShowCompleteStatusOnProgressBar(SynchronizationProcessCompleteStatus status)
        { }

        public virtual void SetProgressBarToNormalState()
        { }

        private void CurrentProcess_CommandStateChanged(object sender, SynchronizationProcessCommandState e)
        {
            // Uses the same SetCommandState path as the initial replay, so live and replayed
            // command states look alike.
            SetCommandState(e.Command, e.CommandState);
        }
    }
}

/*
 * Declares what a client offers for one access-control controller reached by address and port. It
 * covers session calls, reading and writing credentials, blacklists, schedules, parameters and
 * configuration, door and zone commands, and event log reads. Writes and commands report their
 * outcome as bool, while reads return VCX objects. The interface itself fixes no order between
 * Connect, Authenticate and the other calls.
 */
using System;
using System.Collections.Generic;

using Dratara.Infrastructure.Communication.VCX.Communication.Objects.BusDevices;
using Dratara.Infrastructure.Communication.VCX.Communication.Objects.Blacklist;
using Dratara.Infrastructure.Communication.VCX.Communication.Objects.EventLog;
using Dratara.Infrastructure.Communication.VCX.Communication.Objects.Schedule;
using Dratara.Infrastructure.Communication.VCX.Objects.Configuration;
using Dratara.Infrastructure.Communication.VCX.Objects.Credential;
using Dratara.Infrastructure.Communication.VCX.Objects.DeviceParameters;

namespace Dratara.Infrastructure.Communication.VCX.Objects
{
    /// <summary>
    /// Because it extends IDisposable, instances can sit in a using block so Dispose runs on exit.
    /// </summary>
    public interface IVCXDraneNorice : IDisposable
    {
        string Address { get; }
        int Port { get; }
        string User { get; }
        string Password { get; }
        byte[] Key { get; }

        string GetStatus();
        string GetVersion();

        bool Connect();
        void Disconnect();
        bool Authenticate();

        /// <summary>
        /// Credentials are read one at a time by cid, and SetCredential writes one at a time.
        /// </summary>
        VCXCredential GetCredential(uint cid);
        VCXBlacklist GetBlacklist();
        IList<VCXSchedule> GetSchedules();
        VCXDeviceParameters GetParameters();
        VCXConfiguration GetConfiguration();

        bool SetConfiguration(VCXConfiguration configuration);
        bool SetCredential(VCXCredential credential);
        bool SetBlacklist(VCXBlacklist blacklist);
        bool SetSchedules(IList<VCXSchedule> schedules);
        bool SetParameters(VCXDeviceParameters parameters);

        bool SearchBusDevices();
        VCXBusDevices GetBusDevices();

        bool Break();
        bool Switch();
        bool Restart();
        bool SetTime(DateTime dateTime);
        bool SendFirmware(byte[] firmwareBytes);

        /// <summary>
        /// Maps a credential id to the uid that ClearUserAntiPassbackTable and
        /// GetUserLastLoginDetails take.
        /// </summary>
        uint GetUserIdentifierByCredentialId(uint credentialId);
        bool ClearUserAntiPassbackTable(uint uid);

        uint GetLocalAttendanceZonePresenceCount();
        bool SetLocalAttendanceZonePresenceCount(uint count);

        bool IsAlarmZoneArmed();
        bool IsAccessDoorArmed(uint accessDoorNumber);
        bool IsInterlockOccupied(uint accessDoorNumber);
        bool IsInFailureMode();

        VCXApiLastLogin GetUserLastLoginDetails(uint uid);
        IList<VCXApiLastLogin> GetLastLoginTable();

        bool SetVirtualInput(uint accessDoorNumber, uint functionNumber);
        bool ClearVirtualInput(uint accessDoorNumber, uint functionNumber);

        bool EnterAccessDoorToBlockingMode(uint accessDoorNumber);
        bool LeaveAccessDoorFromBlockingMode(uint accessDoorNumber);
        bool EnterAccessDoorToOfficeMode(uint accessDoorNumber);
        bool LeaveAccessDoorFromOfficeMode(uint accessDoorNumber);

        /// <summary>
        /// The signature leaves open whether lastIndex is inclusive.
        /// </summary>
        IList<VCXEventLogEntry> GetEventLogEntries(uint firstIndex, uint lastIndex);
    }
}

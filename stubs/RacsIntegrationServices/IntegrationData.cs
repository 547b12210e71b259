// Stand-in data of the access-control system's integration services: what the example (a test) puts in the system,
// in the wire contracts of 060.
using System.Collections.Generic;
using SeldeVia.ConfigurationQuery;
using SeldeVia.EventLogManagement;
using SeldeVia.SystemReporting;

namespace RacsIntegrationServices
{
    public class IntegrationData
    {
        public string Login { get; set; }
        public string Password { get; set; }

        public List<NetworkData> Networks { get; } = new List<NetworkData>();
        public List<AccessControllerData> Controllers { get; } = new List<AccessControllerData>();
        public List<AccessPointData> Points { get; } = new List<AccessPointData>();
        public List<AccessDoorData> Doors { get; } = new List<AccessDoorData>();
        public List<AccessPointDoorData> AccessPointDoors { get; } = new List<AccessPointDoorData>();
        public List<PersonData> Persons { get; } = new List<PersonData>();
        public List<VisitorData> Visitors { get; } = new List<VisitorData>();
        public List<AssetData> Assets { get; } = new List<AssetData>();

        /// <summary>Credentials by the id of the person, visitor or asset that holds them.</summary>
        public Dictionary<int, CredentialData[]> PersonCredentials { get; } = new Dictionary<int, CredentialData[]>();
        public Dictionary<int, CredentialData[]> VisitorCredentials { get; } = new Dictionary<int, CredentialData[]>();
        public Dictionary<int, CredentialData[]> AssetCredentials { get; } = new Dictionary<int, CredentialData[]>();

        public List<AccessDoorStateData> DoorStates { get; } = new List<AccessDoorStateData>();
        public List<EventLogEntryData> Events { get; } = new List<EventLogEntryData>();
    }

    /// <summary>A remote command the communication service was asked to run.</summary>
    public class RemoteCommandCall
    {
        public short ObjectType { get; set; }
        public int ObjectId { get; set; }
        public int FunctionCode { get; set; }
    }
}

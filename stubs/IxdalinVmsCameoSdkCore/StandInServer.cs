// Stand-in for a management server of the video-management system (see CameoSdkLoader.cs).
using System.Collections.Generic;

namespace Ixdalin.Vms.CameoSdk.Core
{
	public class StandInServer
	{
		private static readonly Dictionary<string, StandInServer> Servers = new Dictionary<string, StandInServer>();

		private StandInServer(string user, string password, IEnumerable<ICamera> cameras)
		{
			User = user;
			Password = password;
			Cameras = new List<ICamera>(cameras);
		}

		public string User { get; }

		public string Password { get; }

		public IList<ICamera> Cameras { get; }

		/// <summary>
		/// Sets up a server at the given address with one user and its cameras.
		/// </summary>
		public static void Register(string address, string user, string password, params ICamera[] cameras)
		{
			lock (Servers)
			{
				Servers[address] = new StandInServer(user, password, cameras);
			}
		}

		internal static StandInServer Find(string address)
		{
			lock (Servers)
			{
				return Servers.TryGetValue(address, out var server) ? server : null;
			}
		}
	}
}

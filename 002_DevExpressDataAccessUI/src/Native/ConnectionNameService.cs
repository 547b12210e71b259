/*
 * Picks a connection name that no item in Connections uses yet, keeping the requested name when it
 * is free and otherwise adding a counter.
 */
namespace DevExpress.DataAccess.UI.Native {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using DevExpress.DataAccess.Native;

	public class ConnectionNameService {
		public const string DefaultConnectionSuffix = "Connection";
		public IEnumerable<INamedItem> Connections { get; set; }
		public bool ContainsConnectionWithName(string name) {
			return Connections.Any(c => c.Name == name);
		}
		/// <summary>
		/// Tries "prefix 1", "prefix 2" and so on until a name is free, e.g. with "Db 1" taken and
		/// "Db 2" free it returns "Db 2".
		/// </summary>
		public string GetNextConnectionName(string namePrefix) {
			string result;
			int index = 1;
			do {
				result = String.Format("{0} {1}", namePrefix, index++);
			} while (ContainsConnectionWithName(result));
			return result;
		}
		public string GetName(string name) {
			if(!ContainsConnectionWithName(name)) {
				return name;
			}
			return GetNextConnectionName(name);
		}
	}
}

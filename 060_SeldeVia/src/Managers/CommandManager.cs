/*
 * Turns a host command request into one synchronous call on the RACS client. The command type id
 * names a RacsFunctionCode member, which selects both the object type and the numeric function
 * code. The instance id yields a door number, and entry commands swap that door for its linked
 * access point.
 */
using System;
using System.Linq;
using SeldeVia.Client;
using SeldeVia.ConfigurationQuery;
using VideoOS.Platform.AccessControl.Plugin;
using VideoOS.Platform.AccessControl.Plugin.EventArguments;

namespace SeldeVia.Managers
{
    public class CommandManager : ACCommandManager
	{
		private readonly IRacsClient _racsClient;

		internal CommandManager(IRacsClient racsClient)
		{
			_racsClient = racsClient;
		}

		public override ACCommandResult ExecuteCommand(string operationableInstanceId, string commandTypeId)
		{
			// Enum.Parse accepts a member name or a numeric string and throws on anything else, so
			// an unknown command fails here before any client call is made.
			var commandCode = (RacsFunctionCode)Enum.Parse(typeof(RacsFunctionCode), commandTypeId);
			var objType = GetObjectTypeByCommand(commandCode);

			var accessDoorId = commandCode == RacsFunctionCode.AP_ENTRY
				? GetFirstAccessControlIdForIdDoor(operationableInstanceId)
				: GetAccessDoorId(operationableInstanceId);

			var functionCode = GetFunctionCode(commandTypeId);

			var result = _racsClient.RacsExecuteCommand(objType, accessDoorId, functionCode).GetAwaiter().GetResult();

			// The client reports success as the string "0"; any other reply becomes the failure
			// message, together with the three values that were sent.
			return result == "0" ? new ACCommandResult(true) : new ACCommandResult(false, $"{result} - ObjectType:{objType}, ObjectId:{ accessDoorId }, Function:{ functionCode}");
		}

		private short GetObjectTypeByCommand(RacsFunctionCode commandCode)
		{
			switch (commandCode)
			{
				case RacsFunctionCode.AD_SET_DOOR_MODE_NORMAL:
				case RacsFunctionCode.AD_SET_DOOR_MODE_UNLOCKED:
				case RacsFunctionCode.AD_SET_DOOR_MODE_LOCKED:
					return 1042;

				case RacsFunctionCode.AP_ENTRY:
					return 1031;
			}

			// Commands other than the three door modes and entry are sent with object type 0.
			return 0;
		}

		/// <summary>
		/// Finds the access point linked to the door in the instance id; a missing door part, a
		/// null door list or no matching door each give 0.
		/// </summary>
		private int GetFirstAccessControlIdForIdDoor(string operationableInstanceId)
		{
			var idDoorString = operationableInstanceId.Split('_');
			if (idDoorString.Length < 2)
				return 0;

			int.TryParse(idDoorString[1], out var idDoor);
			var accessPointDoorsIdsAsync = _racsClient.GetAccessPointDoorsIdsAsync().GetAwaiter().GetResult();

			if (accessPointDoorsIdsAsync == null)
				return 0;

			var existAccessPointDoor =
				accessPointDoorsIdsAsync.FirstOrDefault(w => w.AccessDoorID == idDoor);

			if (existAccessPointDoor == null)
				return 0;

			return existAccessPointDoor.AccessPointID;
		}

		private int GetFunctionCode(string commandTypeId)
		{
			return (int)Enum.Parse(typeof(RacsFunctionCode), commandTypeId);
		}

		private int GetAccessDoorId(string operationableInstanceId)
		{
			var commandElements = operationableInstanceId.Split('_');

			if (commandElements.Length < 2)
				return 0;

			var idDoorString = commandElements[1];

			// TryParse leaves 0 on failure, so "X_12" gives 12 while "X_ab" gives 0; "X" has no
			// second part and returns 0 above.
			int.TryParse(idDoorString, out var idDoor);

			return idDoor;
		}
	}
}

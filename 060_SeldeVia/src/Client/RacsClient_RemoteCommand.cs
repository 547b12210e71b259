/*
 * Sends a remote command to a controller through the communication client and turns the returned
 * numeric code into text: "0" for success, a bracketed code with a description for each listed
 * code, and a generic message otherwise.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeVia.Client
{
    public partial class RacsClient : IRacsClient
    {
        #region Interface Method(s)

        /// <summary>
        /// Remote command for Access Controller
        /// </summary>
        /// <param name="objectType">Control Access MAC.MAC_ObjType</param>
        /// <param name="objectId">Control Access MAC.MAC_ObjID</param>
        /// <param name="function">Function Code from service contact</param>
        public async Task<string> RacsExecuteCommand(short objectType, int objectId, int function)
        {
            // The arguments after the function code are the same on every call, and the session
            // token from Connect is sent with it; the returned code goes straight to the text
            // mapping.
            int resultCode = await _communicationService.RemoteCommandAsync(objectType, objectId, function, String.Empty, true, true, false, false, 0, _sessionToken);
            return GetCommandResult(resultCode);
        }
        /// <summary>
        /// Example: 41 gives "[41]-Unknown function code"; an unlisted code such as 300 gives
        /// "Unspecified error", which differs from the text for 255.
        /// </summary>
        private string GetCommandResult(int errorCode)
        {
            switch (errorCode)
            {
                case 0:
                    return "0";
                case 40:
                    return "[40]-Access Controller determined by object type and object ID not exist";
                case 41:
                    return "[41]-Unknown function code";
                case 42:
                    return "[42]-Function is not supported at specified context";
                case 43:
                    return "[43]-Required function parameter has not been specified";
                case 200:
                    return "[200]-Required function parameter has not been specified";
                case 210:
                    return "[210]-Current logged Operator is not assigned to Access User Person";
                case 211:
                    return "[211]-Access User Person to which current logged Operator is assigned does not have Access Credentials";
                case 255:
                    return "[255]-Unspecified error occurred";
                case 257:
                    return "[257]-Communication error";
                case 258:
                    return "[258]-Controller processing error";
                case 259:
                    return "[259]-Communication service is unavailable";
            }

            return "Unspecified error";
        }

        #endregion
    }
}

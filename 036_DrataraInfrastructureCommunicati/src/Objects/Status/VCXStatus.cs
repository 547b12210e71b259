/*
 * Reads a device status reply from a JSON object into typed values. The stat string becomes a
 * VCXStatusType, and progress, cmd, misc and a nested error object with code and desc are copied
 * into read-only properties. VCXStatusError turns its desc text into a VCXErrorType by matching
 * enum member names. Parsing happens once in the constructors and any exception there reaches the
 * caller, so a reply with an unknown stat string produces no object.
 */
using System;
using Newtonsoft.Json.Linq;

namespace Dratara.Infrastructure.Communication.VCX.Objects.Status
{
    public class VCXStatus
    {
        private string _statusString;
        public string Command { get; }
        public VCXStatusType Status { get; }
        public string Miscellaneous { get; }
        public int Progress { get; }
        public VCXStatusError Error { get;}

        public VCXStatus(JObject document)
        {
            try
            {
                _statusString = (string) document.SelectToken("stat");
                Status = GetStatusType(_statusString);
                Progress = (int) document.SelectToken("progress");
                Command = (string) document.SelectToken("cmd");
                Miscellaneous = (string) document.SelectToken("misc");
                Error = new VCXStatusError((JObject) document.SelectToken("error"));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive: "success", or text with a trailing space, falls
        /// through to the exception.
        /// </summary>
        private VCXStatusType GetStatusType(string statusString)
        {
            if (statusString == "SUCCESS")
            {
                return VCXStatusType.SUCCESS;
            }
            if (statusString == "FAILED")
            {
                return VCXStatusType.FAILED;
            }
            if (statusString == "PROCESSING")
            {
                return VCXStatusType.PROCESSING;
            }
            if (statusString == "BUSY")
            {
                return VCXStatusType.BUSY;
            }
            if (statusString == "HALTED")
            {
                return VCXStatusType.HALTED;
            }
            if (statusString == "UNKNOWN")
            {
                return VCXStatusType.UNKNOWN;
            }
            if (statusString == "NOT_IMPLEMENTED")
            {
                return VCXStatusType.NOT_IMPLEMENTED;
            }
            throw new Exception("Unknwon status");
        }

        public override string ToString()
        {
            // Shows the raw stat text rather than the parsed enum, so the string as received is
            // what appears.
            return $"Command: {Command} Status: {_statusString} Progress: {Progress} Error: {Error}";
        }
    }


    public class VCXStatusError
    {
        public int Code { get; }
        public string Description { get; }
        /// <summary>
        /// Worked out again on each read from Description, not from Code.
        /// </summary>
        public VCXErrorType ErrorType
        {
            get
            {
                return GetErrorType();
            }
        }

        /// <summary>
        /// Member order and numeric values are not tied to Code. Only the member names matter,
        /// since GetErrorType matches them against the desc text.
        /// </summary>
        public enum VCXErrorType
        {
            E_UNKNOWN,
            E_FILE_HEADER_SIZE,
            E_FILE_HEADER_TYPE,
            E_FILE_HEADER_VERSION,
            E_FILE_HEADER_DATE,
            E_FILE_HEADER_IV,
            E_FILE_ALIGN,
            E_FILE_ACCESS_READ,
            E_FILE_ACCESS_WRITE,
            E_FILE_ACCESS_OPEN,
            E_FILE_ACCESS_SIZE,
            E_FILE_SIZE,
            E_FILE_PATH,
            E_SUBFILE_HEADER,
            E_SUBFILE_SIZE,
            E_BUF_SIZE,
            E_CRD_UID,
            E_CRD_DESC_LEN,
            E_APPEND_PARAMS,
            E_APPEND_SCHD,
            E_APPEND_BLST,
            E_APPEND_CRD,
            E_READ_PARAMS,
            E_READ_BLST,
            E_READ_SCHD,
            E_READ_CRD,
            E_READ_CONFIG,
            E_DECOMPOSE,
            E_CHECKSUM,
            E_ENCRYPT,
            E_DECRYPT,
            E_DEVICES_SEARCH_FAILED
        }

        public VCXStatusError(JObject element)
        {
            try
            {
                Code = (int)element.SelectToken("code");
                Description = (string) element.SelectToken("desc");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override string ToString()
        {
            return $"Code: {Code} Description: {Description}";
        }

        /// <summary>
        /// For example, a desc of "E_CHECKSUM" yields E_CHECKSUM. "e_checksum", null, or any text
        /// that names no member yields E_UNKNOWN.
        /// </summary>
        private VCXErrorType GetErrorType()
        {
            foreach (var errorName in Enum.GetValues(typeof(VCXErrorType)))
            {
                if (Description == errorName.ToString())
                {
                    return (VCXErrorType) errorName;
                }
            }
            return VCXErrorType.E_UNKNOWN;
        }
    }
}

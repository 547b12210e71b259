/*
 * Holds one controller's configuration for a view: its connection details, status and error flags,
 * and a script string. Reading Items passes the current Script to the injected parser and returns
 * the credentials the parser exposes, so every read parses the script again.
 */
#region

using System.Collections.Generic;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

#endregion

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    ///     A wrapper around Separate controller for independent access for transfer to a global controller
    /// </summary>
    public class PartialConfiguration
    {
        #region Constructors

        public PartialConfiguration(IAccessControllerConfigurationParser parser)
        {
            _parser = parser;
        }

        #endregion

        #region Fields

        private readonly IAccessControllerConfigurationParser _parser;

        #endregion

        #region Public Properties

        public string ControllerName { get; set; }
        public string ControllerAddress { get; set; }
        public string ControllerPort { get; set; }
        public string Details { get; set; }
        public string Script { get; set; }
        public int Status { get; set; }
        public int PreviousConfigurationID { get; set; }
        public bool IsOperatorPermissionError { get; set; }
        public bool IsConfigurationError { get; set; }

        /// <summary>
        /// Only a Status of exactly 8 counts as unsynchronized; any other value, including the
        /// default 0, reads as synchronized.
        /// </summary>
        public bool IsControllerSynchronized => Status != 8;

        public IList<AccessCredentialScriptItem> Items
        {
            get
            {
                // The parser holds the parsed state, so Script must be pushed into it before
                // AccessCredentials is read; a list read earlier does not follow later changes to
                // Script.
                _parser.SetConfiguration(Script);
                return _parser.AccessCredentials;
            }
        }

        #endregion // Public Properties
    }
}

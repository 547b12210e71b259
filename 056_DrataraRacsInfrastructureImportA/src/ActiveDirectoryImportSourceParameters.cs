/*
 * Holds the connection settings, credentials and selected directory objects for an import from a
 * directory service, passed to the import through IImportSourceParameters. Every value except
 * Attributes is fixed by the constructor.
 */
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.DirectoryServices;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Infrastructure.Import.ActiveDirectory
{
    public class ActiveDirectoryImportSourceParameters : IImportSourceParameters
    {
        public string Hostname { get; }

        public string Domain { get; }

        public bool Ssl { get; }

        public int Port { get; }

        public string Login { get; }

        public string Password { get; }

        public bool CanUpdateGroupForExistingPerson { get; }

        public IList<DirectoryServiceObject> SelectedObjects { get; }

        /// <summary>
        /// Attributes is the only settable property and the constructor never assigns it, so it
        /// stays null until a caller sets it.
        /// </summary>
        public IList<DirectoryServiceAttribute> Attributes { get; set; }

        public ActiveDirectoryImportSourceParameters(
            string hostname,
            string domain,
            bool ssl,
            int port,
            string login,
            string password,
            IList<DirectoryServiceObject> selectedObjects,
            bool canUpdateGroupForExistingPerson)
        {
            // The constructor stores the selectedObjects reference as given, without copying it or
            // checking it for null.
            SelectedObjects = selectedObjects;
            CanUpdateGroupForExistingPerson = canUpdateGroupForExistingPerson;
            Hostname = hostname;
            Ssl = ssl;
            Port = port;
            Login = login;
            Password = password;
            Domain = domain;
        }
    }
}

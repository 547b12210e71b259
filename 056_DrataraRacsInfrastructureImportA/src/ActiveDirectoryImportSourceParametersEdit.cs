/*
 * Shows a form for entering directory connection settings, connecting to load the forest's domains
 * and a summary, and browsing that directory's containers in a lazily loaded, checkable tree.
 * Connect validates the fields, then reads the forest and fills the domain combo and description
 * memo. Get Containers loads the selected domain's top level, and expanding any node fetches that
 * node's children on demand. Each directory call builds a fresh service from whatever the
 * connection fields hold at that moment. The checked tree nodes plus the field values are turned
 * into an ActiveDirectoryImportSourceParameters, and validation requires filled connection fields
 * and at least one checked node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.DirectoryServices;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Infrastructure.Import.ActiveDirectory.Localization;


namespace Dratara.Racs.Infrastructure.Import.ActiveDirectory
{
    public partial class ActiveDirectoryImportSourceParametersEdit : ImportSourceParametersEdit
    {
        #region Constants

        /// <summary>
        /// Standard LDAP ports, chosen by the SSL checkbox: 389 when unchecked, 636 when checked.
        /// </summary>
        private const int DEFAULT_NOT_SSL_PORT = 389;
        private const int DEFAULT_SSL_PORT = 636;

        #endregion

        #region Data members

        /// <summary>
        /// Created once in the constructor and reused for every service built by
        /// GetDirectoryService.
        /// </summary>
        private DirectoryServiceFactory _directoryServiceFactory;

        #endregion

        #region Constructor

        public ActiveDirectoryImportSourceParametersEdit()
        {
            // Must run first, because every later step touches controls that InitializeComponent
            // creates.
            InitializeComponent();

            GetDirectoryServiceFactory();

            SetLocalization();

            // Columns must exist before any node is appended, because FillContainersTree passes
            // cell values by column position.
            CreateColumns();

            // The initial state is unchecked SSL, so the port matches it at 389.
            SetDefaults();

            treeListGroups.Appearance.FocusedCell.BackColor = CommonViewColor.HightlightColor;
        }


        private void SetDefaults()
        {
            checkSsl.Checked = false;
            checkCanUpdateGroupForExistingPersons.Checked = false;
            SetDefaultPort(DEFAULT_NOT_SSL_PORT);
        }

        private void GetDirectoryServiceFactory()
        {
            _directoryServiceFactory = new DirectoryServiceFactory();
        }

        private void SetLocalization()
        {
            groupParameters.Text = ImportSourceLocalization.GroupDomainParametersText;

            // Each label gets a trailing colon, and the customization-form text is kept equal to
            // the visible label.
            itemHostname.CustomizationFormText = itemHostname.Text = ImportSourceLocalization.LabelHostname + ":";
            itemDomains.CustomizationFormText = itemDomains.Text = ImportSourceLocalization.LabelDomainName + ":";

            itemLogin.CustomizationFormText = itemLogin.Text = ImportSourceLocalization.LabelLogin + ":";
            itemPassword.CustomizationFormText = itemPassword.Text = ImportSourceLocalization.LabelPassword + ":";
            itemSsl.CustomizationFormText = itemSsl.Text = ImportSourceLocalization.LabelSsl + ":";
            itemPort.CustomizationFormText = itemPort.Text = ImportSourceLocalization.LabelPort + ":";

            itemCanUpdateGroupForExistingPersons.CustomizationFormText = itemCanUpdateGroupForExistingPersons.Text
                                                                        = ImportSourceLocalization.LabelCanUpdateGroupForExistingPersons + ":";

            btnConnect.Text = ImportSourceLocalization.ButtonConnectText;

            groupContainers.Text = ImportSourceLocalization.GroupContainerText;
            btnGetContainers.Text = ImportSourceLocalization.ButtonGetContainerText;
        }

        private void CreateColumns()
        {
            // BeginUpdate/EndUpdate stop the tree from redrawing after every column is added.
            treeListGroups.BeginUpdate();

            // The order of these eight columns is a contract: FillContainersTree appends values in
            // this exact order, and reordering here without changing it there would put data in
            // the wrong cells.
            var nameColumn = treeListGroups.Columns.Add();
            nameColumn.FieldName = "Name";
            nameColumn.VisibleIndex = 0;

            // Only Name is shown; the hidden columns carry the object data that
            // CreateDirectoryServiceObjectFromNode reads back from checked nodes.
            var guidColumn = treeListGroups.Columns.Add();
            guidColumn.FieldName = "Guid";
            guidColumn.Visible = false;

            var parentGuidColumn = treeListGroups.Columns.Add();
            parentGuidColumn.FieldName = "ParentGuid";
            parentGuidColumn.Visible = false;

            var typeColumn = treeListGroups.Columns.Add();
            typeColumn.FieldName = "ObjectType";
            typeColumn.Visible = false;

            var distinguishedName = treeListGroups.Columns.Add();
            distinguishedName.FieldName = "DistinguishedName";
            distinguishedName.Visible = false;

            var uniqueName = treeListGroups.Columns.Add();
            uniqueName.FieldName = "UniqueName";
            uniqueName.Visible = false;

            var parentName = treeListGroups.Columns.Add();
            parentName.FieldName = "ParentName";
            parentName.Visible = false;

            var parentUniqueName = treeListGroups.Columns.Add();
            parentUniqueName.FieldName = "ParentUniqueName";
            parentUniqueName.Visible = false;

            treeListGroups.EndUpdate();
        }
        #endregion

        #region Event Handlers

        private void CheckSslMouseUp(object sender, MouseEventArgs e)
        {
            // Overwrites any port the user typed with the default for the new SSL state. It is
            // wired to MouseUp only, so toggling the box from the keyboard leaves the port
            // unchanged.
            SetDefaultPort(checkSsl.Checked ? DEFAULT_SSL_PORT : DEFAULT_NOT_SSL_PORT);
        }

        private void SetDefaultPort(int portNumber)
        {
            spinPort.Value = portNumber;
        }

        private void BtnConnectClick(object sender, EventArgs e)
        {
            Connect();
        }

        #endregion

        #region Methods

        private void Connect()
        {
            if (!ValidateDomainParameters())
            {
                return;
            }

            // Disabled before connecting, so a failed connection leaves Get Containers unusable
            // until a later connect finds at least one domain.
            btnGetContainers.Enabled = false;
            ClearControls();

            ShowWaitDialog(ImportSourceLocalization.DialogConnectingToDirectoryServiceText, ImportSourceLocalization.PleaseWaitText);

            // A null result means GetForest has already closed the wait dialog and shown the
            // error, so returning here needs no cleanup.
            var forest = GetForest();
            if (forest == null)
            {
                return;
            }

            FillControls(forest);

            CloseWaitDialog();
        }

        private DirectoryServiceForest GetForest()
        {
            try
            {
                var directoryService = GetDirectoryService();

                // The result is a pair: Item1 is success and Item2 is the message. A failure is
                // thrown so the catch below reports it the same way as any other connection error.
                var isValid = directoryService.ValidateCredentialsWithMessage();
                if (!isValid.Item1)
                {
                    throw new Exception(isValid.Item2);
                }

                return directoryService.GetForest();
            }
            catch (Exception ex)
            {
                CloseWaitDialog();
                // Shows the inner exception's message when there is one, since wrapped errors keep
                // the useful text there.
                ShowError(ex.InnerException != null ? ex.InnerException.Message : ex.Message);

                return null;
            }
        }

        private void ClearControls()
        {
            cmbDomains.Properties.Items.Clear();
            // Nulling the text clears any selection left over from an earlier connection.
            cmbDomains.Text = null;

            txtForestDescription.Text = "";
        }

        private void FillControls(DirectoryServiceForest forest)
        {
            var domains = forest.Domains.ToList();
            // With no domains, the combo stays empty and Get Containers stays disabled, but the
            // description is still filled.
            if(domains.Count > 0)
            {
                btnGetContainers.Enabled = true;

                cmbDomains.Properties.Items.AddRange(domains);
                // Selects the first domain, so GetDomainObjects has a domain name to use right
                // away.
                cmbDomains.SelectedIndex = 0;
            }

           // Starts with a single-space line, which shows as a blank first line in the memo. Each
           // detail below is added only when non-empty, formatted as "label : value".
           var description = new List<string> { " " };

            if (!forest.ForestName.IsNullOrEmpty())
            {
                description.Add(ImportSourceLocalization.DirectoryServiceForestName + " : " + forest.ForestName);
            }

            if (!forest.OwnerName.IsNullOrEmpty())
            {
                description.Add(ImportSourceLocalization.DirectoryServiceHostName + " : " + forest.OwnerName);
            }

            if (!forest.OwnerIpAddress.IsNullOrEmpty())
            {
                description.Add(ImportSourceLocalization.DirectoryServiceIpAddress + " : " + forest.OwnerIpAddress);
            }

            if (!forest.OwnerOsVersion.IsNullOrEmpty())
            {
                description.Add(ImportSourceLocalization.DirectoryServiceOsVersion + " : " + forest.OwnerOsVersion);
            }

            
            txtForestDescription.Lines = description.ToArray();
        }

        private IDirectoryService GetDirectoryService()
        {
            var hostname = txtHostname.Text;
            var ssl = checkSsl.Checked;
            // SpinEdit holds a decimal; the designer limits it to integers up to 65535, so the
            // cast cannot overflow.
            var port = (int)spinPort.Value;
            var login = txtLogin.Text;
            var password = txtPassword.Text;

            // Reads the live field values, so editing the host or credentials after Connect
            // changes the target of later container fetches.
            return _directoryServiceFactory.Create(DirectoryServiceProvider.ActiveDirectory, hostname, ssl, port, login, password);
        }

        private void BtnGetContainersClick(object sender, EventArgs e)
        {
            GetDomainObjects();
        }

        private void GetDomainObjects()
        {
            try
            {
                ShowWaitDialog(ImportSourceLocalization.DialogFetchingDataFromDirectoryServiceText, ImportSourceLocalization.PleaseWaitText);

                var domain = cmbDomains.Text;

                // Reads the domain name from the combo text and fetches the objects one level
                // below it.
                var domainObjects = GetDirectoryService().GetOneLevelDomainObjects(domain);

                // A null parent makes FillContainersTree append the results as root nodes.
                FillContainersTree(null, domainObjects);
            }
            catch (Exception ex)
            {
                ShowError(ex.InnerException != null ? ex.InnerException.Message : ex.Message);
            }
            finally 
            {
                // The finally block closes the wait dialog on success and on error alike.
                CloseWaitDialog();
            }
        }

        /// <summary>
        /// Fires on every expand, not just the first, so each expansion fetches the children from
        /// the directory again.
        /// </summary>
        private void TreeListGroupsBeforeExpand(object sender, BeforeExpandEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }

            GetDomainObjects(e.Node);
        }

        private void GetDomainObjects(TreeListNode treeNode)
        {
            try
            {
                ShowWaitDialog(ImportSourceLocalization.DialogFetchingDataFromDirectoryServiceText, ImportSourceLocalization.PleaseWaitText);

                // Removes the placeholder child or any children from a previous expansion before
                // the fetch.
                treeNode.Nodes.Clear();

                var distinguishedName = treeNode.GetValue("DistinguishedName").ToString();
                // A node with an empty distinguished name has no path to query, so it is left with
                // no children.
                if (distinguishedName.IsNullOrEmpty())
                {
                    return;
                }

                var directoryServiceObjects = GetDirectoryService().GetOneLevelDirectoryServiceObjects(distinguishedName);

                FillContainersTree(treeNode, directoryServiceObjects);
            }
            catch (Exception ex)
            {
                ShowError(ex.InnerException != null ? ex.InnerException.Message : ex.Message);
            }
            finally
            {
                CloseWaitDialog();
            }
        }

        private void FillContainersTree(TreeListNode treeNode, IEnumerable<DirectoryServiceObject> directoryServiceObjects)
        {
            // Unbound-load mode batches the node additions, so the tree refreshes once at
            // EndUnboundLoad.
            treeListGroups.BeginUnboundLoad();

            treeNode?.Nodes.Clear();

            foreach (var directoryServiceObject in directoryServiceObjects)
            {
                // The values follow the column order in CreateColumns. ObjectType is stored as the
                // enum itself, which GetStateImage and CreateDirectoryServiceObjectFromNode later
                // cast back.
                var newNode = treeListGroups.AppendNode(new object[]
                {
                    directoryServiceObject.Name,
                    directoryServiceObject.Guid,
                    directoryServiceObject.ParentGuid,
                    directoryServiceObject.ObjectType,
                    directoryServiceObject.DistinguishedName,
                    directoryServiceObject.UniqueName,
                    directoryServiceObject.ParentName,
                    directoryServiceObject.ParentUniqueName
                }, treeNode);

                // A dummy child makes every new node show an expand button. Expanding it triggers
                // TreeListGroupsBeforeExpand, which replaces the dummy with the real children.
                newNode.Nodes.Add("empty");
            }

            treeListGroups.EndUnboundLoad();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Builds the result from the current control values. The domain is the combo text, and the
        /// flag for updating existing persons' groups comes from the last checkbox.
        /// </summary>
        protected override IImportSourceParameters GetImportSourceParametersFromView()
        {
            var domain = cmbDomains.Text;
            var hostname = txtHostname.Text;
            var ssl = checkSsl.Checked;
            var port = (int)spinPort.Value;
            var login = txtLogin.Text;
            var password = txtPassword.Text;
            var updatePartnersDepartment = checkCanUpdateGroupForExistingPersons.Checked;

            var groups = GetSelectedGroups();

            return new ActiveDirectoryImportSourceParameters(hostname, domain, ssl, port, login, password, groups, updatePartnersDepartment);
        }

        private IList<DirectoryServiceObject> GetSelectedGroups()
        {
            var groups = new List<DirectoryServiceObject>();

            // Collects checked nodes at every level of the tree, and each one becomes one
            // DirectoryServiceObject in the result.
            var nodes = treeListGroups.GetAllCheckedNodes();
            foreach (var node in nodes)
            {
                groups.Add(CreateDirectoryServiceObjectFromNode(node));
            }

            return groups;
        }
        private DirectoryServiceObject CreateDirectoryServiceObjectFromNode(TreeListNode node)
        {
            var guid = node.GetValue("Guid");
            var name = node.GetValue("Name");
            var objectType = node.GetValue("ObjectType");
            var distinguishedName = node.GetValue("DistinguishedName");
            var parentGuid = node.GetValue("ParentGuid");
            var uniqueName = node.GetValue("UniqueName");
            var parentName = node.GetValue("ParentName");
            var parentUniqueName = node.GetValue("ParentUniqueName");

            // A missing cell becomes an empty string, or the default enum value for ObjectType, so
            // the returned object carries no null fields.
            return new DirectoryServiceObject()
            {
                Guid = guid != null ? guid.ToString() : "",
                Name = name != null ? name.ToString() : "",
                ObjectType = objectType != null ? (DirectoryServiceObjectType)objectType : default,
                DistinguishedName = distinguishedName != null ? distinguishedName.ToString() : "",
                ParentGuid = parentGuid != null ? parentGuid.ToString() : "",
                UniqueName = uniqueName != null ? uniqueName.ToString() : "",
                ParentName = parentName != null ? parentName.ToString() : "",
                ParentUniqueName = parentUniqueName != null ? parentUniqueName.ToString() : "",
            };
        }
        public override bool SupportingDependentsObjectsInCheckListView()
        {
            return true;
        }

        public override bool ValidateParameters()
        {
            // Short-circuit: groups are checked only after the connection fields pass, so at most
            // one error message is shown.
            return ValidateDomainParameters() && ValidateGroups();
        }

        private bool ValidateDomainParameters()
        {
            // The port must be above zero (for example, 0 fails). Host, login and password must
            // all be non-empty.
            if (!txtHostname.Text.IsNullOrEmpty() &&
                !txtLogin.Text.IsNullOrEmpty() &&
                !txtPassword.Text.IsNullOrEmpty() &&
                spinPort.Value > 0)
            {
                return true;
            }

            ShowError(ImportSourceLocalization.EmptyFieldsErrorMessage);

            return false;
        }

        private bool ValidateGroups()
        {
            // Rebuilds the full list from the tree just to count it; zero checked nodes fails
            // validation.
            var groups = GetSelectedGroups();
            if (groups.Count != 0)
            {
                return true;
            }

            ShowError(ImportSourceLocalization.PleaseSelectGroupsErrorMessage);

            return false;

        }

        private void TreeListGroupsGetStateImage(object sender, GetStateImageEventArgs e)
        {
            // Nodes without an ObjectType value return early and keep their default image.
            var nodeValue = e.Node?.GetValue("ObjectType");
            if (nodeValue == null)
            {
                return;
            }


            var type = (DirectoryServiceObjectType)nodeValue;

            // Each index is a position in svgImageCollection1, in the order the designer adds the
            // images. Unknown types fall back to index 0, the same image as Domain.
            switch (type)
            {
                case DirectoryServiceObjectType.Domain:
                    e.NodeImageIndex = 0;
                    break;
                case DirectoryServiceObjectType.Ou:
                    e.NodeImageIndex = 1;
                    break;
                case DirectoryServiceObjectType.StrucutralObject:
                    e.NodeImageIndex = 2;
                    break;
                case DirectoryServiceObjectType.User:
                    e.NodeImageIndex = 3;
                    break;
                default:
                    e.NodeImageIndex = 0;
                    break;
            }
        }
        #endregion
    }
}

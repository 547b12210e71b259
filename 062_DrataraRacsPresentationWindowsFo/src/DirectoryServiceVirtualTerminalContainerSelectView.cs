/*
 * Shows directory-service objects in a DevExpress tree that loads one level at a time and returns
 * the focused object. Each appended node gets a placeholder child, so it shows an expand button.
 * Expanding a node stores it in _lastExpandedBeforeTreeListNode and passes its distinguished name
 * to the events handler. A FillContainers call made before AfterExpand clears that field replaces
 * the node's children; any later call appends at root level. GetSelectedContainer rebuilds a
 * DirectoryServiceObject from the focused node's cells, and the save command state controls the OK
 * button.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.XtraTreeList.Nodes;
    using Dratara.Infrastructure.DirectoryServices;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Infrastructure.Utils.Helpers;
    using Dratara.Presentation.Utils.Config;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Racs.Application.Views.StandardView;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using System.ComponentModel;
    using DevExpress.XtraLayout;
    using DevExpress.Utils;

    // ReSharper disable once ClassNeverInstantiated.Global
    public class DirectoryServiceVirtualTerminalContainerSelectView : AddView, IDirectoryServiceVirtualTerminalContainerSelectView

    {
        /// <summary>
        /// SetCommandState ignores this command code, so neither the view nor the base class
        /// changes anything for it.
        /// </summary>
        private const short TestCommandCode = 1;

        /// <summary>
        /// Command code whose state sets both the enabled and the visible flags of the OK button.
        /// </summary>
        private const short SaveCommandCode = 3;

        /// <summary>
        /// Node whose expansion is in progress. BeforeExpand sets it, AfterExpand clears it, and
        /// FillContainers uses it as the parent for loaded children, with null meaning the root.
        /// </summary>
        private TreeListNode _lastExpandedBeforeTreeListNode;

        private System.ComponentModel.IContainer components;

        private DevExpress.XtraLayout.LayoutControl layoutControl2;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

        private DevExpress.XtraTreeList.TreeList treeListContainers;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        private DevExpress.Utils.SvgImageCollection svgImageCollection1;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public DirectoryServiceVirtualTerminalContainerSelectView()
        {
            InitializeComponent();
            CreateColumns();
            treeListContainers.Appearance.FocusedCell.BackColor = CommonViewColor.HightlightColor;
        }

        /// <summary>
        /// Создает колонки в дереве.
        /// </summary>
        private void CreateColumns()
        {
            // Columns are added in the order Name, Guid, ParentGuid, ObjectType,
            // DistinguishedName, UniqueName, ParentName, ParentUniqueName. FillContainersTree
            // passes cell values as an array in this same order, so a column added, removed or
            // moved here needs the same change there. Only Name is visible; the hidden columns
            // carry data that is read back by field name.
            treeListContainers.BeginUpdate();
            var colameName = treeListContainers.Columns.Add();
            colameName.FieldName = nameof(DirectoryServiceObject.Name);
            colameName.VisibleIndex = 0;
            var colameGuid = treeListContainers.Columns.Add();
            colameGuid.FieldName = nameof(DirectoryServiceObject.Guid);
            colameGuid.Visible = false;
            var columnParentGuid = treeListContainers.Columns.Add();
            columnParentGuid.FieldName = nameof(DirectoryServiceObject.ParentGuid);
            columnParentGuid.Visible = false;
            var columnObjectType = treeListContainers.Columns.Add();
            columnObjectType.FieldName = nameof(DirectoryServiceObject.ObjectType);
            columnObjectType.Visible = false;
            var colDistinguishedName = treeListContainers.Columns.Add();
            colDistinguishedName.FieldName = nameof(DirectoryServiceObject.DistinguishedName);
            colDistinguishedName.Visible = false;
            var colUniqueName = treeListContainers.Columns.Add();
            colUniqueName.FieldName = nameof(DirectoryServiceObject.UniqueName);
            colUniqueName.Visible = false;
            var colParentName = treeListContainers.Columns.Add();
            colParentName.FieldName = nameof(DirectoryServiceObject.ParentName);
            colParentName.Visible = false;
            var colParentUniqueName = treeListContainers.Columns.Add();
            colParentUniqueName.FieldName = nameof(DirectoryServiceObject.ParentUniqueName);
            colParentUniqueName.Visible = false;
            treeListContainers.EndUpdate();
        }

        /// <summary>
        /// Обработчик события перед разверткой узла дерева контейнеров.
        /// </summary>
        private void TreeListGroupsBeforeExpand(object sender, BeforeExpandEventArgs e)
        {
            // The node is stored before the null checks, so even a node without a distinguished
            // name becomes the target of the next FillContainers call.
            _lastExpandedBeforeTreeListNode = e.Node;
            var distinguishedName = e.Node?.GetValue(nameof(DirectoryServiceObject.DistinguishedName));
            if (distinguishedName == null)
            {
                return;
            }
            var value = distinguishedName.ToString();
            // A null or empty name stops here, and no expand request goes to the events handler.
            if(value.IsNullOrEmpty()) return;
            OnBeforeExpand(value);
        }

        /// <summary>
        /// Обработчик события после развертки узла дерева контейнеров.
        /// </summary>
        private void TreeListGroupsAfterExpand(object sender, NodeEventArgs e)
        {
            // Once this is cleared, a FillContainers call that arrives after the expansion has
            // finished appends its items at root level.
            _lastExpandedBeforeTreeListNode = null;
        }

        /// <summary>
        /// Событие для назначения иконки для типа объекта. 
        /// </summary>
        private void TreeListContainersGetStateImage(object sender, GetStateImageEventArgs e)
        {
            // The indexes follow the order of svgImageCollection1: 0 bo_organization, 1
            // groupbyresource, 2 bo_product, 3 actions_folderclose. A null value leaves the
            // event's index as it is. A value that is not the enum, or an unlisted enum member,
            // falls back to 0.
            var objectType = e.Node?.GetValue(nameof(DirectoryServiceObject.ObjectType));
            if (objectType == null) return;
            if (!(objectType is DirectoryServiceObjectType)) e.NodeImageIndex = 0;
            else switch ((DirectoryServiceObjectType)objectType)

                {
                    case DirectoryServiceObjectType.Container:
                        e.NodeImageIndex = 0;
                        break;
                    case DirectoryServiceObjectType.OrganizationalUnit:
                        e.NodeImageIndex = 1;
                        break;
                    case DirectoryServiceObjectType.Group:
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


        #region SetCommandState

        /// <summary>
        /// Установить состояние команды.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case TestCommandCode:
                    break;
                case SaveCommandCode:
                    btnOK.Enabled = IsEnabled(commandState);
                    // Only Hidden hides the button. Every other state keeps it visible and leaves
                    // the enabled flag to IsEnabled.
                    btnOK.Visible = commandState != Dratara.Application.Commands.CommandState.Hidden;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Отображает контейнеры.
        /// </summary>
        /// <param name="containers">Коллекция контейнеров.</param>
        public void FillContainers(IList<DirectoryServiceObject> containers)
        {
            // The target is the node stored by BeforeExpand, or the root when that field is null.
            FillContainersTree(_lastExpandedBeforeTreeListNode, containers);
        }
        
        /// <summary>
        /// Отображает контейнеры на форме дерева.
        /// </summary>
        /// <param name="treeNode">Узел дерева.</param>
        /// <param name="directoryServiceObjects">Коллекция контейнеров.</param>
        private void FillContainersTree(TreeListNode treeNode, IEnumerable<DirectoryServiceObject> directoryServiceObjects)
        {
            // Appends are batched between BeginUnboundLoad and EndUnboundLoad. Clearing the
            // parent's children first removes the placeholder and any earlier result, so expanding
            // the same node again does not duplicate entries. An empty collection leaves the
            // expanded node with no children.
            treeListContainers.BeginUnboundLoad();
            if (treeNode != null) treeNode.Nodes.Clear();
            foreach (var p in directoryServiceObjects)
            {
                var node = treeListContainers.AppendNode(new object[] { p.Name, p.Guid, p.ParentGuid, p.ObjectType, p.DistinguishedName, p.UniqueName, p.ParentName, p.ParentUniqueName }, treeNode);
                // The placeholder gives every new node an expand button before its children are
                // known. The next FillContainersTree call for that node removes the placeholder.
                node.Nodes.Add("empty");
            }
            treeListContainers.EndUnboundLoad();
        }

        /// <summary>
        /// Возвращает выбранный контейнер.
        /// </summary>
        public DirectoryServiceObject GetSelectedContainer()
        {
            TreeListNode row = treeListContainers.FocusedNode;
            return CreateDirectoryServiceObjectFromNode(row);
        }

        /// <summary>
        /// Преобразует строку дерева в объект.
        /// </summary>
        private DirectoryServiceObject CreateDirectoryServiceObjectFromNode(TreeListNode node)
        {
            // Cells are read by column field name, so this depends on the columns made in
            // CreateColumns. A null cell becomes an empty string, and a null ObjectType becomes
            // Container.
            var id = node.GetValue(nameof(DirectoryServiceObject.Guid));
            var userName = node.GetValue(nameof(DirectoryServiceObject.Name));
            var objectType = node.GetValue(nameof(DirectoryServiceObject.ObjectType));
            var distinguishedName = node.GetValue(nameof(DirectoryServiceObject.DistinguishedName));
            var parentId = node.GetValue(nameof(DirectoryServiceObject.ParentGuid));
            var uniqueName = node.GetValue(nameof(DirectoryServiceObject.UniqueName));
            var parentName = node.GetValue(nameof(DirectoryServiceObject.ParentName));
            var parentUniqueName = node.GetValue(nameof(DirectoryServiceObject.ParentUniqueName));
            
            
            return new DirectoryServiceObject()
            {
                Guid = id != null ? id.ToString() : "",
                Name = userName != null ? userName.ToString() : "",
                ObjectType = (DirectoryServiceObjectType?)objectType ?? DirectoryServiceObjectType.Container,
                DistinguishedName = distinguishedName != null ? distinguishedName.ToString() : "",
                ParentGuid = parentId != null ? parentId.ToString() : "",
                UniqueName = uniqueName != null ? uniqueName.ToString() : "",
                ParentName = parentName != null ? parentName.ToString() : "",
                ParentUniqueName = parentUniqueName != null ? parentUniqueName.ToString() : ""
            };
        }

        /// <summary>
        /// Replaces the base property with a typed version. The setter writes through
        /// base.EventsHandler, so both properties share one handler. The getter's cast throws if
        /// the stored handler does not implement this interface.
        /// </summary>
        public new IDirectoryServiceVirtualTerminalContainerSelectViewEvents EventsHandler
        {
            get => (IDirectoryServiceVirtualTerminalContainerSelectViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void OnTestCommand()
        {
            // Without a handler the call does nothing.
            EventsHandler?.OnTestCommand();
        }

        public void OnBeforeExpand(string distinguishedName)
        {
            // Raised from TreeListGroupsBeforeExpand only for a non-empty distinguished name.
            EventsHandler?.OnBeforeExpand(distinguishedName);
        }


        #region форма конструктора

        protected override void Dispose(bool disposing)
        {
            // components owns svgImageCollection1, because the collection is constructed with this
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The tree is read-only, hides its column headers, and uses
        /// svgImageCollection1 for the state images selected in TreeListContainersGetStateImage.
        /// This method also wires the GetStateImage, BeforeExpand and AfterExpand handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectoryServiceVirtualTerminalContainerSelectView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.treeListContainers = new DevExpress.XtraTreeList.TreeList();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListContainers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = ((DevExpress.LookAndFeel.DXSkinColors.FillColors.Success));
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(204, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(294, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 342);
            this.layoutControlBase.Size = new System.Drawing.Size(382, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(202, 28);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(382, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.treeListContainers);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(667, 13, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(382, 322);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // treeListContainers
            // 
            this.treeListContainers.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.treeListContainers.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.Window;
            this.treeListContainers.Appearance.FocusedCell.Options.UseFont = true;
            this.treeListContainers.Appearance.FocusedCell.Options.UseForeColor = true;
            this.treeListContainers.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.controlIdExtender.SetControlId(this.treeListContainers, null);
            this.treeListContainers.Location = new System.Drawing.Point(2, 2);
            this.treeListContainers.Name = "treeListContainers";
            this.treeListContainers.OptionsBehavior.Editable = false;
            this.treeListContainers.OptionsFilter.ExpandNodesOnFiltering = true;
            this.treeListContainers.OptionsFind.ExpandNodesOnIncrementalSearch = true;
            this.treeListContainers.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.True;
            this.treeListContainers.OptionsView.AnimationType = DevExpress.XtraTreeList.TreeListAnimationType.AllAnimations;
            this.treeListContainers.OptionsView.RootCheckBoxStyle = DevExpress.XtraTreeList.NodeCheckBoxStyle.Check;
            this.treeListContainers.OptionsView.ShowAutoFilterRow = true;
            this.treeListContainers.OptionsView.ShowColumns = false;
            this.treeListContainers.OptionsView.ShowHorzLines = false;
            this.treeListContainers.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.True;
            this.treeListContainers.OptionsView.ShowVertLines = false;
            this.treeListContainers.Size = new System.Drawing.Size(378, 318);
            this.treeListContainers.StateImageList = this.svgImageCollection1;
            this.treeListContainers.TabIndex = 4;
            this.treeListContainers.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.TreeListContainersGetStateImage);
            this.treeListContainers.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(this.TreeListGroupsBeforeExpand);
            this.treeListContainers.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.TreeListGroupsAfterExpand);
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("bo_organization", "image://svgimages/business objects/bo_organization.svg");
            this.svgImageCollection1.Add("groupbyresource", "image://svgimages/scheduling/groupbyresource.svg");
            this.svgImageCollection1.Add("bo_product", "image://svgimages/business objects/bo_product.svg");
            this.svgImageCollection1.Add("actions_folderclose", "image://svgimages/icon builder/actions_folderclose.svg");
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(382, 322);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.treeListContainers;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(382, 322);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // DirectoryServiceVirtualTerminalContainerSelectView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "DirectoryServiceVirtualTerminalContainerSelectView";
            this.ParentHeight = 370;
            this.ParentWidth = 382;
            this.Size = new System.Drawing.Size(382, 370);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListContainers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }

}

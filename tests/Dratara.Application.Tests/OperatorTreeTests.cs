/*
 * Expands the operators root node of the tree and checks the child nodes its presenter adds.
 * Operators serves as both the server proxy and the operator service, answering with two fixed
 * operators. RecordingTreeView collects the TreeNodeData the presenter adds, so the asserts read
 * captions, image keys and view types straight from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Domain.Security.Entities;
using Xunit;

namespace Dratara.Application.Tests
{
    public class OperatorTreeTests
    {
        /// <summary>The server's operators: admin, and clerk holding two roles.</summary>
        private class Operators : IServerProxy, IOperatorProxyService
        {
            /// <summary>
            /// admin has no ChildrenCount set and clerk has 2; the expected image keys Operator and
            /// OperatorAssigned differ between them by that.
            /// </summary>
            private readonly List<Operator> _operators = new List<Operator>
            {
                new Operator { ID = 1, Name = "admin" },
                new Operator { ID = 4, Name = "clerk", ChildrenCount = 2 }
            };
            /// <summary>
            /// All service requests return this object, so IOperatorProxyService resolves here;
            /// other interfaces throw InvalidCastException.
            /// </summary>
            public T GetService<T>() => (T)(object)this;
            public IList<Operator> GetAllTreeListItems() => _operators;
            public int Count() => _operators.Count;
            public IList<Operator> GetAll() => throw new NotSupportedException();
            public IList<Operator> GetAllListItems() => throw new NotSupportedException();
            public Operator GetById(int id) => throw new NotSupportedException();
            public Operator GetListItemById(int id) => throw new NotSupportedException();
            public Operator GetTreeListItemById(int id) => throw new NotSupportedException();
            public int Insert(Operator entity) => throw new NotSupportedException();
            public void Update(Operator orginal, Operator modified, bool clientWins) => throw new NotSupportedException();
            public void Delete(Operator entity, bool autoUnlinkRelatedObjects, bool clientWins) => throw new NotSupportedException();
            public IList<Role> GetRoles(int operatorId) => throw new NotSupportedException();
            public void AssignToRoles(int operatorId, int[] roleIds) => throw new NotSupportedException();
        }

        [Fact]
        public void The_operators_folder_lists_the_operators_with_their_roles_as_children()
        {
            var services = new ServiceContainer();
            services.AddService<IServerProxy>(new Operators());
            var tree = new RecordingTreeView();
            var view = new RootOperatorsTreeNodeView(tree);
            var presenter = new RootOperatorsTreeNodeViewPresenter(services, null) { View = view };

            // The asserts below expect expanding to have filled tree.Children with one node per
            // operator.
            view.OnExpand();

            // Captions are the ID, " - ", then the Name, in the server's list order.
            Assert.Equal(new[] { "1 - admin", "4 - clerk" }, tree.Children.Select(n => n.Caption));
            Assert.Equal(new[] { "Operator", "OperatorAssigned" }, tree.Children.Select(n => n.ImageKey));
            Assert.All(tree.Children, n => Assert.Equal(typeof(IOperatorTreeNodeView), n.ViewType));
            // The root reports two child nodes, the number of operators the server returns.
            Assert.Equal(2, presenter.GetNodeData().ChildNodesCount);
        }
    }
}

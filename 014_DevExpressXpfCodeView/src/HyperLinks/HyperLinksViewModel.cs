/*
 * Decorates a document view model with hyperlink state: a provider list, the active link, the
 * cursor and the tooltip delay. ShowLink asks the providers in order for a link at a position, and
 * the first non-null answer becomes ActiveLink. HideLink clears it and ExecuteLink runs it. The
 * model watches its own property changes. A non-empty selection and a content or document change
 * hide the link. An active-link change switches the cursor to a hand or back to null.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.CodeView.Selection;
using DevExpress.Xpf.CodeView.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Input;
#pragma warning disable 1591 // Disabled warning "Missing XML comment for publicly visible type or member"

namespace DevExpress.Xpf.CodeView.HyperLinks {
    public class HyperLinksViewModel : DocumentViewModelDecorator, IHyperLinksViewModel {
        /// <summary>
        /// Looked up through the decorated chain on each use and may be null, in which case
        /// selection never blocks links.
        /// </summary>
        ISelectionViewModel SelectionModel { get { return DecoratedModel.GetDecorated<ISelectionViewModel>(); } }
        private void HyperLinkViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == SelectionViewModel.nameofSelectionEnd) {
                if (!SelectionModel.Selection.IsEmpty) {
                    HideLink.TryExecute(null);
                }
            }
            if (e.PropertyName == DocumentViewModel.nameofContent || e.PropertyName == DocumentViewModel.nameofDocument) {
                HideLink.TryExecute(null);
                return;
            } else if (e.PropertyName == nameofActiveLink) {
                Cursor = ActiveLink != null ? Cursors.Hand : null;
            }
        }
        IList<IHyperLinkProvider> providers;
        public HyperLinksViewModel(IDocumentViewModel modelForDecorate) : base(modelForDecorate) {
            this.Delay = DefaultToolTipDelay;
            providers = new List<IHyperLinkProvider>();
            this.PropertyChanged += HyperLinkViewModel_PropertyChanged;
        }
        /// <summary>
        /// Property names come from expressions, so they follow renames; the behavior and handlers
        /// compare against them.
        /// </summary>
        public static readonly string nameofProviders = ExpressionHelper.GetPropertyName<IHyperLinksViewModel, IEnumerable<IHyperLinkProvider>>(x => x.Providers);
        public static readonly string nameofActiveLink = ExpressionHelper.GetPropertyName<IHyperLinksViewModel, IHyperLink>(x => x.ActiveLink);
        public static readonly string nameofCursor = ExpressionHelper.GetPropertyName<IHyperLinksViewModel, Cursor>(x => x.Cursor);
        internal const int DefaultToolTipDelay = 500;
        /// <summary>
        /// Unset by default; the getter falls back to DefaultToolTipDelay.
        /// </summary>
        int? delay;

        public IHyperLink ActiveLink {
            get { return GetProperty(() => ActiveLink); }
            protected set {
                SetProperty(() => ActiveLink, value);
            }
        }

        public IEnumerable<IHyperLinkProvider> Providers {
            get { return providers; }
            set {
                // A copy is taken, so later changes to the passed sequence do not affect lookups;
                // Register then adds to that copy.
                providers = value != null ? value.ToList() : null;
            }
        }
        public void Register(IHyperLinkProvider provider) {
            providers.Add(provider);
        }

        public int Delay {
            get { return delay ?? DefaultToolTipDelay; }
            set { delay = value; }
        }

        /// <summary>
        /// One context is shared by all providers, and cancellation is checked before each provider
        /// is asked.
        /// </summary>
        IHyperLink RequestLinkInternal(int pos, CancellationToken cancellationToken = default(CancellationToken)) {
            var context = new HyperLinkProviderContext(this.Document, pos, cancellationToken);
            foreach (var provider in Providers) {
                cancellationToken.ThrowIfCancellationRequested();
                var link = provider.GetLink(context);
                if (link != null) return link;
            }
            return null;
        }
        ICommand<int> showLink;
        public ICommand<int> ShowLink {
            get {
                return showLink ?? (showLink = RelayCommandExt.Command((int position) => DoShowLink(position), (position) => CanShowLink(position)));
            }
        }
        void DoShowLink(int position) {
            // A null result clears ActiveLink, so showing at a position without a link also hides
            // the old one.
            ActiveLink = RequestLinkInternal(position);
        }
        bool CanShowLink(int position) {
            // Allowed only for a position inside the document span and, when a selection model
            // exists, only while nothing is selected.
            if (Document != null && Document.Span.Contains(position)) {
                if (SelectionModel != null) {
                    return SelectionModel.Selection.IsEmpty;
                }
                return true;
            }
            return false;
        }
        ICommand hideLink;
        public ICommand HideLink {
            get { return hideLink ?? (hideLink = RelayCommandExt.Command(DoHideLink, CanHideLink)); }
        }
        void DoHideLink(object arg) {
            ActiveLink = null;
        }
        bool CanHideLink(object arg) {
            // Executable only while a link is active, so repeated hides raise no extra ActiveLink
            // changes.
            return ActiveLink != null;
        }

        ICommand executeLink;
        public ICommand ExecuteLink {
            get { return executeLink ?? (executeLink = RelayCommandExt.Command(DoExecuteLink, CanExecuteLink)); }
        }

        void DoExecuteLink(object arg) {
            // Reached only when CanExecuteLink passed, which guarantees ActiveLink is non-null
            // here.
            ActiveLink.Execute();
        }
        bool CanExecuteLink(object arg) {
            if (ActiveLink != null) {
                if (SelectionModel != null) {
                    return SelectionModel.Selection.IsEmpty;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Set by the handler to Cursors.Hand while a link is active and to null otherwise;
        /// HyperLinksBehavior passes it to the view.
        /// </summary>
        public Cursor Cursor {
            get { return GetProperty(() => Cursor); }
            private set { SetProperty(() => Cursor, value); }
        }
    }
}

/*
 * Holds the formatted document shown by a code view and keeps it in step with its content, options
 * and formatters. A change to Content, Options or Formatters reruns FormatContent, which builds a
 * document with the default formatter and then passes it through each registered formatter that
 * supports its content. A PropertyChanged handler on the instance itself routes these changes, and
 * the shouldRaiseContentChanged flag stops a reformat from also announcing a Content change.
 * Viewport and line measurements are cached and rebuilt on demand; Decorator lets another view
 * model supply the viewport and the default formatter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.CodeView.Documents;
using DevExpress.Xpf.CodeView.Formatters;
using DevExpress.Utils;

namespace DevExpress.Xpf.CodeView.ViewModel {
    public class DocumentViewModel : ViewModelBase, IDocumentViewModel {
        internal static readonly string nameofLinesInfo = ExpressionHelper.GetPropertyName((IScrollableViewModel x) => x.LinesInfo);
        internal static readonly string nameofDocument = ExpressionHelper.GetPropertyName((IDocumentViewModel x) => x.Document);
        internal static readonly string nameofContent = ExpressionHelper.GetPropertyName((IDocumentViewModel x) => x.Content);
        internal static readonly string nameofContentViewPort = ExpressionHelper.GetPropertyName((IDocumentViewModel x) => x.ContentViewPort);
        internal static readonly string nameofOptionsProvider = ExpressionHelper.GetPropertyName((IDocumentViewModel x) => x.OptionsProvider);
        internal static readonly string nameofOptions = ExpressionHelper.GetPropertyName((IDocumentViewModel x) => x.Options);
        internal static readonly string nameofFormatters = ExpressionHelper.GetPropertyName((IDocumentViewModel x) => x.Formatters);
        internal static readonly string nameofViewPortWidth = ExpressionHelper.GetPropertyName((IDocumentViewModel x) => x.ViewPortWidth);
        internal static readonly string nameofViewPortHeight = ExpressionHelper.GetPropertyName((IDocumentViewModel x) => x.ViewPortHeight);
        internal static readonly string nameofDocumentOptionsProviderOptions = ExpressionHelper.GetPropertyName((IDocumentOptionsProvider y) => y.Options);

        private Rect contentViewPort;
        private LinesInfo linesInfo;
        private IDocumentOptions defaultOptions;
        private IDocumentFormatter defaultFormatter;
        private ICommandBindingProvider commandBindingProvider;
        /// <summary>
        /// Set to false only while a reformat assigns Document, so that assignment does not also
        /// raise a Content change.
        /// </summary>
        private bool shouldRaiseContentChanged = true;

        public DocumentViewModel() {
            // Decorator starts as this instance; replacing it changes where
            // CalculateContentViewPort and DefaultFormatter come from.
            Decorator = this;
            PropertyChanged += DocumentViewModel_PropertyChanged;
        }
        /// <summary>
        /// Copies the provider's options whenever the provider reports that its Options changed,
        /// and the assignment in turn triggers a reformat.
        /// </summary>
        private void OptionsProvider_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if(e.PropertyName == nameofDocumentOptionsProviderOptions) {
                Options = OptionsProvider.Options;
            }
        }
        private void DocumentViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if(e.PropertyName == nameofDocument) {
                if(shouldRaiseContentChanged) {
                    RaisePropertiesChanged(nameofContent);
                }
                return;
            }
            if(e.PropertyName == nameofOptionsProvider) {
                Options = OptionsProvider.Options;
                return;
            }
            // Reformats the current content under the new options or formatters; the finally block
            // restores the flag even if formatting throws.
            if(e.PropertyName == nameofOptions || e.PropertyName == nameofFormatters) {
                try {
                    shouldRaiseContentChanged = false;
                    Document = FormatContent(Content, default(CancellationToken));
                }
                finally {
                    shouldRaiseContentChanged = true;
                }
                return;
            }
            if(e.PropertyName == nameofViewPortWidth || e.PropertyName == nameofViewPortHeight) {
                InvalidateContentViewPort();
                return;
            }
        }

        public object Content {
            get { return Document == null ? null : Document.Content; }
            set {
                // A null-to-null assignment or an equal value is ignored, so assigning the same
                // content again does not rebuild the document.
                if(Content == null && value == null) {
                    return;
                }
                if(Content != null && Content.Equals(value)) {
                    return;
                }
                Document = FormatContent(value, default(CancellationToken));
            }
        }
        public Rect ContentViewPort {
            get {
                // Rect.Empty marks the cache as stale; a non-empty cached rectangle is returned
                // without being recalculated.
                if(!contentViewPort.IsEmpty) {
                    return contentViewPort;
                }
                return contentViewPort = Decorator.CalculateContentViewPort();
            }
            private set {
                contentViewPort = value;
                RaisePropertyChanged(nameofContentViewPort);
            }
        }
        /// <summary>
        /// Measured lazily against the current Document and kept until InvalidateMeasure clears it.
        /// </summary>
        public LinesInfo LinesInfo { get { return linesInfo ?? (linesInfo = new LinesInfo(Document)); } }
        public double ViewPortWidth {
            get { return GetProperty(() => ViewPortWidth); }
            set { SetProperty(() => ViewPortWidth, value); }
        }
        public double ViewPortHeight {
            get { return GetProperty(() => ViewPortHeight); }
            set { SetProperty(() => ViewPortHeight, value); }
        }
        public IDocument Document {
            get {
                // Never returns null. When no document is set, an empty one is created with null
                // content, the current options and the default formatter, and it is stored through
                // the setter, which raises the Document notification.
                var result = GetProperty(() => Document);
                if(result != null) {
                    return result;
                }
                Document = new Documents.Document(null, Options, DefaultFormatter);
                return GetProperty(() => Document);
            }
            set { SetProperty(() => Document, value); }
        }
        public IDocumentFormatter DefaultFormatter { get { return defaultFormatter ?? (defaultFormatter = new DefaultFormatter()); } }
        public IEnumerable<IDocumentFormatter> Formatters {
            get { return GetProperty(() => Formatters); }
            set { SetProperty(() => Formatters, value); }
        }
        public IDocumentOptionsProvider OptionsProvider {
            get { return GetProperty(() => OptionsProvider); }
            set {
                // Unsubscribes from the old provider before storing the new one, then subscribes
                // to whichever provider is current. The finally block re-subscribes even if
                // SetProperty throws.
                try {
                    if(OptionsProvider != null)
                        OptionsProvider.PropertyChanged -= OptionsProvider_PropertyChanged;
                    SetProperty(() => OptionsProvider, value);
                }
                finally {
                    if(OptionsProvider != null)
                        OptionsProvider.PropertyChanged += OptionsProvider_PropertyChanged;
                }
            }
        }
        public ICommandBindingProvider CommandBindingProvider { get { return commandBindingProvider ?? (commandBindingProvider = new CommandBindingProvider()); } }
        public IDocumentViewModel Decorator { get; set; }
        public IDocumentOptions DefaultOptions { get { return defaultOptions ?? (defaultOptions = new DefaultDocumentOptions()); } }
        public IDocumentOptions Options {
            // Falls back to DefaultOptions when no options were set, so callers never get null
            // here.
            get { return GetProperty(() => Options) ?? DefaultOptions; }
            set { SetProperty(() => Options, value); }
        }

        public Rect CalculateContentViewPort() {
            return new Rect(0.0, 0.0, ViewPortWidth, ViewPortHeight);
        }
        public void InvalidateContentViewPort() {
            // Stores Rect.Empty and raises the change notification; the next read of
            // ContentViewPort recomputes the viewport through the Decorator.
            ContentViewPort = Rect.Empty;
        }

        public void InvalidateMeasure() {
            // Drops the cached measurements and notifies listeners, which rebuild them on their
            // next LinesInfo read.
            linesInfo = null;
            RaisePropertyChanged(nameofLinesInfo);
        }
        public void InvalidateFormat() {
            try {
                shouldRaiseContentChanged = false;
                Document = FormatContent(Content, default(CancellationToken));
            }
            finally {
                shouldRaiseContentChanged = true;
            }
        }
        public void RegisterFormatter(IDocumentFormatter formatter) {
            // Builds a new list instead of changing the existing one, so SetProperty sees a
            // different instance and raises the change that triggers a reformat.
            var result = new List<IDocumentFormatter>(Formatters ?? Enumerable.Empty<IDocumentFormatter>()) {
                formatter,
            };
            Formatters = result;
        }
        public void UnregisterFormatter(IDocumentFormatter formatter) {
            if(Formatters == null) return;
            var result = new List<IDocumentFormatter>(Formatters ?? Enumerable.Empty<IDocumentFormatter>());
            // Assigns only when the formatter was found, so removing an unknown formatter causes
            // no reformat.
            if(result.Remove(formatter)) {
                Formatters = result;
            }
        }
        public IDocument FormatContent(object content, CancellationToken token = default(CancellationToken)) {
            // The default formatter produces the base document from the raw content, and the
            // registered formatters then refine it in list order.
            var document = Decorator.DefaultFormatter.GetDocument(content, Options);
            if(Formatters == null) {
                return document;
            }
            foreach(var formatter in Formatters) {
                // Cancellation is checked before each formatter, so a cancelled token stops the
                // chain with an OperationCanceledException.
                token.ThrowIfCancellationRequested();
                // Supports is checked against the content of the document produced so far, so an
                // earlier formatter's output decides whether later formatters apply.
                if(formatter.Supports(document.Content)) {
                    document = formatter.GetDocument(document);
                }
            }
            return document;
        }
    }
}

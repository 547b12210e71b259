using DevExpress.Mvvm.Native;
using DevExpress.Xpf.CodeView.Documents;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DevExpress.Xpf.CodeView.Editing
{
    /// <summary>
    /// Represents an editable document that wraps a IDocument object.
    /// </summary>
    public class EditableDocument : DocumentDecorator, IEditableDocument
    {
        ChangeProcessor changeProcessor;
        UndoManager undoManager;
        CancellationTokenSource cancellationSource;
        void EditableDocument_FormatUpdated(object sender, FormatUpdatedEventArgs e)
        {
            // Swaps in the reformatted document under the same lock that UpdateFormat uses to
            // publish it.
            lock(SyncObj)
                InnerDocument = e.Document;
        }
        /// <summary>
        /// Initializes a new instance of the EditableDocument with specified IDocument and IDocumentFormatter.
        /// </summary>
        /// <param name="document">The IDocument object to wrap.</param>
        /// <param name="formatter">The IDocumentFormatter object that provides formatting service for the specified document.</param>
        public EditableDocument(IDocument document, IDocumentFormatter formatter)
            : base(document, formatter)
        {
            FormatUpdated += EditableDocument_FormatUpdated;
        }
        /// <summary>
        /// Gets the ChangeProcessor implementor object for the current document. 
        /// </summary>
        public ChangeProcessor ChangeProcessor {
            get { return changeProcessor ?? (changeProcessor = new ChangeProcessor(this, UndoManager)); }
        }
        /// <summary>
        /// Gets an UndoManager object that manages undo operations for the current document.
        /// </summary>
        public UndoManager UndoManager {
            // Keeps up to 50 undo steps.
            get { return undoManager ?? (undoManager = new UndoManager(50)); }
        }
        public event EventHandler<FormatUpdatedEventArgs> FormatUpdated;
        /// <summary>
        /// The document itself is the lock, so outside code locking on it is serialized with format
        /// updates.
        /// </summary>
        public object SyncObj { get { return this; } }
        public void CancelUpdateFormat()
        {
            lock(SyncObj)
                if(cancellationSource != null)
                    cancellationSource.Cancel();
        }
        public void UpdateFormat(DevExpress.Xpf.CodeView.ViewModel.IDocumentViewModel model)
        {
            lock(SyncObj)
            {
                // Each call cancels the previous background format, so only the latest one can
                // publish a result.
                if(cancellationSource != null)
                    cancellationSource.Cancel();
                var source = cancellationSource = new CancellationTokenSource();
                var token = source.Token;
                Task.Factory.StartNew(() =>
                {
                    IDocument newDocument = null;
                    try
                    {
                        token.ThrowIfCancellationRequested();
                        string content = InnerDocument.GetText(token);
                        // The formatter gets an uncancelable token; cancellation is checked only
                        // before and after it.
                        newDocument = model.FormatContent(content, new CancellationToken(false));
                        token.ThrowIfCancellationRequested();
                        newDocument.CheckLinesInitialized();
                        token.ThrowIfCancellationRequested();
                    }
                    catch(OperationCanceledException) { }
                    finally
                    {
                        // Publishes only when not cancelled; the check runs under the lock so a
                        // newer UpdateFormat cannot slip in between. On failure a null document
                        // can still be published.
                        lock(SyncObj)
                            if(!token.IsCancellationRequested)
                                FormatUpdated.Do(x => x(this, new FormatUpdatedEventArgs(this, newDocument, token)));
                    }
                });
            }
        }
    }
}

/*
 * Forwards every view-model member to a wrapped IDocumentViewModel, so subclasses override only
 * what they change, such as the virtual DefaultFormatter and CalculateContentViewPort. Property
 * change notifications from the wrapped model are raised again under the same name. The Decorator
 * property is passed down the chain, so the innermost model knows its outermost wrapper.
 */
using DevExpress.Mvvm;
using DevExpress.Xpf.CodeView.Documents;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows;

namespace DevExpress.Xpf.CodeView.ViewModel
{
    /// <summary>
    /// Represents an decorator that wraps a IDocumentModel object to allow modifying the decorated IDocumentModel implementor.
    /// </summary>
    public abstract class DocumentViewModelDecorator : ViewModelBase, IDocumentViewModelDecorator
    {
        /// <summary>
        /// Initializes a new instance of the DocumentViewModelDecorator with specified IDocumentViewModel.
        /// </summary>
        /// <param name="modelForDecorate">The IDocumentViewModel object to wrap.</param>
        public DocumentViewModelDecorator(IDocumentViewModel modelForDecorate)
        {
            DecoratedModel = modelForDecorate;
            // Bindings attached to the decorator therefore see changes raised by the inner model.
            DecoratedModel.PropertyChanged += DecoratedModel_PropertyChanged;
            // This goes through the setter below, which writes to the wrapped model. Take a base
            // model B wrapped by D1 and then by D2: D1 sets B.Decorator = D1, then D2 sets
            // D1.Decorator, which forwards to B.Decorator = D2, so every layer reports D2.
            Decorator = this;
        }
        void DecoratedModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }
        public IDocumentViewModel DecoratedModel { get; private set; }
        /// <summary>
        /// Holds no value of its own: reads and writes pass to the wrapped model. With no wrapped
        /// model, the getter returns null and the setter does nothing.
        /// </summary>
        public IDocumentViewModel Decorator { get { return DecoratedModel == null ? null : DecoratedModel.Decorator; } set { if(DecoratedModel != null) DecoratedModel.Decorator = value; } }

        public object Content { get { return DecoratedModel.Content; } set { DecoratedModel.Content = value; } }
        public virtual IDocumentFormatter DefaultFormatter { get { return DecoratedModel.DefaultFormatter; } }
        public IDocumentOptions DefaultOptions { get { return DecoratedModel.DefaultOptions; } }
        public IDocument Document { get { return DecoratedModel.Document; } set { DecoratedModel.Document = value; } }
        public IEnumerable<IDocumentFormatter> Formatters { get { return DecoratedModel.Formatters; } set { DecoratedModel.Formatters = value; } }
        public IDocumentOptions Options { get { return DecoratedModel.Options; } set { DecoratedModel.Options = value; } }
        public IDocumentOptionsProvider OptionsProvider { get { return DecoratedModel.OptionsProvider; } set { DecoratedModel.OptionsProvider = value; } }
        public ICommandBindingProvider CommandBindingProvider { get { return DecoratedModel.CommandBindingProvider; } }
        public LinesInfo LinesInfo { get { return DecoratedModel.LinesInfo; } }
        public double ViewPortWidth { get { return DecoratedModel.ViewPortWidth; } set { DecoratedModel.ViewPortWidth = value; } }
        public double ViewPortHeight { get { return DecoratedModel.ViewPortHeight; } set { DecoratedModel.ViewPortHeight = value; } }
        public Rect ContentViewPort { get { return DecoratedModel.ContentViewPort; } }
        public void InvalidateMeasure()
        {
            DecoratedModel.InvalidateMeasure();
        }
        public void InvalidateFormat()
        {
            DecoratedModel.InvalidateFormat();
        }
        public void InvalidateContentViewPort()
        {
            DecoratedModel.InvalidateContentViewPort();
        }
        public void RegisterFormatter(IDocumentFormatter formatter)
        {
            DecoratedModel.RegisterFormatter(formatter);
        }
        public void UnregisterFormatter(IDocumentFormatter formatter)
        {
            DecoratedModel.UnregisterFormatter(formatter);
        }
        /// <summary>
        /// The token defaults to one that is never cancelled and is passed through unchanged.
        /// </summary>
        public IDocument FormatContent(object content, CancellationToken token = default(CancellationToken))
        {
            return DecoratedModel.FormatContent(content, token);
        }
        /// <summary>
        /// Virtual, so a derived decorator can compute its own viewport, while ContentViewPort
        /// still reads the wrapped model's value.
        /// </summary>
        public virtual Rect CalculateContentViewPort()
        {
            return DecoratedModel.CalculateContentViewPort();
        }
    }
}

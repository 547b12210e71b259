/*
 * An attached behavior that exposes Language and HighlightingSpans as dependency properties and
 * keeps one CodeFormatter in step with them. The formatter is registered with the view on attach
 * and unregistered on detach. When either property changes, the new value goes into the formatter
 * first. If a view is attached, its content is then formatted again, through the decorated editing
 * view model when one exists and through FormatContent otherwise.
 */
using DevExpress.Mvvm.UI.Native;
using DevExpress.Xpf.CodeView.Categorized;
using DevExpress.Xpf.CodeView.Highlighting;
using System.Collections.ObjectModel;
using System.Windows;
using DevExpress.Xpf.CodeView.Editing;
using DevExpress.Xpf.CodeView.View;
using DevExpress.Xpf.CodeView.ViewModel;

namespace DevExpress.Xpf.CodeView.CodeParser {
    public class CodeHighlightingBehavior : CategorizedHighlightingBehavior {
        public static readonly DependencyProperty LanguageProperty;
        public static readonly DependencyProperty HighlightingSpansProperty;

        static CodeHighlightingBehavior() {
            var dependencyPropertyRegistrator = DependencyPropertyRegistrator<CodeHighlightingBehavior>.New();
            dependencyPropertyRegistrator.Register(
                x => x.Language,
                out LanguageProperty,
                default(string),
                x => x.LanguagePropertyChangedCallback()
            );
            // This default collection is created once in the static constructor, so every instance
            // that never sets HighlightingSpans shares it.
            dependencyPropertyRegistrator.Register(
                x => x.HighlightingSpans,
                out HighlightingSpansProperty, 
                new ObservableCollection<SpanGroup>(),
                x => x.HighlightingSpansChanged());
        }

        public ObservableCollection<SpanGroup> HighlightingSpans {
            get { return (ObservableCollection<SpanGroup>)GetValue(HighlightingSpansProperty); }
            set { SetValue(HighlightingSpansProperty, value); }
        }

        CodeFormatter formatter;
        /// <summary>
        /// Created lazily with the Language value current at first access; the change callbacks
        /// keep it updated afterwards.
        /// </summary>
        public CodeFormatter Formatter { get { return formatter ?? (formatter = new CodeFormatter { Language = Language }); } }

        void LanguagePropertyChangedCallback() {
            Formatter.Language = Language;
            // Language can change before the behavior is attached; in that case only the formatter
            // is updated.
            if(AssociatedObject == null) {
                return;
            }
            var viewModel = AssociatedObject.Model;
            var editingViewModel = viewModel.GetDecorated<IEditingViewModel>();
            if(editingViewModel != null) {
                editingViewModel.UpdateFormat();
            }
            else {
                viewModel.FormatContent(viewModel.Content);
            }
        }

        void HighlightingSpansChanged() {
            Formatter.HighlightingSpans = this.HighlightingSpans;
            DocumentView view = AssociatedObject;
            if(view == null) {
                return;
            }
            var viewModel = view.Model;
            var editingViewModel = viewModel.GetDecorated<IEditingViewModel>();
            if(editingViewModel != null) {
                editingViewModel.UpdateFormat();
            }
            else {
                viewModel.FormatContent(view.Content);
            }
        }

        protected override void OnAttached() {
            base.OnAttached();
            // Detaching must unregister this same instance, and the cached field makes sure it
            // does.
            AssociatedObject.RegisterFormatter(Formatter);
        }
        protected override void OnDetaching() {
            base.OnDetaching();
            AssociatedObject.UnregisterFormatter(Formatter);
        }

        public string Language {
            get { return (string)GetValue(LanguageProperty); }
            set { SetValue(LanguageProperty, value); }
        }
    }
}

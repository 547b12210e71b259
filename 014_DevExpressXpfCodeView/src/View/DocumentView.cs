/*
 * Hosts a code document as a WPF control that draws itself through a painter and hands content,
 * formatters and command bindings to a view model created on first use. The first read of Model
 * creates the default view model, hooks its change events and installs its input bindings and
 * context menu; assigning another model unhooks the old one first. Content and padding flow from
 * dependency properties into the model and the options. Model changes come back through a handler
 * queued on the dispatcher, which copies the content and repaints. Size changes set the model's
 * viewport, theme changes invalidate formatting, and painting runs under the lines' sync lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.CodeView.Model;
using DevExpress.Xpf.CodeView.ViewModel;

namespace DevExpress.Xpf.CodeView.View {
	public class DocumentView : Control, IDocumentView, IDocumentOptionsProvider, INotifyPropertyChanged {
		/// <summary>
		/// Names come from lambda expressions, so the property registrations and change
		/// notifications use exactly the CLR property names.
		/// </summary>
		internal static readonly string nameofContent = ExpressionHelper.GetPropertyName<DocumentView, object>(x => x.Content);
		internal static readonly string nameofFormatters = ExpressionHelper.GetPropertyName<DocumentView, IEnumerable<IDocumentFormatter>>(x => x.Formatters);
		internal static readonly string nameofModel = ExpressionHelper.GetPropertyName<DocumentView, IDocumentViewModel>(x => x.Model);
		internal static readonly string nameofAllowContextMenu = ExpressionHelper.GetPropertyName<DocumentView, bool>(x => x.AllowContextMenu);

		/// <summary>
		/// Two-way by default so a binding on Content also picks up text the model changes, which
		/// reaches this property through Model_PropertyChanged.
		/// </summary>
		public static readonly DependencyProperty ContentProperty =
			DependencyProperty.Register(nameofContent, typeof(object), typeof(DocumentView),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, ContentChangedCallback));
		public static readonly DependencyProperty FormattersProperty =
			DependencyProperty.Register(nameofFormatters, typeof(IEnumerable<IDocumentFormatter>), typeof(DocumentView),
				new FrameworkPropertyMetadata(null, FormattersChangedCallback));
		public static readonly DependencyProperty AllowContextMenuProperty =
			DependencyProperty.Register(nameofAllowContextMenu, typeof(bool), typeof(DocumentView), 
				new FrameworkPropertyMetadata(false, AllowContextMenuChangedCallback));

		IDocumentPainter painter;
		IDocumentViewModel model;
		DocumentViewOptions options;
		Cursor savedCursor;
		/// <summary>
		/// Backing delegate for the explicitly written PropertyChanged event; OnPropertyChanged
		/// copies it to a local before invoking it.
		/// </summary>
		PropertyChangedEventHandler ce;

		static DocumentView() {
			// Padding defaults to zero here, and every change is pushed into Options so painting
			// and measuring use the new value.
			PaddingProperty.OverrideMetadata(typeof(DocumentView),
				new FrameworkPropertyMetadata(new Thickness(0), PaddingChangedCallback));
		}

		public DocumentView() {
			Loaded += OnLoaded;
			Unloaded += OnUnloaded;
			SizeChanged += DocumentView_SizeChanged;
		}
		void OnLoaded(object sender, RoutedEventArgs e) {
			// The theme handler is attached only while the control is loaded and removed on
			// unload, so a view taken out of the tree stops reacting to theme changes.
			ThemeManager.AddThemeChangedHandler(this, ThemeManager_ThemeChanged);
		}
		void OnUnloaded(object sender, RoutedEventArgs e) {
			ThemeManager.RemoveThemeChangedHandler(this, ThemeManager_ThemeChanged);
		}

		void UpdateCommandBindings() {
			// Clearing first makes the control's input bindings exactly the provider's, so
			// bindings added to InputBindings elsewhere are dropped on each model replacement.
			InputBindings.Clear();
			foreach(InputBinding binding in Model.CommandBindingProvider.Bindings)
				InputBindings.Add(binding);
			ContextMenu = CreateContextMenuFromCommandBindings();
		}
		/// <summary>
		/// Handlers are removed from the outgoing model before the new one is wired, so a replaced
		/// model no longer drives this view. The new model is dereferenced without a check and must
		/// not be null; returning it lets the Model getter create and return it in one expression.
		/// </summary>
		protected virtual IDocumentViewModel ReplaceViewModelInternal(IDocumentViewModel oldModel, IDocumentViewModel model) {
			if(oldModel != null) {
				oldModel.PropertyChanged -= Model_PropertyChanged;
				oldModel.CommandBindingProvider.PropertyChanged -= CommandBindingProvider_PropertyChanged;
			}
			this.model = model;
			// The model reads padding, font and similar settings back through this view as its
			// options provider.
			model.OptionsProvider = this;
			model.PropertyChanged += Model_PropertyChanged;
			model.CommandBindingProvider.PropertyChanged += CommandBindingProvider_PropertyChanged;
			UpdateCommandBindings();
			OnPropertyChanged(nameofModel);
			return model;
		}

		void ThemeManager_ThemeChanged(object sender, EventArgs e) {
			// Theme colors take part in formatting, so the document's format is invalidated to be
			// rebuilt with them.
			Model.Document.InvalidateFormat();
		}
		void DocumentView_SizeChanged(object sender, SizeChangedEventArgs e) {
			Model.ViewPortWidth = e.NewSize.Width;
			Model.ViewPortHeight = e.NewSize.Height;
		}
		void Model_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			// The work is queued on this control's dispatcher; Content is copied back only for
			// content changes, while every model change repaints.
			Action action = () => {
				if(e.PropertyName == DocumentViewModel.nameofContent)
					Content = Model.Content;
				InvalidateVisual();
			} ;
			Dispatcher.BeginInvoke(action);
		}
		void CommandBindingProvider_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			if(e.PropertyName == CommandBindingProvider.nameofContextMenu)
				ContextMenu = CreateContextMenuFromCommandBindings();
		}

		static void ContentChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var view = (DocumentView)d;
			// Whatever is set on the control is stored in the model, and the Content getter reads
			// it back from there.
			view.Model.Content = e.NewValue;
		}
		static void PaddingChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var view = (DocumentView)d;
			// Only Padding is set on this object; the Options setter merges it over the existing
			// options, so font, tab and color settings already set are kept.
			view.Options = new DocumentViewOptions { Padding = (Thickness)e.NewValue };
		}
		static void FormattersChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var view = (DocumentView)d;
			view.Formatters = (IEnumerable<IDocumentFormatter>)e.NewValue;
		}
		static void AllowContextMenuChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var view = (DocumentView)d;
			// The menu is rebuilt rather than toggled: turning the flag off yields null and
			// removes the menu, turning it on recreates every item.
			view.ContextMenu = view.CreateContextMenuFromCommandBindings();
		}
		ContextMenu CreateContextMenuFromCommandBindings() {
			if(!AllowContextMenu) return null;
			var menu = new ContextMenu();
			// Each provider entry becomes one menu item showing its caption and gesture text and
			// invoking its command.
			foreach(InputMultiBindingCommandInfo item in Model.CommandBindingProvider.ContextMenu)
				menu.Items.Add(new MenuItem {
					Header = item.Caption,
					InputGestureText = item.GestureString,
					Command = item.Command
				});
			return menu;
		}

		protected void OnPropertyChanged(String propName) {
			var handler = ce;
			if(handler != null) handler(this, new PropertyChangedEventArgs(propName));
		}

		protected virtual IDocumentViewModel CreateViewModel() {
			return new DocumentViewModel();
		}

		protected virtual IDocumentPainter CreatePainter() {
			return new DocumentPainter(this);
		}

		[System.ComponentModel.Bindable(false)]
		public IDocumentPainter Painter {
			// Created through the overridable CreatePainter on first read; assigning a painter
			// replaces it without any further wiring.
			get { return painter ?? (painter = CreatePainter()); }
			set { painter = value; }
		}

		[System.ComponentModel.Bindable(false)]
		public IDocumentViewModel Model {
			// The first read builds and wires the default model; the setter skips the same
			// instance so its handlers are not attached twice.
			get { return model ?? ReplaceViewModelInternal(model, CreateViewModel()); }
			set {
				if(model != value) ReplaceViewModelInternal(model, value);
			}
		}
		[System.ComponentModel.Bindable(false)]
		public IEnumerable<IDocumentFormatter> Formatters {
			get { return Model.Formatters; }
			set { Model.Formatters = value; }
		}
		[System.ComponentModel.Bindable(false)]
		public IDocumentOptions Options {
			// Built on first read around this control, so unset values fall back to the control's
			// font and padding.
			get { return options ?? (options = new DocumentViewOptions(this)); }
			set {
				if(options == value) return;
				// The stored options become a new object that copies the current ones and overlays
				// the fields set in value, which must be a DocumentViewOptions; the model is then
				// notified under its options-provider name.
				options = ((DocumentViewOptions)Options).MergeWith((DocumentViewOptions)value);
				OnPropertyChanged(DocumentViewModel.nameofDocumentOptionsProviderOptions);
			}
		}
		public object Content {
			get { return Model.Content; }
			// Setting goes through the dependency property so bindings see the change; its
			// callback then stores the value in the model.
			set { this.SetValue(ContentProperty, value); }
		}
		public bool AllowContextMenu {
			get { return (bool)GetValue(AllowContextMenuProperty); }
			set { this.SetValue(AllowContextMenuProperty, value); }
		}

		public void RegisterFormatter(IDocumentFormatter formatter) {
			Model.RegisterFormatter(formatter);
		}
		public void UnregisterFormatter(IDocumentFormatter formatter) {
			Model.UnregisterFormatter(formatter);
		}

		public void InvalidateFormat() {
			Model.InvalidateFormat();
			InvalidateVisual();
		}

		public event PropertyChangedEventHandler PropertyChanged {
			add { ce = (PropertyChangedEventHandler)Delegate.Combine(ce, value); }
			remove { ce = (PropertyChangedEventHandler)Delegate.Remove(ce, value); }
		}

		protected override void OnRender(DrawingContext dc) {
			var document = Model.Document;
			if(document == null || document.Lines == null) return;
			try {
				// Painting holds the lines' sync object, so code locking the same object cannot
				// change the lines mid-paint; the finally block pops the transform and calls
				// AfterRender even if painting throws.
				lock(document.Lines.SyncObject) {
					try {
						Painter.BeforeRender(dc, document);
						dc.PushTransform(Painter.Transform);
						Painter.RenderDocument(document);
					}
					finally {
						dc.Pop();
						Painter.AfterRender();
					}
				}
			}
			catch {
				;
			}
		}
		protected override Size MeasureOverride(Size constraint) {
			try {
				var info = Model.LinesInfo;
				// When both limits are finite and the content fits, the whole available space is
				// taken. Otherwise content plus padding is clamped: a 500x300 constraint with
				// 800x100 content and 10 padding per side gives min(500, 820) = 500 by min(300,
				// 120) = 120.
				if(!Double.IsInfinity(constraint.Width) && !Double.IsInfinity(constraint.Height) &&
					info.Width < constraint.Width && info.Height < constraint.Height)
					return constraint;
				double width = Math.Min(constraint.Width, info.Width + Padding.Left + Padding.Right);
				double height = Math.Min(constraint.Height, info.Height + Padding.Top + Padding.Bottom);
				return new Size(width, height);
			}
			catch {
				return Size.Empty;
			}
		}
		public void UpdateCursor(Cursor cursor) {
			// A non-null cursor saves the current one and replaces it, and null restores the saved
			// one. A second non-null cursor while one is saved is ignored, so only the first
			// override can be undone.
			if(cursor == null && savedCursor != null) {
				Cursor = savedCursor;
				savedCursor = null;
				return;
			}
			if(cursor != null && savedCursor == null) {
				savedCursor = Cursor;
				Cursor = cursor;
			}
		}

		Thickness IDocumentView.Padding {
			get { return Padding; }
			set { this.Padding = value; }
		}
	}
}

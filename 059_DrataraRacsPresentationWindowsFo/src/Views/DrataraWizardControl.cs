/*
 * Extends the DevExpress wizard with a link panel docked on its left, one link per page, and a
 * view info whose model shifts the pages' title and content right by the panel's width. Three
 * pieces of state decide what each link shows and where Next and Back go: the supported pages, the
 * disabled pages and each page's done or failed mark. Every change to them, and every page change,
 * calls UpdateLinks, which creates missing links and lays all of them out again. Links exist only
 * after the first such call; DisposeControl detaches their click handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Wizard with a navigation panel on its left: one link a page, in page order. Only the pages set as
    /// supported take part (Next and Back skip the others, their links are hidden); a disabled page can't be
    /// gone to (Next and Back skip it, its link is greyed or hidden as DisabledItemsVisibility says); a page may
    /// be marked done or failed.
    /// </summary>
    public class DrataraWizardControl : WizardControl
    {
        /// <summary>
        /// None is also what a page never marked reads as, since TryGetValue leaves the default.
        /// </summary>
        private enum PageState { None, Ok, Error }

        private readonly PanelControl _navigationPanel = new PanelControl { Dock = DockStyle.Left };
        private readonly LabelControl _navigationHeader = new LabelControl();
        private readonly List<LabelControl> _links = new List<LabelControl>();
        /// <summary>
        /// Page indexes whose links are disabled; they stay in the set until EnableLink removes
        /// them.
        /// </summary>
        private readonly HashSet<int> _disabledPages = new HashSet<int>();
        private readonly Dictionary<int, PageState> _pageStates = new Dictionary<int, PageState>();
        /// <summary>
        /// Null means every page is supported.
        /// </summary>
        private int[] _supportedPages;

        public DrataraWizardControl()
        {
            _navigationHeader.Location = new Point(12, 12);
            _navigationHeader.Font = new Font(Font.FontFamily, 10f, FontStyle.Bold);
            _navigationPanel.Controls.Add(_navigationHeader);
            Controls.Add(_navigationPanel);
            NavigationPanelWidht = 200;
            // Keeps the bold link on the page now shown, whichever way the page changed.
            SelectedPageChanged += (sender, e) => UpdateLinks();
        }

        public int NavigationPanelWidht
        {
            get { return _navigationPanel.Width; }
            // PerformLayout makes the model lay the pages out again at the new offset; links made
            // before keep the width they were made with.
            set { _navigationPanel.Width = value; PerformLayout(); }
        }

        public string NavigationPanelHeaderText
        {
            get { return _navigationHeader.Text; }
            set { _navigationHeader.Text = value; }
        }

        /// <summary>
        /// Hides the base property; only UpdateLinks reads this one.
        /// </summary>
        public new DisabledItemsVisibility DisabledItemsVisibility { get; set; }

        protected override WizardViewInfo CreateViewInfo()
        {
            // Swaps in the view info whose model leaves room for the link panel.
            return new DrataraWizardViewInfo(this);
        }

        /// <summary>The pages that take part; null: all of them.</summary>
        public void SetSupportedPages(int[] supportedPages)
        {
            _supportedPages = supportedPages;
            UpdateLinks();
        }

        public bool IsPageSupported(int pageIndex)
        {
            return _supportedPages == null || _supportedPages.Contains(pageIndex);
        }

        /// <summary>A page Next and Back may go to: supported, and its link not disabled.</summary>
        private bool CanGoTo(int pageIndex)
        {
            return IsPageSupported(pageIndex) && !_disabledPages.Contains(pageIndex);
        }

        public new void SetNextPage()
        {
            // Looks only at the pages after the current one: with 5 pages, page 1 shown and page 2
            // disabled, Range(2, 3) gives 2, 3, 4 and page 3 is chosen; with none eligible
            // FirstOrDefault gives 0, which is not past the current page, so the wizard stays put.
            var next = Enumerable.Range(SelectedPageIndex + 1, Math.Max(0, Pages.Count - SelectedPageIndex - 1)).FirstOrDefault(CanGoTo);
            if (next > SelectedPageIndex)
            {
                SelectedPageIndex = next;
            }
        }

        public new void SetPreviousPage()
        {
            // Walks back from the nearest earlier page; DefaultIfEmpty(-1) is needed because 0 is
            // a real page: with page 3 shown and page 2 unsupported, page 1 is chosen.
            var previous = Enumerable.Range(0, Math.Max(0, SelectedPageIndex)).Reverse().Where(CanGoTo).DefaultIfEmpty(-1).First();
            if (previous >= 0)
            {
                SelectedPageIndex = previous;
            }
        }

        public void EnableLink(int pageIndex)
        {
            // Removing an index that is not disabled does nothing, but the links are still laid
            // out again.
            _disabledPages.Remove(pageIndex);
            UpdateLinks();
        }

        public void DisableLink(int pageIndex)
        {
            // Disabling the page now shown does not move away from it; only Next, Back and clicks
            // respect the set.
            _disabledPages.Add(pageIndex);
            UpdateLinks();
        }

        /// <summary>Disables the links of the pages before the one given; returns the pages it disabled.</summary>
        public int[] DisableLinksBefore(int pageIndex)
        {
            // The Min and Max keep the range within 0 and the page count, and HashSet.Add is true
            // only for pages not yet disabled, so with 4 pages and page 1 already disabled
            // DisableLinksBefore(3) returns 0 and 2; ToArray runs the adds before UpdateLinks, and
            // the result lets the caller enable exactly those pages again.
            var disabled = Enumerable.Range(0, Math.Max(0, Math.Min(pageIndex, Pages.Count))).Where(i => _disabledPages.Add(i)).ToArray();
            UpdateLinks();
            return disabled;
        }

        public void SetCurrentPageOk()
        {
            SetPageState(SelectedPageIndex, PageState.Ok);
        }

        public void SetCurrentPageError()
        {
            SetPageError(SelectedPageIndex);
        }

        public void SetPageError(int pageIndex)
        {
            SetPageState(pageIndex, PageState.Error);
        }

        private void SetPageState(int pageIndex, PageState state)
        {
            // A later mark replaces the earlier one, so a failed page marked Ok again loses its
            // cross.
            _pageStates[pageIndex] = state;
            UpdateLinks();
        }

        /// <summary>
        /// Detaches the links' handlers; Dispose does not do this.
        /// </summary>
        public void DisposeControl()
        {
            // Covers only the links made so far, one per page seen by UpdateLinks.
            foreach (var link in _links)
            {
                link.Click -= LinkClick;
            }
        }

        /// <summary>Lays the links out again from the pages: their texts, whether they show and can be clicked.</summary>
        public void UpdateLinks()
        {
            // Links are only ever added, one per new page; Tag keeps the page index that LinkClick
            // reads, and links beyond the page count are hidden below.
            while (_links.Count < Pages.Count)
            {
                var link = new LabelControl { AutoSizeMode = LabelAutoSizeMode.None, Width = NavigationPanelWidht - 24, Height = 22, Tag = _links.Count };
                link.Click += LinkClick;
                _links.Add(link);
                _navigationPanel.Controls.Add(link);
            }
            // Links stack downwards from 12 pixels below the header; hidden links take no space.
            var top = _navigationHeader.Bottom + 12;
            for (var i = 0; i < _links.Count; i++)
            {
                var link = _links[i];
                var enabled = i < Pages.Count && !_disabledPages.Contains(i);
                // Shown only for an existing, supported page that is enabled or whose disabled
                // links are not set to be hidden.
                link.Visible = i < Pages.Count && IsPageSupported(i) && (enabled || DisabledItemsVisibility != DisabledItemsVisibility.Hidden);
                if (!link.Visible)
                {
                    continue;
                }
                PageState state;
                _pageStates.TryGetValue(i, out state);
                // Appends a check mark for a page marked done and a cross for a failed one.
                link.Text = Pages[i].Text + (state == PageState.Ok ? " \u2713" : state == PageState.Error ? " \u2717" : string.Empty);
                link.Enabled = enabled;
                link.Font = new Font(Font, i == SelectedPageIndex ? FontStyle.Bold : FontStyle.Regular);
                // Red for a failed page wins over the grey of a disabled one.
                link.ForeColor = state == PageState.Error ? Color.Red : enabled ? SystemColors.HotTrack : SystemColors.GrayText;
                link.Location = new Point(12, top);
                top += link.Height;
            }
        }

        private void LinkClick(object sender, EventArgs e)
        {
            // A click on a disabled page's link is ignored; links of unsupported pages are hidden
            // and cannot be clicked.
            var pageIndex = (int)((Control)sender).Tag;
            if (!_disabledPages.Contains(pageIndex))
            {
                SelectedPageIndex = pageIndex;
            }
        }

        /// <summary>Places the pages and the buttons right of the navigation panel.</summary>
        private class DrataraWizardViewInfo : WizardViewInfo
        {
            public DrataraWizardViewInfo(DrataraWizardControl wizard)
                : base(wizard)
            {
            }

            protected override WizardModelBase CreateModel()
            {
                return new NavigationPanelModel(this);
            }
        }

        private class NavigationPanelModel : WizardViewInfo.WizardAeroModel
        {
            public NavigationPanelModel(WizardViewInfo viewInfo)
                : base(viewInfo)
            {
            }

            /// <summary>
            /// Read from the wizard each time, so a width change takes effect at the next layout.
            /// </summary>
            private int PanelWidth => ((DrataraWizardControl)ViewInfo.Wizard).NavigationPanelWidht;

            public override Rectangle GetHeaderTitleBounds(BaseWizardPage page)
            {
                var bounds = base.GetHeaderTitleBounds(page);
                // Moves the bounds right by the panel width and narrows them by as much, never
                // below 0: bounds at X 0 and 600 wide with a 200 panel become X 200 and 400 wide.
                return new Rectangle(bounds.X + PanelWidth, bounds.Y, Math.Max(0, bounds.Width - PanelWidth), bounds.Height);
            }

            public override Rectangle GetContentBounds()
            {
                var bounds = base.GetContentBounds();
                // Same shift as the header title, so the page content starts right of the panel.
                return new Rectangle(bounds.X + PanelWidth, bounds.Y, Math.Max(0, bounds.Width - PanelWidth), bounds.Height);
            }
        }
    }
}

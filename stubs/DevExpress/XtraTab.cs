// Stands in for the DevExpress WinForms tab control (DevExpress.XtraTab): a TabControl whose
// pages can be hidden with PageVisible while TabPages keeps every page at its own index.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public class XtraTabPageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl Owner;

        public XtraTabPage()
        {
            Appearance.PageClient.Changed += (s, e) =>
            {
                if (!Appearance.PageClient.BackColor.IsEmpty) { UseVisualStyleBackColor = false; BackColor = Appearance.PageClient.BackColor; }
            };
        }

        public XtraTabPageAppearance Appearance { get; } = new XtraTabPageAppearance();

        /// <summary>Shows or hides the page's tab; the page keeps its index in TabPages.</summary>
        public bool PageVisible
        {
            get => pageVisible;
            set { if (pageVisible == value) return; pageVisible = value; Owner?.SyncPages(); }
        }
    }

    /// <summary>Every page of the control, shown or hidden, in order.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly List<XtraTabPage> pages = new List<XtraTabPage>();
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public XtraTabPage Add(XtraTabPage page) { pages.Add(page); page.Owner = owner; owner.SyncPages(); return page; }
        public void AddRange(XtraTabPage[] range) { foreach (var p in range) { pages.Add(p); p.Owner = owner; } owner.SyncPages(); }
        public void Insert(int index, XtraTabPage page) { pages.Insert(index, page); page.Owner = owner; owner.SyncPages(); }
        public void Remove(XtraTabPage page) { if (pages.Remove(page)) { page.Owner = null; owner.SyncPages(); } }
        public void RemoveAt(int index) => Remove(pages[index]);
        public bool Contains(XtraTabPage page) => pages.Contains(page);
        public int IndexOf(XtraTabPage page) => pages.IndexOf(page);
        public int Count => pages.Count;
        public XtraTabPage this[int index] => pages[index];
        public IEnumerator<XtraTabPage> GetEnumerator() => pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => pages.GetEnumerator();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage selectedPage, pendingSelection;
        bool syncing;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set
            {
                pendingSelection = value;
                if (value != null && base.TabPages.Contains(value)) { SelectedTab = value; pendingSelection = null; }
            }
        }

        /// <summary>Makes the shown tabs the visible pages, in TabPages order, keeping the selection when it stays visible.</summary>
        internal void SyncPages()
        {
            var keep = pendingSelection ?? selectedPage;
            syncing = true;
            try
            {
                var shown = base.TabPages;
                for (int i = shown.Count - 1; i >= 0; i--)
                {
                    var p = shown[i] as XtraTabPage;
                    if (p == null || !TabPages.Contains(p) || !p.PageVisible) shown.RemoveAt(i);
                }
                int k = 0;
                foreach (var p in TabPages)
                {
                    if (!p.PageVisible) continue;
                    if (k >= shown.Count || shown[k] != p)
                    {
                        if (shown.Contains(p)) shown.Remove(p);
                        shown.Insert(k, p);
                    }
                    k++;
                }
                if (keep != null && shown.Contains(keep)) { SelectedTab = keep; if (keep == pendingSelection) pendingSelection = null; }
            }
            finally { syncing = false; }
            RaiseIfChanged();
        }

        void RaiseIfChanged()
        {
            var now = SelectedTab as XtraTabPage;
            if (now == selectedPage) return;
            var prev = selectedPage;
            selectedPage = now;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, now));
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing) RaiseIfChanged();
        }

        /// <summary>
        /// Empty in this stub, so nothing is held back between BeginInit and EndInit. DevExpress's
        /// XtraTabControl uses this pair to suspend layout and updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}

// Stand-in for the Infragistics WinForms controls (Infragistics.Win.UltraWinTabControl): a tab control
// on System.Windows.Forms.TabControl whose tabs show the pages linked to them, in the order of Tabs.
// Only what the program's files use.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public enum ViewStyle { Default, Standard, Office2007, Excel97, VisualStudio2005 }
    public enum UltraTabControlStyle { Default, Transparent, VisualStudio2005 }

    /// <summary>Appearance of tabs with a second border and back colour; kept as set.</summary>
    public class TabAppearance : Appearance
    {
        public Color BorderColor2 { get; set; }
    }

    public class UltraTabPageControl : TabPage
    {
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>Controls shared by all pages; the program leaves it empty.</summary>
    public class UltraTabSharedControlsPage : Panel { }

    public class UltraTab
    {
        internal UltraTabControl Owner;
        UltraTabPageControl page;
        string text;
        bool visible = true;

        public string ForceApplyResources { get; set; }

        public UltraTabPageControl TabPage
        {
            get { return page; }
            set { page = value; if (page != null) { page.Tab = this; page.Text = text; } Owner?.ShowTabs(); }
        }

        public string Text
        {
            get { return text; }
            set { text = value; if (page != null) page.Text = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Owner?.ShowTabs(); }
        }

        public bool Selected
        {
            get { return Owner != null && Owner.SelectedTab == this; }
            set { if (value && Owner != null) Owner.SelectedTab = this; }
        }
    }

    public class UltraTabsCollection : IEnumerable
    {
        readonly UltraTabControl owner;
        readonly List<UltraTab> tabs = new List<UltraTab>();
        internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }

        public int Count { get { return tabs.Count; } }
        public UltraTab this[int index] { get { return tabs[index]; } }
        public int IndexOf(UltraTab tab) { return tabs.IndexOf(tab); }
        public void AddRange(UltraTab[] range)
        {
            foreach (var tab in range) { tab.Owner = owner; tabs.Add(tab); }
            owner.ShowTabs();
        }

        public IEnumerator GetEnumerator() { return tabs.GetEnumerator(); }
    }

    /// <summary>Shows a page for each visible tab. Pages added to Controls by the designer are shown
    /// through the tab they are linked to.</summary>
    public class UltraTabControl : TabControl, ISupportInitialize
    {
        bool showing;

        public UltraTabControl() { Tabs = new UltraTabsCollection(this); }

        public UltraTabsCollection Tabs { get; }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        public new TabAppearance Appearance { get; set; } = new TabAppearance();
        public TabAppearance HotTrackAppearance { get; set; } = new TabAppearance();
        public TabAppearance SelectedTabAppearance { get; set; } = new TabAppearance();
        public TabAppearance ClientAreaAppearance { get; set; } = new TabAppearance();
        public TabAppearance TabHeaderAreaAppearance { get; set; } = new TabAppearance();
        public ViewStyle ViewStyle { get; set; }
        public UltraTabControlStyle Style { get; set; }
        public UIElementButtonStyle TabButtonStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        public new UltraTab SelectedTab
        {
            get { var p = base.SelectedTab as UltraTabPageControl; return p == null ? null : p.Tab; }
            set { if (value != null && value.TabPage != null && value.Visible) base.SelectedTab = value.TabPage; }
        }

        /// <summary>Puts the pages of the visible tabs on the control, in the order of Tabs.</summary>
        internal void ShowTabs()
        {
            var selected = SelectedTab;
            showing = true;
            try
            {
                TabPages.Clear();
                foreach (UltraTab tab in Tabs)
                    if (tab.Visible && tab.TabPage != null) TabPages.Add(tab.TabPage);
            }
            finally { showing = false; }
            if (selected != null) SelectedTab = selected;
        }

        protected override Control.ControlCollection CreateControlsInstance() { return new PageCollection(this); }

        class PageCollection : ControlCollection
        {
            readonly UltraTabControl owner;
            public PageCollection(UltraTabControl owner) : base(owner) { this.owner = owner; }

            public override void Add(Control value)
            {
                // The designer's pages are shown by their tabs, the shared page not at all.
                if (!owner.showing && (value is UltraTabPageControl || value is UltraTabSharedControlsPage)) return;
                base.Add(value);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

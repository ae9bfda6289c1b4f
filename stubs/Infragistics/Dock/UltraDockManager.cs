// Stand-in for Infragistics.Win.UltraWinDock: shows each docked pane's control in a tab group at the
// form's edge, with the pane's caption and a close button, on Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation
    {
        DockedLeft,
        DockedRight,
        DockedTop,
        DockedBottom,
        Floating,
    }

    public enum ChildPaneStyle
    {
        TabGroup,
    }

    public enum CaptionStyle
    {
        Default,
        SmallHorizontal,
    }

    public enum WindowStyle
    {
        Default,
        VS2005,
    }

    public enum FlyoutAnimationStyle
    {
        None,
    }

    public class GroupSettings
    {
        public Appearance TabAreaAppearance { get; set; }
    }

    public abstract class DockablePaneBase : KeyedSubObjectBase
    {
        public string Text { get; set; }
        public Size Size { get; set; }
    }

    // A pane showing one control of the host form.
    public class DockableControlPane : DockablePaneBase
    {
        private bool closed;
        internal TabPage page;
        internal DockAreaPane area;

        /// <summary>
        /// The ids and indexes are ignored here, so a pane belongs only to the area whose Panes
        /// list holds it; Infragistics uses them to place the pane under its docked and floating
        /// parents.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex)
        {
        }

        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        public Size FlyoutSize { get; set; }
        public string TextTab { get; set; }
        public string ToolTipCaption { get; set; }
        public string ToolTipTab { get; set; }

        public bool Closed
        {
            get { return closed; }
            set
            {
                closed = value;
                if (area != null)
                    area.ShowPanes();
            }
        }

        public void Close()
        {
            Closed = true;
        }

        // Shows the pane with its tab in front.
        public void Show()
        {
            Closed = false;
            if (area != null)
                area.Select(this);
        }

        public void Activate()
        {
            Show();
            if (Control != null)
                Control.Focus();
        }
    }

    public class DockablePanesCollection : IEnumerable<DockablePaneBase>
    {
        private readonly List<DockablePaneBase> list = new List<DockablePaneBase>();

        public int Count { get { return list.Count; } }
        public DockablePaneBase this[int index] { get { return list[index]; } }

        public void AddRange(DockablePaneBase[] panes)
        {
            list.AddRange(panes);
        }

        public IEnumerator<DockablePaneBase> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    // A group of panes docked at one edge of the host (Size is its width or height there).
    public class DockAreaPane : DockablePaneBase
    {
        private WindowDockingArea window;
        private TabControl tabs;
        private Label caption;

        public DockAreaPane(DockedLocation dockedLocation, Guid id)
        {
            DockedLocation = dockedLocation;
            Panes = new DockablePanesCollection();
        }

        public DockedLocation DockedLocation { get; private set; }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public Guid DockedBefore { get; set; }
        public Point FloatingLocation { get; set; }
        public DockablePanesCollection Panes { get; private set; }

        private bool Vertical { get { return DockedLocation == DockedLocation.DockedLeft || DockedLocation == DockedLocation.DockedRight; } }

        internal int Extent
        {
            get { return window == null ? (Vertical ? Size.Width : Size.Height) : Vertical ? window.Width : window.Height; }
            set
            {
                if (window == null)
                    return;
                if (Vertical)
                    window.Width = value;
                else
                    window.Height = value;
            }
        }

        // The extent in the designer's units, so a layout saved before the form scaled loads at the same place after
        // (scaled back as the form's scaling does it, cutting the fraction).
        internal int DesignExtent
        {
            get { return window == null ? Extent : (int)Math.Round(Extent / (Vertical ? window.scale.Width : window.scale.Height)); }
            set { Extent = window == null ? value : (int)(value * (Vertical ? window.scale.Width : window.scale.Height)); }
        }

        // Puts the panes' controls in tabs of the docking area that holds them (or of a new one).
        internal void Build(Control host)
        {
            foreach (DockableControlPane pane in Panes)
            {
                for (Control c = pane.Control; c != null && window == null; c = c.Parent)
                    window = c as WindowDockingArea;
            }
            if (window == null)
            {
                window = new WindowDockingArea();
                host.Controls.Add(window);
            }
            window.Controls.Clear();
            window.Dock = DockedLocation == DockedLocation.DockedLeft ? DockStyle.Left : DockedLocation == DockedLocation.DockedRight ? DockStyle.Right
                : DockedLocation == DockedLocation.DockedTop ? DockStyle.Top : DockStyle.Bottom;
            tabs = new TabControl { Dock = DockStyle.Fill, Alignment = TabAlignment.Bottom, ShowToolTips = true };
            tabs.SelectedIndexChanged += delegate { ShowSelected(); };
            Panel captionBar = new Panel { Dock = DockStyle.Top, Height = 18, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
            caption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
            Label close = new Label { Dock = DockStyle.Right, Width = 18, Text = "x", TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
            close.Click += delegate
            {
                if (tabs.SelectedTab != null)
                    ((DockableControlPane)tabs.SelectedTab.Tag).Close();
            };
            captionBar.Controls.Add(caption);
            captionBar.Controls.Add(close);
            Panel splitter = new Panel { Dock = OppositeEdge(window.Dock), Size = new Size(4, 4), Cursor = Vertical ? Cursors.VSplit : Cursors.HSplit };
            Point start = Point.Empty;
            int startExtent = 0;
            splitter.MouseDown += delegate(object sender, MouseEventArgs e)
            {
                start = Control.MousePosition;
                startExtent = Extent;
            };
            splitter.MouseMove += delegate(object sender, MouseEventArgs e)
            {
                if (e.Button != MouseButtons.Left)
                    return;
                Point now = Control.MousePosition;
                int delta = Vertical ? now.X - start.X : now.Y - start.Y;
                if (window.Dock == DockStyle.Right || window.Dock == DockStyle.Bottom)
                    delta = -delta;
                Extent = Math.Max(20, startExtent + delta);
            };
            window.Controls.Add(tabs);
            window.Controls.Add(captionBar);
            window.Controls.Add(splitter);
            foreach (DockableControlPane pane in Panes)
            {
                pane.area = this;
                pane.page = new TabPage(pane.TextTab ?? pane.Text) { Tag = pane, ToolTipText = pane.ToolTipTab };
                if (pane.Control != null)
                {
                    pane.Control.Dock = DockStyle.Fill;
                    pane.page.Controls.Add(pane.Control);
                }
            }
            Extent = (Vertical ? Size.Width : Size.Height) + 5;
            ShowPanes();
            SelectedIndex = 0;
        }

        private static DockStyle OppositeEdge(DockStyle dock)
        {
            return dock == DockStyle.Right ? DockStyle.Left : dock == DockStyle.Left ? DockStyle.Right : dock == DockStyle.Top ? DockStyle.Bottom : DockStyle.Top;
        }

        // Shows a tab for each pane not closed, in the panes' order; hides the area when all are closed.
        internal void ShowPanes()
        {
            if (tabs == null)
                return;
            int index = 0;
            foreach (DockableControlPane pane in Panes)
            {
                if (pane.Closed)
                {
                    tabs.TabPages.Remove(pane.page);
                }
                else
                {
                    if (!tabs.TabPages.Contains(pane.page))
                    {
                        tabs.TabPages.Insert(index, pane.page);
                        tabs.SelectedTab = pane.page;
                    }
                    index++;
                }
            }
            window.Visible = index > 0;
            // Selecting again shows the page, also when the selected one was just removed.
            TabPage selected = tabs.SelectedTab;
            tabs.SelectedIndex = -1;
            tabs.SelectedTab = selected;
            ShowSelected();
        }

        internal void Select(DockableControlPane pane)
        {
            tabs.SelectedTab = pane.page;
            ShowSelected();
        }

        // Shows the selected pane's page, and no other that mono left shown when pages were inserted (TabPage hides
        // Visible), and its caption.
        private void ShowSelected()
        {
            foreach (TabPage page in tabs.TabPages)
                ((Control)page).Visible = page == tabs.SelectedTab;
            caption.Text = tabs.SelectedTab != null ? ((DockableControlPane)tabs.SelectedTab.Tag).Text : "";
        }

        internal int SelectedIndex
        {
            get { return tabs != null ? tabs.SelectedIndex : -1; }
            set
            {
                if (tabs != null && value >= 0 && value < tabs.TabCount)
                {
                    tabs.SelectedIndex = value;
                    ShowSelected();
                }
            }
        }
    }

    public class DockAreasCollection : IEnumerable<DockAreaPane>
    {
        private readonly List<DockAreaPane> list = new List<DockAreaPane>();

        public int Count { get { return list.Count; } }
        public DockAreaPane this[int index] { get { return list[index]; } }

        public void AddRange(DockAreaPane[] areas)
        {
            list.AddRange(areas);
        }

        public IEnumerator<DockAreaPane> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    // All control panes of the manager, found by key, by control or by position.
    public class DockableControlPanesCollection : IEnumerable<DockableControlPane>
    {
        private readonly UltraDockManager manager;

        internal DockableControlPanesCollection(UltraDockManager manager)
        {
            this.manager = manager;
        }

        private List<DockableControlPane> All
        {
            get
            {
                List<DockableControlPane> panes = new List<DockableControlPane>();
                foreach (DockAreaPane area in manager.DockAreas)
                {
                    foreach (DockablePaneBase pane in area.Panes)
                    {
                        if (pane is DockableControlPane)
                            panes.Add((DockableControlPane)pane);
                    }
                }
                return panes;
            }
        }

        public int Count { get { return All.Count; } }
        public DockableControlPane this[int index] { get { return All[index]; } }
        public DockableControlPane this[string key] { get { return All.Find(p => p.Key == key); } }
        public DockableControlPane this[Control control] { get { return All.Find(p => p.Control == control); } }

        public IEnumerator<DockableControlPane> GetEnumerator()
        {
            return All.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return All.GetEnumerator();
        }
    }

    public class UltraDockManager : UltraComponentControlManagerBase
    {
        private const string LayoutHeader = "UltraDockManager.Layout";

        public UltraDockManager(IContainer container) : base(container)
        {
            DockAreas = new DockAreasCollection();
            ControlPanes = new DockableControlPanesCollection(this);
            DefaultGroupSettings = new GroupSettings();
        }

        /// <summary>
        /// These settings are kept but change nothing here; in Infragistics they set the animation,
        /// caption buttons, caption look, drag outline, unpinned tabs and window style.
        /// </summary>
        public bool AnimationEnabled { get; set; }
        public UIElementButtonStyle CaptionButtonStyle { get; set; }
        public CaptionStyle CaptionStyle { get; set; }
        public GroupSettings DefaultGroupSettings { get; private set; }
        public DockAreasCollection DockAreas { get; private set; }
        public DockableControlPanesCollection ControlPanes { get; private set; }
        public Color DragWindowColor { get; set; }
        public Control HostControl { get; set; }
        public UltraWinTabs.TabStyle UnpinnedTabStyle { get; set; }
        public WindowStyle WindowStyle { get; set; }

        // Writes each docked area's size and selected tab and which panes are closed.
        public void SaveAsBinary(Stream stream)
        {
            // Only each area's extent, selected tab and closed flags are written, in a format of
            // its own, so a layout saved by Infragistics fails the header check on load here;
            // Infragistics also saves floating and pinned state.
            using (BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8, true))
            {
                writer.Write(LayoutHeader);
                writer.Write(DockAreas.Count);
                foreach (DockAreaPane area in DockAreas)
                {
                    writer.Write(area.DesignExtent);
                    writer.Write(area.SelectedIndex);
                    writer.Write(area.Panes.Count);
                    foreach (DockablePaneBase pane in area.Panes)
                        writer.Write(pane is DockableControlPane && ((DockableControlPane)pane).Closed);
                }
            }
        }

        public void LoadFromBinary(Stream stream)
        {
            using (BinaryReader reader = new BinaryReader(stream, Encoding.UTF8, true))
            {
                if (reader.ReadString() != LayoutHeader || reader.ReadInt32() != DockAreas.Count)
                    throw new InvalidDataException("Not a layout of these panes.");
                foreach (DockAreaPane area in DockAreas)
                {
                    area.DesignExtent = reader.ReadInt32();
                    int selected = reader.ReadInt32();
                    if (reader.ReadInt32() != area.Panes.Count)
                        throw new InvalidDataException("Not a layout of these panes.");
                    foreach (DockablePaneBase pane in area.Panes)
                    {
                        bool closed = reader.ReadBoolean();
                        if (pane is DockableControlPane)
                            ((DockableControlPane)pane).Closed = closed;
                    }
                    area.SelectedIndex = selected;
                }
            }
        }

        protected override void OnEndInit()
        {
            if (HostControl == null)
                return;
            foreach (DockAreaPane area in DockAreas)
            {
                // Floating areas get no window here, so their panes never show; Infragistics shows
                // such panes in floating windows.
                if (area.DockedLocation != DockedLocation.Floating && area.Panes.Count > 0)
                    area.Build(HostControl);
            }
        }
    }

    // The control a docked area shows in on the host form.
    public class WindowDockingArea : ManagedContainerControlBase
    {
        // How much the form's scaling has grown the area since the designer sized it.
        internal SizeF scale = new SizeF(1, 1);

        protected override void ScaleCore(float dx, float dy)
        {
            scale = new SizeF(scale.Width * dx, scale.Height * dy);
            base.ScaleCore(dx, dy);
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            scale = new SizeF(scale.Width * factor.Width, scale.Height * factor.Height);
            base.ScaleControl(factor, specified);
        }
    }

    // A window the designer put a pane's control in; the manager shows the control in its area's tabs.
    public class DockableWindow : ManagedContainerControlBase
    {
    }

    // The edge strip that would list unpinned panes; panes here stay pinned, so it stays empty.
    public class UnpinnedTabArea : ManagedContainerControlBase
    {
    }

    // The fly-out window of an unpinned pane; panes here stay pinned, so it never shows.
    public class AutoHideControl : ManagedContainerControlBase
    {
        public AutoHideControl()
        {
            Visible = false;
        }
    }
}

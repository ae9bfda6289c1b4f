// Stand-in for Infragistics.Win.UltraWinToolbars.UltraToolbarsManager: builds the menu bar, toolbars and
// context menus of a form from its tools, on Windows Forms tool strips.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
    public class UltraToolbar : KeyedSubObjectBase
    {
        internal UltraToolbarsManager manager;
        internal ToolStrip strip;
        private bool visible = true;

        public UltraToolbar(string key) : base(key)
        {
            NonInheritedTools = new ToolsCollection(this);
        }

        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public DockedPosition DockedPosition { get; set; }
        public Size FloatingSize { get; set; }
        public bool IsMainMenuBar { get; set; }
        public ToolsCollection NonInheritedTools { get; private set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (strip != null)
                {
                    strip.Visible = value;
                    strip.Parent.PerformLayout();
                }
            }
        }
    }

    public class ToolbarsCollection : IEnumerable<UltraToolbar>
    {
        private readonly List<UltraToolbar> list = new List<UltraToolbar>();
        private readonly UltraToolbarsManager manager;

        internal ToolbarsCollection(UltraToolbarsManager manager)
        {
            this.manager = manager;
        }

        public int Count { get { return list.Count; } }
        public UltraToolbar this[int index] { get { return list[index]; } }
        public UltraToolbar this[string key] { get { return list.Find(t => t.Key == key); } }

        public void AddRange(UltraToolbar[] toolbars)
        {
            foreach (UltraToolbar toolbar in toolbars)
            {
                list.Add(toolbar);
                toolbar.manager = manager;
                foreach (ToolBase tool in toolbar.NonInheritedTools)
                    tool.Attach(manager);
            }
        }

        public IEnumerator<UltraToolbar> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    // The strip of the form's edge the toolbars of one DockedPosition dock in, row after row.
    public class UltraToolbarsDockArea : Panel
    {
        internal readonly List<UltraToolbar> toolbars = new List<UltraToolbar>();
        private UltraToolbarsManager toolbarsManager;
        private DockedPosition dockedPosition;

        public UltraToolbarsManager ToolbarsManager
        {
            get { return toolbarsManager; }
            set
            {
                toolbarsManager = value;
                if (value != null)
                    value.dockAreas.Add(this);
            }
        }

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom
                    : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
            }
        }

        internal bool Horizontal { get { return dockedPosition == DockedPosition.Top || dockedPosition == DockedPosition.Bottom; } }

        // Places the visible toolbars (sorted by row, then column) and sizes the area to hold their rows.
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int across = 0;
            int along = 0;
            int rowSize = 0;
            int row = int.MinValue;
            foreach (UltraToolbar toolbar in toolbars)
            {
                if (!toolbar.Visible)
                    continue;
                if (toolbar.DockedRow != row)
                {
                    across += rowSize;
                    along = 0;
                    rowSize = 0;
                    row = toolbar.DockedRow;
                }
                ToolStrip strip = toolbar.strip;
                strip.LayoutStyle = Horizontal ? ToolStripLayoutStyle.HorizontalStackWithOverflow : ToolStripLayoutStyle.VerticalStackWithOverflow;
                strip.Dock = DockStyle.None;
                strip.AutoSize = true;
                Size size = strip.Size;
                if (strip is MenuStrip && Horizontal)
                {
                    strip.AutoSize = false;
                    size.Width = Math.Max(Width - along, size.Width);
                }
                strip.Bounds = Horizontal ? new Rectangle(new Point(along, across), size) : new Rectangle(new Point(across, along), size);
                along += Horizontal ? size.Width : size.Height;
                rowSize = Math.Max(rowSize, Horizontal ? size.Height : size.Width);
            }
            across += rowSize;
            if (Horizontal && Height != across)
                Height = across;
            else if (!Horizontal && Width != across)
                Width = across;
        }
    }

    public class UltraToolbarsManager : UltraComponentControlManagerBase, IMessageFilter
    {
        private const string LayoutHeader = "UltraToolbarsManager.Layout";
        internal readonly List<UltraToolbarsDockArea> dockAreas = new List<UltraToolbarsDockArea>();
        private readonly List<ContextMenuStrip> contextMenus = new List<ContextMenuStrip>();
        private bool built;
        private bool refreshing;

        public UltraToolbarsManager(IContainer container) : base(container)
        {
            Tools = new ToolsCollection(this);
            Toolbars = new ToolbarsCollection(this);
        }

        public event ToolClickEventHandler ToolClick;
        public event BeforeToolDropdownEventHandler BeforeToolDropdown;

        public ToolsCollection Tools { get; private set; }
        public ToolbarsCollection Toolbars { get; private set; }
        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        /// <summary>
        /// This stub never reads ImageListLarge, and tool images always come from ImageListSmall.
        /// </summary>
        public ImageList ImageListLarge { get; set; }
        public ImageList ImageListSmall { get; set; }
        public int ShowFullMenusDelay { get; set; }
        /// <summary>
        /// This stub only stores the style, and its bars are always plain Windows Forms tool
        /// strips, whereas Infragistics draws them in the chosen style.
        /// </summary>
        public ToolbarStyle Style { get; set; }

        // Gives the control a context menu showing the tools of the popup menu tool with this key.
        public void SetContextMenuUltra(Control control, string popupMenuKey)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add(new ToolStripMenuItem("(Empty)") { Enabled = false });
            menu.Opening += delegate(object sender, CancelEventArgs e)
            {
                PopupMenuTool popup = Tools[popupMenuKey] as PopupMenuTool;
                e.Cancel = popup == null || !DropDown(popup);
                if (!e.Cancel)
                    FillItems(menu.Items, popup.Tools, true);
            };
            control.ContextMenuStrip = menu;
            contextMenus.Add(menu);
        }

        // Writes where each toolbar docks (position, row, column) and whether it shows.
        public void SaveAsBinary(Stream stream, bool saveUserCustomizations)
        {
            // This stub ignores saveUserCustomizations and writes only each toolbar's key,
            // visibility and docking, whereas Infragistics saves the whole toolbars layout.
            using (BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8, true))
            {
                writer.Write(LayoutHeader);
                writer.Write(Toolbars.Count);
                foreach (UltraToolbar toolbar in Toolbars)
                {
                    writer.Write(toolbar.Key);
                    writer.Write(toolbar.Visible);
                    writer.Write((int)toolbar.DockedPosition);
                    writer.Write(toolbar.DockedRow);
                    writer.Write(toolbar.DockedColumn);
                }
            }
        }

        public void LoadFromBinary(Stream stream)
        {
            using (BinaryReader reader = new BinaryReader(stream, Encoding.UTF8, true))
            {
                if (reader.ReadString() != LayoutHeader)
                    throw new InvalidDataException("Not a toolbars layout.");
                for (int count = reader.ReadInt32(); count > 0; count--)
                {
                    UltraToolbar toolbar = Toolbars[reader.ReadString()] ?? new UltraToolbar(null);
                    toolbar.Visible = reader.ReadBoolean();
                    toolbar.DockedPosition = (DockedPosition)reader.ReadInt32();
                    toolbar.DockedRow = reader.ReadInt32();
                    toolbar.DockedColumn = reader.ReadInt32();
                }
            }
            if (built)
                LayoutToolbars();
        }

        public bool PreFilterMessage(ref Message m)
        {
            const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
            if ((m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) || !built || Form.ActiveForm != DockWithinContainer.FindForm())
                return false;
            Keys keys = ((Keys)(int)m.WParam & Keys.KeyCode) | Control.ModifierKeys;
            foreach (ToolBase tool in Tools)
            {
                if (tool.SharedProps.Shortcut != Shortcut.None && (Keys)tool.SharedProps.Shortcut == keys && tool.SharedProps.Enabled)
                {
                    ClickTool(tool);
                    return true;
                }
            }
            return false;
        }

        protected override void OnEndInit()
        {
            if (built || DockWithinContainer == null)
                return;
            built = true;
            foreach (UltraToolbar toolbar in Toolbars)
            {
                toolbar.strip = toolbar.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
                toolbar.strip.Text = toolbar.Text;
                toolbar.strip.GripStyle = ToolStripGripStyle.Hidden;
                toolbar.strip.Visible = toolbar.Visible;
                FillItems(toolbar.strip.Items, toolbar.NonInheritedTools, toolbar.IsMainMenuBar);
                if (toolbar.IsMainMenuBar && DockWithinContainer is Form)
                    ((Form)DockWithinContainer).MainMenuStrip = (MenuStrip)toolbar.strip;
            }
            LayoutToolbars();
            Application.AddMessageFilter(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Application.RemoveMessageFilter(this);
            base.Dispose(disposing);
        }

        internal void ToolsChanged(object owner)
        {
            UltraToolbar toolbar = owner as UltraToolbar;
            if (toolbar != null && toolbar.strip != null)
            {
                FillItems(toolbar.strip.Items, toolbar.NonInheritedTools, toolbar.IsMainMenuBar);
                LayoutDockAreas();
            }
        }

        // Shows the changed settings of the tools with this key (all when null) on every item built for them.
        internal void RefreshTool(string key)
        {
            if (!built)
                return;
            foreach (UltraToolbar toolbar in Toolbars)
                RefreshItems(toolbar.strip.Items, key);
            foreach (ContextMenuStrip menu in contextMenus)
                RefreshItems(menu.Items, key);
            LayoutDockAreas();
        }

        private void RefreshItems(ToolStripItemCollection items, string key)
        {
            foreach (ToolStripItem item in items)
            {
                ToolBase tool = item.Tag as ToolBase;
                if (tool != null && (key == null || tool.Key == key))
                    RefreshItem(item);
                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                if (dropDown != null && dropDown.HasDropDownItems)
                    RefreshItems(dropDown.DropDownItems, key);
            }
        }

        private bool DropDown(PopupMenuTool popup)
        {
            BeforeToolDropdownEventArgs args = new BeforeToolDropdownEventArgs(popup);
            if (BeforeToolDropdown != null)
                BeforeToolDropdown(this, args);
            return !args.Cancel;
        }

        private void ClickTool(ToolBase tool)
        {
            if (!tool.SharedProps.Enabled)
                return;
            StateButtonTool stateButton = tool as StateButtonTool;
            if (stateButton != null)
                stateButton.Checked = !stateButton.Checked;
            if (ToolClick != null)
                ToolClick(this, new ToolClickEventArgs(tool));
        }

        private void FillItems(ToolStripItemCollection items, ToolsCollection tools, bool inMenu)
        {
            items.Clear();
            foreach (ToolBase tool in tools)
            {
                if (tool.InstanceProps.IsFirstInGroup && items.Count > 0)
                    items.Add(new ToolStripSeparator { Tag = tool });
                items.Add(CreateItem(tool, inMenu));
            }
            if (items.Count == 0 && inMenu)
                items.Add(new ToolStripMenuItem("(Empty)") { Enabled = false });
            foreach (ToolStripItem item in items)
            {
                if (item.Tag != null)
                    RefreshItem(item);
            }
        }

        private ToolStripItem CreateItem(ToolBase tool, bool inMenu)
        {
            ToolStripItem item;
            if (tool is PopupMenuTool)
            {
                PopupMenuTool popup = (PopupMenuTool)tool;
                ToolStripDropDownItem dropDown = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                FillItems(dropDown.DropDownItems, popup.Tools, true);
                dropDown.DropDown.Opening += delegate(object sender, CancelEventArgs e)
                {
                    e.Cancel = !DropDown(popup);
                    if (!e.Cancel)
                        FillItems(dropDown.DropDownItems, popup.Tools, true);
                };
                item = dropDown;
            }
            else if (tool is ComboBoxTool)
            {
                ToolStripComboBox combo = new ToolStripComboBox();
                combo.DropDownStyle = ComboBoxStyle.DropDownList;
                combo.SelectedIndexChanged += delegate
                {
                    if (refreshing)
                        return;
                    ((ComboBoxTool)tool).SelectedIndex = combo.SelectedIndex;
                    ClickTool(tool);
                };
                item = combo;
            }
            else if (tool is ControlContainerTool && ((ControlContainerTool)tool).Control != null)
            {
                // The control keeps its designed size; a text box sized to its text would vanish when emptied.
                Control control = ((ControlContainerTool)tool).Control;
                item = new ToolStripControlHost(control) { AutoSize = false, Size = control.Size };
            }
            else if (tool is LabelTool || tool is ControlContainerTool)
            {
                item = new ToolStripLabel();
            }
            else
            {
                item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                item.Click += delegate { ClickTool(tool); };
            }
            item.Tag = tool;
            // The width is set once, when the item is built: a refresh keeps the size the form's scaling gave it.
            int width = tool.InstanceProps.Width > 0 ? tool.InstanceProps.Width : tool.SharedProps.Width;
            if (width > 0 && !(item is ToolStripMenuItem))
            {
                item.AutoSize = false;
                if (item is ToolStripControlHost)
                    ((ToolStripControlHost)item).Control.MinimumSize = new Size(width, 0);
                item.Width = width;
            }
            return item;
        }

        private void RefreshItem(ToolStripItem item)
        {
            ToolBase tool = (ToolBase)item.Tag;
            SharedProps props = tool.SharedProps;
            ControlContainerTool container = tool.Root as ControlContainerTool;
            UltraToolbarsDockArea area = item.Owner != null ? item.Owner.Parent as UltraToolbarsDockArea : null;
            bool vertical = area != null && !area.Horizontal;
            item.Available = props.Visible && !(vertical && container != null && container.VerticalDisplayStyle == VerticalDisplayStyle.Hide);
            if (item is ToolStripControlHost)
                ((ToolStripControlHost)item).Control.Visible = item.Available;
            if (item is ToolStripSeparator)
                return;
            item.Enabled = props.Enabled;
            if (!(item is ToolStripMenuItem))
                item.ToolTipText = props.Caption;
            ToolStripComboBox combo = item as ToolStripComboBox;
            if (combo != null)
            {
                ComboBoxTool comboTool = (ComboBoxTool)tool;
                refreshing = true;
                combo.Items.Clear();
                for (int i = 0; comboTool.ValueList != null && i < comboTool.ValueList.ValueListItems.Count; i++)
                    combo.Items.Add(comboTool.ValueList.ValueListItems[i].DisplayText);
                combo.SelectedIndex = comboTool.SelectedIndex;
                refreshing = false;
                return;
            }
            if (item is ToolStripControlHost)
                return;
            item.Text = props.Caption;
            if (item is ToolStripLabel)
                return;
            Appearance appearance = props.AppearancesSmall.Appearance ?? props.AppearancesLarge.Appearance;
            Image image = appearance != null ? appearance.GetImage(ImageListSmall) : null;
            item.Image = image;
            StateButtonTool stateButton = tool as StateButtonTool;
            ToolStripMenuItem menuItem = item as ToolStripMenuItem;
            if (menuItem != null)
            {
                if (stateButton != null)
                    menuItem.Checked = stateButton.Checked;
                if (props.Shortcut != Shortcut.None)
                    menuItem.ShortcutKeys = (Keys)props.Shortcut;
            }
            else
            {
                item.DisplayStyle = image != null && props.DisplayStyle != ToolDisplayStyle.TextOnlyAlways ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;
                if (stateButton != null)
                    ((ToolStripButton)item).Checked = stateButton.Checked;
            }
        }

        private UltraToolbarsDockArea DockArea(DockedPosition position)
        {
            UltraToolbarsDockArea area = dockAreas.Find(a => a.DockedPosition == position);
            if (area == null)
            {
                area = new UltraToolbarsDockArea { DockedPosition = position, ToolbarsManager = this };
                DockWithinContainer.Controls.Add(area);
            }
            return area;
        }

        // Puts each toolbar's strip in the dock area of its position, in the order of rows and columns.
        private void LayoutToolbars()
        {
            List<UltraToolbar> ordered = new List<UltraToolbar>(Toolbars);
            ordered.Sort((a, b) => a.DockedRow != b.DockedRow ? a.DockedRow.CompareTo(b.DockedRow) : a.DockedColumn.CompareTo(b.DockedColumn));
            foreach (UltraToolbarsDockArea area in dockAreas)
                area.toolbars.Clear();
            foreach (UltraToolbar toolbar in ordered)
            {
                UltraToolbarsDockArea area = DockArea(toolbar.DockedPosition);
                area.toolbars.Add(toolbar);
                area.Controls.Add(toolbar.strip);
            }
            LayoutDockAreas();
            RefreshTool(null);
        }

        private void LayoutDockAreas()
        {
            foreach (UltraToolbarsDockArea area in dockAreas)
                area.PerformLayout();
        }
    }
}

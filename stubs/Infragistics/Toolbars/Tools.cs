// Stand-in for the tools of Infragistics.Win.UltraWinToolbars (menu, toolbar and context menu items), written on Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition
    {
        Top,
        Bottom,
        Left,
        Right,
    }

    public enum StateButtonMenuDisplayStyle
    {
        DisplayCheckmark,
        DisplayToolImage,
    }

    public enum ToolDisplayStyle
    {
        DefaultForToolType,
        TextOnlyAlways,
    }

    public enum ToolbarStyle
    {
        Default,
        Office2007,
    }

    public enum VerticalDisplayStyle
    {
        Default,
        Hide,
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
    public delegate void BeforeToolDropdownEventHandler(object sender, BeforeToolDropdownEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    public class BeforeToolDropdownEventArgs : CancelEventArgs
    {
        public BeforeToolDropdownEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    public class ToolAppearances
    {
        private readonly ToolBase tool;
        private Appearance appearance;

        internal ToolAppearances(ToolBase tool)
        {
            this.tool = tool;
        }

        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value; tool.Changed(); }
        }
    }

    // Settings every instance of a tool (same key) shares: they live on the tool in the manager's Tools.
    public class SharedProps
    {
        private readonly ToolBase tool;
        private string caption;
        private Shortcut shortcut;
        private bool visible = true;
        private bool enabled = true;
        private int width;
        private ToolDisplayStyle displayStyle;

        internal SharedProps(ToolBase tool)
        {
            this.tool = tool;
            AppearancesSmall = new ToolAppearances(tool);
            AppearancesLarge = new ToolAppearances(tool);
        }

        public string Caption
        {
            get { return caption ?? tool.Key; }
            set { caption = value; tool.Changed(); }
        }

        public string Category { get; set; }

        public Shortcut Shortcut
        {
            get { return shortcut; }
            set { shortcut = value; tool.Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; tool.Changed(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; tool.Changed(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; tool.Changed(); }
        }

        public ToolDisplayStyle DisplayStyle
        {
            get { return displayStyle; }
            set { displayStyle = value; tool.Changed(); }
        }

        public ToolAppearances AppearancesSmall { get; private set; }
        public ToolAppearances AppearancesLarge { get; private set; }
    }

    // Settings of one placement of a tool on a toolbar or menu.
    public class InstanceProps
    {
        private readonly ToolBase tool;
        private bool isFirstInGroup;
        private int width;

        internal InstanceProps(ToolBase tool)
        {
            this.tool = tool;
        }

        public bool IsFirstInGroup
        {
            get { return isFirstInGroup; }
            set { isFirstInGroup = value; tool.Changed(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; tool.Changed(); }
        }
    }

    // A tool is either the root tool in the manager's Tools or an instance of it (same key) on a toolbar
    // or popup menu; instances read the shared settings and state from the root.
    public abstract class ToolBase : KeyedSubObjectBase
    {
        private readonly SharedProps sharedProps;
        private InstanceProps instanceProps;
        internal UltraToolbarsManager manager;

        protected ToolBase(string key) : base(key)
        {
            sharedProps = new SharedProps(this);
            instanceProps = new InstanceProps(this);
        }

        public SharedProps SharedPropsInternal { get { return sharedProps; } }
        public SharedProps SharedProps { get { return Root.sharedProps; } }
        public InstanceProps InstanceProps { get { return instanceProps; } }
        public UltraToolbarsManager ToolbarsManager { get { return manager; } }

        internal ToolBase Root
        {
            get
            {
                ToolBase root = manager != null ? manager.Tools[Key] : null;
                return root != null && root.GetType() == GetType() ? root : this;
            }
        }

        internal virtual void Attach(UltraToolbarsManager manager)
        {
            this.manager = manager;
        }

        internal ToolBase CreateInstance()
        {
            ToolBase instance = (ToolBase)MemberwiseClone();
            instance.instanceProps = new InstanceProps(instance);
            return instance;
        }

        internal void Changed()
        {
            if (manager != null)
                manager.RefreshTool(Key);
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }
    }

    public class StateButtonTool : ToolBase
    {
        private bool isChecked;

        /// <summary>
        /// The optionSetKey argument is ignored in this stub, so state buttons that share an option
        /// set are not kept mutually exclusive, as Infragistics option sets keep them.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key)
        {
        }

        public bool Checked
        {
            get { return ((StateButtonTool)Root).isChecked; }
            set { ((StateButtonTool)Root).isChecked = value; Changed(); }
        }

        /// <summary>
        /// This stub only stores MenuDisplayStyle and never reads it when building menu items,
        /// whereas Infragistics uses it to choose how a checked state button shows in a menu.
        /// </summary>
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class LabelTool : ToolBase
    {
        public LabelTool(string key) : base(key)
        {
        }
    }

    // A drop-down list of the items of its ValueList.
    public class ComboBoxTool : ToolBase
    {
        private ValueList valueList;
        private string text;
        private int selectedIndex = -1;

        public ComboBoxTool(string key) : base(key)
        {
        }

        private ComboBoxTool R { get { return (ComboBoxTool)Root; } }

        public ValueList ValueList
        {
            get { return R.valueList; }
            set { R.valueList = value; R.selectedIndex = R.IndexOfText(R.text); Changed(); }
        }

        public string Text
        {
            get { return R.text; }
            set { R.text = value; R.selectedIndex = R.IndexOfText(value); Changed(); }
        }

        public int SelectedIndex
        {
            get { return R.selectedIndex; }
            set
            {
                ComboBoxTool r = R;
                r.selectedIndex = r.valueList != null && value >= 0 && value < r.valueList.ValueListItems.Count ? value : -1;
                r.text = r.selectedIndex >= 0 ? r.valueList.ValueListItems[r.selectedIndex].DisplayText : null;
                Changed();
            }
        }

        public object Value
        {
            get { return SelectedIndex >= 0 ? ValueList.ValueListItems[SelectedIndex].DataValue : null; }
            set
            {
                int index = -1;
                for (int i = 0; ValueList != null && i < ValueList.ValueListItems.Count; i++)
                {
                    if (Equals(ValueList.ValueListItems[i].DataValue, value))
                    {
                        index = i;
                        break;
                    }
                }
                SelectedIndex = index;
            }
        }

        private int IndexOfText(string displayText)
        {
            for (int i = 0; valueList != null && i < valueList.ValueListItems.Count; i++)
            {
                if (valueList.ValueListItems[i].DisplayText == displayText)
                    return i;
            }
            return -1;
        }
    }

    // Hosts a control of the container the toolbars dock in, found by ControlName.
    public class ControlContainerTool : ToolBase
    {
        private Control control;

        public ControlContainerTool(string key) : base(key)
        {
        }

        public string ControlName { get; set; }
        public bool CanSetWidth { get; set; }
        public VerticalDisplayStyle VerticalDisplayStyle { get; set; }

        public Control Control
        {
            get
            {
                if (control == null && ControlName != null && manager != null && manager.DockWithinContainer != null)
                {
                    Control[] found = manager.DockWithinContainer.Controls.Find(ControlName, true);
                    if (found.Length > 0)
                        control = found[0];
                }
                return control;
            }
            set { control = value; Changed(); }
        }
    }

    // A menu of tools; every instance shows the tools of the root popup.
    public class PopupMenuTool : ToolBase
    {
        private readonly ToolsCollection tools;

        public PopupMenuTool(string key) : base(key)
        {
            tools = new ToolsCollection(this);
        }

        public ToolsCollection Tools { get { return ((PopupMenuTool)Root).tools; } }

        internal override void Attach(UltraToolbarsManager manager)
        {
            base.Attach(manager);
            foreach (ToolBase tool in tools)
                tool.Attach(manager);
        }
    }

    // Tools of the manager, of a toolbar or of a popup menu, found by key or position.
    public class ToolsCollection : IEnumerable<ToolBase>
    {
        private readonly List<ToolBase> list = new List<ToolBase>();
        private readonly object owner;

        internal ToolsCollection(object owner)
        {
            this.owner = owner;
        }

        private UltraToolbarsManager Manager
        {
            get
            {
                if (owner is UltraToolbarsManager)
                    return (UltraToolbarsManager)owner;
                if (owner is ToolBase)
                    return ((ToolBase)owner).manager;
                return ((UltraToolbar)owner).manager;
            }
        }

        public int Count { get { return list.Count; } }
        public ToolBase this[int index] { get { return list[index]; } }

        public ToolBase this[string key]
        {
            get { return list.Find(t => t.Key == key); }
        }

        public bool Exists(string key)
        {
            return this[key] != null;
        }

        public void Add(ToolBase tool)
        {
            list.Add(tool);
            if (Manager != null)
                tool.Attach(Manager);
            Changed();
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools)
                Add(tool);
        }

        // Adds an instance of the manager's tool with this key.
        public ToolBase AddTool(string key)
        {
            ToolBase instance = Manager.Tools[key].CreateInstance();
            Add(instance);
            return instance;
        }

        public void Remove(ToolBase tool)
        {
            list.Remove(tool);
            Changed();
        }

        public void Clear()
        {
            list.Clear();
            Changed();
        }

        private void Changed()
        {
            if (Manager != null)
                Manager.ToolsChanged(owner);
        }

        public IEnumerator<ToolBase> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}

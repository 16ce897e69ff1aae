/*
 * Stand-in for Infragistics.Win.UltraWinToolbars: the toolbars manager as a keeper of tools
 * (popup menus, state buttons in option sets, combo lists) that drop-down buttons show; it draws
 * no toolbar, so its dock areas are empty strips at the form's edges.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
	#region Events
	public class ToolClickEventArgs : EventArgs
	{
		private ToolBase tool;

		public ToolClickEventArgs(ToolBase tool)
		{
			this.tool = tool;
		}

		public ToolBase Tool
		{
			get { return tool; }
		}
	}

	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
	#endregion

	#region UltraToolbarsDockArea
	public enum DockedPosition
	{
		Top,
		Bottom,
		Left,
		Right
	}

	/// <summary>
	/// The strip at a form's edge where toolbars dock; the screens dock none, so it stays empty.
	/// </summary>
	public class UltraToolbarsDockArea : Control
	{
		public DockedPosition DockedPosition { get; set; }
		public UltraToolbarsManager ToolbarsManager { get; set; }
	}
	#endregion

	#region UltraToolbarsManager
	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		private ToolsCollection tools;
		private OptionSetsCollection optionSets;
		private SettingsBase menuSettings = new SettingsBase();
		private SettingsBase toolbarSettings = new SettingsBase();

		public event ToolClickEventHandler ToolClick;

		public UltraToolbarsManager()
		{
			tools = new ToolsCollection(this, true);
			optionSets = new OptionSetsCollection(this);
		}

		public UltraToolbarsManager(IContainer container) : this()
		{
			container.Add(this);
		}

		/// <summary>
		/// The tools by key; a popup's tools are other instances of these (same key, same state).
		/// </summary>
		public ToolsCollection Tools
		{
			get { return tools; }
		}

		public OptionSetsCollection OptionSets
		{
			get { return optionSets; }
		}

		public Control DockWithinContainer { get; set; }
		public SettingsBase MenuSettings
		{
			get { return menuSettings; }
		}

		public SettingsBase ToolbarSettings
		{
			get { return toolbarSettings; }
		}

		public int ShowFullMenusDelay { get; set; }
		public int DesignerFlags { get; set; }

		/// <summary>
		/// A tool picked from a menu: a state button is checked (toggled outside an option set),
		/// then ToolClick is raised.
		/// </summary>
		internal void ClickTool(ToolBase tool)
		{
			StateButtonTool stateTool = tool as StateButtonTool;
			if (stateTool != null)
				stateTool.Checked = stateTool.OptionSetKey != null && stateTool.OptionSetKey != "" ? true : !stateTool.Checked;
			if (ToolClick != null)
				ToolClick(this, new ToolClickEventArgs(tool.Root));
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class SettingsBase
	{
		public bool ForceSerialization { get; set; }
	}
	#endregion

	#region Tools
	public class SharedProps
	{
		public string Caption { get; set; }
		public string CustomizerCaption { get; set; }
		public bool Enabled { get; set; }
		public bool Visible { get; set; }

		public SharedProps()
		{
			Caption = "";
			Enabled = true;
			Visible = true;
		}
	}

	public abstract class ToolBase : KeyedSubObjectBase
	{
		internal UltraToolbarsManager Manager;
		private SharedProps sharedProps = new SharedProps();

		protected ToolBase(string key) : base(key)
		{
		}

		/// <summary>
		/// The manager's tool of this key (this one when it is that tool or not yet added).
		/// </summary>
		internal ToolBase Root
		{
			get
			{
				if (Manager == null || !Manager.Tools.Exists(Key))
					return this;
				return Manager.Tools[Key];
			}
		}

		/// <summary>
		/// Shared by every instance of the key; a caption set on one instance only is kept.
		/// </summary>
		public SharedProps SharedProps
		{
			get
			{
				ToolBase root = Root;
				if (root != this && root.sharedProps.Caption == "" && sharedProps.Caption != "")
					root.sharedProps.Caption = sharedProps.Caption;
				return root == this ? sharedProps : root.sharedProps;
			}
		}

		internal virtual void SetManager(UltraToolbarsManager manager)
		{
			Manager = manager;
		}
	}

	public enum StateButtonMenuDisplayStyle
	{
		Default,
		DisplayCheckmark,
		DisplayToolImage
	}

	public class StateButtonTool : ToolBase
	{
		private string optionSetKey;
		private bool isChecked;

		public StateButtonTool(string key) : base(key)
		{
		}

		public StateButtonTool(string key, string optionSetKey) : base(key)
		{
			this.optionSetKey = optionSetKey;
		}

		public string OptionSetKey
		{
			get { return optionSetKey; }
			set { optionSetKey = value; }
		}

		/// <summary>
		/// Checking a tool of an option set unchecks the set's others and makes it SelectedTool.
		/// </summary>
		public bool Checked
		{
			get
			{
				StateButtonTool root = Root as StateButtonTool;
				return root != null && root != this ? root.Checked : isChecked;
			}
			set
			{
				StateButtonTool root = Root as StateButtonTool;
				if (root != null && root != this)
				{
					root.Checked = value;
					return;
				}
				if (value && Manager != null && !string.IsNullOrEmpty(optionSetKey) && Manager.OptionSets.Exists(optionSetKey))
				{
					Manager.OptionSets[optionSetKey].SelectedTool = this;
					return;
				}
				isChecked = value;
				if (!value && Manager != null && !string.IsNullOrEmpty(optionSetKey) && Manager.OptionSets.Exists(optionSetKey)
					&& Manager.OptionSets[optionSetKey].SelectedTool == this)
					Manager.OptionSets[optionSetKey].ClearSelected();
			}
		}

		internal void SetChecked(bool value)
		{
			isChecked = value;
		}

		public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
	}

	public class InstanceProps
	{
		public int Width { get; set; }
	}

	/// <summary>
	/// A drop-down list in a menu: ValueList holds the items, Value the picked item's DataValue
	/// (shared by every instance of the key).
	/// </summary>
	public class ComboBoxTool : ToolBase
	{
		private ValueList valueList = new ValueList();
		private object value;
		private InstanceProps instanceProps = new InstanceProps();

		public ComboBoxTool(string key) : base(key)
		{
		}

		public ValueList ValueList
		{
			get { return ((ComboBoxTool)Root).valueList; }
			set { ((ComboBoxTool)Root).valueList = value; }
		}

		public object Value
		{
			get { return ((ComboBoxTool)Root).value; }
			set { ((ComboBoxTool)Root).value = value; }
		}

		public InstanceProps InstanceProps
		{
			get { return instanceProps; }
		}
	}

	public class PopupMenuTool : ToolBase
	{
		private ToolsCollection tools;

		public PopupMenuTool(string key) : base(key)
		{
			tools = new ToolsCollection(this);
		}

		/// <summary>
		/// The menu's items: instances of the manager's tools.
		/// </summary>
		public ToolsCollection Tools
		{
			get
			{
				PopupMenuTool root = Root as PopupMenuTool;
				return root != null && root != this && root.tools.Count > 0 ? root.tools : tools;
			}
		}

		internal override void SetManager(UltraToolbarsManager manager)
		{
			base.SetManager(manager);
			foreach (ToolBase tool in tools)
				tool.SetManager(manager);
		}
	}

	public class ToolsCollection : IEnumerable
	{
		private UltraToolbarsManager manager;
		private PopupMenuTool owner;
		private bool isRoot;
		private ArrayList tools = new ArrayList();

		internal ToolsCollection(UltraToolbarsManager manager, bool isRoot)
		{
			this.manager = manager;
			this.isRoot = isRoot;
		}

		internal ToolsCollection(PopupMenuTool owner)
		{
			this.owner = owner;
		}

		public int Count
		{
			get { return tools.Count; }
		}

		public ToolBase this[int index]
		{
			get { return (ToolBase)tools[index]; }
		}

		public ToolBase this[string key]
		{
			get
			{
				foreach (ToolBase tool in tools)
					if (tool.Key == key)
						return tool;
				throw new ArgumentException("Key not found: " + key, "key");
			}
		}

		public bool Exists(string key)
		{
			foreach (ToolBase tool in tools)
				if (tool.Key == key)
					return true;
			return false;
		}

		public ToolBase Add(ToolBase tool)
		{
			tools.Add(tool);
			UltraToolbarsManager m = isRoot ? manager : (owner == null ? null : owner.Manager);
			if (m != null)
				tool.SetManager(m);
			return tool;
		}

		public void AddRange(ToolBase[] newTools)
		{
			foreach (ToolBase tool in newTools)
				Add(tool);
		}

		public IEnumerator GetEnumerator()
		{
			return tools.GetEnumerator();
		}
	}
	#endregion

	#region Option sets
	public class OptionSet : KeyedSubObjectBase
	{
		internal UltraToolbarsManager manager;
		private StateButtonTool selectedTool;

		public OptionSet(string key) : base(key)
		{
		}

		internal OptionSet(UltraToolbarsManager manager, string key) : base(key)
		{
			this.manager = manager;
		}

		/// <summary>
		/// The checked tool of the set; setting it checks that tool and unchecks the others.
		/// </summary>
		public StateButtonTool SelectedTool
		{
			get { return selectedTool; }
			set
			{
				StateButtonTool root = value == null ? null : value.Root as StateButtonTool;
				selectedTool = root;
				foreach (ToolBase tool in manager.Tools)
				{
					StateButtonTool stateTool = tool as StateButtonTool;
					if (stateTool != null && stateTool.OptionSetKey == Key)
						stateTool.SetChecked(stateTool == root);
				}
			}
		}

		internal void ClearSelected()
		{
			selectedTool = null;
		}
	}

	public class OptionSetsCollection : IEnumerable
	{
		private UltraToolbarsManager manager;
		private ArrayList sets = new ArrayList();

		internal OptionSetsCollection(UltraToolbarsManager manager)
		{
			this.manager = manager;
		}

		public int Count
		{
			get { return sets.Count; }
		}

		public OptionSet this[string key]
		{
			get
			{
				foreach (OptionSet set in sets)
					if (set.Key == key)
						return set;
				throw new ArgumentException("Key not found: " + key, "key");
			}
		}

		public bool Exists(string key)
		{
			foreach (OptionSet set in sets)
				if (set.Key == key)
					return true;
			return false;
		}

		public OptionSet Add(string key)
		{
			return Add(new OptionSet(key));
		}

		public OptionSet Add(OptionSet set)
		{
			set.manager = manager;
			sets.Add(set);
			return set;
		}

		public IEnumerator GetEnumerator()
		{
			return sets.GetEnumerator();
		}
	}
	#endregion
}

// Stand-in for the DotNetBar item model: BaseItem (common base of all bar, menu and ribbon items)
// and the item collection behind SubItems/Items. Each item keeps its own state and shows itself
// through one WinForms ToolStripItem (its "view") inside the ToolStrip of the container it is in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class BaseItem : Component
	{
		private string text = "";
		private bool visible = true, enabled = true, beginGroup;
		private string tooltip;
		internal ToolStripItem view;
		internal bool inMenu;                     // the view is shown in a menu (not in a bar)
		internal SubItemsCollection collection;   // the collection this item is in

		public BaseItem() { SubItems = new SubItemsCollection(this, null); }

		public string Name { get; set; }
		public object Tag { get; set; }
		public SubItemsCollection SubItems { get; private set; }
		public eItemAlignment ItemAlignment { get; set; }

		public virtual string Text
		{
			get { return text; }
			set { text = value ?? ""; if (view != null) ShowText(view); }
		}
		public bool Visible
		{
			get { return visible; }
			set { if (visible == value) return; visible = value; if (view != null) view.Available = value; OnVisibleChanged(); }
		}
		public bool Enabled
		{
			get { return enabled; }
			set { if (enabled == value) return; enabled = value; if (view != null) view.Enabled = value; OnEnabledChanged(); }
		}
		public bool BeginGroup
		{
			get { return beginGroup; }
			set { if (beginGroup == value) return; beginGroup = value; if (collection != null) collection.Refresh(); }
		}
		public string Tooltip
		{
			get { return tooltip; }
			set { tooltip = value; if (view != null) view.ToolTipText = value; }
		}

		public event EventHandler Click;

		// Text with the suite's inline markup (<b>, <br/> ...) removed, for plain WinForms display.
		internal string DisplayText { get { return Regex.Replace(text.Replace("<br/>", " "), "<[^<>]+>", ""); } }

		internal virtual void OnVisibleChanged() { if (collection != null) collection.Refresh(); }
		internal virtual void OnEnabledChanged() { }
		internal virtual void OnSubItemsChanged() { }

		protected virtual void OnClick(EventArgs e)
		{
			if (Click != null) Click(this, e);
		}
		internal void RaiseClick() { OnClick(EventArgs.Empty); }

		// Returns the view to show in a menu (inMenu) or a bar; creates it when missing or of the wrong kind.
		internal ToolStripItem GetView(bool inMenu)
		{
			this.inMenu = inMenu;
			if (view == null || !ViewFits(view, inMenu))
			{
				view = CreateView(inMenu);
				view.Click += (s, e) => ViewClicked();
			}
			ApplyState(view, inMenu);
			return view;
		}
		internal void UpdateView() { if (view != null) ApplyState(view, inMenu); }
		internal virtual bool ViewFits(ToolStripItem v, bool inMenu) { return true; }
		internal virtual ToolStripItem CreateView(bool inMenu) { return new ToolStripLabel(); }
		internal virtual void ViewClicked() { }
		internal virtual void ShowText(ToolStripItem v) { v.Text = DisplayText; }
		internal virtual void ApplyState(ToolStripItem v, bool inMenu)
		{
			ShowText(v);
			v.Available = visible;
			v.Enabled = enabled;
			v.Name = Name;
			if (tooltip != null) v.ToolTipText = tooltip;
			if (!inMenu) v.Alignment = ItemAlignment == eItemAlignment.Far ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
		}

		// Closes the dropdown(s) the view is shown in, e.g. after a click on a button inside an item container of a menu.
		internal void CloseDropDowns()
		{
			Control c = view == null ? null : view.Owner;
			while (c != null)
			{
				ToolStripDropDown dd = c as ToolStripDropDown;
				if (dd != null)
				{
					Control next = dd.OwnerItem != null ? dd.OwnerItem.Owner : null;
					dd.Close(ToolStripDropDownCloseReason.ItemClicked);
					c = next;
				}
				else c = c.Parent;
			}
		}
	}

	// The item collection behind BaseItem.SubItems and the Items of bars, panels and the ribbon.
	public class SubItemsCollection : IEnumerable
	{
		private readonly List<BaseItem> list = new List<BaseItem>();
		private ToolStripItemCollection host;
		private bool hostInMenu;
		internal BaseItem ParentItem;
		internal Control ParentControl;
		internal event EventHandler Changed;

		internal SubItemsCollection(BaseItem parentItem, Control parentControl) { ParentItem = parentItem; ParentControl = parentControl; }

		public int Count { get { return list.Count; } }
		public BaseItem this[int index] { get { return list[index]; } }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
		internal List<BaseItem> List { get { return list; } }

		public void Add(BaseItem item) { Insert(list.Count, item); Refresh(); }
		public void AddRange(BaseItem[] items)
		{
			foreach (BaseItem item in items) Insert(list.Count, item);
			Refresh();
		}
		public void Remove(BaseItem item)
		{
			if (!list.Remove(item)) return;
			item.collection = null;
			Refresh();
		}
		public void Remove(int index) { Remove(list[index]); }
		public void Clear()
		{
			foreach (BaseItem item in list) item.collection = null;
			list.Clear();
			Refresh();
		}
		private void Insert(int index, BaseItem item)
		{
			if (item.collection != null && item.collection != this) item.collection.Remove(item);
			list.Remove(item);
			list.Insert(Math.Min(index, list.Count), item);
			item.collection = this;
		}

		// Shows the items in a ToolStripItemCollection (a bar's or a dropdown's); later changes refill it.
		internal void Fill(ToolStripItemCollection target, bool inMenu)
		{
			host = target; hostInMenu = inMenu;
			Control owner = target.Count > 0 ? target[0].Owner : null;
			if (owner != null) owner.SuspendLayout();
			target.Clear();
			bool first = true;
			foreach (BaseItem item in list)
			{
				if (item.BeginGroup && !first && item.Visible) target.Add(new ToolStripSeparator());
				if (item.Visible) first = false;
				target.Add(item.GetView(inMenu));
			}
			if (owner != null) owner.ResumeLayout();
		}

		internal void Refresh()
		{
			if (host != null) Fill(host, hostInMenu);
			if (ParentItem != null) ParentItem.OnSubItemsChanged();
			if (Changed != null) Changed(this, EventArgs.Empty);
		}
	}
}

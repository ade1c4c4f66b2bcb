// Stand-in for the DotNetBar AdvPropertyGrid: a WinForms PropertyGrid showing SelectedObject, with the
// display names and read-only flags of its PropertySettings applied; plus PropertySettings, their
// collection and AdvPropertyGridLocalizeEventArgs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class PropertySettings
	{
		public PropertySettings() { }
		public PropertySettings(string propertyName) { PropertyName = propertyName; }

		public string PropertyName { get; set; }
		public string DisplayName { get; set; }
		public bool ReadOnly { get; set; }
	}

	public class PropertySettingsCollection
	{
		private readonly List<PropertySettings> list = new List<PropertySettings>();
		private readonly AdvPropertyGrid owner;

		internal PropertySettingsCollection(AdvPropertyGrid owner) { this.owner = owner; }

		public int Count { get { return list.Count; } }
		public PropertySettings this[int index] { get { return list[index]; } }
		public void Add(PropertySettings settings) { list.Add(settings); owner.Reload(); }

		internal PropertySettings Find(string propertyName)
		{
			return list.Find(s => s.PropertyName == propertyName);
		}
	}

	public class AdvPropertyGridLocalizeEventArgs : EventArgs
	{
		public AdvPropertyGridLocalizeEventArgs(string key) { Key = key; }
		public string Key { get; private set; }
		public string LocalizedValue { get; set; }
	}

	public class AdvPropertyGrid : Control, ISupportInitialize
	{
		private readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };
		private object selectedObject;
		private ePropertySort propertySort;

		public AdvPropertyGrid()
		{
			PropertySettings = new PropertySettingsCollection(this);
			Controls.Add(grid);
		}

		public PropertySettingsCollection PropertySettings { get; private set; }
		public bool SearchBoxVisible { get; set; }
		public Color GridLinesColor { get { return grid.LineColor; } set { grid.LineColor = value; } }

		public ePropertySort PropertySort
		{
			get { return propertySort; }
			set
			{
				propertySort = value;
				grid.PropertySort = value == ePropertySort.Alphabetical ? System.Windows.Forms.PropertySort.Alphabetical
					: value == ePropertySort.Categorized ? System.Windows.Forms.PropertySort.Categorized
					: value == ePropertySort.CategorizedAlphabetical ? System.Windows.Forms.PropertySort.CategorizedAlphabetical
					: System.Windows.Forms.PropertySort.NoSort;
			}
		}

		public object SelectedObject
		{
			get { return selectedObject; }
			set { selectedObject = value; Reload(); }
		}

		public void UpdatePropertyValue(string propertyName) { grid.Refresh(); }

		public void BeginInit() { }
		public void EndInit() { }

		internal void Reload()
		{
			grid.SelectedObject = selectedObject == null ? null : new SettingsObject(selectedObject, PropertySettings);
		}

		// Presents the selected object's properties with the settings applied.
		private class SettingsObject : CustomTypeDescriptor
		{
			internal readonly object Target;
			private readonly PropertySettingsCollection settings;

			internal SettingsObject(object target, PropertySettingsCollection settings)
				: base(TypeDescriptor.GetProvider(target).GetTypeDescriptor(target))
			{
				Target = target;
				this.settings = settings;
			}

			public override object GetPropertyOwner(PropertyDescriptor pd) { return Target; }
			public override PropertyDescriptorCollection GetProperties() { return GetProperties(null); }
			public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
			{
				List<PropertyDescriptor> result = new List<PropertyDescriptor>();
				foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(Target, attributes))
					result.Add(new SettingsPropertyDescriptor(pd, settings.Find(pd.Name)));
				return new PropertyDescriptorCollection(result.ToArray());
			}
		}

		private class SettingsPropertyDescriptor : PropertyDescriptor
		{
			private readonly PropertyDescriptor inner;
			private readonly PropertySettings setting;

			internal SettingsPropertyDescriptor(PropertyDescriptor inner, PropertySettings setting) : base(inner) { this.inner = inner; this.setting = setting; }

			private static object Unwrap(object c) { SettingsObject so = c as SettingsObject; return so != null ? so.Target : c; }

			public override string DisplayName { get { return setting != null && !string.IsNullOrEmpty(setting.DisplayName) ? setting.DisplayName : inner.DisplayName; } }
			public override bool IsReadOnly { get { return inner.IsReadOnly || (setting != null && setting.ReadOnly); } }
			public override Type ComponentType { get { return inner.ComponentType; } }
			public override Type PropertyType { get { return inner.PropertyType; } }
			public override TypeConverter Converter { get { return inner.Converter; } }
			public override object GetEditor(Type editorBaseType) { return inner.GetEditor(editorBaseType); }
			public override bool CanResetValue(object component) { return inner.CanResetValue(Unwrap(component)); }
			public override object GetValue(object component) { return inner.GetValue(Unwrap(component)); }
			public override void ResetValue(object component) { inner.ResetValue(Unwrap(component)); }
			public override void SetValue(object component, object value) { inner.SetValue(Unwrap(component), value); }
			public override bool ShouldSerializeValue(object component) { return inner.ShouldSerializeValue(Unwrap(component)); }
		}
	}
}

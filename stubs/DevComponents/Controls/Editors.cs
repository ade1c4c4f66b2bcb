// Stand-in for the DotNetBar input editors IntegerInput (DevComponents.Editors, on a NumericUpDown)
// and DateTimeInput (DevComponents.Editors.DateTimeAdv, on a DateTimePicker) with its month calendar settings.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
	public class IntegerInput : Control, ISupportInitialize
	{
		private readonly NumericUpDown box = new NumericUpDown { Dock = DockStyle.Fill, Minimum = int.MinValue, Maximum = int.MaxValue };
		private bool showUpDown = true;

		public IntegerInput()
		{
			Controls.Add(box);
			Height = box.PreferredHeight;
		}

		public ElementStyle BackgroundStyle { get; } = new ElementStyle();
		/// <summary>
		/// These button settings are only held and no button is ever drawn, whereas DotNetBar's
		/// IntegerInput shows each button whose Visible is set.
		/// </summary>
		public InputButtonSettings ButtonClear { get; } = new InputButtonSettings();
		public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
		public InputButtonSettings ButtonCustom2 { get; } = new InputButtonSettings();
		public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
		public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
		public object CommandParameter { get; set; }

		public int MinValue { get { return (int)box.Minimum; } set { box.Minimum = value; } }
		public int MaxValue { get { return (int)box.Maximum; } set { box.Maximum = value; } }
		public int Value
		{
			get { return (int)box.Value; }
			set { box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, value)); }
		}

		public bool ShowUpDown
		{
			get { return showUpDown; }
			set
			{
				showUpDown = value;
				foreach (Control c in box.Controls) if (!(c is TextBoxBase)) c.Visible = value;
			}
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace DevComponents.Editors.DateTimeAdv
{
	// The settings of the drop-down month calendar; held only.
	public class MonthCalendarSettings
	{
		public DateTime[] AnnuallyMarkedDates { get; set; }
		public DateTime[] MarkedDates { get; set; }
		public DateTime[] MonthlyMarkedDates { get; set; }
		public DayOfWeek[] WeeklyMarkedDays { get; set; }
		public ElementStyle BackgroundStyle { get; } = new ElementStyle();
		public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
		public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
		public bool ClearButtonVisible { get; set; }
		public bool TodayButtonVisible { get; set; }
		public DateTime DisplayMonth { get; set; }
		public DayOfWeek FirstDayOfWeek { get; set; }
	}

	public class DateTimeInput : Control, ISupportInitialize
	{
		private readonly DateTimePicker picker = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Short };

		public DateTimeInput()
		{
			Controls.Add(picker);
			Height = picker.PreferredHeight;
		}

		public ElementStyle BackgroundStyle { get; } = new ElementStyle();
		/// <summary>
		/// The DateTimePicker always shows its drop-down arrow whatever ButtonDropDown.Visible
		/// says, unlike DotNetBar's DateTimeInput, where that button appears only when it is set
		/// visible.
		/// </summary>
		public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
		public MonthCalendarSettings MonthCalendar { get; } = new MonthCalendarSettings();
		public eDotNetBarStyle Style { get; set; }

		public DateTime Value
		{
			get { return picker.Value; }
			set { picker.Value = value < picker.MinDate ? picker.MinDate : value > picker.MaxDate ? picker.MaxDate : value; }
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}

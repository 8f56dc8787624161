// Stand-in for the DevComponents DotNetBar editors: date and number inputs that can be empty.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Long, Short, Custom }

    /// <summary>A number typed as text; empty text is no value.</summary>
    public abstract class NumericInputBase : TextBox, ISupportInitialize
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Color BorderColorFocused { get; set; }
        /// <summary>
        /// ShowUpDown is only stored in this stub and shows no up and down buttons, unlike
        /// DotNetBar, which draws them beside the number.
        /// </summary>
        public bool ShowUpDown { get; set; }

        protected NumericInputBase()
        {
            TextAlign = HorizontalAlignment.Right;
        }

        /// <summary>null when empty; setting null empties the input.</summary>
        public object ValueObject
        {
            get
            {
                double number;
                return double.TryParse(Text, NumberStyles.Float, CultureInfo.CurrentCulture, out number) ? (object)number : null;
            }
            set
            {
                Text = value == null ? "" : Format(Convert.ToDouble(value));
            }
        }

        protected abstract string Format(double value);

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class IntegerInput : NumericInputBase
    {
        /// <summary>
        /// MinValue and MaxValue are only stored in this stub, so any typed or set number stays as
        /// it is, unlike DotNetBar's IntegerInput, which keeps the value within them.
        /// </summary>
        public int MinValue { get; set; } = int.MinValue;
        public int MaxValue { get; set; } = int.MaxValue;

        public int Value
        {
            get { return ValueObject == null ? 0 : (int)Math.Round((double)ValueObject); }
            set { ValueObject = value; }
        }

        protected override string Format(double value)
        {
            return ((int)Math.Round(value)).ToString(CultureInfo.CurrentCulture);
        }
    }

    public class DoubleInput : NumericInputBase
    {
        /// <summary>
        /// As in IntegerInput, these bounds are never applied in this stub, unlike DotNetBar's
        /// DoubleInput, which limits the value to them.
        /// </summary>
        public double MinValue { get; set; } = double.MinValue;
        public double MaxValue { get; set; } = double.MaxValue;
        public string DisplayFormat { get; set; }
        /// <summary>
        /// Increment is never read in this stub, unlike DotNetBar, which steps the value by it with
        /// the up and down buttons.
        /// </summary>
        public double Increment { get; set; } = 1;

        public double Value
        {
            get { return ValueObject == null ? 0 : (double)ValueObject; }
            set { ValueObject = value; }
        }

        protected override string Format(double value)
        {
            return string.IsNullOrEmpty(DisplayFormat) ? value.ToString(CultureInfo.CurrentCulture) : value.ToString(DisplayFormat, CultureInfo.CurrentCulture);
        }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>The calendar settings; the user can empty the input when ClearButtonVisible.</summary>
    public class MonthCalendarItem
    {
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public DateTime DisplayMonth { get; set; }
        /// <summary>
        /// The marked-date settings are only stored in this stub and the calendar marks none of
        /// them, unlike DotNetBar, which highlights those days.
        /// </summary>
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>A date/time input that can be empty (as it starts): Value throws then, ValueObject is null and Text is "".</summary>
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        private bool empty;
        private eDateTimePickerFormat format = eDateTimePickerFormat.Short;
        private string customFormat;

        public DateTimeInput()
        {
            empty = true;
            // Mono's calendar draws no days in the DejaVu fonts it falls back to; Droid Sans Fallback draws them.
            CalendarFont = new Font("Droid Sans Fallback", 9f);
            base.Format = DateTimePickerFormat.Custom;
            ApplyFormat();
            // Mono raises DropDown without calling OnDropDown, and a click on the day the calendar opens on changes no value.
            DropDown += delegate { Chosen(); };
        }

        public bool AutoSelectDate { get; set; }
        public Color BorderColorFocused { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();

        public new eDateTimePickerFormat Format
        {
            get { return format; }
            set { format = value; ApplyFormat(); }
        }

        public new string CustomFormat
        {
            get { return customFormat; }
            set { customFormat = value; ApplyFormat(); }
        }

        public new DateTime Value
        {
            get
            {
                if (empty) throw new InvalidOperationException("未选择日期");
                return base.Value;
            }
            set
            {
                empty = false;
                base.Value = value;
                ApplyFormat();
            }
        }

        public object ValueObject
        {
            get { return empty ? null : (object)base.Value; }
            set
            {
                if (value == null)
                {
                    empty = true;
                    ApplyFormat();
                }
                else
                {
                    Value = Convert.ToDateTime(value);
                }
            }
        }

        public override string Text
        {
            get { return empty ? "" : base.Value.ToString(Pattern()); }
            set
            {
                if (string.IsNullOrEmpty(value)) ValueObject = null;
                else Value = DateTime.Parse(value);
            }
        }

        /// <summary>The pattern the value is shown in.</summary>
        protected virtual string Pattern()
        {
            DateTimeFormatInfo info = CultureInfo.CurrentCulture.DateTimeFormat;
            if (format == eDateTimePickerFormat.Long) return info.LongDatePattern;
            if (format == eDateTimePickerFormat.Custom && !string.IsNullOrEmpty(customFormat)) return customFormat;
            return info.ShortDatePattern;
        }

        protected void ApplyFormat()
        {
            base.CustomFormat = empty ? " " : Pattern();
            // Mono does not repaint when CustomFormat changes.
            Invalidate();
        }

        /// <summary>A day the user picks, or the day that the calendar opens on, fills an empty input at 0:00.</summary>
        private void Chosen()
        {
            if (empty)
            {
                empty = false;
                base.Value = base.Value.Date;
                ApplyFormat();
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            Chosen();
            base.OnValueChanged(eventargs);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (MonthCalendar.ClearButtonVisible && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back))
            {
                ValueObject = null;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

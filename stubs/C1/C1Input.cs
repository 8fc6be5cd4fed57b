// Stands in for ComponentOne C1Input (C1.Win.C1Input): C1TextBox, C1DateEdit and C1NumericEdit,
// text boxes that hold a typed value, show it formatted and parse what is typed.
// Only the members the project calls; written from the callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
	public enum FormatTypeEnum
	{
		DefaultFormat, UserFormattedText, CustomFormat, GeneralNumber, Currency, FixedPoint, FloatingPoint,
		StandardNumber, Integer, Percent, ExtendedGeneral, ShortDate, LongDate, LongDateShort,
		ShortDateShortTime, LongTime
	}

	[Flags]
	public enum DropDownControlButtonFlags { None = 0, DropDown = 1, UpDown = 2 }

	/// <summary>When ValueChanged is raised: on every accepted keystroke, or once the edit is left.</summary>
	public enum ValueChangedBehaviorEnum { Default, FireOnAnyChange }

	/// <summary>A text box holding a typed value (DataType), shown with FormatType/CustomFormat.</summary>
	public partial class C1TextBox : TextBox, ISupportInitialize
	{
		private object value = DBNull.Value;
		private FormatTypeEnum formatType = FormatTypeEnum.DefaultFormat;
		private string customFormat = "";
		private bool settingText;
		private bool dirty;
		private int culture;

		public event EventHandler ValueChanged;

		public C1TextBox() { }

		public Type DataType { get; set; }
		public bool EmptyAsNull { get; set; }
		public ValueChangedBehaviorEnum ValueChangedBehavior { get; set; }
		public DropDownControlButtonFlags VisibleButtons { get; set; }

		/// <summary>The LCID whose currency and number rules format the value (0: the current culture).</summary>
		public int Culture { get { return culture; } set { culture = value; ShowValue(); } }

		public FormatTypeEnum FormatType { get { return formatType; } set { formatType = value; ShowValue(); } }
		public string CustomFormat { get { return customFormat; } set { customFormat = value ?? ""; ShowValue(); } }

		protected CultureInfo FormatCulture
		{
			get
			{
				if (culture != 0) { try { return CultureInfo.GetCultureInfo(culture); } catch (Exception) { } }
				return CultureInfo.CurrentCulture;
			}
		}

		public virtual object Value
		{
			get { if (dirty) Commit(false); return value; }
			set { SetValue(Coerce(value), true); }
		}

		public bool ValueIsDbNull
		{
			get { return Value == null || Value is DBNull; }
			set { if (value) SetValue(DBNull.Value, true); }
		}

		public void BeginInit() { }
		public void EndInit() { }

		/// <summary>Turns what a caller or the user gives into the control's value type; throws when it can't.</summary>
		protected virtual object Coerce(object v)
		{
			if (v == null || v is DBNull) return DBNull.Value;
			string s = v as string;
			if (s != null && s.Trim() == "")
				return !EmptyAsNull && (DataType == null || DataType == typeof(string)) ? (object)s : DBNull.Value;
			if (DataType != null && DataType != typeof(object) && !DataType.IsInstanceOfType(v))
				return Convert.ChangeType(s != null ? (object)s.Trim() : v, DataType, FormatCulture);
			return v;
		}

		protected virtual object Parse(string text)
		{
			if (text.Trim() == "" && EmptyAsNull) return DBNull.Value;
			return Coerce(text);
		}

		protected void SetValue(object v, bool show)
		{
			bool changed = !object.Equals(value, v);
			value = v;
			dirty = false;
			if (show) ShowValue();
			if (changed) OnValueChanged(EventArgs.Empty);
		}

		protected virtual void OnValueChanged(EventArgs e)
		{
			if (ValueChanged != null) ValueChanged(this, e);
		}

		/// <summary>The value as text in the current format ("" for null).</summary>
		protected virtual string FormatValue(object v)
		{
			if (v == null || v is DBNull) return "";
			IFormattable f = v as IFormattable;
			string fmt = FormatString;
			if (fmt == "R" && v is decimal) fmt = "G"; // decimals have no round-trip format
			if (f != null && fmt != null) return f.ToString(fmt, FormatCulture);
			return Convert.ToString(v, FormatCulture);
		}

		protected virtual string FormatString
		{
			get
			{
				switch (formatType)
				{
					case FormatTypeEnum.CustomFormat:
						return customFormat != "" ? customFormat : null;
					case FormatTypeEnum.Currency: return "C";
					case FormatTypeEnum.FixedPoint: return "F";
					case FormatTypeEnum.StandardNumber: return "N";
					case FormatTypeEnum.Integer: return "0";
					case FormatTypeEnum.Percent: return "P";
					case FormatTypeEnum.FloatingPoint: return "R";
					case FormatTypeEnum.ShortDate: return "d";
					case FormatTypeEnum.LongDate: return "D";
					case FormatTypeEnum.LongDateShort: return "D";
					case FormatTypeEnum.ShortDateShortTime: return "g";
					case FormatTypeEnum.LongTime: return "T";
					default: return null;
				}
			}
		}

		protected void ShowValue()
		{
			settingText = true;
			try { base.Text = FormatValue(value); }
			finally { settingText = false; }
		}

		/// <summary>Parses the typed text into the value; on bad text keeps the old value (and restores its text when leaving).</summary>
		protected bool Commit(bool restoreOnError)
		{
			try
			{
				SetValue(Parse(base.Text), false);
				return true;
			}
			catch (Exception)
			{
				dirty = false;
				if (restoreOnError) ShowValue();
				return false;
			}
		}

		public override string Text
		{
			get { return base.Text; }
			set
			{
				base.Text = value;
				if (!settingText) Commit(false);
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (settingText) return;
			dirty = true;
			if (ValueChangedBehavior != ValueChangedBehaviorEnum.Default) Commit(false);
		}

		protected override void OnValidating(CancelEventArgs e)
		{
			if (dirty) Commit(true);
			ShowValue();
			base.OnValidating(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			if (dirty) Commit(true);
			ShowValue();
			base.OnLeave(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter && dirty) Commit(true);
			base.OnKeyDown(e);
		}
	}

	/// <summary>Holds the calendar settings of a date edit's drop-down.</summary>
	public partial class DateEditCalendar
	{
		public int DayNameLength { get; set; }
		public string Name { get; set; }
	}

	/// <summary>A date box: empty (null) or a DateTime, with a drop-down calendar.</summary>
	public partial class C1DateEdit : C1TextBox
	{
		private readonly DateEditCalendar calendar = new DateEditCalendar();
		private readonly Button dropButton;
		private MonthCalendar cal;
		private ToolStripDropDown drop;

		public C1DateEdit()
		{
			DataType = typeof(DateTime);
			FormatType = FormatTypeEnum.ShortDate;
			VisibleButtons = DropDownControlButtonFlags.DropDown;
			dropButton = new Button();
			dropButton.Text = "";
			dropButton.Width = 16;
			dropButton.Dock = DockStyle.Right;
			dropButton.Cursor = Cursors.Default;
			dropButton.TabStop = false;
			dropButton.Click += delegate { ShowCalendar(); };
			Controls.Add(dropButton);
		}

		public DateEditCalendar Calendar { get { return calendar; } }

		public int MinShortYear { get; set; }

		protected override object Coerce(object v)
		{
			if (v == null || v is DBNull) return DBNull.Value;
			if (v is DateTime) return v;
			string s = Convert.ToString(v, FormatCulture).Trim();
			if (s == "") return DBNull.Value;
			return DateTime.Parse(s, FormatCulture);
		}

		protected override void OnReadOnlyChanged(EventArgs e)
		{
			base.OnReadOnlyChanged(e);
			dropButton.Enabled = !ReadOnly;
		}

		/// <summary>Shows the month calendar under the box; a picked day becomes the value.</summary>
		private void ShowCalendar()
		{
			if (ReadOnly || !Enabled) return;
			if (drop == null)
			{
				// made once and kept with the box (disposed with it), as the real control keeps its calendar
				cal = new MonthCalendar();
				cal.MaxSelectionCount = 1;
				drop = new ToolStripDropDown();
				drop.Items.Add(new ToolStripControlHost(cal));
				cal.DateSelected += delegate (object s, DateRangeEventArgs e)
				{
					DateTime old = ValueIsDbNull ? DateTime.Today : (DateTime)Value;
					SetValue(e.Start.Date + old.TimeOfDay, true);
					drop.Close();
				};
			}
			if (!ValueIsDbNull) cal.SetDate((DateTime)Value);
			drop.Show(this, new Point(0, Height));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && drop != null) { drop.Dispose(); drop = null; }
			base.Dispose(disposing);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ShowCalendar(); e.Handled = true; return; }
			base.OnKeyDown(e);
		}
	}

	/// <summary>A number box: null or a decimal (or DataType), shown in its format, with optional up/down keys.</summary>
	public partial class C1NumericEdit : C1TextBox
	{
		public C1NumericEdit()
		{
			DataType = typeof(decimal);
			FormatType = FormatTypeEnum.GeneralNumber;
			Increment = 1;
			TextAlign = HorizontalAlignment.Left;
		}

		public decimal Increment { get; set; }
		public bool NumericInput { get; set; }

		/// <summary>In a percent box (the Percent format, or a custom one with %) a typed number is the percent: "7.5" is 7.5%, as "7.5%" is.</summary>
		protected override object Parse(string text)
		{
			string pct = FormatCulture.NumberFormat.PercentSymbol;
			bool percentBox = FormatType == FormatTypeEnum.Percent || FormatType == FormatTypeEnum.CustomFormat && CustomFormat.Contains(pct);
			if (percentBox && text.Trim() != "" && !text.Trim().EndsWith(pct))
				text = text.Trim() + pct;
			return base.Parse(text);
		}

		public bool ShowDropDownButton
		{
			get { return (VisibleButtons & DropDownControlButtonFlags.DropDown) != 0; }
			set { VisibleButtons = value ? VisibleButtons | DropDownControlButtonFlags.DropDown : VisibleButtons & ~DropDownControlButtonFlags.DropDown; }
		}

		protected override object Coerce(object v)
		{
			if (v == null || v is DBNull) return DBNull.Value;
			Type t = DataType == null || DataType == typeof(object) ? typeof(decimal) : DataType;
			string s = v as string;
			if (s != null)
			{
				s = s.Trim();
				if (s == "") return EmptyAsNull ? (object)DBNull.Value : Convert.ChangeType(0, t);
				NumberFormatInfo nf = FormatCulture.NumberFormat;
				bool percent = s.EndsWith(nf.PercentSymbol);
				if (percent) s = s.Substring(0, s.Length - nf.PercentSymbol.Length);
				decimal d = decimal.Parse(s, NumberStyles.Any, FormatCulture);
				if (percent) d = d / 100m;
				return Convert.ChangeType(d, t, FormatCulture);
			}
			return Convert.ChangeType(v, t, FormatCulture);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (!ReadOnly && (VisibleButtons & DropDownControlButtonFlags.UpDown) != 0 && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
			{
				decimal d = ValueIsDbNull ? 0 : Convert.ToDecimal(Value);
				Value = e.KeyCode == Keys.Up ? d + Increment : d - Increment;
				e.Handled = true;
				return;
			}
			base.OnKeyDown(e);
		}
	}
}

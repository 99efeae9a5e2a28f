// Stand-in for DevExpress.XtraEditors, which is not to be had here: each control is the Windows
// Forms control that does the same work, with the members this module calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
    }

    public class XtraForm : Form
    {
    }

    public class SimpleButton : Button
    {
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle
        {
            // Default here draws a fixed single border; in DevExpress, Default takes the border
            // from the current skin.
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Two panels side by side; the user drags the splitter between them.
    /// </summary>
    public class SplitContainerControl : PanelControl
    {
        public SplitContainerControl()
        {
            Panel1 = new PanelControl { Dock = DockStyle.Left, BorderStyle = BorderStyles.Default };
            Panel2 = new PanelControl { Dock = DockStyle.Fill, BorderStyle = BorderStyles.Default };
            Controls.Add(Panel2);
            Controls.Add(new Splitter { Dock = DockStyle.Left });
            Controls.Add(Panel1);
        }

        public PanelControl Panel1 { get; private set; }

        public PanelControl Panel2 { get; private set; }

        public int SplitterPosition
        {
            get { return Panel1.Width; }
            set { Panel1.Width = value; }
        }
    }

    /// <summary>
    /// One radio button an item, across when the group is wider than high, else down.
    /// </summary>
    public class RadioGroup : Panel
    {
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private int selectedIndex = -1;

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup(this);
        }

        public RepositoryItemRadioGroup Properties { get; private set; }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex) return;
                selectedIndex = value;
                for (var i = 0; i < buttons.Count; i++)
                {
                    buttons[i].Checked = i == value;
                }
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        internal void CreateButtons()
        {
            foreach (var item in Properties.Items)
            {
                var button = new RadioButton { Text = item.Description, Checked = buttons.Count == selectedIndex };
                var index = buttons.Count;
                button.CheckedChanged += (sender, e) => { if (button.Checked) SelectedIndex = index; };
                buttons.Add(button);
                Controls.Add(button);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var across = Width > Height;
            for (var i = 0; i < buttons.Count; i++)
            {
                buttons[i].Bounds = across
                    ? new Rectangle(i * Width / buttons.Count, 0, Width / buttons.Count, Height)
                    : new Rectangle(0, i * Height / buttons.Count, Width, Height / buttons.Count);
            }
        }
    }

    /// <summary>
    /// SelectedIndex is the position of the edit value among the items, so a value set before the
    /// items selects its item once they are added.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; private set; }

        public object EditValue
        {
            // The value is stored as its text, so setting 5 reads back the string "5"; DevExpress
            // keeps the object as it was set.
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        public new int SelectedIndex
        {
            get { return Items.IndexOf(Text); }
            set { EditValue = value < 0 ? null : Items[value]; }
        }
    }

    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Properties = new RepositoryItemSpinEdit(this);
        }

        public RepositoryItemSpinEdit Properties { get; private set; }

        public object EditValue
        {
            get { return Value; }
            set { Value = Convert.ToDecimal(value); }
        }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItem(this);
        }

        public RepositoryItem Properties { get; private set; }
    }

    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
            Properties = new RepositoryItemDateEdit(this);
        }

        public RepositoryItemDateEdit Properties { get; private set; }

        public object EditValue
        {
            get { return Value; }
            // The cast throws on null, and DateTimePicker throws outside its date range, whereas
            // DevExpress DateEdit takes null as an empty date.
            set { Value = (DateTime) value; }
        }

        public DateTime DateTime
        {
            get { return Value; }
            set { Value = value; }
        }
    }

    /// <summary>
    /// Only the time of day is edited; a date before the picker's range keeps its time of day on
    /// the picker's first date.
    /// </summary>
    public class TimeEdit : DateTimePicker
    {
        public TimeEdit()
        {
            Format = DateTimePickerFormat.Time;
            ShowUpDown = true;
            Properties = new RepositoryItem(this);
        }

        public RepositoryItem Properties { get; private set; }

        public object EditValue
        {
            get { return Time; }
            // Null throws here on the cast; DevExpress TimeEdit accepts null.
            set { Time = (DateTime) value; }
        }

        public DateTime Time
        {
            get { return Value; }
            set { Value = value < MinDate ? MinDate.Date + value.TimeOfDay : value; }
        }
    }
}

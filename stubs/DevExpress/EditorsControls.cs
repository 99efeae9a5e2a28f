// Stand-in for DevExpress.XtraEditors.Controls and .Repository, which are not to be had here:
// the items, buttons and Properties objects of the editor stand-ins.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// This stub has only two values; DevExpress's BorderStyles also has Simple, Flat, Style3D and
    /// others.
    /// </summary>
    public enum BorderStyles
    {
        Default,
        NoBorder
    }

    public enum ButtonPredefines
    {
        Ellipsis,
        Combo
    }

    public enum EditValueChangedFiringMode
    {
        Default,
        Buffered
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }

        public string Description { get; set; }
    }

    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// An editor's Properties; EndInit applies the appearance to the editor.
    /// </summary>
    public class RepositoryItem : ISupportInitialize
    {
        protected readonly Control Owner;

        public RepositoryItem(Control owner)
        {
            Owner = owner;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public BorderStyles BorderStyle { get; set; }

        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        public MaskProperties Mask { get; } = new MaskProperties();

        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        public void BeginInit()
        {
        }

        /// <summary>
        /// Here only the back color is copied, and only at EndInit; DevExpress editors apply
        /// appearance changes as soon as they are made.
        /// </summary>
        public virtual void EndInit()
        {
            if (Appearance.Options.UseBackColor)
            {
                Owner.BackColor = Appearance.BackColor;
            }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup(RadioGroup owner)
            : base(owner)
        {
        }

        public List<RadioGroupItem> Items { get; } = new List<RadioGroupItem>();

        public override void EndInit()
        {
            base.EndInit();
            ((RadioGroup) Owner).CreateButtons();
        }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        public RepositoryItemComboBox(ComboBoxEdit owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Returns the owner's Windows Forms item collection, not DevExpress's
        /// ComboBoxItemCollection.
        /// </summary>
        public ComboBox.ObjectCollection Items
        {
            get { return ((ComboBox) Owner).Items; }
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItem
    {
        public RepositoryItemSpinEdit(SpinEdit owner)
            : base(owner)
        {
        }

        /// <summary>
        /// These map onto NumericUpDown, whose default range is 0 to 100; in DevExpress, MinValue
        /// and MaxValue both 0 mean no limit.
        /// </summary>
        public decimal MinValue
        {
            get { return ((NumericUpDown) Owner).Minimum; }
            set { ((NumericUpDown) Owner).Minimum = value; }
        }

        public decimal MaxValue
        {
            get { return ((NumericUpDown) Owner).Maximum; }
            set { ((NumericUpDown) Owner).Maximum = value; }
        }

        public override void EndInit()
        {
            base.EndInit();
            if (Appearance.Options.UseTextOptions && Appearance.TextOptions.HAlignment == HorzAlignment.Near)
            {
                ((NumericUpDown) Owner).TextAlign = HorizontalAlignment.Left;
            }
        }
    }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        public RepositoryItemDateEdit(DateEdit owner)
            : base(owner)
        {
            VistaTimeProperties = new RepositoryItem(owner);
        }

        public RepositoryItem VistaTimeProperties { get; private set; }
    }
}

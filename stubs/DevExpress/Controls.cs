// Stand-in for DevExpress.XtraEditors.Controls (not served by any registry): radio group items and
// their collection, editor buttons and border styles.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { NoBorder, Default }

    /// <summary>
    /// Only Combo here; DevExpress's ButtonPredefines also has Ellipsis, Glyph and other kinds.
    /// </summary>
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }

    public class RadioGroupItem
    {
        private bool enabled;

        public RadioGroupItem(object value, string description)
            : this(value, description, true)
        {
        }

        public RadioGroupItem(object value, string description, bool enabled)
        {
            Value = value;
            Description = description;
            this.enabled = enabled;
        }

        public object Value { get; }

        public string Description { get; }

        internal RadioGroup Owner { get; set; }

        public bool Enabled
        {
            get => enabled;
            set
            {
                enabled = value;
                Owner?.UpdateSelection();
            }
        }
    }

    /// <summary>
    /// Every change to the items rebuilds the group's buttons.
    /// </summary>
    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        private readonly RadioGroup owner;

        internal RadioGroupItemCollection(RadioGroup owner)
        {
            this.owner = owner;
        }

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, RadioGroupItem item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.RebuildButtons();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.RebuildButtons();
        }
    }
}

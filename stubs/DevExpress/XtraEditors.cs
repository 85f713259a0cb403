// Stand-in for DevExpress XtraEditors (not served by any registry): the editors, labels, buttons and
// their Properties objects that the program's forms use, each built on the matching Windows Forms
// control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// An editor whose value the validation provider checks.
    /// </summary>
    internal interface IEditValue
    {
        object EditValue { get; }
    }

    /// <summary>
    /// Unlike the DevExpress XtraForm, which can paint a skinned frame and title bar, this is a
    /// plain Windows Forms form with nothing added.
    /// </summary>
    public class XtraForm : Form
    {
    }

    public class SimpleButton : Button
    {
    }

    /// <summary>
    /// DevExpress also has a Horizontal mode; this stub offers only these three.
    /// </summary>
    public enum LabelAutoSizeMode { Default, None, Vertical }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }

        /// <summary>
        /// Default fits the label to its text, None keeps the size it is given, and Vertical keeps
        /// the width and grows the height to the wrapped text.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default;
                FitHeight();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            FitHeight();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            FitHeight();
        }

        private void FitHeight()
        {
            if (autoSizeMode == LabelAutoSizeMode.Vertical)
            {
                int height = TextRenderer.MeasureText(Text, Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height;
                if (height != Height)
                {
                    Height = height;
                }
            }
        }
    }

    public class TextEdit : TextBox, IEditValue
    {
        private object editValue;
        private bool settingValue;

        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; }

        public event EventHandler EditValueChanged;

        /// <summary>
        /// Starts as null; every change, from code or from typing, raises EditValueChanged.
        /// </summary>
        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value))
                {
                    return;
                }
                editValue = value;
                settingValue = true;
                Text = value?.ToString() ?? string.Empty;
                settingValue = false;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!settingValue)
            {
                EditValue = Text;
            }
        }
    }

    public class ComboBoxEdit : ComboBox, IEditValue
    {
        private object editValue;
        private bool settingValue;

        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; }

        /// <summary>
        /// Either an item of the list or any text typed or set; a value that is not in the list
        /// clears the selection and stands as the text.
        /// </summary>
        public object EditValue
        {
            get => editValue;
            set
            {
                settingValue = true;
                editValue = value;
                int index = value == null ? -1 : Items.IndexOf(value);
                SelectedIndex = index;
                if (index < 0)
                {
                    Text = value?.ToString() ?? string.Empty;
                }
                settingValue = false;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!settingValue && SelectedIndex >= 0)
            {
                editValue = SelectedItem;
            }
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!settingValue && SelectedIndex < 0)
            {
                editValue = Text;
            }
        }
    }

    /// <summary>
    /// One radio button per item, stacked in rows. The selected item is the one whose value equals
    /// EditValue, so the index follows the value, and a disabled item cannot be clicked.
    /// </summary>
    public class RadioGroup : Panel, IEditValue
    {
        private object editValue;
        private int selectedIndex = -1;

        public RadioGroup()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Properties = new RepositoryItemRadioGroup(this);
        }

        public RepositoryItemRadioGroup Properties { get; }

        public event EventHandler SelectedIndexChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                editValue = value;
                UpdateSelection();
            }
        }

        public int SelectedIndex
        {
            get => selectedIndex;
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        internal void RebuildButtons()
        {
            Controls.Clear();
            foreach (RadioGroupItem item in Properties.Items)
            {
                var button = new RadioButton { AutoCheck = false, Text = item.Description, BackColor = Color.Transparent };
                button.Click += (sender, e) =>
                {
                    if (item.Enabled)
                    {
                        EditValue = item.Value;
                    }
                };
                Controls.Add(button);
            }
            PerformLayout();
            UpdateSelection();
        }

        internal void UpdateSelection()
        {
            int index = -1;
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                RadioGroupItem item = Properties.Items[i];
                if (index < 0 && Equals(item.Value, editValue))
                {
                    index = i;
                }
                if (i < Controls.Count)
                {
                    ((RadioButton)Controls[i]).Checked = index == i;
                    Controls[i].Enabled = item.Enabled;
                }
            }
            if (index != selectedIndex)
            {
                selectedIndex = index;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int count = Controls.Count;
            for (int i = 0; i < count; i++)
            {
                Controls[i].SetBounds(4, i * Height / count, Width - 8, Height / count);
            }
        }
    }

    public class PictureEdit : PictureBox, IEditValue
    {
        public PictureEdit()
        {
            Properties = new RepositoryItem(this);
        }

        public RepositoryItem Properties { get; }

        public object EditValue
        {
            get => Image;
            set => Image = (Image)value;
        }
    }

    public class ProgressBarControl : ProgressBar, IEditValue
    {
        public ProgressBarControl()
        {
            Properties = new RepositoryItem(this);
        }

        public RepositoryItem Properties { get; }

        public object EditValue
        {
            get => Value;
            set => Value = Convert.ToInt32(value);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The settings of one editor; the ones that have a Windows Forms counterpart are applied to it.
    /// </summary>
    public class RepositoryItem : ISupportInitialize
    {
        internal RepositoryItem(Control owner)
        {
            Owner = owner;
            Appearance = new AppearanceObject(owner);
        }

        internal Control Owner { get; }

        public AppearanceObject Appearance { get; }

        /// <summary>
        /// Only stored here; DevExpress draws the editor's border by this setting.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }

        public void BeginInit()
        {
            Owner.SuspendLayout();
        }

        public void EndInit()
        {
            Owner.ResumeLayout();
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        internal RepositoryItemTextEdit(Control owner)
            : base(owner)
        {
        }

        /// <summary>
        /// The mask is only stored and never checked while typing, so any text gets in; a
        /// DevExpress TextEdit with a RegEx mask accepts only input that fits the expression.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();

        public FormatInfo EditFormat { get; } = new FormatInfo();

        public int MaxLength
        {
            get => Owner is ComboBox comboBox ? comboBox.MaxLength : ((TextBox)Owner).MaxLength;
            set
            {
                if (Owner is ComboBox comboBox)
                {
                    comboBox.MaxLength = value;
                }
                else
                {
                    ((TextBox)Owner).MaxLength = value;
                }
            }
        }

        public char PasswordChar
        {
            get => ((TextBox)Owner).PasswordChar;
            set => ((TextBox)Owner).PasswordChar = value;
        }
    }

    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        internal RepositoryItemComboBox(ComboBox owner)
            : base(owner)
        {
        }

        public ComboBox.ObjectCollection Items => ((ComboBox)Owner).Items;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        internal RepositoryItemRadioGroup(RadioGroup owner)
            : base(owner)
        {
            Items = new RadioGroupItemCollection(owner);
        }

        public RadioGroupItemCollection Items { get; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, RegEx }

    public class MaskProperties
    {
        public string EditMask { get; set; }

        public MaskType MaskType { get; set; }

        public bool ShowPlaceHolders { get; set; } = true;
    }
}

// Stand-in for DevExpress.Utils (not served by any registry): the appearance and format settings the
// program's designers use, applied to plain Windows Forms controls.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
    }

    /// <summary>
    /// Colours and font of one control: each value set here is applied to that control.
    /// </summary>
    public class AppearanceObject
    {
        private readonly Control owner;

        internal AppearanceObject(Control owner)
        {
            this.owner = owner;
        }

        public static Font DefaultFont => Control.DefaultFont;

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public Color BackColor
        {
            get => owner.BackColor;
            set { owner.BackColor = value; Options.UseBackColor = true; }
        }

        public Color ForeColor
        {
            get => owner.ForeColor;
            set { owner.ForeColor = value; Options.UseForeColor = true; }
        }

        public Font Font
        {
            get => owner.Font;
            set { owner.Font = value; Options.UseFont = true; }
        }
    }
}

// Stand-in for DevExpress XtraWizard (not served by any registry): a wizard that shows one page at a
// time with Back, Next, Cancel and Finish, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    /// <summary>
    /// Only Wizard97 exists here, and the layout below never reads the style; DevExpress also has
    /// WizardAero, which lays the wizard out differently.
    /// </summary>
    public enum WizardStyle { Wizard97 }

    public enum Direction { Forward, Backward }

    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);

    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class WizardPageChangingEventArgs : CancelEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction)
        {
            PrevPage = prevPage;
            Page = page;
            Direction = direction;
        }

        public BaseWizardPage PrevPage { get; }

        public BaseWizardPage Page { get; set; }

        public Direction Direction { get; }
    }

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page)
        {
            Page = page;
        }

        public BaseWizardPage Page { get; }

        public bool Handled { get; set; }
    }

    /// <summary>
    /// A page of the wizard; a change to its texts or to AllowNext/AllowBack shows at once.
    /// </summary>
    public class BaseWizardPage : Panel
    {
        private bool allowNext = true;
        private bool allowBack = true;
        private string description;
        private string footer;

        public bool AllowNext
        {
            get => allowNext;
            set { allowNext = value; Changed(); }
        }

        public bool AllowBack
        {
            get => allowBack;
            set { allowBack = value; Changed(); }
        }

        public override string Text
        {
            get => base.Text;
            set { base.Text = value; Changed(); }
        }

        /// <summary>
        /// The text under the page's title.
        /// </summary>
        internal string Description
        {
            get => description;
            set { description = value; Changed(); }
        }

        /// <summary>
        /// The text at the foot of a welcome or completion page.
        /// </summary>
        internal string Footer
        {
            get => footer;
            set { footer = value; Changed(); }
        }

        private void Changed()
        {
            (Parent as WizardControl)?.UpdateView();
        }
    }

    public class WizardPage : BaseWizardPage
    {
        public string DescriptionText
        {
            get => Description;
            set => Description = value;
        }
    }

    public class WelcomeWizardPage : BaseWizardPage
    {
        public string IntroductionText
        {
            get => Description;
            set => Description = value;
        }

        public string ProceedText
        {
            get => Footer;
            set => Footer = value;
        }
    }

    public class CompletionWizardPage : BaseWizardPage
    {
        public string FinishText
        {
            get => Description;
            set => Description = value;
        }

        public string ProceedText
        {
            get => Footer;
            set => Footer = value;
        }
    }

    /// <summary>
    /// Shows the selected page under its title and description (welcome and completion pages beside
    /// the wizard's image), with the command buttons below. Next raises NextClick, where Handled
    /// keeps the page; moving raises SelectedPageChanging, whose handler may change the target page
    /// or cancel. On a completion page Next becomes Finish and raises FinishClick.
    /// </summary>
    public class WizardControl : Control, ISupportInitialize
    {
        private const int ButtonBarHeight = 48;
        private const int ImageWidth = 164;

        private readonly Label titleLabel = new Label();
        private readonly Label descriptionLabel = new Label();
        private readonly Label footerLabel = new Label();
        private readonly PictureBox imageBox = new PictureBox { SizeMode = PictureBoxSizeMode.StretchImage };
        private readonly Button backButton = new Button { Text = "< Back" };
        private readonly Button nextButton = new Button();
        private readonly Button cancelButton = new Button { Text = "Cancel" };
        private BaseWizardPage selectedPage;
        private string nextText = "Next >";
        private string finishText = "Finish";

        public WizardControl()
        {
            titleLabel.Font = new Font(Font, FontStyle.Bold);
            backButton.Click += (sender, e) => MoveTo(Direction.Backward);
            nextButton.Click += (sender, e) => OnNextButtonClick();
            cancelButton.Click += (sender, e) => CancelClick?.Invoke(this, new CancelEventArgs());
            Controls.AddRange(new Control[] { titleLabel, descriptionLabel, footerLabel, imageBox, backButton, nextButton, cancelButton });
        }

        public event WizardPageChangingEventHandler SelectedPageChanging;

        public event WizardCommandButtonClickEventHandler NextClick;

        public event CancelEventHandler CancelClick;

        public event CancelEventHandler FinishClick;

        public List<BaseWizardPage> Pages { get; } = new List<BaseWizardPage>();

        /// <summary>
        /// Only stored: pages switch at once here, whereas DevExpress can animate the change of
        /// page when this is true.
        /// </summary>
        public bool AllowTransitionAnimation { get; set; }

        public WizardStyle WizardStyle { get; set; }

        public Image Image
        {
            get => imageBox.Image;
            set => imageBox.Image = value;
        }

        public string PreviousText
        {
            get => backButton.Text;
            set => backButton.Text = value;
        }

        public string NextText
        {
            get => nextText;
            set { nextText = value; UpdateView(); }
        }

        public string CancelText
        {
            get => cancelButton.Text;
            set => cancelButton.Text = value;
        }

        public string FinishText
        {
            get => finishText;
            set { finishText = value; UpdateView(); }
        }

        /// <summary>
        /// The first page until another is selected.
        /// </summary>
        public BaseWizardPage SelectedPage
        {
            get => selectedPage ?? (Pages.Count > 0 ? Pages[0] : null);
            set { selectedPage = value; UpdateView(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            UpdateView();
        }

        private void OnNextButtonClick()
        {
            BaseWizardPage page = SelectedPage;
            if (page is CompletionWizardPage)
            {
                FinishClick?.Invoke(this, new CancelEventArgs());
                return;
            }
            var args = new WizardCommandButtonClickEventArgs(page);
            NextClick?.Invoke(this, args);
            if (!args.Handled)
            {
                MoveTo(Direction.Forward);
            }
        }

        private void MoveTo(Direction direction)
        {
            int index = Pages.IndexOf(SelectedPage) + (direction == Direction.Forward ? 1 : -1);
            if (index < 0 || index >= Pages.Count)
            {
                return;
            }
            var args = new WizardPageChangingEventArgs(SelectedPage, Pages[index], direction);
            SelectedPageChanging?.Invoke(this, args);
            if (!args.Cancel && args.Page != null)
            {
                SelectedPage = args.Page;
            }
        }

        internal void UpdateView()
        {
            BaseWizardPage page = SelectedPage;
            if (page == null)
            {
                return;
            }
            foreach (BaseWizardPage item in Pages)
            {
                item.Visible = item == page;
            }
            titleLabel.Text = page.Text;
            descriptionLabel.Text = page.Description;
            footerLabel.Text = page.Footer;
            backButton.Enabled = page.AllowBack && Pages.IndexOf(page) > 0;
            nextButton.Enabled = page.AllowNext;
            nextButton.Text = page is CompletionWizardPage ? finishText : nextText;
            LayoutView();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutView();
        }

        private void LayoutView()
        {
            BaseWizardPage page = SelectedPage;
            bool exterior = !(page is WizardPage);
            int left = exterior ? ImageWidth + 12 : 16;
            int width = Width - left - 16;
            int bottom = Height - ButtonBarHeight;

            imageBox.Visible = exterior;
            imageBox.SetBounds(0, 0, ImageWidth, bottom);
            titleLabel.SetBounds(left, 10, width, 18);
            descriptionLabel.SetBounds(left + (exterior ? 0 : 16), 30, width, exterior ? 44 : 34);
            footerLabel.Visible = exterior;
            footerLabel.SetBounds(left, bottom - 64, width, 60);
            page?.SetBounds(left, exterior ? 78 : 68, width, bottom - (exterior ? 146 : 72));
            page?.BringToFront();

            cancelButton.SetBounds(Width - 92, bottom + 12, 80, 25);
            nextButton.SetBounds(Width - 180, bottom + 12, 80, 25);
            backButton.SetBounds(Width - 264, bottom + 12, 80, 25);
        }
    }
}

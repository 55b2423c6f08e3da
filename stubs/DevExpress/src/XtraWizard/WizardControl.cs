// Stand-in for DevExpress XtraWizard (own code written from the callers).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraWizard
{
    /// <summary>
    /// Shows one page at a time with Back / Next (Finish) / Cancel buttons. Next raises NextClick and, unless a
    /// handler sets Handled, goes to the next page whose Visible flag is set; on the completion page (or the last
    /// page) the button is Finish and raises FinishClick. Welcome and completion pages sit beside the side Image,
    /// other pages below a header with the page's Text and DescriptionText.
    /// </summary>
    public class WizardControl : Control, ISupportInitialize
    {
        private const int ButtonAreaHeight = 46;
        private const int HeaderHeight = 64;
        private const int Gap = 16;

        private readonly WizardPageCollection pages;
        /// <summary>
        /// Handed out but never read by this control, so style or skin settings made on it do not
        /// change the drawing; DevExpress paints the wizard by its look and feel.
        /// </summary>
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private readonly Button prevButton = new Button();
        private readonly Button nextButton = new Button();
        private readonly Button cancelButton = new Button();
        /// <summary>
        /// These default captions are fixed German strings in this stub; DevExpress takes its
        /// default captions from its localizer, which gives English ones unless localized.
        /// </summary>
        private string cancelText = "&Abbrechen";
        private string finishText = "&Fertig stellen";
        private string nextText = "&Weiter >";
        private string previousText = "< &Zurück";
        private Image headerImage;
        private Image image;
        private int imageWidth = 164;
        private int selected = -1;
        private int initCount;

        public WizardControl()
        {
            pages = new WizardPageCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            foreach (Button button in new[] { prevButton, nextButton, cancelButton })
            {
                button.Size = new Size(75, 23);
                Controls.Add(button);
            }
            prevButton.Click += delegate { GoBack(); };
            nextButton.Click += delegate { GoNext(); };
            cancelButton.Click += delegate { Cancel(); };
            UpdateButtons();
        }

        public event WizardCommandButtonClickEventHandler NextClick;

        public event CancelEventHandler CancelClick;

        public event CancelEventHandler FinishClick;

        public WizardPageCollection Pages
        {
            get { return pages; }
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return lookAndFeel; }
        }

        public string CancelText
        {
            get { return cancelText; }
            set
            {
                cancelText = value;
                UpdateButtons();
            }
        }

        public string FinishText
        {
            get { return finishText; }
            set
            {
                finishText = value;
                UpdateButtons();
            }
        }

        public string NextText
        {
            get { return nextText; }
            set
            {
                nextText = value;
                UpdateButtons();
            }
        }

        public string PreviousText
        {
            get { return previousText; }
            set
            {
                previousText = value;
                UpdateButtons();
            }
        }

        /// <summary>
        /// Only stored: this stub draws no Help button, so the text is never shown, unlike
        /// DevExpress, where it is the Help button's caption.
        /// </summary>
        public string HelpText { get; set; }

        public Image HeaderImage
        {
            get { return headerImage; }
            set
            {
                headerImage = value;
                Invalidate();
            }
        }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                Invalidate();
            }
        }

        public int ImageWidth
        {
            get { return imageWidth; }
            set
            {
                imageWidth = value;
                LayoutWizard();
            }
        }

        private BaseWizardPage SelectedPage
        {
            get { return selected >= 0 && selected < pages.Count ? pages[selected] : null; }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            if (initCount == 0 && selected < 0)
                SelectPage(FindPage(0, 1));
        }

        internal void PagesChanged(BaseWizardPage page)
        {
            if (page.Parent != this)
                Controls.Add(page);
            page.SetShown(page == SelectedPage);
            if (initCount == 0 && selected < 0)
                SelectPage(FindPage(0, 1));
            else
                UpdateButtons();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            BaseWizardPage page = e.Control as BaseWizardPage;
            if (page != null)
                page.SetShown(page == SelectedPage);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (selected < 0)
                SelectPage(FindPage(0, 1));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutWizard();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutWizard();
        }

        /// <summary>Index of the first page from start on (step +1 or -1) whose Visible flag is set, or -1.</summary>
        private int FindPage(int start, int step)
        {
            for (int i = start; i >= 0 && i < pages.Count; i += step)
            {
                if (pages[i].Visible)
                    return i;
            }
            return -1;
        }

        private bool IsFinishStep
        {
            get
            {
                BaseWizardPage page = SelectedPage;
                return page is CompletionWizardPage || FindPage(selected + 1, 1) < 0;
            }
        }

        private void SelectPage(int index)
        {
            if (index < 0)
                return;
            BaseWizardPage old = SelectedPage;
            selected = index;
            BaseWizardPage page = SelectedPage;
            if (old != null && old != page)
                old.SetShown(false);
            page.SetShown(true);
            UpdateButtons();
            Invalidate();
        }

        private void GoNext()
        {
            BaseWizardPage page = SelectedPage;
            if (page == null)
                return;
            if (IsFinishStep)
            {
                if (FinishClick != null)
                    FinishClick(this, new CancelEventArgs());
                return;
            }
            WizardCommandButtonClickEventArgs e = new WizardCommandButtonClickEventArgs(page);
            if (NextClick != null)
                NextClick(this, e);
            if (e.Handled || IsDisposed)
            {
                UpdateButtons();
                return;
            }
            SelectPage(FindPage(selected + 1, 1));
        }

        private void GoBack()
        {
            SelectPage(FindPage(selected - 1, -1));
        }

        private void Cancel()
        {
            if (CancelClick != null)
                CancelClick(this, new CancelEventArgs());
        }

        private void UpdateButtons()
        {
            cancelButton.Text = cancelText;
            prevButton.Text = previousText;
            prevButton.Enabled = selected >= 0 && FindPage(selected - 1, -1) >= 0;
            nextButton.Text = selected >= 0 && IsFinishStep ? finishText : nextText;
            nextButton.Enabled = selected >= 0;
            foreach (Button button in new[] { prevButton, nextButton, cancelButton })
                button.Width = Math.Max(75, TextRenderer.MeasureText(button.Text, button.Font).Width + 16);
            LayoutWizard();
        }

        private void LayoutWizard()
        {
            int buttonTop = Height - ButtonAreaHeight + (ButtonAreaHeight - 23) / 2;
            cancelButton.Location = new Point(Width - 12 - cancelButton.Width, buttonTop);
            nextButton.Location = new Point(cancelButton.Left - 12 - nextButton.Width, buttonTop);
            prevButton.Location = new Point(nextButton.Left - prevButton.Width, buttonTop);

            BaseWizardPage page = SelectedPage;
            if (page == null)
                return;
            Rectangle bounds;
            if (page.IsExterior)
            {
                int top = Gap + 44;
                bounds = new Rectangle(imageWidth + Gap, top, Width - imageWidth - 2 * Gap, Height - ButtonAreaHeight - top - 8);
            }
            else
            {
                int top = HeaderHeight + 8;
                bounds = new Rectangle(Gap, top, Width - 2 * Gap, Height - ButtonAreaHeight - top - 8);
            }
            page.Bounds = bounds;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int bodyHeight = Height - ButtonAreaHeight;
            g.Clear(BackColor);
            BaseWizardPage page = SelectedPage;
            if (page != null && page.IsExterior)
            {
                g.FillRectangle(Brushes.White, 0, 0, Width, bodyHeight);
                Rectangle side = new Rectangle(0, 0, imageWidth, bodyHeight);
                if (image != null)
                    g.DrawImage(image, side);
                else
                    g.FillRectangle(SystemBrushes.ActiveCaption, side);
                using (Font titleFont = new Font(Font.FontFamily, 14f, FontStyle.Bold))
                {
                    TextRenderer.DrawText(g, page.Text, titleFont, new Rectangle(imageWidth + Gap, Gap, Width - imageWidth - 2 * Gap, 40), Color.Black,
                        TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
                }
            }
            else if (page != null)
            {
                g.FillRectangle(Brushes.White, 0, 0, Width, HeaderHeight);
                int textRight = Width - Gap;
                if (headerImage != null)
                {
                    int h = Math.Min(HeaderHeight - 8, headerImage.Height);
                    int w = headerImage.Height > 0 ? headerImage.Width * h / headerImage.Height : 0;
                    g.DrawImage(headerImage, new Rectangle(Width - w - 4, (HeaderHeight - h) / 2, w, h));
                    textRight = Width - w - 8;
                }
                using (Font titleFont = new Font(Font, FontStyle.Bold))
                {
                    TextRenderer.DrawText(g, page.Text, titleFont, new Rectangle(Gap, 10, textRight - Gap, 18), Color.Black,
                        TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.EndEllipsis);
                }
                WizardPage wizardPage = page as WizardPage;
                if (wizardPage != null)
                {
                    TextRenderer.DrawText(g, wizardPage.DescriptionText, Font, new Rectangle(2 * Gap, 30, textRight - 2 * Gap, HeaderHeight - 32), Color.Black,
                        TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
                }
                g.DrawLine(SystemPens.ControlDark, 0, HeaderHeight, Width, HeaderHeight);
            }
            g.DrawLine(SystemPens.ControlDark, 0, bodyHeight, Width, bodyHeight);
        }
    }
}

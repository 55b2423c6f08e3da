// Stand-in for DevExpress XtraWizard (own code written from the callers).
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page)
        {
            Page = page;
        }

        public BaseWizardPage Page { get; private set; }

        /// <summary>Set by a handler to stay on the page.</summary>
        public bool Handled { get; set; }
    }

    /// <summary>
    /// A page of a WizardControl. Its Visible is a stored flag saying whether the wizard goes through the page;
    /// the wizard shows and hides the page control itself.
    /// </summary>
    public class BaseWizardPage : Panel
    {
        private bool visible = true;

        public new bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        internal virtual bool IsExterior
        {
            get { return false; }
        }

        internal void SetShown(bool shown)
        {
            base.Visible = shown;
        }

        /// <summary>Draws a page text at the top and one at the bottom of an exterior page.</summary>
        internal void DrawTexts(Graphics graphics, string topText, string bottomText)
        {
            Rectangle area = ClientRectangle;
            if (!string.IsNullOrEmpty(topText))
            {
                TextRenderer.DrawText(graphics, topText, Font, area, ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.Top | TextFormatFlags.Left);
            }
            if (!string.IsNullOrEmpty(bottomText))
            {
                TextRenderer.DrawText(graphics, bottomText, Font, area, ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.Bottom | TextFormatFlags.Left);
            }
        }
    }

    public class WizardPage : BaseWizardPage
    {
        private string descriptionText;

        public string DescriptionText
        {
            get { return descriptionText; }
            set
            {
                descriptionText = value;
                if (Parent != null)
                    Parent.Invalidate();
            }
        }
    }

    public class WelcomeWizardPage : BaseWizardPage
    {
        private string introductionText;
        private string proceedText;

        public WelcomeWizardPage()
        {
            BackColor = Color.White;
        }

        public string IntroductionText
        {
            get { return introductionText; }
            set
            {
                introductionText = value;
                Invalidate();
            }
        }

        public string ProceedText
        {
            get { return proceedText; }
            set
            {
                proceedText = value;
                Invalidate();
            }
        }

        internal override bool IsExterior
        {
            get { return true; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawTexts(e.Graphics, introductionText, proceedText);
        }
    }

    public class CompletionWizardPage : BaseWizardPage
    {
        private string finishText;
        private string proceedText;

        public CompletionWizardPage()
        {
            BackColor = Color.White;
        }

        public string FinishText
        {
            get { return finishText; }
            set
            {
                finishText = value;
                Invalidate();
            }
        }

        public string ProceedText
        {
            get { return proceedText; }
            set
            {
                proceedText = value;
                Invalidate();
            }
        }

        internal override bool IsExterior
        {
            get { return true; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawTexts(e.Graphics, finishText, proceedText);
        }
    }

    public class WizardPageCollection : Collection<BaseWizardPage>
    {
        private readonly WizardControl wizard;

        internal WizardPageCollection(WizardControl wizard)
        {
            this.wizard = wizard;
        }

        public void AddRange(BaseWizardPage[] pages)
        {
            foreach (BaseWizardPage page in pages)
                Add(page);
        }

        protected override void InsertItem(int index, BaseWizardPage item)
        {
            base.InsertItem(index, item);
            wizard.PagesChanged(item);
        }
    }
}

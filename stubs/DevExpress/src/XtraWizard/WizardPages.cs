// Stand-in for DevExpress XtraWizard (own code written from the callers).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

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

    /// <summary>The welcome or completion page: white, with a page text at the top and the proceed text at the bottom.</summary>
    public abstract class ExteriorWizardPage : BaseWizardPage
    {
        private string topText;
        private string proceedText;

        protected ExteriorWizardPage()
        {
            BackColor = Color.White;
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

        internal string TopText
        {
            get { return topText; }
            set
            {
                topText = value;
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
            Rectangle area = ClientRectangle;
            if (!string.IsNullOrEmpty(topText))
            {
                TextRenderer.DrawText(e.Graphics, topText, Font, area, ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.Top | TextFormatFlags.Left);
            }
            if (!string.IsNullOrEmpty(proceedText))
            {
                TextRenderer.DrawText(e.Graphics, proceedText, Font, area, ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.Bottom | TextFormatFlags.Left);
            }
        }
    }

    public class WelcomeWizardPage : ExteriorWizardPage
    {
        public string IntroductionText
        {
            get { return TopText; }
            set { TopText = value; }
        }
    }

    public class CompletionWizardPage : ExteriorWizardPage
    {
        public string FinishText
        {
            get { return TopText; }
            set { TopText = value; }
        }
    }

    public class WizardPageCollection : OwnedCollection<BaseWizardPage>
    {
        private readonly WizardControl wizard;

        internal WizardPageCollection(WizardControl wizard)
        {
            this.wizard = wizard;
        }

        protected override void Attach(BaseWizardPage item)
        {
            wizard.PagesChanged(item);
        }
    }
}

// Stand-in for DevExpress XtraTabbedMdi (own code written from the callers).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTab;

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>
    /// MDI children stay plain MDI windows; a small strip above them holds one tab per child
    /// (click: activate; with TabButtons.Close a button that closes the active child).
    /// </summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form mdiParent;
        private ToolStrip tabStrip;

        public XtraTabbedMdiManager()
        {
            HeaderButtons = TabButtons.Default;
        }

        public XtraTabbedMdiManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// Stored but never read in this stub, so it has no effect on the tab strip; in DevExpress
        /// the controller supplies the manager's look and feel.
        /// </summary>
        public BarAndDockingController Controller { get; set; }

        public TabButtons HeaderButtons { get; set; }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null)
                    mdiParent.MdiChildActivate -= OnMdiChildActivate;
                mdiParent = value;
                if (mdiParent != null)
                    mdiParent.MdiChildActivate += OnMdiChildActivate;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                MdiParent = null;
                if (tabStrip != null)
                {
                    tabStrip.Dispose();
                    tabStrip = null;
                }
            }
            base.Dispose(disposing);
        }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            Form active = mdiParent.ActiveMdiChild;
            if (active != null)
            {
                active.FormClosed -= OnChildClosed;
                active.FormClosed += OnChildClosed;
                active.TextChanged -= OnChildTextChanged;
                active.TextChanged += OnChildTextChanged;
            }
            UpdateTabs(null);
        }

        private void OnChildClosed(object sender, FormClosedEventArgs e)
        {
            Form child = (Form)sender;
            child.FormClosed -= OnChildClosed;
            child.TextChanged -= OnChildTextChanged;
            UpdateTabs(child);
        }

        private void OnChildTextChanged(object sender, EventArgs e)
        {
            UpdateTabs(null);
        }

        private void UpdateTabs(Form closing)
        {
            if (mdiParent == null || mdiParent.IsDisposed)
                return;
            if (tabStrip == null)
            {
                tabStrip = new ToolStrip();
                tabStrip.Dock = DockStyle.Top;
                tabStrip.GripStyle = ToolStripGripStyle.Hidden;
                mdiParent.Controls.Add(tabStrip);
                // innermost docked control: right above the MDI area
                tabStrip.BringToFront();
            }
            tabStrip.Items.Clear();
            Form active = mdiParent.ActiveMdiChild;
            foreach (Form child in mdiParent.MdiChildren)
            {
                if (child == closing || child.IsDisposed)
                    continue;
                Form target = child;
                ToolStripButton tab = new ToolStripButton(child.Text);
                tab.Checked = child == active;
                tab.Click += delegate { target.Activate(); };
                tabStrip.Items.Add(tab);
            }
            // Only the Close flag adds a button here; Prev and Next, which Default sets, add
            // nothing, whereas DevExpress shows them as buttons that scroll the tab headers.
            if ((HeaderButtons & TabButtons.Close) != 0 && active != null && active != closing)
            {
                ToolStripButton close = new ToolStripButton("×");
                close.Alignment = ToolStripItemAlignment.Right;
                close.Click += delegate { active.Close(); };
                tabStrip.Items.Add(close);
            }
            tabStrip.Visible = tabStrip.Items.Count > 0;
        }
    }
}

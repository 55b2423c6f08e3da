/*
 * A modal dialog that edits the header and footer of a PageHeaderFooter: each area gets three text
 * boxes, a group of three alignment check items and a font picker. Setting EditValue copies the
 * header and footer into these controls, and the OK click handler writes text, font and alignment
 * back into that same object. A shared toolbar inserts localized field strings or image tokens
 * into whichever memo has focus, by putting the text on the clipboard and pasting it. Focus events
 * track that memo and enable the toolbar, and a look-and-feel subscription keeps three dock
 * controls' background matched to the form.
 */
namespace DevExpress.XtraPrinting.Native.WinControls {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Reflection;
    using DevExpress.XtraEditors;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Localization;

    public class HeaderFooterForm : XtraForm {
        private IContainer components;
        private PageHeaderFooter editValue;
        private FontDialog fontDialogHead;
        private FontDialog fontDialogFoot;
        /// <summary>
        /// Memo that last received focus; it is set to null whenever any memo loses focus, which
        /// turns InsertText into a no-op.
        /// </summary>
        private MemoEdit focusedMemoEdit;
        /// <summary>
        /// Ordered by position: element i is shown from, and written back to, index i of the area's
        /// Content list.
        /// </summary>
        private MemoEdit[] headControls;
        private MemoEdit[] footControls;
        private Label lbFoot;
        private Label lbHead;
        private SimpleButton buttonOK;
        private SimpleButton buttonCancel;
        private MemoEdit tbHead1;
        private MemoEdit tbHead2;
        private MemoEdit tbHead3;
        private MemoEdit tbFoot1;
        private MemoEdit tbFoot2;
        private MemoEdit tbFoot3;
        private BarManager barManagerFoot;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarCheckItem checkItemFoot1;
        private BarCheckItem checkItemFoot2;
        private BarCheckItem checkItemFoot3;
        private ContainerControl containerControlFoot;
        private BarAndDockingController barAndDockingController1;
        private ContainerControl containerControlHead;
        private BarManager barManagerHead;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private BarCheckItem checkItemHead1;
        private BarCheckItem checkItemHead2;
        private BarCheckItem checkItemHead3;
        private Bar barHead;
        private Bar barFoot;
        private BarManager barManager;
        private BarDockControl barDockControl5;
        private BarDockControl barDockControl6;
        private BarDockControl barDockControl7;
        private BarDockControl barDockControl8;
        private Bar bar1;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private BarSubItem imageMenuItem;
        private ContainerControl containerControl;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private BarButtonItem bbiFontHead;
        BarEditItem beiFontHead;
        BarEditItem beiFontFoot;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private BarButtonItem bbiFontFoot;
        private DevExpress.Utils.ImageCollection imageCollection1;
        /// <summary>
        /// Holds null whenever the last assigned list was empty.
        /// </summary>
        IList images;
        public IList Images { 
            get { return images; }
            set {
                // A non-empty list adds one submenu button per image and enables the menu; an
                // empty list clears the field and disables the menu.
                if(value.Count > 0) {
                    images = value;
                    FillImageListMenu();
                    imageMenuItem.Enabled = true;
                }
                else {
                    images = null;
                    imageMenuItem.Enabled = false;
                }
            }
        }
        public object EditValue { 
            get { return editValue; }
            set {
                // Values of any other type are ignored, leaving the previous value and the
                // controls as they were.
                if(value is PageHeaderFooter) {
                    editValue = (PageHeaderFooter)value;
                    ShowArea(editValue.Header, headControls, beiFontHead, fontDialogHead, barHead);
                    ShowArea(editValue.Footer, footControls, beiFontFoot, fontDialogFoot, barFoot);
                    ActiveControl = tbHead1;
                    // Puts the caret after the existing text of the first header box.
                    tbHead1.SelectionStart = tbHead1.Text.Length;
               }
            }
        }
        public HeaderFooterForm() {
           InitializeComponent();
           barAndDockingController1.LookAndFeel.ParentLookAndFeel = LookAndFeel;
           ImageCollectionHelper.FillImageCollectionFromResources(imageCollection1, "Images.HeaderFooterForm.png", Assembly.GetExecutingAssembly());
           // All six memos share the same focus handlers, so the toolbar serves header and footer
           // boxes alike.
           MemoEdit[] controls = new MemoEdit[] {tbHead1, tbHead2, tbHead3, tbFoot1, tbFoot2, tbFoot3 };
           headControls = new MemoEdit[] { tbHead1, tbHead2, tbHead3};
           footControls = new MemoEdit[] { tbFoot1, tbFoot2, tbFoot3};
           foreach(MemoEdit control in controls) {
               control.LostFocus += new EventHandler(control_LostFocus);
               control.GotFocus +=new EventHandler(control_GotFocus);
           }
           // These Tag strings are what toolBar_ItemClick pastes into the focused memo.
           barButtonItem1.Tag = PreviewLocalizer.GetString(PreviewStringId.PageInfo_PageNumber);
           barButtonItem2.Tag = PreviewLocalizer.GetString(PreviewStringId.PageInfo_PageNumberOfTotal);
           barButtonItem3.Tag = PreviewLocalizer.GetString(PreviewStringId.PageInfo_PageDate);
           barButtonItem4.Tag = PreviewLocalizer.GetString(PreviewStringId.PageInfo_PageTime);
           barButtonItem5.Tag = PreviewLocalizer.GetString(PreviewStringId.PageInfo_PageUserName);
           barManagerFoot.AllowShowToolbarsPopup = false;
           barManagerHead.AllowShowToolbarsPopup = false;
           barManager.AllowShowToolbarsPopup = false;
           // Removed again in Dispose, so the form is not kept alive by its LookAndFeel.
           LookAndFeel.StyleChanged += new EventHandler(OnLookAndFeelStyleChanged);
           UpdateBarDockControlsBackground();
        }
        protected override void Dispose( bool disposing ) {
            if (disposing) {
                if(components != null) {
                    components.Dispose();
				}                    
                if(LookAndFeel != null)
                    LookAndFeel.StyleChanged -= new EventHandler(OnLookAndFeelStyleChanged);
            }
            base.Dispose( disposing );
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Layout, captions and sizes come from the form's resources; ids, image indexes, bar links
        /// and event handlers are set here.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HeaderFooterForm));
            this.fontDialogHead = new System.Windows.Forms.FontDialog();
            this.lbFoot = new System.Windows.Forms.Label();
            this.lbHead = new System.Windows.Forms.Label();
            this.fontDialogFoot = new System.Windows.Forms.FontDialog();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tbHead1 = new DevExpress.XtraEditors.MemoEdit();
            this.tbHead2 = new DevExpress.XtraEditors.MemoEdit();
            this.tbHead3 = new DevExpress.XtraEditors.MemoEdit();
            this.tbFoot3 = new DevExpress.XtraEditors.MemoEdit();
            this.tbFoot2 = new DevExpress.XtraEditors.MemoEdit();
            this.tbFoot1 = new DevExpress.XtraEditors.MemoEdit();
            this.barManagerFoot = new DevExpress.XtraBars.BarManager();
            this.barFoot = new DevExpress.XtraBars.Bar();
            this.checkItemFoot1 = new DevExpress.XtraBars.BarCheckItem();
            this.checkItemFoot2 = new DevExpress.XtraBars.BarCheckItem();
            this.checkItemFoot3 = new DevExpress.XtraBars.BarCheckItem();
            this.bbiFontFoot = new DevExpress.XtraBars.BarButtonItem();
            this.beiFontFoot = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.containerControlFoot = new System.Windows.Forms.ContainerControl();
            this.containerControlHead = new System.Windows.Forms.ContainerControl();
            this.barManagerHead = new DevExpress.XtraBars.BarManager();
            this.barHead = new DevExpress.XtraBars.Bar();
            this.checkItemHead1 = new DevExpress.XtraBars.BarCheckItem();
            this.checkItemHead2 = new DevExpress.XtraBars.BarCheckItem();
            this.checkItemHead3 = new DevExpress.XtraBars.BarCheckItem();
            this.bbiFontHead = new DevExpress.XtraBars.BarButtonItem();
            this.beiFontHead = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.imageMenuItem = new DevExpress.XtraBars.BarSubItem();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.containerControl = new System.Windows.Forms.ContainerControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tbHead1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHead2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHead3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFoot3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFoot2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFoot1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbFoot
            // 
            this.lbFoot.AccessibleDescription = ((string)(resources.GetObject("lbFoot.AccessibleDescription")));
            this.lbFoot.AccessibleName = ((string)(resources.GetObject("lbFoot.AccessibleName")));
            this.lbFoot.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbFoot.Anchor")));
            this.lbFoot.AutoSize = ((bool)(resources.GetObject("lbFoot.AutoSize")));
            this.lbFoot.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbFoot.Dock")));
            this.lbFoot.Enabled = ((bool)(resources.GetObject("lbFoot.Enabled")));
            this.lbFoot.Font = ((System.Drawing.Font)(resources.GetObject("lbFoot.Font")));
            this.lbFoot.Image = ((System.Drawing.Image)(resources.GetObject("lbFoot.Image")));
            this.lbFoot.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbFoot.ImageAlign")));
            this.lbFoot.ImageIndex = ((int)(resources.GetObject("lbFoot.ImageIndex")));
            this.lbFoot.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbFoot.ImeMode")));
            this.lbFoot.Location = ((System.Drawing.Point)(resources.GetObject("lbFoot.Location")));
            this.lbFoot.Name = "lbFoot";
            this.lbFoot.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbFoot.RightToLeft")));
            this.lbFoot.Size = ((System.Drawing.Size)(resources.GetObject("lbFoot.Size")));
            this.lbFoot.TabIndex = ((int)(resources.GetObject("lbFoot.TabIndex")));
            this.lbFoot.Text = resources.GetString("lbFoot.Text");
            this.lbFoot.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbFoot.TextAlign")));
            this.lbFoot.Visible = ((bool)(resources.GetObject("lbFoot.Visible")));
            // 
            // lbHead
            // 
            this.lbHead.AccessibleDescription = ((string)(resources.GetObject("lbHead.AccessibleDescription")));
            this.lbHead.AccessibleName = ((string)(resources.GetObject("lbHead.AccessibleName")));
            this.lbHead.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbHead.Anchor")));
            this.lbHead.AutoSize = ((bool)(resources.GetObject("lbHead.AutoSize")));
            this.lbHead.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbHead.Dock")));
            this.lbHead.Enabled = ((bool)(resources.GetObject("lbHead.Enabled")));
            this.lbHead.Font = ((System.Drawing.Font)(resources.GetObject("lbHead.Font")));
            this.lbHead.Image = ((System.Drawing.Image)(resources.GetObject("lbHead.Image")));
            this.lbHead.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbHead.ImageAlign")));
            this.lbHead.ImageIndex = ((int)(resources.GetObject("lbHead.ImageIndex")));
            this.lbHead.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbHead.ImeMode")));
            this.lbHead.Location = ((System.Drawing.Point)(resources.GetObject("lbHead.Location")));
            this.lbHead.Name = "lbHead";
            this.lbHead.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbHead.RightToLeft")));
            this.lbHead.Size = ((System.Drawing.Size)(resources.GetObject("lbHead.Size")));
            this.lbHead.TabIndex = ((int)(resources.GetObject("lbHead.TabIndex")));
            this.lbHead.Text = resources.GetString("lbHead.Text");
            this.lbHead.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbHead.TextAlign")));
            this.lbHead.Visible = ((bool)(resources.GetObject("lbHead.Visible")));
            // 
            // buttonOK
            // 
            this.buttonOK.AccessibleDescription = ((string)(resources.GetObject("buttonOK.AccessibleDescription")));
            this.buttonOK.AccessibleName = ((string)(resources.GetObject("buttonOK.AccessibleName")));
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonOK.Anchor")));
            this.buttonOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonOK.BackgroundImage")));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonOK.Dock")));
            this.buttonOK.Enabled = ((bool)(resources.GetObject("buttonOK.Enabled")));
            this.buttonOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonOK.ImeMode")));
            this.buttonOK.Location = ((System.Drawing.Point)(resources.GetObject("buttonOK.Location")));
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonOK.RightToLeft")));
            this.buttonOK.Size = ((System.Drawing.Size)(resources.GetObject("buttonOK.Size")));
            this.buttonOK.TabIndex = ((int)(resources.GetObject("buttonOK.TabIndex")));
            this.buttonOK.Text = resources.GetString("buttonOK.Text");
            this.buttonOK.ToolTip = resources.GetString("buttonOK.ToolTip");
            this.buttonOK.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("buttonOK.ToolTipIconType")));
            this.buttonOK.ToolTipTitle = resources.GetString("buttonOK.ToolTipTitle");
            this.buttonOK.Visible = ((bool)(resources.GetObject("buttonOK.Visible")));
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleDescription = ((string)(resources.GetObject("buttonCancel.AccessibleDescription")));
            this.buttonCancel.AccessibleName = ((string)(resources.GetObject("buttonCancel.AccessibleName")));
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonCancel.Anchor")));
            this.buttonCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCancel.BackgroundImage")));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonCancel.Dock")));
            this.buttonCancel.Enabled = ((bool)(resources.GetObject("buttonCancel.Enabled")));
            this.buttonCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonCancel.ImeMode")));
            this.buttonCancel.Location = ((System.Drawing.Point)(resources.GetObject("buttonCancel.Location")));
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonCancel.RightToLeft")));
            this.buttonCancel.Size = ((System.Drawing.Size)(resources.GetObject("buttonCancel.Size")));
            this.buttonCancel.TabIndex = ((int)(resources.GetObject("buttonCancel.TabIndex")));
            this.buttonCancel.Text = resources.GetString("buttonCancel.Text");
            this.buttonCancel.ToolTip = resources.GetString("buttonCancel.ToolTip");
            this.buttonCancel.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("buttonCancel.ToolTipIconType")));
            this.buttonCancel.ToolTipTitle = resources.GetString("buttonCancel.ToolTipTitle");
            this.buttonCancel.Visible = ((bool)(resources.GetObject("buttonCancel.Visible")));
            // 
            // tbHead1
            // 
            this.tbHead1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbHead1.Anchor")));
            this.tbHead1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbHead1.BackgroundImage")));
            this.tbHead1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbHead1.Dock")));
            this.tbHead1.EditValue = resources.GetString("tbHead1.EditValue");
            this.tbHead1.Enabled = ((bool)(resources.GetObject("tbHead1.Enabled")));
            this.tbHead1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbHead1.ImeMode")));
            this.tbHead1.Location = ((System.Drawing.Point)(resources.GetObject("tbHead1.Location")));
            this.tbHead1.Name = "tbHead1";
            this.tbHead1.Properties.AccessibleDescription = ((string)(resources.GetObject("tbHead1.Properties.AccessibleDescription")));
            this.tbHead1.Properties.AccessibleName = ((string)(resources.GetObject("tbHead1.Properties.AccessibleName")));
            this.tbHead1.Properties.Appearance.Options.UseTextOptions = true;
            this.tbHead1.Properties.Appearance.TextOptions.HAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("tbHead1.Properties.Appearance.TextOptions.HAlignment")));
            this.tbHead1.Properties.NullText = resources.GetString("tbHead1.Properties.NullText");
            this.tbHead1.Properties.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbHead1.Properties.ScrollBars")));
            this.tbHead1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbHead1.RightToLeft")));
            this.tbHead1.Size = ((System.Drawing.Size)(resources.GetObject("tbHead1.Size")));
            this.tbHead1.TabIndex = ((int)(resources.GetObject("tbHead1.TabIndex")));
            this.tbHead1.ToolTip = resources.GetString("tbHead1.ToolTip");
            this.tbHead1.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("tbHead1.ToolTipIconType")));
            this.tbHead1.ToolTipTitle = resources.GetString("tbHead1.ToolTipTitle");
            this.tbHead1.Visible = ((bool)(resources.GetObject("tbHead1.Visible")));
            // 
            // tbHead2
            // 
            this.tbHead2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbHead2.Anchor")));
            this.tbHead2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbHead2.BackgroundImage")));
            this.tbHead2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbHead2.Dock")));
            this.tbHead2.EditValue = resources.GetString("tbHead2.EditValue");
            this.tbHead2.Enabled = ((bool)(resources.GetObject("tbHead2.Enabled")));
            this.tbHead2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbHead2.ImeMode")));
            this.tbHead2.Location = ((System.Drawing.Point)(resources.GetObject("tbHead2.Location")));
            this.tbHead2.Name = "tbHead2";
            this.tbHead2.Properties.AccessibleDescription = ((string)(resources.GetObject("tbHead2.Properties.AccessibleDescription")));
            this.tbHead2.Properties.AccessibleName = ((string)(resources.GetObject("tbHead2.Properties.AccessibleName")));
            this.tbHead2.Properties.Appearance.Options.UseTextOptions = true;
            this.tbHead2.Properties.Appearance.TextOptions.HAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("tbHead2.Properties.Appearance.TextOptions.HAlignment")));
            this.tbHead2.Properties.NullText = resources.GetString("tbHead2.Properties.NullText");
            this.tbHead2.Properties.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbHead2.Properties.ScrollBars")));
            this.tbHead2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbHead2.RightToLeft")));
            this.tbHead2.Size = ((System.Drawing.Size)(resources.GetObject("tbHead2.Size")));
            this.tbHead2.TabIndex = ((int)(resources.GetObject("tbHead2.TabIndex")));
            this.tbHead2.ToolTip = resources.GetString("tbHead2.ToolTip");
            this.tbHead2.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("tbHead2.ToolTipIconType")));
            this.tbHead2.ToolTipTitle = resources.GetString("tbHead2.ToolTipTitle");
            this.tbHead2.Visible = ((bool)(resources.GetObject("tbHead2.Visible")));
            // 
            // tbHead3
            // 
            this.tbHead3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbHead3.Anchor")));
            this.tbHead3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbHead3.BackgroundImage")));
            this.tbHead3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbHead3.Dock")));
            this.tbHead3.EditValue = resources.GetString("tbHead3.EditValue");
            this.tbHead3.Enabled = ((bool)(resources.GetObject("tbHead3.Enabled")));
            this.tbHead3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbHead3.ImeMode")));
            this.tbHead3.Location = ((System.Drawing.Point)(resources.GetObject("tbHead3.Location")));
            this.tbHead3.Name = "tbHead3";
            this.tbHead3.Properties.AccessibleDescription = ((string)(resources.GetObject("tbHead3.Properties.AccessibleDescription")));
            this.tbHead3.Properties.AccessibleName = ((string)(resources.GetObject("tbHead3.Properties.AccessibleName")));
            this.tbHead3.Properties.Appearance.Options.UseTextOptions = true;
            this.tbHead3.Properties.Appearance.TextOptions.HAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("tbHead3.Properties.Appearance.TextOptions.HAlignment")));
            this.tbHead3.Properties.NullText = resources.GetString("tbHead3.Properties.NullText");
            this.tbHead3.Properties.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbHead3.Properties.ScrollBars")));
            this.tbHead3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbHead3.RightToLeft")));
            this.tbHead3.Size = ((System.Drawing.Size)(resources.GetObject("tbHead3.Size")));
            this.tbHead3.TabIndex = ((int)(resources.GetObject("tbHead3.TabIndex")));
            this.tbHead3.ToolTip = resources.GetString("tbHead3.ToolTip");
            this.tbHead3.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("tbHead3.ToolTipIconType")));
            this.tbHead3.ToolTipTitle = resources.GetString("tbHead3.ToolTipTitle");
            this.tbHead3.Visible = ((bool)(resources.GetObject("tbHead3.Visible")));
            // 
            // tbFoot3
            // 
            this.tbFoot3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbFoot3.Anchor")));
            this.tbFoot3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbFoot3.BackgroundImage")));
            this.tbFoot3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbFoot3.Dock")));
            this.tbFoot3.EditValue = resources.GetString("tbFoot3.EditValue");
            this.tbFoot3.Enabled = ((bool)(resources.GetObject("tbFoot3.Enabled")));
            this.tbFoot3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbFoot3.ImeMode")));
            this.tbFoot3.Location = ((System.Drawing.Point)(resources.GetObject("tbFoot3.Location")));
            this.tbFoot3.Name = "tbFoot3";
            this.tbFoot3.Properties.AccessibleDescription = ((string)(resources.GetObject("tbFoot3.Properties.AccessibleDescription")));
            this.tbFoot3.Properties.AccessibleName = ((string)(resources.GetObject("tbFoot3.Properties.AccessibleName")));
            this.tbFoot3.Properties.Appearance.Options.UseTextOptions = true;
            this.tbFoot3.Properties.Appearance.TextOptions.HAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("tbFoot3.Properties.Appearance.TextOptions.HAlignment")));
            this.tbFoot3.Properties.NullText = resources.GetString("tbFoot3.Properties.NullText");
            this.tbFoot3.Properties.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbFoot3.Properties.ScrollBars")));
            this.tbFoot3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbFoot3.RightToLeft")));
            this.tbFoot3.Size = ((System.Drawing.Size)(resources.GetObject("tbFoot3.Size")));
            this.tbFoot3.TabIndex = ((int)(resources.GetObject("tbFoot3.TabIndex")));
            this.tbFoot3.ToolTip = resources.GetString("tbFoot3.ToolTip");
            this.tbFoot3.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("tbFoot3.ToolTipIconType")));
            this.tbFoot3.ToolTipTitle = resources.GetString("tbFoot3.ToolTipTitle");
            this.tbFoot3.Visible = ((bool)(resources.GetObject("tbFoot3.Visible")));
            // 
            // tbFoot2
            // 
            this.tbFoot2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbFoot2.Anchor")));
            this.tbFoot2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbFoot2.BackgroundImage")));
            this.tbFoot2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbFoot2.Dock")));
            this.tbFoot2.EditValue = resources.GetString("tbFoot2.EditValue");
            this.tbFoot2.Enabled = ((bool)(resources.GetObject("tbFoot2.Enabled")));
            this.tbFoot2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbFoot2.ImeMode")));
            this.tbFoot2.Location = ((System.Drawing.Point)(resources.GetObject("tbFoot2.Location")));
            this.tbFoot2.Name = "tbFoot2";
            this.tbFoot2.Properties.AccessibleDescription = ((string)(resources.GetObject("tbFoot2.Properties.AccessibleDescription")));
            this.tbFoot2.Properties.AccessibleName = ((string)(resources.GetObject("tbFoot2.Properties.AccessibleName")));
            this.tbFoot2.Properties.Appearance.Options.UseTextOptions = true;
            this.tbFoot2.Properties.Appearance.TextOptions.HAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("tbFoot2.Properties.Appearance.TextOptions.HAlignment")));
            this.tbFoot2.Properties.NullText = resources.GetString("tbFoot2.Properties.NullText");
            this.tbFoot2.Properties.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbFoot2.Properties.ScrollBars")));
            this.tbFoot2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbFoot2.RightToLeft")));
            this.tbFoot2.Size = ((System.Drawing.Size)(resources.GetObject("tbFoot2.Size")));
            this.tbFoot2.TabIndex = ((int)(resources.GetObject("tbFoot2.TabIndex")));
            this.tbFoot2.ToolTip = resources.GetString("tbFoot2.ToolTip");
            this.tbFoot2.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("tbFoot2.ToolTipIconType")));
            this.tbFoot2.ToolTipTitle = resources.GetString("tbFoot2.ToolTipTitle");
            this.tbFoot2.Visible = ((bool)(resources.GetObject("tbFoot2.Visible")));
            // 
            // tbFoot1
            // 
            this.tbFoot1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbFoot1.Anchor")));
            this.tbFoot1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbFoot1.BackgroundImage")));
            this.tbFoot1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbFoot1.Dock")));
            this.tbFoot1.EditValue = resources.GetString("tbFoot1.EditValue");
            this.tbFoot1.Enabled = ((bool)(resources.GetObject("tbFoot1.Enabled")));
            this.tbFoot1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbFoot1.ImeMode")));
            this.tbFoot1.Location = ((System.Drawing.Point)(resources.GetObject("tbFoot1.Location")));
            this.tbFoot1.Name = "tbFoot1";
            this.tbFoot1.Properties.AccessibleDescription = ((string)(resources.GetObject("tbFoot1.Properties.AccessibleDescription")));
            this.tbFoot1.Properties.AccessibleName = ((string)(resources.GetObject("tbFoot1.Properties.AccessibleName")));
            this.tbFoot1.Properties.Appearance.Options.UseTextOptions = true;
            this.tbFoot1.Properties.Appearance.TextOptions.HAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("tbFoot1.Properties.Appearance.TextOptions.HAlignment")));
            this.tbFoot1.Properties.NullText = resources.GetString("tbFoot1.Properties.NullText");
            this.tbFoot1.Properties.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbFoot1.Properties.ScrollBars")));
            this.tbFoot1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbFoot1.RightToLeft")));
            this.tbFoot1.Size = ((System.Drawing.Size)(resources.GetObject("tbFoot1.Size")));
            this.tbFoot1.TabIndex = ((int)(resources.GetObject("tbFoot1.TabIndex")));
            this.tbFoot1.ToolTip = resources.GetString("tbFoot1.ToolTip");
            this.tbFoot1.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("tbFoot1.ToolTipIconType")));
            this.tbFoot1.ToolTipTitle = resources.GetString("tbFoot1.ToolTipTitle");
            this.tbFoot1.Visible = ((bool)(resources.GetObject("tbFoot1.Visible")));
            // 
            // barManagerFoot
            // 
            this.barManagerFoot.AllowCustomization = false;
            this.barManagerFoot.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barFoot});
            this.barManagerFoot.Controller = this.barAndDockingController1;
            this.barManagerFoot.DockControls.Add(this.barDockControlTop);
            this.barManagerFoot.DockControls.Add(this.barDockControlBottom);
            this.barManagerFoot.DockControls.Add(this.barDockControlLeft);
            this.barManagerFoot.DockControls.Add(this.barDockControlRight);
            this.barManagerFoot.Form = this.containerControlFoot;
            this.barManagerFoot.Images = this.imageCollection1;
            this.barManagerFoot.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.checkItemFoot1,
            this.checkItemFoot2,
            this.checkItemFoot3,
            this.bbiFontFoot,
            this.beiFontFoot});
            this.barManagerFoot.MaxItemId = 5;
            this.barManagerFoot.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2});
            // 
            // barFoot
            // 
            this.barFoot.BarName = "Custom 1";
            this.barFoot.DockCol = 0;
            this.barFoot.DockRow = 0;
            this.barFoot.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barFoot.FloatLocation = new System.Drawing.Point(133, 169);
            this.barFoot.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.checkItemFoot1),
            new DevExpress.XtraBars.LinkPersistInfo(this.checkItemFoot2),
            new DevExpress.XtraBars.LinkPersistInfo(this.checkItemFoot3),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFontFoot, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.beiFontFoot, true)});
            this.barFoot.OptionsBar.AllowQuickCustomization = false;
            this.barFoot.OptionsBar.DrawDragBorder = false;
            this.barFoot.Text = resources.GetString("barFoot.Text");
            // 
            // checkItemFoot1
            // 
            this.checkItemFoot1.AccessibleDescription = ((string)(resources.GetObject("checkItemFoot1.AccessibleDescription")));
            this.checkItemFoot1.AccessibleName = ((string)(resources.GetObject("checkItemFoot1.AccessibleName")));
            this.checkItemFoot1.Caption = resources.GetString("checkItemFoot1.Caption");
            this.checkItemFoot1.Description = resources.GetString("checkItemFoot1.Description");
            this.checkItemFoot1.GroupIndex = 1;
            this.checkItemFoot1.Hint = resources.GetString("checkItemFoot1.Hint");
            this.checkItemFoot1.Id = 0;
            this.checkItemFoot1.ImageIndex = 0;
            this.checkItemFoot1.Name = "checkItemFoot1";
            // 
            // checkItemFoot2
            // 
            this.checkItemFoot2.AccessibleDescription = ((string)(resources.GetObject("checkItemFoot2.AccessibleDescription")));
            this.checkItemFoot2.AccessibleName = ((string)(resources.GetObject("checkItemFoot2.AccessibleName")));
            this.checkItemFoot2.Caption = resources.GetString("checkItemFoot2.Caption");
            this.checkItemFoot2.Description = resources.GetString("checkItemFoot2.Description");
            this.checkItemFoot2.GroupIndex = 1;
            this.checkItemFoot2.Hint = resources.GetString("checkItemFoot2.Hint");
            this.checkItemFoot2.Id = 1;
            this.checkItemFoot2.ImageIndex = 1;
            this.checkItemFoot2.Name = "checkItemFoot2";
            // 
            // checkItemFoot3
            // 
            this.checkItemFoot3.AccessibleDescription = ((string)(resources.GetObject("checkItemFoot3.AccessibleDescription")));
            this.checkItemFoot3.AccessibleName = ((string)(resources.GetObject("checkItemFoot3.AccessibleName")));
            this.checkItemFoot3.Caption = resources.GetString("checkItemFoot3.Caption");
            this.checkItemFoot3.Description = resources.GetString("checkItemFoot3.Description");
            this.checkItemFoot3.GroupIndex = 1;
            this.checkItemFoot3.Hint = resources.GetString("checkItemFoot3.Hint");
            this.checkItemFoot3.Id = 2;
            this.checkItemFoot3.ImageIndex = 2;
            this.checkItemFoot3.Name = "checkItemFoot3";
            // 
            // bbiFontFoot
            // 
            this.bbiFontFoot.AccessibleDescription = ((string)(resources.GetObject("bbiFontFoot.AccessibleDescription")));
            this.bbiFontFoot.AccessibleName = ((string)(resources.GetObject("bbiFontFoot.AccessibleName")));
            this.bbiFontFoot.Caption = resources.GetString("bbiFontFoot.Caption");
            this.bbiFontFoot.Description = resources.GetString("bbiFontFoot.Description");
            this.bbiFontFoot.Hint = resources.GetString("bbiFontFoot.Hint");
            this.bbiFontFoot.Id = 3;
            this.bbiFontFoot.Name = "bbiFontFoot";
            this.bbiFontFoot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFont_ItemClick);
            // 
            // beiFontFoot
            // 
            this.beiFontFoot.AccessibleDescription = ((string)(resources.GetObject("beiFontFoot.AccessibleDescription")));
            this.beiFontFoot.AccessibleName = ((string)(resources.GetObject("beiFontFoot.AccessibleName")));
            this.beiFontFoot.Caption = resources.GetString("beiFontFoot.Caption");
            this.beiFontFoot.Description = resources.GetString("beiFontFoot.Description");
            this.beiFontFoot.Edit = this.repositoryItemTextEdit2;
            this.beiFontFoot.Hint = resources.GetString("beiFontFoot.Hint");
            this.beiFontFoot.Id = 4;
            this.beiFontFoot.Name = "beiFontFoot";
            this.beiFontFoot.Width = 160;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AccessibleDescription = ((string)(resources.GetObject("repositoryItemTextEdit2.AccessibleDescription")));
            this.repositoryItemTextEdit2.AccessibleName = ((string)(resources.GetObject("repositoryItemTextEdit2.AccessibleName")));
            this.repositoryItemTextEdit2.AutoHeight = ((bool)(resources.GetObject("repositoryItemTextEdit2.AutoHeight")));
            this.repositoryItemTextEdit2.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit2.Mask.AutoComplete")));
            this.repositoryItemTextEdit2.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.BeepOnError")));
            this.repositoryItemTextEdit2.Mask.EditMask = resources.GetString("repositoryItemTextEdit2.Mask.EditMask");
            this.repositoryItemTextEdit2.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit2.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit2.Mask.MaskType")));
            this.repositoryItemTextEdit2.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit2.Mask.PlaceHolder")));
            this.repositoryItemTextEdit2.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.SaveLiteral")));
            this.repositoryItemTextEdit2.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.NullText = resources.GetString("repositoryItemTextEdit2.NullText");
            this.repositoryItemTextEdit2.ReadOnly = true;
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.AccessibleDescription = ((string)(resources.GetObject("barDockControlTop.AccessibleDescription")));
            this.barDockControlTop.AccessibleName = ((string)(resources.GetObject("barDockControlTop.AccessibleName")));
            this.barDockControlTop.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("barDockControlTop.Anchor")));
            this.barDockControlTop.Enabled = ((bool)(resources.GetObject("barDockControlTop.Enabled")));
            this.barDockControlTop.Font = ((System.Drawing.Font)(resources.GetObject("barDockControlTop.Font")));
            this.barDockControlTop.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("barDockControlTop.ImeMode")));
            this.barDockControlTop.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("barDockControlTop.RightToLeft")));
            this.barDockControlTop.Text = resources.GetString("barDockControlTop.Text");
            this.barDockControlTop.Visible = ((bool)(resources.GetObject("barDockControlTop.Visible")));
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.AccessibleDescription = ((string)(resources.GetObject("barDockControlBottom.AccessibleDescription")));
            this.barDockControlBottom.AccessibleName = ((string)(resources.GetObject("barDockControlBottom.AccessibleName")));
            this.barDockControlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("barDockControlBottom.Anchor")));
            this.barDockControlBottom.Enabled = ((bool)(resources.GetObject("barDockControlBottom.Enabled")));
            this.barDockControlBottom.Font = ((System.Drawing.Font)(resources.GetObject("barDockControlBottom.Font")));
            this.barDockControlBottom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("barDockControlBottom.ImeMode")));
            this.barDockControlBottom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("barDockControlBottom.RightToLeft")));
            this.barDockControlBottom.Text = resources.GetString("barDockControlBottom.Text");
            this.barDockControlBottom.Visible = ((bool)(resources.GetObject("barDockControlBottom.Visible")));
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.AccessibleDescription = ((string)(resources.GetObject("barDockControlLeft.AccessibleDescription")));
            this.barDockControlLeft.AccessibleName = ((string)(resources.GetObject("barDockControlLeft.AccessibleName")));
            this.barDockControlLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("barDockControlLeft.Anchor")));
            this.barDockControlLeft.Enabled = ((bool)(resources.GetObject("barDockControlLeft.Enabled")));
            this.barDockControlLeft.Font = ((System.Drawing.Font)(resources.GetObject("barDockControlLeft.Font")));
            this.barDockControlLeft.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("barDockControlLeft.ImeMode")));
            this.barDockControlLeft.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("barDockControlLeft.RightToLeft")));
            this.barDockControlLeft.Text = resources.GetString("barDockControlLeft.Text");
            this.barDockControlLeft.Visible = ((bool)(resources.GetObject("barDockControlLeft.Visible")));
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.AccessibleDescription = ((string)(resources.GetObject("barDockControlRight.AccessibleDescription")));
            this.barDockControlRight.AccessibleName = ((string)(resources.GetObject("barDockControlRight.AccessibleName")));
            this.barDockControlRight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("barDockControlRight.Anchor")));
            this.barDockControlRight.Enabled = ((bool)(resources.GetObject("barDockControlRight.Enabled")));
            this.barDockControlRight.Font = ((System.Drawing.Font)(resources.GetObject("barDockControlRight.Font")));
            this.barDockControlRight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("barDockControlRight.ImeMode")));
            this.barDockControlRight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("barDockControlRight.RightToLeft")));
            this.barDockControlRight.Text = resources.GetString("barDockControlRight.Text");
            this.barDockControlRight.Visible = ((bool)(resources.GetObject("barDockControlRight.Visible")));
            // 
            // containerControlFoot
            // 
            this.containerControlFoot.AccessibleDescription = ((string)(resources.GetObject("containerControlFoot.AccessibleDescription")));
            this.containerControlFoot.AccessibleName = ((string)(resources.GetObject("containerControlFoot.AccessibleName")));
            this.containerControlFoot.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("containerControlFoot.Anchor")));
            this.containerControlFoot.AutoScroll = ((bool)(resources.GetObject("containerControlFoot.AutoScroll")));
            this.containerControlFoot.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("containerControlFoot.AutoScrollMargin")));
            this.containerControlFoot.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("containerControlFoot.AutoScrollMinSize")));
            this.containerControlFoot.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("containerControlFoot.BackgroundImage")));
            this.containerControlFoot.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("containerControlFoot.Dock")));
            this.containerControlFoot.Enabled = ((bool)(resources.GetObject("containerControlFoot.Enabled")));
            this.containerControlFoot.Font = ((System.Drawing.Font)(resources.GetObject("containerControlFoot.Font")));
            this.containerControlFoot.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("containerControlFoot.ImeMode")));
            this.containerControlFoot.Location = ((System.Drawing.Point)(resources.GetObject("containerControlFoot.Location")));
            this.containerControlFoot.Name = "containerControlFoot";
            this.containerControlFoot.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("containerControlFoot.RightToLeft")));
            this.containerControlFoot.Size = ((System.Drawing.Size)(resources.GetObject("containerControlFoot.Size")));
            this.containerControlFoot.TabIndex = ((int)(resources.GetObject("containerControlFoot.TabIndex")));
            this.containerControlFoot.Text = resources.GetString("containerControlFoot.Text");
            this.containerControlFoot.Visible = ((bool)(resources.GetObject("containerControlFoot.Visible")));
            // 
            // containerControlHead
            // 
            this.containerControlHead.AccessibleDescription = ((string)(resources.GetObject("containerControlHead.AccessibleDescription")));
            this.containerControlHead.AccessibleName = ((string)(resources.GetObject("containerControlHead.AccessibleName")));
            this.containerControlHead.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("containerControlHead.Anchor")));
            this.containerControlHead.AutoScroll = ((bool)(resources.GetObject("containerControlHead.AutoScroll")));
            this.containerControlHead.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("containerControlHead.AutoScrollMargin")));
            this.containerControlHead.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("containerControlHead.AutoScrollMinSize")));
            this.containerControlHead.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("containerControlHead.BackgroundImage")));
            this.containerControlHead.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("containerControlHead.Dock")));
            this.containerControlHead.Enabled = ((bool)(resources.GetObject("containerControlHead.Enabled")));
            this.containerControlHead.Font = ((System.Drawing.Font)(resources.GetObject("containerControlHead.Font")));
            this.containerControlHead.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("containerControlHead.ImeMode")));
            this.containerControlHead.Location = ((System.Drawing.Point)(resources.GetObject("containerControlHead.Location")));
            this.containerControlHead.Name = "containerControlHead";
            this.containerControlHead.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("containerControlHead.RightToLeft")));
            this.containerControlHead.Size = ((System.Drawing.Size)(resources.GetObject("containerControlHead.Size")));
            this.containerControlHead.TabIndex = ((int)(resources.GetObject("containerControlHead.TabIndex")));
            this.containerControlHead.Text = resources.GetString("containerControlHead.Text");
            this.containerControlHead.Visible = ((bool)(resources.GetObject("containerControlHead.Visible")));
            // 
            // barManagerHead
            // 
            this.barManagerHead.AllowCustomization = false;
            this.barManagerHead.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barHead});
            this.barManagerHead.Controller = this.barAndDockingController1;
            this.barManagerHead.DockControls.Add(this.barDockControl1);
            this.barManagerHead.DockControls.Add(this.barDockControl2);
            this.barManagerHead.DockControls.Add(this.barDockControl3);
            this.barManagerHead.DockControls.Add(this.barDockControl4);
            this.barManagerHead.Form = this.containerControlHead;
            this.barManagerHead.Images = this.imageCollection1;
            this.barManagerHead.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.checkItemHead1,
            this.checkItemHead2,
            this.checkItemHead3,
            this.bbiFontHead,
            this.beiFontHead});
            this.barManagerHead.MaxItemId = 6;
            this.barManagerHead.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            // 
            // barHead
            // 
            this.barHead.BarName = "Custom 1";
            this.barHead.DockCol = 0;
            this.barHead.DockRow = 0;
            this.barHead.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barHead.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.checkItemHead1),
            new DevExpress.XtraBars.LinkPersistInfo(this.checkItemHead2),
            new DevExpress.XtraBars.LinkPersistInfo(this.checkItemHead3),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFontHead, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.beiFontHead, true)});
            this.barHead.OptionsBar.AllowQuickCustomization = false;
            this.barHead.OptionsBar.DrawDragBorder = false;
            this.barHead.Text = resources.GetString("barHead.Text");
            // 
            // checkItemHead1
            // 
            this.checkItemHead1.AccessibleDescription = ((string)(resources.GetObject("checkItemHead1.AccessibleDescription")));
            this.checkItemHead1.AccessibleName = ((string)(resources.GetObject("checkItemHead1.AccessibleName")));
            this.checkItemHead1.Caption = resources.GetString("checkItemHead1.Caption");
            this.checkItemHead1.Description = resources.GetString("checkItemHead1.Description");
            this.checkItemHead1.GroupIndex = 1;
            this.checkItemHead1.Hint = resources.GetString("checkItemHead1.Hint");
            this.checkItemHead1.Id = 0;
            this.checkItemHead1.ImageIndex = 0;
            this.checkItemHead1.Name = "checkItemHead1";
            // 
            // checkItemHead2
            // 
            this.checkItemHead2.AccessibleDescription = ((string)(resources.GetObject("checkItemHead2.AccessibleDescription")));
            this.checkItemHead2.AccessibleName = ((string)(resources.GetObject("checkItemHead2.AccessibleName")));
            this.checkItemHead2.Caption = resources.GetString("checkItemHead2.Caption");
            this.checkItemHead2.Description = resources.GetString("checkItemHead2.Description");
            this.checkItemHead2.GroupIndex = 1;
            this.checkItemHead2.Hint = resources.GetString("checkItemHead2.Hint");
            this.checkItemHead2.Id = 2;
            this.checkItemHead2.ImageIndex = 1;
            this.checkItemHead2.Name = "checkItemHead2";
            // 
            // checkItemHead3
            // 
            this.checkItemHead3.AccessibleDescription = ((string)(resources.GetObject("checkItemHead3.AccessibleDescription")));
            this.checkItemHead3.AccessibleName = ((string)(resources.GetObject("checkItemHead3.AccessibleName")));
            this.checkItemHead3.Caption = resources.GetString("checkItemHead3.Caption");
            this.checkItemHead3.Description = resources.GetString("checkItemHead3.Description");
            this.checkItemHead3.GroupIndex = 1;
            this.checkItemHead3.Hint = resources.GetString("checkItemHead3.Hint");
            this.checkItemHead3.Id = 3;
            this.checkItemHead3.ImageIndex = 2;
            this.checkItemHead3.Name = "checkItemHead3";
            // 
            // bbiFontHead
            // 
            this.bbiFontHead.AccessibleDescription = ((string)(resources.GetObject("bbiFontHead.AccessibleDescription")));
            this.bbiFontHead.AccessibleName = ((string)(resources.GetObject("bbiFontHead.AccessibleName")));
            this.bbiFontHead.Caption = resources.GetString("bbiFontHead.Caption");
            this.bbiFontHead.Description = resources.GetString("bbiFontHead.Description");
            this.bbiFontHead.Hint = resources.GetString("bbiFontHead.Hint");
            this.bbiFontHead.Id = 4;
            this.bbiFontHead.Name = "bbiFontHead";
            this.bbiFontHead.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFont_ItemClick);
            // 
            // beiFontHead
            // 
            this.beiFontHead.AccessibleDescription = ((string)(resources.GetObject("beiFontHead.AccessibleDescription")));
            this.beiFontHead.AccessibleName = ((string)(resources.GetObject("beiFontHead.AccessibleName")));
            this.beiFontHead.Caption = resources.GetString("beiFontHead.Caption");
            this.beiFontHead.Description = resources.GetString("beiFontHead.Description");
            this.beiFontHead.Edit = this.repositoryItemTextEdit1;
            this.beiFontHead.Hint = resources.GetString("beiFontHead.Hint");
            this.beiFontHead.Id = 5;
            this.beiFontHead.Name = "beiFontHead";
            this.beiFontHead.Width = 160;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AccessibleDescription = ((string)(resources.GetObject("repositoryItemTextEdit1.AccessibleDescription")));
            this.repositoryItemTextEdit1.AccessibleName = ((string)(resources.GetObject("repositoryItemTextEdit1.AccessibleName")));
            this.repositoryItemTextEdit1.AutoHeight = ((bool)(resources.GetObject("repositoryItemTextEdit1.AutoHeight")));
            this.repositoryItemTextEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit1.Mask.AutoComplete")));
            this.repositoryItemTextEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.BeepOnError")));
            this.repositoryItemTextEdit1.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask");
            this.repositoryItemTextEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType")));
            this.repositoryItemTextEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit1.Mask.PlaceHolder")));
            this.repositoryItemTextEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.SaveLiteral")));
            this.repositoryItemTextEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.NullText = resources.GetString("repositoryItemTextEdit1.NullText");
            this.repositoryItemTextEdit1.ReadOnly = true;
            // 
            // barDockControl1
            // 
            this.barDockControl1.AccessibleDescription = ((string)(resources.GetObject("barDockControl1.AccessibleDescription")));
            this.barDockControl1.AccessibleName = ((string)(resources.GetObject("barDockControl1.AccessibleName")));
            this.barDockControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("barDockControl1.Anchor")));
            this.barDockControl1.Enabled = ((bool)(resources.GetObject("barDockControl1.Enabled")));
            this.barDockControl1.Font = ((System.Drawing.Font)(resources.GetObject("barDockControl1.Font")));
            this.barDockControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("barDockControl1.ImeMode")));
            this.barDockControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("barDockControl1.RightToLeft")));
            this.barDockControl1.Text = resources.GetString("barDockControl1.Text");
            this.barDockControl1.Visible = ((bool)(resources.GetObject("barDockControl1.Visible")));
            // 
            // barDockControl2
            // 
            this.barDockControl2.AccessibleDescription = ((string)(resources.GetObject("barDockControl2.AccessibleDescription")));
            this.barDockControl2.AccessibleName = ((string)(resources.GetObject("barDockControl2.AccessibleName")));
            this.barDockControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("barDockControl2.Anchor")));
            this.barDockControl2.Enabled = ((bool)(resources.GetObject("barDockControl2.Enabled")));
            this.barDockControl2.Font = ((System.Drawing.Font)(resources.GetObject("barDockControl2.Font")));
            this.barDockControl2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("barDockControl2.ImeMode")));
            this.barDockControl2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("barDockControl2.RightToLeft")));
            this.barDockControl2.Text = resources.GetString("barDockControl2.Text");
            this.barDockControl2.Visible = ((bool)(resources.GetObject("barDockControl2.Visible")));
            // 
            // barDockControl3
            // 
            this.barDockControl3.AccessibleDescription = ((string)(resources.GetObject("barDockControl3.AccessibleDescription")));
            this.barDockControl3.AccessibleName = ((string)(resources.GetObject("barDockControl3.AccessibleName")));
            this.barDockControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("barDockControl3.Anchor")));
            this.barDockControl3.Enabled = ((bool)(resources.GetObject("barDockControl3.Enabled")));
            this.barDockControl3.Font = ((System.Drawing.Font)(resources.GetObject("barDockControl3.Font")));
            this.barDockControl3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("barDockControl3.ImeMode")));
            this.barDockControl3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("barDockControl3.RightToLeft")));
            this.barDockControl3.Text = resources.GetString("barDockControl3.Text");
            this.barDockControl3.Visible = ((bool)(resources.GetObject("barDockControl3.Visible")));
            // 
            // barDockControl4
            // 
            this.barDockControl4.AccessibleDescription = ((string)(resources.GetObject("barDockControl4.AccessibleDescription")));
            this.barDockControl4.AccessibleName = ((string)(resources.GetObject("barDockControl4.AccessibleName")));
            this.barDockControl4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("barDockControl4.Anchor")));
            this.barDockControl4.Enabled = ((bool)(resources.GetObject("barDockControl4.Enabled")));
            this.barDockControl4.Font = ((System.Drawing.Font)(resources.GetObject("barDockControl4.Font")));
            this.barDockControl4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("barDockControl4.ImeMode")));
            this.barDockControl4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("barDockControl4.RightToLeft")));
            this.barDockControl4.Text = resources.GetString("barDockControl4.Text");
            this.barDockControl4.Visible = ((bool)(resources.GetObject("barDockControl4.Visible")));
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager.Controller = this.barAndDockingController1;
            this.barManager.DockControls.Add(this.barDockControl5);
            this.barManager.DockControls.Add(this.barDockControl6);
            this.barManager.DockControls.Add(this.barDockControl7);
            this.barManager.DockControls.Add(this.barDockControl8);
            this.barManager.Form = this.containerControl;
            this.barManager.Images = this.imageCollection1;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.imageMenuItem});
            this.barManager.MaxItemId = 6;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.imageMenuItem)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = resources.GetString("bar1.Text");
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.AccessibleDescription = ((string)(resources.GetObject("barButtonItem1.AccessibleDescription")));
            this.barButtonItem1.AccessibleName = ((string)(resources.GetObject("barButtonItem1.AccessibleName")));
            this.barButtonItem1.Caption = resources.GetString("barButtonItem1.Caption");
            this.barButtonItem1.Description = resources.GetString("barButtonItem1.Description");
            this.barButtonItem1.Hint = resources.GetString("barButtonItem1.Hint");
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageIndex = 3;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.toolBar_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.AccessibleDescription = ((string)(resources.GetObject("barButtonItem2.AccessibleDescription")));
            this.barButtonItem2.AccessibleName = ((string)(resources.GetObject("barButtonItem2.AccessibleName")));
            this.barButtonItem2.Caption = resources.GetString("barButtonItem2.Caption");
            this.barButtonItem2.Description = resources.GetString("barButtonItem2.Description");
            this.barButtonItem2.Hint = resources.GetString("barButtonItem2.Hint");
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.ImageIndex = 4;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.toolBar_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.AccessibleDescription = ((string)(resources.GetObject("barButtonItem3.AccessibleDescription")));
            this.barButtonItem3.AccessibleName = ((string)(resources.GetObject("barButtonItem3.AccessibleName")));
            this.barButtonItem3.Caption = resources.GetString("barButtonItem3.Caption");
            this.barButtonItem3.Description = resources.GetString("barButtonItem3.Description");
            this.barButtonItem3.Hint = resources.GetString("barButtonItem3.Hint");
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.ImageIndex = 5;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.toolBar_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.AccessibleDescription = ((string)(resources.GetObject("barButtonItem4.AccessibleDescription")));
            this.barButtonItem4.AccessibleName = ((string)(resources.GetObject("barButtonItem4.AccessibleName")));
            this.barButtonItem4.Caption = resources.GetString("barButtonItem4.Caption");
            this.barButtonItem4.Description = resources.GetString("barButtonItem4.Description");
            this.barButtonItem4.Hint = resources.GetString("barButtonItem4.Hint");
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.ImageIndex = 6;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.toolBar_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.AccessibleDescription = ((string)(resources.GetObject("barButtonItem5.AccessibleDescription")));
            this.barButtonItem5.AccessibleName = ((string)(resources.GetObject("barButtonItem5.AccessibleName")));
            this.barButtonItem5.Caption = resources.GetString("barButtonItem5.Caption");
            this.barButtonItem5.Description = resources.GetString("barButtonItem5.Description");
            this.barButtonItem5.Hint = resources.GetString("barButtonItem5.Hint");
            this.barButtonItem5.Id = 4;
            this.barButtonItem5.ImageIndex = 7;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.toolBar_ItemClick);
            // 
            // imageMenuItem
            // 
            this.imageMenuItem.AccessibleDescription = ((string)(resources.GetObject("imageMenuItem.AccessibleDescription")));
            this.imageMenuItem.AccessibleName = ((string)(resources.GetObject("imageMenuItem.AccessibleName")));
            this.imageMenuItem.Caption = resources.GetString("imageMenuItem.Caption");
            this.imageMenuItem.Description = resources.GetString("imageMenuItem.Description");
            this.imageMenuItem.Hint = resources.GetString("imageMenuItem.Hint");
            this.imageMenuItem.Id = 5;
            this.imageMenuItem.ImageIndex = 8;
            this.imageMenuItem.Name = "imageMenuItem";
            this.imageMenuItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControl5
            // 
            this.barDockControl5.AccessibleDescription = ((string)(resources.GetObject("barDockControl5.AccessibleDescription")));
            this.barDockControl5.AccessibleName = ((string)(resources.GetObject("barDockControl5.AccessibleName")));
            this.barDockControl5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("barDockControl5.Anchor")));
            this.barDockControl5.Enabled = ((bool)(resources.GetObject("barDockControl5.Enabled")));
            this.barDockControl5.Font = ((System.Drawing.Font)(resources.GetObject("barDockControl5.Font")));
            this.barDockControl5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("barDockControl5.ImeMode")));
            this.barDockControl5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("barDockControl5.RightToLeft")));
            this.barDockControl5.Text = resources.GetString("barDockControl5.Text");
            this.barDockControl5.Visible = ((bool)(resources.GetObject("barDockControl5.Visible")));
            // 
            // barDockControl6
            // 
            this.barDockControl6.AccessibleDescription = ((string)(resources.GetObject("barDockControl6.AccessibleDescription")));
            this.barDockControl6.AccessibleName = ((string)(resources.GetObject("barDockControl6.AccessibleName")));
            this.barDockControl6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("barDockControl6.Anchor")));
            this.barDockControl6.Enabled = ((bool)(resources.GetObject("barDockControl6.Enabled")));
            this.barDockControl6.Font = ((System.Drawing.Font)(resources.GetObject("barDockControl6.Font")));
            this.barDockControl6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("barDockControl6.ImeMode")));
            this.barDockControl6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("barDockControl6.RightToLeft")));
            this.barDockControl6.Text = resources.GetString("barDockControl6.Text");
            this.barDockControl6.Visible = ((bool)(resources.GetObject("barDockControl6.Visible")));
            // 
            // barDockControl7
            // 
            this.barDockControl7.AccessibleDescription = ((string)(resources.GetObject("barDockControl7.AccessibleDescription")));
            this.barDockControl7.AccessibleName = ((string)(resources.GetObject("barDockControl7.AccessibleName")));
            this.barDockControl7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("barDockControl7.Anchor")));
            this.barDockControl7.Enabled = ((bool)(resources.GetObject("barDockControl7.Enabled")));
            this.barDockControl7.Font = ((System.Drawing.Font)(resources.GetObject("barDockControl7.Font")));
            this.barDockControl7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("barDockControl7.ImeMode")));
            this.barDockControl7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("barDockControl7.RightToLeft")));
            this.barDockControl7.Text = resources.GetString("barDockControl7.Text");
            this.barDockControl7.Visible = ((bool)(resources.GetObject("barDockControl7.Visible")));
            // 
            // barDockControl8
            // 
            this.barDockControl8.AccessibleDescription = ((string)(resources.GetObject("barDockControl8.AccessibleDescription")));
            this.barDockControl8.AccessibleName = ((string)(resources.GetObject("barDockControl8.AccessibleName")));
            this.barDockControl8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("barDockControl8.Anchor")));
            this.barDockControl8.Enabled = ((bool)(resources.GetObject("barDockControl8.Enabled")));
            this.barDockControl8.Font = ((System.Drawing.Font)(resources.GetObject("barDockControl8.Font")));
            this.barDockControl8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("barDockControl8.ImeMode")));
            this.barDockControl8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("barDockControl8.RightToLeft")));
            this.barDockControl8.Text = resources.GetString("barDockControl8.Text");
            this.barDockControl8.Visible = ((bool)(resources.GetObject("barDockControl8.Visible")));
            // 
            // containerControl
            // 
            this.containerControl.AccessibleDescription = ((string)(resources.GetObject("containerControl.AccessibleDescription")));
            this.containerControl.AccessibleName = ((string)(resources.GetObject("containerControl.AccessibleName")));
            this.containerControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("containerControl.Anchor")));
            this.containerControl.AutoScroll = ((bool)(resources.GetObject("containerControl.AutoScroll")));
            this.containerControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("containerControl.AutoScrollMargin")));
            this.containerControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("containerControl.AutoScrollMinSize")));
            this.containerControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("containerControl.BackgroundImage")));
            this.containerControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("containerControl.Dock")));
            this.containerControl.Enabled = ((bool)(resources.GetObject("containerControl.Enabled")));
            this.containerControl.Font = ((System.Drawing.Font)(resources.GetObject("containerControl.Font")));
            this.containerControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("containerControl.ImeMode")));
            this.containerControl.Location = ((System.Drawing.Point)(resources.GetObject("containerControl.Location")));
            this.containerControl.Name = "containerControl";
            this.containerControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("containerControl.RightToLeft")));
            this.containerControl.Size = ((System.Drawing.Size)(resources.GetObject("containerControl.Size")));
            this.containerControl.TabIndex = ((int)(resources.GetObject("containerControl.TabIndex")));
            this.containerControl.Text = resources.GetString("containerControl.Text");
            this.containerControl.Visible = ((bool)(resources.GetObject("containerControl.Visible")));
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageCollection1.ImageSize")));
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.TransparentColor = ((System.Drawing.Color)(resources.GetObject("imageCollection1.TransparentColor")));
            // 
            // HeaderFooterForm
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.containerControl,
            this.containerControlHead,
            this.containerControlFoot,
            this.tbFoot3,
            this.tbFoot2,
            this.tbFoot1,
            this.tbHead3,
            this.tbHead2,
            this.tbHead1,
            this.buttonCancel,
            this.buttonOK,
            this.lbHead,
            this.lbFoot,
            this.barDockControl7,
            this.barDockControl8,
            this.barDockControl6,
            this.barDockControl5,
            this.barDockControl3,
            this.barDockControl4,
            this.barDockControl2,
            this.barDockControl1,
            this.barDockControlLeft,
            this.barDockControlRight,
            this.barDockControlBottom,
            this.barDockControlTop});
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximizeBox = false;
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimizeBox = false;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "HeaderFooterForm";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            ((System.ComponentModel.ISupportInitialize)(this.tbHead1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHead2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHead3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFoot3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFoot2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFoot1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Each button's caption is its index as text, which imageMenu_ItemClick turns into a
        /// token, e.g. index 2 gives "[Image 2]".
        /// </summary>
        void FillImageListMenu() {
            for (int i = 0; i < images.Count; i++) {
                BarButtonItem item = new BarButtonItem(barManager, i.ToString());
                item.ItemClick += new ItemClickEventHandler(imageMenu_ItemClick);
                item.Glyph = (Image)images[i];
                imageMenuItem.AddItem(item);
            }
        }
        void ShowArea(PageArea area, MemoEdit[] controls, BarEditItem editItem, FontDialog fontDialog, Bar bar) {
            // The font dialog holds the area's pending font until OK, so it is set before
            // ShowFontInfo reads it back.
            fontDialog.Font = area.Font;
            ShowCollection(area.Content, controls);
            ShowFontInfo(fontDialog.Font, editItem);
            ShowAligment(bar, area.LineAlignment);
        }
        void ShowAligment(Bar bar, BrickAlignment aligment) {
            try{
                // Near maps to 0, Center to 1 and every other value to 2. The three check items
                // share GroupIndex 1; a failing lookup or cast is swallowed and leaves the checks
                // unchanged.
                int index = aligment == BrickAlignment.Near ? 0 : (aligment == BrickAlignment.Center ? 1 : 2);
                ((BarCheckItem)bar.LinksPersistInfo[index].Item).Checked = true;
            }	catch { }			
        }
        BrickAlignment GetAligment(Bar bar) {
            try{
                // Near if the first item is checked, otherwise Center if the second is, otherwise
                // Far.
                return ((BarCheckItem)bar.ItemLinks[0].Item).Checked ? BrickAlignment.Near :
                    ((BarCheckItem)bar.LinksPersistInfo[1].Item).Checked ? BrickAlignment.Center : BrickAlignment.Far;
            }	catch { }			
            // Reached only when the lookup throws.
            return BrickAlignment.Near;
        }
        /// <summary>
        /// Example: a Content list holding one string fills the first box with it and leaves the
        /// other two empty.
        /// </summary>
        void ShowCollection(IList collection, MemoEdit[] controls) {
            for(int i = 0; i < controls.Length; i++) {
                controls[i].Text = GetItem(collection, i);
            }
        }
        void ShowFontInfo(Font font, BarEditItem editItem) {
            System.Drawing.FontConverter conv = new System.Drawing.FontConverter();
            // The read-only edit item shows the font as converter text; the Font object itself
            // stays in the dialog.
            editItem.EditValue = conv.ConvertToString(font);
        }
        string GetItem(IList collection, int index) {
            // An out-of-range index or a non-string entry throws and yields an empty box.
            try{ return (string)collection[index]; }
            catch { return string.Empty; }
        }
        void control_LostFocus(object sender, EventArgs e) {
            // Disables every toolbar item except the image menu, whose state follows the Images
            // setter.
            foreach (BarItem item in barManager.Items) {
                SetItemEnabled(item, false);
            }
            focusedMemoEdit = null;
        }
        void control_GotFocus(object sender, EventArgs e) {
            foreach (BarItem item in barManager.Items) {
                SetItemEnabled(item, true);
            }
            focusedMemoEdit = (MemoEdit)sender;
        }
        void SetItemEnabled(BarItem item, bool enabled) {
            if (!item.Equals(imageMenuItem)) {
                item.Enabled = enabled;
            }
        }
        /// <summary>
        /// Runs before the dialog closes with OK; Cancel leaves the PageHeaderFooter untouched.
        /// </summary>
        void buttonOK_Click(object sender, EventArgs e) {
            Apply(editValue.Header, fontDialogHead.Font, headControls, barHead);
            Apply(editValue.Footer, fontDialogFoot.Font, footControls, barFoot);
        }
        void Apply(PageArea area, Font font, MemoEdit[] controls, Bar bar) {
            area.Font = font;
            // Content is cleared before refilling, so all-empty boxes give an empty list, and any
            // text gives exactly three entries, e.g. "A", "", "" stays three items.
            area.Content.Clear();
            area.LineAlignment = GetAligment(bar);
            if(!IsEmpty(controls)) {
                FillCollection(area.Content, controls);
            }
        }
        bool IsEmpty(MemoEdit[] controls) {
            foreach(MemoEdit control in controls) {
                if(control.Text.Length > 0)
                    return false;
            }
            return true;
        }
        void FillCollection(IList collection, MemoEdit[] controls) {
            foreach(MemoEdit control in controls) {
                collection.Add(control.Text);
            }
        }
        void imageMenu_ItemClick(object sender, ItemClickEventArgs e) {
            string imgStr = string.Format("[Image {0}]", e.Item.Caption);
            InsertText(imgStr);
        }
        /// <summary>
        /// Replaces the clipboard contents with s, then pastes at the caret, overwriting any
        /// selection in the memo.
        /// </summary>
        void InsertText(string s) {
            if(focusedMemoEdit == null) return;
            Clipboard.SetDataObject(s);
            focusedMemoEdit.Paste();
        }

        void EditFont(FontDialog fontDialog, BarEditItem editItem) {        
            // Any result other than Cancel keeps the dialog's new Font, which Apply reads when OK
            // is pressed.
            if(fontDialog.ShowDialog() != DialogResult.Cancel) {
                ShowFontInfo(fontDialog.Font, editItem);
            }
        }
        void toolBar_ItemClick(object sender, ItemClickEventArgs e) {
            // Items without a string Tag do nothing.
            if(e.Item.Tag is string) {
                InsertText((string)e.Item.Tag);
            }
        }
        void bbiFont_ItemClick(object sender, ItemClickEventArgs e) {
            // Both font buttons share this handler; item identity selects which area's dialog and
            // display to use.
            if (e.Item.Equals(bbiFontHead)) {
                EditFont(fontDialogHead, beiFontHead);
            }
            if (e.Item.Equals(bbiFontFoot)) {
                EditFont(fontDialogFoot, beiFontFoot);
            }
        }
        /// <summary>
        /// Sets the back color of the first dock control registered with each of the three bar
        /// managers.
        /// </summary>
        void UpdateBarDockControlsBackground() {
            barDockControlTop.Appearance.Options.UseBackColor = true;
            barDockControlTop.Appearance.BackColor = BackColor;
            barDockControl1.Appearance.Options.UseBackColor = true;
            barDockControl1.Appearance.BackColor = BackColor;
            barDockControl5.Appearance.Options.UseBackColor = true;
            barDockControl5.Appearance.BackColor = BackColor;
        }

        void OnLookAndFeelStyleChanged(object sender, EventArgs e) {
            // Reapplied on every style change so those docks follow the form's current BackColor.
            UpdateBarDockControlsBackground();
        }
    }
}

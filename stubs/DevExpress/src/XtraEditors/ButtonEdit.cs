// Stand-in for DevExpress XtraEditors (own code written from the callers).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : Control
    {
        private readonly TextBox textBox = new TextBox();
        private readonly RepositoryItemButtonEdit properties = new RepositoryItemButtonEdit();
        private readonly List<Button> buttonControls = new List<Button>();

        public ButtonEdit()
        {
            textBox.Dock = DockStyle.Fill;
            Controls.Add(textBox);
            properties.Changed += delegate { ApplyProperties(); };
        }

        public event ButtonPressedEventHandler ButtonPressed;

        public event ButtonPressedEventHandler ButtonClick;

        public RepositoryItemButtonEdit Properties
        {
            get { return properties; }
        }

        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        /// <summary>
        /// EditValue is the text box's string: a value that is set is stored in its string form and
        /// read back as a string. In DevExpress, EditValue keeps the object assigned.
        /// </summary>
        public object EditValue
        {
            get { return textBox.Text; }
            set { textBox.Text = Convert.ToString(value); }
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 20); }
        }

        private void ApplyProperties()
        {
            textBox.ReadOnly = properties.ReadOnly;

            foreach (Button old in buttonControls)
            {
                Controls.Remove(old);
                old.Dispose();
            }
            buttonControls.Clear();

            foreach (EditorButton editorButton in properties.Buttons)
            {
                EditorButton current = editorButton;
                string caption = current.Kind == ButtonPredefines.Ellipsis ? "..." : current.Caption;
                Button button = new Button();
                button.AccessibleName = caption;
                button.Width = current.Width > 0 ? current.Width : TextRenderer.MeasureText(caption, Font).Width + 12;
                button.Enabled = current.Enabled;
                button.Visible = current.Visible;
                button.Dock = DockStyle.Right;
                // The caption is drawn here: Mono leaves a button's own text out when the button is only 20 px high.
                button.Paint += delegate(object sender, PaintEventArgs e)
                {
                    TextRenderer.DrawText(e.Graphics, caption, button.Font, button.ClientRectangle,
                        button.Enabled ? button.ForeColor : SystemColors.GrayText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                };
                button.Click += delegate { OnButtonClick(current); };
                buttonControls.Add(button);
                Controls.Add(button);
            }
            textBox.BringToFront();
        }

        /// <summary>
        /// Both events are raised on click here, with ButtonPressed first. In DevExpress,
        /// ButtonPressed fires when the button is pressed down, before ButtonClick.
        /// </summary>
        private void OnButtonClick(EditorButton button)
        {
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            if (ButtonPressed != null)
                ButtonPressed(this, e);
            if (ButtonClick != null)
                ButtonClick(this, e);
        }
    }
}

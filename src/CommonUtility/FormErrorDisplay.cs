/*
 * A fixed dialog that shows a message in a read-only scrolling text box. StartPosition is Manual,
 * so it opens at whatever Location the caller sets.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CommonUtility
{
    /// <summary>
    /// 错误详情窗口
    /// </summary>
    public class FormErrorDisplay : Form
    {
        private TextBox message_textBox;
        private Button close_button;

        public FormErrorDisplay(string message)
        {
            InitializeComponent();
            message_textBox.Text = message;
        }

        private void InitializeComponent()
        {
            message_textBox = new TextBox();
            close_button = new Button();
            message_textBox.Multiline = true;
            message_textBox.ReadOnly = true;
            message_textBox.ScrollBars = ScrollBars.Both;
            message_textBox.Location = new Point(8, 8);
            message_textBox.Size = new Size(464, 250);
            message_textBox.Name = "message_textBox";
            close_button.Location = new Point(392, 266);
            close_button.Size = new Size(80, 28);
            close_button.Text = "关闭";
            close_button.Click += (sender, e) => Close();
            ClientSize = new Size(480, 302);
            Controls.Add(message_textBox);
            Controls.Add(close_button);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.Manual;
            Text = "错误详情";
        }
    }
}

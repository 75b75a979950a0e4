/*
 * Provides two side panes, each with a title bar whose buttons toggle floating and collapsing. The
 * form never moves or resizes itself. Instead it raises ShowUpdate with the new float state and
 * ShowPart with the height to use, and leaves placement to the subscriber. FormTip reuses the same
 * layout through the protected constructor, with fixed text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CommonUtility
{
    /// <summary>
    /// 帮助窗格: 停靠在面板右侧, 可浮动、停靠和折叠
    /// </summary>
    public class FormHelp : Form
    {
        public delegate void ShowTypeUpdate(bool bFloat);
        public delegate void FormHidePart(int height);
        public event ShowTypeUpdate ShowUpdate;
        public event FormHidePart ShowPart;

        /// <summary>
        /// Indexed by the helpIndex given to the public constructor. Only index 0 exists, so any
        /// other value throws IndexOutOfRangeException.
        /// </summary>
        private static readonly string[] HelpTexts =
        {
            "模拟输出任务\r\n\r\n" +
            "通道设置: 在通道列表中选择通道, 右侧显示其输出范围与接线端配置; 可添加、删除、修改物理通道、重命名和调整顺序。\r\n\r\n" +
            "定时设置: 1采样(按要求) 在表格中输入各通道的值; N采样 与 连续采样 按图中波形输出, 可选正弦、方波、三角。\r\n\r\n" +
            "触发: 设置开始触发。高级定时: 时钟源、有效边沿、超时与重生成模式。\r\n\r\n" +
            "运行 开始输出, 再次点击停止; 中止 立即结束输出。",
        };
        private const int TitleHeight = 24;
        private Panel title_panel;
        private Label title_label;
        private Button float_button;
        private Button collapse_button;
        private TextBox text_textBox;
        private bool m_bFloat;
        private bool m_bCollapsed;
        private int m_expandedHeight;

        public FormHelp(int helpIndex)
            : this("帮助", HelpTexts[helpIndex])
        {
        }

        protected FormHelp(string title, string text)
        {
            InitializeComponent();
            Text = title_label.Text = title;
            text_textBox.Text = text;
            // Recorded after layout so that expanding can return to the full height. Later resizes
            // of the form do not update it.
            m_expandedHeight = Height;
        }

        private void float_button_Click(object sender, System.EventArgs e)
        {
            m_bFloat = !m_bFloat;
            float_button.Text = m_bFloat ? "停靠" : "浮动";
            if (ShowUpdate != null)
            {
                ShowUpdate(m_bFloat);
            }
        }

        private void collapse_button_Click(object sender, System.EventArgs e)
        {
            m_bCollapsed = !m_bCollapsed;
            collapse_button.Text = m_bCollapsed ? "+" : "-";
            if (ShowPart != null)
            {
                // When collapsed, the pane asks for TitleHeight (24) so that only the title bar
                // stays visible.
                ShowPart(m_bCollapsed ? TitleHeight : m_expandedHeight);
            }
        }

        private void InitializeComponent()
        {
            title_panel = new Panel();
            title_label = new Label();
            float_button = new Button();
            collapse_button = new Button();
            text_textBox = new TextBox();
            title_label.Location = new Point(4, 5);
            title_label.AutoSize = true;
            float_button.Name = "float_button";
            float_button.Text = "浮动";
            float_button.Size = new Size(44, 20);
            float_button.Dock = DockStyle.Right;
            float_button.Click += float_button_Click;
            collapse_button.Name = "collapse_button";
            collapse_button.Text = "-";
            collapse_button.Size = new Size(24, 20);
            collapse_button.Dock = DockStyle.Right;
            collapse_button.Click += collapse_button_Click;
            title_panel.Dock = DockStyle.Top;
            title_panel.Height = TitleHeight;
            title_panel.BackColor = SystemColors.ControlLight;
            title_panel.Controls.Add(title_label);
            title_panel.Controls.Add(float_button);
            title_panel.Controls.Add(collapse_button);
            text_textBox.Multiline = true;
            text_textBox.ReadOnly = true;
            text_textBox.BorderStyle = BorderStyle.None;
            text_textBox.BackColor = SystemColors.Window;
            text_textBox.Dock = DockStyle.Fill;
            Controls.Add(text_textBox);
            Controls.Add(title_panel);
            ClientSize = new Size(213, 226);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
        }
    }

    /// <summary>
    /// 提示窗格: 停靠在帮助窗格下方, 与帮助窗格一样可浮动、停靠和折叠
    /// </summary>
    public class FormTip : FormHelp
    {
        public FormTip()
            : base("提示",
                   "值超出通道的输出范围时运行会停止, 并显示错误图标; 点击 显示错误详情 查看原因。\r\n\r\n" +
                   "运行中修改的设置会在重新开始输出时生效。")
        {
        }
    }
}

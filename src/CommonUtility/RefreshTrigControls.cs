/*
 * A trigger settings page that holds one TriggerParam in Value. InitTrigControls copies Value into
 * three combo boxes. Any later user change builds a new TriggerParam from all three boxes, stores
 * it in Value and sets TrigParamChanged. m_showing stops the selections made while showing Value
 * from being taken as user changes. The source and edge boxes are enabled only for a digital edge
 * trigger.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ArtTechnology.ArtDAQ;

namespace CommonUtility
{
    /// <summary>
    /// 触发设置页: 开始触发为无或数字边沿, 触发源为板卡的 PFI 线
    /// </summary>
    public class RefreshTrigControls : UserControl
    {
        private GroupBox start_groupBox;
        private ComboBox trigType_comboBox;
        private ComboBox trigSource_comboBox;
        private ComboBox trigEdge_comboBox;
        private bool m_showing;

        public RefreshTrigControls(string deviceName)
        {
            InitializeComponent();
            start_groupBox.Text = "开始触发 " + deviceName;
        }

        /// <summary>
        /// 用户修改了触发设置
        /// </summary>
        public bool TrigParamChanged { get; set; }

        public TriggerParam Value { get; set; }

        /// <summary>
        /// 按板卡属性列出触发源; taskKind 为任务类型, 1 为模拟输出
        /// </summary>
        public void RefreshTrigItems(DeviceAttribute attribute, int taskKind)
        {
            trigSource_comboBox.Items.Clear();
            // The sources are PFI0 to PFI(iPFINum-1): iPFINum 4 gives PFI0..PFI3, and 0 leaves the
            // list empty.
            for (int i = 0; i < attribute.iPFINum; i++)
            {
                trigSource_comboBox.Items.Add("PFI" + i.ToString());
            }
            InitTrigControls();
        }

        /// <summary>
        /// 在控件中显示 Value
        /// </summary>
        public void InitTrigControls()
        {
            m_showing = true;
            // The enum values are used directly as indexes into items listed as 无, 数字边沿 and 上升,
            // 下降, so the enum values must follow that order, starting at 0.
            trigType_comboBox.SelectedIndex = (int)Value.startTrigType;
            // A null source, or one not in the list (IndexOf gives -1), falls back to the first
            // line. For example, with four lines PFI2 gives index 2 and PFI7 gives index 0. An
            // empty list gives -1, meaning no selection.
            trigSource_comboBox.SelectedIndex = Math.Max(trigSource_comboBox.Items.IndexOf(Value.startTrigSource ?? ""), trigSource_comboBox.Items.Count > 0 ? 0 : -1);
            trigEdge_comboBox.SelectedIndex = (int)Value.startTrigEdge;
            m_showing = false;
            trigSource_comboBox.Enabled = trigEdge_comboBox.Enabled = Value.startTrigType == StartTriggerType.DigitalEdge;
        }

        private void trig_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_showing)
            {
                return;
            }
            TriggerParam value = new TriggerParam();
            value.startTrigType = (StartTriggerType)trigType_comboBox.SelectedIndex;
            // The text of the source box, which is empty when nothing is selected.
            value.startTrigSource = trigSource_comboBox.Text;
            value.startTrigEdge = (DigitalEdgeStartTriggerEdge)trigEdge_comboBox.SelectedIndex;
            Value = value;
            TrigParamChanged = true;
            trigSource_comboBox.Enabled = trigEdge_comboBox.Enabled = Value.startTrigType == StartTriggerType.DigitalEdge;
        }

        private void InitializeComponent()
        {
            start_groupBox = new GroupBox();
            trigType_comboBox = NewComboBox("trigType_comboBox", 120, 28, new object[] { "无", "数字边沿" });
            trigSource_comboBox = NewComboBox("trigSource_comboBox", 120, 60, new object[0]);
            trigEdge_comboBox = NewComboBox("trigEdge_comboBox", 120, 92, new object[] { "上升", "下降" });
            start_groupBox.Controls.Add(NewLabel("触发类型", 28));
            start_groupBox.Controls.Add(NewLabel("触发源", 60));
            start_groupBox.Controls.Add(NewLabel("边沿", 92));
            start_groupBox.Controls.Add(trigType_comboBox);
            start_groupBox.Controls.Add(trigSource_comboBox);
            start_groupBox.Controls.Add(trigEdge_comboBox);
            start_groupBox.Font = new Font("宋体", 9F);
            start_groupBox.ForeColor = SystemColors.Highlight;
            start_groupBox.Location = new Point(14, 11);
            start_groupBox.Size = new Size(574, 130);
            Controls.Add(start_groupBox);
            Size = new Size(605, 401);
        }

        private ComboBox NewComboBox(string name, int x, int y, object[] items)
        {
            ComboBox comboBox = new ComboBox();
            comboBox.Name = name;
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.Items.AddRange(items);
            comboBox.Location = new Point(x, y);
            comboBox.Size = new Size(150, 20);
            comboBox.SelectedIndexChanged += trig_comboBox_SelectedIndexChanged;
            return comboBox;
        }

        private static Label NewLabel(string text, int y)
        {
            Label label = new Label();
            label.Text = text;
            label.ForeColor = Color.Black;
            label.AutoSize = true;
            label.Location = new Point(20, y + 4);
            return label;
        }
    }
}

/*
 * A borderless form that lists the task's channels in three columns: name, physical channel and
 * device type. Its buttons turn clicks into events that carry physical channel names, row indexes
 * or a new name. The panel owns the channel data and rebuilds this list through AddNewChannel.
 * Add, modify and rename are only requests to the panel, while delete and move change the list
 * themselves before notifying. m_updating mutes SelectChannelDelegate while rows are rebuilt, so
 * that a single selection event follows instead of one per row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CommonUtility
{
    /// <summary>
    /// 通道列表: 显示任务中的通道(名称、物理通道、板卡型号), 可多选, 并把添加、删除、修改、重命名、上移、下移和
    /// 显示/隐藏通道设置通知面板
    /// </summary>
    public class FormChannelOperation : Form
    {
        public delegate void ShowDetailOrNot_Delegate(bool bHide);
        public delegate void AddChannel_Delegate();
        public delegate void DeleteChannel_Delegate(List<string> channelNames);
        public delegate void ModifyChannel_Delegate(List<string> channelNames);
        public delegate void SelectChannel_Delegate(List<string> channelNames);
        public delegate void ReNameChannel_Delegate(string newName);
        public delegate void UpDownChannel_Delegate(List<int> oldIndexes);
        public event ShowDetailOrNot_Delegate ShowDetailDelegate;
        public event AddChannel_Delegate AddChannelDelegate;
        public event DeleteChannel_Delegate DeleteChannelDelegate;
        public event ModifyChannel_Delegate ModifyChannelDelegate;
        public event SelectChannel_Delegate SelectChannelDelegate;
        public event ReNameChannel_Delegate ReNameChannelDelegate;
        public event UpDownChannel_Delegate UpDownChannelDelegate;

        private ListView channel_listView;
        private Button detail_button;
        private bool m_updating;
        private bool m_hideDetail;

        public FormChannelOperation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示通道列表并选中 selectedNames 中的通道, 再通知一次选择; topIndex 行滚动到可见处
        /// </summary>
        public void AddNewChannel(List<string> anotherNames, List<string> channelNames, List<string> devTypes, List<string> selectedNames, int topIndex)
        {
            // Setting Selected on each new row would raise SelectedIndexChanged once per row. The
            // flag suppresses those calls, and the call at the end reports the final selection
            // once.
            m_updating = true;
            channel_listView.Items.Clear();
            // anotherNames and devTypes are indexed by position in channelNames, so they must be
            // at least as long. Rows are selected by matching the physical channel name.
            for (int i = 0; i < channelNames.Count; i++)
            {
                ListViewItem item = channel_listView.Items.Add(new ListViewItem(new string[] { anotherNames[i], channelNames[i], devTypes[i] }));
                item.Selected = selectedNames.Contains(channelNames[i]);
            }
            // A topIndex at or past the row count is skipped. A negative value is not checked
            // here.
            if (topIndex < channel_listView.Items.Count)
            {
                channel_listView.EnsureVisible(topIndex);
            }
            m_updating = false;
            channel_listView_SelectedIndexChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// 删除选中的行, 返回它们的物理通道名
        /// </summary>
        public void DeleteSelectedChannels(out List<string> channelNames)
        {
            // The names are read before removal, because SelectedItems is empty afterwards.
            channelNames = SelectedChannelNames();
            // SelectedItems is copied first because removing rows changes that collection while
            // the loop runs.
            foreach (ListViewItem item in channel_listView.SelectedItems.Cast<ListViewItem>().ToList())
            {
                channel_listView.Items.Remove(item);
            }
            channel_listView_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private List<string> SelectedChannelNames()
        {
            // Column 1 holds the physical channel name, which is the key every event sends to the
            // panel.
            return channel_listView.SelectedItems.Cast<ListViewItem>().Select(item => item.SubItems[1].Text).ToList();
        }

        private void channel_listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_updating && SelectChannelDelegate != null)
            {
                SelectChannelDelegate(SelectedChannelNames());
            }
        }

        private void add_button_Click(object sender, EventArgs e)
        {
            if (AddChannelDelegate != null)
            {
                AddChannelDelegate();
            }
        }

        private void delete_button_Click(object sender, EventArgs e)
        {
            List<string> channelNames;
            DeleteSelectedChannels(out channelNames);
            if (DeleteChannelDelegate != null)
            {
                DeleteChannelDelegate(channelNames);
            }
        }

        private void modify_button_Click(object sender, EventArgs e)
        {
            if (ModifyChannelDelegate != null)
            {
                ModifyChannelDelegate(SelectedChannelNames());
            }
        }

        private void rename_button_Click(object sender, EventArgs e)
        {
            if (channel_listView.SelectedItems.Count > 0)
            {
                channel_listView.Focus();
                channel_listView.SelectedItems[0].BeginEdit();
            }
        }

        //新名称交给面板, 由面板重命名选中的通道并刷新列表
        private void channel_listView_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // The edit is always cancelled, so the row keeps its old text until the panel
            // refreshes the list through AddNewChannel. A null label (edit cancelled) or an empty
            // one sends nothing.
            e.CancelEdit = true;
            if (!string.IsNullOrEmpty(e.Label) && ReNameChannelDelegate != null)
            {
                ReNameChannelDelegate(e.Label);
            }
        }

        private void up_button_Click(object sender, EventArgs e)
        {
            MoveSelectedChannels(-1);
        }

        private void down_button_Click(object sender, EventArgs e)
        {
            MoveSelectedChannels(1);
        }

        //选中的行各移动一行, 之后对每个新位置通知其原来的序号
        private void MoveSelectedChannels(int step)
        {
            // order[p] holds the original index of the row that ends up at position p. Moving up
            // scans from the top and moving down scans from the bottom, so a block of adjacent
            // selected rows moves as a unit. For example, with rows 1 and 2 of four selected, step
            // -1 gives [1,2,0,3]. A selected row at the edge, or one blocked by a selected row
            // that could not move, stays put: with rows 0 and 1 selected, nothing changes.
            List<ListViewItem> items = channel_listView.Items.Cast<ListViewItem>().ToList();
            List<int> order = Enumerable.Range(0, items.Count).ToList();
            Func<int, bool> selected = position => items[order[position]].Selected;
            for (int i = 0; i < order.Count; i++)
            {
                int position = step < 0 ? i : order.Count - 1 - i;
                int target = position + step;
                if (target >= 0 && target < order.Count && selected(position) && !selected(target))
                {
                    int old = order[position];
                    order[position] = order[target];
                    order[target] = old;
                }
            }
            if (order.SequenceEqual(Enumerable.Range(0, items.Count)))
            {
                return;
            }
            // The selection is captured before Clear drops it, then restored on the same
            // ListViewItem objects as they are re-added.
            List<ListViewItem> selectedItems = channel_listView.SelectedItems.Cast<ListViewItem>().ToList();
            m_updating = true;
            channel_listView.Items.Clear();
            foreach (int old in order)
            {
                channel_listView.Items.Add(items[old]).Selected = selectedItems.Contains(items[old]);
            }
            m_updating = false;
            if (UpDownChannelDelegate != null)
            {
                // The whole order is sent, one original index per new position. For example,
                // [1,2,0,3] means old row 1 is now first.
                UpDownChannelDelegate(order);
            }
        }

        private void detail_button_Click(object sender, EventArgs e)
        {
            m_hideDetail = !m_hideDetail;
            detail_button.Text = m_hideDetail ? "显示设置" : "隐藏设置";
            if (ShowDetailDelegate != null)
            {
                ShowDetailDelegate(m_hideDetail);
            }
        }

        /// <summary>
        /// rename_button_Click calls BeginEdit, which relies on LabelEdit being true. The column
        /// order set here makes SubItems[1] the physical channel.
        /// </summary>
        private void InitializeComponent()
        {
            channel_listView = new ListView();
            channel_listView.Name = "channel_listView";
            channel_listView.View = View.Details;
            channel_listView.FullRowSelect = true;
            channel_listView.MultiSelect = true;
            channel_listView.HideSelection = false;
            channel_listView.LabelEdit = true;
            channel_listView.Columns.Add("名称", 80);
            channel_listView.Columns.Add("物理通道", 70);
            channel_listView.Columns.Add("型号", 66);
            channel_listView.Location = new Point(0, 0);
            channel_listView.Size = new Size(222, 225);
            channel_listView.SelectedIndexChanged += channel_listView_SelectedIndexChanged;
            channel_listView.AfterLabelEdit += channel_listView_AfterLabelEdit;
            Controls.Add(channel_listView);
            AddButton("add_button", "添加", 0, 229, add_button_Click);
            AddButton("delete_button", "删除", 56, 229, delete_button_Click);
            AddButton("modify_button", "修改", 112, 229, modify_button_Click);
            AddButton("rename_button", "重命名", 168, 229, rename_button_Click);
            AddButton("up_button", "上移", 0, 258, up_button_Click);
            AddButton("down_button", "下移", 56, 258, down_button_Click);
            detail_button = AddButton("detail_button", "隐藏设置", 112, 258, detail_button_Click);
            detail_button.Width = 110;
            ClientSize = new Size(222, 285);
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
        }

        private Button AddButton(string name, string text, int x, int y, EventHandler click)
        {
            Button button = new Button();
            button.Name = name;
            button.Text = text;
            button.Location = new Point(x, y);
            button.Size = new Size(54, 26);
            button.Click += click;
            Controls.Add(button);
            return button;
        }
    }
}

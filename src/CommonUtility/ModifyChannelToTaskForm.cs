/*
 * A ChannelSelectForm for replacing physical channels. The caller sets the old names with
 * SetOldChannelName and then calls UpdateControl, which refills the list, writes the tip from
 * those names and disables OK. OK is enabled only when exactly as many channels are checked as
 * there are old names. Clicking it hides the form and sends the old and new names.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommonUtility
{
    /// <summary>
    /// 修改物理通道: 为选中的通道勾选同样多个空闲通道, 确定后把旧名与新名(Dev1/ao2)交给面板
    /// </summary>
    public class ModifyChannelToTaskForm : ChannelSelectForm
    {
        public delegate void ModifyChannelNames(List<string> oldNames, List<string> newNames);
        public event ModifyChannelNames ModifyChannelNamesDelegate;
        private List<string> m_oldNames = new List<string>();

        public ModifyChannelToTaskForm(int channelType, List<string> deviceNames, List<string> channelNames, List<DeviceAttribute> attributes)
            : base(deviceNames, channelNames, attributes)
        {
            Text = "修改物理通道";
            ok_button.Click += ok_button_Click;
            channel_checkedListBox.ItemCheck += channel_checkedListBox_ItemCheck;
        }

        public void SetOldChannelName(List<string> oldNames)
        {
            m_oldNames = oldNames;
        }

        public void UpdateControl()
        {
            ListFreeChannels(false);
            tip_label.Text = "为 " + string.Join(", ", m_oldNames) + " 勾选 " + m_oldNames.Count.ToString() + " 个新的物理通道";
            ok_button.Enabled = false;
        }

        private void channel_checkedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the state changes, so CheckedItems still holds the old count
            // and the pending change is added to it. For example, with 2 old names and 1 box
            // checked, checking another gives 1 + 1 = 2 and enables OK.
            int checkedCount = channel_checkedListBox.CheckedItems.Count + (e.NewValue == CheckState.Checked ? 1 : -1);
            ok_button.Enabled = checkedCount == m_oldNames.Count;
        }

        private void ok_button_Click(object sender, EventArgs e)
        {
            Hide();
            if (ModifyChannelNamesDelegate != null)
            {
                ModifyChannelNamesDelegate(m_oldNames, CheckedChannelNames());
            }
        }
    }
}

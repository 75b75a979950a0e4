/*
 * A ChannelSelectForm for adding channels. UpdateControl refills the base list through
 * ListFreeChannels(true), and OK hides the form and passes the checked names to the subscriber of
 * AddNewChanNamesDelegate.
 */
using System;
using System.Collections.Generic;

namespace CommonUtility
{
    /// <summary>
    /// 添加通道: 勾选尚未加入任务的模拟输出通道, 确定后以 Dev1(型号)/ao1 的形式交给面板
    /// </summary>
    public class AddChannelToTaskForm : ChannelSelectForm
    {
        public delegate void AddNewChannelNames(List<string> channelNames);
        public event AddNewChannelNames AddNewChanNamesDelegate;

        public AddChannelToTaskForm(int channelType, List<string> deviceNames, List<string> channelNames, List<DeviceAttribute> attributes)
            : base(deviceNames, channelNames, attributes)
        {
            ChannelType = channelType;
            Text = "添加通道";
            tip_label.Text = "勾选要添加到任务中的模拟输出通道";
            ok_button.Click += ok_button_Click;
        }

        /// <summary>
        /// 通道类型, 2 为模拟输出
        /// </summary>
        public int ChannelType { get; set; }

        public void UpdateControl()
        {
            ListFreeChannels(true);
        }

        private void ok_button_Click(object sender, EventArgs e)
        {
            // Hiding instead of closing keeps the instance alive, so it can be shown again after
            // another UpdateControl.
            Hide();
            if (AddNewChanNamesDelegate != null)
            {
                AddNewChanNamesDelegate(CheckedChannelNames());
            }
        }
    }
}

using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonUtility;
using Xunit;

namespace AOPanel.Tests
{
    public class ChannelTests
    {
        private static T ShownDialog<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last(f => f.Visible);
        }

        private static void Tick(ChannelSelectForm dialog, params string[] channels)
        {
            CheckedListBox list = (CheckedListBox)dialog.Controls.Find("channel_checkedListBox", true).Single();
            foreach (string channel in channels)
            {
                list.SetItemChecked(list.Items.IndexOf(channel), true);
            }
            ((Button)dialog.Controls.Find("ok_button", true).Single()).PerformClick();
            PanelHost.Pump();
        }

        private static void Rename(PanelHost host, string name)
        {
            typeof(ListView).GetMethod("OnAfterLabelEdit", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(host.ChannelRows, new object[] { new LabelEditEventArgs(0, name) });
        }

        [Fact]
        public void Add_from_the_toolbar_and_the_list_offers_only_free_channels()
        {
            using (PanelHost host = new PanelHost())
            {
                host.Click("add_toolStripButton");
                AddChannelToTaskForm add = ShownDialog<AddChannelToTaskForm>();
                Assert.Equal(new[] { "Dev1(USB3136)/ao2", "Dev1(USB3136)/ao3" }, ((CheckedListBox)add.Controls.Find("channel_checkedListBox", true).Single()).Items.Cast<string>());
                Tick(add, "Dev1(USB3136)/ao3");
                Assert.Equal(new[] { "AO", "AO_0", "AO_1" }, host.ChannelNames);
                AO_ChannelConfig_Paras added = host.Panel.AOChannelConfig[2];
                Assert.Equal(new object[] { "Dev1/ao3", -10.0, 10.0, 0u, 1000 }, new object[] { added.channelName, added.minVal, added.maxVal, added.waveType, added.data.Count });
                Assert.Equal(3, host.Get<DataGridView>("dataGridView1").Rows.Count);
                Assert.Equal(3, host.Get<System.Windows.Forms.DataVisualization.Charting.Chart>("chart1").Series.Count);

                host.ClickList("add_button");
                Tick(ShownDialog<AddChannelToTaskForm>(), "Dev1(USB3136)/ao2");
                Assert.Equal(new[] { "Dev1/ao0", "Dev1/ao1", "Dev1/ao3", "Dev1/ao2" }, host.Panel.AOChannelNames);
                Assert.Equal(4, host.ChannelRows.Items.Count);
            }
        }

        [Fact]
        public void Delete_from_the_toolbar_and_the_list_removes_the_selected_channels_everywhere()
        {
            using (PanelHost host = new PanelHost())
            {
                host.Select(0);
                host.Click("delete_toolStripButton");
                Assert.Equal(new[] { "AO_0" }, host.ChannelNames);
                Assert.Equal(new[] { "AO_0" }, host.ChannelRows.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(1, host.Get<DataGridView>("dataGridView1").Rows.Count);

                host.Select(0);
                host.ClickList("delete_button");
                Assert.Empty(host.Panel.AOChannelConfig);
                Assert.Empty(host.Get<System.Windows.Forms.DataVisualization.Charting.Chart>("chart1").Series);
            }
        }

        [Fact]
        public void Modify_moves_a_channel_to_a_free_physical_channel()
        {
            using (PanelHost host = new PanelHost())
            {
                host.Select(1);
                host.ClickList("modify_button");
                Tick(ShownDialog<ModifyChannelToTaskForm>(), "Dev1/ao3");
                Assert.Equal(new[] { "Dev1/ao0", "Dev1/ao3" }, host.Panel.AOChannelNames);
                Assert.Equal("Dev1/ao3", host.ChannelRows.Items[1].SubItems[1].Text);
                Assert.Equal(2, host.Get<DataGridView>("dataGridView1").Rows.Count);
            }
        }

        [Fact]
        public void After_add_or_modify_the_panel_acts_on_the_channels_the_list_selected()
        {
            using (PanelHost host = new PanelHost())
            {
                host.Select(0);
                host.Get<ComboBox>("waveType_comboBox").SelectedIndex = 1;
                host.ClickList("add_button");
                Tick(ShownDialog<AddChannelToTaskForm>(), "Dev1(USB3136)/ao2");
                Rename(host, "NEW");
                Assert.Equal(new[] { "AO", "AO_0", "NEW" }, host.ChannelNames);
                host.Enter(host.Get<TextBox>("maxVal_TextBox"), "4");
                Assert.Equal(new[] { 10.0, 10.0, 4.0 }, host.Panel.AOChannelConfig.Select(c => c.maxVal));

                host.Select(1);
                host.ClickList("modify_button");
                Tick(ShownDialog<ModifyChannelToTaskForm>(), "Dev1/ao3");
                Rename(host, "MOVED");
                Assert.Equal(new[] { "AO", "MOVED", "NEW" }, host.ChannelNames);
            }
        }

        [Fact]
        public void Rename_one_refuses_a_name_in_use_and_numbers_several()
        {
            using (PanelHost host = new PanelHost())
            {
                host.Select(0);
                Rename(host, "Out");
                Assert.Equal(new[] { "Out", "AO_0" }, host.ChannelNames);

                host.Select(1);
                Assert.Equal(new[] { "通道名称已存在。任务中不允许使用重复名称。" }, PanelHost.AnswerMessageBoxes(() => Rename(host, "Out")));
                Assert.Equal(new[] { "Out", "AO_0" }, host.ChannelNames);

                host.Click("add_toolStripButton");
                Tick(ShownDialog<AddChannelToTaskForm>(), "Dev1(USB3136)/ao3");
                host.Select(2);
                Rename(host, "sig_x");
                host.Select(0, 1);
                Rename(host, "sig");
                Assert.Equal(new[] { "sig_0", "sig_1", "sig_x" }, host.ChannelNames);
                Assert.Equal(new[] { "sig_0", "sig_1", "sig_x" }, host.ChannelRows.Items.Cast<ListViewItem>().Select(i => i.Text));
            }
        }

        [Fact]
        public void Moving_a_channel_reorders_the_task_and_grid_edits_still_reach_the_output()
        {
            using (PanelHost host = new PanelHost())
            {
                host.Select(0);
                host.ClickList("down_button");
                Assert.Equal(new[] { "AO_0", "AO" }, host.ChannelNames);
                Assert.Equal(new[] { "AO_0", "AO" }, host.ChannelRows.Items.Cast<ListViewItem>().Select(i => i.Text));
                DataGridView grid = host.Get<DataGridView>("dataGridView1");
                Assert.Equal(2, grid.Rows.Count);
                grid.Rows[1].Cells[1].Value = "3";
                host.Run();
                PanelHost.Until(() => host.Lines.Contains("ArtDAQ AOTask: write 2 x 1: Dev1/ao1 0..0, Dev1/ao0 3..3"));
            }
        }
    }
}

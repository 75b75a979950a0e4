/*
 * Drives the analog-output panel through PanelHost in two ways: editing controls and clicking
 * save, or restoring settings with InitFormFromFile. The tests check the parameters handed to the
 * save delegate, the texts shown in the controls, and the task lines logged during a run.
 * SavedChannels builds a channel list from the panel's current configuration, with edited first
 * and second channels, and both restore tests use it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ArtTechnology.ArtDAQ;
using CommonUtility;
using Xunit;

namespace AOPanel.Tests
{
    public class SaveRestoreTests
    {
        /// <summary>
        /// Each edited element is read into a local, changed and written back by index, so the edit
        /// sticks even if the parameter type is a value type. Channel 0 gets the alias "Out", a
        /// 0..5 range and 500 points: 250 at 5.0 then 250 at 0.0. Channel 1 gets 500 points of 1.0.
        /// </summary>
        private static List<AO_ChannelConfig_Paras> SavedChannels(PanelHost host)
        {
            List<AO_ChannelConfig_Paras> channels = host.Panel.AOChannelConfig.ToList();
            AO_ChannelConfig_Paras first = channels[0];
            first.channelAnotherName = "Out";
            first.minVal = 0;
            first.maxVal = 5;
            first.waveType = 1;
            first.data = Enumerable.Repeat(5.0, 250).Concat(Enumerable.Repeat(0.0, 250)).ToList();
            channels[0] = first;
            AO_ChannelConfig_Paras second = channels[1];
            second.data = Enumerable.Repeat(1.0, 500).ToList();
            channels[1] = second;
            return channels;
        }

        [Fact]
        public void Save_hands_the_current_parameters_to_the_host()
        {
            using (PanelHost host = new PanelHost())
            {
                host.Get<ComboBox>("sampMode_comboBox").SelectedIndex = 2;
                host.Enter(host.Get<TextBox>("textBox_samplerate"), "2000");
                host.Select(0);
                host.Enter(host.Get<TextBox>("maxVal_TextBox"), "5");
                List<object> saved = new List<object>();
                // The handler reads the panel's properties when save fires, so it captures the
                // state after the edits above. The order is channels, timing, trigger, which the
                // casts below rely on.
                host.Panel.m_SaveParasDelegate += () => saved.AddRange(new object[] { host.Panel.AOChannelConfig, host.Panel.AOSampleParam, host.Panel.AOTrigParam });
                host.Click("save_toolStripButton");
                AO_ChannelConfig_Paras[] channels = (AO_ChannelConfig_Paras[])saved[0];
                SampParam timing = (SampParam)saved[1];
                // Only channel 0 was selected when the maximum became 5, so channel 1 keeps 10. A
                // data maximum of 5 shows that channel 0's wave was redrawn for the new range.
                Assert.Equal(new[] { 5.0, 10.0 }, channels.Select(c => c.maxVal));
                Assert.Equal(5.0, channels[0].data.Max(), 9);
                // Sample-mode index 2 is expected to map to ContinuousSamples. The rate is the
                // 2000 typed earlier.
                Assert.Equal(new object[] { SampleQuantityMode.ContinuousSamples, 2000.0 }, new object[] { timing.sampleMode, timing.sampleRate });
                Assert.Equal(StartTriggerType.None, ((TriggerParam)saved[2]).startTrigType);
            }
        }

        [Fact]
        public void InitFormFromFile_shows_the_saved_settings_and_outputs_the_saved_waves()
        {
            using (PanelHost host = new PanelHost())
            {
                SampParam timing = new SampParam { sampleMode = SampleQuantityMode.AcquireNSamples, sampleRate = 5000, samplePerChan = 500, clkSource = "PFI1", edge = SampleClockActiveEdge.Falling, timeout = 5, regenMode = WriteRegenMode.AllowRegeneration };
                TriggerParam trigger = new TriggerParam { startTrigType = StartTriggerType.DigitalEdge, startTrigSource = "PFI2", startTrigEdge = DigitalEdgeStartTriggerEdge.Falling };
                host.Panel.InitFormFromFile(SavedChannels(host), timing, trigger);

                // Expected texts are listed in the same order as the control names, each
                // reflecting a field of the restored timing.
                Assert.Equal(new[] { "N采样", "500", "5000", "PFI1", "下降", "5", "非可重生成" },
                    new[] { "sampMode_comboBox", "textBox_samplelen", "textBox_samplerate", "sampClk_comboBox", "sampEdge_comboBox", "numericUpDown_timeout", "regenMode_comboBox" }.Select(c => host.Get<Control>(c).Text));
                // The trigger combo boxes sit on the control held in m_RefreshTrigControls, so
                // Find searches that control instead of the panel.
                RefreshTrigControls trig = host.Panel.m_RefreshTrigControls;
                Assert.Equal(new[] { "数字边沿", "PFI2", "下降" }, new[] { "trigType_comboBox", "trigSource_comboBox", "trigEdge_comboBox" }.Select(c => host.Find<ComboBox>(trig, c).Text));
                // Channel 0 shows its restored alias, and channel 1 keeps its default name.
                Assert.Equal(new[] { "Out", "AO_0" }, host.ChannelRows.Items.Cast<ListViewItem>().Select(i => i.Text));

                host.Run();
                host.UntilCleared();
                Assert.Contains("ArtDAQ AOTask: channel Dev1/ao0 0..5 Volts", host.Lines);
                Assert.Contains("ArtDAQ AOTask: sample clock PFI1 5000 Hz Falling AcquireNSamples 500", host.Lines);
                // "2 x 500" is channel count by samples per channel. Each channel shows the
                // min..max of its data: 0..5 for the square-like wave and 1..1 for the flat one.
                Assert.Contains("ArtDAQ AOTask: write 2 x 500: Dev1/ao0 0..5, Dev1/ao1 1..1", host.Lines);
            }
        }

        [Fact]
        public void Restored_channels_do_not_share_data_with_the_callers_list()
        {
            using (PanelHost host = new PanelHost())
            {
                List<AO_ChannelConfig_Paras> channels = SavedChannels(host);
                host.Panel.InitFormFromFile(channels, host.Panel.AOSampleParam, host.Panel.AOTrigParam);
                // The caller's list is changed after the restore. The panel's first sample must
                // stay 5, so the restored data cannot be the caller's list.
                channels[0].data[0] = -1;
                Assert.Equal(5.0, host.Panel.AOChannelConfig[0].data[0]);
            }
        }
    }
}

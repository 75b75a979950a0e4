using System.Linq;
using System.Windows.Forms;
using CommonUtility;
using Xunit;

namespace AOPanel.Tests
{
    public class OutputTests
    {
        [Fact]
        public void On_demand_writes_the_grid_values_and_new_ones_until_stopped()
        {
            using (PanelHost host = new PanelHost())
            {
                host.Get<DataGridView>("dataGridView1").Rows[0].Cells[1].Value = "1.5";
                host.Run();
                PanelHost.Until(() => host.Lines.Contains("ArtDAQ AOTask: write 2 x 1: Dev1/ao0 1.5..1.5, Dev1/ao1 0..0"));
                host.Get<TextBox>("singleValue_TextBox").Text = "-2";
                host.Get<Button>("changeAllData_button").PerformClick();
                PanelHost.Until(() => host.Lines.Contains("ArtDAQ AOTask: write 2 x 1: Dev1/ao0 -2..-2, Dev1/ao1 -2..-2"));
                host.Click("run_toolStripButton");
                host.UntilCleared();
                Assert.False(host.Running);
            }
        }

        [Fact]
        public void Finite_generation_ends_by_itself()
        {
            using (PanelHost host = new PanelHost())
            {
                host.Get<ComboBox>("sampMode_comboBox").SelectedIndex = 1;
                host.Enter(host.Get<TextBox>("textBox_samplerate"), "4000");
                host.Run();
                Assert.True(host.Running);
                host.Enter(host.Get<TextBox>("textBox_samplerate"), "2000");
                host.UntilCleared();
                Assert.False(host.Running);
                Assert.Single(host.Lines, l => l.EndsWith(": start"));
                Assert.Equal(new[] { "write 2 x 1000: Dev1/ao0 -10..10, Dev1/ao1 -10..10", "start", "stop", "clear" },
                    host.Lines.Skip(host.Lines.Length - 4).Select(l => l.Substring("ArtDAQ AOTask: ".Length)));
            }
        }

        [Fact]
        public void Stopping_or_aborting_a_finite_generation_does_not_start_it_again()
        {
            using (PanelHost host = new PanelHost())
            {
                host.Get<ComboBox>("sampMode_comboBox").SelectedIndex = 1;
                host.Enter(host.Get<TextBox>("textBox_samplerate"), "100");
                host.Run();
                host.Enter(host.Get<TextBox>("textBox_samplerate"), "200");
                host.Click("run_toolStripButton");
                host.UntilCleared();
                host.Run();
                host.Get<ToolStripMenuItem>("abort_ToolStripMenuItem").PerformClick();
                host.UntilCleared();
                Assert.False(host.Running);
                Assert.Equal(2, host.Lines.Count(l => l.EndsWith(": start")));
            }
        }

        [Fact]
        public void Continuous_generation_runs_until_stopped_or_aborted()
        {
            using (PanelHost host = new PanelHost())
            {
                host.Get<ComboBox>("sampMode_comboBox").SelectedIndex = 2;
                host.Enter(host.Get<TextBox>("textBox_samplerate"), "10000");
                host.Run();
                System.Threading.Thread.Sleep(300);
                PanelHost.Pump();
                Assert.True(host.Running);
                host.Click("run_toolStripButton");
                host.UntilCleared();
                Assert.False(host.Running);

                host.Run();
                Assert.Equal(2, host.Lines.Count(l => l.EndsWith(": start")));
                host.Get<ToolStripMenuItem>("abort_ToolStripMenuItem").PerformClick();
                host.UntilCleared();
                Assert.Contains("ArtDAQ AOTask: abort", host.Lines);
                Assert.False(host.Running);
            }
        }

        [Fact]
        public void A_value_outside_the_range_ends_the_run_and_shows_the_drivers_message()
        {
            using (PanelHost host = new PanelHost())
            {
                host.Get<DataGridView>("dataGridView1").Rows[1].Cells[1].Value = "12";
                host.Run();
                PanelHost.Until(() => host.Get<PictureBox>("pictureBox_error").Visible);
                Assert.False(host.Running);
                Button details = host.Get<Button>("button_displayError");
                Assert.True(details.Visible);
                details.PerformClick();
                FormErrorDisplay error = Application.OpenForms.OfType<FormErrorDisplay>().Last();
                Assert.Contains("通道 Dev1/ao1 的值超出范围 -10..10", host.Find<TextBox>(error, "message_textBox").Text);
                error.Close();
            }
        }

        [Fact]
        public void Timing_and_trigger_settings_reach_the_card()
        {
            using (PanelHost host = new PanelHost())
            {
                host.Get<ComboBox>("sampMode_comboBox").SelectedIndex = 1;
                host.Get<ComboBox>("sampClk_comboBox").SelectedIndex = 2;
                host.Get<ComboBox>("sampEdge_comboBox").SelectedIndex = 1;
                RefreshTrigControls trigger = host.Panel.m_RefreshTrigControls;
                host.Find<ComboBox>(trigger, "trigType_comboBox").SelectedIndex = 1;
                host.Find<ComboBox>(trigger, "trigSource_comboBox").SelectedIndex = 3;
                host.Find<ComboBox>(trigger, "trigEdge_comboBox").SelectedIndex = 1;
                host.Run();
                Assert.Contains("ArtDAQ AOTask: sample clock PFI1 1000 Hz Falling AcquireNSamples 1000", host.Lines);
                Assert.Contains("ArtDAQ AOTask: start trigger digital edge PFI3 Falling", host.Lines);
            }
        }

        [Fact]
        public void Closing_the_panel_while_running_stops_and_clears_the_task()
        {
            using (PanelHost host = new PanelHost())
            {
                host.Run();
                host.Panel.AOPanel_PanelClosing();
                host.UntilCleared();
                Assert.False(host.Get<PictureBox>("pictureBox_error").Visible);
                Assert.Equal("ArtDAQ AOTask: clear", host.Lines.Last());
            }
        }
    }
}

/*
 * Checks that editing wave type and range regenerates only the selected channel's samples. Also
 * checks that a new sample count resizes every channel's wave and carries into the write of a
 * finite run.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AOPanel.Tests
{
    public class WaveTests
    {
        [Fact]
        public void Wave_type_and_range_redraw_the_selected_channel_only()
        {
            using (PanelHost host = new PanelHost())
            {
                host.Get<ComboBox>("sampMode_comboBox").SelectedIndex = 1;
                host.Select(0);
                host.Enter(host.Get<TextBox>("maxVal_TextBox"), "5");
                host.Enter(host.Get<TextBox>("minVal_TextBox"), "0");
                List<double> sine = host.Panel.AOChannelConfig[0].data;
                // With a 0..5 range the sine is centred at 2.5. Samples 250, 500 and 750 give
                // peak, centre and trough, so one period spans 1000 points. Rounding absorbs
                // floating error from the sine.
                Assert.Equal(new[] { 2.5, 5, 2.5, 0 }, new[] { sine[0], sine[250], sine[500], sine[750] }.Select(v => System.Math.Round(v, 9)));

                ComboBox waveType = host.Get<ComboBox>("waveType_comboBox");
                waveType.SelectedIndex = 1;
                List<double> square = host.Panel.AOChannelConfig[0].data;
                // The square wave holds the maximum for the first 500 points and the minimum for
                // the rest.
                Assert.True(square.Take(500).All(v => v == 5) && square.Skip(500).All(v => v == 0));

                waveType.SelectedIndex = 2;
                List<double> triangle = host.Panel.AOChannelConfig[0].data;
                // The triangle starts at the minimum, peaks at the midpoint and falls back, so the
                // quarter points are exact.
                Assert.Equal(new[] { 0, 2.5, 5, 2.5 }, new[] { triangle[0], triangle[250], triangle[500], triangle[750] });

                // Channel 1 was never selected, so it keeps its full -10..10 wave.
                Assert.Equal(new[] { -10.0, 10.0 }, new[] { host.Panel.AOChannelConfig[1].data.Min(), host.Panel.AOChannelConfig[1].data.Max() });
            }
        }

        [Fact]
        public void Waves_follow_a_new_sample_count_into_a_finite_run()
        {
            using (PanelHost host = new PanelHost())
            {
                host.Get<ComboBox>("sampMode_comboBox").SelectedIndex = 1;
                host.Enter(host.Get<TextBox>("textBox_samplelen"), "2000");
                host.Enter(host.Get<TextBox>("textBox_samplerate"), "8000");
                // Typing a new sample count resizes every channel's data to 2000 points, not just
                // the selected channel.
                Assert.All(host.Panel.AOChannelConfig, c => Assert.Equal(2000, c.data.Count));
                host.Run();
                host.UntilCleared();
                Assert.Contains("ArtDAQ AOTask: write 2 x 2000: Dev1/ao0 -10..10, Dev1/ao1 -10..10", host.Lines);
                Assert.False(host.Get<PictureBox>("pictureBox_error").Visible);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AOPanel;
using CommonUtility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AOPanel.Tests
{
    /// <summary>
    /// The panel in a window, for the same simulated card as the example, with the driver's lines captured.
    /// </summary>
    internal sealed class PanelHost : IDisposable
    {
        /// <summary>
        /// Protected and private instance members of the panel and of controls are reached through
        /// these flags.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly StringWriter m_output = new StringWriter();
        private readonly TextWriter m_console = Console.Out;
        public readonly Form Form = new Form();
        public readonly AO_Panel Panel;

        public PanelHost()
        {
            // The driver's lines go to the console. They are captured here until Dispose puts the
            // previous writer back.
            Console.SetOut(m_output);
            DeviceAttribute attribute = new DeviceAttribute();
            attribute.nTermCfg = new int[] { 0x1, 0x1 };
            attribute.nSampleMode = new int[] { 0x3, 0x3 };
            attribute.nSupportTerm = (1 << 0) | (1 << 5);
            attribute.iPFINum = 4;
            attribute.nAOChannelNum = 4;
            Panel = new AO_Panel("AOTask", "AO", new List<string> { "Dev1(USB3136)" }, new List<string> { "Dev1/ao0", "Dev1/ao1" }, new List<DeviceAttribute> { attribute });
            Form.ClientSize = Panel.Size;
            Form.Controls.Add(Panel);
            Form.Show();
            // Lets the shown form handle its pending messages before a test touches its controls.
            Pump();
        }

        public string[] Lines
        {
            get
            {
                // Console.Out wraps m_output in a writer that locks itself: read under the same lock as the run's thread writes.
                lock (Console.Out)
                {
                    return m_output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                }
            }
        }

        public T Get<T>(string field)
        {
            return (T)typeof(AO_Panel).GetField(field, Private).GetValue(Panel);
        }

        public T Find<T>(Control parent, string name) where T : Control
        {
            // Single fails the test when the name matches no control or more than one, so a
            // renamed control cannot be used silently.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public FormChannelOperation ChannelList
        {
            get { return Get<FormChannelOperation>("m_ChanOperationFrm"); }
        }

        public ListView ChannelRows
        {
            get { return Find<ListView>(ChannelList, "channel_listView"); }
        }

        public List<string> ChannelNames
        {
            get { return Panel.AOChannelConfig.Select(c => c.channelAnotherName).ToList(); }
        }

        public void Select(params int[] rows)
        {
            foreach (ListViewItem item in ChannelRows.Items)
            {
                // Every row is set, so rows left out of the list are deselected.
                item.Selected = rows.Contains(item.Index);
            }
        }

        public void Click(string toolStripItem)
        {
            ToolStripItem item = Get<ToolStripItem>(toolStripItem);
            // A split button reports its main part through ButtonClick, which PerformClick does
            // not raise.
            if (item is ToolStripSplitButton)
            {
                ((ToolStripSplitButton)item).PerformButtonClick();
            }
            else
            {
                item.PerformClick();
            }
            Pump();
        }

        public void ClickList(string button)
        {
            Find<Button>(ChannelList, button).PerformClick();
            Pump();
        }

        /// <summary>
        /// Types text into a box and leaves it, as the user does.
        /// </summary>
        public void Enter(Control box, string text)
        {
            box.Text = text;
            // OnLostFocus is protected. Calling it runs the panel's leave handling without moving
            // real focus, which a hidden test window may not get.
            typeof(Control).GetMethod("OnLostFocus", Private).Invoke(box, new object[] { EventArgs.Empty });
            Pump();
        }

        public void Run()
        {
            // Counts the earlier starts first, so a start line from a previous run cannot end the
            // wait.
            int starts = Lines.Count(l => l.EndsWith(": start"));
            Click("run_toolStripButton");
            Until(() => Lines.Count(l => l.EndsWith(": start")) > starts);
        }

        /// <summary>
        /// Waits until the run's task is cleared and its thread has ended.
        /// </summary>
        public void UntilCleared()
        {
            Until(() => Lines.Last() == "ArtDAQ AOTask: clear");
            // The clear line is written before the run's thread ends. The pause gives the thread
            // time to finish, and the pump handles what it posted.
            Thread.Sleep(100);
            Pump();
        }

        public bool Running
        {
            get { return Get<ToolStripItem>("run_toolStripButton").Text == "停止"; }
        }

        /// <summary>
        /// Runs the action, answering each message box that it shows; returns their texts.
        /// </summary>
        public static List<string> AnswerMessageBoxes(Action action)
        {
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks only while messages are pumped on this thread, such as
            // inside a modal box's loop. Boxes shown after the action returns go unanswered,
            // because the timer is disposed by then.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 50;
                timer.Tick += (sender, e) =>
                {
                    // ToList takes a snapshot first, because closing a box changes
                    // Application.OpenForms during the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        texts.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        public static void Pump()
        {
            // Several passes also run messages that were posted while earlier ones were handled.
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
            }
        }

        public static void Until(Func<bool> condition, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                // Fails the test instead of hanging, 10 seconds by default.
                Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public void Dispose()
        {
            // Closing the panel ends any run first. The test then waits for its clear before the
            // form goes, and the console is restored last so the closing lines are still captured.
            Panel.AOPanel_PanelClosing();
            if (Lines.Any(l => l.EndsWith(": start")))
            {
                UntilCleared();
            }
            Form.Dispose();
            Console.SetOut(m_console);
        }
    }
}

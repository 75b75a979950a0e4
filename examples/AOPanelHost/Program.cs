/*
 * Builds one AO_Panel from a hand-built device description with two output channels and runs it
 * inside a plain form. If a path is given on the command line and the file exists, the three saved
 * objects are read back through TaskFileBinder: the channel list, the timing and the trigger. The
 * channel names are taken from that list before the panel is constructed, and InitFormFromFile
 * applies all three objects afterwards. The handler added to m_SaveParasDelegate writes the same
 * three-element array to that path (ao_task.dat when no argument is given) and prints a summary.
 * Closing the form calls AOPanel_PanelClosing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using AOPanel;
using ArtTechnology.ArtDAQ;
using CommonUtility;

namespace AOPanelHost
{
    /// <summary>
    /// 宿主示例: 为一块模拟的板卡打开一个模拟输出任务面板。
    /// 保存 把三组参数写入文件(命令行参数, 默认 ao_task.dat); 以该文件启动时用 InitFormFromFile 恢复。
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string file = args.Length > 0 ? args[0] : "ao_task.dat";
            List<string> deviceNames = new List<string> { "Dev1(USB3136)" };
            DeviceAttribute attribute = new DeviceAttribute();
            attribute.nTermCfg = new int[] { 0x1, 0x1 };
            attribute.nSampleMode = new int[] { 0x3, 0x3 };
            attribute.nSupportTerm = (1 << 0) | (1 << 5);
            attribute.iPFINum = 4;
            attribute.nAOChannelNum = 4;
            List<string> channelNames = new List<string> { "Dev1/ao0", "Dev1/ao1" };

            object[] saved = null;
            // The file is read only when it was named explicitly. With no argument the default
            // path is used for saving alone, so an existing ao_task.dat is not restored on
            // startup.
            if (args.Length > 0 && File.Exists(file))
            {
                using (FileStream stream = File.OpenRead(file))
                {
                    // The binder limits what may be deserialized to the types the save handler
                    // writes. The array order is channels, timing, trigger, the same as paras
                    // below.
                    saved = (object[])new BinaryFormatter { Binder = new TaskFileBinder() }.Deserialize(stream);
                }
                // The constructor takes the channel names, so they must come from the file before
                // the panel exists. A saved empty channel list gives an empty channel list here.
                channelNames = ((List<AO_ChannelConfig_Paras>)saved[0]).Select(c => c.channelName).ToList();
            }

            AO_Panel panel = new AO_Panel("AOTask", "AO", deviceNames, channelNames, new List<DeviceAttribute> { attribute });
            if (saved != null)
            {
                // These casts rely on the fixed order of the saved array. An element of another
                // type makes the cast throw InvalidCastException.
                panel.InitFormFromFile((List<AO_ChannelConfig_Paras>)saved[0], (SampParam)saved[1], (TriggerParam)saved[2]);
                Console.WriteLine("restored " + file);
            }
            panel.m_SaveParasDelegate += () =>
            {
                // ToList makes the serialized object a List<AO_ChannelConfig_Paras>, which is the
                // list type TaskFileBinder accepts on reload.
                object[] paras = { panel.AOChannelConfig.ToList(), panel.AOSampleParam, panel.AOTrigParam };
                // File.Create overwrites any earlier file at the same path, so each save replaces
                // the whole task file.
                using (FileStream stream = File.Create(file))
                {
                    new BinaryFormatter().Serialize(stream, paras);
                }
                Console.WriteLine("saved " + file);
                foreach (AO_ChannelConfig_Paras c in panel.AOChannelConfig)
                {
                    Console.WriteLine("  channel " + c.channelAnotherName + " " + c.channelName + " " + c.minVal + ".." + c.maxVal + " wave " + c.waveType + ", " + c.data.Count + " points");
                }
                SampParam s = panel.AOSampleParam;
                Console.WriteLine("  timing " + s.sampleMode + " " + s.samplePerChan + " samples " + s.sampleRate + " Hz clock '" + s.clkSource + "' " + s.edge + " timeout " + s.timeout + " " + s.regenMode);
                TriggerParam t = panel.AOTrigParam;
                Console.WriteLine("  trigger " + t.startTrigType + " " + t.startTrigSource + " " + t.startTrigEdge);
            };

            Form form = new Form();
            form.Text = "AO 任务 - " + deviceNames[0];
            form.ClientSize = panel.Size;
            panel.Dock = DockStyle.Fill;
            form.Controls.Add(panel);
            form.FormClosing += (sender, e) => panel.AOPanel_PanelClosing();
            Application.Run(form);
        }
    }

    /// <summary>
    /// 任务文件只能还原 保存 写入的参数类型, 其他类型拒绝。
    /// </summary>
    sealed class TaskFileBinder : SerializationBinder
    {
        /// <summary>
        /// Types are matched by both full type name and full assembly name. A file whose recorded
        /// assembly name differs, for instance after an assembly version change, is therefore
        /// rejected.
        /// </summary>
        private static readonly Type[] Saved = { typeof(List<AO_ChannelConfig_Paras>), typeof(AO_ChannelConfig_Paras), typeof(List<double>),
            typeof(SampParam), typeof(TriggerParam), typeof(AOVoltageUnits), typeof(TerminalConfigurationTypes), typeof(SampleQuantityMode),
            typeof(SampleClockActiveEdge), typeof(WriteRegenMode), typeof(StartTriggerType), typeof(DigitalEdgeStartTriggerEdge) };

        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Saved.FirstOrDefault(t => t.FullName == typeName && t.Assembly.FullName == assemblyName);
            // A null return would leave type loading to the formatter's default rules, so an
            // unlisted name throws instead.
            if (type == null)
            {
                throw new SerializationException("任务文件中有不允许的类型: " + typeName);
            }
            return type;
        }
    }
}

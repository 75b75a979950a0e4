/*
 * Configures and runs an analog voltage output task inside a WinForms user control.
 * m_ChannelConfig is the master list of per-channel settings (physical name, alias, range,
 * terminal mode, wave type and sample data). Chart series i, grid row i and the parallel name
 * lists all follow that list's order, and every edit handler keeps them in step. InitForm must run
 * before anything else: it builds default channels and timing values from the device attribute
 * bitmasks, wires events, and hosts the help, tip, trigger and channel-operation forms. The run
 * button toggles m_sampling and starts ThreadWriteData on a worker thread. That thread writes
 * through a DAQTask and polls flags the UI thread sets, then hands control back to the run handler
 * through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ArtTechnology.ArtDAQ;
using System.Drawing;
using System.Threading;
using AOPanel.Properties;
using CommonUtility;

namespace AOPanel
{
    public partial class AO_Panel : UserControl
    {
        /// <summary>
        /// Only builds the designer controls. InitForm is not called, so m_RefreshTrigControls,
        /// m_ChanOperationFrm and the help forms stay null. The device and channel lists must be
        /// set and InitForm called before AOTrigParam, InitFormFromFile or any channel operation is
        /// used.
        /// </summary>
        public AO_Panel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keeps the given lists by reference rather than copying them. GetChannelNamesList later
        /// clears and refills m_channelNames in place, so the caller's channelNames list is
        /// rewritten with the same names in config order.
        /// </summary>
        public AO_Panel(string taskName, string taskStr, List<string> deviceNames, List<string> channelNames, List<DeviceAttribute> deviceAttributes)
        {
            InitializeComponent();

            m_taskName = taskName;
            m_str = taskStr;
            m_deviceNames = deviceNames;
            m_channelNames = channelNames;
            m_deviceAttribute = deviceAttributes;
            // InitForm needs at least one channel name containing "/" and device names shaped like
            // "name(type)". It reads m_channelNames[0] and cuts the device strings at "(" and ")".
            InitForm();
        }

        #region CreateParams

        /// <summary>
        /// Adds WS_EX_COMPOSITED so the control and all its children paint through one
        /// double-buffered pass. This limits flicker when the many nested panels and the chart
        /// redraw together.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED

                if (IsXpOr2003)
                {
                    cp.ExStyle |= 0x00080000; // WS_EX_LAYERED
                }

                return cp;
            }
        }

        /// <summary>
        /// Returns true for Windows NT 5.x with a nonzero minor version. For example, 5.1 and 5.2
        /// give true, while 5.0 and 6.1 give false. On those versions CreateParams also adds the
        /// layered style.
        /// </summary>
        private bool IsXpOr2003
        {
            get
            {
                OperatingSystem osInfo = Environment.OSVersion;
                Version ver = osInfo.Version;
                if (osInfo.Platform == PlatformID.Win32NT && (ver.Major == 5 && ver.Minor != 0))
                {
                    //xp or 2003
                    return true;
                }

                return false;
            }
        }

        #endregion

        #region 变量定义
        /// <summary>
        /// 任务相关信息
        /// </summary>
        public string m_taskName = string.Empty;
        public string AOTaskName
        {
            get
            { return m_taskName; }
            set
            { m_taskName = value; }
        }
        /// <summary>
        /// Task type text that also seeds channel aliases. The first channel is named exactly this,
        /// and later channels get this plus "_0", "_1" and so on.
        /// </summary>
        public string m_str;
        public string AOTaskType
        {
            get
            { return m_str; }
            set
            { m_str = value; }
        }
        /// <summary>
        /// 板卡相关信息
        /// </summary>
        public List<string> m_deviceNames = new List<string>();
        /// <summary>
        /// The getter returns a new array and the setter builds a new list from the array, so
        /// neither side shares storage with the caller. A null value makes ToList throw
        /// ArgumentNullException.
        /// </summary>
        public string[] AODeviceNames
        {
            get { return m_deviceNames.ToArray(); }
            set
            {
                m_deviceNames = value.ToList();
            }
        }
        public List<DeviceAttribute> m_deviceAttribute = new List<DeviceAttribute>();
        public DeviceAttribute[] AODeviceAttributes
        {
            get { return m_deviceAttribute.ToArray(); }
            set
            {
                m_deviceAttribute = value.ToList();
            }
        }
        /// <summary>
        /// 通道相关信息
        /// </summary>
        private List<string> m_channelAnotherNames = new List<string>();
        /// <summary>
        /// Physical channel names such as "Dev1/ao0". GetChannelNamesList rebuilds this list from
        /// m_ChannelConfig, so index i always names config entry i after that call.
        /// </summary>
        private List<string> m_channelNames = new List<string>();
        public string[] AOChannelNames
        {
            get { return m_channelNames.ToArray(); }
            set
            {
                m_channelNames = value.ToList();
            }
        }
        /// <summary>
        /// Device type strings (the text between the parentheses of a device name), kept parallel
        /// to m_channelNames and passed to the channel-operation form.
        /// </summary>
        private List<string> m_DevType = new List<string>();
        /// <summary>
        /// Physical names currently selected in the channel-operation form. The range and wave-type
        /// handlers apply each edit to every name in this list.
        /// </summary>
        private List<string> m_channelNameSelected = new List<string>();
        //dataGridView中通道的数据
        private List<double> oneDemandData = new List<double>();
        /// <summary>
        /// Alias counter. 0 means the next added channel gets the bare m_str, and n above 0 gives
        /// m_str_(n-1). After two initial channels it is 2, so the next alias is m_str_1. It resets
        /// to 0 when every channel is deleted.
        /// </summary>
        private int m_channelNameIndex;
        /// <summary>
        /// Index into both m_deviceNames and m_deviceAttribute of the task's single device, chosen
        /// in InitSampleParam. It stays 0 when no device name matches.
        /// </summary>
        private int m_deviceID;
        /// <summary>
        /// Index into m_ChannelConfig of the channel most recently selected or edited. The
        /// terminal-mode display reads it, and DeleteChannel_Delegate pulls it back when the list
        /// shrinks.
        /// </summary>
        private int m_channelID;
        //选中添加的通道的配置信息
        private AO_ChannelConfig_Paras m_currentChannelInfo = new AO_ChannelConfig_Paras();
        /// <summary>
        /// Entries are read into a local, changed, and stored back at the same index throughout
        /// this class. Position i must stay aligned with chart series i and grid row i.
        /// </summary>
        public List<AO_ChannelConfig_Paras> m_ChannelConfig = new List<AO_ChannelConfig_Paras>();
        public AO_ChannelConfig_Paras[] AOChannelConfig
        {
            get { return m_ChannelConfig.ToArray(); }
        }

        /// <summary>
        /// 定时设置相关
        /// </summary>
        public SampParam m_sampParam = new SampParam();
        public SampParam AOSampleParam
        {
            get { return m_sampParam; }
        }
        /// <summary>
        /// 触发设置相关
        /// </summary>
        public TriggerParam AOTrigParam
        {
            // Reads the embedded trigger control's current value. It is only usable after InitForm
            // has created m_RefreshTrigControls.
            get
            { return m_RefreshTrigControls.Value; }
        }
        public RefreshTrigControls m_RefreshTrigControls;
        private ConfigTrigAndClock m_ConfigTrigAndClock;
        /// <summary>
        /// 变量组,用于波形的生成
        /// </summary>
        private Wave waveCreate = new Wave();
        /// <summary>
        /// 通道设置窗口
        /// </summary>
        private FormHelp m_HelpUpFrm;
        private FormTip m_HelpTip;
        private AddChannelToTaskForm m_AddPhysicalFrm;
        private ModifyChannelToTaskForm m_ModifyChanFrm;
        private FormChannelOperation m_ChanOperationFrm;
        /// <summary>
        /// 最外层窗口大小
        /// </summary>
        private int m_FrmWidth;
        private int m_FrmHeight;
        private int m_FrmHelpWidth;
        private int m_FrmHelpHeight;
        private int m_FrmTipWidth;
        private int m_FrmTipHeight;
        /// <summary>
        /// 帮助相关变量定义
        /// </summary>
        private bool m_bShowHelp;
        /// <summary>
        /// 数据输出控制
        /// </summary>
        private ArtTechnology.ArtDAQ.DAQTask daqTask;
        /// <summary>
        /// When true, the next ThreadWriteData pass builds a fresh DAQTask, and a finishing pass
        /// clears the task after stopping it. Stop, reset and abort set it.
        /// </summary>
        private bool m_release;
        /// <summary>
        /// True only between the worker starting the task and stopping it.
        /// abort_ToolStripMenuItem_Click checks it before calling Abort.
        /// </summary>
        private bool m_start;
        /// <summary>
        /// Shared run flag. The UI thread toggles it, and every write loop in ThreadWriteData polls
        /// it to decide when to end.
        /// </summary>
        private bool m_sampling;
        /// <summary>
        /// Set when channels or the sample mode change while running. It ends the continuous and
        /// one-sample loops, and on the next pass the task is rebuilt with the new channel set.
        /// </summary>
        private bool m_channelChanged;
        /// <summary>
        /// Set by timing and waveform edits. It ends the continuous and one-sample loops so the
        /// next pass copies fresh data, but it does not by itself rebuild the task.
        /// </summary>
        private bool m_ParamChanged;
        /// <summary>
        /// 定时参数相关
        /// </summary>
        private Control[] InfoCtrl;
        private string m_errorMessage = string.Empty;
        /// <summary>
        /// The worker thread calls ShowErrorInfo through this delegate with Invoke, because error
        /// controls may only be touched on the UI thread.
        /// </summary>
        public ShowError m_ShowErrorDelegate;
        public delegate void ShowError(string errorInfo);

        public event SaveParasEventHandler m_SaveParasDelegate;
        public delegate void SaveParasEventHandler();

        private ListDeepCopy m_ListDeepCopy = new ListDeepCopy();

        #endregion

        #region 函数
        /// <summary>
        /// Order of steps matters. InitSampleParam fills m_ChannelConfig and the timing defaults
        /// first, then chart and grid entries are created from those aliases, then each channel
        /// gets its waveform. Change handlers are attached only after the initial SelectedIndex
        /// assignments, so those assignments do not run ConfigCtrl_TextChanged.
        /// </summary>
        public void InitForm()
        {
            // Starts in the one-sample layout (value grid shown, chart hidden), matching the
            // OneSample mode that InitSampleParam selects.
            dataGridView1.Visible = true;
            singleValue_TextBox.Visible = true;
            changeAllData_button.Visible = true;
            chart1.Visible = false;
            waveType_comboBox.Visible = false;
            //定时参数初始化
            InitSampleParam();
            
            //图表绘制
            ConfigChart_X();
            // Removes the designer's placeholder Series1 so that chart series index i corresponds
            // to m_ChannelConfig[i].
            chart1.Series.Clear();
            // m_channelAnotherNames was filled by GetChannelNamesList at the end of
            // InitSampleParam. Mode 1 appends one line series per alias.
            ConfigChart_Y_Series(1, m_channelAnotherNames);         
            ConfigDataView(1, m_channelAnotherNames);

            //依次处理同时添加的通道
            for (int i = 0; i < m_ChannelConfig.Count; i++)
            {
                m_currentChannelInfo = m_ChannelConfig[i];
                double[] dataArray;
                // The 0 forces a sine wave for every initial channel. Its length comes from the
                // sample-count box, 1000 points by default, spanning each channel's minVal to
                // maxVal.
                GenerateWaveData(0, m_sampParam.samplePerChan, m_currentChannelInfo.maxVal, m_currentChannelInfo.minVal, out dataArray);
                DrawWave(i, m_sampParam.samplePerChan, m_sampParam.sampleRate, dataArray);
                m_currentChannelInfo.data = dataArray.ToList<double>();
               
                m_ChannelConfig[i] = m_currentChannelInfo;
                // Advancing the counter once per initial channel keeps later aliases unique. Two
                // initial channels, m_str and m_str_0, leave the counter at 2, so the next added
                // channel becomes m_str_1.
                m_channelNameIndex++;

            }

            // These five controls share one TextChanged handler. Their array order is the case
            // order in ConfigCtrl_TextChanged.
            InfoCtrl = new Control[] { sampMode_comboBox,sampClk_comboBox,sampEdge_comboBox, numericUpDown_timeout, regenMode_comboBox };
            for (int i = 0; i < InfoCtrl.Length; i++)
            {
                InfoCtrl[i].TextChanged += new EventHandler(ConfigCtrl_TextChanged);
            }
            // LostFocus is used for the four numeric boxes, so the text is parsed and waveforms
            // rebuilt once when the user leaves the box, not on every keystroke. Non-numeric text
            // makes Convert throw inside the handler.
            textBox_samplelen.LostFocus += new EventHandler(textBox_samplelen_LostFocus);
            textBox_samplerate.LostFocus += new EventHandler(textBox_samplerate_LostFocus);
            maxVal_TextBox.LostFocus += new EventHandler(maxVal_TextBox_LostFocus);
            minVal_TextBox.LostFocus += new EventHandler(minVal_TextBox_LostFocus);

            //帮助窗口
            m_HelpUpFrm = new FormHelp(0);
            m_FrmWidth = this.Width;
            m_FrmHeight = this.Height;
            m_FrmHelpWidth = m_HelpUpFrm.Width;
            m_FrmHelpHeight = m_HelpUpFrm.Height;
            m_HelpUpFrm.ShowUpdate += new FormHelp.ShowTypeUpdate(ChangeHelpFormShowType);
            m_HelpUpFrm.ShowPart += new FormHelp.FormHidePart(HelpFormCollapseType);
            HelpFormDock();

            //生成提示窗口
            m_HelpTip = new FormTip();
            m_FrmTipWidth = m_HelpTip.Width;
            m_FrmTipHeight = m_HelpTip.Height;
            m_HelpTip.ShowUpdate += new FormTip.ShowTypeUpdate(ChangeTipFormShowType);
            m_HelpTip.ShowPart += new FormTip.FormHidePart(TipFormCollapseType);
            TipFormDock();
            m_ShowErrorDelegate = new ShowError(ShowErrorInfo);
            
            // The channel-operation form is hosted inside the channel group box. Each of its
            // delegates routes a user action (show detail, add, delete, modify, select, rename,
            // reorder) to the matching handler below.
            m_ChanOperationFrm = new FormChannelOperation();
            m_ChanOperationFrm.ShowDetailDelegate += new FormChannelOperation.ShowDetailOrNot_Delegate(ShowChannelDetail);
            m_ChanOperationFrm.AddChannelDelegate += new FormChannelOperation.AddChannel_Delegate(AddChannel_Delegate);
            m_ChanOperationFrm.DeleteChannelDelegate += new FormChannelOperation.DeleteChannel_Delegate(DeleteChannel_Delegate);
            m_ChanOperationFrm.ModifyChannelDelegate += new FormChannelOperation.ModifyChannel_Delegate(ModifyChannel_Delegate);
            m_ChanOperationFrm.SelectChannelDelegate += new FormChannelOperation.SelectChannel_Delegate(SelectChannel_Delegate);
            m_ChanOperationFrm.ReNameChannelDelegate += new FormChannelOperation.ReNameChannel_Delegate(ReNameChannel_Delegate);
            m_ChanOperationFrm.UpDownChannelDelegate += new FormChannelOperation.UpDownChannel_Delegate(ChangeChannelSequence_Delegate);
            Point location = this.chanConfi_groupBox.Location;
            Point panelLoc = new Point(location.X + 2, this.chanConfi_groupBox.Location.Y + 12);
            m_ChanOperationFrm.Location = panelLoc;
            // A Form must have TopLevel false before it can be given a parent control; WinForms
            // rejects parenting a top-level form.
            m_ChanOperationFrm.TopLevel = false;
            m_ChanOperationFrm.Parent = chanConfi_groupBox;
            

            //通道列表
            GetChannelNamesList();
            // Makes the selection list the same object as m_channelNames, so initially every
            // channel counts as selected and range edits apply to all of them.
            m_channelNameSelected = m_channelNames;
            m_ChanOperationFrm.AddNewChannel(m_channelAnotherNames, m_channelNames, m_DevType, m_channelNameSelected,0);           
            m_ChanOperationFrm.Show();
            // m_bShowHelp starts false, so the right-hand help pane begins collapsed.
            HelpFormShowOrNot();
            // The trigger panel is built for the task's device found in InitSampleParam and placed
            // on the trigger tab page.
            m_RefreshTrigControls = new RefreshTrigControls(m_deviceNames[m_deviceID]);
            tabPage_trig.Controls.Add(m_RefreshTrigControls);
            m_RefreshTrigControls.Location = new Point(0, 0);
            m_RefreshTrigControls.Show();
            m_RefreshTrigControls.RefreshTrigItems(m_deviceAttribute[m_deviceID], 1);

            m_ConfigTrigAndClock = new ConfigTrigAndClock();
        }
        /// <summary>
        /// Restores a saved configuration. It must be called after InitForm, because it uses
        /// m_RefreshTrigControls, m_ChanOperationFrm and the chart and grid that InitForm created.
        /// The channel list is copied through m_ListDeepCopy instead of being kept as the caller's
        /// list.
        /// </summary>
        public void InitFormFromFile(List<AO_ChannelConfig_Paras> paras, SampParam samplePara, TriggerParam trigPara)
        {
            //参数生成
            m_ChannelConfig = m_ListDeepCopy.Clone<AO_ChannelConfig_Paras>(paras);
            m_sampParam = samplePara;
            m_RefreshTrigControls.Value = trigPara;

            //界面生成
            switch (m_sampParam.sampleMode)
            {
                case SampleQuantityMode.AcquireNSamples:
                    sampMode_comboBox.SelectedIndex = 1;
                    break;
                case SampleQuantityMode.ContinuousSamples:
                    sampMode_comboBox.SelectedIndex = 2;
                    break;
                default:
                    sampMode_comboBox.SelectedIndex = 0;
                    break;
            }
            textBox_samplelen.Text = m_sampParam.samplePerChan.ToString();
            textBox_samplerate.Text = m_sampParam.sampleRate.ToString();
            // An empty clock source stands for the internal clock, item 0. Setting the combo text
            // fires the clock-source handler, which maps "内部" back to the empty string.
            if (m_sampParam.clkSource == "")
            {
                sampClk_comboBox.SelectedIndex = 0;
            }
            else
            {
                sampClk_comboBox.Text = m_sampParam.clkSource;
            }
            if (m_sampParam.edge == SampleClockActiveEdge.Falling)
            {
                sampEdge_comboBox.SelectedIndex = 1;
            }
            else
            {
                sampEdge_comboBox.SelectedIndex = 0;
            }
            // The timeout box keeps the NumericUpDown default range of 0 to 100, so a saved
            // timeout outside that range makes the Value assignment throw
            // ArgumentOutOfRangeException.
            numericUpDown_timeout.Value = Convert.ToDecimal(m_sampParam.timeout);
            // Uses the same mapping as case 4 of ConfigCtrl_TextChanged, where SelectedIndex 0
            // means DoNotAllowRegeneration.
            if (m_sampParam.regenMode == WriteRegenMode.DoNotAllowRegeneration)
            {
                regenMode_comboBox.SelectedIndex = 0;
            }
            else
            {
                regenMode_comboBox.SelectedIndex = 1;
            }
            m_RefreshTrigControls.InitTrigControls();
            // The name lists are rebuilt from the restored config before the operation form, chart
            // and grid are refreshed from them.
            GetChannelNamesList();
            m_ChanOperationFrm.AddNewChannel(m_channelAnotherNames, m_channelNames, m_DevType, m_channelNames, 0);
            ConfigChart_X();
            ConfigChart_Y_Series(2, m_channelAnotherNames);
            // Mode 2 only renames rows that already exist, so the grid must already hold a row for
            // every restored channel.
            ConfigDataView(2, m_channelAnotherNames);
            // Redraws from the saved sample data rather than regenerating it, so restored
            // waveforms appear exactly as stored.
            for (int i = 0; i < m_ChannelConfig.Count; i++)
            {
                DrawWave(i, m_sampParam.samplePerChan, m_sampParam.sampleRate, m_ChannelConfig[i].data.ToArray());
            }
        }
        /// <summary>
        /// Clears and refills the three parallel lists from m_ChannelConfig, so they never keep
        /// stale or duplicate names. The lists are changed in place, so any other reference to the
        /// same list objects sees the new contents.
        /// </summary>
        private void GetChannelNamesList()
        {
            m_channelAnotherNames.Clear();
            m_channelNames.Clear();
            m_DevType.Clear();
            for (int i = 0; i < m_ChannelConfig.Count; i++)
            {
                m_channelAnotherNames.Add(m_ChannelConfig[i].channelAnotherName);
                m_channelNames.Add(m_ChannelConfig[i].channelName);
                m_DevType.Add(m_ChannelConfig[i].devTypeForChannel);
            }
        }
        /// <summary>
        /// For each requested physical name, scans the config from the end so removing entry j does
        /// not shift entries not yet visited. Every entry with that name is removed. The removed
        /// aliases are collected so the matching chart series and grid rows can be dropped
        /// afterwards.
        /// </summary>
        private void DeleteChannels(List<string> deleteNames)
        {
            List<string> tempAnotherNames = new List<string>();
            // While running, deletion is treated as a channel change. The worker's loop then ends
            // and the task is rebuilt without the removed channels.
            if(m_sampling)
            {
                m_channelChanged = true;
            }
            for (int i = 0; i < deleteNames.Count; i++)
            {
                for (int j = m_ChannelConfig.Count - 1; j >= 0; j--)
                {
                    if (m_ChannelConfig[j].channelName == deleteNames[i])
                    {
                        tempAnotherNames.Add(m_ChannelConfig[j].channelAnotherName);
                        m_ChannelConfig.Remove(m_ChannelConfig[j]);
                        m_channelAnotherNames.RemoveAt(j);
                    }
                }
            }
            ConfigChart_Y_Series(0, tempAnotherNames);
            ConfigDataView(0,tempAnotherNames);
            GetChannelNamesList();
            // With no channels left, the alias counter restarts, so the next added channel gets
            // the bare task-type name again.
            if (m_ChannelConfig.Count == 0)
            {
                m_channelNameIndex = 0;
            }
        }

        /// <summary>
        /// 定时参数部分
        /// </summary>
        private void InitSampleParam()
        {
            // Matches the device by the text before "/" in the first channel name against the text
            // before "(" in each device name. For example, "Dev1/ao0" and "Dev1(X)" both give
            // "Dev1". The last match wins. A name without those characters gives IndexOf -1, and
            // Substring throws.
            for (int j = 0; j < m_deviceNames.Count; j++)
            {
                if (m_channelNames[0].Substring(0, m_channelNames[0].IndexOf("/")) == m_deviceNames[j].Substring(0, m_deviceNames[j].IndexOf("(")))
                {
                    m_deviceID = j;
                }
            }

            //初始化信号配置界面
            for (int j = 0; j < m_channelNames.Count; j++)
            {
                // Alias naming: channel 0 gets m_str, and channel j of 1 or more gets m_str_(j-1).
                // So three channels become m_str, m_str_0 and m_str_1.
                m_currentChannelInfo.channelName = m_channelNames[j];
                if (j == 0)
                {
                    m_currentChannelInfo.channelAnotherName = m_str;
                }
                else
                {
                    m_currentChannelInfo.channelAnotherName = m_str + "_" + (j - 1).ToString();
                }
                // Takes the text between the first "(" and the first ")" of the device name. For
                // example, "Dev1(X)" gives "X".
                m_currentChannelInfo.devTypeForChannel = m_deviceNames[m_deviceID].Substring(m_deviceNames[m_deviceID].IndexOf("(") + 1, m_deviceNames[m_deviceID].IndexOf(")") - m_deviceNames[m_deviceID].IndexOf("(") - 1);
                m_currentChannelInfo.maxVal = 10;
                m_currentChannelInfo.minVal = -10;
           
                string[] terminalConfigs = { "单端", "非参考单端", "差分", "伪差分" };
                // Bit j1 of nTermCfg[0] enables terminalConfigs[j1]. A value of 5 (binary 101)
                // enables entries 0 and 2, single-ended and differential.
                for (int j1 = 0; j1 < terminalConfigs.Length; j1++)
                {
                    if ((m_deviceAttribute[m_deviceID].nTermCfg[0] & (1 << j1)) == (1 << j1))
                    {
                        terminalCfg_comboBox.Items.Add(terminalConfigs[j1]);
                    }
                }
                // Picks the first item, then ConfigTerminalParam turns its text into the enum
                // stored on the channel.
                terminalCfg_comboBox.SelectedIndex = 0;
                ConfigTerminalParam(ref m_currentChannelInfo);

                m_currentChannelInfo.unit = AOVoltageUnits.Volts;
                m_currentChannelInfo.waveType = 0;
                // Starts with empty data. InitForm fills it right after, once the chart series
                // exist.
                m_currentChannelInfo.data = new List<double>();
                m_ChannelConfig.Add(m_currentChannelInfo);
            }
            GetChannelNamesList();
            //初始化采样模式
            sampMode_comboBox.Items.Clear();
            sampMode_comboBox.Items.Add("1采样(按要求)");
            string[] sampleModes = { "N采样", "连续采样" };
            for (int j1 = 0; j1 < sampleModes.Length; j1++)
            {
                if ((m_deviceAttribute[m_deviceID].nSampleMode[1] & (1 << j1)) == (1 << j1))
                {
                    sampMode_comboBox.Items.Add(sampleModes[j1]);
                }
            }
            sampMode_comboBox.SelectedIndex = 0;
            m_sampParam.sampleMode = SampleQuantityMode.OneSample;
            // Reads the designer defaults ("1000" in both boxes) so m_sampParam matches what the
            // boxes show before any edit.
            m_sampParam.sampleRate = Convert.ToDouble(textBox_samplerate.Text);
            m_sampParam.samplePerChan = Convert.ToInt32(textBox_samplelen.Text);

            //初始化采样时钟源
            RefreshClockSource();
            sampClk_comboBox.SelectedIndex = 0;
            // The empty string means the internal clock, matching item 0 that RefreshClockSource
            // adds when bit 0 is set.
            m_sampParam.clkSource = "";
            m_sampParam.edge = SampleClockActiveEdge.Rising;
            m_sampParam.timeout = 10;
            m_sampParam.regenMode = WriteRegenMode.DoNotAllowRegeneration;
        }
        /// <summary>
        /// Appends clock-source items according to bits 0, 5, 7 and 11 of nSupportTerm. Bit 0 adds
        /// the internal entry, bit 5 adds PFI0 up to PFI(iPFINum-1), bit 7 adds PXITrig, and bit 11
        /// adds RTSI0 to RTSI7. For example, bits 0 and 5 with iPFINum 2 give 内部, PFI0 and PFI1.
        /// Items are added without clearing the combo first.
        /// </summary>
        private void RefreshClockSource()
        {
            int[] termBits = { 0, 5, 7, 11 };
            for (int j = 0; j < 4; j++)
            {
                if (((m_deviceAttribute[m_deviceID].nSupportTerm & (1 << termBits[j])) == (1 << termBits[j])))
                {
                    switch (j)
                    {
                        case 0:
                            sampClk_comboBox.Items.Add("内部");
                            break;
                        case 1:
                            for (int j1 = 0; j1 < m_deviceAttribute[m_deviceID].iPFINum; j1++)
                            {
                                sampClk_comboBox.Items.Add("PFI" + j1.ToString());
                            }
                            break;
                        case 2:
                            sampClk_comboBox.Items.Add("PXITrig");
                            break;
                        case 3:
                            for (int j1 = 0; j1 < 8; j1++)
                            {
                                sampClk_comboBox.Items.Add("RTSI" + j1.ToString());
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// A new sample count rescales the time axis and regenerates every channel's waveform at
        /// the new length, keeping its wave type and range, then redraws it. Unlike the range
        /// handlers, this sets m_ParamChanged even when not running.
        /// </summary>
        private void textBox_samplelen_LostFocus(object sender, EventArgs e)
        {
            m_sampParam.samplePerChan = Convert.ToInt32(textBox_samplelen.Text);
            ConfigChart_X();
            for (int i = 0; i < m_ChannelConfig.Count; i++)
            {
                m_currentChannelInfo = m_ChannelConfig[i];
                double[] dataArray;
                GenerateWaveData(m_currentChannelInfo.waveType, m_sampParam.samplePerChan, m_currentChannelInfo.maxVal, m_currentChannelInfo.minVal, out dataArray);
                m_currentChannelInfo.data = dataArray.ToList<double>();
                m_ChannelConfig[i] = m_currentChannelInfo;
                DrawWave(i, m_sampParam.samplePerChan, m_sampParam.sampleRate, dataArray);
            }
            m_ParamChanged = true;
        }
        /// <summary>
        /// Only the time spacing changes, so stored data is redrawn without regenerating. For
        /// example, 1000 points at 1000 Hz span 0 to 0.999 s, and at 2000 Hz they span 0 to 0.4995
        /// s.
        /// </summary>
        private void textBox_samplerate_LostFocus(object sender, EventArgs e)
        {
            m_sampParam.sampleRate = Convert.ToDouble(textBox_samplerate.Text);
            ConfigChart_X();
            for (int i = 0; i < m_ChannelConfig.Count; i++)
            {
                DrawWave(i, m_sampParam.samplePerChan, m_sampParam.sampleRate, m_ChannelConfig[i].data.ToArray());
            }
            m_ParamChanged = true;
        }
        /// <summary>
        /// Finds the sender's position in InfoCtrl and handles only that control, then stops
        /// searching.
        /// </summary>
        private void ConfigCtrl_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < InfoCtrl.Length; i++)
            {
                if (sender.Equals(InfoCtrl[i]))
                {
                    switch (i)
                    {
                        // A sample-mode change while running raises the channel flag, not the
                        // parameter flag, so the worker rebuilds the task and applies the new
                        // timing mode.
                        case 0:
                            GetSampleModeValue();
                            if(m_sampling)
                            {
                                m_channelChanged = true;
                            }
                            break;
                        case 1:
                            m_ParamChanged = true;
                            // The internal entry is stored as an empty clock source. Every other
                            // entry, such as PFI0, is stored by its displayed text.
                            if (sampClk_comboBox.Text == "内部")
                            {
                                m_sampParam.clkSource = "";
                            }
                            else
                            {
                                m_sampParam.clkSource = sampClk_comboBox.Text;
                            }
                            break;
                        case 2:
                            m_ParamChanged = true;
                            m_sampParam.edge = sampEdge_comboBox.SelectedIndex == 0 ? SampleClockActiveEdge.Rising : SampleClockActiveEdge.Falling;
                            break;
                        case 3:
                            // The timeout is taken from the displayed text and does not set
                            // m_ParamChanged. A running loop keeps its old value until it is
                            // restarted for another reason.
                            m_sampParam.timeout = Convert.ToDouble(numericUpDown_timeout.Text);
                            break;
                        case 4:
                            m_ParamChanged = true;
                            m_sampParam.regenMode = regenMode_comboBox.SelectedIndex == 0 ? WriteRegenMode.DoNotAllowRegeneration : WriteRegenMode.AllowRegeneration;
                            break;
                    }                    
                    break;
                }
            }
        }
        /// <summary>
        /// Matches on the combo's text. N-sample and continuous show the chart and wave selector.
        /// Any other text, including the one-sample entry, falls to OneSample and shows the
        /// per-channel value grid.
        /// </summary>
        private void GetSampleModeValue()
        {
            switch (sampMode_comboBox.Text)
            {
                case "N采样":
                    m_sampParam.sampleMode = SampleQuantityMode.AcquireNSamples;
                    chart1.Visible = true;
                    waveType_comboBox.Visible = true;
                    dataGridView1.Visible = false;
                    singleValue_TextBox.Visible = false;
                    changeAllData_button.Visible = false;
                    break;
                case "连续采样":
                    m_sampParam.sampleMode = SampleQuantityMode.ContinuousSamples;
                    chart1.Visible = true;
                    waveType_comboBox.Visible = true;
                    dataGridView1.Visible = false;
                    singleValue_TextBox.Visible = false;
                    changeAllData_button.Visible = false;
                    break;
                default:
                    m_sampParam.sampleMode = SampleQuantityMode.OneSample;
                    chart1.Visible = false;
                    waveType_comboBox.Visible = false;
                    dataGridView1.Visible = true;
                    singleValue_TextBox.Visible = true;
                    changeAllData_button.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Hides the help form before moving it, then either floats it as its own window or docks
        /// it back into the top pane.
        /// </summary>
        public void ChangeHelpFormShowType(bool bFloat)
        {
            m_HelpUpFrm.Hide();
            if (bFloat)
            {
                HelpFormFloat();
            }
            else
            {
                HelpFormDock();
            }
        }

        public void ChangeTipFormShowType(bool bFloat)
        {
            m_HelpTip.Hide();
            if (bFloat)
            {
                TipFormFloat();
            }
            else
            {
                TipFormDock();
            }
        }

        public void HelpFormCollapseType(int height)
        {
            help_splitContainer.SplitterDistance = height;
        }

        /// <summary>
        /// The tip pane sits below the splitter, so the distance is the container height minus the
        /// wanted height. For example, 704 minus 200 gives 504.
        /// </summary>
        public void TipFormCollapseType(int height)
        {
            help_splitContainer.SplitterDistance = help_splitContainer.Height - height;
        }


        /// <summary>
        /// Collapses or shows the whole right-hand help column according to m_bShowHelp.
        /// </summary>
        private void HelpFormShowOrNot()
        {
            splitContainer1.Panel2Collapsed = !m_bShowHelp;
        }

        /// <summary>
        /// Collapses the top pane, detaches the form and makes it a sizable top-level window. It is
        /// centred with the sizes stored in InitForm: with widths 1010 and 300, X is Location.X +
        /// 505 - 150.
        /// </summary>
        private void HelpFormFloat()
        {//Float
            help_splitContainer.Panel1Collapsed = true;
            help_splitContainer.Panel1.Controls.Remove(m_HelpUpFrm);
            m_HelpUpFrm.FormBorderStyle = FormBorderStyle.Sizable;
            m_HelpUpFrm.Dock = DockStyle.None;
            m_HelpUpFrm.Location = new Point(this.Location.X + m_FrmWidth / 2 - m_FrmHelpWidth / 2, this.Location.Y + m_FrmHeight / 2 - m_FrmHelpHeight / 2);
            m_HelpUpFrm.TopLevel = true;
            m_HelpUpFrm.Show();
        }

        private void HelpFormDock()
        {//dock
            // TopLevel is cleared before the form is added to the panel, because a top-level form
            // cannot be placed inside another control.
            m_HelpUpFrm.TopLevel = false;
            m_HelpUpFrm.FormBorderStyle = FormBorderStyle.None;
            help_splitContainer.Panel1Collapsed = false;
            help_splitContainer.Panel1.Controls.Add(m_HelpUpFrm);
            m_HelpUpFrm.Dock = DockStyle.Fill;
            m_HelpUpFrm.Show();
        }

        private void TipFormFloat()
        {
            help_splitContainer.Panel2Collapsed = true;
            help_splitContainer.Panel2.Controls.Remove(m_HelpTip);
            m_HelpTip.FormBorderStyle = FormBorderStyle.Sizable;
            m_HelpTip.Dock = DockStyle.None;
            m_HelpTip.Location = new Point(this.Location.X + m_FrmWidth / 2 - m_FrmTipWidth / 2, this.Location.Y + m_FrmHeight / 2 - m_FrmTipHeight / 2);
            m_HelpTip.TopLevel = true;
            m_HelpTip.Show();
        }

        private void TipFormDock()
        {
            m_HelpTip.TopLevel = false;
            m_HelpTip.FormBorderStyle = FormBorderStyle.None;
            help_splitContainer.Panel2Collapsed = false;
            help_splitContainer.Panel2.Controls.Add(m_HelpTip);
            m_HelpTip.Dock = DockStyle.Fill;
            m_HelpTip.Show();
        }
        #endregion

        #region 窗体部分

        #region 通道管理窗口部分
        /// <summary>
        /// A true flag hides the per-channel settings panel, and a false flag shows it again.
        /// </summary>
        public void ShowChannelDetail(bool bFlag)
        {
            if (bFlag)
            {
                panel_ao.Visible = false;
            }
            else
            {
                panel_ao.Visible = true;
            }
        }

        /// <summary>
        /// The add dialog is offered only the task's current device, or every device while the task
        /// has no channels. A new dialog is created on each call, and its result arrives through
        /// AddNewChannelNamesToList.
        /// </summary>
        public void AddChannel_Delegate()
        {
            List<string> newDeviceList;
            List<DeviceAttribute> attribute;
            GetProDeviceNameList(out newDeviceList, out attribute);
            m_AddPhysicalFrm = new AddChannelToTaskForm(2, newDeviceList, m_channelNames, attribute);
            m_AddPhysicalFrm.AddNewChanNamesDelegate += new AddChannelToTaskForm.AddNewChannelNames(AddNewChannelNamesToList);
            m_AddPhysicalFrm.ChannelType = 2;
            m_AddPhysicalFrm.UpdateControl();
            m_AddPhysicalFrm.Show();
        }

        /// <summary>
        /// A null list is ignored. After deleting, m_channelID is moved back one place when it
        /// points past the shortened list. For example, with 3 channels and id 2, deleting one
        /// leaves count 2 and id 1.
        /// </summary>
        public void DeleteChannel_Delegate(List<string> deleteNames)
        {
            if (deleteNames == null)
            {
                return;
            }
            DeleteChannels(deleteNames);    
            if (m_ChannelConfig.Count < m_channelID + 1)
            {
                m_channelID--;
            }            
        }

        public void ModifyChannel_Delegate(List<string> oldChannelNames)
        {
            // An empty selection shows a message and opens no dialog.
            if (oldChannelNames.Count == 0)
            {
                MessageBox.Show("无可调整通道");
                return;
            }
            List<string> newDeviceList;
            List<DeviceAttribute> attribute;
            GetProDeviceNameList(out newDeviceList, out attribute);
            m_ModifyChanFrm = new ModifyChannelToTaskForm(2, newDeviceList, m_channelNames, attribute);
            m_ModifyChanFrm.ModifyChannelNamesDelegate += new ModifyChannelToTaskForm.ModifyChannelNames(ModifyChannelNamesToList);
            m_ModifyChanFrm.SetOldChannelName(oldChannelNames);
            m_ModifyChanFrm.UpdateControl();
            m_ModifyChanFrm.Show();
        }

        /// <summary>
        /// Records the selection first, because the wave-type assignment below fires its handler,
        /// which edits every selected channel. Only a single selection loads that channel's range,
        /// wave type and terminal mode into the editors. If the name is not found, m_channelID
        /// keeps its previous value.
        /// </summary>
        public void SelectChannel_Delegate(List<string> channelNames)
        {
            m_channelNameSelected = channelNames;
            if (channelNames.Count == 1)
            {
                for (int i = 0; i < m_ChannelConfig.Count; i++)
                {
                    if (m_ChannelConfig[i].channelName == channelNames[0])
                    {
                        m_channelID = i;
                        break;
                    }
                }
                minVal_TextBox.Text = m_ChannelConfig[m_channelID].minVal.ToString();
                maxVal_TextBox.Text = m_ChannelConfig[m_channelID].maxVal.ToString();
                sampUnits_comboBox.SelectedIndex = 0;
                // Setting SelectedIndex regenerates the selected channel with its own stored type
                // and range, so its data is rebuilt to the same shape.
                waveType_comboBox.SelectedIndex = Convert.ToInt32(m_ChannelConfig[m_channelID].waveType);
                ConfigTerminalComBox();
            }
        }

        private void ReNameChannel_Delegate(string newName)
        {
            GetChannelNamesList();
            // This local is the same list object as m_channelAnotherNames. Removing the selected
            // aliases below leaves it holding only the other channels' aliases, and
            // GetChannelNamesList at the end rebuilds the shared list.
            List<string> channelOldAnotherNames = m_channelAnotherNames;
            List<int> renameIndexes = new List<int>();
            if (m_channelNameSelected.Count > 0)
            {
                foreach (string chanName in m_channelNameSelected)
                {
                    for (int j = 0; j < m_ChannelConfig.Count; j++)
                    {
                        if (m_ChannelConfig[j].channelName == chanName)
                        {
                            channelOldAnotherNames.Remove(m_ChannelConfig[j].channelAnotherName);
                            renameIndexes.Add(j);
                            break;
                        }
                    }
                }

                if (m_channelNameSelected.Count == 1)
                {
                    // A single rename is refused when the new alias equals the alias of any
                    // unselected channel.
                    if (channelOldAnotherNames.Contains(newName))
                    {
                        MessageBox.Show("通道名称已存在。任务中不允许使用重复名称。");
                    }
                    else
                    {
                        AO_ChannelConfig_Paras ChanPara = m_ChannelConfig[renameIndexes[0]];
                        ChanPara.channelAnotherName = newName;
                        m_ChannelConfig[renameIndexes[0]] = ChanPara;
                    }
                }
                else
                {
                    // For several channels, finds the highest numeric suffix N among other aliases
                    // of the form newName_N, where N has no further underscore. The selected
                    // channels are then numbered from N+1. For example, with others "AO_0", "AO_3"
                    // and "AO_x", renaming two to "AO" gives "AO_4" and "AO_5". With no match, N
                    // is -1 and they become AO_0 and AO_1.
                    int newNameIndex = -1;
                    int suffix;
                    foreach (string AnotherName in channelOldAnotherNames)
                    {
                        if ((AnotherName.StartsWith(newName + "_"))&&!((AnotherName.Substring((newName + "_").Length)).Contains("_"))&&int.TryParse(AnotherName.Substring((newName + "_").Length), out suffix)&&(suffix > newNameIndex))
                        {
                            newNameIndex = suffix;
                        }
                    }
                    for (int i = 0; i < renameIndexes.Count; i++)
                    {
                        AO_ChannelConfig_Paras ChanPara = m_ChannelConfig[renameIndexes[i]];
                        ChanPara.channelAnotherName = newName + "_" + (newNameIndex + 1 + i).ToString();
                        m_ChannelConfig[renameIndexes[i]] = ChanPara;
                    }

                }
            }
            // Rebuilds names, chart series and grid labels from the new aliases and refreshes the
            // operation form, keeping the current selection.
            GetChannelNamesList();
            ConfigChart_Y_Series(2, m_channelAnotherNames);
            for (int i = 0; i < m_ChannelConfig.Count; i++)
            {
                DrawWave(i, m_sampParam.samplePerChan, m_sampParam.sampleRate, m_ChannelConfig[i].data.ToArray());
            }
            ConfigDataView(2, m_channelAnotherNames);
            m_ChanOperationFrm.AddNewChannel(m_channelAnotherNames, m_channelNames, m_DevType, m_channelNameSelected, 0);
        }

        /// <summary>
        /// oldIndexes lists old positions in their new order. For example, [2,0,1] moves the third
        /// channel to the front. The config is copied first because the list is cleared before
        /// being refilled.
        /// </summary>
        private void ChangeChannelSequence_Delegate(List<int> oldIndexes)
        {
            List<AO_ChannelConfig_Paras> TempConfig = new List<AO_ChannelConfig_Paras>();
            foreach (AO_ChannelConfig_Paras ConfigPara in m_ChannelConfig)
            {
                TempConfig.Add(ConfigPara);
            }

            m_ChannelConfig.Clear();
            foreach(int i in oldIndexes)
            {
                m_ChannelConfig.Add(TempConfig[i]);
            }
            GetChannelNamesList();
            ConfigChart_Y_Series(2, m_channelAnotherNames);
            ConfigDataView(2, m_channelAnotherNames);
            // Series are recreated in the new order, so every channel is redrawn from its stored
            // data.
            for (int i = 0; i < m_ChannelConfig.Count; i++)
            {
                DrawWave(i, m_sampParam.samplePerChan, m_sampParam.sampleRate, m_ChannelConfig[i].data.ToArray());
            }
        }
        #endregion

        #region 地址栏中按钮响应
        /// <summary>
        /// The first click creates the dialog through AddChannel_Delegate. Later clicks reuse that
        /// dialog and only refresh and show it again.
        /// </summary>
        private void add_toolStripButton_Click(object sender, EventArgs e)
        {
            if (m_AddPhysicalFrm == null)
            {
                AddChannel_Delegate();
                return;
            }
            m_AddPhysicalFrm.ChannelType = 2;
            m_AddPhysicalFrm.UpdateControl();
            m_AddPhysicalFrm.Show();
        }
        /// <summary>
        /// Takes the names removed from the operation form's selection and deletes the matching
        /// configs, series and rows.
        /// </summary>
        private void delete_toolStripButton_Click(object sender, EventArgs e)
        {
            List<string> deleteNames;
            m_ChanOperationFrm.DeleteSelectedChannels(out deleteNames);
            DeleteChannels(deleteNames);
        }

        /// <summary>
        /// Mode 0 reads the device as the text before "(" (names like "Dev1(X)/ao0"), and other
        /// modes read the text before "/". It returns true and shows a message when the names span
        /// more than one device. For example, "Dev1(X)/ao0" with "Dev2(X)/ao0" gives 2 devices and
        /// returns true.
        /// </summary>
        private bool IsAddNewDevice(int mode, List<string> newNames)
        {
            bool bAddDev = false;
            List<string> deviceList = new List<string>();
            foreach (string chanelName in newNames)
            {
                if (mode == 0)
                {
                    if (!deviceList.Contains(chanelName.Substring(0, chanelName.IndexOf("("))))
                    {
                        deviceList.Add(chanelName.Substring(0, chanelName.IndexOf("(")));
                    }
                }
                else
                {
                    if (!deviceList.Contains(chanelName.Substring(0, chanelName.IndexOf("/"))))
                    {
                        deviceList.Add(chanelName.Substring(0, chanelName.IndexOf("/")));
                    }
                }
            }
            if (deviceList.Count > 1)
            {
                MessageBox.Show("不支持多板卡任务创建");
                bAddDev = true;
            }
            return bAddDev;
        }

        /// <summary>
        /// Stops before any change if the new names span more than one device. Each added channel
        /// gets defaults: ±10 V, volts, RSE and a sine wave generated at the current sample count.
        /// </summary>
        public void AddNewChannelNamesToList(List<string> newNames)
        {
            List<string> tempName = new List<string>();
            List<string> tempAnotherName = new List<string>();
            if (IsAddNewDevice(0, newNames))
            {
                return;
            }
            foreach (string chanName in newNames)
            {
                AO_ChannelConfig_Paras channelPara = new AO_ChannelConfig_Paras();
                // Removes the "(type)" part. For example, "Dev1(X)/ao1" becomes "Dev1/ao1", and
                // the type "X" is stored in devTypeForChannel below.
                channelPara.channelName = chanName.Substring(0, chanName.IndexOf("(")) + chanName.Substring(chanName.IndexOf(")") + 1, chanName.Length - chanName.IndexOf(")") - 1);
                //分配通道的名称
                if (m_channelNameIndex == 0)
                {
                    channelPara.channelAnotherName = m_str;
                    m_channelNameIndex = m_channelNameIndex + 1;
                }
                else
                {
                    channelPara.channelAnotherName = m_str + "_" + (m_channelNameIndex - 1).ToString();
                    m_channelNameIndex = m_channelNameIndex + 1;
                }
                tempName.Add(channelPara.channelName);
                tempAnotherName.Add(channelPara.channelAnotherName);
                channelPara.devTypeForChannel = chanName.Substring(chanName.IndexOf("(") + 1, chanName.IndexOf(")") - chanName.IndexOf("(") - 1);
                channelPara.maxVal = 10;
                channelPara.minVal = -10;
                channelPara.unit = AOVoltageUnits.Volts;
                channelPara.terminalCfg = TerminalConfigurationTypes.RSE;
                channelPara.waveType = 0;
                double[] dataArray;
                GenerateWaveData(channelPara.waveType, m_sampParam.samplePerChan, channelPara.maxVal, channelPara.minVal, out dataArray);
                channelPara.data = dataArray.ToList<double>();
                m_ChannelConfig.Add(channelPara);
            }
            GetChannelNamesList();
            // Mode 1 appends series and grid rows only for the new aliases, keeping existing rows
            // and their values. All channels are redrawn afterwards.
            ConfigChart_Y_Series(1, tempAnotherName);
            ConfigDataView(1, tempAnotherName);
            m_ChanOperationFrm.AddNewChannel(m_channelAnotherNames, m_channelNames, m_DevType, tempName, 0);
            for (int i = 0; i < m_ChannelConfig.Count; i++)
            {
                DrawWave(i, m_sampParam.samplePerChan, m_sampParam.sampleRate, m_ChannelConfig[i].data.ToArray());
            }
            // While running, new channels raise the channel flag so the worker rebuilds the task
            // with them.
            if (m_sampling)
            {
                m_channelChanged = true;
            }
        }
        /// <summary>
        /// Ignores null lists and lists of different lengths, then pairs old and new names by
        /// position. Old names with no matching channel add no index. Only the physical name
        /// changes; alias, range and data stay as they were.
        /// </summary>
        public void ModifyChannelNamesToList(List<string> oldNames, List<string> newNames)
        {
            if ((oldNames != null) && (newNames != null))
            {
                if (oldNames.Count != newNames.Count)
                {
                    return;
                }
                // Mode 1 splits at "/" because these new names arrive without the "(type)" part.
                if (IsAddNewDevice(1, newNames))
                {
                    return;
                }
                List<int> modifyIndexes = new List<int>();
                for (int i = 0; i < oldNames.Count; i++)
                {
                    for (int j = 0; j < m_ChannelConfig.Count; j++)
                    {
                        if (oldNames[i] == m_ChannelConfig[j].channelName)
                        {
                            modifyIndexes.Add(j);
                            break;
                        }
                    }
                }
                if (modifyIndexes != null)
                {
                    for (int i = 0; i < modifyIndexes.Count; i++)
                    {
                        AO_ChannelConfig_Paras ChanPara = m_ChannelConfig[modifyIndexes[i]];
                        ChanPara.channelName = newNames[i];
                        m_ChannelConfig[modifyIndexes[i]] = ChanPara;
                    }
                }
                GetChannelNamesList();
                m_ChanOperationFrm.AddNewChannel(m_channelAnotherNames, m_channelNames, m_DevType, newNames, 0);
                ConfigChart_Y_Series(2, m_channelAnotherNames);
                ConfigDataView(2, m_channelAnotherNames);
                for (int i = 0; i < m_ChannelConfig.Count; i++)
                {
                    DrawWave(i, m_sampParam.samplePerChan, m_sampParam.sampleRate, m_ChannelConfig[i].data.ToArray());
                }
                if (m_sampling)
                {
                    m_channelChanged = true;
                }
            }
        }
        #endregion

        #region 配置部分逻辑代码
        /// <summary>
        /// 配置界面数据
        /// </summary>
        private void ConfigTerminalComBox()
        {
            switch (m_ChannelConfig[m_channelID].terminalCfg)
            {
                case TerminalConfigurationTypes.RSE:
                    terminalCfg_comboBox.Text = "单端";
                    break;
               case TerminalConfigurationTypes.Diff:
                    terminalCfg_comboBox.Text = "差分";
                    break;
               case TerminalConfigurationTypes.NRSE:
                    terminalCfg_comboBox.Text = "非参考单端";
                    break;
               case TerminalConfigurationTypes.PseudoDiff:
                    terminalCfg_comboBox.Text = "伪差分";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The inverse of ConfigTerminalComBox. Text that matches no case leaves
        /// currentInfo.terminalCfg unchanged.
        /// </summary>
        private void ConfigTerminalParam(ref AO_ChannelConfig_Paras currentInfo)
        {
            switch (terminalCfg_comboBox.Text)
            {
                case "单端":
                    currentInfo.terminalCfg = TerminalConfigurationTypes.RSE;
                    break;
                case "差分":
                    currentInfo.terminalCfg = TerminalConfigurationTypes.Diff;
                    break;
                case "非参考单端":
                    currentInfo.terminalCfg = TerminalConfigurationTypes.NRSE;
                    break;
                case "伪差分":
                    currentInfo.terminalCfg = TerminalConfigurationTypes.PseudoDiff;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Types 0, 1 and 2 match the wave combo's order (sine, square, triangle) and are built by
        /// the Wave helper. Any other type keeps the zero-filled array of samplePerChan points. A
        /// negative count makes the array allocation throw OverflowException.
        /// </summary>
        private void GenerateWaveData(uint type, int samplePerChan, double maxVal, double minVal, out double[] dataArray)
        {
            dataArray = new double[samplePerChan];
            switch (type)
            {
                case 0:
                    waveCreate.GenerateSineWave(samplePerChan, maxVal, minVal, out dataArray);
                    break;
                case 1:
                    waveCreate.GeneratePulseWave(samplePerChan, maxVal, minVal, out dataArray);
                     break;
                case 2:
                    waveCreate.GenerateTrigangleWave(samplePerChan, maxVal, minVal, out dataArray);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds the time axis as i / sampleRate. At 1000 Hz the points fall at 0, 0.001, 0.002 s
        /// and so on. The values are then bound to the series at channelIndex, which must exist.
        /// </summary>
        private void DrawWave(int channelIndex, int samplePerChan, double sampleRate, double[] data)
        {
            double[] sampleTimes = new double[samplePerChan];
            for (int i = 0; i < samplePerChan; i++)
            {
                sampleTimes[i] = (1.0 / sampleRate) * i;
            }
            chart1.Series[channelIndex].Points.DataBindXY(sampleTimes, new System.Collections.IEnumerable[] { data });
        }
        #endregion

        #region chart部分逻辑代码
        /// <summary>
        /// Mode 0 removes the first series named after each given alias, mode 1 appends one line
        /// series per name, and mode 2 clears and recreates one series per config entry. Mode 2
        /// therefore needs channelNames to hold at least as many names as m_ChannelConfig.
        /// </summary>
        private void ConfigChart_Y_Series(int changeType, List<string> channelNames)
        {
            switch (changeType)
            {
                case 0:
                    for (int j = 0; j < channelNames.Count; j++)
                    {
                        for (int i = 0; i < chart1.Series.Count; i++)
                        {
                            if (chart1.Series[i].Name == channelNames[j])
                            {
                                chart1.Series.RemoveAt(i);
                                break;
                            }
                        }
                    }
                    break;
                case 1:
                    for (int j = 0; j < channelNames.Count; j++)
                    {
                        chart1.Series.Add(channelNames[j]);
                        int length = chart1.Series.Count;
                        chart1.Series[length - 1].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                    }
                    break;
                case 2:
                    chart1.Series.Clear();
                    for (int j = 0; j < m_ChannelConfig.Count; j++)
                    {
                        chart1.Series.Add(channelNames[j]);
                        chart1.Series[j].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                    }
                    break;
                default:
                    break;
            }
        }

        private void ConfigChart_X()
        {
            chart1.ChartAreas[0].AxisX.Minimum = 0;
            // The sample count minus one is an int but the sample rate is a double, so the
            // division is floating point. For example, 1000 samples at 1000 Hz end at 0.999 s,
            // with eight intervals of about 0.125 s.
            chart1.ChartAreas[0].AxisX.Maximum = (m_sampParam.samplePerChan - 1) / m_sampParam.sampleRate;
            chart1.ChartAreas[0].AxisX.Interval = (m_sampParam.samplePerChan - 1) / (m_sampParam.sampleRate * 8);
        }
       
        /// <summary>
        /// The name column is made writable only while rows are updated, then locked, so users can
        /// edit only the value column. Writing name cells still raises CellValueChanged, but that
        /// handler ignores column 0.
        /// </summary>
        private void ConfigDataView(int changeType, List<string> channelNames)
        {
            dataGridView1.Columns[0].ReadOnly = false;
            switch (changeType)
            {
                case 0:
                    for (int j = 0; j < channelNames.Count; j++)
                    {
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            // Compares the cell value and the name as objects, removing rows whose
                            // first cell holds that string.
                            if (dataGridView1.Rows[i].Cells[0].Value == (object)channelNames[j])
                            {
                                dataGridView1.Rows.RemoveAt(i);                     
                            }
                        }
                    }
                    break;
                case 1:
                    for (int j = 0; j < channelNames.Count; j++)
                    {
                        // Rows are added one at a time, so CellValueChanged sees more or fewer
                        // rows than channels until the last add and skips its rebuild. The line
                        // after the switch produces the final value list.
                        dataGridView1.Rows.Add();
                        int length = dataGridView1.Rows.Count;
                        dataGridView1.Rows[length - 1].Cells[0].Value = channelNames[j];
                        dataGridView1.Rows[length - 1].Cells[1].Value = 0;
                    }
                    break;
                case 2:
                    for (int j = 0; j < channelNames.Count; j++)
                    {
                        dataGridView1.Rows[j].Cells[0].Value = channelNames[j];
                    }
                    break;                
                default:
                    break;
            }
            // Relabels the first Count rows from the config and re-reads their values into
            // oneDemandData, the per-channel values written in one-sample mode. Empty cells
            // convert to 0.
            double[] dataArray = new double[m_ChannelConfig.Count];
            for (int i = 0; i < m_ChannelConfig.Count; i++)
            {
                dataGridView1.Rows[i].Cells[0].Value = m_ChannelConfig[i].channelAnotherName;
                dataArray[i] = Convert.ToDouble(dataGridView1.Rows[i].Cells[1].Value);
            }
            oneDemandData = dataArray.ToList<double>();
            dataGridView1.Columns[0].ReadOnly = true;
            if (m_ChannelConfig.Count != 0)
            {
                // Sizes the grid to show every row without vertical scrolling. For example, 4 rows
                // of height 23 give a height of 92.
                dataGridView1.Height = dataGridView1.Rows[0].Cells[0].Size.Height * m_ChannelConfig.Count;
            }
        }
        #endregion

        #region dataGridView部分逻辑代码
        private void changeAllData_button_Click(object sender, EventArgs e)
        {
            double[] dataArray = new double[m_ChannelConfig.Count];
            for (int i = 0; i < m_ChannelConfig.Count; i++)
            {
                dataGridView1.Rows[i].Cells[1].Value = singleValue_TextBox.Text;
                dataArray[i] = Convert.ToDouble(singleValue_TextBox.Text);
            }
            oneDemandData = dataArray.ToList<double>();
        }
        #endregion

        #region 硬件操作相关
        /// <summary>
        /// Toggles the help column. The button is hidden in the designer, so this runs only if it
        /// is shown elsewhere.
        /// </summary>
        private void help_toolStripButton_Click(object sender, EventArgs e)
        {
            m_bShowHelp = !m_bShowHelp;
            HelpFormShowOrNot();
        }
        //设定变化,配置重新设定
        private void minVal_TextBox_LostFocus(object sender, EventArgs e)
        {
            if (m_sampling)
            {
                m_ParamChanged = true;
            }
            foreach (string chanelName in m_channelNameSelected)
            {

                for (int i = 0; i < m_ChannelConfig.Count; i++)
                {
                    if (m_ChannelConfig[i].channelName == chanelName)
                    {
                        m_channelID = i;
                        break;
                    }
                }
                m_currentChannelInfo = m_ChannelConfig[m_channelID];
                m_currentChannelInfo.minVal = Convert.ToDouble(minVal_TextBox.Text);
                double[] dataArray;
                GenerateWaveData(m_ChannelConfig[m_channelID].waveType, m_sampParam.samplePerChan, m_ChannelConfig[m_channelID].maxVal, m_currentChannelInfo.minVal, out dataArray);
                m_currentChannelInfo.data = dataArray.ToList<double>();
                m_ChannelConfig[m_channelID] = m_currentChannelInfo;
                DrawWave(m_channelID, m_sampParam.samplePerChan, m_sampParam.sampleRate, dataArray);
            }
        }
        /// <summary>
        /// Mirrors the minimum handler for the upper limit, regenerating each selected channel with
        /// its stored type and minimum.
        /// </summary>
        private void maxVal_TextBox_LostFocus(object sender, EventArgs e)
        {
            if (m_sampling)
            {
                m_ParamChanged = true;
            }
            foreach (string chanelName in m_channelNameSelected)
            {
                for (int i = 0; i < m_ChannelConfig.Count; i++)
                {
                    if (m_ChannelConfig[i].channelName == chanelName)
                    {
                        m_channelID = i;
                        break;
                    }
                }
                m_currentChannelInfo = m_ChannelConfig[m_channelID];
                m_currentChannelInfo.maxVal = Convert.ToDouble(maxVal_TextBox.Text);
                double[] dataArray;
                GenerateWaveData(m_ChannelConfig[m_channelID].waveType, m_sampParam.samplePerChan, m_currentChannelInfo.maxVal, m_ChannelConfig[m_channelID].minVal, out dataArray);
                m_currentChannelInfo.data = dataArray.ToList<double>();
                m_ChannelConfig[m_channelID] = m_currentChannelInfo;
                DrawWave(m_channelID, m_sampParam.samplePerChan, m_sampParam.sampleRate, dataArray);
            }
        }

        /// <summary>
        /// Stores the combo index (0 sine, 1 square, 2 triangle) on each selected channel and
        /// regenerates its data. A SelectedIndex of -1 makes Convert.ToUInt32 throw
        /// OverflowException.
        /// </summary>
        private void waveType_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_sampling)
            {
                m_ParamChanged = true;
            }
            foreach (string chanelName in m_channelNameSelected)
            {
                for (int i = 0; i < m_ChannelConfig.Count; i++)
                {
                    if (m_ChannelConfig[i].channelName == chanelName)
                    {
                        m_channelID = i;
                        break;
                    }
                }
                m_currentChannelInfo = m_ChannelConfig[m_channelID];
                m_currentChannelInfo.waveType = Convert.ToUInt32(waveType_comboBox.SelectedIndex);
                double[] dataArray;
                GenerateWaveData(m_currentChannelInfo.waveType, m_sampParam.samplePerChan, m_ChannelConfig[m_channelID].maxVal, m_ChannelConfig[m_channelID].minVal, out dataArray);
                m_currentChannelInfo.data = dataArray.ToList<double>();
                m_ChannelConfig[m_channelID] = m_currentChannelInfo;
                DrawWave(m_channelID, m_sampParam.samplePerChan, m_sampParam.sampleRate, dataArray);
            }
        }
        //通道数据的管理
        private void run_toolStripButton_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                //写数据与触发更新
                ResetMessageInfo();
                if (m_sampling)
                {
                    if (sender == null && (m_ParamChanged || m_channelChanged || m_RefreshTrigControls.TrigParamChanged))
                    {
                        m_ParamChanged = false;
                    }
                    else
                    {
                        m_sampling = !m_sampling;
                        m_ParamChanged = false;
                        m_channelChanged = false;
                        m_RefreshTrigControls.TrigParamChanged = false;
                    }
                }
                else
                {
                    m_sampling = !m_sampling;
                    m_ParamChanged = false;
                    m_channelChanged = false;
                    m_RefreshTrigControls.TrigParamChanged = false;
                }
                //开始或停止
                if (m_sampling)
                {
                    // Starting shows the stop icon, enables abort and begins a new worker thread.
                    // Each start creates its own thread.
                    run_toolStripButton.Image = new Bitmap(Resources.stop);
                    run_toolStripButton.Text = "停止";
                    abort_ToolStripMenuItem.Enabled = true;
                    Thread thread = new Thread(new ThreadStart(ThreadWriteData));
                    thread.Start();
                }
                else
                {
                    // Stopping marks the task for release. The worker then stops and clears it
                    // once its loop sees m_sampling false, and the next start builds a new task.
                    m_release = true;
                    run_toolStripButton.Image = new Bitmap(Resources.run);
                    run_toolStripButton.Text = "运行";
                    abort_ToolStripMenuItem.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure while toggling shows the error indicator and returns the button to
                // its run state.
                ShowErrorInfo(ex.ToString());
                ResetButtonStatus(run_toolStripButton);
            }
        }

        /// <summary>
        /// Besides restoring the run look, it sets m_release and clears m_sampling, so every loop
        /// in ThreadWriteData ends and the task is cleared after it stops.
        /// </summary>
        private void ResetButtonStatus(ToolStripSplitButton button)
        {
            button.Image = new Bitmap(Resources.run);
            button.Text = "运行";
            m_release = true;
            if (m_sampling)
            {
                m_sampling = false;
            }
        }

        /// <summary>
        /// Hides the error icon and button and drops the stored message before each run attempt.
        /// </summary>
        private void ResetMessageInfo()
        {
            pictureBox_error.Visible = false;
            button_displayError.Visible = false;
            m_errorMessage = string.Empty;
        }
        
        /// <summary>
        /// Runs on the worker thread. It reuses the task when nothing structural changed, rebuilds
        /// it when channels or triggers changed, or creates it fresh when none exists or release
        /// was requested. Each channel is added with its own range and units.
        /// </summary>
        private void ThreadWriteData()
        {
            try
            {
                //第一次配置硬件
                if ((daqTask == null) || (m_release))
                {
                    m_release = false;
                    if (daqTask != null)
                    {
                        daqTask.TaskAction.Clear();
                    }
                    daqTask = new ArtTechnology.ArtDAQ.DAQTask(m_taskName);
                    for (int i = 0; i < m_ChannelConfig.Count; i++)
                    {
                        daqTask.AOChannel.Voltage(m_ChannelConfig[i].channelName, "", m_ChannelConfig[i].minVal, m_ChannelConfig[i].maxVal, m_ChannelConfig[i].unit, "");
                    }
                }
                else if (m_channelChanged || m_RefreshTrigControls.TrigParamChanged)//重新配置硬件
                {
                    m_channelChanged = false;
                    m_RefreshTrigControls.TrigParamChanged = false;
                    daqTask.TaskAction.Clear();
                    daqTask = new ArtTechnology.ArtDAQ.DAQTask(m_taskName);
                    for (int i = 0; i < m_ChannelConfig.Count; i++)
                    {
                        daqTask.AOChannel.Voltage(m_ChannelConfig[i].channelName, "", m_ChannelConfig[i].minVal, m_ChannelConfig[i].maxVal, m_ChannelConfig[i].unit, "");
                    }
                }

                // Regeneration mode, timing and trigger are applied on every pass, so timing edits
                // reach the hardware after a loop restart even when the task itself is reused.
                daqTask.AnalogMultiChannelWriter.RegenMode = m_sampParam.regenMode;
                // One row per channel and samplePerChan columns. Each channel's data must hold at
                // least samplePerChan points; the edit handlers regenerate data at the current
                // count.
                double[,] dataArray = new double[m_ChannelConfig.Count, m_sampParam.samplePerChan];
                //多点写出的数据生成
                if (m_sampParam.sampleMode != SampleQuantityMode.OneSample)
                {
                    m_ConfigTrigAndClock.ConfigTimeandTrig(this.daqTask, m_sampParam, m_RefreshTrigControls.Value);
                    for (int i = 0; i < m_ChannelConfig.Count; i++)
                    {
                        for (int j = 0; j < m_sampParam.samplePerChan; j++)
                        {
                            dataArray[i, j] = m_ChannelConfig[i].data[j];
                        }
                    }
                }

                
                
                int sampleWritten = 0;
                int done = 0;
                switch (m_sampParam.sampleMode)
                {
                    case SampleQuantityMode.AcquireNSamples:
                        // The finite run writes the whole buffer, starts the task, and polls
                        // IsTaskDone until it reports done or the user stops. If the run ended on
                        // its own, the run handler is invoked with the button as sender, which
                        // switches to stopped and sets m_release. The Stop and Clear that follow
                        // then release the task.
                        daqTask.AnalogMultiChannelWriter.WriteMultiSampleDouble(0, m_sampParam.timeout, dataArray, out sampleWritten);
                        daqTask.TaskAction.Start();
                        m_start = true;
                        while (m_sampling && done == 0)
                        {
                            daqTask.TaskAction.IsTaskDone(out done);
                        }
                        if (m_sampling)
                        {
                            tool_toolStrip.Invoke(new Action<object, EventArgs>(run_toolStripButton_ButtonClick), new object[] { run_toolStripButton, EventArgs.Empty });
                        }
                        break;
                    case SampleQuantityMode.ContinuousSamples:
                        daqTask.AnalogMultiChannelWriter.WriteMultiSampleDouble(0, m_sampParam.timeout, dataArray, out sampleWritten);
                        daqTask.TaskAction.Start();
                        m_start = true;
                        // The continuous loop ends on stop or on any parameter, channel or trigger
                        // change. Without regeneration it keeps writing the same buffer; with
                        // regeneration it only polls, and the device repeats its buffer.
                        while (m_sampling && !m_ParamChanged && !m_channelChanged && !m_RefreshTrigControls.TrigParamChanged)
                        {
                            //重新写入数据
                            if (m_sampParam.regenMode == WriteRegenMode.DoNotAllowRegeneration)
                            {
                                daqTask.AnalogMultiChannelWriter.WriteMultiSampleDouble(0, m_sampParam.timeout, dataArray, out sampleWritten);
                            }
                            else
                            {
                                daqTask.TaskAction.IsTaskDone(out done);
                            }
                        }
                        break;
                    default:
                        daqTask.TaskAction.Start();
                        m_start = true;
                        while (m_sampling && !m_ParamChanged && !m_channelChanged)
                        {
                            // One-sample mode writes one value per channel, converting
                            // oneDemandData to an array on every iteration. Grid edits take effect
                            // without restarting, provided the list has one value per channel.
                            daqTask.AnalogMultiChannelWriter.WriteSingleSampleDouble(0, m_sampParam.timeout, oneDemandData.ToArray());
                        }
                        break;
                }            
                daqTask.TaskAction.Stop();
                m_start = false;
                if (m_release)
                {
                    daqTask.TaskAction.Clear();
                }
                // m_sampling still being true here means a change flag ended the loop, not the
                // user. The null-sender call to the run handler starts a new worker pass with the
                // new settings.
                if (m_sampling)
                {
                    tool_toolStrip.Invoke(new Action<object, EventArgs>(run_toolStripButton_ButtonClick), new object[] { null, EventArgs.Empty });
                }
            }
            catch (Exception ex)
            {
                // Errors are reported on the UI thread. Invoke blocks this worker until the button
                // has been reset and the error indicator shown.
                tool_toolStrip.Invoke(new Action<ToolStripSplitButton>(ResetButtonStatus), new object[] { run_toolStripButton });
                this.Invoke(m_ShowErrorDelegate, new object[] { ex.ToString() });
            }
        }

        /// <summary>
        /// Legends are shown only while the pointer is over the chart, keeping the small plot clear
        /// otherwise.
        /// </summary>
        private void chart1_MouseEnter(object sender, EventArgs e)
        {
            EnableChartLegends(true);
        }
        private void chart1_MouseLeave(object sender, EventArgs e)
        {
            EnableChartLegends(false);
        }

        /// <summary>
        /// Sets the same single legend once per channel. With no channels, the legend state is left
        /// as it was.
        /// </summary>
        private void EnableChartLegends(bool status)
        {
            for (int i = 0; i < m_ChannelConfig.Count; i++)
            {
                chart1.Legends[0].Enabled = status;
            }
        }
        //值变化导致oneDataDemand变化，配置重置。
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                if (dataGridView1.Rows.Count == m_ChannelConfig.Count)
                {
                    double[] dataArray = new double[m_ChannelConfig.Count];
                    for (int i = 0; i < m_ChannelConfig.Count; i++)
                    {
                        dataArray[i] = Convert.ToDouble(dataGridView1.Rows[i].Cells[1].Value);
                    }
                    oneDemandData = dataArray.ToList<double>();
                }
            }
        }
       
        /// <summary>
        /// Converts panel1's top-left corner to screen coordinates and centres the error window
        /// over the panel. For example, a 635-wide panel and a 400-wide window give an offset of
        /// 117.
        /// </summary>
        private void button_displayError_Click(object sender, EventArgs e)
        {
            Point labLoction = new Point(panel1.Left, panel1.Top);
            Point parentLoc = PointToScreen(labLoction);
            FormErrorDisplay errFrm = new FormErrorDisplay(m_errorMessage);
            errFrm.Location = new Point(parentLoc.X + (panel1.Width - errFrm.Width) / 2, parentLoc.Y + (panel1.Height - errFrm.Height) / 2);
            errFrm.Show();
        }


        /// <summary>
        /// Must run on the UI thread; the worker reaches it through m_ShowErrorDelegate and Invoke.
        /// The stored text is what the detail button later displays.
        /// </summary>
        private void ShowErrorInfo(string errorInfo)
        {
            pictureBox_error.Visible = true;
            button_displayError.Visible = true;
            m_errorMessage = errorInfo;
        }
        #endregion

        #region 删除任务时候添加    
        /// <summary>
        /// Raises the save event only when a handler is subscribed; the host frame does the actual
        /// saving.
        /// </summary>
        private void save_toolStripButton_Click(object sender, EventArgs e)
        {
            if (m_SaveParasDelegate != null)
            {
                m_SaveParasDelegate(); //通知主框架关闭窗口之前保存参数
            }
        }
        /// <summary>
        /// A running task is stopped through the run handler, which clears m_sampling and sets
        /// m_release so the worker stops and clears the task. An idle but existing task is cleared
        /// directly.
        /// </summary>
        public void AOPanel_PanelClosing()
        {
            if (m_sampling)
            {
                run_toolStripButton_ButtonClick(this.run_toolStripButton, null);
            }
            else if (daqTask != null)
            {
                daqTask.TaskAction.Clear();
            }
        }
        #endregion

        #region 添加中断功能
        /// <summary>
        /// Aborts the task only while the worker has started it, then resets the button. Clearing
        /// m_sampling there ends the worker's loops.
        /// </summary>
        private void abort_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_start)
            {
                daqTask.TaskAction.Abort();
                m_start = false;
            }
            ResetButtonStatus(run_toolStripButton);
        }
        #endregion

        #region 辅助函数
        /// <summary>
        /// With no channels yet, returns the full device and attribute lists themselves rather than
        /// copies. Otherwise it returns only the device whose text before "(" matches the first
        /// channel's text before "/", falling back to device 0 when none matches.
        /// </summary>
        private void GetProDeviceNameList(out List<string> newDeviceList, out List<DeviceAttribute> attribute)
        {
            newDeviceList = new List<string>();
            attribute = new List<DeviceAttribute>();
            if (m_channelNames.Count == 0)
            {
                newDeviceList = m_deviceNames;
                attribute = m_deviceAttribute;
                return;
            }
            int deviceIndex = 0;
            for (int i = 0; i < m_deviceNames.Count; i++)
            {
                if (m_deviceNames[i].Substring(0, m_deviceNames[i].IndexOf("(")) == m_channelNames[0].Substring(0, m_channelNames[0].IndexOf("/")))
                {
                    deviceIndex = i;
                    break;
                }
            }
            newDeviceList.Add(m_deviceNames[deviceIndex]);
            attribute.Add(m_deviceAttribute[deviceIndex]);
        }
        #endregion

        #endregion
    }
}

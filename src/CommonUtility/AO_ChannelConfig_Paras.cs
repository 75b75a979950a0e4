/*
 * Holds the settings of one analog output channel as a serializable struct. Being a value type, a
 * copy taken from a list is independent of the entry, except for the data list, whose reference
 * both share.
 */
using System;
using System.Collections.Generic;
using ArtTechnology.ArtDAQ;

namespace CommonUtility
{
    /// <summary>
    /// 模拟输出通道的配置
    /// </summary>
    [Serializable]
    public struct AO_ChannelConfig_Paras
    {
        public string channelName;          //物理通道, 如 Dev1/ao0
        public string channelAnotherName;   //通道名称
        public string devTypeForChannel;    //板卡型号
        public double maxVal;
        public double minVal;
        public AOVoltageUnits unit;
        public TerminalConfigurationTypes terminalCfg;
        public uint waveType;               //0 正弦, 1 方波, 2 三角
        public List<double> data;           //每通道待写入的数据
    }
}

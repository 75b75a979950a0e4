/*
 * Serializable timing settings. ConfigTimeandTrig passes the clock source, rate, edge, mode and
 * samples per channel to ConfigSampleClock, and the whole struct is saved in the task file.
 */
using System;
using ArtTechnology.ArtDAQ;

namespace CommonUtility
{
    /// <summary>
    /// 定时参数
    /// </summary>
    [Serializable]
    public struct SampParam
    {
        public SampleQuantityMode sampleMode;
        public double sampleRate;
        public int samplePerChan;
        public string clkSource;            //"" 为内部时钟
        public SampleClockActiveEdge edge;
        public double timeout;              //秒
        public WriteRegenMode regenMode;
    }
}

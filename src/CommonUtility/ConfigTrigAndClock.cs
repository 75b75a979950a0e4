/*
 * Applies timing and start-trigger settings to a DAQTask. The sample clock is configured on every
 * call, while the start trigger is set to a digital edge only for DigitalEdge and is explicitly
 * disabled otherwise.
 */
using ArtTechnology.ArtDAQ;

namespace CommonUtility
{
    /// <summary>
    /// 把定时与触发参数配置到任务上
    /// </summary>
    public class ConfigTrigAndClock
    {
        public void ConfigTimeandTrig(DAQTask task, SampParam sampParam, TriggerParam trigParam)
        {
            task.Timing.ConfigSampleClock(sampParam.clkSource, sampParam.sampleRate, sampParam.edge, sampParam.sampleMode, sampParam.samplePerChan);
            if (trigParam.startTrigType == StartTriggerType.DigitalEdge)
            {
                task.Triggers.StartTrigger.ConfigDigitalEdgeTrigger(trigParam.startTrigSource, trigParam.startTrigEdge);
            }
            else
            {
                task.Triggers.StartTrigger.DisableStartTrigger();
            }
        }
    }
}

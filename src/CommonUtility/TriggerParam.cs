using System;
using ArtTechnology.ArtDAQ;

namespace CommonUtility
{
    /// <summary>
    /// 触发参数: 开始触发为无或数字边沿
    /// </summary>
    [Serializable]
    public struct TriggerParam
    {
        public StartTriggerType startTrigType;
        public string startTrigSource;      //如 PFI0
        public DigitalEdgeStartTriggerEdge startTrigEdge;
    }
}

namespace CommonUtility
{
    /// <summary>
    /// 板卡属性: 面板据此列出板卡支持的接线端配置、生成模式、时钟源、触发源和通道
    /// </summary>
    public class DeviceAttribute
    {
        /// <summary>
        /// 接线端配置掩码, [0]: bit0 单端, bit1 非参考单端, bit2 差分, bit3 伪差分
        /// </summary>
        public int[] nTermCfg = new int[2];
        /// <summary>
        /// 各任务类型的采样模式掩码, [1] 为模拟输出: bit0 N采样, bit1 连续采样
        /// </summary>
        public int[] nSampleMode = new int[2];
        /// <summary>
        /// 支持的时钟端子掩码: bit0 内部, bit5 PFI, bit7 PXITrig, bit11 RTSI
        /// </summary>
        public int nSupportTerm;
        /// <summary>
        /// PFI 线数
        /// </summary>
        public int iPFINum;
        /// <summary>
        /// 模拟输出通道数
        /// </summary>
        public int nAOChannelNum;
    }
}

/*
 * Each generator fills a new array of samplePerChan points, mapping index i to phase
 * i/samplePerChan of one period. A count of 0 gives an empty array.
 */
using System;

namespace CommonUtility
{
    /// <summary>
    /// 波形生成: 每种波形在 samplePerChan 个点上为一个周期, 取值在 minVal 与 maxVal 之间
    /// </summary>
    public class Wave
    {
        public void GenerateSineWave(int samplePerChan, double maxVal, double minVal, out double[] data)
        {
            data = new double[samplePerChan];
            for (int i = 0; i < samplePerChan; i++)
            {
                // The value is the midpoint plus half the span times the sine. For example, maxVal
                // 5, minVal -5 and 4 points give 0, 5, about 0, -5.
                data[i] = (maxVal + minVal) / 2 + (maxVal - minVal) / 2 * Math.Sin(2 * Math.PI * i / samplePerChan);
            }
        }

        //前半周期为最大值, 后半周期为最小值
        public void GeneratePulseWave(int samplePerChan, double maxVal, double minVal, out double[] data)
        {
            data = new double[samplePerChan];
            for (int i = 0; i < samplePerChan; i++)
            {
                // Integer division puts the odd middle point on the low side: 5 points give max,
                // max, min, min, min.
                data[i] = i < samplePerChan / 2 ? maxVal : minVal;
            }
        }

        //前半周期从最小值升到最大值, 后半周期降回
        public void GenerateTrigangleWave(int samplePerChan, double maxVal, double minVal, out double[] data)
        {
            data = new double[samplePerChan];
            for (int i = 0; i < samplePerChan; i++)
            {
                double t = (double)i / samplePerChan;
                // With 4 points from 0 to 1, t is 0, 0.25, 0.5 and 0.75, which gives 0, 0.5, 1 and
                // 0.5.
                data[i] = minVal + (maxVal - minVal) * (t < 0.5 ? 2 * t : 2 * (1 - t));
            }
        }
    }
}

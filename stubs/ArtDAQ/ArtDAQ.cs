// Stand-in for the ART Technology DAQ card driver (ArtTechnology.ArtDAQ): the card is a device that cannot be had here.
// It has only the members that the AO panel and ConfigTrigAndClock call. A task keeps what it is told and prints one
// line to standard output for each channel, clock and trigger set-up, start, stop, abort and clear, and for each write
// whose data differs from the write before. It refuses, with an ArtDAQException, a write or start on a task with no
// channels, a value outside its channel's min..max, and any call on a cleared task (clearing again does nothing).
// A continuous generation without regeneration outputs each written sample once: a write waits while a buffer of
// samples per channel is still to go out, and IsTaskDone reports an underflow once more samples have gone out since
// Start than were written since the last Stop.
// A start trigger is only recorded: the generation starts at Start as if the trigger had come.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace ArtTechnology.ArtDAQ
{
    public enum SampleQuantityMode { OneSample = 0, AcquireNSamples, ContinuousSamples }
    public enum SampleClockActiveEdge { Rising, Falling }
    public enum WriteRegenMode { AllowRegeneration, DoNotAllowRegeneration }
    public enum AOVoltageUnits { Volts }
    public enum TerminalConfigurationTypes { RSE, NRSE, Diff, PseudoDiff }
    public enum StartTriggerType { None, DigitalEdge }
    public enum DigitalEdgeStartTriggerEdge { Rising, Falling }

    public class ArtDAQException : Exception
    {
        public ArtDAQException(string message) : base(message) { }
    }

    public class DAQTask
    {
        private readonly string m_name;
        internal bool Cleared;
        internal readonly object Sync = new object();
        internal readonly List<AOChannelInfo> Channels = new List<AOChannelInfo>();
        internal SampleQuantityMode Mode;
        internal double Rate;
        internal int SamplesPerChan;
        internal long Written;

        internal bool OutputsEachSampleOnce
        {
            get { return Mode == SampleQuantityMode.ContinuousSamples && AnalogMultiChannelWriter.RegenMode == WriteRegenMode.DoNotAllowRegeneration; }
        }

        public DAQTask(string name)
        {
            m_name = name;
            AOChannel = new AOChannelCollection(this);
            Timing = new Timing(this);
            Triggers = new Triggers(this);
            TaskAction = new TaskAction(this);
            AnalogMultiChannelWriter = new AnalogMultiChannelWriter(this);
        }

        public AOChannelCollection AOChannel { get; private set; }
        public Timing Timing { get; private set; }
        public Triggers Triggers { get; private set; }
        public TaskAction TaskAction { get; private set; }
        public AnalogMultiChannelWriter AnalogMultiChannelWriter { get; private set; }

        internal void Print(string line)
        {
            Console.WriteLine("ArtDAQ " + m_name + ": " + line);
        }

        internal void CheckAlive()
        {
            if (Cleared)
            {
                throw new ArtDAQException("任务 " + m_name + " 已清除");
            }
        }

        internal void CheckChannels()
        {
            CheckAlive();
            if (Channels.Count == 0)
            {
                throw new ArtDAQException("任务 " + m_name + " 中没有通道");
            }
        }
    }

    internal class AOChannelInfo
    {
        public string PhysicalChannel;
        public double Min;
        public double Max;
    }

    public class AOChannelCollection
    {
        private readonly DAQTask m_task;

        internal AOChannelCollection(DAQTask task)
        {
            m_task = task;
        }

        public void Voltage(string physicalChannel, string nameToAssign, double minVal, double maxVal, AOVoltageUnits units, string customScale)
        {
            lock (m_task.Sync)
            {
                m_task.CheckAlive();
                m_task.Channels.Add(new AOChannelInfo { PhysicalChannel = physicalChannel, Min = minVal, Max = maxVal });
                m_task.Print("channel " + physicalChannel + " " + minVal + ".." + maxVal + " " + units);
            }
        }
    }

    public class Timing
    {
        private readonly DAQTask m_task;

        internal Timing(DAQTask task)
        {
            m_task = task;
        }

        public void ConfigSampleClock(string source, double rate, SampleClockActiveEdge activeEdge, SampleQuantityMode sampleMode, int samplesPerChan)
        {
            lock (m_task.Sync)
            {
                m_task.CheckAlive();
                m_task.Mode = sampleMode;
                m_task.Rate = rate;
                m_task.SamplesPerChan = samplesPerChan;
                m_task.Print("sample clock " + (source == "" ? "OnboardClock" : source) + " " + rate + " Hz " + activeEdge + " " + sampleMode + " " + samplesPerChan);
            }
        }
    }

    public class Triggers
    {
        internal Triggers(DAQTask task)
        {
            StartTrigger = new StartTrigger(task);
        }

        public StartTrigger StartTrigger { get; private set; }
    }

    public class StartTrigger
    {
        private readonly DAQTask m_task;

        internal StartTrigger(DAQTask task)
        {
            m_task = task;
        }

        public void ConfigDigitalEdgeTrigger(string source, DigitalEdgeStartTriggerEdge edge)
        {
            lock (m_task.Sync)
            {
                m_task.CheckAlive();
                m_task.Print("start trigger digital edge " + source + " " + edge);
            }
        }

        public void DisableStartTrigger()
        {
            lock (m_task.Sync)
            {
                m_task.CheckAlive();
                m_task.Print("start trigger none");
            }
        }
    }

    public class TaskAction
    {
        private readonly DAQTask m_task;
        private readonly Stopwatch m_sinceStart = new Stopwatch();

        internal TaskAction(DAQTask task)
        {
            m_task = task;
        }

        public void Start()
        {
            lock (m_task.Sync)
            {
                m_task.CheckChannels();
                m_sinceStart.Restart();
                m_task.Print("start");
            }
        }

        public void Stop()
        {
            lock (m_task.Sync)
            {
                m_task.CheckAlive();
                m_task.Written = 0;
                m_task.Print("stop");
            }
        }

        public void Abort()
        {
            lock (m_task.Sync)
            {
                m_task.CheckAlive();
                m_task.Print("abort");
            }
        }

        public void Clear()
        {
            lock (m_task.Sync)
            {
                if (!m_task.Cleared)
                {
                    m_task.Cleared = true;
                    m_task.Print("clear");
                }
            }
        }

        internal double SamplesOut
        {
            get { return m_sinceStart.IsRunning ? m_sinceStart.Elapsed.TotalSeconds * m_task.Rate : 0; }
        }

        public void IsTaskDone(out int done)
        {
            lock (m_task.Sync)
            {
                m_task.CheckAlive();
                bool finished = m_task.Mode == SampleQuantityMode.AcquireNSamples && m_sinceStart.IsRunning
                    && m_sinceStart.Elapsed.TotalSeconds >= m_task.SamplesPerChan / m_task.Rate;
                done = finished ? 1 : 0;
                if (m_task.OutputsEachSampleOnce && SamplesOut > m_task.Written)
                {
                    throw new ArtDAQException("缓冲区欠载: 不可重生成时已输出完写入的数据");
                }
            }
        }
    }

    public class AnalogMultiChannelWriter
    {
        private readonly DAQTask m_task;
        private double[,] m_lastData;

        internal AnalogMultiChannelWriter(DAQTask task)
        {
            m_task = task;
        }

        public WriteRegenMode RegenMode { get; set; }

        public void WriteMultiSampleDouble(int autoStart, double timeout, double[,] data, out int samplesWritten)
        {
            while (m_task.OutputsEachSampleOnce && m_task.Written - m_task.TaskAction.SamplesOut >= m_task.SamplesPerChan)
            {
                Thread.Sleep(1);
            }
            lock (m_task.Sync)
            {
                Write(data);
                samplesWritten = data.GetLength(1);
            }
        }

        public void WriteSingleSampleDouble(int autoStart, double timeout, double[] data)
        {
            double[,] oneSample = new double[data.Length, 1];
            for (int i = 0; i < data.Length; i++)
            {
                oneSample[i, 0] = data[i];
            }
            lock (m_task.Sync)
            {
                Write(oneSample);
            }
        }

        private void Write(double[,] data)
        {
            m_task.CheckChannels();
            if (data.GetLength(0) != m_task.Channels.Count)
            {
                throw new ArtDAQException("数据有 " + data.GetLength(0) + " 个通道，任务有 " + m_task.Channels.Count + " 个通道");
            }
            List<string> ranges = new List<string>();
            for (int i = 0; i < data.GetLength(0); i++)
            {
                double[] row = Enumerable.Range(0, data.GetLength(1)).Select(j => data[i, j]).ToArray();
                AOChannelInfo channel = m_task.Channels[i];
                if (row.Any(v => v < channel.Min || v > channel.Max))
                {
                    throw new ArtDAQException("通道 " + channel.PhysicalChannel + " 的值超出范围 " + channel.Min + ".." + channel.Max);
                }
                ranges.Add(channel.PhysicalChannel + " " + (row.Length == 0 ? "-" : row.Min() + ".." + row.Max()));
            }
            m_task.Written += data.GetLength(1);
            if (m_lastData != null && m_lastData.Length == data.Length && m_lastData.GetLength(0) == data.GetLength(0)
                && m_lastData.Cast<double>().SequenceEqual(data.Cast<double>()))
            {
                return;
            }
            m_lastData = (double[,])data.Clone();
            m_task.Print("write " + data.GetLength(0) + " x " + data.GetLength(1) + ": " + string.Join(", ", ranges));
        }
    }
}

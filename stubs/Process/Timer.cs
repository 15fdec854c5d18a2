// Stand-in for the maker's utility library (namespace Process): a timer that ticks on a background thread.
using System;
using System.Diagnostics;
using System.Threading;

namespace Process
{
    /// <summary>
    /// First Tick after Delay ms, then one every Interval ms, one at a time: a slow tick delays the next.
    /// After Count ticks (0: no limit) it stops and raises Finished. Disabling raises nothing.
    /// </summary>
    public class Timer
    {
        #region Internal Variables

        readonly uint Delay, Interval, Count;
        readonly object Lock = new object();
        // Each start gets a new generation; a run whose generation is gone stops.
        int Generation;
        bool On;
        #endregion

        #region Events

        public event EventHandler Tick;
        public event EventHandler Finished;
        #endregion

        public Timer(uint Delay, uint Interval, uint Count)
        {
            this.Delay = Delay;
            this.Interval = Interval;
            this.Count = Count;
        }

        public bool Enabled
        {
            get { lock (Lock) return On; }
            set
            {
                lock (Lock)
                {
                    if (value == On) return;
                    On = value;
                    int Current = ++Generation;
                    Monitor.PulseAll(Lock);
                    if (value) new Thread(() => Run(Current)) { IsBackground = true }.Start();
                }
            }
        }

        #region Methods

        void Run(int Current)
        {
            Stopwatch Clock = Stopwatch.StartNew();
            long Next = Delay;
            for (uint Ticks = 1; ; Ticks++)
            {
                lock (Lock)
                {
                    for (long Left; Current == Generation && (Left = Next - Clock.ElapsedMilliseconds) > 0;)
                        Monitor.Wait(Lock, (int)Left);
                    if (Current != Generation) return;
                }
                Tick?.Invoke(this);
                if (Count != 0 && Ticks >= Count)
                {
                    lock (Lock)
                    {
                        if (Current != Generation) return;
                        On = false;
                        Generation++;
                    }
                    Finished?.Invoke(this);
                    return;
                }
                Next = Math.Max(Next + Interval, Clock.ElapsedMilliseconds);
            }
        }
        #endregion
    }
}

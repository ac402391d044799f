using System;

namespace Waf.Stopwatch.Applications.ViewModels
{
    /// <summary>
    /// One row of the lap list: its number, the time at the lap and the time since the lap before.
    /// </summary>
    public class Lap
    {
        private readonly int number;
        private readonly TimeSpan absoluteTime;
        private readonly TimeSpan relativeTime;


        public Lap(int number, TimeSpan absoluteTime, TimeSpan relativeTime)
        {
            this.number = number;
            this.absoluteTime = absoluteTime;
            this.relativeTime = relativeTime;
        }


        public int Number
        {
            get { return number; }
        }

        public TimeSpan AbsoluteTime
        {
            get { return absoluteTime; }
        }

        public TimeSpan RelativeTime
        {
            get { return relativeTime; }
        }
    }
}

// Stand-in for the maker's utility library (namespace Process): a time of day. The hour is kept as given, even past 23.
using System;

namespace Process
{
    public class Time
    {
        public int Hour { get; }
        public int Minute { get; }
        public int Second { get; }

        public Time(int Hour, int Minute, int Second)
        {
            this.Hour = Hour;
            this.Minute = Minute;
            this.Second = Second;
        }

        #region Methods

        int Seconds => (Hour * 60 + Minute) * 60 + Second;

        public static Time Now()
        {
            DateTime Value = DateTime.Now;
            return new Time(Value.Hour, Value.Minute, Value.Second);
        }

        public int Compare(Time Other) => Seconds.CompareTo(Other.Seconds);

        /// <summary>Whole minutes from Other to this time; positive when this one is later.</summary>
        public int sub(Time Other) => (Seconds - Other.Seconds) / 60;

        public override string ToString() => $"{Hour:00}:{Minute:00}:{Second:00}";
        #endregion
    }
}

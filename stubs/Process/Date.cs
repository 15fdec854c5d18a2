// Stand-in for the maker's utility library (namespace Process): a date of the Persian (Solar Hijri) calendar.
using System;
using System.Globalization;

namespace Process
{
    public class Date
    {
        static readonly PersianCalendar Calendar = new PersianCalendar();

        public int Year { get; }
        public int Month { get; }
        public int Day { get; }

        public Date(int Year, int Month, int Day)
        {
            this.Year = Year;
            this.Month = Month;
            this.Day = Day;
        }

        Date(DateTime Value) : this(Calendar.GetYear(Value), Calendar.GetMonth(Value), Calendar.GetDayOfMonth(Value)) { }

        #region Methods

        DateTime ToDateTime() => Calendar.ToDateTime(Year, Month, Day, 0, 0, 0, 0);

        public static Date Now() => new Date(DateTime.Now);

        /// <summary>Days from Other to this date; positive when this one is later.</summary>
        public int Sub(Date Other) => (ToDateTime() - Other.ToDateTime()).Days;

        /// <summary>
        /// Counts 7-day weeks from Start and gives the first and last day of the week holding Now.
        /// Returns the week number, 1 for the week that begins on Start.
        /// </summary>
        public static int GetWeekNumber(Date Start, Date Now, ref Date WeekStart, ref Date WeekEnd)
        {
            int Week = (int)Math.Floor(Now.Sub(Start) / 7.0);
            DateTime First = Start.ToDateTime().AddDays(Week * 7);
            WeekStart = new Date(First);
            WeekEnd = new Date(First.AddDays(6));
            return Week + 1;
        }

        public override string ToString() => $"{Year:0000}/{Month:00}/{Day:00}";
        #endregion
    }
}

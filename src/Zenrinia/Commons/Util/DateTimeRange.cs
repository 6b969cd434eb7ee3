using System;
using System.Collections.Generic;
using System.Linq;

namespace Zenrinia.Commons.Util
{
    /// <summary>
    /// Any Time Range Value - simple time ranges in forms of timeFrom - timeTo, timeFrom - timeSpanOfDuration or even.
    /// Note that the times are in DateTime objects and apply at some arbitrary date
    /// </summary>
    public class DateTimeRange
    {
        /// <summary>
        /// Start equals End, so the default range is empty by the IsEmpty rule.
        /// </summary>
        public DateTimeRange()
        {
            Start = UtilDateTime.ZeroDateTime;
            End = UtilDateTime.ZeroDateTime;
        }
        public DateTimeRange(DateTime startValue)
        {
            Start = startValue;
            End = startValue;
        }
        /// <summary>
        /// Time-of-day ranges are anchored on UtilDateTime.ZeroDateTime so two TimeSpan ranges
        /// compare on the same date.
        /// </summary>
        public DateTimeRange(TimeSpan startValue)
        {
            Start = UtilDateTime.ZeroDateTime.Add(startValue);
            End = Start;
        }
        public DateTimeRange(TimeSpan startValue, TimeSpan endValue)
        {
            Start = UtilDateTime.ZeroDateTime.Add(startValue);
            End = UtilDateTime.ZeroDateTime.Add(endValue);
        }
        public DateTimeRange(DateTime startValue, DateTime endValue)
        {
            Start = startValue;
            End = endValue;
        }

        /// <summary>
        /// The start time of the range
        /// </summary>
        public DateTime Start { get; set; }
        /// <summary>
        /// The end time of the range
        /// </summary>
        public DateTime End { get; set; }
        /// <summary>
        /// Is Empty when the End time is earlier or equal to the Start Time
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // A zero-length range counts as empty, and so does a reversed one.
                return End <= Start;
            }
        }
        /// <summary>
        /// The time (duration) of the range
        /// </summary>
        public TimeSpan Time
        {
            get
            {
                // Negative when End is before Start.
                return End.Subtract(Start);
            }
        }
        /// <summary>
        /// Makes a copy of the instance
        /// </summary>
        /// <returns></returns>
        public DateTimeRange Copy()
        {
            return new DateTimeRange(this.Start, this.End);
        }
        /// <summary>
        /// The Empty value, when not initializing a DateTimeRange with enpty values, use this
        /// </summary>
        public static DateTimeRange EmptyRange
        {
            // Returns a new instance on every call, so callers can change it freely.
            get { return new DateTimeRange(); }
        }

        // operator overloads
        public static bool operator ==(DateTimeRange r1, DateTimeRange r2)
        {
            if (r1 is null && r2 is null)
                return true;
            if (r1 is null || r2 is null)
                return false;

            return r1.Start == r2.Start && r1.End == r2.End;
        }
        public static bool operator !=(DateTimeRange r1, DateTimeRange r2)
        {
            if (r1 is null && r2 is null)
                return false;
            if (r1 is null || r2 is null)
                return true;

            return r1.Start != r2.Start || r1.End != r2.End;
        }
        public override bool Equals(object obj)
        {
            // A non-range argument falls back to reference equality, which is false for any other
            // object.
            if (obj != null && obj is DateTimeRange)
            {
                DateTimeRange secondRange = (DateTimeRange)obj;
                return secondRange.Start == this.Start && secondRange.End == this.End;
            }
            else
                return base.Equals(obj);
        }
        public override int GetHashCode()
        {
            // Combines both ends; for example, ranges that swap Start and End still usually hash
            // differently because of the factor of 1000.
            return this.Start.GetHashCode() + this.End.GetHashCode() * 1000;
        }
        /// <summary>
        /// Returns a formatted version of the value
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return String.Format("{0:G} - {1:G}", this.Start, this.End);
        }

        #region
        /// <summary>
        /// Gets a list of all dates that are in this range in the format of Year-Month-Day 00:00:00.000"
        /// </summary>
        public List<DateTime> GetDatesInInterval()
        {
            // Time of day is dropped, so both end days are included: 1 Jan 23:00 to 2 Jan 01:00
            // yields two dates.
            DateTime start = this.Start.Date;
            DateTime end = this.End.Date;

            List<DateTime> dates = new List<DateTime>();

            for (DateTime d = start; d <= end; d = d.AddDays(1))
                dates.Add(d);

            return dates;

        }
        /// <summary>
        /// Indicates whether the provided date/time is contained in this range
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public bool Contains(DateTime dt)
        {
            // Both ends are inclusive.
            return dt >= this.Start && dt <= this.End;
        }


        public bool HasSameStartEndDate
        {
            get { return this.Start.Date == this.End.Date; }
        }

        /// <summary>
        /// Given some range, this method will subtract the range from this instance returning all the ranges and an overlapping range
        /// </summary>
        /// <param name="rangeToSubtract"></param>
        /// <param name="overlappingRange"></param>
        /// <returns></returns>
        public List<DateTimeRange> SubtractRange(DateTimeRange rangeToSubtract, out DateTimeRange overlappingRange)
        {
            // Result holds the parts of this range outside rangeToSubtract; an empty list means
            // there is no overlap.
            List<DateTimeRange> newRange = new List<DateTimeRange>();

            overlappingRange = DateTimeRange.EmptyRange;

            // Fully covered: yields one zero-length range at Start, and the whole range overlaps.
            if ((this.Start >= rangeToSubtract.Start && this.End <= rangeToSubtract.End))
            {
                DateTimeRange dtr = this.Copy(); dtr.End = dtr.Start; newRange.Add(dtr);
                overlappingRange = this.Copy();
            }
            else if ((this.Start < rangeToSubtract.Start && this.End > rangeToSubtract.End))
            {
                DateTimeRange dtr1 = new DateTimeRange(this.Start, rangeToSubtract.Start);
                DateTimeRange dtr2 = new DateTimeRange(rangeToSubtract.End, this.End);

                newRange.Add(dtr1); newRange.Add(dtr2);
                overlappingRange = rangeToSubtract.Copy();
            }
            else if (this.Start < rangeToSubtract.Start && this.End >= rangeToSubtract.Start)
            {
                DateTimeRange dtr = this.Copy(); dtr.End = rangeToSubtract.Start; newRange.Add(dtr);
                overlappingRange = new DateTimeRange(rangeToSubtract.Start, this.End);
            }
            else if (this.End > rangeToSubtract.End && this.Start <= rangeToSubtract.End)
            {
                DateTimeRange dtr = this.Copy(); dtr.Start = rangeToSubtract.End; newRange.Add(dtr);
                overlappingRange = new DateTimeRange(this.Start, rangeToSubtract.End);
            }

            // Disjoint ranges fall through every branch, returning an empty list and an EmptyRange
            // overlap.
            return newRange;

        }
        #endregion
    }
}

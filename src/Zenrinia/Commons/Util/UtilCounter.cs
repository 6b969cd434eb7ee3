namespace Zenrinia.Commons.Util
{
    /// <summary>
    /// A class for counting operational functions /GetAndIncrement/Increment/Decrement
    /// </summary>
    public class UtilCounter
    {
        /// <summary>
        /// Updated atomically, so concurrent calls never return the same value.
        /// </summary>
        private long _value = 0;
        /// <summary>
        /// Default constructor
        /// </summary>
        public UtilCounter() { }
        /// <summary>
        /// Constructor with a start value
        /// </summary>
        /// <param name="startValue"></param>
        public UtilCounter(long startValue)
        {
            this._value = startValue;
        }
        /// <summary>
        /// Gets the value and increase it by one
        /// </summary>
        /// <returns></returns>
        public long GetAndIncrement()
        {
            // Returns the value before increment: a counter started at 5 returns 5, then 6.
            return System.Threading.Interlocked.Increment(ref this._value) - 1;
        }
    }
}

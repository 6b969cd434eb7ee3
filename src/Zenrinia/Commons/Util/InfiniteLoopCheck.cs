using System;

namespace Zenrinia.Commons.Util
{
    /// <summary>
    /// Implementation of an infinite loop checker, where you provide a max number of loops,
    /// this class returns an Application Exception when this counter has been exceeded.
    /// </summary>
    public class InfiniteLoopCheck
    {
        /// <summary>
        /// Counts calls to CheckLoop; it is never reset.
        /// </summary>
        private int _counter;
        private int _maxLoops;
        /// <summary>
        /// Provide the maximum number of possible loop to a constructor
        /// </summary>
        /// <param name="maxLoops"></param>
        public InfiniteLoopCheck(int maxLoops)
        {
            this._maxLoops = maxLoops;
        }
        /// <summary>
        /// Checks if the guard condition has been rised and throws an exception accordingly
        /// </summary>
        /// <param name="logMessageOnException"></param>
        /// <exception cref="ApplicationException"></exception>
        public void CheckLoop(string logMessageOnException)
        {
            _counter = _counter + 1;

            // Throws on the call that exceeds maxLoops, so a limit of 3 allows 3 passes.
            if (_counter > _maxLoops)
            {
                throw new ApplicationException("Infinite loop exception. Details: " + logMessageOnException);
            }
        }

        /// <summary>
        /// Throws the same exception type unconditionally so handlers can be exercised.
        /// </summary>
        public void TestInfiniteLoopException()
        {
            throw new ApplicationException("[TEST] Infinite loop exception. Details: ... ");
        }
    }
}

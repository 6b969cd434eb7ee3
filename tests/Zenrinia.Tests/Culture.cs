using System;
using System.Globalization;

namespace Zenrinia.Tests
{
    /// <summary>
    /// Sets the current thread's culture for a test and puts the previous one back on Dispose.
    /// </summary>
    internal sealed class Culture : IDisposable
    {
        private readonly CultureInfo _previous = CultureInfo.CurrentCulture;

        public Culture(string name)
        {
            CultureInfo.CurrentCulture = new CultureInfo(name);
        }

        public void Dispose()
        {
            CultureInfo.CurrentCulture = _previous;
        }
    }
}

using System.Collections.Concurrent;
using System.Threading;

namespace Zenrinia.Commons.Util
{
    /// <summary>
    /// .NET Core doesn't implement CallContex.SetData and GetData used on .NET Framework, so
    /// we need to implement something to act as a logical call context storage
    /// </summary>
    public static class CompatibleCallContext

    {
        /// <summary>
        /// One AsyncLocal per name, so each value flows with the async call context while the
        /// dictionary itself is shared across threads.
        /// </summary>
        private static readonly ConcurrentDictionary<string, AsyncLocal<object>> state = new ConcurrentDictionary<string, AsyncLocal<object>>();

        /// <summary>
        /// Creates the slot on first set; a value set inside an awaited call does not flow back to
        /// the caller.
        /// </summary>
        public static void SetData(string name, object data) =>
            state.GetOrAdd(name, _ => new AsyncLocal<object>()).Value = data;

        /// <summary>
        /// A name never set returns null, the same as a name set to null.
        /// </summary>
        public static object GetData(string name) =>
            state.TryGetValue(name, out AsyncLocal<object> data) ? data.Value : null;
    }
}

// Stand-in for the Composite UI Application Block, written for this project from its callers only.
using System;

namespace Microsoft.Practices.CompositeUI.Utility
{
    /// <summary>
    /// Event arguments carrying one value.
    /// </summary>
    /// <typeparam name="T">The type of the value.</typeparam>
    public class DataEventArgs<T> : EventArgs
    {
        /// <summary>
        /// Creates the arguments for the value.
        /// </summary>
        public DataEventArgs(T data)
        {
            Data = data;
        }

        /// <summary>
        /// The value.
        /// </summary>
        public T Data { get; }
    }
}

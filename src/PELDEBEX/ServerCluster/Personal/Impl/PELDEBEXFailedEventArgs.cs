using System;

namespace PELDEBEX.ServerCluster.Personal.Impl
{
    /// <summary>
    /// The message is set once, at construction, and cannot change.
    /// </summary>
    public class PELDEBEXFailedEventArgs : EventArgs
    {
        public PELDEBEXFailedEventArgs(string message)
        {
            Message = message;
        }

        /// <summary>
        /// Why the operation failed.
        /// </summary>
        public string Message { get; }
    }
}

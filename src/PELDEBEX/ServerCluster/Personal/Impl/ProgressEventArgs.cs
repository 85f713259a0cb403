using System;

namespace PELDEBEX.ServerCluster.Personal.Impl
{
    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(int percentDone, string message)
        {
            PercentDone = percentDone;
            Message = message;
        }

        public int PercentDone { get; }

        /// <summary>
        /// What the operation is doing now; null when only the percentage moves.
        /// </summary>
        public string Message { get; }
    }
}

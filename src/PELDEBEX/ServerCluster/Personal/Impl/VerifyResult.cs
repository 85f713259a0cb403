namespace PELDEBEX.ServerCluster.Personal.Impl
{
    /// <summary>
    /// The licence server's answer to an account check.
    /// </summary>
    public class VerifyResult
    {
        public bool Successful { get; set; }

        /// <summary>
        /// Why the server refused, or why it could not be asked.
        /// </summary>
        public string Message { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }
    }
}

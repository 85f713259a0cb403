namespace PELDEBEX.ServerCluster.Personal.Impl
{
    /// <summary>
    /// The licence server's answer to a serial number check: the account the number belongs to,
    /// and whether that account is new.
    /// </summary>
    public class VerifySerialNumberResult : VerifyResult
    {
        public string EmailAddress { get; set; }

        public string Password { get; set; }

        public bool IsNew { get; set; }
    }
}

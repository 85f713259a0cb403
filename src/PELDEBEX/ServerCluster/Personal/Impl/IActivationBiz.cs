using System;

namespace PELDEBEX.ServerCluster.Personal.Impl
{
    /// <summary>
    /// The activation work behind the wizard. The long operations (GettingStart, Activate,
    /// StartService, PurchaseOnline) raise ActivateProgress while they work and end in exactly one
    /// of ActivateDone or ActivateFailed.
    /// </summary>
    public interface IActivationBiz
    {
        event EventHandler<ProgressEventArgs> ActivateProgress;

        event EventHandler<EventArgs> ActivateDone;

        event EventHandler<PELDEBEXFailedEventArgs> ActivateFailed;

        string SerialNumber { get; set; }

        string ActivationCode { get; set; }

        string EmailAddress { get; set; }

        string Password { get; set; }

        string FirstName { get; set; }

        string LastName { get; set; }

        string CompanyName { get; set; }

        string Position { get; set; }

        string FaxNumber { get; set; }

        string Tel { get; set; }

        string Address { get; set; }

        string City { get; set; }

        string Province { get; set; }

        string Country { get; set; }

        string ZipCode { get; set; }

        /// <summary>
        /// The licence file that Activate installs.
        /// </summary>
        string LicenseFile { get; set; }

        bool HasLicense();

        void InitEvents();

        VerifyResult Verify(bool isNew);

        VerifySerialNumberResult VerifySerialNumber();

        void GettingStart(bool isNew);

        void Activate();

        void StartService();

        void PurchaseOnline();
    }
}

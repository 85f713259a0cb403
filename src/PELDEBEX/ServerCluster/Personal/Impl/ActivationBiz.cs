using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using PELDEBEX.ServerCluster.License;

namespace PELDEBEX.ServerCluster.Personal.Impl
{
    /// <summary>
    /// Asks the licence server and the online store (HTTP POSTs of form fields, answered in JSON),
    /// keeps the installed licence and starts the product's service on it.
    /// </summary>
    public class ActivationBiz : IActivationBiz
    {
        private readonly string productName;

        public ActivationBiz()
            : this(Constants.ProductName)
        {
        }

        public ActivationBiz(string productName)
        {
            this.productName = productName;
        }

        /// <summary>
        /// The licence server's address, from the settings (see App.Startup.Bootstrapper).
        /// </summary>
        public static string LicenseServer { get; set; }

        /// <summary>
        /// The vendor's online store's address, from the settings.
        /// </summary>
        public static string OnlineStore { get; set; }

        /// <summary>
        /// The product's service program, from the settings; a relative path is taken from the
        /// program's folder.
        /// </summary>
        public static string ServiceProgram { get; set; }

        public event EventHandler<ProgressEventArgs> ActivateProgress;

        public event EventHandler<EventArgs> ActivateDone;

        public event EventHandler<PELDEBEXFailedEventArgs> ActivateFailed;

        public string SerialNumber { get; set; }

        public string ActivationCode { get; set; }

        public string EmailAddress { get; set; }

        public string Password { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string CompanyName { get; set; }

        public string Position { get; set; }

        public string FaxNumber { get; set; }

        public string Tel { get; set; }

        public string Address { get; set; }

        public string City { get; set; }

        public string Province { get; set; }

        public string Country { get; set; }

        public string ZipCode { get; set; }

        public string LicenseFile { get; set; }

        /// <summary>
        /// The installed licence: &lt;common application data&gt;/PELDEBEX/&lt;product name&gt;/LICENSE.xml.
        /// </summary>
        private string InstalledLicense => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "PELDEBEX", productName, "LICENSE.xml");

        public bool HasLicense()
        {
            return File.Exists(InstalledLicense);
        }

        /// <summary>
        /// Drops the handlers left from an earlier run.
        /// </summary>
        public void InitEvents()
        {
            ActivateProgress = null;
            ActivateDone = null;
            ActivateFailed = null;
        }

        public VerifyResult Verify(bool isNew)
        {
            return Ask<VerifyResult>("verify", new NameValueCollection
            {
                { "ProductName", productName },
                { "EmailAddress", EmailAddress },
                { "Password", Password },
                { "IsNew", isNew.ToString() }
            });
        }

        public VerifySerialNumberResult VerifySerialNumber()
        {
            return Ask<VerifySerialNumberResult>("verifyserialnumber", new NameValueCollection
            {
                { "ProductName", productName },
                { "SerialNumber", SerialNumber },
                { "ActivationCode", ActivationCode }
            });
        }

        /// <summary>
        /// Sends the customer's details to the licence server and installs the licence that an
        /// accepting answer carries.
        /// </summary>
        public void GettingStart(bool isNew)
        {
            Run(() => InstallAnswer(Post<LicenseAnswer>(LicenseServer, "activate", new NameValueCollection
            {
                { "ProductName", productName },
                { "IsNew", isNew.ToString() },
                { "SerialNumber", SerialNumber },
                { "ActivationCode", ActivationCode },
                { "EmailAddress", EmailAddress },
                { "Password", Password },
                { "FirstName", FirstName },
                { "LastName", LastName },
                { "CompanyName", CompanyName },
                { "Position", Position },
                { "FaxNumber", FaxNumber },
                { "Tel", Tel },
                { "Address", Address },
                { "City", City },
                { "Province", Province },
                { "Country", Country },
                { "ZipCode", ZipCode }
            })));
        }

        /// <summary>
        /// Copies LicenseFile to the installed licence.
        /// </summary>
        public void Activate()
        {
            Run(() =>
            {
                Directory.CreateDirectory(Path.GetDirectoryName(InstalledLicense));
                File.Copy(LicenseFile, InstalledLicense, true);
                return null;
            });
        }

        /// <summary>
        /// Starts the service program with the installed licence's path and waits for it; what it
        /// prints is reported as progress, and an exit code other than 0 fails with its errors.
        /// </summary>
        public void StartService()
        {
            Run(() =>
            {
                var startInfo = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ServiceProgram), "\"" + InstalledLicense + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                };
                using (Process service = Process.Start(startInfo))
                {
                    ActivateProgress?.Invoke(this, new ProgressEventArgs(50, service.StandardOutput.ReadToEnd().Trim()));
                    string errors = service.StandardError.ReadToEnd().Trim();
                    service.WaitForExit();
                    return service.ExitCode == 0 ? null : errors;
                }
            });
        }

        /// <summary>
        /// Asks the online store for this product's licence for this machine and installs the one
        /// that a paid answer carries.
        /// </summary>
        public void PurchaseOnline()
        {
            Run(() => InstallAnswer(Post<LicenseAnswer>(OnlineStore, "purchase", new NameValueCollection
            {
                { "ProductName", productName },
                { "ActivationCode", ActivationCode ?? new MachineInfo().GetActivationCode() }
            })));
        }

        /// <summary>
        /// Runs a long operation, which returns null when it succeeds or else the reason it failed;
        /// an exception fails it with its message.
        /// </summary>
        private void Run(Func<string> operation)
        {
            string failure;
            try
            {
                ActivateProgress?.Invoke(this, new ProgressEventArgs(10, null));
                failure = operation();
            }
            catch (Exception ex)
            {
                failure = ex.Message;
            }

            if (failure == null)
            {
                ActivateDone?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                ActivateFailed?.Invoke(this, new PELDEBEXFailedEventArgs(failure));
            }
        }

        private string InstallAnswer(LicenseAnswer answer)
        {
            if (!answer.Successful)
            {
                return answer.Message;
            }
            ActivateProgress?.Invoke(this, new ProgressEventArgs(80, null));
            Directory.CreateDirectory(Path.GetDirectoryName(InstalledLicense));
            File.WriteAllText(InstalledLicense, answer.License);
            return null;
        }

        /// <summary>
        /// A check on the licence server; when the server can't be asked, the result carries why.
        /// </summary>
        private static T Ask<T>(string command, NameValueCollection fields) where T : VerifyResult, new()
        {
            try
            {
                return Post<T>(LicenseServer, command, fields);
            }
            catch (Exception ex)
            {
                return new T { Message = ex.Message };
            }
        }

        private static T Post<T>(string server, string command, NameValueCollection fields)
        {
            using (var client = new WebClient())
            {
                return JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(client.UploadValues(new Uri(new Uri(server), command), fields)));
            }
        }

        /// <summary>
        /// An answer that, when successful, carries the licence.
        /// </summary>
        private class LicenseAnswer
        {
            public bool Successful { get; set; }

            public string Message { get; set; }

            public string License { get; set; }
        }
    }
}

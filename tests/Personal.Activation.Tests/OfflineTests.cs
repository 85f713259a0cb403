/*
 * Covers offline activation, the service start behind it, and the download of the offline
 * activation file. Some tests run the form through Wizard, others call ActivationBiz directly
 * after Wizard.Start has set up configuration, language texts and the licence server and online
 * store processes. Results are read from the result page or from the events ActivationBiz raises.
 */
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using PELDEBEX.Client.Language;
using PELDEBEX.ServerCluster.Personal;
using PELDEBEX.ServerCluster.Personal.Impl;
using Xunit;

namespace Personal.Activation.Tests
{
    /// <summary>
    /// Offline activation and the download of the offline activation file.
    /// </summary>
    public class OfflineTests
    {
        [Fact]
        public void OfflineActivationStartsTheServiceOnTheInstalledLicence()
        {
            using (var wizard = new Wizard(licensed: true))
            {
                var shown = new List<string>();
                LabelControl result = wizard.Get<LabelControl>("labelInstallationResult");
                // The result label passes through intermediate texts before its final one, so
                // every text it takes is recorded to find the service start message.
                result.TextChanged += (sender, e) => shown.Add(result.Text);
                wizard.Next();

                Assert.Equal(LanguageService.GetString(LanguageHelper.WizardPageTextCompleteOfflineTrialText), wizard.Result());
                Assert.Contains("Service started with licence " + Wizard.InstalledLicence, shown);
            }
        }

        [Fact]
        public void TheServiceFailsWithItsOwnReasonWhenNoLicenceIsInstalled()
        {
            Wizard.Start();
            // Start must run first, as the licence path uses the product name that Start reads.
            Wizard.RemoveInstalledLicence();
            var biz = new ActivationBiz(Constants.ProductName);
            string failure = null;
            biz.ActivateFailed += (sender, e) => failure = e.Message;
            biz.ActivateDone += (sender, e) => Assert.True(false, "done without a licence");

            // The failure is checked right after this call, so the test needs ActivateFailed
            // raised before StartService returns.
            biz.StartService();

            Assert.Equal("No licence at " + Wizard.InstalledLicence, failure);
        }

        [Fact]
        public void OfflineDownloadEndsOnTheFixedFailureTextWhenTheStoreAnswersUnpaid()
        {
            using (var wizard = new Wizard())
            {
                // Index 3 of the activation types opens the page that saves the offline licence
                // file.
                wizard.Get<RadioGroup>("radioActivationType").SelectedIndex = 3;
                wizard.Next();
                Assert.Same(wizard.Get<WizardPage>("wizardPageOfflineLicenseFileSave"), wizard.Page);
                wizard.Next();

                Assert.Equal(LanguageService.GetString(LanguageHelper.WizardPageTextCompleteOfflineFailedText), wizard.Result());
                Assert.False(File.Exists(Wizard.InstalledLicence));
            }
        }

        [Fact]
        public void AnUnreachableLicenceServerIsReportedAsARefusalWithItsReason()
        {
            Wizard.Start();
            string server = ActivationBiz.LicenseServer;
            // Nothing listens on port 1, so the connection is refused; the static address is
            // restored in finally for the tests that follow.
            ActivationBiz.LicenseServer = "http://localhost:1/";
            try
            {
                VerifyResult result = new ActivationBiz(Constants.ProductName) { EmailAddress = "user@example.com" }.Verify(true);
                Assert.False(result.Successful);
                Assert.NotEmpty(result.Message);
            }
            finally
            {
                ActivationBiz.LicenseServer = server;
            }
        }
    }
}

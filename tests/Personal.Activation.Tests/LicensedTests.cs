/*
 * Drives the activation wizard through its licensed path, where a serial number or a licence file
 * activates the product. Each test reaches the licence request page through OpenRequestPage, acts
 * on the form's private controls by field name, and checks the page the wizard lands on and the
 * result it shows. Disposing a Wizard closes its form and deletes the installed licence, so each
 * test starts unlicensed.
 */
using System;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Microsoft.Win32;
using PELDEBEX.Client.Language;
using PELDEBEX.ServerCluster.Personal;
using PELDEBEX.ServerCluster.Personal.Impl;
using Xunit;

namespace Personal.Activation.Tests
{
    /// <summary>
    /// Already licensed: a serial number or a licence file.
    /// </summary>
    public class LicensedTests
    {
        [Fact]
        public void SerialNumberVerifyShowsTheLicenceServersRefusal()
        {
            using (Wizard wizard = OpenRequestPage())
            {
                wizard.Get<TextEdit>("textActivationSerialNumber").Text = "ABCDE-12345";
                wizard.Get<SimpleButton>("buttonRequestVerify").PerformClick();

                LabelControl answer = wizard.Get<LabelControl>("labelNewSerialNumber");
                // Verification ends after the click returns, so the test pumps form messages until
                // the answer label shows; WaitUntil fails the test after 30 seconds.
                Wizard.WaitUntil(() => answer.Visible);
                Assert.Equal("The licence server refuses the serial number ABCDE-12345.", answer.Text);
                Assert.False(wizard.Page.AllowNext);
            }
        }

        [Fact]
        public void AnAcceptedSerialNumberLeadsANewAccountToTheAccountPageAndAnOtherToOnlineInstall()
        {
            using (Wizard wizard = OpenRequestPage())
            {
                // The verification result is set on the form directly, and its IsNew flag picks
                // the next page: true leads to the account page with the returned e-mail address
                // filled in.
                wizard.Form.SetVerifySerialNumberResult(new VerifySerialNumberResult { Successful = true, IsNew = true, EmailAddress = "owner@example.com" });
                wizard.Next();
                Assert.Same(wizard.Get<WizardPage>("accountPage"), wizard.Page);
                Assert.Equal("owner@example.com", wizard.Get<TextEdit>("textEmailAddress").Text);
            }

            using (Wizard wizard = OpenRequestPage())
            {
                // With IsNew false the wizard goes on to the online install, which the licence
                // server refuses for this address, so the error text carries that refusal.
                wizard.Form.SetVerifySerialNumberResult(new VerifySerialNumberResult { Successful = true, IsNew = false, EmailAddress = "owner@example.com" });
                wizard.Next();
                Assert.Same(wizard.Get<WizardPage>("resultPage"), wizard.Page);
                Assert.Equal(String.Format(LanguageService.GetString(LanguageHelper.WizardPageTextCompleteErrorText), "The licence server refuses to activate PELDEBEX Personal Server for owner@example.com."), wizard.Result());
            }
        }

        [Fact]
        public void ALicenceFileIsInstalledAndTheSerialNumberSavedForTheNextStart()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<License>5</License>");
            try
            {
                using (Wizard wizard = OpenRequestPage())
                {
                    wizard.Get<TextEdit>("textActivationSerialNumber").Text = "ABCDE-12345";
                    wizard.Get<RadioGroup>("radioLicenseSource").SelectedIndex = 1;
                    TextEdit path = wizard.Get<TextEdit>("textOfflineRequestFile");
                    path.Text = file + ".missing";
                    // A path to a file that does not exist keeps Next off; the existing path set
                    // next turns it on.
                    Assert.False(wizard.Page.AllowNext);
                    path.Text = file;
                    wizard.Next();

                    Assert.Equal(LanguageService.GetString(LanguageHelper.WizardPageTextCompleteSuccessText), wizard.Result());
                    Assert.Equal("<License>5</License>", File.ReadAllText(Wizard.InstalledLicence));
                }

                // A fresh form shows the serial number from the first run, so that number was
                // saved for the next start.
                using (var wizard = new Wizard())
                {
                    Assert.Equal("ABCDE-12345", wizard.Get<TextEdit>("textActivationSerialNumber").Text);
                }
            }
            finally
            {
                File.Delete(file);
                // Deleting the product's key keeps the saved serial number out of later tests;
                // false means no exception when the key is absent.
                Registry.LocalMachine.DeleteSubKeyTree(String.Format(Constants.RegistryPath, Constants.ProductName), false);
            }
        }

        [Fact]
        public void ALicenceFileGoneBeforeInstallEndsOnTheErrorAndBackLeadsToTheRequestPage()
        {
            string file = Path.GetTempFileName();
            using (Wizard wizard = OpenRequestPage())
            {
                wizard.Get<RadioGroup>("radioLicenseSource").SelectedIndex = 1;
                wizard.Get<TextEdit>("textOfflineRequestFile").Text = file;
                // The file exists while its path is entered, so the page accepts it and Next is
                // on; deleting it then makes the install itself fail.
                File.Delete(file);
                wizard.Next();

                Assert.StartsWith(String.Format(LanguageService.GetString(LanguageHelper.WizardPageTextCompleteErrorText), ""), wizard.Result());
                Assert.False(File.Exists(Wizard.InstalledLicence));
                wizard.Press(LanguageHelper.WizardButtonPrevious);
                Assert.Same(wizard.Get<WizardPage>("requestLicensePage"), wizard.Page);
            }
        }

        /// <summary>
        /// Index 1 of the activation types leads to the licence request page; the caller owns the
        /// returned wizard and must dispose it.
        /// </summary>
        private static Wizard OpenRequestPage()
        {
            var wizard = new Wizard();
            wizard.Get<RadioGroup>("radioActivationType").SelectedIndex = 1;
            wizard.Next();
            Assert.Same(wizard.Get<WizardPage>("requestLicensePage"), wizard.Page);
            return wizard;
        }
    }
}

/*
 * Walks the wizard's online activation path with the Wizard test helper: the account page with an
 * e-mail address and two passwords, then the customer details page, then the result page. Each
 * test checks which page the wizard stays on or moves to and which text it shows, including the
 * refusal texts expected inside the language templates. Where a test needs an accepted account, a
 * verify result is handed to the form with SetVerifyResult. Setting a TextEdit's Text here runs
 * the stub TextEdit's text handling, so each assignment updates EditValue just as typing does.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using PELDEBEX.Client.Language;
using PELDEBEX.ServerCluster.Personal;
using PELDEBEX.ServerCluster.Personal.Impl;
using Xunit;

namespace Personal.Activation.Tests
{
    /// <summary>
    /// Online activation: the account page, then the customer details page and OnlineInstall.
    /// </summary>
    public class AccountTests
    {
        [Fact]
        public void AccountVerifyShowsTheLicenceServersRefusal()
        {
            using (Wizard wizard = OpenAccountPage("secret1"))
            {
                wizard.Get<SimpleButton>("buttonVerifyAccount").PerformClick();

                LabelControl answer = wizard.Get<LabelControl>("labelAccountValidated");
                Wizard.WaitUntil(() => answer.Visible);
                // The expected text is the bad-password template with the server's refusal in its
                // placeholder, and Next must stay disabled, so a refused account cannot move on.
                Assert.Equal(String.Format(LanguageService.GetString(LanguageHelper.WizardLabelPasswordBad), "The licence server refuses the account user@example.com."), answer.Text);
                Assert.False(wizard.Page.AllowNext);
            }
        }

        [Fact]
        public void OnlineInstallSendsTheCustomerDetailsAndShowsTheLicenceServersRefusal()
        {
            using (Wizard wizard = OpenDetailsPage())
            {
                FillDetails(wizard);
                // With every field from FillDetails set, Next passes the details page; the
                // expected result text is the complete-error template with the server's refusal in
                // it.
                wizard.Next();

                Assert.Same(wizard.Get<WizardPage>("resultPage"), wizard.Page);
                Assert.Equal(String.Format(LanguageService.GetString(LanguageHelper.WizardPageTextCompleteErrorText), "The licence server refuses to activate PELDEBEX Personal Server for user@example.com."), wizard.Result());
                // After a failure Back leads to the customer details again.
                wizard.Press(LanguageHelper.WizardButtonPrevious);
                Assert.Same(wizard.Get<WizardPage>("wizardPageCustomerInformation"), wizard.Page);
            }
        }

        [Fact]
        public void PasswordsThatDifferStopVerifyAndNext()
        {
            using (Wizard wizard = OpenAccountPage("other"))
            {
                wizard.Get<SimpleButton>("buttonVerifyAccount").PerformClick();
                // The retyped "other" differs from "secret1", so the click must leave the
                // validation picture without an image.
                Assert.Null(wizard.Get<System.Windows.Forms.PictureBox>("pictureAccountValidated").Image);

                // A successful verify result is handed in, so the password mismatch is the only
                // thing left that can hold the wizard on the account page.
                wizard.Form.SetVerifyResult(new VerifyResult { Successful = true });
                wizard.Next();
                Assert.Same(wizard.Get<WizardPage>("accountPage"), wizard.Page);
            }
        }

        [Fact]
        public void CustomerDetailsKeepNextWhileARequiredFieldIsBlank()
        {
            using (Wizard wizard = OpenDetailsPage())
            {
                FillDetails(wizard);
                // A single space counts as blank: Next must keep the details page even though
                // every other field holds "1".
                wizard.Get<TextEdit>("textCity").Text = " ";
                wizard.Next();
                Assert.Same(wizard.Get<WizardPage>("wizardPageCustomerInformation"), wizard.Page);
            }
        }

        [Fact]
        public void TheProvinceIsChosenOnlyForTheCountriesWithTheProvinceList()
        {
            using (Wizard wizard = OpenDetailsPage())
            {
                ComboBoxEdit country = wizard.Get<ComboBoxEdit>("comboboxCountry");
                ComboBoxEdit province = wizard.Get<ComboBoxEdit>("comboBoxProvince");

                // Setting SelectedItem changes the stub combo box's SelectedIndex, whose handler
                // records the item as EditValue, so the country change runs as if chosen by hand.
                country.SelectedItem = "Japan";
                Assert.Equal(LanguageHelper.LabelTextNULL, province.EditValue);
                Assert.False(province.Enabled);

                // After the zh_Tw entry empties and enables the province, a province chosen there
                // must survive the switch to the zh_Cn entry.
                country.SelectedItem = Constants.ChineseZh_Tw;
                Assert.Equal("", province.EditValue);
                Assert.True(province.Enabled);

                province.SelectedItem = "Beijing";
                country.SelectedItem = Constants.ChineseZh_Cn;
                Assert.Equal("Beijing", province.EditValue);
            }
        }

        /// <summary>
        /// Online activation's account page with the e-mail address, password and a retyped one.
        /// </summary>
        private static Wizard OpenAccountPage(string retypedPassword)
        {
            // One Next from the first page reaches the account page; the e-mail address and first
            // password are fixed, so only the retyped password varies between tests.
            var wizard = new Wizard();
            wizard.Next();
            Assert.Same(wizard.Get<WizardPage>("accountPage"), wizard.Page);
            wizard.Get<TextEdit>("textEmailAddress").Text = "user@example.com";
            wizard.Get<TextEdit>("textPassword").Text = "secret1";
            wizard.Get<TextEdit>("textRetypePassword").Text = retypedPassword;
            return wizard;
        }

        /// <summary>
        /// The customer details page, reached behind an accepted account that a try hands in.
        /// </summary>
        private static Wizard OpenDetailsPage()
        {
            Wizard wizard = OpenAccountPage("secret1");
            // The names in this result are expected to reach the details page, as the check on
            // textFirstName shows.
            wizard.Form.SetVerifyResult(new VerifyResult { Successful = true, FirstName = "Ada", LastName = "Lovelace" });
            wizard.Next();
            Assert.Same(wizard.Get<WizardPage>("wizardPageCustomerInformation"), wizard.Page);
            Assert.Equal("Ada", wizard.Get<TextEdit>("textFirstName").Text);
            return wizard;
        }

        private static void FillDetails(Wizard wizard)
        {
            // Each field gets "1", enough to be non-blank; the first name is not set here because
            // the verify result in OpenDetailsPage supplies it.
            foreach (string field in new[] { "textFaxNumber", "textCompanyName", "textPhoneCountryCode", "textPhoneAreaCode", "textPhoneNumber", "textAddress1", "textCity", "textZipPostalCode" })
            {
                wizard.Get<TextEdit>(field).Text = "1";
            }
            wizard.Get<ComboBoxEdit>("comboboxCountry").SelectedItem = "United States";
        }
    }
}

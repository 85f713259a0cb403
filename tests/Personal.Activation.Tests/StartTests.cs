/*
 * Checks how the program starts: the first page and its texts, which activation types are on with
 * and without an installed licence, and the refusal of a second running copy. The first test runs
 * the program's private Main through reflection and inspects the form from an Application.Idle
 * handler, as Main blocks until the form closes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using PELDEBEX.Client.Language;
using PELDEBEX.ServerCluster.Personal;
using Xunit;

namespace Personal.Activation.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Every public field of LanguageHelper is read as a text key; a control showing one of
        /// these keys had no text found for it.
        /// </summary>
        private static readonly string[] Keys = typeof(LanguageHelper).GetFields().Select(field => (string)field.GetValue(null)).ToArray();

        [Fact]
        public void StartOpensTheWelcomePageTitledWithTheProductNameAndTheTextsOfStringsJson()
        {
            Wizard.Start();
            // Start has to come first, since the licence path depends on the product name it
            // loads.
            Wizard.RemoveInstalledLicence();
            Wizard opened = null;
            BaseWizardPage page = null;
            string[] texts = null;
            bool[] enabled = null;
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                FrmMain form = Application.OpenForms.OfType<FrmMain>().FirstOrDefault();
                if (form == null)
                {
                    return;
                }
                // The handler removes itself so the form is inspected only once.
                Application.Idle -= idle;
                opened = new Wizard(form);
                page = opened.Page;
                texts = TextsOf(form).Concat(new[] { form.Text, page.Text, ((WelcomeWizardPage)page).IntroductionText, ((WelcomeWizardPage)page).ProceedText }).ToArray();
                enabled = opened.Get<RadioGroup>("radioActivationType").Properties.Items.Select(item => item.Enabled).ToArray();
                // Disposing closes the form, which ends Main's message loop and lets Invoke
                // return.
                opened.Dispose();
            };
            Application.Idle += idle;

            typeof(Launcher.Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);

            Assert.NotNull(opened);
            Assert.Equal("PELDEBEX Personal Server", Constants.ProductName);
            Assert.Equal(String.Format(LanguageService.GetString(LanguageHelper.WizardFormTitle), Constants.ProductName), opened.Form.Text);
            Assert.Contains(Constants.ProductName, opened.Form.Text);
            Assert.Same(opened.Get<WelcomeWizardPage>("welcomePage"), page);
            Assert.Contains(Constants.ProductName, page.Text);
            // No control, title or page text may equal a raw key.
            Assert.Empty(texts.Intersect(Keys));
            // Without a licence, offline activation is off and online activation is chosen.
            Assert.Equal(new[] { true, true, false, true }, enabled);
        }

        [Fact]
        public void WithALicenceInstalledOnlineActivationIsOffAndOfflineActivationIsChosen()
        {
            using (var wizard = new Wizard(licensed: true))
            {
                RadioGroup activationType = wizard.Get<RadioGroup>("radioActivationType");
                Assert.Equal(new[] { false, true, true, true }, activationType.Properties.Items.Select(item => item.Enabled));
                // Index 2 is offline activation, selected because online activation at index 0 is
                // off.
                Assert.Equal(2, activationType.SelectedIndex);
                Assert.Equal(String.Format(LanguageService.GetString(LanguageHelper.WizardLabelChooseActivationTypeOfflineeDesc), Constants.ProductName), wizard.Get<LabelControl>("labelChooseActivationTypeDesc").Text);
            }
        }

        [Fact]
        public void ASecondCopyIsRefusedWhileTheFirstRuns()
        {
            MethodInfo mayStart = typeof(Launcher.Program).GetMethod("IsOnlyInstance", BindingFlags.Static | BindingFlags.NonPublic);
            // With no other copy running, the check allows a start.
            Assert.True((bool)mayStart.Invoke(null, null));

            // Mono names a process after its executable, so the first copy runs on a copy of the
            // Mono runtime named as the program is.
            string runtime = Path.Combine(Path.GetTempPath(), "Personal.Activation");
            File.Copy(Process.GetCurrentProcess().MainModule.FileName, runtime, true);
            var startInfo = new ProcessStartInfo(runtime, "Personal.Activation.exe") { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false };
            using (Process first = Process.Start(startInfo))
            {
                try
                {
                    // The check is made again only once a process under the program's name exists.
                    Wizard.WaitUntil(() => Process.GetProcessesByName("Personal.Activation").Length > 0);
                    Assert.False((bool)mayStart.Invoke(null, null));
                }
                finally
                {
                    // The copy is killed and awaited so it does not stay running after the test.
                    first.Kill();
                    first.WaitForExit();
                }
            }
        }

        /// <summary>
        /// Collects texts depth first, each child's descendants before the child itself; the root's
        /// own text is not included, so callers add it.
        /// </summary>
        private static string[] TextsOf(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(child => TextsOf(child).Concat(new[] { child.Text })).ToArray();
        }
    }
}

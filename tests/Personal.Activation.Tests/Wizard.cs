using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App.Startup;
using DevExpress.XtraWizard;
using PELDEBEX.Client.Language;
using PELDEBEX.ServerCluster.Personal;
using PELDEBEX.ServerCluster.Personal.Impl;
using PELDEBEX.ServerCluster.Personal.Properties;
using PELDEBEX.Utils.Configuration;
using PELDEBEX.Utils.LogProvider;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Personal.Activation.Tests
{
    /// <summary>
    /// FrmMain as Launcher.Program builds it, shown under Xvfb, with the licence server and online
    /// store stand-ins running; the installed licence is written or removed first, and removed at
    /// the end.
    /// </summary>
    internal sealed class Wizard : IDisposable
    {
        private static readonly Lazy<Process[]> StandIns = new Lazy<Process[]>(StartStandIns);

        public Wizard(bool licensed = false)
        {
            Start();
            RemoveInstalledLicence();
            if (licensed)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(InstalledLicence));
                File.WriteAllText(InstalledLicence, "<License />");
            }
            Form = new FrmMain(true, WizardStyle.Wizard97);
            Form.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// A wizard that the program itself opened.
        /// </summary>
        public Wizard(FrmMain form)
        {
            Form = form;
        }

        public static string InstalledLicence => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "PELDEBEX", Constants.ProductName, "LICENSE.xml");

        public FrmMain Form { get; }

        public WizardControl Control => Get<WizardControl>("wizardControl");

        public BaseWizardPage Page => Control.SelectedPage;

        /// <summary>
        /// The program's own start steps, as Launcher.Program takes them, and the stand-in hosts.
        /// </summary>
        public static void Start()
        {
            GlobalConfigurationUtils.InitConfiguration(Resources.AppSettings);
            LogProviderUtils.InitLogging();
            Bootstrapper.Initialize();
            LanguageService.Initialize(@"\Language", Path.DirectorySeparatorChar + "strings.json");
            Constants.ProductName = LanguageService.GetString("ProdectName");
            _ = StandIns.Value;
        }

        public static void RemoveInstalledLicence()
        {
            File.Delete(InstalledLicence);
        }

        public T Get<T>(string field)
        {
            return (T)typeof(FrmMain).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        /// <summary>
        /// Clicks the wizard's button whose text is the given key's text.
        /// </summary>
        public void Press(string buttonKey)
        {
            Button button = Control.Controls.OfType<Button>().Single(item => item.Text == LanguageService.GetString(buttonKey));
            Assert.True(button.Enabled, button.Text + " is off");
            button.PerformClick();
            Application.DoEvents();
        }

        public void Next()
        {
            Press(LanguageHelper.WizardButtonNext);
        }

        /// <summary>
        /// Keeps the form's messages flowing until the condition holds.
        /// </summary>
        public static void WaitUntil(Func<bool> condition)
        {
            Stopwatch waited = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(waited.Elapsed < TimeSpan.FromSeconds(30), "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Waits for the operation on the result page to end and returns the result it shows.
        /// </summary>
        public string Result()
        {
            WaitUntil(() => Get<BaseWizardPage>("resultPage").AllowNext);
            return Get<Label>("labelInstallationResult").Text;
        }

        public void Dispose()
        {
            typeof(FrmMain).GetField("userCanceled", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Form, true);
            Form.Close();
            Form.Dispose();
            RemoveInstalledLicence();
        }

        private static Process[] StartStandIns()
        {
            Process[] hosts = { StartStandIn("licence_server.py", ActivationBiz.LicenseServer), StartStandIn("online_store.py", ActivationBiz.OnlineStore) };
            AppDomain.CurrentDomain.DomainUnload += (sender, e) => Array.ForEach(hosts, host => host.Kill());
            return hosts;
        }

        /// <summary>
        /// Starts a stand-in host from stubs/ and waits until the address the settings give for it
        /// answers.
        /// </summary>
        private static Process StartStandIn(string script, string address)
        {
            var startInfo = new ProcessStartInfo("python3", script) { WorkingDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs"), UseShellExecute = false };
            Process host = Process.Start(startInfo);
            var uri = new Uri(address);
            WaitUntil(() =>
            {
                try
                {
                    using (new TcpClient(uri.Host, uri.Port))
                    {
                        return true;
                    }
                }
                catch (SocketException)
                {
                    return false;
                }
            });
            return host;
        }
    }
}

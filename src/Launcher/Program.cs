/*
 * Starts the desktop client by setting up configuration and logging, applying the DevExpress skin
 * and Windows Forms rendering settings, and then checking for another running
 * "Personal.Activation" process. If one with a different process id exists, its main window is
 * brought to the front and this launch ends without opening a form. Otherwise the language strings
 * are loaded, the product name is read from them, and FrmMain runs as a Wizard97 wizard until it
 * is closed. Failures in that last stage are logged and shown in a message box.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using App.Startup;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraWizard;
using PELDEBEX.Client.Language;
using PELDEBEX.Library.FormLibrary;
using PELDEBEX.Library.WindowsAPI;
using PELDEBEX.ServerCluster.Personal;
using PELDEBEX.ServerCluster.Personal.Properties;
using Microsoft.Extensions.Logging;
using PELDEBEX.Utils.Common;
using PELDEBEX.Utils.Configuration;
using PELDEBEX.Utils.LogProvider;

namespace Launcher
{
    internal static class Program
    {
        private  static ILogger _logger;
        /// <summary>
        /// 应用程序的主进入点。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Logging must come first because _logger is created from it on the next line and is
            // used by every later step, including IsOnlyInstance.
            InitLogging();
            _logger = AppLogger.CreateLogger(System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);
            // IntPtr.Size is 8 in a 64-bit process, so this logs 64; any other size logs 32.
            _logger.LogInformation("Starting application in {Mode}-bit mode", IntPtr.Size == 8 ? 64 : 32);
            _logger.LogDebug("ApplicationStart");
            BonusSkins.Register();
            SkinManager.EnableFormSkins();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Bootstrapper.Initialize();
            UserLookAndFeel.Default.SetSkinStyle(SkinStyle.WXICompact);

            if (IsOnlyInstance())
            {
                try
                {
                    // With '\' as the separator this gives "\strings.json", which is passed with
                    // the "\Language" folder below.
                    var filePath = string.Format("{0}strings.json", Path.DirectorySeparatorChar);
                    LanguageService.Initialize(@"\Language", filePath);
                    // The language service must be initialized first, because the product name is
                    // looked up from its "ProdectName" string.
                    PELDEBEX.ServerCluster.Personal.Constants.ProductName = LanguageService.GetString("ProdectName");

                    Application.Run(new FrmMain(true, WizardStyle.Wizard97));
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "ApplicationException");
                    PELDEBEXMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Returns false at the first match whose id differs from this process, even if that
        /// process has no main window to raise. It returns true when there is no match or the only
        /// match is this process.
        /// </summary>
        private static bool IsOnlyInstance()
        {
            Process currentProcess = Process.GetCurrentProcess();
            Process[] appInstances = Process.GetProcessesByName("Personal.Activation");

            if (appInstances.Length == 0)
            {
                return true; //没有只允许启动一次的程序正在运行
            }
            else
            {
                for (int i = 0; i < appInstances.Length; i++)
                {
                    if (appInstances[i].Id != currentProcess.Id)
                    {
                        IntPtr hWnd = appInstances[i].MainWindowHandle;

                        if (hWnd != IntPtr.Zero)
                        {
                            try
                            {
                                // A failure to raise the window is only logged, so the launch
                                // still stops.
                                WindowsAPI.moveToFront(hWnd);
                            }
                            catch (Exception ex)
                            {
                                _logger.LogError(ex, "moveToFrontFailed");
                            }
                        }
                        return false;//只允许启动一次的程序正在运行
                    }

                }

                return true;
            }
        }

        private static void InitLogging()
        {
            // The configuration comes from the embedded AppSettings bytes and is loaded before the
            // log provider is initialized.
            GlobalConfigurationUtils.InitConfiguration(Resources.AppSettings);
            LogProviderUtils.InitLogging();
        }

    }
}

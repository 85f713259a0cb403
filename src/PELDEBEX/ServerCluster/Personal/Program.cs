/*
 * Runs the activation wizard as a single instance. It registers the bonus skins, turns on form
 * skinning and visual styles, and applies the "Black" skin. It then looks for other processes
 * named "PERSONAL.ACTIVATION"; if one exists, it brings that window forward and exits. Otherwise
 * it runs frmMain as a Wizard97 wizard, logging and showing any exception thrown from the run.
 */
using System;
using System.Windows.Forms;
using PELDEBEXWindowsAPI = PELDEBEX.Library.WindowsAPI.WindowsAPI;
using DevExpress.LookAndFeel;
using DevExpress.XtraWizard;
using PELDEBEX.Library.FormLibrary;
using log4net;
using System.Reflection;
using System.Diagnostics;

namespace PELDEBEX.ServerCluster.Personal
{
    static class Program
    {
        private static readonly ILog m_logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            m_logger.Debug("Starting activation.");

            // Install the aliases for custom skin colors.
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.Skins.SkinManager.EnableFormSkins();

            Application.EnableVisualStyles();
            // WinForms requires this call before any window is created, so it stays ahead of
            // Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            
            UserLookAndFeel.Default.SetSkinStyle("Black");

            // Check if there is another instance of the activation running.
            if (checkRunningInstance() == false)
                return;

            try
            {
                // Run activation form.
                Application.Run(new frmMain(true, WizardStyle.Wizard97));
            }
            catch (Exception ex)
            {
                m_logger.Error("Error on start activation", ex);
                PELDEBEXMessageBox.Show(ex.Message);
            }
        }
        
        private static bool checkRunningInstance()
        {
            Process me = Process.GetCurrentProcess();
            // The result includes this process when its name matches, so an empty array only means
            // the executable runs under a different name.
            Process[] processes = Process.GetProcessesByName("PERSONAL.ACTIVATION");
            if (processes.Length == 0)
                return true;

            // The first match that isn't this process makes the method return false, whether or
            // not it has a window. True comes back only when every match is this process.
            foreach (Process p in processes)
            {
                // Skip the running instance.
                if (p.Id == me.Id)
                    continue;

                // Get the window handle
                IntPtr hWnd = p.MainWindowHandle;
                // A zero handle means that process has no main window yet, so nothing is brought
                // forward, but startup is still refused.
                if (hWnd != IntPtr.Zero)
                {
                    try
                    {
                        // Any failure here is swallowed, so this instance still exits.
                        PELDEBEXWindowsAPI.moveToFront(hWnd);
                    }
                    catch { }
                }

                // Only allowed one instance at one time.
                return false;
            }

            return true;
        }
    }
}

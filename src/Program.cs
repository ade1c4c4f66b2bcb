/*
 * Starts the application. An argument equal to english, in any case, switches the thread cultures
 * to en-US; then a single-instance controller creates frmMain and runs it. On a second launch, the
 * controller finds the running frmMain and hands it the new instance's first argument instead of
 * opening another window.
 */
using Microsoft.VisualBasic.ApplicationServices;
using System;
using System.Windows.Forms;
using System.Security.Policy;
using System.Threading;
using System.Globalization;

namespace StudyProf_3._0
{
    static class StudyProf3
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string[] strArgArray = Environment.GetCommandLineArgs();

            // change CurrentUICulture of process for development purposes
            if (strArgArray.Length > 0)
            {
                foreach (string strArg in strArgArray)
                {
                    // GetCommandLineArgs includes the program path as its first entry, which is
                    // compared too; the first match ends the loop.
                    if (strArg.ToLower() == "english")
                    {
                        // Both cultures are set before the controller creates frmMain, so forms
                        // and resources created later use en-US.
                        Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                        Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
                        break;
                    }
                }
            }

            // run single instance of application
            SingleInstanceController controller = new SingleInstanceController();
            controller.Run(strArgArray);
        }

        public class SingleInstanceController : WindowsFormsApplicationBase
        {
            public SingleInstanceController()
            {
                // With IsSingleInstance set, a later launch raises StartupNextInstance in the
                // running process.
                this.IsSingleInstance = true;
                this.StartupNextInstance += new StartupNextInstanceEventHandler(this_StartupNextInstance);
            }

            void this_StartupNextInstance(object sender, StartupNextInstanceEventArgs e)
            {
                var form = MainForm as frmMain;

                if (form == null)
                {
                    // Falls back to searching open forms for the Name frmMain when MainForm is not
                    // a frmMain.
                    for(int i=0; i < Application.OpenForms.Count; i++)
	                {
                        if (Application.OpenForms[i].Name == "frmMain")
                        {
                            form = (frmMain)Application.OpenForms[i];
                            break;
                        }    
	                }
                }

                if (form == null)
                    return;

                // Main passes Run the array from GetCommandLineArgs, whose entry 0 is the program
                // path, so index 1 is the first real argument. An empty string is sent when no
                // argument was given.
                form.App_CommandLineArgument_Process((e.CommandLine.Count > 1 ? e.CommandLine[1] : ""));
            }

            protected override void OnCreateMainForm()
            {
                // Creates the main form once the base class starts the application.
                this.MainForm = new frmMain();
            }
        }
    }
}

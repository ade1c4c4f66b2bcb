using System;
using System.Windows.Forms;

namespace StudyProf_3._0
{
    /// <summary>
    /// The start-up window. The main form shows it modally, still hidden itself; once faded in,
    /// it runs the main form's App_Load (setup assistant, requirements, card base, GUI, trial and
    /// update check) and closes.
    /// </summary>
    public partial class frmSplash
    {
        public frmMain frmMainHandle;

        private bool bolLoadStarted = false;

        public frmSplash()
        {
            InitializeComponent();
        }

        private void frmSplash_Load(object sender, EventArgs e)
        {
            lblTitle.Text = Application.ProductName;
            lblVersion.Text = "Version " + Application.ProductVersion;
            if (frmMainHandle != null && frmMainHandle.ResMan != null)
                lblCopyright.Text = frmMainHandle.ResMan.GetString("strCore_Copyright");
        }

        private void frmSplash_Shown(object sender, EventArgs e)
        {
            tmrFadeIn.Start();
        }

        private void tmrFadeIn_Tick(object sender, EventArgs e)
        {
            if (Opacity < 1.0)
            {
                Opacity = Math.Min(Opacity + 0.1, 1.0);
                return;
            }

            // The timer is stopped first: App_Load shows modal dialogs, during which further
            // ticks would arrive.
            tmrFadeIn.Stop();
            if (bolLoadStarted)
                return;
            bolLoadStarted = true;
            Refresh();

            try
            {
                if (frmMainHandle != null)
                    frmMainHandle.App_Load();
            }
            finally
            {
                // Where the start must not go on (setup cancelled, no card base, trial expired),
                // App_Load calls Application.ExitThread, which closes this form. The main form's
                // message loop has not started yet and would still run, so the program ends here.
                if (IsDisposed || !Visible)
                    Environment.Exit(0);
                Close();
            }
        }
    }
}

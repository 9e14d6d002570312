/*
 * A password dialog. OK stores the typed password and reissues device requests; closing the dialog
 * any other way exits the application.
 */
using System;
using System.Windows.Forms;

namespace Loader
{
    public partial class LoginForm : Form
    {
        public LoginForm()
        {
            InitializeComponent();
            Register.loginForm = this;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            FormClosing += new FormClosingEventHandler(onClosingForm);
        }

        void LoginButton_Click(object sender, EventArgs e)
        {                    
            MainConfig.currDevicePsw = LoginPswTextBox.Text;
            Register.comPortManager.updateAllRequests();
            LoginPswTextBox.Text = "";
            // Detached before DialogResult is set, because setting it closes the form, which would
            // otherwise run Application.Exit.
            FormClosing -= onClosingForm;
            this.DialogResult = DialogResult.OK;
        }

        private void onClosingForm(object sender, FormClosingEventArgs e)
        {               
           Application.Exit();            
        }
    }
}

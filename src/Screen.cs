/*
 * Base UserControl for the main form's screens. Each screen attaches itself to Register.mainForm
 * when it is built. When called from another thread, show and hide re-invoke themselves on the UI
 * thread. Device events hide a screen only when the static driver flag, shared by all screens, is
 * true.
 */
using System;
using System.Windows.Forms;

namespace Loader
{
    public partial class Screen : UserControl
    {
        public static bool isDriversInstalled;

        public Screen()
        {
            InitializeComponent();
            this.Parent = Register.mainForm;
        }        

        public virtual void show()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(show));
                return;
            }
            this.Visible = true;
            // Index 0 puts this screen at the front of the parent's z-order, above its sibling
            // screens.
            this.Parent.Controls.SetChildIndex(this, 0);           
        }

        public virtual void hide()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(hide));
                return;
            }
            this.Visible = false;
        }

        public virtual void onDeviceConnected()
        {
            if (!isDriversInstalled) return;
            hide();
        }

        public virtual void onDeviceDisconnected()
        {
            if (!isDriversInstalled) return;
            hide();
        }
    }
}

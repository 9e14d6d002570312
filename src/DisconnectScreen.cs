/*
 * A screen for the state with no device attached: a logo, a bold notice and a hint to plug the
 * device into a USB port. Its constructor registers the instance in Register.disconnectScreen, and
 * a disconnect notice makes it show itself.
 */
namespace Loader
{
    /// <summary>
    /// Shown while no device is attached; the base screen hides it once a device connects.
    /// </summary>
    public partial class DisconnectScreen : Screen
    {
        public DisconnectScreen()
        {
            InitializeComponent();
            // Set after InitializeComponent, so code that reaches the screen through Register
            // finds its controls already built.
            Register.disconnectScreen = this;
        }

        public override void onDeviceDisconnected()
        {
            show();
        }
    }
}

# region Designer generated code

namespace Loader
{
    partial class DisconnectScreen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Loader.Properties.Resources.evnoRaLogog;
            this.pictureBox1.Location = new System.Drawing.Point(91, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(260, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(42, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(359, 30);
            this.label1.TabIndex = 1;
            this.label1.Text = "Устройство не подключено";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(57, 166);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(328, 68);
            this.label2.TabIndex = 2;
            this.label2.Text = "Подключите устройство к USB-порту компьютера.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DisconnectScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Name = "DisconnectScreen";
            this.Size = new System.Drawing.Size(437, 427);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}

# endregion

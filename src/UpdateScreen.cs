/*
 * Screen shown while the device is updated. The constructor registers the instance in
 * Register.updateScreen, reads the configurator-side version from an embedded resource through
 * Functions, and starts hidden. update checks the static device version against "5.0.0" and may
 * ask the user through MessageBoxManager. If it proceeds, setIsSimulator sends an
 * IsSimulatorRequest whose success callback, sendPutData, breaks both parameter stacks and then
 * starts the data transfer on the shared comPortManager.
 */
using System;
using System.Windows.Forms;
using Loader.requests;

namespace Loader
{
	public partial class UpdateScreen: Screen
	{
		/// <summary>
		/// Shared by all instances and read by update; any value other than exactly "5.0.0" brings
		/// up the warning dialog.
		/// </summary>
		public static string proshivkaVersionOnDevice = "";
		public static string proshivkaVersionOnConfigurator = "";

		public UpdateScreen()
		{
			InitializeComponent();
			Register.updateScreen = this;
			// Recomputed on every construction and passed to the warning dialog next to the device
			// version.
			proshivkaVersionOnConfigurator = Functions.getProshivkaVersionOnConfigurator(Properties.Resources.encrypt_firmware_0);
			hide();
		}

		public override void onDeviceConnected()
		{
			base.onDeviceConnected();
		}

		public override void onDeviceDisconnected()
		{
			base.onDeviceDisconnected();
		}

		public override void show()
		{
			base.show();
			Register.connectedScreen.showState(true, "Обновление", 50);
		}

		public void update(ComRequest comRequest = null)
		{
			if(proshivkaVersionOnDevice != "5.0.0" && MessageBoxManager.showPutDataWarning(proshivkaVersionOnDevice, proshivkaVersionOnConfigurator) == DialogResult.No)
			{
				// Declining in debug mode returns without exiting, so nothing is sent and the
				// screen stays as it is.
				if(!MainConfig.isDebug)
				{
					Application.Exit();
				}
				
				return;
			}

			setIsSimulator();
		}

		private void setIsSimulator()
		{
			ComRequest request = new IsSimulatorRequest(sendPutData, (ComRequest obj) => { MessageBoxManager.showCanNotPutParams(obj); });
			// Both flags are set before sendRequest, so the manager sees them when the request is
			// queued.
			request.IsGetComplete = true;
			request.IsPutComplete = false;
			Register.comPortManager.sendRequest(request);
		}

		private void sendPutData(ComRequest comRequest = null)
		{
			// Both stacks are broken before sendPutData is called, and this order holds on every
			// path through the success callback.
			Register.comPortManager.breakPutParamsStackRequests();
			Register.comPortManager.breakGetParamsStackRequests();

			Register.comPortManager.sendPutData();
		}

		private void label8_Click(object sender, EventArgs e)
		{

		}
	}
}

# region Designer generated code

namespace Loader
{
	partial class UpdateScreen
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label8 = new System.Windows.Forms.Label();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.label18 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			this.SuspendLayout();
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(57, 166);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(328, 68);
			this.label8.TabIndex = 109;
			this.label8.Text = "Программное обеспечение на устройстве iQFreeze* имеет более старую версию, чем в к" +
    "онфигураторе. Идет процесс обновления прошивки устройства.";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pictureBox5
			// 
			this.pictureBox5.Image = global::Loader.Properties.Resources.evnoRaLogog;
			this.pictureBox5.Location = new System.Drawing.Point(91, 20);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(260, 50);
			this.pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
			this.pictureBox5.TabIndex = 52;
			this.pictureBox5.TabStop = false;
			// 
			// label18
			// 
			this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label18.Location = new System.Drawing.Point(42, 103);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(359, 30);
			this.label18.TabIndex = 51;
			this.label18.Text = "Устройство обновляется";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// UpdateScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.label8);
			this.Controls.Add(this.pictureBox5);
			this.Controls.Add(this.label18);
			this.Name = "UpdateScreen";
			this.Size = new System.Drawing.Size(437, 427);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.Label label18;
	}
}

# endregion

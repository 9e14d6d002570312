/*
 * Screen for a device whose software is newer than the configurator's, going by its label text. It
 * registers itself in Register.wrongVersionScreen and starts hidden. Showing it calls
 * connectedScreen.showState with false, empty text and 0, where UpdateScreen passes true, its
 * title and 50. The connect and disconnect overrides only defer to Screen.
 */
using System.Windows.Forms;

namespace Loader
{
	public partial class WrongVersionScreen: Screen
	{
		public WrongVersionScreen()
		{
			InitializeComponent();
			Register.wrongVersionScreen = this;
			hide();
		}

		public override void show()
		{
			base.show();
			// Register.connectedScreen must already be set when this screen is shown, or this call
			// throws.
			Register.connectedScreen.showState(false, "", 0);
		}

		public override void onDeviceConnected()
		{
			base.onDeviceConnected();
		}

		public override void onDeviceDisconnected()
		{
			base.onDeviceDisconnected();
		}
	}
}

# region Designer generated code

namespace Loader
{
	partial class WrongVersionScreen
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
			this.label19 = new System.Windows.Forms.Label();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.label17 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			this.SuspendLayout();
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(95, 166);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(252, 96);
			this.label19.TabIndex = 54;
			this.label19.Text = "Конфигуратор обнаружил на устройстве программное обеспечение с версией новее, чем " +
    "в текущем конфигураторе. Для работы с устройством необходимо использовать более" +
    " свежую версию конфигуратора. ";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pictureBox6
			// 
			this.pictureBox6.Image = global::Loader.Properties.Resources.evnoRaLogog;
			this.pictureBox6.Location = new System.Drawing.Point(91, 20);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(260, 50);
			this.pictureBox6.SizeMode = PictureBoxSizeMode.CenterImage;
			this.pictureBox6.TabIndex = 52;
			this.pictureBox6.TabStop = false;
			// 
			// label17
			// 
			this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label17.Location = new System.Drawing.Point(42, 103);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(359, 30);
			this.label17.TabIndex = 51;
			this.label17.Text = "Обновите конфигуратор";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// WrongVersionScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.label19);
			this.Controls.Add(this.pictureBox6);
			this.Controls.Add(this.label17);
			this.Name = "WrongVersionScreen";
			this.Size = new System.Drawing.Size(437, 427);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.Label label17;
	}
}

# endregion

/*
 * Runs a debug panel, shown only when MainConfig.isDebug is set, whose buttons forward to shared
 * Register objects: an RL test over the COM port, license activation, sending a chosen .bin file
 * as a PutDataRequest, and exporting or importing settings. Other code logs through
 * Register.debugScreen.AppendLogTextBox from any thread. Import reads a JSON text file, feeds each
 * value whose key matches a request's parameter name into that request as an answer, then calls
 * update on those requests and enables the parameters screen's apply button.
 */
using Loader.requests;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Loader {
	public partial class DebugScreen : Screen {
		private OpenFileDialog openFileDialog;

		public DebugScreen() {
			InitializeComponent();
			// Registers this instance so other code, including the import handler below, reaches
			// it through Register.debugScreen.
			Register.debugScreen = this;
			// Places the panel two of its own widths to the right of the origin.
			this.Location = new System.Drawing.Point(this.Width * 2, 0);
			this.hide();

			if (MainConfig.isDebug) {
				this.show();
			}
		}

		/// <summary>
		/// Shows the panel on connect only in debug mode; otherwise the call does nothing.
		/// </summary>
		public override void onDeviceConnected() {
			if (!MainConfig.isDebug) {
				return;
			}

			this.show();
		}

		public override void onDeviceDisconnected() {
			base.onDeviceDisconnected();
		}

		private void Rl_TestButton_Click(object sender, EventArgs e) {
			Register.comPortManager.sendRlTest();
		}

		private void ActivateButton_Click(object sender, EventArgs e) {
			Register.activateScreen.ActivateLicenseButton_Click(null, null);
		}

		/// <summary>
		/// A cancelled dialog sends nothing; otherwise the whole selected file is read into memory
		/// and handed to a new PutDataRequest.
		/// </summary>
		private void SendByFileSelectedButton_Click(object sender, EventArgs e) {
			this.openFileDialog = new OpenFileDialog();
			this.openFileDialog.InitialDirectory = "C:\\Users\\User\\Desktop\\" + "прошивки";
			this.openFileDialog.Filter = "Файлы прошивок (*.bin)|*.bin";
			this.openFileDialog.FilterIndex = 2;
			this.openFileDialog.RestoreDirectory = true;

			if (this.openFileDialog.ShowDialog() != DialogResult.OK) {
				return;
			}

			byte[] firmware = System.IO.File.ReadAllBytes(this.openFileDialog.FileName);

			PutDataRequest req = new PutDataRequest();
			req.update(firmware);
			Register.comPortManager.sendRequest(req);
		}

		/// <summary>
		/// When called off the UI thread it re-enters itself through Invoke and returns, so the
		/// text box is only touched on the UI thread. Entries over 300 characters are cut, e.g. 350
		/// characters become the first 300 plus "...".
		/// </summary>
		public void AppendLogTextBox(string value, bool isDebug = false) {
			if (this.InvokeRequired) {
				this.Invoke(new Action<string, bool>(AppendLogTextBox), new object[] { value, isDebug });
				return;
			}

			if (value.Length > 300) {
				value = value.Substring(0, 300) + "..."; 
			}

			// NUL and newline become spaces so each entry stays on one line, prefixed with the
			// time and ended by CRLF.
			value = DateTime.Now.ToString("h:mm:ss - ") + value.Replace('\0', ' ').Replace('\n', ' ') + "\r\n";
			this.LogTextBox.Text += value;
			// Keeps only the last 30,000 characters: at 30,050 characters the first 50 are
			// removed.
			if (this.LogTextBox.Text.Length > 30*1000)
				this.LogTextBox.Text = this.LogTextBox.Text.Remove(0, this.LogTextBox.Text.Length - 30*1000);
		}

		/// <summary>
		/// Runs after every append or trim, moving the caret to the end so the newest line is
		/// visible.
		/// </summary>
		private void LogTextBox_TextChanged(object sender, EventArgs e) {
			this.LogTextBox.SelectionStart = this.LogTextBox.Text.Length;
			this.LogTextBox.ScrollToCaret();
		}

		public void clearLog() {
			this.LogTextBox.Text = "";
		}

		private void ExportAllSettingsButton_Click(object sender, EventArgs e) {
			Register.exportSettingForm.ShowDialog();
		}

		private void ImportAllSettingsButton_Click(object sender, EventArgs e) {
			System.IO.Stream fileStream = null;
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);

			openFileDialog.Filter = "txt files (*.txt)|*.txt";
			openFileDialog.FilterIndex = 2;
			openFileDialog.RestoreDirectory = true;

			if (openFileDialog.ShowDialog() != DialogResult.OK) {
				return;
			}

			try {
				Register.debugScreen.AppendLogTextBox("ImportAllSetting", true);
				if ((fileStream = openFileDialog.OpenFile()) != null) {
					JObject json;
					using (fileStream) {
						json = JObject.Parse(System.IO.File.ReadAllText(openFileDialog.FileName));
					}

					fileStream.Close();

					// First pass: every request whose parameter name is present in the file
					// receives the imported value as if the device had answered it. PUT_DATA
					// is excluded from this pass.
					foreach (ComRequest req in Register.comPortManager.requestList) {
						// Requests are matched to JSON keys by parameter name; IDs with no name,
						// or whose name is not a key in the file, are skipped.
						if (req.ParamID != ConfigParamIdList.PUT_DATA && ConfigParamIdList.getParamsNameByID(req.ParamID) != null && json[ConfigParamIdList.getParamsNameByID(req.ParamID)] != null) {
							string value = json[ConfigParamIdList.getParamsNameByID(req.ParamID)].ToString();
							// MOBILESETTINGS is stored as hex text; it is converted to bytes and
							// prefixed with its length and a NUL before being handed to the callback.
							if (req.ParamID == ConfigParamIdList.MOBILESETTINGS) {
								byte[] reqBytes = Functions.StringHexToByteArray(value);
								value = MobileSettingsRequest.Length + "\0" + System.Text.Encoding.Default.GetString(reqBytes);
							}

							// The flags change before onOkCallback is called, so they already hold
							// these values while the callback runs.
							req.IsGetComplete = false;
							req.IsPutComplete = true;
							req.onOkCallback(value);
						}
					}

					// Runs only after every value has been applied; unlike the first pass it also
					// includes PUT_DATA when its name is a key in the file.
					foreach (ComRequest req in Register.comPortManager.requestList) {
						if (ConfigParamIdList.getParamsNameByID(req.ParamID) != null && json[ConfigParamIdList.getParamsNameByID(req.ParamID)] != null) {
							req.update();
							req.IsPutComplete = false;
						}
					}

					Register.dopParamsScreen.setApplyButtonEnableStatus(true);
				}
			}
			catch (Exception ex) {
				// A parse or callback failure stops the import here; requests handled before the
				// failure keep their new values.
				MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
			}
		}
	}
}

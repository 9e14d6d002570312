/*
 * Sends one text command through Register.comPortManager and reports the result to the caller's
 * callbacks: the answer without NULs, the request's error answer, or "Timeout" when the timer
 * fires first. The callbacks live in fields that each processCommand call replaces, so one
 * instance tracks one command at a time.
 */
using System;
using System.Windows.Forms;

namespace Loader {
	public class RequestHelper {
		protected string answer;
		private Timer answerTimer;
		private Action<string> onSuccessCallback;
		private Action<string> onErrorCallback;

		public RequestHelper() {
			this.answerTimer = new System.Windows.Forms.Timer();
			this.answerTimer.Interval = 1000;
			this.answerTimer.Tick += new System.EventHandler(this.OnAnswerTimerTicked);
			this.answerTimer.Enabled = false;
		}

		/// <summary>
		/// The timeout replaces the constructor's 1000 ms, defaulting to 500 ms; the Windows Forms
		/// timer ticks on the UI thread. If sending throws, the timer is not started and the error
		/// callback gets the exception message.
		/// </summary>
		public void processCommand(string command, int timeout = 500, Action<string> onSuccessCallback = null, Action<string> onErrorCallback = null) {
			try{
				this.onSuccessCallback = onSuccessCallback;
				this.onErrorCallback = onErrorCallback;

				ComRequest request = new ComRequest(null, command, onDataReceived, onError);
				Register.comPortManager.sendRequest(request);
				this.answerTimer.Interval = timeout;
				this.answerTimer.Start();
			}
			catch(Exception ex) {
				if (onErrorCallback != null)
					onErrorCallback(ex.Message);
			}
		}

		/// <summary>
		/// A received answer stops the timer and goes to the success callback without NULs.
		/// </summary>
		private void onDataReceived(ComRequest obj) {
			this.answerTimer.Stop();
			this.answer = obj.Answer.Replace("\0", "");
			if (this.onSuccessCallback != null)
				this.onSuccessCallback(this.answer);
		}

		private void onError(ComRequest obj) {
			this.answerTimer.Stop();
			if (this.onErrorCallback != null)
				this.onErrorCallback(obj.Answer);
		}

		/// <summary>
		/// On timeout the error callback is called with the text "Timeout".
		/// </summary>
		private void OnAnswerTimerTicked(Object sender, EventArgs e) {
			this.answerTimer.Stop();
			if (this.onErrorCallback != null)
				this.onErrorCallback("Timeout");
		}
	}
}

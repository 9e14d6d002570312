using System;
using System.Collections.Generic;
using System.Text;

namespace Loader
{
    /// <summary>
    /// Reads the device's logged memory, one 4096-byte sector a request, through ComPortManager.
    /// Each answer is the sector count, a zero and the sector's bytes.
    /// </summary>
    class SectorsHelper
    {
        private const int SectorSize = 4096;

        private List<byte[]> sectors = new List<byte[]>();
        private int current;
        private Action<byte[][]> onComplete;
        private Action<string> onFailure;
        private Action<int, int> onProgress;

        public void getSectors(int start, Action<byte[][]> onComplete, Action<string> onFailure, Action<int, int> onProgress)
        {
            this.onComplete = onComplete;
            this.onFailure = onFailure;
            this.onProgress = onProgress;
            current = start;
            requestSector();
        }

        /// <summary>
        /// The next request goes out only from the answer to the one before, so one is in flight
        /// at a time.
        /// </summary>
        private void requestSector()
        {
            ComRequest comRequest = new ComRequest(null, RequestList.RL_GET_DATA + MainConfig.currDevicePsw + "\n" + current + "\0", onSectorAnswerOk, onSectorAnswerErr);
            comRequest.AnswerDataLength = SectorSize;
            Register.comPortManager.sendRequest(comRequest);
        }

        private void onSectorAnswerOk(ComRequest comRequest)
        {
            string answer = comRequest.Answer;
            int zero = answer.IndexOf('\0');
            int total;
            if (zero < 0 || !Int32.TryParse(answer.Substring(0, zero), out total) || answer.Length - zero - 1 != SectorSize)
            {
                onFailure("Broken answer for sector " + current);
                return;
            }

            sectors.Add(Encoding.Default.GetBytes(answer.Substring(zero + 1)));
            current++;
            onProgress(current, total);

            if (current < total)
                requestSector();
            else
                onComplete(sectors.ToArray());
        }

        private void onSectorAnswerErr(ComRequest comRequest)
        {
            onFailure("The device refused sector " + current);
        }
    }
}

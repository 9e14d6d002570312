/*
 * Holds one exchange with the device: the text or bytes to send, two flags for a pending read and
 * a pending write, and the handlers for each outcome. ComPortManager chooses what to send from
 * those flags and passes the reply to callback. callback strips the OK marker and calls
 * onOkCallback or onErrCallback, which set the flags and pick the get or put handler by which
 * phase was pending, the read first. Construction needs Register.comPortManager to be set, because
 * the default put handler is its putParamsStackRequests, which chains each finished write to the
 * next.
 */
using Loader.requests;
using System;

namespace Loader
{
    public class ComRequest
    {
        protected string requestStr;
        protected string getRequestStr;
        protected string putRequestStr;

        protected byte[] requestByteArr;
        protected byte[] getRequestByteArr;
        protected byte[] putRequestByteArr;

        protected int intParamValue;
        protected string strParamValue;

        /// <summary>
        /// Stays -1 until a parameter constructor sets it; ComPortManager finds requests by this
        /// id.
        /// </summary>
        protected int paramID = -1;

        /// <summary>
        /// A new request has its read pending and no write pending, the same state that reset
        /// restores.
        /// </summary>
        protected bool isGetComplete = false;
        protected bool isPutComplete = true;

        /// <summary>
        /// Evaluated as each request is built, so Register.comPortManager must already be set;
        /// after a write succeeds, this handler sends the next pending write.
        /// </summary>
        protected Action<ComRequest> onPutOkCallback = Register.comPortManager.putParamsStackRequests;
        protected Action<ComRequest> onGetOkCallback = null;

        /// <summary>
        /// Get and put errors show these messages unless a constructor replaces the get handler.
        /// </summary>
        protected Action<ComRequest> onGetErrCallback = MessageBoxManager.showCanNotGetParams;
        protected Action<ComRequest> onPutErrCallback = MessageBoxManager.showCanNotPutParams;

        /// <summary>
        /// Set only by the constructor that takes okId, and -1 otherwise.
        /// </summary>
        protected int okId = -1;

        /// <summary>
        /// Set where the answer to the read is a number, a zero and this many bytes (parameter 56, a
        /// memory sector), so that a zero among those bytes does not end the reply.
        /// </summary>
        protected int answerDataLength = 0;
        public string RequestStr
        {
            get { return requestStr; }
            set { requestStr = value; }
        }
        public string GetRequestStr
        {
            get { return getRequestStr; }
            set { getRequestStr = value; }
        }
        public byte[] RequestByteArr
        {
            get { return requestByteArr; }
            set { requestByteArr = value; }
        }
        public byte[] GetRequestByteArr
        {
            get { return getRequestByteArr; }
            set { getRequestByteArr = value; }
        }
        public string PutRequestStr
        {
            get { return putRequestStr; }
            set { putRequestStr = value; }
        }
        public byte[] PutRequestByteArr
        {
            get { return putRequestByteArr; }
            set { putRequestByteArr = value; }
        }
        public int ParamID
        {
            get { return paramID; }
            set { paramID = value; }
        }
        public bool IsGetComplete
        {
            get { return isGetComplete; }
            set { isGetComplete = value; }
        }
        public bool IsPutComplete
        {
            get { return isPutComplete; }
            set { isPutComplete = value; }
        }
        public int IntParamValue
        {
            get { return intParamValue; }
            set { intParamValue = value; }
        }
        public string StrParamValue
        {
            get { return strParamValue; }
            set { strParamValue = value; }
        }

        public int OkId
        {
            get { return okId; }
        }

        public int AnswerDataLength
        {
            get { return answerDataLength; }
            set { answerDataLength = value; }
        }

        /// <summary>
        /// Text of the last OK reply with its marker and trailing zero removed; onOkCallback sets
        /// it.
        /// </summary>
        protected string answer;
        public string Answer
        {
            get { return answer; }
            set { answer = value; }
        }
            

        public ComRequest()
        {
        }

        public ComRequest(ComRequest comRequest, String requestStr)
        {
            this.GetRequestStr = requestStr;
        }

        public ComRequest(ComRequest comRequest, Byte[] requestByteArr)
        {
            this.GetRequestByteArr = requestByteArr;

            // Copying isGetComplete from the request passed in lets a rebuilt request keep the
            // read state of the one it replaces.
            if (comRequest != null)
                isGetComplete = comRequest.isGetComplete;
        }

        public ComRequest(ComRequest comRequest, Byte[] requestByteArr, Action<ComRequest> onOkCallback, Action<ComRequest> onErrCallback)
        {
            GetRequestByteArr = requestByteArr;
            onGetOkCallback = onOkCallback;
            onGetErrCallback = onErrCallback;

            if (comRequest != null)
                isGetComplete = comRequest.isGetComplete;
        }

        public ComRequest(ComRequest comRequest, String requestStr, Action<ComRequest> onOkCallback, Action<ComRequest> onErrCallback)
        {
            GetRequestStr = requestStr;
            onGetOkCallback = onOkCallback;
            onGetErrCallback = onErrCallback;

            if (comRequest != null)
                isGetComplete = comRequest.isGetComplete;
        }

        public ComRequest(ComRequest comRequest, string requestStr, int paramID, Action<ComRequest> onOkCallback, Action<ComRequest> onErrCallback)
        {
            this.getRequestStr = requestStr;

            this.paramID = paramID;
            this.onGetOkCallback = onOkCallback;
            this.onGetErrCallback = onErrCallback;

            // Replaces the bare prefix stored above with the full text: the prefix, the device
            // password, a newline, the id and a zero, so id 15 ends the text with a newline, 15
            // and a zero.
            GetRequestStr = requestStr + MainConfig.currDevicePsw + "\n" + paramID + "\0";

            if (comRequest != null)
                isGetComplete = comRequest.isGetComplete;
        }

        public ComRequest(ComRequest comRequest, string requestStr, int paramID, Action<ComRequest> onOkCallback, int okId, Action<ComRequest> onErrCallback)
        {
            this.getRequestStr = requestStr;

            this.paramID = paramID;
            this.onGetOkCallback = onOkCallback;
            this.onGetErrCallback = onErrCallback;
            this.okId = okId;
            GetRequestStr = requestStr + MainConfig.currDevicePsw + "\n" + paramID + "\0";

            if (comRequest != null)
                isGetComplete = comRequest.isGetComplete;
        }

        public ComRequest(ComRequest comRequest, String requestStr, int paramID, int intParamValue, Action<ComRequest> onOkCallback, Action<ComRequest> onErrCallback)
        {
            this.getRequestStr = requestStr;

            this.paramID = paramID;
            this.intParamValue = intParamValue;

            this.onGetOkCallback = onOkCallback;
            this.onGetErrCallback = onErrCallback;

            // Adds the value after a second newline; for example, id 3 and value 60 end the text
            // with a newline, 3, a newline, 60 and a zero.
            GetRequestStr = requestStr + MainConfig.currDevicePsw + "\n" + paramID + "\n" + intParamValue + "\0";

            if (comRequest != null)
                isGetComplete = comRequest.isGetComplete;
        }

        public ComRequest(ComRequest comRequest, String requestStr, int paramID, String strParamValue, Action<ComRequest> onOkCallback, Action<ComRequest> onErrCallback)
        {
            this.getRequestStr = requestStr;

            this.paramID = paramID;
            this.strParamValue = strParamValue;

            this.onGetOkCallback = onOkCallback;
            this.onGetErrCallback = onErrCallback;

            GetRequestStr = requestStr + MainConfig.currDevicePsw + "\n" + paramID + "\n" + strParamValue + "\0";

            if (comRequest != null)
                isGetComplete = comRequest.isGetComplete;
        }

        //нужно для того чтобы при изменении параметра - обновить запрос. ибо тк это объект - на него ссылку создали во всех, мы потеряны, и не сможем обновить параметр нигде
        public virtual void update() { }


        /// <summary>
        /// Called on each connect, so every list request is read again and none is written until it
        /// changes.
        /// </summary>
        public void reset()
        {
            isGetComplete = false;
            isPutComplete = true;
        }

        public void callback(string value)
        {
            // Any reply containing the OK marker counts as success; everything else is an error.
            if (value.Contains("$RL_OK"))
            {
                // Example: "$RL_OK\n42" followed by a zero becomes "42" plus the zero, and the
                // trailing zero is then removed to give "42"; "$RL_OK" followed by a zero becomes
                // empty.
                value = value.Replace("$RL_OK\n", "");
                value = value.Replace("$RL_OK\0", "");
                if (value.Length > 0 && value[value.Length-1] == '\0')
                {
                    value = value.Remove(value.Length - 1, 1);
                }
                onOkCallback(value);
            }
            else
                onErrCallback();

        }
             

        public void onOkCallback(String value)
        {
            answer = value;

            // A pending read takes precedence. Both flags are set before the handler runs, so a
            // handler that sends the next request sees this one as finished; with neither phase
            // pending, only Answer changes.
            if (!isGetComplete)
            {
                isGetComplete = true;
                isPutComplete = true;

                if (onGetOkCallback != null)
                {
                    onGetOkCallback(this);
                }
            }
            else if (!isPutComplete)
            {
                isGetComplete = true;
                isPutComplete = true;

                if (onPutOkCallback != null)
                {
                    onPutOkCallback(this);
                }
            }
           
        }

        public void onErrCallback()
        {
            // A flag is set only when a handler exists; with no handler the phase stays pending,
            // so the next pass chooses the same request again.
            if (!isGetComplete)
            {
                if (onGetErrCallback != null)
                {
                    isGetComplete = true;
                    onGetErrCallback(this);
                }
            }
            else if (!isPutComplete)
            {
                if (onPutErrCallback != null)
                {
                    isPutComplete = true;
                    onPutErrCallback(this);
                }
            }

        }

    }
}

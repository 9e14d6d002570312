/*
 * Drives a serial link to a device as a queue of ComRequest objects. On connect, getInfoRequest,
 * rebootRequest and every list entry are reset, and a read pass sends each pending request one at
 * a time, getInfoRequest first and then requestList in order. Each reply is gathered in readBuffer
 * until isAnswerComplete accepts it, then handed to currentRequest.callback, which sets the
 * request's flags and calls its handlers. Writes run the same way through putParamsStackRequests,
 * which ComRequest's default put handler reaches after each successful write; the pass ends with
 * putDataRequest, a success message and a reboot. sendRequest opens the port when it is closed,
 * and the port is closed after each whole reply.
 */
using Loader.requests;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Loader
{
    class ComPortManager : SerialPort
    {
        /// <summary>
        /// Kept in a field so the same delegate instance is the one attached to DataReceived.
        /// </summary>
        private SerialDataReceivedEventHandler onDataReceivedHandler;

        /// <summary>
        /// The order here is the order of the read and write passes and the basis of the progress
        /// value; the constructor adds 44 entries, indices 0 to 43.
        /// </summary>
        public List<ComRequest> requestList = new List<ComRequest>();
        /// <summary>
        /// The request whose reply is awaited; sendRequest sets it just before writing, and
        /// onDataReceived and isAnswerComplete read it to decide when the reply is whole and where
        /// it goes.
        /// </summary>
        private ComRequest currentRequest;

        /// <summary>
        /// These three are kept outside requestList, so the pass loops and the progress value do
        /// not count them; each stack method handles them by name.
        /// </summary>
        public ComRequest getInfoRequest;
        public ComRequest rebootRequest;
        public ComRequest putDataRequest;

        /// <summary>
        /// Set in onDeviceConnected and cleared in onDeviceDisconnected; while it is false,
        /// sendRequest sends nothing and a second disconnect is ignored.
        /// </summary>
        private bool isConnected = false;

        /// <summary>
        /// True from the start of a read pass until a full pass ends with a non-zero license type.
        /// </summary>
        public bool isItFirstStack = true;

        public ComPortManager()
        {
            // The same code page that sendRequest uses to turn text into bytes, so ReadExisting
            // decodes replies the way requests were encoded.
            base.Encoding = Encoding.Default;
            // Must come before any request is created, because every ComRequest field initializer
            // captures Register.comPortManager.putParamsStackRequests as its default put handler.
            Register.comPortManager = this;
            onDataReceivedHandler = onDataReceived;
            base.DataReceived += onDataReceivedHandler;

            putDataRequest = new PutDataRequest();

            getInfoRequest = new GetInfoRequest();
            rebootRequest = new RebootRequest();
            
            requestList.Add(new BootloaderBuildRequest());
            requestList.Add(new RefTypeRequest());

            requestList.Add(new WriteToMemPeriodRequest());
            requestList.Add(new ComPeriodRequest());

            requestList.Add(new CanPeriodRequest());
            requestList.Add(new CanSpeedRequest());

            requestList.Add(new BtNameRequest());
           
            requestList.Add(new IsSimulatorRequest(null, null));

            requestList.Add(new Rs485SpeedRequest());

            requestList.Add(new VrnRequest());

            requestList.Add(new Adc1CalibrateRequest());
            requestList.Add(new Adc2CalibrateRequest());
            requestList.Add(new Adc3CalibrateRequest());
            requestList.Add(new Adc4CalibrateRequest());
            requestList.Add(new Adc5CalibrateRequest());
            requestList.Add(new Adc6CalibrateRequest());

            requestList.Add(new Sensor1NameRequest());
            requestList.Add(new Sensor2NameRequest());
            requestList.Add(new Sensor3NameRequest());
            requestList.Add(new Sensor4NameRequest());
            requestList.Add(new Sensor5NameRequest());
            requestList.Add(new Sensor6NameRequest());

            requestList.Add(new SensorsInfoRequest());

            requestList.Add(new Adc1WireLenRequest());
            requestList.Add(new Adc2WireLenRequest());
            requestList.Add(new Adc3WireLenRequest());
            requestList.Add(new Adc4WireLenRequest());
            requestList.Add(new Adc5WireLenRequest());
            requestList.Add(new Adc6WireLenRequest());

            requestList.Add(new Adc1WireSRequest());
            requestList.Add(new Adc2WireSRequest());
            requestList.Add(new Adc3WireSRequest());
            requestList.Add(new Adc4WireSRequest());
            requestList.Add(new Adc5WireSRequest());
            requestList.Add(new Adc6WireSRequest());       
            
            requestList.Add(new In1ModeRequest());
            requestList.Add(new In2ModeRequest());

            requestList.Add(new MobileSettingsRequest());

            requestList.Add(new OwnerNameRequest());

            requestList.Add(new RefControlRequest());

            requestList.Add(new AdcSyncRequest());

            requestList.Add(new RS232_1_Mode());
            requestList.Add(new RS232_2_Mode());
            requestList.Add(new RS485_Mode());

        }

        public void updateAllRequests()
        {
            // Runs on the main form's thread. When called from any other thread, such as the one
            // raising DataReceived, it re-enters itself through Invoke, which waits until the call
            // is done, and then returns.
            if (Register.mainForm.InvokeRequired)
            {
                Register.mainForm.Invoke(new Action(updateAllRequests));
                return;
            }

            foreach (ComRequest comRequest in requestList)
            {
                comRequest.update();
            }
            // The three named requests are not in requestList, so they are refreshed separately.
            putDataRequest.update();
            getInfoRequest.update();
            rebootRequest.update();
        }

        /// <summary>
        /// Marks every request with this ParamID as having a pending write, after update() lets it
        /// rebuild its text; ParamID defaults to -1, so paramID -1 matches every request that never
        /// set one.
        /// </summary>
        public void onParamsChanged(int paramID)
        {
            if (putDataRequest.ParamID == paramID)
            {
                // putDataRequest is replaced rather than updated, so the write pass sends a
                // freshly built one.
                putDataRequest = new PutDataRequest();
                putDataRequest.IsPutComplete = false;
            }

            foreach (ComRequest comRequest in requestList)
            {
                if (comRequest.ParamID == paramID)
                {
                    comRequest.update();
                    comRequest.IsPutComplete = false;
                }
            }
        }

        /// <summary>
        /// Counterpart of onParamsChanged for requestList only: it rebuilds the matching requests
        /// and clears their pending write, leaving putDataRequest as it is.
        /// </summary>
        public void setParamNotChanged(int paramID)
        {
            foreach (ComRequest comRequest in requestList)
            {
                if (comRequest.ParamID == paramID)
                {
                    comRequest.update();
                    comRequest.IsPutComplete = true;
                }
            } 
        }

        /// <summary>
        /// Marks every read as done, so the next getParamsStackRequests call goes straight to its
        /// end-of-pass steps.
        /// </summary>
        public void breakGetParamsStackRequests()
        {
            getInfoRequest.IsGetComplete = true;
            foreach (ComRequest comRequest in requestList)
            {
                comRequest.IsGetComplete = true;
            }
        }

        /// <summary>
        /// Clears pending writes in requestList only; a pending putDataRequest is still sent by the
        /// next putParamsStackRequests.
        /// </summary>
        public void breakPutParamsStackRequests()
        {
            foreach (ComRequest comRequest in requestList)
            {
                comRequest.IsPutComplete = true;
            }
        }

        private void checkStateForAnswer()
        {
            // The position of the answered request in requestList is scaled from 0..Count-1 onto
            // 0..100. With 44 entries the last one, index 43, is the upper bound, and
            // getInfoRequest, which is not in the list, gives IndexOf -1.
            double state = Functions.scaleValue(requestList.IndexOf(currentRequest), 0, requestList.Count - 1, 0, 100);
            Register.connectedScreen.showState(true, null, (int)state);

            // Only the case of exactly 100 hides the state display, after a half-second pause on
            // the thread handling the reply.
            if (state == 100)
            {
                System.Threading.Thread.Sleep(500);
                Register.connectedScreen.showState(false, "", -1);
                return;
            }

        }

        // последовательно отправляет запросы из списка requestList на чтение параметров
        public void getParamsStackRequests()
        {
            // Each call sends at most one request and returns; the pass moves on only when this
            // runs again after a reply has marked that request as read.
            isItFirstStack = true;

            // getInfoRequest goes first, before any list entry.
            if (!getInfoRequest.IsGetComplete)
            {
                sendRequest(getInfoRequest);
                return;
            }

            foreach (ComRequest comRequest in requestList)
            {
                if (!comRequest.IsGetComplete)
                {
                    sendRequest(comRequest);
                    return;
                }
            }

            // All reads are done: every pending write, putDataRequest's included, is cleared, so
            // the next write pass has nothing to send until onParamsChanged marks a parameter.
            putDataRequest.IsPutComplete = true;
            foreach (ComRequest comRequest in requestList)
            {
                comRequest.IsPutComplete = true;
            }

            // With license type 0 the pass ends here: isItFirstStack stays true and the connected
            // screen is not shown.
            if (MainConfig.licenseType == 0)
            {
                return;
            }

            isItFirstStack = false;
            Register.connectedScreen.show();
            Register.dopParamsScreen.setApplyButtonEnableStatus(false);
        }

        //последовательно отправляет запросы из списка requestList на запись параметров
        public void putParamsStackRequests(ComRequest comRequest)
        {
            // Reached again after each successful write through ComRequest's default put handler,
            // so each call sends the next pending write in list order.
            foreach (ComRequest comRequest_i in requestList)
            {
                if (!comRequest_i.IsPutComplete)
                {
                    sendRequest(comRequest_i);
                    return;
                }
            }

            // putDataRequest goes after all list entries.
            if (!putDataRequest.IsPutComplete)
            {
                sendRequest(putDataRequest);
                return;
            }

            // Nothing is pending any more: success is reported and the device is told to reboot.
            MessageBoxManager.showApplyNewParamSuccessfully();
            sendRequest(rebootRequest);
        }

        public void onDeviceConnected()
        {
            // Without a port name from ConnectionChecker nothing happens, so restart leaves the
            // link down in that case.
            if (ConnectionChecker.portName == null)
                return;

            isConnected = true;
            Register.debugScreen.AppendLogTextBox("ComPortManager - onDeviceConnected " + ConnectionChecker.portName, true);

            Register.connectedScreen.showState(true, "Опрос устройства:", 5);
            // The baud rate and port name set here take effect when sendRequest opens the port.
            this.BaudRate = MainConfig.baudRate;
            PortName = ConnectionChecker.portName;

            //нужно только один раз запросить. сброс нужен на написание с нуля всего конфига. т.к. при повторном
            //подключении синего кабеля еще есть эти запросы в этом списке, и они не отправляются больше.
            getInfoRequest.reset();
            rebootRequest.reset();

            // putDataRequest is not reset here; reset leaves each request with a pending read and
            // no pending write.
            foreach (ComRequest comRequest in requestList)
            {
                comRequest.reset();
            }
            // Starts the read pass with getInfoRequest.
            getParamsStackRequests();
        }

        public void onDeviceDisconnected()
        {
            // Guards against repeated calls, including the one sendRequest makes after a reboot
            // request.
            if (!isConnected)
                return;
            // Cleared first, so any sendRequest during the teardown does nothing.
            isConnected = false;

            Register.debugScreen.AppendLogTextBox("ComPortManager - onDeviceDisconnected", true);

            Register.connectedScreen.showState(true, "Ожидание подключения", -1);

            // Each teardown step is wrapped on its own, so a failing step is logged and the later
            // steps still run.
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                Register.debugScreen.AppendLogTextBox(ex.Message, false);
            }

            try
            {
                Dispose();
            }
            catch (Exception ex)
            {
                Register.debugScreen.AppendLogTextBox(ex.Message, false);
            }

            try
            {
                DiscardInBuffer();
            }
            catch (Exception ex)
            {
                Register.debugScreen.AppendLogTextBox(ex.Message, false);
            }

            try
            {
                DiscardOutBuffer();
            }
            catch (Exception ex)
            {
                Register.debugScreen.AppendLogTextBox(ex.Message, false);
            }
            Register.debugScreen.AppendLogTextBox("ComPortManager - Disconnected", true);

        }
              

        /// <summary>
        /// A full reconnect: teardown, then the same reset and read pass as a fresh connection,
        /// provided ConnectionChecker still has a port name.
        /// </summary>
        public void restart()
        {
            onDeviceDisconnected();
            onDeviceConnected();
        }

        /// <summary>
        /// A raw write outside the request queue; currentRequest is not changed, and a write
        /// failure restarts the connection.
        /// </summary>
        public void sendByteArr(byte[] byteArr)
        {
            try
            {
                Write(byteArr, 0, byteArr.Length);
            }
            catch (Exception)
            {
                restart();
            }

        }

        #region SEND REQUEST

        //отправляет запрос или его байтовое представление
        public void sendRequest(ComRequest comRequest)
        {
            try
            {
                // Sends nothing while disconnected, and the request's flags are left as they are.
                if (!isConnected)
                    return;

                if (!IsOpen)
                {   
                    Open(); 
                }
                // Cleared before each send so that leftover pieces of an earlier reply are not
                // joined to this one.
                readBuffer = "";
                currentRequest = comRequest;

                byte[] byteArr;
                // Chooses the payload. A fixed RequestByteArr wins; otherwise byte arrays come
                // before strings. Within each kind, the read text is used while the read is
                // pending, then the write text while a write is pending, and failing both,
                // PutRequestByteArr is used as it is.
                if (comRequest.RequestByteArr != null)
                {
                    byteArr = comRequest.RequestByteArr;
                }
                else
                {
                    if (comRequest.GetRequestByteArr != null && !comRequest.IsGetComplete)
                    {
                        byteArr = comRequest.GetRequestByteArr;
                    }
                    else if (comRequest.PutRequestByteArr != null && !comRequest.IsPutComplete)
                    {
                        byteArr = comRequest.PutRequestByteArr;
                    }
                    else
                    {
                        if (comRequest.GetRequestStr != null && !comRequest.IsGetComplete)
                        {
                            byteArr = Encoding.Default.GetBytes(comRequest.GetRequestStr);
                        }
                        else if (comRequest.PutRequestStr != null && !comRequest.IsPutComplete)
                        {
                            byteArr = Encoding.Default.GetBytes(comRequest.PutRequestStr);
                        }
                        else byteArr = comRequest.PutRequestByteArr;
                    }
                }

                // One zero byte is appended. Texts built by ComRequest already end in a zero
                // character, so for them the wire carries two zeros at the end.
                byte[] newByteArr = new byte[byteArr.Length + 1];
                byteArr.CopyTo(newByteArr, 0);

                newByteArr[newByteArr.Length - 1] = 0;

                // The log shows the payload without the appended zero.
                Register.debugScreen.AppendLogTextBox("sendStr -> " + Encoding.Default.GetString(byteArr), true);
                Write(newByteArr, 0, newByteArr.Length);

                //устройство сразу начинает перезагружаться, поэтому сразу отключаемся
                if (comRequest.GetRequestStr != null && comRequest.GetRequestStr.Contains(RequestList.RL_REBOOT))
                {
                    // Only requests whose read text contains RL_REBOOT disconnect here;
                    // isConnected is false afterwards, so nothing more is sent until the next
                    // connect.
                    Register.comPortManager.onDeviceDisconnected();
                }
            }
            catch (Exception ex)
            {
                Register.debugScreen.AppendLogTextBox(ex.Message, true);
                // Any failure, Open included, tears the link down and reconnects, which restarts
                // the read pass from the beginning.
                restart();
            }
        }
        #endregion

        #region RECV REQUEST
        /// <summary>
        /// Collects the pieces of a reply between one send and the next; onDataReceived appends to
        /// it and sendRequest clears it.
        /// </summary>
        protected string readBuffer = "";

        // получение строки от устройства
        private void onDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on the thread that raises DataReceived, not on the UI thread.
            try
            {
                String readStr;
                readStr = ReadExisting();
                if (readStr.Length == 0)
                    return;

                // A reply may come in several pieces; it is handled once it is whole.
                readBuffer += readStr;
                if (!isAnswerComplete(readBuffer))
                    return;

                // The port is closed once a reply is whole; sendRequest reopens it for the next
                // request.
                Close();

                Register.debugScreen.AppendLogTextBox("rec: " + readBuffer, true);

                // For a write, the default put handler sends the next request inside this call, so
                // currentRequest has already moved on when checkStateForAnswer reads its position.
                currentRequest.callback(readBuffer);
                checkStateForAnswer();
            }
            catch (Exception ex)
            {
               // Errors here are only logged: the link is not restarted and the request stays as
               // it was.
               Register.debugScreen.AppendLogTextBox("onDataReceived exception " + ex.Message, false);
            }
        }

        /// <summary>
        /// A reply is whole once its closing zero has come; the answer to a read that carries bytes
        /// after a zero, which may be zeros too, once all of those and the closing zero have.
        /// </summary>
        private bool isAnswerComplete(string answer)
        {
            int zero = answer.IndexOf('\0');
            // Example: with AnswerDataLength 4 and the first zero at index 9, the test is Length -
            // 10 > 4. The reply is therefore whole from 15 characters on: the four data bytes plus
            // a closing zero.
            if (currentRequest.AnswerDataLength > 0 && !currentRequest.IsGetComplete && answer.StartsWith("$RL_OK") && zero >= 0)
                return answer.Length - zero - 1 > currentRequest.AnswerDataLength;
            // Every other reply, error replies included, is whole once it ends in a zero.
            return answer.EndsWith("\0");
        }
        #endregion

        #region PERFORM ALL
        //отправляет запрос перезагрузки
        public void sendRebootRequest(ComRequest comRequest = null)
        {
            // Sends the shared rebootRequest, whose read state is reset on each connect.
            sendRequest(rebootRequest);
        }

        // отправляет запрос записи всего конфига
        public void sendPutData()
        {
            // A new PutDataRequest replaces the shared one, so its state and content are built
            // afresh.
            putDataRequest = new PutDataRequest();
            sendRequest(putDataRequest);          
        }
        #endregion

        #region PARAM REQUESTS

        /// <summary>
        /// The config write carries the device password, the parameter id BT_PSW and the new
        /// value.
        /// </summary>
        public void updateBtPsw(string newPsw)
        {
            ComRequest comRequest = new ComRequest(null, RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + ConfigParamIdList.BT_PSW + "\n" + newPsw + "\0",
                           Register.changeBtPswForm.changedBtPswAnswer, MessageBoxManager.showCanNotApplyNewPsw);
            // The new request starts with its read pending, so sendRequest sends GetRequestStr,
            // and an OK reply reaches changedBtPswAnswer through the get handler.
            sendRequest(comRequest);
        }

        public void updateDevicePsw(string newPsw)
        {
            // Same layout with DEV_PSW.
            ComRequest comRequest = new ComRequest(null, RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + ConfigParamIdList.DEV_PSW + "\n" + newPsw + "\0",
                            Register.changeDevicePswForm.changedDevicePswAnswer, MessageBoxManager.showCanNotApplyNewPsw);
            // As in updateBtPsw, the reply goes to changedDevicePswAnswer or to
            // showCanNotApplyNewPsw.
            sendRequest(comRequest);
        }

        public void sendActivateLicense(byte[] byteArr)
        {
            // The button is disabled before sending; activateLicenseAnswerOk or
            // activateLicenseAnswerErr receives the outcome.
            Register.activateScreen.setActivateLicenseButtonEnableStatus(false);
            // The length is the byte count of the raw license data. This text has no trailing
            // zero, so the zero that sendRequest appends ends it.
            ComRequest comRequest = new ComRequest(null, "$RL_ACTIVATE\n" + MainConfig.currDevicePsw + "\n" + byteArr.Length + "\n" + Encoding.Default.GetString(byteArr),
             Register.activateScreen.activateLicenseAnswerOk, Register.activateScreen.activateLicenseAnswerErr);
            sendRequest(comRequest);
        }

        public void sendRlTest()
        {
            // No handlers are passed: an OK reply only stores Answer, and an error reply goes to
            // the default showCanNotGetParams.
            ComRequest comRequest = new ComRequest(null, "$RL_TEST\n" + MainConfig.currDevicePsw + "\0");
            sendRequest(comRequest);
        }

        #endregion

        /// <summary>
        /// Finds COM port names of USB devices whose Enum key matches the VID and PID, keeping only
        /// ports that exist right now. An entry without a "Device Parameters" key is passed over.
        /// </summary>
        public static  List<string> ComPortNames(String VID, String PID)
        {
            // VID and PID go into the pattern as given, and the dot matches any one character. For
            // example, 1234 and ABCD match VID_1234&PID_ABCD at the start of a subkey name, in any
            // letter case.
            String pattern = String.Format("^VID_{0}.PID_{1}", VID, PID);
            Regex _rx = new Regex(pattern, RegexOptions.IgnoreCase);
            List<string> comPortNames = new List<string>();

            // Walks Enum, then each bus key under it, then each matching device key, then each
            // instance key, reading Name under Device Parameters.
            Microsoft.Win32.RegistryKey rk1 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Enum");
            foreach (String s3 in rk1.GetSubKeyNames())
            {
                Microsoft.Win32.RegistryKey rk2 = rk1.OpenSubKey(s3);
                foreach (String s in rk2.GetSubKeyNames())
                {
                    Match _m = _rx.Match(s);
                    if (_m.Success)
                    {
                        Microsoft.Win32.RegistryKey rk3 = rk2.OpenSubKey(s);
                        foreach (String s2 in rk3.GetSubKeyNames())
                        {
                            Microsoft.Win32.RegistryKey rk4 = rk3.OpenSubKey(s2);
                            Microsoft.Win32.RegistryKey rk5 = rk4.OpenSubKey("Device Parameters");
                            String portName = rk5 == null ? null : (String)rk5.GetValue("Name");
                            if (portName != null)
                            {
                                // A name is kept when some current port name begins with it; the
                                // same name found under several instances is added each time.
                                if (Array.Exists(SerialPort.GetPortNames(), element => element.StartsWith(portName)))
                                {
                                    comPortNames.Add(portName);
                                }
                            }
                            if (rk5 != null)
                                rk5.Close();
                            rk4.Close();
                        }
                        rk3.Close();
                    }
                }
                rk2.Close();
            }
            rk1.Close();
            return comPortNames;
        }

    }
}

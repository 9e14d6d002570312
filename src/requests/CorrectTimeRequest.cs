using Loader.screens;
using System;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;

namespace Loader.requests
{
    /// <summary>
    /// Sets the device clock. The current Unix time is XOR-masked with the serial number hash and
    /// wrapped between random blocks.
    /// </summary>
    class CorrectTimeRequest : ComRequest
    {

        public CorrectTimeRequest() : base()
        {
            update();
        }

        public override void update()
        {
            onGetOkCallback = onAnswerOk;
            onGetErrCallback = onAnswerErr;

            DateTime now = GetNetworkTime();
            // GetNetworkTime returns default(DateTime), year 1, when the server can't be resolved
            // or doesn't answer. In that case no request bytes are built.
            if(now.Year == 1)
            {
                Console.WriteLine("Error");
                return;
            }
            // Only the first 4 bytes of the hash string are used, one for each byte of the
            // timestamp.
            var serialMd5HashBytes = System.Text.Encoding.Default.GetBytes(Functions.GetMd5Hash(Register.connectedScreen.SerialNumber.Text));

            // The device keeps UTC: the server's time is sent as Unix time.
            var unixTimestampNowBytes = BitConverter.GetBytes((int)(now.Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc))).TotalSeconds);

            for (int i = 0; i < unixTimestampNowBytes.Length; i++)
            {
                unixTimestampNowBytes[i] = (Byte)(unixTimestampNowBytes[i] ^ serialMd5HashBytes[i]);
            }

            var requestStartBytes = System.Text.Encoding.Default.GetBytes(RequestList.RL_CORRECT_TIME + MainConfig.currDevicePsw + "\n");

            var blockRandomStart = new Byte[10];
            var blockRandomFinish = new Byte[10];
            using (var randomGenerator = new RNGCryptoServiceProvider())
            {
                randomGenerator.GetBytes(blockRandomStart);
                randomGenerator.GetBytes(blockRandomFinish);
            }

            // The final extra byte is never copied into and stays zero as a terminator. The layout
            // is header, 10 random bytes, 4 masked time bytes, then 10 random bytes.
            RequestByteArr = new Byte[requestStartBytes.Length + unixTimestampNowBytes.Length + blockRandomStart.Length + blockRandomFinish.Length + 1];


            Array.Copy(requestStartBytes, 0, RequestByteArr, 0, requestStartBytes.Length);
            Array.Copy(blockRandomStart, 0, RequestByteArr, requestStartBytes.Length, blockRandomStart.Length);
            Array.Copy(unixTimestampNowBytes, 0, RequestByteArr, requestStartBytes.Length + blockRandomStart.Length, unixTimestampNowBytes.Length);
            Array.Copy(blockRandomFinish, 0, RequestByteArr, requestStartBytes.Length + blockRandomStart.Length + unixTimestampNowBytes.Length, blockRandomFinish.Length);
        }

        public void onAnswerOk(ComRequest comRequest)
        {
            MessageBoxManager.showApplyNewParamSuccessfully();
            Register.comPortManager.sendRebootRequest(null);
        }

        public void onAnswerErr(ComRequest comRequest)
        {
            MessageBoxManager.showCanNotPutParams(null);
        }

        public static DateTime GetNetworkTime()
        {
            var ntpData = new Byte[48];
            ntpData[0] = 0x1B;

            IPAddress[] addresses;
            try
            {
                // Резолвим адрес сервера
                addresses = Dns.GetHostEntry(Properties.Settings.Default.TimeServer).AddressList;


            }
            catch (Exception)
            {
                // A resolution failure yields default(DateTime), which the caller detects by its
                // year being 1.
                return new DateTime();
            }

            // Создаём конечную точку, связанную с сервером
            var ip = new IPEndPoint(addresses[0], 123);

            // Создаём UDP сокет и настраиваем таймауты
            using (var socket = new Socket(ip.AddressFamily, SocketType.Dgram, ProtocolType.Udp))
            {
                try
                {
                    // Подсоединяемся к серверу
                    socket.Connect(ip);
                    // The timeout is set before Receive, so an unanswered query throws after 3 s
                    // instead of blocking forever.
                    socket.ReceiveTimeout = 3000;


                    // Отправляем UDP пакет серверу
                    socket.Send(ntpData);

                    // Получаем ответ
                    socket.Receive(ntpData);
                    socket.Close();
                }
                catch (SocketException)
                {
                    // No answer, like a failed resolution, yields default(DateTime).
                    return new DateTime();
                }
            }

            // The transmit timestamp occupies bytes 40 to 47 of the 48-byte NTP reply.
            const Byte offsetTransmitTime = 40;

            // Первые 4 байта, "Seconds" - величина удалённости 
            // даты от 00:00 01 января 1900
            UInt64 intPart = BitConverter.ToUInt32(ntpData, offsetTransmitTime);
            // Следующие 4 байта - удалённость в фракциях секунд. 
            // Размер фракции: 1/0x100000000 секунды
            UInt64 fractPart = BitConverter.ToUInt32(ntpData, offsetTransmitTime + 4);

            // Смена порядка байтов (BigEndian -> LittleEndian)
            intPart = SwapEndianness(intPart);
            fractPart = SwapEndianness(fractPart);

            // Высчитываем кол-во миллисекунд
            var milliseconds = (intPart * 1000ul) + ((fractPart * 1000ul) / 0x100000000ul);

            // И наконец конвертируем результат в валидное представление текущей даты и времени.
            var networkDateTime = (new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc))
                .AddMilliseconds((Int64)milliseconds);

            return networkDateTime;
        }

        // Смена порядка байтов
        private static uint SwapEndianness(ulong x)
        {
            return (uint)(((x & 0x000000ff) << 24) + ((x & 0x0000ff00) << 8) + ((x & 0x00ff0000) >> 8) + ((x & 0xff000000) >> 24));
        }
    }
}

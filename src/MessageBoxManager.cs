/*
 * Static helpers that show fixed Russian-language dialogs for validation errors, results of device
 * operations and confirmations. Most call MessageBox.Show with an OK button, an error or
 * information icon and a single-space caption, and block until the user dismisses them. Success
 * messages for parameters, firmware and license go through AutoClosingMessageBox with a 15000
 * timeout argument instead. Confirmation helpers return the Yes/No DialogResult so the caller
 * decides whether to proceed, and one helper hands the AutoClosingMessageBox it creates back to
 * the caller.
 */
using System.Windows.Forms;

namespace Loader
{
    class MessageBoxManager
    {
        public static void showWrongMaircomm()
        {
            // Says MAIRCOM may be chosen for only one interface. The rule itself is not checked
            // here.
            MessageBox.Show("Протокол MAIRCOM может быть выбран лишь для одного интерфейса!", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void showWrongRefTypeVsLicense()
        {
            MessageBox.Show("Данный тип рефрижератора не поддерживается для текущей лицензии", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void showWrongRefType()
        {
            MessageBox.Show("Не установлен параметр \"Тип ХОУ\"", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The ComRequest defaults to null, so this can be called with or without one. The text
        /// does not change with it.
        /// </summary>
        public static void showCanNotPutParams(ComRequest value = null)
        {
            MessageBox.Show("Не удалось изменить параметры", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void showApplyNewParamSuccessfully()
        {
            // Goes through AutoClosingMessageBox with 15000 as its last argument, rather than
            // waiting only on the user.
            AutoClosingMessageBox.Show("Параметры успешно изменены", " ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 15000);
        }

        public static void showCanNotGetParams(ComRequest value = null)
        {
            MessageBox.Show("Не удалось получить параметры", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Runs only after the modal error box is dismissed, because MessageBox.Show blocks
            // until then.
            Register.comPortManager.getParamsStackRequests();
        }

        public static void showCanNotApplyNewPsw(ComRequest value = null)
        {
            MessageBox.Show("Не удалось сменить пароль", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void showApplyNewPswSuccessfully()
        {
            MessageBox.Show("Пароль успешно изменен", " ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void showCanNotPutData(ComRequest value = null)
        {
            MessageBox.Show("Не удалось прошить", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void showPutDataSuccessfully()
        {
            // The text warns that the device will reboot. It uses the same 15000 argument as the
            // other auto-closing success messages.
            AutoClosingMessageBox.Show("Прошивка успешно изменена.\r\nУстройство будет перезагружено", " ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 15000);
        }

        public static void showCanNotActivateLicens(ComRequest value = null)
        {
            MessageBox.Show("Не удалось активировать лицензию", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void showActivateLicensSuccessfully()
        {
            AutoClosingMessageBox.Show("Лицензия успешно активирована\r\nУстройство будет перезагружено", " ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 15000);
        }

        public static void showWrongDriversForOSWindows()
        {
            // The text names Windows XP SP3 and later as the supported systems.
            MessageBox.Show("Для Вашей операционной системы драйвер отсуствует. Мы поддерживаем операционные семейства Windows XP SP3 и выше", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void showPswsDoNotMatch()
        {
            MessageBox.Show("Пароли не совпадают", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void showEmptyPsws()
        {
            MessageBox.Show("Введен пустой пароль", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
            
        public static void instalDriversSuccessfully()
        {
            // Plain modal box: after OK, the user is asked to reconnect the device.
            MessageBox.Show("Драйвера установлены. Переподключите iQFreeze*", " ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Unlike showPutDataSuccessfully, this blocks and tells the user to pull out and reinsert
        /// the USB cable.
        /// </summary>
        public static void showPutDataSuccessfullyAndRestart()
        {
            MessageBox.Show("Прошивка успешно обновлена.\r\nИзвлеките и вставьте обратно USB кабель", " ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Returns Yes or No. The text warns that after the update the device will run in simulator
        /// mode.
        /// </summary>
        public static DialogResult showSimulatorPutDataWarning()
        {
            return MessageBox.Show("Внимание! После обновления ПО устройство будет работать в режиме симулятора! Продолжить?", "Предупреждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        /// <summary>
        /// Inserts both version strings as given, e.g. "1.2" will be replaced with "1.3". The
        /// caller acts on Yes.
        /// </summary>
        public static DialogResult showPutDataWarning(string proshivkaVersionOnDevice, string proshivkaVersionOnConfigurator)
        {
            return MessageBox.Show("Внимание! Текущая прошивка версии " + proshivkaVersionOnDevice + " будет заменена на " + proshivkaVersionOnConfigurator + ". Продолжить? ", "Предупреждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Puts adcID after "#" exactly as passed, with no offset. The adc helpers below use the
        /// same pattern.
        /// </summary>
        public static void  adcNameEmpty(int adcID)
        {
            MessageBox.Show("Не установлено имя для датчика #" + adcID, " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void adcCabelLenEmpty(int adcID)
        {
            MessageBox.Show("Не установлена длина кабеля для датчика #" + adcID, " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void adcWireSEmpty(int adcID)
        {
            MessageBox.Show("Не установлена площадь сечения для датчика #" + adcID, " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void adcZoneEmpty(int adcID)
        {
            MessageBox.Show("Не установлена зона для датчика #" + adcID, " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void showWrongAdcCabelLen(int adcID)
        {
            MessageBox.Show("Некорректная длина кабеля датчика #" + adcID, " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void showWrongAdcWireS(int adcID)
        {
            MessageBox.Show("Некорректная площадь сечения датчика #" + adcID, " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Says the reference frame period can't be shorter than the polling period. No values are
        /// compared here.
        /// </summary>
        public static void showWrongCanFreq()
        {
            MessageBox.Show("Периодичность опорного кадра не может быть меньше периодичности опроса", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void showWrongAdcCalibrate(int adcID)
        {
            MessageBox.Show("Некорректное калибровочное значение датчика #" + adcID, " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Uses the information icon, not the error icon. The text says data will be kept for at
        /// most two months.
        /// </summary>
        public static void showWriteToSpiMemWarning()
        {
            MessageBox.Show("Внимание! Период хранения данных составит не более двух месяцев", " ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Wraps label1 and label2 in quotes around the section number. Example: "Min", "Max" and 2
        /// say Min of section #2 can't exceed Max.
        /// </summary>
        public static void showWrongSetpointAllowableTemperatureValue(string label1, string label2, int setpointID)
        {
            MessageBox.Show("\"" + label1 +"\" секции #" + setpointID + " не может быть больше \"" + label2 + "\"", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void showWrongAdcAllowableTemperatureValue(string label1, string label2, int adcID)
        {
            MessageBox.Show("\"" + label1 + "\" датчика #" + adcID + " не может быть больше \"" + label2 + "\"", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The range shown is only wording; this method compares nothing.
        /// </summary>
        public static void showWrongSetpointAllowableTemperature(int setpointID)
        {
            MessageBox.Show("Выход за пределы допустимого диапазона (-50; 50) для секции #" + setpointID, " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void showWrongSetpointDeviationTemperature(int setpointID)
        {
            MessageBox.Show("Выход за пределы допустимого диапазона (0; 102) для секции #" + setpointID, " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void showWrongAdcAllowableTemperature(int adcID)
        {
            MessageBox.Show("Выход за пределы допустимого диапазона (-50; 50) для датчика #" + adcID, " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void showWrongAdcDeviationTemperature(int adcID)
        {
            MessageBox.Show("Выход за пределы допустимого диапазона (0; 102) для датчика #" + adcID, " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        /// <summary>
        /// Both the range (0; 255) and the field title are fixed text, and no value is passed in.
        /// </summary>
        public static void showWrongMaxAfztMaxValue()
        {
            MessageBox.Show("Выход за пределы допустимого диапазона (0; 255) поля \"Температура ОЖ не выше C\"", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        public static void showWrongBatvMinValue()
        {
            MessageBox.Show("Выход за пределы допустимого диапазона (0; 102) поля \"Аккумулятор не менее В\"", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Creates the warning with 0 as the last argument and returns it, so the caller decides
        /// what happens next.
        /// </summary>
        public static AutoClosingMessageBox showMultipleDevicesConnectionWarning()
        {
            return new AutoClosingMessageBox("Внимание! Подключено несколько устройств iQFreeze! Для корректной работы программы необходимо, чтобы было подключено только одно устройство!", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, 0);
        }

        public static void showWrongIn_1_2_Mode()
        {
            // Says two digital inputs can't be bound to the same door.
            MessageBox.Show("Нельзя привязывать к одной двери два цифровых входа", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult showRefControlWarning()
        {
            return MessageBox.Show("Внимание! бла-бла-бла Продолжить?", "Предупреждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}

using System;
using System.Windows.Forms;

namespace Loader
{
    /// <summary>
    /// Класс окна "Смена пароля для подключения"
    /// </summary>
    public partial class ChangeDevicePswForm : Form
    {
        // ======================================================================= чтение/запись
        public ChangeDevicePswForm()
        {
            this.InitializeComponent();
            Register.changeDevicePswForm = this;
        }

        // =================================================================================================== события
        /// <summary>
        /// событие от кнопки "ОК". Сохраняем введённый пароль для подключения временно. Отправляем запрос на смену пароля.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeDevicePswOkButton_Click(object sender, EventArgs e)
        {
            // Both fields are read before they are cleared, so the password does not stay in the
            // form on any path.
            string newPsw1 = this.NewDevicePswTextBox1.Text;            // вводится два раза для проверки правильности
            string newPsw2 = this.NewDevicePswTextBox2.Text;

            this.NewDevicePswTextBox1.Text = "";
            this.NewDevicePswTextBox2.Text = "";

            if (newPsw1 != newPsw2)
            {
                MessageBoxManager.showPswsDoNotMatch();                 // пароли не совпадают
                return;
            }
            // An empty value is rejected only after the match check, so two empty fields give the
            // empty-password message.
            if (newPsw1 == "")
            {
                MessageBoxManager.showEmptyPsws();                      // пароль пустой
                return;
            }

            this.Close();
            // The new password goes into tmpPsw; currDevicePsw keeps the old one until the device
            // confirms the change.
            MainConfig.tmpPsw = newPsw1;                              // временно сохраняем пароль. Заменяем основной, если придёт подтверждение смены пароля
            Register.comPortManager.updateDevicePsw(newPsw1);           // запрос на смену
        }

        /// <summary>
        /// событие от кнопки "Отмена". Очищаем поля и закрываем окошко.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeDevicePswCancelButton_Click(object sender, EventArgs e)
        {
            this.NewDevicePswTextBox1.Text = "";
            this.NewDevicePswTextBox2.Text = "";
            this.Close();
        }

        /// <summary>
        /// событие - от Register.comPortManager.Command. подтверждение о смене пароля.
        /// заменяем пароль. Выводим сообщение. Проверяем все запросы. НЕ проверяем QUEST_HEADER_BACKLASH_0_LEN
        /// </summary>
        /// <param name="comRequest"></param>
        public void changedDevicePswAnswer(ComRequest comRequest)
        {
            // Unlike the configuration-password answer, this one also refreshes all requests
            // before the reboot.
            MainConfig.currDevicePsw = MainConfig.tmpPsw;             // заменим актуальный пароль
            MessageBoxManager.showApplyNewPswSuccessfully();

            // Requests that are still queued are rebuilt with the new connection password.
            Register.comPortManager.updateAllRequests();
            Register.debugScreen.AppendLogTextBox("Пароль успешно изменен", false);
            Register.comPortManager.sendRebootRequest();
        }
    }
}

using System;
using System.Windows.Forms;

namespace Loader
{
    /// <summary>
    /// Класс окна "Смена пароля для конфигурирования"
    /// </summary>
    public partial class ChangeBtPswForm : Form
    {
        // ======================================================================= чтение/запись
        public ChangeBtPswForm()
        {
            this.InitializeComponent();
            Register.changeBtPswForm = this;
        }

        // =================================================================================================== события
        /// <summary>
        /// событие от кнопки "ОК". Сохраняем введённый пароль для конфигурирования временно. Отправляем запрос на смену пароля.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeBtPswOkButton_Click(object sender, EventArgs e)
        {
            // Both fields are read before they are cleared, so the password does not stay in the
            // form on any path.
            string newPsw1 = this.NewBtPswTextBox1.Text;            // вводится два раза для проверки правильности
            string newPsw2 = this.NewBtPswTextBox2.Text;

            this.NewBtPswTextBox1.Text = "";
            this.NewBtPswTextBox2.Text = "";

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
            // The new password goes into tmpPsw; currBtPsw keeps the old one until the device
            // confirms the change.
            MainConfig.tmpPsw = newPsw1;                              // временно сохраняем пароль. Заменяем основной, если придёт подтверждение смены пароля
            Register.comPortManager.updateBtPsw(newPsw1);               // запрос на смену
        }

        /// <summary>
        /// событие от кнопки "Отмена". Очищаем поля и закрываем окошко.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeBtPswCancelButton_Click(object sender, EventArgs e)
        {
            this.NewBtPswTextBox1.Text = "";
            this.NewBtPswTextBox2.Text = "";
            this.Close();
        }

        /// <summary>
        /// событие - от Register.comPortManager.Command. подтверждение о смене пароля.
        /// заменяем пароль. Выводим сообщение. НЕ проверяем QUEST_HEADER_BACKLASH_0_LEN
        /// </summary>
        /// <param name="comRequest"></param>
        public void changedBtPswAnswer(ComRequest comRequest)
        {
            // If no confirmation arrives, tmpPsw is never copied and the old password stays
            // current.
            MainConfig.currBtPsw = MainConfig.tmpPsw;                 // заменим актуальный пароль
            MessageBoxManager.showApplyNewPswSuccessfully();
            Register.debugScreen.AppendLogTextBox("Пароль успешно изменен", false);
            // The device is rebooted after the change, so the next connection uses the new
            // password.
            Register.comPortManager.sendRebootRequest();
        }
    }
}

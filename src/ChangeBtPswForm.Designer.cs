namespace Loader
{
    partial class ChangeBtPswForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.ChangeBtPswCancelButton = new System.Windows.Forms.Button();
            this.NewBtPswTextBox2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.NewBtPswTextBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ChangeBtPswOkButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // ChangeBtPswCancelButton
            //
            this.ChangeBtPswCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ChangeBtPswCancelButton.Location = new System.Drawing.Point(166, 93);
            this.ChangeBtPswCancelButton.Name = "ChangeBtPswCancelButton";
            this.ChangeBtPswCancelButton.Size = new System.Drawing.Size(110, 23);
            this.ChangeBtPswCancelButton.TabIndex = 3;
            this.ChangeBtPswCancelButton.Text = "Отмена";
            this.ChangeBtPswCancelButton.UseVisualStyleBackColor = true;
            this.ChangeBtPswCancelButton.Click += new System.EventHandler(this.ChangeBtPswCancelButton_Click);
            //
            // NewBtPswTextBox2
            //
            this.NewBtPswTextBox2.Location = new System.Drawing.Point(12, 68);
            this.NewBtPswTextBox2.MaxLength = 32;
            this.NewBtPswTextBox2.Name = "NewBtPswTextBox2";
            this.NewBtPswTextBox2.PasswordChar = '*';
            this.NewBtPswTextBox2.Size = new System.Drawing.Size(264, 20);
            this.NewBtPswTextBox2.TabIndex = 1;
            this.NewBtPswTextBox2.UseSystemPasswordChar = true;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(147, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Подтвердить новый пароль";
            //
            // NewBtPswTextBox1
            //
            this.NewBtPswTextBox1.Location = new System.Drawing.Point(12, 25);
            this.NewBtPswTextBox1.MaxLength = 32;
            this.NewBtPswTextBox1.Name = "NewBtPswTextBox1";
            this.NewBtPswTextBox1.PasswordChar = '*';
            this.NewBtPswTextBox1.Size = new System.Drawing.Size(264, 20);
            this.NewBtPswTextBox1.TabIndex = 0;
            this.NewBtPswTextBox1.UseSystemPasswordChar = true;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Новый пароль";
            //
            // ChangeBtPswOkButton
            //
            this.ChangeBtPswOkButton.Location = new System.Drawing.Point(12, 94);
            this.ChangeBtPswOkButton.Name = "ChangeBtPswOkButton";
            this.ChangeBtPswOkButton.Size = new System.Drawing.Size(110, 23);
            this.ChangeBtPswOkButton.TabIndex = 2;
            this.ChangeBtPswOkButton.Text = "ОК";
            this.ChangeBtPswOkButton.UseVisualStyleBackColor = true;
            this.ChangeBtPswOkButton.Click += new System.EventHandler(this.ChangeBtPswOkButton_Click);
            //
            // ChangeBtPswForm
            //
            this.AcceptButton = this.ChangeBtPswOkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ChangeBtPswCancelButton;
            this.ClientSize = new System.Drawing.Size(288, 128);
            this.ControlBox = false;
            this.Controls.Add(this.ChangeBtPswCancelButton);
            this.Controls.Add(this.NewBtPswTextBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.NewBtPswTextBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ChangeBtPswOkButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeBtPswForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Смена пароля для конфигурирования";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private System.Windows.Forms.Button ChangeBtPswCancelButton;
        private System.Windows.Forms.TextBox NewBtPswTextBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox NewBtPswTextBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button ChangeBtPswOkButton;
    }
}

namespace Loader
{
    partial class ChangeDevicePswForm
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
            this.ChangeDevicePswOkButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.NewDevicePswTextBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.NewDevicePswTextBox2 = new System.Windows.Forms.TextBox();
            this.ChangeDevicePswCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // ChangeDevicePswOkButton
            //
            this.ChangeDevicePswOkButton.Location = new System.Drawing.Point(12, 94);
            this.ChangeDevicePswOkButton.Name = "ChangeDevicePswOkButton";
            this.ChangeDevicePswOkButton.Size = new System.Drawing.Size(110, 23);
            this.ChangeDevicePswOkButton.TabIndex = 2;
            this.ChangeDevicePswOkButton.Text = "ОК";
            this.ChangeDevicePswOkButton.UseVisualStyleBackColor = true;
            this.ChangeDevicePswOkButton.Click += new System.EventHandler(this.ChangeDevicePswOkButton_Click);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Новый пароль";
            //
            // NewDevicePswTextBox1
            //
            this.NewDevicePswTextBox1.Location = new System.Drawing.Point(12, 25);
            this.NewDevicePswTextBox1.MaxLength = 32;
            this.NewDevicePswTextBox1.Name = "NewDevicePswTextBox1";
            this.NewDevicePswTextBox1.PasswordChar = '*';
            this.NewDevicePswTextBox1.Size = new System.Drawing.Size(264, 20);
            this.NewDevicePswTextBox1.TabIndex = 0;
            this.NewDevicePswTextBox1.UseSystemPasswordChar = true;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(147, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Подтвердить новый пароль";
            //
            // NewDevicePswTextBox2
            //
            this.NewDevicePswTextBox2.Location = new System.Drawing.Point(12, 68);
            this.NewDevicePswTextBox2.MaxLength = 32;
            this.NewDevicePswTextBox2.Name = "NewDevicePswTextBox2";
            this.NewDevicePswTextBox2.PasswordChar = '*';
            this.NewDevicePswTextBox2.Size = new System.Drawing.Size(264, 20);
            this.NewDevicePswTextBox2.TabIndex = 1;
            this.NewDevicePswTextBox2.UseSystemPasswordChar = true;
            //
            // ChangeDevicePswCancelButton
            //
            this.ChangeDevicePswCancelButton.Location = new System.Drawing.Point(166, 93);
            this.ChangeDevicePswCancelButton.Name = "ChangeDevicePswCancelButton";
            this.ChangeDevicePswCancelButton.Size = new System.Drawing.Size(110, 23);
            this.ChangeDevicePswCancelButton.TabIndex = 3;
            this.ChangeDevicePswCancelButton.Text = "Отмена";
            this.ChangeDevicePswCancelButton.UseVisualStyleBackColor = true;
            this.ChangeDevicePswCancelButton.Click += new System.EventHandler(this.ChangeDevicePswCancelButton_Click);
            //
            // ChangeDevicePswForm
            //
            this.AcceptButton = this.ChangeDevicePswOkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(288, 128);
            this.ControlBox = false;
            this.Controls.Add(this.ChangeDevicePswCancelButton);
            this.Controls.Add(this.NewDevicePswTextBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.NewDevicePswTextBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ChangeDevicePswOkButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeDevicePswForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Смена пароля для подключения";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private System.Windows.Forms.Button ChangeDevicePswOkButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox NewDevicePswTextBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox NewDevicePswTextBox2;
        private System.Windows.Forms.Button ChangeDevicePswCancelButton;
    }
}

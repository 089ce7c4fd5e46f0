namespace CountersControl
{
    partial class frmRep_US800_Axx
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">true, если управляемый ресурс должен быть удален; иначе false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRep_US800_Axx));
            this.buttonRepReadDateTime = new System.Windows.Forms.Button();
            this.buttonRepSyncDateTime = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxRepUSTime = new System.Windows.Forms.TextBox();
            this.textBoxRepUSDate = new System.Windows.Forms.TextBox();
            this.textBoxRepPCTime = new System.Windows.Forms.TextBox();
            this.textBoxRepPCDate = new System.Windows.Forms.TextBox();
            this.radioButtonPeriod = new System.Windows.Forms.RadioButton();
            this.radioButtonSingle = new System.Windows.Forms.RadioButton();
            this.buttonRead = new System.Windows.Forms.Button();
            this.maskedTextBoxPeriod = new System.Windows.Forms.MaskedTextBox();
            this.pictureBoxRepWorkMode = new System.Windows.Forms.PictureBox();
            this.labelRepDataExchange = new System.Windows.Forms.Label();
            this.labelMeasuresChannel2 = new System.Windows.Forms.Label();
            this.labelMeasuresChannel1 = new System.Windows.Forms.Label();
            this.textBoxRepWorkTime1 = new System.Windows.Forms.TextBox();
            this.textBoxRepVolume1 = new System.Windows.Forms.TextBox();
            this.textBoxRepConsumption1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxRepWorkTime2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxRepVolume2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxRepConsumption2 = new System.Windows.Forms.TextBox();
            this.timerExchange = new System.Windows.Forms.Timer(this.components);
            this.imageListWorkMode = new System.Windows.Forms.ImageList(this.components);
            this.textBoxRepSumConsumption = new System.Windows.Forms.TextBox();
            this.labelRepSumConsumption = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRepWorkMode)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonRepReadDateTime
            // 
            this.buttonRepReadDateTime.Location = new System.Drawing.Point(716, 42);
            this.buttonRepReadDateTime.Name = "buttonRepReadDateTime";
            this.buttonRepReadDateTime.Size = new System.Drawing.Size(156, 28);
            this.buttonRepReadDateTime.TabIndex = 35;
            this.buttonRepReadDateTime.Text = "Прочитать";
            this.buttonRepReadDateTime.UseVisualStyleBackColor = true;
            this.buttonRepReadDateTime.Click += new System.EventHandler(this.buttonRepReadDateTime_Click);
            // 
            // buttonRepSyncDateTime
            // 
            this.buttonRepSyncDateTime.Location = new System.Drawing.Point(716, 12);
            this.buttonRepSyncDateTime.Name = "buttonRepSyncDateTime";
            this.buttonRepSyncDateTime.Size = new System.Drawing.Size(156, 28);
            this.buttonRepSyncDateTime.TabIndex = 30;
            this.buttonRepSyncDateTime.Text = "Синхронизировать";
            this.buttonRepSyncDateTime.UseVisualStyleBackColor = true;
            this.buttonRepSyncDateTime.Click += new System.EventHandler(this.buttonRepSyncDateTime_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(367, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 24);
            this.label3.TabIndex = 33;
            this.label3.Text = "Время прибора:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(12, 43);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(114, 24);
            this.label9.TabIndex = 31;
            this.label9.Text = "Дата прибора:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(367, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(129, 24);
            this.label10.TabIndex = 28;
            this.label10.Text = "Время ПК:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(12, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(114, 24);
            this.label11.TabIndex = 26;
            this.label11.Text = "Дата ПК:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxRepUSTime
            // 
            this.textBoxRepUSTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRepUSTime.Location = new System.Drawing.Point(504, 43);
            this.textBoxRepUSTime.MaxLength = 32;
            this.textBoxRepUSTime.Name = "textBoxRepUSTime";
            this.textBoxRepUSTime.ReadOnly = true;
            this.textBoxRepUSTime.Size = new System.Drawing.Size(155, 26);
            this.textBoxRepUSTime.TabIndex = 34;
            this.textBoxRepUSTime.TabStop = false;
            this.textBoxRepUSTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxRepUSDate
            // 
            this.textBoxRepUSDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRepUSDate.Location = new System.Drawing.Point(196, 43);
            this.textBoxRepUSDate.MaxLength = 32;
            this.textBoxRepUSDate.Name = "textBoxRepUSDate";
            this.textBoxRepUSDate.ReadOnly = true;
            this.textBoxRepUSDate.Size = new System.Drawing.Size(155, 26);
            this.textBoxRepUSDate.TabIndex = 32;
            this.textBoxRepUSDate.TabStop = false;
            this.textBoxRepUSDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxRepPCTime
            // 
            this.textBoxRepPCTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRepPCTime.Location = new System.Drawing.Point(504, 13);
            this.textBoxRepPCTime.MaxLength = 32;
            this.textBoxRepPCTime.Name = "textBoxRepPCTime";
            this.textBoxRepPCTime.ReadOnly = true;
            this.textBoxRepPCTime.Size = new System.Drawing.Size(155, 26);
            this.textBoxRepPCTime.TabIndex = 29;
            this.textBoxRepPCTime.TabStop = false;
            this.textBoxRepPCTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxRepPCDate
            // 
            this.textBoxRepPCDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRepPCDate.Location = new System.Drawing.Point(196, 12);
            this.textBoxRepPCDate.MaxLength = 32;
            this.textBoxRepPCDate.Name = "textBoxRepPCDate";
            this.textBoxRepPCDate.ReadOnly = true;
            this.textBoxRepPCDate.Size = new System.Drawing.Size(155, 26);
            this.textBoxRepPCDate.TabIndex = 27;
            this.textBoxRepPCDate.TabStop = false;
            this.textBoxRepPCDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radioButtonPeriod
            // 
            this.radioButtonPeriod.AutoSize = true;
            this.radioButtonPeriod.Location = new System.Drawing.Point(11, 125);
            this.radioButtonPeriod.Name = "radioButtonPeriod";
            this.radioButtonPeriod.Size = new System.Drawing.Size(106, 23);
            this.radioButtonPeriod.TabIndex = 38;
            this.radioButtonPeriod.Text = "Период, мс";
            this.radioButtonPeriod.UseVisualStyleBackColor = true;
            this.radioButtonPeriod.CheckedChanged += new System.EventHandler(this.radioButtonPeriod_CheckedChanged);
            // 
            // radioButtonSingle
            // 
            this.radioButtonSingle.AutoSize = true;
            this.radioButtonSingle.Checked = true;
            this.radioButtonSingle.Location = new System.Drawing.Point(11, 87);
            this.radioButtonSingle.Name = "radioButtonSingle";
            this.radioButtonSingle.Size = new System.Drawing.Size(177, 23);
            this.radioButtonSingle.TabIndex = 36;
            this.radioButtonSingle.TabStop = true;
            this.radioButtonSingle.Text = "Однократное чтение";
            this.radioButtonSingle.UseVisualStyleBackColor = true;
            this.radioButtonSingle.CheckedChanged += new System.EventHandler(this.radioButtonSingle_CheckedChanged);
            // 
            // buttonRead
            // 
            this.buttonRead.Location = new System.Drawing.Point(196, 84);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(122, 28);
            this.buttonRead.TabIndex = 37;
            this.buttonRead.Text = "Прочитать";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // maskedTextBoxPeriod
            // 
            this.maskedTextBoxPeriod.AllowPromptAsInput = false;
            this.maskedTextBoxPeriod.AsciiOnly = true;
            this.maskedTextBoxPeriod.HidePromptOnLeave = true;
            this.maskedTextBoxPeriod.Location = new System.Drawing.Point(196, 123);
            this.maskedTextBoxPeriod.Mask = "00000";
            this.maskedTextBoxPeriod.Name = "maskedTextBoxPeriod";
            this.maskedTextBoxPeriod.Size = new System.Drawing.Size(56, 26);
            this.maskedTextBoxPeriod.TabIndex = 39;
            this.maskedTextBoxPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTextBoxPeriod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBoxPeriod_KeyPress);
            this.maskedTextBoxPeriod.Validated += new System.EventHandler(this.maskedTextBoxPeriod_Validated);
            // 
            // pictureBoxRepWorkMode
            // 
            this.pictureBoxRepWorkMode.Location = new System.Drawing.Point(367, 82);
            this.pictureBoxRepWorkMode.Name = "pictureBoxRepWorkMode";
            this.pictureBoxRepWorkMode.Size = new System.Drawing.Size(93, 33);
            this.pictureBoxRepWorkMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxRepWorkMode.TabIndex = 42;
            this.pictureBoxRepWorkMode.TabStop = false;
            // 
            // labelRepDataExchange
            // 
            this.labelRepDataExchange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelRepDataExchange.Location = new System.Drawing.Point(424, 164);
            this.labelRepDataExchange.Name = "labelRepDataExchange";
            this.labelRepDataExchange.Size = new System.Drawing.Size(65, 23);
            this.labelRepDataExchange.TabIndex = 40;
            // 
            // labelMeasuresChannel2
            // 
            this.labelMeasuresChannel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelMeasuresChannel2.Location = new System.Drawing.Point(367, 202);
            this.labelMeasuresChannel2.Name = "labelMeasuresChannel2";
            this.labelMeasuresChannel2.Size = new System.Drawing.Size(122, 24);
            this.labelMeasuresChannel2.TabIndex = 43;
            this.labelMeasuresChannel2.Text = "Канал 2";
            this.labelMeasuresChannel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelMeasuresChannel1
            // 
            this.labelMeasuresChannel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelMeasuresChannel1.Location = new System.Drawing.Point(196, 202);
            this.labelMeasuresChannel1.Name = "labelMeasuresChannel1";
            this.labelMeasuresChannel1.Size = new System.Drawing.Size(122, 24);
            this.labelMeasuresChannel1.TabIndex = 41;
            this.labelMeasuresChannel1.Text = "Канал 1";
            this.labelMeasuresChannel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // textBoxRepWorkTime1
            // 
            this.textBoxRepWorkTime1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRepWorkTime1.Location = new System.Drawing.Point(196, 301);
            this.textBoxRepWorkTime1.MaxLength = 32;
            this.textBoxRepWorkTime1.Name = "textBoxRepWorkTime1";
            this.textBoxRepWorkTime1.ReadOnly = true;
            this.textBoxRepWorkTime1.Size = new System.Drawing.Size(122, 26);
            this.textBoxRepWorkTime1.TabIndex = 51;
            this.textBoxRepWorkTime1.TabStop = false;
            this.textBoxRepWorkTime1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxRepVolume1
            // 
            this.textBoxRepVolume1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRepVolume1.Location = new System.Drawing.Point(196, 269);
            this.textBoxRepVolume1.MaxLength = 32;
            this.textBoxRepVolume1.Name = "textBoxRepVolume1";
            this.textBoxRepVolume1.ReadOnly = true;
            this.textBoxRepVolume1.Size = new System.Drawing.Size(122, 26);
            this.textBoxRepVolume1.TabIndex = 48;
            this.textBoxRepVolume1.TabStop = false;
            this.textBoxRepVolume1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxRepConsumption1
            // 
            this.textBoxRepConsumption1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRepConsumption1.Location = new System.Drawing.Point(196, 237);
            this.textBoxRepConsumption1.MaxLength = 32;
            this.textBoxRepConsumption1.Name = "textBoxRepConsumption1";
            this.textBoxRepConsumption1.ReadOnly = true;
            this.textBoxRepConsumption1.Size = new System.Drawing.Size(122, 26);
            this.textBoxRepConsumption1.TabIndex = 45;
            this.textBoxRepConsumption1.TabStop = false;
            this.textBoxRepConsumption1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(18, 301);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(170, 24);
            this.label6.TabIndex = 50;
            this.label6.Text = "Наработка, ч:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxRepWorkTime2
            // 
            this.textBoxRepWorkTime2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRepWorkTime2.Location = new System.Drawing.Point(367, 301);
            this.textBoxRepWorkTime2.MaxLength = 32;
            this.textBoxRepWorkTime2.Name = "textBoxRepWorkTime2";
            this.textBoxRepWorkTime2.ReadOnly = true;
            this.textBoxRepWorkTime2.Size = new System.Drawing.Size(122, 26);
            this.textBoxRepWorkTime2.TabIndex = 52;
            this.textBoxRepWorkTime2.TabStop = false;
            this.textBoxRepWorkTime2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(18, 269);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(170, 24);
            this.label7.TabIndex = 47;
            this.label7.Text = "Объем, м³:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxRepVolume2
            // 
            this.textBoxRepVolume2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRepVolume2.Location = new System.Drawing.Point(367, 269);
            this.textBoxRepVolume2.MaxLength = 32;
            this.textBoxRepVolume2.Name = "textBoxRepVolume2";
            this.textBoxRepVolume2.ReadOnly = true;
            this.textBoxRepVolume2.Size = new System.Drawing.Size(122, 26);
            this.textBoxRepVolume2.TabIndex = 49;
            this.textBoxRepVolume2.TabStop = false;
            this.textBoxRepVolume2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(18, 237);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(170, 24);
            this.label8.TabIndex = 44;
            this.label8.Text = "Расход, м³/ч:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxRepConsumption2
            // 
            this.textBoxRepConsumption2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRepConsumption2.Location = new System.Drawing.Point(367, 237);
            this.textBoxRepConsumption2.MaxLength = 32;
            this.textBoxRepConsumption2.Name = "textBoxRepConsumption2";
            this.textBoxRepConsumption2.ReadOnly = true;
            this.textBoxRepConsumption2.Size = new System.Drawing.Size(122, 26);
            this.textBoxRepConsumption2.TabIndex = 46;
            this.textBoxRepConsumption2.TabStop = false;
            this.textBoxRepConsumption2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // timerExchange
            // 
            this.timerExchange.Interval = 1000;
            this.timerExchange.Tick += new System.EventHandler(this.timerExchange_Tick);
            // 
            // imageListWorkMode
            // 
            this.imageListWorkMode.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListWorkMode.ImageStream")));
            this.imageListWorkMode.TransparentColor = System.Drawing.SystemColors.Control;
            this.imageListWorkMode.Images.SetKeyName(0, "Lamp_NormalWork.png");
            this.imageListWorkMode.Images.SetKeyName(1, "Lamp_ServiceMode.png");
            // 
            // textBoxRepSumConsumption
            // 
            this.textBoxRepSumConsumption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRepSumConsumption.Location = new System.Drawing.Point(195, 164);
            this.textBoxRepSumConsumption.MaxLength = 32;
            this.textBoxRepSumConsumption.Name = "textBoxRepSumConsumption";
            this.textBoxRepSumConsumption.ReadOnly = true;
            this.textBoxRepSumConsumption.Size = new System.Drawing.Size(122, 26);
            this.textBoxRepSumConsumption.TabIndex = 54;
            this.textBoxRepSumConsumption.TabStop = false;
            this.textBoxRepSumConsumption.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxRepSumConsumption.Visible = false;
            // 
            // labelRepSumConsumption
            // 
            this.labelRepSumConsumption.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelRepSumConsumption.Location = new System.Drawing.Point(18, 164);
            this.labelRepSumConsumption.Name = "labelRepSumConsumption";
            this.labelRepSumConsumption.Size = new System.Drawing.Size(170, 24);
            this.labelRepSumConsumption.TabIndex = 53;
            this.labelRepSumConsumption.Text = "Общий расход, м³/ч:";
            this.labelRepSumConsumption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelRepSumConsumption.Visible = false;
            // 
            // frmRep_US800_Axx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 332);
            this.Controls.Add(this.textBoxRepSumConsumption);
            this.Controls.Add(this.labelRepSumConsumption);
            this.Controls.Add(this.buttonRepReadDateTime);
            this.Controls.Add(this.buttonRepSyncDateTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBoxRepUSTime);
            this.Controls.Add(this.textBoxRepUSDate);
            this.Controls.Add(this.textBoxRepPCTime);
            this.Controls.Add(this.textBoxRepPCDate);
            this.Controls.Add(this.radioButtonPeriod);
            this.Controls.Add(this.radioButtonSingle);
            this.Controls.Add(this.buttonRead);
            this.Controls.Add(this.maskedTextBoxPeriod);
            this.Controls.Add(this.pictureBoxRepWorkMode);
            this.Controls.Add(this.labelRepDataExchange);
            this.Controls.Add(this.labelMeasuresChannel2);
            this.Controls.Add(this.labelMeasuresChannel1);
            this.Controls.Add(this.textBoxRepWorkTime1);
            this.Controls.Add(this.textBoxRepVolume1);
            this.Controls.Add(this.textBoxRepConsumption1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxRepWorkTime2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxRepVolume2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxRepConsumption2);
            this.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmRep_US800_Axx";
            this.ShowIcon = false;
            this.Text = "US800_Axx";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRep_US800_Axx_FormClosing);
            this.Shown += new System.EventHandler(this.frmRep_US800_Axx_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRepWorkMode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonRepReadDateTime;
        private System.Windows.Forms.Button buttonRepSyncDateTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxRepUSTime;
        private System.Windows.Forms.TextBox textBoxRepUSDate;
        private System.Windows.Forms.TextBox textBoxRepPCTime;
        private System.Windows.Forms.TextBox textBoxRepPCDate;
        private System.Windows.Forms.RadioButton radioButtonPeriod;
        private System.Windows.Forms.RadioButton radioButtonSingle;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxPeriod;
        private System.Windows.Forms.PictureBox pictureBoxRepWorkMode;
        private System.Windows.Forms.Label labelRepDataExchange;
        private System.Windows.Forms.Label labelMeasuresChannel2;
        private System.Windows.Forms.Label labelMeasuresChannel1;
        private System.Windows.Forms.TextBox textBoxRepWorkTime1;
        private System.Windows.Forms.TextBox textBoxRepVolume1;
        private System.Windows.Forms.TextBox textBoxRepConsumption1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxRepWorkTime2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxRepVolume2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxRepConsumption2;
        private System.Windows.Forms.Timer timerExchange;
        private System.Windows.Forms.ImageList imageListWorkMode;
        private System.Windows.Forms.TextBox textBoxRepSumConsumption;
        private System.Windows.Forms.Label labelRepSumConsumption;
    }
}

namespace CountersControl
{
    partial class frmSysLogs_US800_Axx
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listBoxSysLog = new System.Windows.Forms.ListBox();
            this.progressBarLoad = new System.Windows.Forms.ProgressBar();
            this.buttonSysLogChangeConfig = new System.Windows.Forms.Button();
            this.buttonSysLogTurnsOnOff = new System.Windows.Forms.Button();
            this.buttonSysLogDateTimeChanges = new System.Windows.Forms.Button();
            this.buttonSysLogWorkModeChanges = new System.Windows.Forms.Button();
            this.buttonImport = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBoxSysLog
            // 
            this.listBoxSysLog.FormattingEnabled = true;
            this.listBoxSysLog.ItemHeight = 19;
            this.listBoxSysLog.Location = new System.Drawing.Point(12, 130);
            this.listBoxSysLog.Name = "listBoxSysLog";
            this.listBoxSysLog.Size = new System.Drawing.Size(657, 422);
            this.listBoxSysLog.TabIndex = 5;
            // 
            // progressBarLoad
            // 
            this.progressBarLoad.Location = new System.Drawing.Point(12, 109);
            this.progressBarLoad.Name = "progressBarLoad";
            this.progressBarLoad.Size = new System.Drawing.Size(657, 15);
            this.progressBarLoad.TabIndex = 4;
            // 
            // buttonSysLogChangeConfig
            // 
            this.buttonSysLogChangeConfig.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonSysLogChangeConfig.Location = new System.Drawing.Point(12, 8);
            this.buttonSysLogChangeConfig.Name = "buttonSysLogChangeConfig";
            this.buttonSysLogChangeConfig.Size = new System.Drawing.Size(160, 55);
            this.buttonSysLogChangeConfig.TabIndex = 0;
            this.buttonSysLogChangeConfig.Text = "Журнал изменений настроек";
            this.buttonSysLogChangeConfig.UseVisualStyleBackColor = true;
            this.buttonSysLogChangeConfig.Click += new System.EventHandler(this.buttonSysLogChangeConfig_Click);
            // 
            // buttonSysLogTurnsOnOff
            // 
            this.buttonSysLogTurnsOnOff.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonSysLogTurnsOnOff.Location = new System.Drawing.Point(177, 8);
            this.buttonSysLogTurnsOnOff.Name = "buttonSysLogTurnsOnOff";
            this.buttonSysLogTurnsOnOff.Size = new System.Drawing.Size(160, 55);
            this.buttonSysLogTurnsOnOff.TabIndex = 1;
            this.buttonSysLogTurnsOnOff.Text = "Журнал включений прибора";
            this.buttonSysLogTurnsOnOff.UseVisualStyleBackColor = true;
            this.buttonSysLogTurnsOnOff.Click += new System.EventHandler(this.buttonSysLogTurnsOnOff_Click);
            // 
            // buttonSysLogDateTimeChanges
            // 
            this.buttonSysLogDateTimeChanges.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonSysLogDateTimeChanges.Location = new System.Drawing.Point(343, 8);
            this.buttonSysLogDateTimeChanges.Name = "buttonSysLogDateTimeChanges";
            this.buttonSysLogDateTimeChanges.Size = new System.Drawing.Size(160, 55);
            this.buttonSysLogDateTimeChanges.TabIndex = 2;
            this.buttonSysLogDateTimeChanges.Text = "Журнал изменений часов";
            this.buttonSysLogDateTimeChanges.UseVisualStyleBackColor = true;
            this.buttonSysLogDateTimeChanges.Click += new System.EventHandler(this.buttonSysLogDateTimeChanges_Click);
            // 
            // buttonSysLogWorkModeChanges
            // 
            this.buttonSysLogWorkModeChanges.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonSysLogWorkModeChanges.Location = new System.Drawing.Point(509, 8);
            this.buttonSysLogWorkModeChanges.Name = "buttonSysLogWorkModeChanges";
            this.buttonSysLogWorkModeChanges.Size = new System.Drawing.Size(160, 55);
            this.buttonSysLogWorkModeChanges.TabIndex = 3;
            this.buttonSysLogWorkModeChanges.Text = "Журнал изменений режима работы";
            this.buttonSysLogWorkModeChanges.UseVisualStyleBackColor = true;
            this.buttonSysLogWorkModeChanges.Click += new System.EventHandler(this.buttonSysLogWorkModeChanges_Click);
            // 
            // buttonImport
            // 
            this.buttonImport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonImport.Location = new System.Drawing.Point(177, 69);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(160, 34);
            this.buttonImport.TabIndex = 7;
            this.buttonImport.Text = "Импорт из файла";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonExport.Location = new System.Drawing.Point(12, 69);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(160, 34);
            this.buttonExport.TabIndex = 6;
            this.buttonExport.Text = "Экспорт в файл";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // frmSysLogs_US800_Axx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 556);
            this.Controls.Add(this.buttonImport);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.buttonSysLogWorkModeChanges);
            this.Controls.Add(this.buttonSysLogDateTimeChanges);
            this.Controls.Add(this.buttonSysLogTurnsOnOff);
            this.Controls.Add(this.buttonSysLogChangeConfig);
            this.Controls.Add(this.progressBarLoad);
            this.Controls.Add(this.listBoxSysLog);
            this.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmSysLogs_US800_Axx";
            this.ShowIcon = false;
            this.Text = "Журналы";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox listBoxSysLog;
        private System.Windows.Forms.ProgressBar progressBarLoad;
        private System.Windows.Forms.Button buttonSysLogChangeConfig;
        private System.Windows.Forms.Button buttonSysLogTurnsOnOff;
        private System.Windows.Forms.Button buttonSysLogDateTimeChanges;
        private System.Windows.Forms.Button buttonSysLogWorkModeChanges;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Button buttonExport;
    }
}

using System.Windows.Forms;
namespace CountersControl
{
    partial class frmParamListInputUS800_AB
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.labelParamName = new System.Windows.Forms.Label();
            this.listBoxParamValue = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(179, 224);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(145, 35);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(15, 224);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(145, 35);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "Принять";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // labelParamName
            // 
            this.labelParamName.AutoSize = true;
            this.labelParamName.Location = new System.Drawing.Point(15, 9);
            this.labelParamName.Name = "labelParamName";
            this.labelParamName.Size = new System.Drawing.Size(121, 19);
            this.labelParamName.TabIndex = 3;
            this.labelParamName.Text = "Имя параметра";
            // 
            // listBoxParamValue
            // 
            this.listBoxParamValue.FormattingEnabled = true;
            this.listBoxParamValue.ItemHeight = 19;
            this.listBoxParamValue.Location = new System.Drawing.Point(14, 44);
            this.listBoxParamValue.Name = "listBoxParamValue";
            this.listBoxParamValue.ScrollAlwaysVisible = true;
            this.listBoxParamValue.Size = new System.Drawing.Size(309, 156);
            this.listBoxParamValue.TabIndex = 1;
            // 
            // frmParamListInputUS800_AB
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(342, 271);
            this.Controls.Add(this.listBoxParamValue);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelParamName);
            this.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmParamListInputUS800_AB";
            this.ShowIcon = false;
            this.Text = "Выбор значения параметра";
            this.Shown += new System.EventHandler(this.frmParamListInputUS800_AB_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label labelParamName;
        private System.Windows.Forms.ListBox listBoxParamValue;
    }
}

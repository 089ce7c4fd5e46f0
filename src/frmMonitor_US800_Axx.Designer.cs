namespace CountersControl
{
    partial class frmMonitor_US800_Axx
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMonitor_US800_Axx));
            this.lblConsumptionGain = new System.Windows.Forms.Label();
            this.panelChannelParams = new System.Windows.Forms.Panel();
            this.pictureBoxWorkMode = new System.Windows.Forms.PictureBox();
            this.textBoxPulseWeight2 = new System.Windows.Forms.TextBox();
            this.textBoxPulseWeight1 = new System.Windows.Forms.TextBox();
            this.textBoxCorrectionCoeff2 = new System.Windows.Forms.TextBox();
            this.textBoxCorrectionCoeff1 = new System.Windows.Forms.TextBox();
            this.textBoxCableLength2 = new System.Windows.Forms.TextBox();
            this.textBoxCableLength1 = new System.Windows.Forms.TextBox();
            this.textBoxTimeOffset2 = new System.Windows.Forms.TextBox();
            this.textBoxTimeOffset1 = new System.Windows.Forms.TextBox();
            this.textBoxSensorsBase2 = new System.Windows.Forms.TextBox();
            this.textBoxSensorsBase1 = new System.Windows.Forms.TextBox();
            this.textBoxDeadZone2 = new System.Windows.Forms.TextBox();
            this.textBoxDeadZone1 = new System.Windows.Forms.TextBox();
            this.textBoxAveragingTime2 = new System.Windows.Forms.TextBox();
            this.labelPulseWeight = new System.Windows.Forms.Label();
            this.textBoxAveragingTime1 = new System.Windows.Forms.TextBox();
            this.textBoxInnerDiameter2 = new System.Windows.Forms.TextBox();
            this.labelCorrectionCoeff = new System.Windows.Forms.Label();
            this.textBoxInnerDiameter1 = new System.Windows.Forms.TextBox();
            this.textBoxConsumptionGain2 = new System.Windows.Forms.TextBox();
            this.labelCableLength = new System.Windows.Forms.Label();
            this.textBoxConsumptionGain1 = new System.Windows.Forms.TextBox();
            this.labelTimeOffset = new System.Windows.Forms.Label();
            this.labelSensorsBase = new System.Windows.Forms.Label();
            this.labelChannel2 = new System.Windows.Forms.Label();
            this.labelDeadZone = new System.Windows.Forms.Label();
            this.labelChannel1 = new System.Windows.Forms.Label();
            this.labelAveragingTime = new System.Windows.Forms.Label();
            this.labelInnerDiameter = new System.Windows.Forms.Label();
            this.panelSystemParams = new System.Windows.Forms.Panel();
            this.buttonExportOptions = new System.Windows.Forms.Button();
            this.comboBoxBaudrate2 = new System.Windows.Forms.ComboBox();
            this.comboBoxBaudrate1 = new System.Windows.Forms.ComboBox();
            this.comboBoxWorkmode = new System.Windows.Forms.ComboBox();
            this.comboBoxOutputs = new System.Windows.Forms.ComboBox();
            this.comboBoxTwoChannelOption = new System.Windows.Forms.ComboBox();
            this.comboBoxDigitalIndicator = new System.Windows.Forms.ComboBox();
            this.comboBoxSensorType = new System.Windows.Forms.ComboBox();
            this.buttonDiscardChanges = new System.Windows.Forms.Button();
            this.buttonApplyChanges = new System.Windows.Forms.Button();
            this.buttonChangeOptions = new System.Windows.Forms.Button();
            this.textBoxWindow = new System.Windows.Forms.TextBox();
            this.labelBaudrate2 = new System.Windows.Forms.Label();
            this.labelWindow = new System.Windows.Forms.Label();
            this.labelBaudrate1 = new System.Windows.Forms.Label();
            this.textBoxWorkmode = new System.Windows.Forms.TextBox();
            this.labelWorkmode = new System.Windows.Forms.Label();
            this.textBoxOutputs = new System.Windows.Forms.TextBox();
            this.labelOutputs = new System.Windows.Forms.Label();
            this.textBoxTwoChannelOption = new System.Windows.Forms.TextBox();
            this.labelTwoChannelOption = new System.Windows.Forms.Label();
            this.textBoxDigitalIndicator = new System.Windows.Forms.TextBox();
            this.labelDigitalIndicator = new System.Windows.Forms.Label();
            this.textBoxSensorType = new System.Windows.Forms.TextBox();
            this.textBoxAddr2 = new System.Windows.Forms.TextBox();
            this.labelSensorType = new System.Windows.Forms.Label();
            this.labelUART2 = new System.Windows.Forms.Label();
            this.textBoxAddr1 = new System.Windows.Forms.TextBox();
            this.labelAddr2 = new System.Windows.Forms.Label();
            this.labelUART1 = new System.Windows.Forms.Label();
            this.labelAddr1 = new System.Windows.Forms.Label();
            this.panelMeasures = new System.Windows.Forms.Panel();
            this.textBoxSumConsumption = new System.Windows.Forms.TextBox();
            this.labelSumConsumption = new System.Windows.Forms.Label();
            this.labelDataExchange = new System.Windows.Forms.Label();
            this.labelMeasuresChannel2 = new System.Windows.Forms.Label();
            this.labelMeasuresChannel1 = new System.Windows.Forms.Label();
            this.textBoxDeltaT1 = new System.Windows.Forms.TextBox();
            this.textBoxTimeAverage1 = new System.Windows.Forms.TextBox();
            this.textBoxTimeBackward1 = new System.Windows.Forms.TextBox();
            this.textBoxTimeForward1 = new System.Windows.Forms.TextBox();
            this.textBoxWorkTime1 = new System.Windows.Forms.TextBox();
            this.textBoxVolume1 = new System.Windows.Forms.TextBox();
            this.textBoxConsumption1 = new System.Windows.Forms.TextBox();
            this.labelDeltaT = new System.Windows.Forms.Label();
            this.labelTimeAverage = new System.Windows.Forms.Label();
            this.labelTimeBackward = new System.Windows.Forms.Label();
            this.labelTimeForward = new System.Windows.Forms.Label();
            this.labelWorktime = new System.Windows.Forms.Label();
            this.textBoxDeltaT2 = new System.Windows.Forms.TextBox();
            this.textBoxTimeAverage2 = new System.Windows.Forms.TextBox();
            this.textBoxTimeBackward2 = new System.Windows.Forms.TextBox();
            this.textBoxTimeForward2 = new System.Windows.Forms.TextBox();
            this.textBoxWorkTime2 = new System.Windows.Forms.TextBox();
            this.labelVolume = new System.Windows.Forms.Label();
            this.textBoxVolume2 = new System.Windows.Forms.TextBox();
            this.labelConsumption = new System.Windows.Forms.Label();
            this.textBoxConsumption2 = new System.Windows.Forms.TextBox();
            this.timerExchange = new System.Windows.Forms.Timer(this.components);
            this.panelDateTime = new System.Windows.Forms.Panel();
            this.buttonSyncDateTime = new System.Windows.Forms.Button();
            this.labelUSTime = new System.Windows.Forms.Label();
            this.labelUSDate = new System.Windows.Forms.Label();
            this.labelPCTime = new System.Windows.Forms.Label();
            this.labelPCDate = new System.Windows.Forms.Label();
            this.textBoxUSTime = new System.Windows.Forms.TextBox();
            this.textBoxUSDate = new System.Windows.Forms.TextBox();
            this.textBoxPCTime = new System.Windows.Forms.TextBox();
            this.textBoxPCDate = new System.Windows.Forms.TextBox();
            this.imageListWorkMode = new System.Windows.Forms.ImageList(this.components);
            this.panelChannelParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWorkMode)).BeginInit();
            this.panelSystemParams.SuspendLayout();
            this.panelMeasures.SuspendLayout();
            this.panelDateTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblConsumptionGain
            // 
            this.lblConsumptionGain.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblConsumptionGain.Location = new System.Drawing.Point(10, 43);
            this.lblConsumptionGain.Name = "lblConsumptionGain";
            this.lblConsumptionGain.Size = new System.Drawing.Size(170, 24);
            this.lblConsumptionGain.TabIndex = 0;
            this.lblConsumptionGain.Text = "Шкала, м³/ч:";
            this.lblConsumptionGain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelChannelParams
            // 
            this.panelChannelParams.BackColor = System.Drawing.SystemColors.Control;
            this.panelChannelParams.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelChannelParams.Controls.Add(this.pictureBoxWorkMode);
            this.panelChannelParams.Controls.Add(this.textBoxPulseWeight2);
            this.panelChannelParams.Controls.Add(this.textBoxPulseWeight1);
            this.panelChannelParams.Controls.Add(this.textBoxCorrectionCoeff2);
            this.panelChannelParams.Controls.Add(this.textBoxCorrectionCoeff1);
            this.panelChannelParams.Controls.Add(this.textBoxCableLength2);
            this.panelChannelParams.Controls.Add(this.textBoxCableLength1);
            this.panelChannelParams.Controls.Add(this.textBoxTimeOffset2);
            this.panelChannelParams.Controls.Add(this.textBoxTimeOffset1);
            this.panelChannelParams.Controls.Add(this.textBoxSensorsBase2);
            this.panelChannelParams.Controls.Add(this.textBoxSensorsBase1);
            this.panelChannelParams.Controls.Add(this.textBoxDeadZone2);
            this.panelChannelParams.Controls.Add(this.textBoxDeadZone1);
            this.panelChannelParams.Controls.Add(this.textBoxAveragingTime2);
            this.panelChannelParams.Controls.Add(this.labelPulseWeight);
            this.panelChannelParams.Controls.Add(this.textBoxAveragingTime1);
            this.panelChannelParams.Controls.Add(this.textBoxInnerDiameter2);
            this.panelChannelParams.Controls.Add(this.labelCorrectionCoeff);
            this.panelChannelParams.Controls.Add(this.textBoxInnerDiameter1);
            this.panelChannelParams.Controls.Add(this.textBoxConsumptionGain2);
            this.panelChannelParams.Controls.Add(this.labelCableLength);
            this.panelChannelParams.Controls.Add(this.textBoxConsumptionGain1);
            this.panelChannelParams.Controls.Add(this.labelTimeOffset);
            this.panelChannelParams.Controls.Add(this.labelSensorsBase);
            this.panelChannelParams.Controls.Add(this.labelChannel2);
            this.panelChannelParams.Controls.Add(this.labelDeadZone);
            this.panelChannelParams.Controls.Add(this.labelChannel1);
            this.panelChannelParams.Controls.Add(this.labelAveragingTime);
            this.panelChannelParams.Controls.Add(this.labelInnerDiameter);
            this.panelChannelParams.Controls.Add(this.lblConsumptionGain);
            this.panelChannelParams.Location = new System.Drawing.Point(11, 80);
            this.panelChannelParams.Name = "panelChannelParams";
            this.panelChannelParams.Size = new System.Drawing.Size(424, 287);
            this.panelChannelParams.TabIndex = 0;
            this.panelChannelParams.TabStop = true;
            // 
            // pictureBoxWorkMode
            // 
            this.pictureBoxWorkMode.Location = new System.Drawing.Point(14, 8);
            this.pictureBoxWorkMode.Name = "pictureBoxWorkMode";
            this.pictureBoxWorkMode.Size = new System.Drawing.Size(93, 33);
            this.pictureBoxWorkMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxWorkMode.TabIndex = 2;
            this.pictureBoxWorkMode.TabStop = false;
            // 
            // textBoxPulseWeight2
            // 
            this.textBoxPulseWeight2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPulseWeight2.Location = new System.Drawing.Point(304, 251);
            this.textBoxPulseWeight2.MaxLength = 32;
            this.textBoxPulseWeight2.Name = "textBoxPulseWeight2";
            this.textBoxPulseWeight2.ReadOnly = true;
            this.textBoxPulseWeight2.Size = new System.Drawing.Size(99, 26);
            this.textBoxPulseWeight2.TabIndex = 1;
            this.textBoxPulseWeight2.TabStop = false;
            this.textBoxPulseWeight2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxPulseWeight1
            // 
            this.textBoxPulseWeight1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPulseWeight1.Location = new System.Drawing.Point(186, 251);
            this.textBoxPulseWeight1.MaxLength = 32;
            this.textBoxPulseWeight1.Name = "textBoxPulseWeight1";
            this.textBoxPulseWeight1.ReadOnly = true;
            this.textBoxPulseWeight1.Size = new System.Drawing.Size(99, 26);
            this.textBoxPulseWeight1.TabIndex = 1;
            this.textBoxPulseWeight1.TabStop = false;
            this.textBoxPulseWeight1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxCorrectionCoeff2
            // 
            this.textBoxCorrectionCoeff2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCorrectionCoeff2.Location = new System.Drawing.Point(304, 225);
            this.textBoxCorrectionCoeff2.MaxLength = 32;
            this.textBoxCorrectionCoeff2.Name = "textBoxCorrectionCoeff2";
            this.textBoxCorrectionCoeff2.ReadOnly = true;
            this.textBoxCorrectionCoeff2.Size = new System.Drawing.Size(99, 26);
            this.textBoxCorrectionCoeff2.TabIndex = 1;
            this.textBoxCorrectionCoeff2.TabStop = false;
            this.textBoxCorrectionCoeff2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxCorrectionCoeff1
            // 
            this.textBoxCorrectionCoeff1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCorrectionCoeff1.Location = new System.Drawing.Point(186, 225);
            this.textBoxCorrectionCoeff1.MaxLength = 32;
            this.textBoxCorrectionCoeff1.Name = "textBoxCorrectionCoeff1";
            this.textBoxCorrectionCoeff1.ReadOnly = true;
            this.textBoxCorrectionCoeff1.Size = new System.Drawing.Size(99, 26);
            this.textBoxCorrectionCoeff1.TabIndex = 1;
            this.textBoxCorrectionCoeff1.TabStop = false;
            this.textBoxCorrectionCoeff1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxCableLength2
            // 
            this.textBoxCableLength2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCableLength2.Location = new System.Drawing.Point(304, 199);
            this.textBoxCableLength2.MaxLength = 32;
            this.textBoxCableLength2.Name = "textBoxCableLength2";
            this.textBoxCableLength2.ReadOnly = true;
            this.textBoxCableLength2.Size = new System.Drawing.Size(99, 26);
            this.textBoxCableLength2.TabIndex = 1;
            this.textBoxCableLength2.TabStop = false;
            this.textBoxCableLength2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxCableLength1
            // 
            this.textBoxCableLength1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCableLength1.Location = new System.Drawing.Point(186, 199);
            this.textBoxCableLength1.MaxLength = 32;
            this.textBoxCableLength1.Name = "textBoxCableLength1";
            this.textBoxCableLength1.ReadOnly = true;
            this.textBoxCableLength1.Size = new System.Drawing.Size(99, 26);
            this.textBoxCableLength1.TabIndex = 1;
            this.textBoxCableLength1.TabStop = false;
            this.textBoxCableLength1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxTimeOffset2
            // 
            this.textBoxTimeOffset2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTimeOffset2.Location = new System.Drawing.Point(304, 173);
            this.textBoxTimeOffset2.MaxLength = 32;
            this.textBoxTimeOffset2.Name = "textBoxTimeOffset2";
            this.textBoxTimeOffset2.ReadOnly = true;
            this.textBoxTimeOffset2.Size = new System.Drawing.Size(99, 26);
            this.textBoxTimeOffset2.TabIndex = 1;
            this.textBoxTimeOffset2.TabStop = false;
            this.textBoxTimeOffset2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxTimeOffset1
            // 
            this.textBoxTimeOffset1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTimeOffset1.Location = new System.Drawing.Point(186, 173);
            this.textBoxTimeOffset1.MaxLength = 32;
            this.textBoxTimeOffset1.Name = "textBoxTimeOffset1";
            this.textBoxTimeOffset1.ReadOnly = true;
            this.textBoxTimeOffset1.Size = new System.Drawing.Size(99, 26);
            this.textBoxTimeOffset1.TabIndex = 1;
            this.textBoxTimeOffset1.TabStop = false;
            this.textBoxTimeOffset1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxSensorsBase2
            // 
            this.textBoxSensorsBase2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSensorsBase2.Location = new System.Drawing.Point(304, 147);
            this.textBoxSensorsBase2.MaxLength = 32;
            this.textBoxSensorsBase2.Name = "textBoxSensorsBase2";
            this.textBoxSensorsBase2.ReadOnly = true;
            this.textBoxSensorsBase2.Size = new System.Drawing.Size(99, 26);
            this.textBoxSensorsBase2.TabIndex = 1;
            this.textBoxSensorsBase2.TabStop = false;
            this.textBoxSensorsBase2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxSensorsBase1
            // 
            this.textBoxSensorsBase1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSensorsBase1.Location = new System.Drawing.Point(186, 147);
            this.textBoxSensorsBase1.MaxLength = 32;
            this.textBoxSensorsBase1.Name = "textBoxSensorsBase1";
            this.textBoxSensorsBase1.ReadOnly = true;
            this.textBoxSensorsBase1.Size = new System.Drawing.Size(99, 26);
            this.textBoxSensorsBase1.TabIndex = 1;
            this.textBoxSensorsBase1.TabStop = false;
            this.textBoxSensorsBase1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxDeadZone2
            // 
            this.textBoxDeadZone2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDeadZone2.Location = new System.Drawing.Point(304, 69);
            this.textBoxDeadZone2.MaxLength = 32;
            this.textBoxDeadZone2.Name = "textBoxDeadZone2";
            this.textBoxDeadZone2.ReadOnly = true;
            this.textBoxDeadZone2.Size = new System.Drawing.Size(99, 26);
            this.textBoxDeadZone2.TabIndex = 1;
            this.textBoxDeadZone2.TabStop = false;
            this.textBoxDeadZone2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxDeadZone1
            // 
            this.textBoxDeadZone1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDeadZone1.Location = new System.Drawing.Point(186, 69);
            this.textBoxDeadZone1.MaxLength = 32;
            this.textBoxDeadZone1.Name = "textBoxDeadZone1";
            this.textBoxDeadZone1.ReadOnly = true;
            this.textBoxDeadZone1.Size = new System.Drawing.Size(99, 26);
            this.textBoxDeadZone1.TabIndex = 1;
            this.textBoxDeadZone1.TabStop = false;
            this.textBoxDeadZone1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxAveragingTime2
            // 
            this.textBoxAveragingTime2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAveragingTime2.Location = new System.Drawing.Point(304, 121);
            this.textBoxAveragingTime2.MaxLength = 32;
            this.textBoxAveragingTime2.Name = "textBoxAveragingTime2";
            this.textBoxAveragingTime2.ReadOnly = true;
            this.textBoxAveragingTime2.Size = new System.Drawing.Size(99, 26);
            this.textBoxAveragingTime2.TabIndex = 1;
            this.textBoxAveragingTime2.TabStop = false;
            this.textBoxAveragingTime2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPulseWeight
            // 
            this.labelPulseWeight.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelPulseWeight.Location = new System.Drawing.Point(10, 251);
            this.labelPulseWeight.Name = "labelPulseWeight";
            this.labelPulseWeight.Size = new System.Drawing.Size(170, 24);
            this.labelPulseWeight.TabIndex = 0;
            this.labelPulseWeight.Text = "Вес импульса, л/имп:";
            this.labelPulseWeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAveragingTime1
            // 
            this.textBoxAveragingTime1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAveragingTime1.Location = new System.Drawing.Point(186, 121);
            this.textBoxAveragingTime1.MaxLength = 32;
            this.textBoxAveragingTime1.Name = "textBoxAveragingTime1";
            this.textBoxAveragingTime1.ReadOnly = true;
            this.textBoxAveragingTime1.Size = new System.Drawing.Size(99, 26);
            this.textBoxAveragingTime1.TabIndex = 1;
            this.textBoxAveragingTime1.TabStop = false;
            this.textBoxAveragingTime1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxInnerDiameter2
            // 
            this.textBoxInnerDiameter2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxInnerDiameter2.Location = new System.Drawing.Point(304, 95);
            this.textBoxInnerDiameter2.MaxLength = 32;
            this.textBoxInnerDiameter2.Name = "textBoxInnerDiameter2";
            this.textBoxInnerDiameter2.ReadOnly = true;
            this.textBoxInnerDiameter2.Size = new System.Drawing.Size(99, 26);
            this.textBoxInnerDiameter2.TabIndex = 1;
            this.textBoxInnerDiameter2.TabStop = false;
            this.textBoxInnerDiameter2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelCorrectionCoeff
            // 
            this.labelCorrectionCoeff.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelCorrectionCoeff.Location = new System.Drawing.Point(10, 225);
            this.labelCorrectionCoeff.Name = "labelCorrectionCoeff";
            this.labelCorrectionCoeff.Size = new System.Drawing.Size(170, 24);
            this.labelCorrectionCoeff.TabIndex = 0;
            this.labelCorrectionCoeff.Text = "Коэфф. коррекции:";
            this.labelCorrectionCoeff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxInnerDiameter1
            // 
            this.textBoxInnerDiameter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxInnerDiameter1.Location = new System.Drawing.Point(186, 95);
            this.textBoxInnerDiameter1.MaxLength = 32;
            this.textBoxInnerDiameter1.Name = "textBoxInnerDiameter1";
            this.textBoxInnerDiameter1.ReadOnly = true;
            this.textBoxInnerDiameter1.Size = new System.Drawing.Size(99, 26);
            this.textBoxInnerDiameter1.TabIndex = 1;
            this.textBoxInnerDiameter1.TabStop = false;
            this.textBoxInnerDiameter1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxConsumptionGain2
            // 
            this.textBoxConsumptionGain2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxConsumptionGain2.Location = new System.Drawing.Point(304, 43);
            this.textBoxConsumptionGain2.MaxLength = 32;
            this.textBoxConsumptionGain2.Name = "textBoxConsumptionGain2";
            this.textBoxConsumptionGain2.ReadOnly = true;
            this.textBoxConsumptionGain2.Size = new System.Drawing.Size(99, 26);
            this.textBoxConsumptionGain2.TabIndex = 1;
            this.textBoxConsumptionGain2.TabStop = false;
            this.textBoxConsumptionGain2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelCableLength
            // 
            this.labelCableLength.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelCableLength.Location = new System.Drawing.Point(10, 199);
            this.labelCableLength.Name = "labelCableLength";
            this.labelCableLength.Size = new System.Drawing.Size(170, 24);
            this.labelCableLength.TabIndex = 0;
            this.labelCableLength.Text = "Длина кабеля, м:";
            this.labelCableLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxConsumptionGain1
            // 
            this.textBoxConsumptionGain1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxConsumptionGain1.Location = new System.Drawing.Point(186, 43);
            this.textBoxConsumptionGain1.MaxLength = 32;
            this.textBoxConsumptionGain1.Name = "textBoxConsumptionGain1";
            this.textBoxConsumptionGain1.ReadOnly = true;
            this.textBoxConsumptionGain1.Size = new System.Drawing.Size(99, 26);
            this.textBoxConsumptionGain1.TabIndex = 1;
            this.textBoxConsumptionGain1.TabStop = false;
            this.textBoxConsumptionGain1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelTimeOffset
            // 
            this.labelTimeOffset.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelTimeOffset.Location = new System.Drawing.Point(10, 173);
            this.labelTimeOffset.Name = "labelTimeOffset";
            this.labelTimeOffset.Size = new System.Drawing.Size(170, 24);
            this.labelTimeOffset.TabIndex = 0;
            this.labelTimeOffset.Text = "Смещение нуля, нс:";
            this.labelTimeOffset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSensorsBase
            // 
            this.labelSensorsBase.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSensorsBase.Location = new System.Drawing.Point(10, 147);
            this.labelSensorsBase.Name = "labelSensorsBase";
            this.labelSensorsBase.Size = new System.Drawing.Size(170, 24);
            this.labelSensorsBase.TabIndex = 0;
            this.labelSensorsBase.Text = "База датчиков, м:";
            this.labelSensorsBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelChannel2
            // 
            this.labelChannel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelChannel2.Location = new System.Drawing.Point(304, 8);
            this.labelChannel2.Name = "labelChannel2";
            this.labelChannel2.Size = new System.Drawing.Size(99, 24);
            this.labelChannel2.TabIndex = 0;
            this.labelChannel2.Text = "Канал 2";
            this.labelChannel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelDeadZone
            // 
            this.labelDeadZone.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelDeadZone.Location = new System.Drawing.Point(10, 69);
            this.labelDeadZone.Name = "labelDeadZone";
            this.labelDeadZone.Size = new System.Drawing.Size(170, 24);
            this.labelDeadZone.TabIndex = 0;
            this.labelDeadZone.Text = "Отсечка, %:";
            this.labelDeadZone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelChannel1
            // 
            this.labelChannel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelChannel1.Location = new System.Drawing.Point(186, 8);
            this.labelChannel1.Name = "labelChannel1";
            this.labelChannel1.Size = new System.Drawing.Size(99, 24);
            this.labelChannel1.TabIndex = 0;
            this.labelChannel1.Text = "Канал 1";
            this.labelChannel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelAveragingTime
            // 
            this.labelAveragingTime.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelAveragingTime.Location = new System.Drawing.Point(10, 121);
            this.labelAveragingTime.Name = "labelAveragingTime";
            this.labelAveragingTime.Size = new System.Drawing.Size(170, 24);
            this.labelAveragingTime.TabIndex = 0;
            this.labelAveragingTime.Text = "Время усреднения, с:";
            this.labelAveragingTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelInnerDiameter
            // 
            this.labelInnerDiameter.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelInnerDiameter.Location = new System.Drawing.Point(10, 95);
            this.labelInnerDiameter.Name = "labelInnerDiameter";
            this.labelInnerDiameter.Size = new System.Drawing.Size(170, 24);
            this.labelInnerDiameter.TabIndex = 0;
            this.labelInnerDiameter.Text = "Внутр. диаметр, м:";
            this.labelInnerDiameter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelSystemParams
            // 
            this.panelSystemParams.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSystemParams.Controls.Add(this.buttonExportOptions);
            this.panelSystemParams.Controls.Add(this.comboBoxBaudrate2);
            this.panelSystemParams.Controls.Add(this.comboBoxBaudrate1);
            this.panelSystemParams.Controls.Add(this.comboBoxWorkmode);
            this.panelSystemParams.Controls.Add(this.comboBoxOutputs);
            this.panelSystemParams.Controls.Add(this.comboBoxTwoChannelOption);
            this.panelSystemParams.Controls.Add(this.comboBoxDigitalIndicator);
            this.panelSystemParams.Controls.Add(this.comboBoxSensorType);
            this.panelSystemParams.Controls.Add(this.buttonDiscardChanges);
            this.panelSystemParams.Controls.Add(this.buttonApplyChanges);
            this.panelSystemParams.Controls.Add(this.buttonChangeOptions);
            this.panelSystemParams.Controls.Add(this.textBoxWindow);
            this.panelSystemParams.Controls.Add(this.labelBaudrate2);
            this.panelSystemParams.Controls.Add(this.labelWindow);
            this.panelSystemParams.Controls.Add(this.labelBaudrate1);
            this.panelSystemParams.Controls.Add(this.textBoxWorkmode);
            this.panelSystemParams.Controls.Add(this.labelWorkmode);
            this.panelSystemParams.Controls.Add(this.textBoxOutputs);
            this.panelSystemParams.Controls.Add(this.labelOutputs);
            this.panelSystemParams.Controls.Add(this.textBoxTwoChannelOption);
            this.panelSystemParams.Controls.Add(this.labelTwoChannelOption);
            this.panelSystemParams.Controls.Add(this.textBoxDigitalIndicator);
            this.panelSystemParams.Controls.Add(this.labelDigitalIndicator);
            this.panelSystemParams.Controls.Add(this.textBoxSensorType);
            this.panelSystemParams.Controls.Add(this.textBoxAddr2);
            this.panelSystemParams.Controls.Add(this.labelSensorType);
            this.panelSystemParams.Controls.Add(this.labelUART2);
            this.panelSystemParams.Controls.Add(this.textBoxAddr1);
            this.panelSystemParams.Controls.Add(this.labelAddr2);
            this.panelSystemParams.Controls.Add(this.labelUART1);
            this.panelSystemParams.Controls.Add(this.labelAddr1);
            this.panelSystemParams.Location = new System.Drawing.Point(11, 373);
            this.panelSystemParams.Name = "panelSystemParams";
            this.panelSystemParams.Size = new System.Drawing.Size(874, 207);
            this.panelSystemParams.TabIndex = 1;
            // 
            // buttonExportOptions
            // 
            this.buttonExportOptions.Location = new System.Drawing.Point(723, 126);
            this.buttonExportOptions.Name = "buttonExportOptions";
            this.buttonExportOptions.Size = new System.Drawing.Size(139, 31);
            this.buttonExportOptions.TabIndex = 43;
            this.buttonExportOptions.Text = "Экспорт";
            this.buttonExportOptions.UseVisualStyleBackColor = true;
            this.buttonExportOptions.Click += new System.EventHandler(this.buttonSaveOptions_Click);
            // 
            // comboBoxBaudrate2
            // 
            this.comboBoxBaudrate2.Enabled = false;
            this.comboBoxBaudrate2.FormattingEnabled = true;
            this.comboBoxBaudrate2.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBoxBaudrate2.Location = new System.Drawing.Point(308, 33);
            this.comboBoxBaudrate2.Name = "comboBoxBaudrate2";
            this.comboBoxBaudrate2.Size = new System.Drawing.Size(115, 27);
            this.comboBoxBaudrate2.TabIndex = 36;
            // 
            // comboBoxBaudrate1
            // 
            this.comboBoxBaudrate1.Enabled = false;
            this.comboBoxBaudrate1.FormattingEnabled = true;
            this.comboBoxBaudrate1.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBoxBaudrate1.Location = new System.Drawing.Point(308, 3);
            this.comboBoxBaudrate1.Name = "comboBoxBaudrate1";
            this.comboBoxBaudrate1.Size = new System.Drawing.Size(115, 27);
            this.comboBoxBaudrate1.TabIndex = 35;
            // 
            // comboBoxWorkmode
            // 
            this.comboBoxWorkmode.Enabled = false;
            this.comboBoxWorkmode.FormattingEnabled = true;
            this.comboBoxWorkmode.Items.AddRange(new object[] {
            "По модулю",
            "В одном направлении",
            "Реверсивный"});
            this.comboBoxWorkmode.Location = new System.Drawing.Point(436, 170);
            this.comboBoxWorkmode.Name = "comboBoxWorkmode";
            this.comboBoxWorkmode.Size = new System.Drawing.Size(239, 27);
            this.comboBoxWorkmode.TabIndex = 42;
            this.comboBoxWorkmode.Visible = false;
            // 
            // comboBoxOutputs
            // 
            this.comboBoxOutputs.Enabled = false;
            this.comboBoxOutputs.FormattingEnabled = true;
            this.comboBoxOutputs.Items.AddRange(new object[] {
            "Включены",
            "Откл. при реверсе"});
            this.comboBoxOutputs.Location = new System.Drawing.Point(436, 144);
            this.comboBoxOutputs.Name = "comboBoxOutputs";
            this.comboBoxOutputs.Size = new System.Drawing.Size(239, 27);
            this.comboBoxOutputs.TabIndex = 41;
            this.comboBoxOutputs.Visible = false;
            // 
            // comboBoxTwoChannelOption
            // 
            this.comboBoxTwoChannelOption.Enabled = false;
            this.comboBoxTwoChannelOption.FormattingEnabled = true;
            this.comboBoxTwoChannelOption.Items.AddRange(new object[] {
            "Один канал",
            "Два канала"});
            this.comboBoxTwoChannelOption.Location = new System.Drawing.Point(436, 118);
            this.comboBoxTwoChannelOption.Name = "comboBoxTwoChannelOption";
            this.comboBoxTwoChannelOption.Size = new System.Drawing.Size(239, 27);
            this.comboBoxTwoChannelOption.TabIndex = 40;
            this.comboBoxTwoChannelOption.Visible = false;
            // 
            // comboBoxDigitalIndicator
            // 
            this.comboBoxDigitalIndicator.Enabled = false;
            this.comboBoxDigitalIndicator.FormattingEnabled = true;
            this.comboBoxDigitalIndicator.Items.AddRange(new object[] {
            "Откл. через 5 минут",
            "Включен постоянно"});
            this.comboBoxDigitalIndicator.Location = new System.Drawing.Point(436, 92);
            this.comboBoxDigitalIndicator.Name = "comboBoxDigitalIndicator";
            this.comboBoxDigitalIndicator.Size = new System.Drawing.Size(239, 27);
            this.comboBoxDigitalIndicator.TabIndex = 39;
            this.comboBoxDigitalIndicator.Visible = false;
            // 
            // comboBoxSensorType
            // 
            this.comboBoxSensorType.Enabled = false;
            this.comboBoxSensorType.FormattingEnabled = true;
            this.comboBoxSensorType.Items.AddRange(new object[] {
            "ПЭП 3-4",
            "ПЭП 6-4",
            "ПЭП К 3-4"});
            this.comboBoxSensorType.Location = new System.Drawing.Point(436, 66);
            this.comboBoxSensorType.Name = "comboBoxSensorType";
            this.comboBoxSensorType.Size = new System.Drawing.Size(239, 27);
            this.comboBoxSensorType.TabIndex = 38;
            this.comboBoxSensorType.Visible = false;
            // 
            // buttonDiscardChanges
            // 
            this.buttonDiscardChanges.Location = new System.Drawing.Point(723, 89);
            this.buttonDiscardChanges.Name = "buttonDiscardChanges";
            this.buttonDiscardChanges.Size = new System.Drawing.Size(139, 31);
            this.buttonDiscardChanges.TabIndex = 32;
            this.buttonDiscardChanges.Text = "Отменить";
            this.buttonDiscardChanges.UseVisualStyleBackColor = true;
            this.buttonDiscardChanges.Visible = false;
            this.buttonDiscardChanges.Click += new System.EventHandler(this.buttonDiscardChanges_Click);
            // 
            // buttonApplyChanges
            // 
            this.buttonApplyChanges.Location = new System.Drawing.Point(723, 52);
            this.buttonApplyChanges.Name = "buttonApplyChanges";
            this.buttonApplyChanges.Size = new System.Drawing.Size(139, 31);
            this.buttonApplyChanges.TabIndex = 31;
            this.buttonApplyChanges.Text = "Применить";
            this.buttonApplyChanges.UseVisualStyleBackColor = true;
            this.buttonApplyChanges.Visible = false;
            this.buttonApplyChanges.Click += new System.EventHandler(this.buttonApplyChanges_Click);
            // 
            // buttonChangeOptions
            // 
            this.buttonChangeOptions.Location = new System.Drawing.Point(723, 15);
            this.buttonChangeOptions.Name = "buttonChangeOptions";
            this.buttonChangeOptions.Size = new System.Drawing.Size(139, 31);
            this.buttonChangeOptions.TabIndex = 30;
            this.buttonChangeOptions.Text = "Редактировать";
            this.buttonChangeOptions.UseVisualStyleBackColor = true;
            this.buttonChangeOptions.Click += new System.EventHandler(this.buttonChangeOptions_Click);
            // 
            // textBoxWindow
            // 
            this.textBoxWindow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWindow.Location = new System.Drawing.Point(603, 4);
            this.textBoxWindow.MaxLength = 32;
            this.textBoxWindow.Name = "textBoxWindow";
            this.textBoxWindow.ReadOnly = true;
            this.textBoxWindow.Size = new System.Drawing.Size(72, 26);
            this.textBoxWindow.TabIndex = 37;
            this.textBoxWindow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelBaudrate2
            // 
            this.labelBaudrate2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelBaudrate2.Location = new System.Drawing.Point(229, 33);
            this.labelBaudrate2.Name = "labelBaudrate2";
            this.labelBaudrate2.Size = new System.Drawing.Size(84, 24);
            this.labelBaudrate2.TabIndex = 20;
            this.labelBaudrate2.Text = "Скорость:";
            this.labelBaudrate2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelWindow
            // 
            this.labelWindow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelWindow.Location = new System.Drawing.Point(541, 4);
            this.labelWindow.Name = "labelWindow";
            this.labelWindow.Size = new System.Drawing.Size(60, 24);
            this.labelWindow.TabIndex = 21;
            this.labelWindow.Text = "Окно:";
            this.labelWindow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBaudrate1
            // 
            this.labelBaudrate1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelBaudrate1.Location = new System.Drawing.Point(229, 3);
            this.labelBaudrate1.Name = "labelBaudrate1";
            this.labelBaudrate1.Size = new System.Drawing.Size(84, 24);
            this.labelBaudrate1.TabIndex = 22;
            this.labelBaudrate1.Text = "Скорость:";
            this.labelBaudrate1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxWorkmode
            // 
            this.textBoxWorkmode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWorkmode.Location = new System.Drawing.Point(186, 170);
            this.textBoxWorkmode.MaxLength = 32;
            this.textBoxWorkmode.Name = "textBoxWorkmode";
            this.textBoxWorkmode.ReadOnly = true;
            this.textBoxWorkmode.Size = new System.Drawing.Size(237, 26);
            this.textBoxWorkmode.TabIndex = 29;
            this.textBoxWorkmode.TabStop = false;
            this.textBoxWorkmode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelWorkmode
            // 
            this.labelWorkmode.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelWorkmode.Location = new System.Drawing.Point(4, 170);
            this.labelWorkmode.Name = "labelWorkmode";
            this.labelWorkmode.Size = new System.Drawing.Size(176, 24);
            this.labelWorkmode.TabIndex = 24;
            this.labelWorkmode.Text = "Режим работы:";
            this.labelWorkmode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxOutputs
            // 
            this.textBoxOutputs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOutputs.Location = new System.Drawing.Point(186, 144);
            this.textBoxOutputs.MaxLength = 32;
            this.textBoxOutputs.Name = "textBoxOutputs";
            this.textBoxOutputs.ReadOnly = true;
            this.textBoxOutputs.Size = new System.Drawing.Size(237, 26);
            this.textBoxOutputs.TabIndex = 28;
            this.textBoxOutputs.TabStop = false;
            this.textBoxOutputs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelOutputs
            // 
            this.labelOutputs.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelOutputs.Location = new System.Drawing.Point(4, 144);
            this.labelOutputs.Name = "labelOutputs";
            this.labelOutputs.Size = new System.Drawing.Size(176, 24);
            this.labelOutputs.TabIndex = 19;
            this.labelOutputs.Text = "Выходы ЭБ:";
            this.labelOutputs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxTwoChannelOption
            // 
            this.textBoxTwoChannelOption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTwoChannelOption.Location = new System.Drawing.Point(186, 118);
            this.textBoxTwoChannelOption.MaxLength = 32;
            this.textBoxTwoChannelOption.Name = "textBoxTwoChannelOption";
            this.textBoxTwoChannelOption.ReadOnly = true;
            this.textBoxTwoChannelOption.Size = new System.Drawing.Size(237, 26);
            this.textBoxTwoChannelOption.TabIndex = 27;
            this.textBoxTwoChannelOption.TabStop = false;
            this.textBoxTwoChannelOption.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelTwoChannelOption
            // 
            this.labelTwoChannelOption.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelTwoChannelOption.Location = new System.Drawing.Point(4, 118);
            this.labelTwoChannelOption.Name = "labelTwoChannelOption";
            this.labelTwoChannelOption.Size = new System.Drawing.Size(176, 24);
            this.labelTwoChannelOption.TabIndex = 18;
            this.labelTwoChannelOption.Text = "Двухкан. исполнение:";
            this.labelTwoChannelOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDigitalIndicator
            // 
            this.textBoxDigitalIndicator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDigitalIndicator.Location = new System.Drawing.Point(186, 92);
            this.textBoxDigitalIndicator.MaxLength = 32;
            this.textBoxDigitalIndicator.Name = "textBoxDigitalIndicator";
            this.textBoxDigitalIndicator.ReadOnly = true;
            this.textBoxDigitalIndicator.Size = new System.Drawing.Size(237, 26);
            this.textBoxDigitalIndicator.TabIndex = 26;
            this.textBoxDigitalIndicator.TabStop = false;
            this.textBoxDigitalIndicator.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelDigitalIndicator
            // 
            this.labelDigitalIndicator.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelDigitalIndicator.Location = new System.Drawing.Point(4, 92);
            this.labelDigitalIndicator.Name = "labelDigitalIndicator";
            this.labelDigitalIndicator.Size = new System.Drawing.Size(176, 24);
            this.labelDigitalIndicator.TabIndex = 17;
            this.labelDigitalIndicator.Text = "Цифр. индикатор:";
            this.labelDigitalIndicator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxSensorType
            // 
            this.textBoxSensorType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSensorType.Location = new System.Drawing.Point(186, 66);
            this.textBoxSensorType.MaxLength = 32;
            this.textBoxSensorType.Name = "textBoxSensorType";
            this.textBoxSensorType.ReadOnly = true;
            this.textBoxSensorType.Size = new System.Drawing.Size(237, 26);
            this.textBoxSensorType.TabIndex = 25;
            this.textBoxSensorType.TabStop = false;
            this.textBoxSensorType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxAddr2
            // 
            this.textBoxAddr2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAddr2.Location = new System.Drawing.Point(156, 33);
            this.textBoxAddr2.MaxLength = 32;
            this.textBoxAddr2.Name = "textBoxAddr2";
            this.textBoxAddr2.ReadOnly = true;
            this.textBoxAddr2.Size = new System.Drawing.Size(49, 26);
            this.textBoxAddr2.TabIndex = 33;
            this.textBoxAddr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelSensorType
            // 
            this.labelSensorType.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSensorType.Location = new System.Drawing.Point(4, 66);
            this.labelSensorType.Name = "labelSensorType";
            this.labelSensorType.Size = new System.Drawing.Size(176, 24);
            this.labelSensorType.TabIndex = 16;
            this.labelSensorType.Text = "Тип датчика:";
            this.labelSensorType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUART2
            // 
            this.labelUART2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelUART2.Location = new System.Drawing.Point(10, 33);
            this.labelUART2.Name = "labelUART2";
            this.labelUART2.Size = new System.Drawing.Size(64, 24);
            this.labelUART2.TabIndex = 15;
            this.labelUART2.Text = "Порт 2";
            this.labelUART2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAddr1
            // 
            this.textBoxAddr1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAddr1.Location = new System.Drawing.Point(156, 3);
            this.textBoxAddr1.MaxLength = 32;
            this.textBoxAddr1.Name = "textBoxAddr1";
            this.textBoxAddr1.ReadOnly = true;
            this.textBoxAddr1.Size = new System.Drawing.Size(49, 26);
            this.textBoxAddr1.TabIndex = 34;
            this.textBoxAddr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelAddr2
            // 
            this.labelAddr2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelAddr2.Location = new System.Drawing.Point(91, 33);
            this.labelAddr2.Name = "labelAddr2";
            this.labelAddr2.Size = new System.Drawing.Size(64, 24);
            this.labelAddr2.TabIndex = 14;
            this.labelAddr2.Text = "Адрес:";
            this.labelAddr2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUART1
            // 
            this.labelUART1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelUART1.Location = new System.Drawing.Point(10, 3);
            this.labelUART1.Name = "labelUART1";
            this.labelUART1.Size = new System.Drawing.Size(64, 24);
            this.labelUART1.TabIndex = 23;
            this.labelUART1.Text = "Порт 1";
            this.labelUART1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAddr1
            // 
            this.labelAddr1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelAddr1.Location = new System.Drawing.Point(91, 3);
            this.labelAddr1.Name = "labelAddr1";
            this.labelAddr1.Size = new System.Drawing.Size(64, 24);
            this.labelAddr1.TabIndex = 13;
            this.labelAddr1.Text = "Адрес:";
            this.labelAddr1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelMeasures
            // 
            this.panelMeasures.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMeasures.Controls.Add(this.textBoxSumConsumption);
            this.panelMeasures.Controls.Add(this.labelSumConsumption);
            this.panelMeasures.Controls.Add(this.labelDataExchange);
            this.panelMeasures.Controls.Add(this.labelMeasuresChannel2);
            this.panelMeasures.Controls.Add(this.labelMeasuresChannel1);
            this.panelMeasures.Controls.Add(this.textBoxDeltaT1);
            this.panelMeasures.Controls.Add(this.textBoxTimeAverage1);
            this.panelMeasures.Controls.Add(this.textBoxTimeBackward1);
            this.panelMeasures.Controls.Add(this.textBoxTimeForward1);
            this.panelMeasures.Controls.Add(this.textBoxWorkTime1);
            this.panelMeasures.Controls.Add(this.textBoxVolume1);
            this.panelMeasures.Controls.Add(this.textBoxConsumption1);
            this.panelMeasures.Controls.Add(this.labelDeltaT);
            this.panelMeasures.Controls.Add(this.labelTimeAverage);
            this.panelMeasures.Controls.Add(this.labelTimeBackward);
            this.panelMeasures.Controls.Add(this.labelTimeForward);
            this.panelMeasures.Controls.Add(this.labelWorktime);
            this.panelMeasures.Controls.Add(this.textBoxDeltaT2);
            this.panelMeasures.Controls.Add(this.textBoxTimeAverage2);
            this.panelMeasures.Controls.Add(this.textBoxTimeBackward2);
            this.panelMeasures.Controls.Add(this.textBoxTimeForward2);
            this.panelMeasures.Controls.Add(this.textBoxWorkTime2);
            this.panelMeasures.Controls.Add(this.labelVolume);
            this.panelMeasures.Controls.Add(this.textBoxVolume2);
            this.panelMeasures.Controls.Add(this.labelConsumption);
            this.panelMeasures.Controls.Add(this.textBoxConsumption2);
            this.panelMeasures.Location = new System.Drawing.Point(443, 80);
            this.panelMeasures.Name = "panelMeasures";
            this.panelMeasures.Size = new System.Drawing.Size(442, 287);
            this.panelMeasures.TabIndex = 2;
            this.panelMeasures.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMeasures_Paint);
            // 
            // textBoxSumConsumption
            // 
            this.textBoxSumConsumption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSumConsumption.Location = new System.Drawing.Point(180, 6);
            this.textBoxSumConsumption.MaxLength = 32;
            this.textBoxSumConsumption.Name = "textBoxSumConsumption";
            this.textBoxSumConsumption.ReadOnly = true;
            this.textBoxSumConsumption.Size = new System.Drawing.Size(122, 26);
            this.textBoxSumConsumption.TabIndex = 3;
            this.textBoxSumConsumption.TabStop = false;
            this.textBoxSumConsumption.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSumConsumption.Visible = false;
            // 
            // labelSumConsumption
            // 
            this.labelSumConsumption.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSumConsumption.Location = new System.Drawing.Point(3, 6);
            this.labelSumConsumption.Name = "labelSumConsumption";
            this.labelSumConsumption.Size = new System.Drawing.Size(170, 24);
            this.labelSumConsumption.TabIndex = 2;
            this.labelSumConsumption.Text = "Общий расход, м³/ч:";
            this.labelSumConsumption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSumConsumption.Visible = false;
            // 
            // labelDataExchange
            // 
            this.labelDataExchange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDataExchange.Location = new System.Drawing.Point(365, 6);
            this.labelDataExchange.Name = "labelDataExchange";
            this.labelDataExchange.Size = new System.Drawing.Size(65, 23);
            this.labelDataExchange.TabIndex = 0;
            // 
            // labelMeasuresChannel2
            // 
            this.labelMeasuresChannel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelMeasuresChannel2.Location = new System.Drawing.Point(308, 35);
            this.labelMeasuresChannel2.Name = "labelMeasuresChannel2";
            this.labelMeasuresChannel2.Size = new System.Drawing.Size(122, 24);
            this.labelMeasuresChannel2.TabIndex = 0;
            this.labelMeasuresChannel2.Text = "Канал 2";
            this.labelMeasuresChannel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelMeasuresChannel1
            // 
            this.labelMeasuresChannel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelMeasuresChannel1.Location = new System.Drawing.Point(180, 35);
            this.labelMeasuresChannel1.Name = "labelMeasuresChannel1";
            this.labelMeasuresChannel1.Size = new System.Drawing.Size(122, 24);
            this.labelMeasuresChannel1.TabIndex = 0;
            this.labelMeasuresChannel1.Text = "Канал 1";
            this.labelMeasuresChannel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // textBoxDeltaT1
            // 
            this.textBoxDeltaT1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDeltaT1.Location = new System.Drawing.Point(180, 254);
            this.textBoxDeltaT1.MaxLength = 32;
            this.textBoxDeltaT1.Name = "textBoxDeltaT1";
            this.textBoxDeltaT1.ReadOnly = true;
            this.textBoxDeltaT1.Size = new System.Drawing.Size(122, 26);
            this.textBoxDeltaT1.TabIndex = 1;
            this.textBoxDeltaT1.TabStop = false;
            this.textBoxDeltaT1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxTimeAverage1
            // 
            this.textBoxTimeAverage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTimeAverage1.Location = new System.Drawing.Point(180, 222);
            this.textBoxTimeAverage1.MaxLength = 32;
            this.textBoxTimeAverage1.Name = "textBoxTimeAverage1";
            this.textBoxTimeAverage1.ReadOnly = true;
            this.textBoxTimeAverage1.Size = new System.Drawing.Size(122, 26);
            this.textBoxTimeAverage1.TabIndex = 1;
            this.textBoxTimeAverage1.TabStop = false;
            this.textBoxTimeAverage1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxTimeBackward1
            // 
            this.textBoxTimeBackward1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTimeBackward1.Location = new System.Drawing.Point(180, 190);
            this.textBoxTimeBackward1.MaxLength = 32;
            this.textBoxTimeBackward1.Name = "textBoxTimeBackward1";
            this.textBoxTimeBackward1.ReadOnly = true;
            this.textBoxTimeBackward1.Size = new System.Drawing.Size(122, 26);
            this.textBoxTimeBackward1.TabIndex = 1;
            this.textBoxTimeBackward1.TabStop = false;
            this.textBoxTimeBackward1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxTimeForward1
            // 
            this.textBoxTimeForward1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTimeForward1.Location = new System.Drawing.Point(180, 158);
            this.textBoxTimeForward1.MaxLength = 32;
            this.textBoxTimeForward1.Name = "textBoxTimeForward1";
            this.textBoxTimeForward1.ReadOnly = true;
            this.textBoxTimeForward1.Size = new System.Drawing.Size(122, 26);
            this.textBoxTimeForward1.TabIndex = 1;
            this.textBoxTimeForward1.TabStop = false;
            this.textBoxTimeForward1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxWorkTime1
            // 
            this.textBoxWorkTime1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWorkTime1.Location = new System.Drawing.Point(180, 126);
            this.textBoxWorkTime1.MaxLength = 32;
            this.textBoxWorkTime1.Name = "textBoxWorkTime1";
            this.textBoxWorkTime1.ReadOnly = true;
            this.textBoxWorkTime1.Size = new System.Drawing.Size(122, 26);
            this.textBoxWorkTime1.TabIndex = 1;
            this.textBoxWorkTime1.TabStop = false;
            this.textBoxWorkTime1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxVolume1
            // 
            this.textBoxVolume1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVolume1.Location = new System.Drawing.Point(180, 94);
            this.textBoxVolume1.MaxLength = 32;
            this.textBoxVolume1.Name = "textBoxVolume1";
            this.textBoxVolume1.ReadOnly = true;
            this.textBoxVolume1.Size = new System.Drawing.Size(122, 26);
            this.textBoxVolume1.TabIndex = 1;
            this.textBoxVolume1.TabStop = false;
            this.textBoxVolume1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxConsumption1
            // 
            this.textBoxConsumption1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxConsumption1.Location = new System.Drawing.Point(180, 62);
            this.textBoxConsumption1.MaxLength = 32;
            this.textBoxConsumption1.Name = "textBoxConsumption1";
            this.textBoxConsumption1.ReadOnly = true;
            this.textBoxConsumption1.Size = new System.Drawing.Size(122, 26);
            this.textBoxConsumption1.TabIndex = 1;
            this.textBoxConsumption1.TabStop = false;
            this.textBoxConsumption1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelDeltaT
            // 
            this.labelDeltaT.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelDeltaT.Location = new System.Drawing.Point(3, 254);
            this.labelDeltaT.Name = "labelDeltaT";
            this.labelDeltaT.Size = new System.Drawing.Size(170, 24);
            this.labelDeltaT.TabIndex = 0;
            this.labelDeltaT.Text = "Разность времен, мкс:";
            this.labelDeltaT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTimeAverage
            // 
            this.labelTimeAverage.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelTimeAverage.Location = new System.Drawing.Point(3, 222);
            this.labelTimeAverage.Name = "labelTimeAverage";
            this.labelTimeAverage.Size = new System.Drawing.Size(170, 24);
            this.labelTimeAverage.TabIndex = 0;
            this.labelTimeAverage.Text = "Время среднее, мкс:";
            this.labelTimeAverage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTimeBackward
            // 
            this.labelTimeBackward.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelTimeBackward.Location = new System.Drawing.Point(3, 190);
            this.labelTimeBackward.Name = "labelTimeBackward";
            this.labelTimeBackward.Size = new System.Drawing.Size(170, 24);
            this.labelTimeBackward.TabIndex = 0;
            this.labelTimeBackward.Text = "Время \"против\", мкс:";
            this.labelTimeBackward.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTimeForward
            // 
            this.labelTimeForward.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelTimeForward.Location = new System.Drawing.Point(3, 158);
            this.labelTimeForward.Name = "labelTimeForward";
            this.labelTimeForward.Size = new System.Drawing.Size(170, 24);
            this.labelTimeForward.TabIndex = 0;
            this.labelTimeForward.Text = "Время \"по\", мкс:";
            this.labelTimeForward.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelWorktime
            // 
            this.labelWorktime.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelWorktime.Location = new System.Drawing.Point(3, 126);
            this.labelWorktime.Name = "labelWorktime";
            this.labelWorktime.Size = new System.Drawing.Size(170, 24);
            this.labelWorktime.TabIndex = 0;
            this.labelWorktime.Text = "Наработка, ч:";
            this.labelWorktime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDeltaT2
            // 
            this.textBoxDeltaT2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDeltaT2.Location = new System.Drawing.Point(308, 254);
            this.textBoxDeltaT2.MaxLength = 32;
            this.textBoxDeltaT2.Name = "textBoxDeltaT2";
            this.textBoxDeltaT2.ReadOnly = true;
            this.textBoxDeltaT2.Size = new System.Drawing.Size(122, 26);
            this.textBoxDeltaT2.TabIndex = 1;
            this.textBoxDeltaT2.TabStop = false;
            this.textBoxDeltaT2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxTimeAverage2
            // 
            this.textBoxTimeAverage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTimeAverage2.Location = new System.Drawing.Point(308, 222);
            this.textBoxTimeAverage2.MaxLength = 32;
            this.textBoxTimeAverage2.Name = "textBoxTimeAverage2";
            this.textBoxTimeAverage2.ReadOnly = true;
            this.textBoxTimeAverage2.Size = new System.Drawing.Size(122, 26);
            this.textBoxTimeAverage2.TabIndex = 1;
            this.textBoxTimeAverage2.TabStop = false;
            this.textBoxTimeAverage2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxTimeBackward2
            // 
            this.textBoxTimeBackward2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTimeBackward2.Location = new System.Drawing.Point(308, 190);
            this.textBoxTimeBackward2.MaxLength = 32;
            this.textBoxTimeBackward2.Name = "textBoxTimeBackward2";
            this.textBoxTimeBackward2.ReadOnly = true;
            this.textBoxTimeBackward2.Size = new System.Drawing.Size(122, 26);
            this.textBoxTimeBackward2.TabIndex = 1;
            this.textBoxTimeBackward2.TabStop = false;
            this.textBoxTimeBackward2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxTimeForward2
            // 
            this.textBoxTimeForward2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTimeForward2.Location = new System.Drawing.Point(308, 158);
            this.textBoxTimeForward2.MaxLength = 32;
            this.textBoxTimeForward2.Name = "textBoxTimeForward2";
            this.textBoxTimeForward2.ReadOnly = true;
            this.textBoxTimeForward2.Size = new System.Drawing.Size(122, 26);
            this.textBoxTimeForward2.TabIndex = 1;
            this.textBoxTimeForward2.TabStop = false;
            this.textBoxTimeForward2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxWorkTime2
            // 
            this.textBoxWorkTime2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWorkTime2.Location = new System.Drawing.Point(308, 126);
            this.textBoxWorkTime2.MaxLength = 32;
            this.textBoxWorkTime2.Name = "textBoxWorkTime2";
            this.textBoxWorkTime2.ReadOnly = true;
            this.textBoxWorkTime2.Size = new System.Drawing.Size(122, 26);
            this.textBoxWorkTime2.TabIndex = 1;
            this.textBoxWorkTime2.TabStop = false;
            this.textBoxWorkTime2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelVolume
            // 
            this.labelVolume.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelVolume.Location = new System.Drawing.Point(3, 94);
            this.labelVolume.Name = "labelVolume";
            this.labelVolume.Size = new System.Drawing.Size(170, 24);
            this.labelVolume.TabIndex = 0;
            this.labelVolume.Text = "Объем, м³:";
            this.labelVolume.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxVolume2
            // 
            this.textBoxVolume2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVolume2.Location = new System.Drawing.Point(308, 94);
            this.textBoxVolume2.MaxLength = 32;
            this.textBoxVolume2.Name = "textBoxVolume2";
            this.textBoxVolume2.ReadOnly = true;
            this.textBoxVolume2.Size = new System.Drawing.Size(122, 26);
            this.textBoxVolume2.TabIndex = 1;
            this.textBoxVolume2.TabStop = false;
            this.textBoxVolume2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelConsumption
            // 
            this.labelConsumption.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelConsumption.Location = new System.Drawing.Point(3, 62);
            this.labelConsumption.Name = "labelConsumption";
            this.labelConsumption.Size = new System.Drawing.Size(170, 24);
            this.labelConsumption.TabIndex = 0;
            this.labelConsumption.Text = "Расход, м³/ч:";
            this.labelConsumption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxConsumption2
            // 
            this.textBoxConsumption2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxConsumption2.Location = new System.Drawing.Point(308, 62);
            this.textBoxConsumption2.MaxLength = 32;
            this.textBoxConsumption2.Name = "textBoxConsumption2";
            this.textBoxConsumption2.ReadOnly = true;
            this.textBoxConsumption2.Size = new System.Drawing.Size(122, 26);
            this.textBoxConsumption2.TabIndex = 1;
            this.textBoxConsumption2.TabStop = false;
            this.textBoxConsumption2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // timerExchange
            // 
            this.timerExchange.Interval = 1000;
            this.timerExchange.Tick += new System.EventHandler(this.timerExchange_Tick);
            // 
            // panelDateTime
            // 
            this.panelDateTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDateTime.Controls.Add(this.buttonSyncDateTime);
            this.panelDateTime.Controls.Add(this.labelUSTime);
            this.panelDateTime.Controls.Add(this.labelUSDate);
            this.panelDateTime.Controls.Add(this.labelPCTime);
            this.panelDateTime.Controls.Add(this.labelPCDate);
            this.panelDateTime.Controls.Add(this.textBoxUSTime);
            this.panelDateTime.Controls.Add(this.textBoxUSDate);
            this.panelDateTime.Controls.Add(this.textBoxPCTime);
            this.panelDateTime.Controls.Add(this.textBoxPCDate);
            this.panelDateTime.Location = new System.Drawing.Point(11, 4);
            this.panelDateTime.Name = "panelDateTime";
            this.panelDateTime.Size = new System.Drawing.Size(874, 71);
            this.panelDateTime.TabIndex = 3;
            // 
            // buttonSyncDateTime
            // 
            this.buttonSyncDateTime.Location = new System.Drawing.Point(706, 10);
            this.buttonSyncDateTime.Name = "buttonSyncDateTime";
            this.buttonSyncDateTime.Size = new System.Drawing.Size(156, 33);
            this.buttonSyncDateTime.TabIndex = 1;
            this.buttonSyncDateTime.Text = "Синхронизировать";
            this.buttonSyncDateTime.UseVisualStyleBackColor = true;
            this.buttonSyncDateTime.Click += new System.EventHandler(this.buttonSyncDateTime_Click);
            // 
            // labelUSTime
            // 
            this.labelUSTime.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelUSTime.Location = new System.Drawing.Point(294, 34);
            this.labelUSTime.Name = "labelUSTime";
            this.labelUSTime.Size = new System.Drawing.Size(129, 24);
            this.labelUSTime.TabIndex = 0;
            this.labelUSTime.Text = "Время прибора:";
            this.labelUSTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUSDate
            // 
            this.labelUSDate.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelUSDate.Location = new System.Drawing.Point(4, 33);
            this.labelUSDate.Name = "labelUSDate";
            this.labelUSDate.Size = new System.Drawing.Size(114, 24);
            this.labelUSDate.TabIndex = 0;
            this.labelUSDate.Text = "Дата прибора:";
            this.labelUSDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPCTime
            // 
            this.labelPCTime.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelPCTime.Location = new System.Drawing.Point(294, 10);
            this.labelPCTime.Name = "labelPCTime";
            this.labelPCTime.Size = new System.Drawing.Size(129, 24);
            this.labelPCTime.TabIndex = 0;
            this.labelPCTime.Text = "Время ПК:";
            this.labelPCTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPCDate
            // 
            this.labelPCDate.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelPCDate.Location = new System.Drawing.Point(4, 9);
            this.labelPCDate.Name = "labelPCDate";
            this.labelPCDate.Size = new System.Drawing.Size(114, 24);
            this.labelPCDate.TabIndex = 0;
            this.labelPCDate.Text = "Дата ПК:";
            this.labelPCDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxUSTime
            // 
            this.textBoxUSTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUSTime.Location = new System.Drawing.Point(431, 34);
            this.textBoxUSTime.MaxLength = 32;
            this.textBoxUSTime.Name = "textBoxUSTime";
            this.textBoxUSTime.ReadOnly = true;
            this.textBoxUSTime.Size = new System.Drawing.Size(155, 26);
            this.textBoxUSTime.TabIndex = 1;
            this.textBoxUSTime.TabStop = false;
            this.textBoxUSTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxUSDate
            // 
            this.textBoxUSDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUSDate.Location = new System.Drawing.Point(123, 33);
            this.textBoxUSDate.MaxLength = 32;
            this.textBoxUSDate.Name = "textBoxUSDate";
            this.textBoxUSDate.ReadOnly = true;
            this.textBoxUSDate.Size = new System.Drawing.Size(155, 26);
            this.textBoxUSDate.TabIndex = 1;
            this.textBoxUSDate.TabStop = false;
            this.textBoxUSDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxPCTime
            // 
            this.textBoxPCTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPCTime.Location = new System.Drawing.Point(431, 10);
            this.textBoxPCTime.MaxLength = 32;
            this.textBoxPCTime.Name = "textBoxPCTime";
            this.textBoxPCTime.ReadOnly = true;
            this.textBoxPCTime.Size = new System.Drawing.Size(155, 26);
            this.textBoxPCTime.TabIndex = 1;
            this.textBoxPCTime.TabStop = false;
            this.textBoxPCTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxPCDate
            // 
            this.textBoxPCDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPCDate.Location = new System.Drawing.Point(123, 9);
            this.textBoxPCDate.MaxLength = 32;
            this.textBoxPCDate.Name = "textBoxPCDate";
            this.textBoxPCDate.ReadOnly = true;
            this.textBoxPCDate.Size = new System.Drawing.Size(155, 26);
            this.textBoxPCDate.TabIndex = 1;
            this.textBoxPCDate.TabStop = false;
            this.textBoxPCDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // imageListWorkMode
            // 
            this.imageListWorkMode.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListWorkMode.ImageStream")));
            this.imageListWorkMode.TransparentColor = System.Drawing.SystemColors.Control;
            this.imageListWorkMode.Images.SetKeyName(0, "Lamp_NormalWork.png");
            this.imageListWorkMode.Images.SetKeyName(1, "Lamp_ServiceMode.png");
            // 
            // frmMonitor_US800_Axx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(897, 587);
            this.Controls.Add(this.panelDateTime);
            this.Controls.Add(this.panelMeasures);
            this.Controls.Add(this.panelSystemParams);
            this.Controls.Add(this.panelChannelParams);
            this.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmMonitor_US800_Axx";
            this.ShowIcon = false;
            this.Text = "US800_Axx";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMonitor_US800_Axx_FormClosing);
            this.Shown += new System.EventHandler(this.frmMonitor_US800_Axx_Shown);
            this.panelChannelParams.ResumeLayout(false);
            this.panelChannelParams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWorkMode)).EndInit();
            this.panelSystemParams.ResumeLayout(false);
            this.panelSystemParams.PerformLayout();
            this.panelMeasures.ResumeLayout(false);
            this.panelMeasures.PerformLayout();
            this.panelDateTime.ResumeLayout(false);
            this.panelDateTime.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblConsumptionGain;
        private System.Windows.Forms.Panel panelChannelParams;
        private System.Windows.Forms.Label labelChannel1;
        private System.Windows.Forms.TextBox textBoxConsumptionGain1;
        private System.Windows.Forms.TextBox textBoxTimeOffset1;
        private System.Windows.Forms.TextBox textBoxSensorsBase1;
        private System.Windows.Forms.TextBox textBoxDeadZone1;
        private System.Windows.Forms.TextBox textBoxAveragingTime1;
        private System.Windows.Forms.TextBox textBoxInnerDiameter1;
        private System.Windows.Forms.Label labelTimeOffset;
        private System.Windows.Forms.Label labelSensorsBase;
        private System.Windows.Forms.Label labelDeadZone;
        private System.Windows.Forms.Label labelAveragingTime;
        private System.Windows.Forms.Label labelInnerDiameter;
        private System.Windows.Forms.TextBox textBoxPulseWeight1;
        private System.Windows.Forms.TextBox textBoxCorrectionCoeff1;
        private System.Windows.Forms.TextBox textBoxCableLength1;
        private System.Windows.Forms.Label labelPulseWeight;
        private System.Windows.Forms.Label labelCorrectionCoeff;
        private System.Windows.Forms.Label labelCableLength;
        private System.Windows.Forms.TextBox textBoxPulseWeight2;
        private System.Windows.Forms.TextBox textBoxCorrectionCoeff2;
        private System.Windows.Forms.TextBox textBoxCableLength2;
        private System.Windows.Forms.TextBox textBoxTimeOffset2;
        private System.Windows.Forms.TextBox textBoxSensorsBase2;
        private System.Windows.Forms.TextBox textBoxDeadZone2;
        private System.Windows.Forms.TextBox textBoxAveragingTime2;
        private System.Windows.Forms.TextBox textBoxInnerDiameter2;
        private System.Windows.Forms.TextBox textBoxConsumptionGain2;
        private System.Windows.Forms.Label labelChannel2;
        private System.Windows.Forms.Panel panelSystemParams;
        private System.Windows.Forms.Panel panelMeasures;
        private System.Windows.Forms.Label labelMeasuresChannel2;
        private System.Windows.Forms.Label labelMeasuresChannel1;
        private System.Windows.Forms.TextBox textBoxConsumption1;
        private System.Windows.Forms.Label labelConsumption;
        private System.Windows.Forms.TextBox textBoxConsumption2;
        private System.Windows.Forms.TextBox textBoxWorkTime1;
        private System.Windows.Forms.TextBox textBoxVolume1;
        private System.Windows.Forms.Label labelWorktime;
        private System.Windows.Forms.TextBox textBoxWorkTime2;
        private System.Windows.Forms.Label labelVolume;
        private System.Windows.Forms.TextBox textBoxVolume2;
        private System.Windows.Forms.TextBox textBoxDeltaT1;
        private System.Windows.Forms.TextBox textBoxTimeAverage1;
        private System.Windows.Forms.TextBox textBoxTimeBackward1;
        private System.Windows.Forms.TextBox textBoxTimeForward1;
        private System.Windows.Forms.Label labelDeltaT;
        private System.Windows.Forms.Label labelTimeAverage;
        private System.Windows.Forms.Label labelTimeBackward;
        private System.Windows.Forms.Label labelTimeForward;
        private System.Windows.Forms.TextBox textBoxDeltaT2;
        private System.Windows.Forms.TextBox textBoxTimeAverage2;
        private System.Windows.Forms.TextBox textBoxTimeBackward2;
        private System.Windows.Forms.TextBox textBoxTimeForward2;
        private System.Windows.Forms.Timer timerExchange;
        private System.Windows.Forms.Panel panelDateTime;
        private System.Windows.Forms.Label labelUSTime;
        private System.Windows.Forms.Label labelUSDate;
        private System.Windows.Forms.Label labelPCTime;
        private System.Windows.Forms.Label labelPCDate;
        private System.Windows.Forms.Button buttonSyncDateTime;
        private System.Windows.Forms.TextBox textBoxUSTime;
        private System.Windows.Forms.TextBox textBoxUSDate;
        private System.Windows.Forms.TextBox textBoxPCTime;
        private System.Windows.Forms.TextBox textBoxPCDate;
        private System.Windows.Forms.Label labelDataExchange;
        private System.Windows.Forms.ComboBox comboBoxBaudrate2;
        private System.Windows.Forms.ComboBox comboBoxBaudrate1;
        private System.Windows.Forms.ComboBox comboBoxWorkmode;
        private System.Windows.Forms.ComboBox comboBoxOutputs;
        private System.Windows.Forms.ComboBox comboBoxTwoChannelOption;
        private System.Windows.Forms.ComboBox comboBoxDigitalIndicator;
        private System.Windows.Forms.ComboBox comboBoxSensorType;
        private System.Windows.Forms.Button buttonDiscardChanges;
        private System.Windows.Forms.Button buttonApplyChanges;
        private System.Windows.Forms.Button buttonChangeOptions;
        private System.Windows.Forms.TextBox textBoxWindow;
        private System.Windows.Forms.Label labelBaudrate2;
        private System.Windows.Forms.Label labelWindow;
        private System.Windows.Forms.Label labelBaudrate1;
        private System.Windows.Forms.TextBox textBoxWorkmode;
        private System.Windows.Forms.Label labelWorkmode;
        private System.Windows.Forms.TextBox textBoxOutputs;
        private System.Windows.Forms.Label labelOutputs;
        private System.Windows.Forms.TextBox textBoxTwoChannelOption;
        private System.Windows.Forms.Label labelTwoChannelOption;
        private System.Windows.Forms.TextBox textBoxDigitalIndicator;
        private System.Windows.Forms.Label labelDigitalIndicator;
        private System.Windows.Forms.TextBox textBoxSensorType;
        private System.Windows.Forms.TextBox textBoxAddr2;
        private System.Windows.Forms.Label labelSensorType;
        private System.Windows.Forms.Label labelUART2;
        private System.Windows.Forms.TextBox textBoxAddr1;
        private System.Windows.Forms.Label labelAddr2;
        private System.Windows.Forms.Label labelUART1;
        private System.Windows.Forms.Label labelAddr1;
        private System.Windows.Forms.Button buttonExportOptions;
        private System.Windows.Forms.PictureBox pictureBoxWorkMode;
        private System.Windows.Forms.ImageList imageListWorkMode;
        private System.Windows.Forms.TextBox textBoxSumConsumption;
        private System.Windows.Forms.Label labelSumConsumption;
    }
}

namespace CountersControl
{
	partial class frmMonitor_US800_2019_AB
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
			this.components = new System.ComponentModel.Container();
			this.lblConsumptionGain = new System.Windows.Forms.Label();
			this.panelChannelParams = new System.Windows.Forms.Panel();
			this.textBoxRaysAmount = new System.Windows.Forms.TextBox();
			this.textBoxPulseWeight = new System.Windows.Forms.TextBox();
			this.textBoxCorrectionCoeff2 = new System.Windows.Forms.TextBox();
			this.textBoxCorrectionCoeff1 = new System.Windows.Forms.TextBox();
			this.textBoxCableLength2 = new System.Windows.Forms.TextBox();
			this.textBoxCableLength1 = new System.Windows.Forms.TextBox();
			this.textBoxTimeOffset2 = new System.Windows.Forms.TextBox();
			this.textBoxTimeOffset1 = new System.Windows.Forms.TextBox();
			this.textBoxSensorsBase2 = new System.Windows.Forms.TextBox();
			this.textBoxSensorsBase1 = new System.Windows.Forms.TextBox();
			this.textBoxViscosity = new System.Windows.Forms.TextBox();
			this.textBoxDeadZone = new System.Windows.Forms.TextBox();
			this.labelRaysAmount = new System.Windows.Forms.Label();
			this.textBoxRoughness = new System.Windows.Forms.TextBox();
			this.labelPulseWeight = new System.Windows.Forms.Label();
			this.textBoxAveragingTime = new System.Windows.Forms.TextBox();
			this.labelCorrectionCoeff = new System.Windows.Forms.Label();
			this.textBoxInnerDiameter = new System.Windows.Forms.TextBox();
			this.labelCableLength = new System.Windows.Forms.Label();
			this.textBoxConsumptionGain = new System.Windows.Forms.TextBox();
			this.labelTimeOffset = new System.Windows.Forms.Label();
			this.labelSensorsBase = new System.Windows.Forms.Label();
			this.labelViscosity = new System.Windows.Forms.Label();
			this.lblRay2 = new System.Windows.Forms.Label();
			this.labelDeadZone = new System.Windows.Forms.Label();
			this.labelRoughness = new System.Windows.Forms.Label();
			this.lblRay1 = new System.Windows.Forms.Label();
			this.labelAveragingTime = new System.Windows.Forms.Label();
			this.labelInnerDiameter = new System.Windows.Forms.Label();
			this.panelSystemParams = new System.Windows.Forms.Panel();
			this.textBoxWindow = new System.Windows.Forms.TextBox();
			this.labelWindow = new System.Windows.Forms.Label();
			this.labelBaudrate = new System.Windows.Forms.Label();
			this.textBoxWorkmode = new System.Windows.Forms.TextBox();
			this.labelWorkmode = new System.Windows.Forms.Label();
			this.textBoxOutputs = new System.Windows.Forms.TextBox();
			this.labelOutputs = new System.Windows.Forms.Label();
			this.textBoxSensorType = new System.Windows.Forms.TextBox();
			this.labelSensorType = new System.Windows.Forms.Label();
			this.textBoxBaudrate = new System.Windows.Forms.TextBox();
			this.textBoxAddr = new System.Windows.Forms.TextBox();
			this.labelAddr = new System.Windows.Forms.Label();
			this.panelMeasures = new System.Windows.Forms.Panel();
			this.buttonAutoCorrRay2 = new System.Windows.Forms.Button();
			this.buttonAutoCorrRay1 = new System.Windows.Forms.Button();
			this.labelDataExchange = new System.Windows.Forms.Label();
			this.labelRay2 = new System.Windows.Forms.Label();
			this.labelRay1 = new System.Windows.Forms.Label();
			this.textBoxDeltaT1 = new System.Windows.Forms.TextBox();
			this.textBoxTimeAverage1 = new System.Windows.Forms.TextBox();
			this.textBoxTimeBackward1 = new System.Windows.Forms.TextBox();
			this.textBoxTimeForward1 = new System.Windows.Forms.TextBox();
			this.textBoxWorkTime2 = new System.Windows.Forms.TextBox();
			this.textBoxWorkTime1 = new System.Windows.Forms.TextBox();
			this.textBoxVolume = new System.Windows.Forms.TextBox();
			this.textBoxConsumption1 = new System.Windows.Forms.TextBox();
			this.labelDeltaT = new System.Windows.Forms.Label();
			this.labelTimeAverage = new System.Windows.Forms.Label();
			this.labelTimeBackward = new System.Windows.Forms.Label();
			this.labelTimeForward = new System.Windows.Forms.Label();
			this.textBoxDeltaT2 = new System.Windows.Forms.TextBox();
			this.textBoxTimeAverage2 = new System.Windows.Forms.TextBox();
			this.labelWorktime = new System.Windows.Forms.Label();
			this.textBoxTimeBackward2 = new System.Windows.Forms.TextBox();
			this.labelVolume = new System.Windows.Forms.Label();
			this.textBoxTimeForward2 = new System.Windows.Forms.TextBox();
			this.labelConsumption = new System.Windows.Forms.Label();
			this.timerExchange = new System.Windows.Forms.Timer(this.components);
			this.buttonSaveToFlash = new System.Windows.Forms.Button();
			this.buttonLoadFromFlash = new System.Windows.Forms.Button();
			this.panelOutputs = new System.Windows.Forms.Panel();
			this.labelMCPVal = new System.Windows.Forms.Label();
			this.labelCalibr20mA = new System.Windows.Forms.Label();
			this.labelCalibr4mA = new System.Windows.Forms.Label();
			this.comboBoxOutputsMode = new System.Windows.Forms.ComboBox();
			this.labelOutputsMode = new System.Windows.Forms.Label();
			this.textBoxCalibr20mA = new System.Windows.Forms.TextBox();
			this.textBoxCalibr4mA = new System.Windows.Forms.TextBox();
			this.buttonDiagnInfo = new System.Windows.Forms.Button();
			this.progressBarDiagn = new System.Windows.Forms.ProgressBar();
			this.textBoxVoltage = new System.Windows.Forms.TextBox();
			this.labelVoltage = new System.Windows.Forms.Label();
			this.panelChannelParams.SuspendLayout();
			this.panelSystemParams.SuspendLayout();
			this.panelMeasures.SuspendLayout();
			this.panelOutputs.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblConsumptionGain
			// 
			this.lblConsumptionGain.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblConsumptionGain.Location = new System.Drawing.Point(10, 37);
			this.lblConsumptionGain.Name = "lblConsumptionGain";
			this.lblConsumptionGain.Size = new System.Drawing.Size(255, 24);
			this.lblConsumptionGain.TabIndex = 0;
			this.lblConsumptionGain.Text = "Шкала, м3/ч:";
			this.lblConsumptionGain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelChannelParams
			// 
			this.panelChannelParams.BackColor = System.Drawing.SystemColors.Control;
			this.panelChannelParams.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelChannelParams.Controls.Add(this.textBoxRaysAmount);
			this.panelChannelParams.Controls.Add(this.textBoxPulseWeight);
			this.panelChannelParams.Controls.Add(this.textBoxCorrectionCoeff2);
			this.panelChannelParams.Controls.Add(this.textBoxCorrectionCoeff1);
			this.panelChannelParams.Controls.Add(this.textBoxCableLength2);
			this.panelChannelParams.Controls.Add(this.textBoxCableLength1);
			this.panelChannelParams.Controls.Add(this.textBoxTimeOffset2);
			this.panelChannelParams.Controls.Add(this.textBoxTimeOffset1);
			this.panelChannelParams.Controls.Add(this.textBoxSensorsBase2);
			this.panelChannelParams.Controls.Add(this.textBoxSensorsBase1);
			this.panelChannelParams.Controls.Add(this.textBoxViscosity);
			this.panelChannelParams.Controls.Add(this.textBoxDeadZone);
			this.panelChannelParams.Controls.Add(this.labelRaysAmount);
			this.panelChannelParams.Controls.Add(this.textBoxRoughness);
			this.panelChannelParams.Controls.Add(this.labelPulseWeight);
			this.panelChannelParams.Controls.Add(this.textBoxAveragingTime);
			this.panelChannelParams.Controls.Add(this.labelCorrectionCoeff);
			this.panelChannelParams.Controls.Add(this.textBoxInnerDiameter);
			this.panelChannelParams.Controls.Add(this.labelCableLength);
			this.panelChannelParams.Controls.Add(this.textBoxConsumptionGain);
			this.panelChannelParams.Controls.Add(this.labelTimeOffset);
			this.panelChannelParams.Controls.Add(this.labelSensorsBase);
			this.panelChannelParams.Controls.Add(this.labelViscosity);
			this.panelChannelParams.Controls.Add(this.lblRay2);
			this.panelChannelParams.Controls.Add(this.labelDeadZone);
			this.panelChannelParams.Controls.Add(this.labelRoughness);
			this.panelChannelParams.Controls.Add(this.lblRay1);
			this.panelChannelParams.Controls.Add(this.labelAveragingTime);
			this.panelChannelParams.Controls.Add(this.labelInnerDiameter);
			this.panelChannelParams.Controls.Add(this.lblConsumptionGain);
			this.panelChannelParams.Location = new System.Drawing.Point(11, 2);
			this.panelChannelParams.Name = "panelChannelParams";
			this.panelChannelParams.Size = new System.Drawing.Size(521, 383);
			this.panelChannelParams.TabIndex = 0;
			// 
			// textBoxRaysAmount
			// 
			this.textBoxRaysAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxRaysAmount.Location = new System.Drawing.Point(337, 95);
			this.textBoxRaysAmount.MaxLength = 32;
			this.textBoxRaysAmount.Name = "textBoxRaysAmount";
			this.textBoxRaysAmount.ReadOnly = true;
			this.textBoxRaysAmount.Size = new System.Drawing.Size(99, 26);
			this.textBoxRaysAmount.TabIndex = 1;
			this.textBoxRaysAmount.TabStop = false;
			this.textBoxRaysAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxRaysAmount.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxRaysAmount_MouseDoubleClick);
			// 
			// textBoxPulseWeight
			// 
			this.textBoxPulseWeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPulseWeight.Location = new System.Drawing.Point(337, 66);
			this.textBoxPulseWeight.MaxLength = 32;
			this.textBoxPulseWeight.Name = "textBoxPulseWeight";
			this.textBoxPulseWeight.ReadOnly = true;
			this.textBoxPulseWeight.Size = new System.Drawing.Size(99, 26);
			this.textBoxPulseWeight.TabIndex = 1;
			this.textBoxPulseWeight.TabStop = false;
			this.textBoxPulseWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxPulseWeight.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxPulseWeight_MouseDoubleClick);
			// 
			// textBoxCorrectionCoeff2
			// 
			this.textBoxCorrectionCoeff2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCorrectionCoeff2.Location = new System.Drawing.Point(404, 353);
			this.textBoxCorrectionCoeff2.MaxLength = 32;
			this.textBoxCorrectionCoeff2.Name = "textBoxCorrectionCoeff2";
			this.textBoxCorrectionCoeff2.ReadOnly = true;
			this.textBoxCorrectionCoeff2.Size = new System.Drawing.Size(99, 26);
			this.textBoxCorrectionCoeff2.TabIndex = 1;
			this.textBoxCorrectionCoeff2.TabStop = false;
			this.textBoxCorrectionCoeff2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxCorrectionCoeff2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxCorrectionCoeff2_MouseDoubleClick);
			// 
			// textBoxCorrectionCoeff1
			// 
			this.textBoxCorrectionCoeff1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCorrectionCoeff1.Location = new System.Drawing.Point(286, 353);
			this.textBoxCorrectionCoeff1.MaxLength = 32;
			this.textBoxCorrectionCoeff1.Name = "textBoxCorrectionCoeff1";
			this.textBoxCorrectionCoeff1.ReadOnly = true;
			this.textBoxCorrectionCoeff1.Size = new System.Drawing.Size(99, 26);
			this.textBoxCorrectionCoeff1.TabIndex = 1;
			this.textBoxCorrectionCoeff1.TabStop = false;
			this.textBoxCorrectionCoeff1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxCorrectionCoeff1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxCorrectionCoeff1_MouseDoubleClick);
			// 
			// textBoxCableLength2
			// 
			this.textBoxCableLength2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCableLength2.Location = new System.Drawing.Point(404, 327);
			this.textBoxCableLength2.MaxLength = 32;
			this.textBoxCableLength2.Name = "textBoxCableLength2";
			this.textBoxCableLength2.ReadOnly = true;
			this.textBoxCableLength2.Size = new System.Drawing.Size(99, 26);
			this.textBoxCableLength2.TabIndex = 1;
			this.textBoxCableLength2.TabStop = false;
			this.textBoxCableLength2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxCableLength2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxCableLength2_MouseDoubleClick);
			// 
			// textBoxCableLength1
			// 
			this.textBoxCableLength1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCableLength1.Location = new System.Drawing.Point(286, 327);
			this.textBoxCableLength1.MaxLength = 32;
			this.textBoxCableLength1.Name = "textBoxCableLength1";
			this.textBoxCableLength1.ReadOnly = true;
			this.textBoxCableLength1.Size = new System.Drawing.Size(99, 26);
			this.textBoxCableLength1.TabIndex = 1;
			this.textBoxCableLength1.TabStop = false;
			this.textBoxCableLength1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxCableLength1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxCableLength1_MouseDoubleClick);
			// 
			// textBoxTimeOffset2
			// 
			this.textBoxTimeOffset2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTimeOffset2.Location = new System.Drawing.Point(404, 301);
			this.textBoxTimeOffset2.MaxLength = 32;
			this.textBoxTimeOffset2.Name = "textBoxTimeOffset2";
			this.textBoxTimeOffset2.ReadOnly = true;
			this.textBoxTimeOffset2.Size = new System.Drawing.Size(99, 26);
			this.textBoxTimeOffset2.TabIndex = 1;
			this.textBoxTimeOffset2.TabStop = false;
			this.textBoxTimeOffset2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxTimeOffset2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxTimeOffset2_MouseDoubleClick);
			// 
			// textBoxTimeOffset1
			// 
			this.textBoxTimeOffset1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTimeOffset1.Location = new System.Drawing.Point(286, 301);
			this.textBoxTimeOffset1.MaxLength = 32;
			this.textBoxTimeOffset1.Name = "textBoxTimeOffset1";
			this.textBoxTimeOffset1.ReadOnly = true;
			this.textBoxTimeOffset1.Size = new System.Drawing.Size(99, 26);
			this.textBoxTimeOffset1.TabIndex = 1;
			this.textBoxTimeOffset1.TabStop = false;
			this.textBoxTimeOffset1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxTimeOffset1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxTimeOffset1_MouseDoubleClick);
			// 
			// textBoxSensorsBase2
			// 
			this.textBoxSensorsBase2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSensorsBase2.Location = new System.Drawing.Point(404, 275);
			this.textBoxSensorsBase2.MaxLength = 32;
			this.textBoxSensorsBase2.Name = "textBoxSensorsBase2";
			this.textBoxSensorsBase2.ReadOnly = true;
			this.textBoxSensorsBase2.Size = new System.Drawing.Size(99, 26);
			this.textBoxSensorsBase2.TabIndex = 1;
			this.textBoxSensorsBase2.TabStop = false;
			this.textBoxSensorsBase2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxSensorsBase2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorsBase2_MouseDoubleClick);
			// 
			// textBoxSensorsBase1
			// 
			this.textBoxSensorsBase1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSensorsBase1.Location = new System.Drawing.Point(286, 275);
			this.textBoxSensorsBase1.MaxLength = 32;
			this.textBoxSensorsBase1.Name = "textBoxSensorsBase1";
			this.textBoxSensorsBase1.ReadOnly = true;
			this.textBoxSensorsBase1.Size = new System.Drawing.Size(99, 26);
			this.textBoxSensorsBase1.TabIndex = 1;
			this.textBoxSensorsBase1.TabStop = false;
			this.textBoxSensorsBase1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxSensorsBase1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorsBase1_MouseDoubleClick);
			// 
			// textBoxViscosity
			// 
			this.textBoxViscosity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxViscosity.Location = new System.Drawing.Point(337, 124);
			this.textBoxViscosity.MaxLength = 32;
			this.textBoxViscosity.Name = "textBoxViscosity";
			this.textBoxViscosity.ReadOnly = true;
			this.textBoxViscosity.Size = new System.Drawing.Size(99, 26);
			this.textBoxViscosity.TabIndex = 1;
			this.textBoxViscosity.TabStop = false;
			this.textBoxViscosity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxViscosity.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxViscosity_MouseDoubleClick);
			// 
			// textBoxDeadZone
			// 
			this.textBoxDeadZone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDeadZone.Location = new System.Drawing.Point(337, 182);
			this.textBoxDeadZone.MaxLength = 32;
			this.textBoxDeadZone.Name = "textBoxDeadZone";
			this.textBoxDeadZone.ReadOnly = true;
			this.textBoxDeadZone.Size = new System.Drawing.Size(99, 26);
			this.textBoxDeadZone.TabIndex = 1;
			this.textBoxDeadZone.TabStop = false;
			this.textBoxDeadZone.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxDeadZone.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxDeadZone1_MouseDoubleClick);
			// 
			// labelRaysAmount
			// 
			this.labelRaysAmount.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelRaysAmount.Location = new System.Drawing.Point(10, 95);
			this.labelRaysAmount.Name = "labelRaysAmount";
			this.labelRaysAmount.Size = new System.Drawing.Size(255, 24);
			this.labelRaysAmount.TabIndex = 0;
			this.labelRaysAmount.Text = "Количество лучей:";
			this.labelRaysAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxRoughness
			// 
			this.textBoxRoughness.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxRoughness.Location = new System.Drawing.Point(337, 153);
			this.textBoxRoughness.MaxLength = 32;
			this.textBoxRoughness.Name = "textBoxRoughness";
			this.textBoxRoughness.ReadOnly = true;
			this.textBoxRoughness.Size = new System.Drawing.Size(99, 26);
			this.textBoxRoughness.TabIndex = 1;
			this.textBoxRoughness.TabStop = false;
			this.textBoxRoughness.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxRoughness.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxRoughness_MouseDoubleClick);
			// 
			// labelPulseWeight
			// 
			this.labelPulseWeight.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelPulseWeight.Location = new System.Drawing.Point(10, 66);
			this.labelPulseWeight.Name = "labelPulseWeight";
			this.labelPulseWeight.Size = new System.Drawing.Size(255, 24);
			this.labelPulseWeight.TabIndex = 0;
			this.labelPulseWeight.Text = "Вес импульса:";
			this.labelPulseWeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxAveragingTime
			// 
			this.textBoxAveragingTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAveragingTime.Location = new System.Drawing.Point(337, 211);
			this.textBoxAveragingTime.MaxLength = 32;
			this.textBoxAveragingTime.Name = "textBoxAveragingTime";
			this.textBoxAveragingTime.ReadOnly = true;
			this.textBoxAveragingTime.Size = new System.Drawing.Size(99, 26);
			this.textBoxAveragingTime.TabIndex = 1;
			this.textBoxAveragingTime.TabStop = false;
			this.textBoxAveragingTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxAveragingTime.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxAveragingTime1_MouseDoubleClick);
			// 
			// labelCorrectionCoeff
			// 
			this.labelCorrectionCoeff.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelCorrectionCoeff.Location = new System.Drawing.Point(10, 353);
			this.labelCorrectionCoeff.Name = "labelCorrectionCoeff";
			this.labelCorrectionCoeff.Size = new System.Drawing.Size(255, 24);
			this.labelCorrectionCoeff.TabIndex = 0;
			this.labelCorrectionCoeff.Text = "Коэффициент коррекции:";
			this.labelCorrectionCoeff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxInnerDiameter
			// 
			this.textBoxInnerDiameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxInnerDiameter.Location = new System.Drawing.Point(337, 8);
			this.textBoxInnerDiameter.MaxLength = 32;
			this.textBoxInnerDiameter.Name = "textBoxInnerDiameter";
			this.textBoxInnerDiameter.ReadOnly = true;
			this.textBoxInnerDiameter.Size = new System.Drawing.Size(99, 26);
			this.textBoxInnerDiameter.TabIndex = 1;
			this.textBoxInnerDiameter.TabStop = false;
			this.textBoxInnerDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxInnerDiameter.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxInnerDiameter_MouseDoubleClick);
			// 
			// labelCableLength
			// 
			this.labelCableLength.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelCableLength.Location = new System.Drawing.Point(10, 327);
			this.labelCableLength.Name = "labelCableLength";
			this.labelCableLength.Size = new System.Drawing.Size(255, 24);
			this.labelCableLength.TabIndex = 0;
			this.labelCableLength.Text = "Длина кабеля, м:";
			this.labelCableLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxConsumptionGain
			// 
			this.textBoxConsumptionGain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxConsumptionGain.Location = new System.Drawing.Point(337, 37);
			this.textBoxConsumptionGain.MaxLength = 32;
			this.textBoxConsumptionGain.Name = "textBoxConsumptionGain";
			this.textBoxConsumptionGain.ReadOnly = true;
			this.textBoxConsumptionGain.Size = new System.Drawing.Size(99, 26);
			this.textBoxConsumptionGain.TabIndex = 1;
			this.textBoxConsumptionGain.TabStop = false;
			this.textBoxConsumptionGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxConsumptionGain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConsumptionGain_MouseDoubleClick);
			// 
			// labelTimeOffset
			// 
			this.labelTimeOffset.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelTimeOffset.Location = new System.Drawing.Point(10, 301);
			this.labelTimeOffset.Name = "labelTimeOffset";
			this.labelTimeOffset.Size = new System.Drawing.Size(255, 24);
			this.labelTimeOffset.TabIndex = 0;
			this.labelTimeOffset.Text = "Смещение нуля, нс:";
			this.labelTimeOffset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelSensorsBase
			// 
			this.labelSensorsBase.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelSensorsBase.Location = new System.Drawing.Point(10, 275);
			this.labelSensorsBase.Name = "labelSensorsBase";
			this.labelSensorsBase.Size = new System.Drawing.Size(255, 24);
			this.labelSensorsBase.TabIndex = 0;
			this.labelSensorsBase.Text = "База датчиков, м:";
			this.labelSensorsBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelViscosity
			// 
			this.labelViscosity.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelViscosity.Location = new System.Drawing.Point(10, 124);
			this.labelViscosity.Name = "labelViscosity";
			this.labelViscosity.Size = new System.Drawing.Size(255, 24);
			this.labelViscosity.TabIndex = 0;
			this.labelViscosity.Text = "Вязкость, м2/с:";
			this.labelViscosity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblRay2
			// 
			this.lblRay2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblRay2.Location = new System.Drawing.Point(404, 248);
			this.lblRay2.Name = "lblRay2";
			this.lblRay2.Size = new System.Drawing.Size(99, 24);
			this.lblRay2.TabIndex = 0;
			this.lblRay2.Text = "Луч 2";
			this.lblRay2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// labelDeadZone
			// 
			this.labelDeadZone.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelDeadZone.Location = new System.Drawing.Point(10, 182);
			this.labelDeadZone.Name = "labelDeadZone";
			this.labelDeadZone.Size = new System.Drawing.Size(255, 24);
			this.labelDeadZone.TabIndex = 0;
			this.labelDeadZone.Text = "Отсечка, %:";
			this.labelDeadZone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelRoughness
			// 
			this.labelRoughness.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelRoughness.Location = new System.Drawing.Point(10, 153);
			this.labelRoughness.Name = "labelRoughness";
			this.labelRoughness.Size = new System.Drawing.Size(255, 24);
			this.labelRoughness.TabIndex = 0;
			this.labelRoughness.Text = "Шероховатость:";
			this.labelRoughness.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblRay1
			// 
			this.lblRay1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblRay1.Location = new System.Drawing.Point(286, 248);
			this.lblRay1.Name = "lblRay1";
			this.lblRay1.Size = new System.Drawing.Size(99, 24);
			this.lblRay1.TabIndex = 0;
			this.lblRay1.Text = "Луч 1";
			this.lblRay1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// labelAveragingTime
			// 
			this.labelAveragingTime.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelAveragingTime.Location = new System.Drawing.Point(10, 211);
			this.labelAveragingTime.Name = "labelAveragingTime";
			this.labelAveragingTime.Size = new System.Drawing.Size(255, 24);
			this.labelAveragingTime.TabIndex = 0;
			this.labelAveragingTime.Text = "Время усреднения, с:";
			this.labelAveragingTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelInnerDiameter
			// 
			this.labelInnerDiameter.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelInnerDiameter.Location = new System.Drawing.Point(10, 8);
			this.labelInnerDiameter.Name = "labelInnerDiameter";
			this.labelInnerDiameter.Size = new System.Drawing.Size(255, 24);
			this.labelInnerDiameter.TabIndex = 0;
			this.labelInnerDiameter.Text = "Внутренний диаметр, м:";
			this.labelInnerDiameter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelSystemParams
			// 
			this.panelSystemParams.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSystemParams.Controls.Add(this.textBoxVoltage);
			this.panelSystemParams.Controls.Add(this.labelVoltage);
			this.panelSystemParams.Controls.Add(this.labelMCPVal);
			this.panelSystemParams.Controls.Add(this.textBoxWindow);
			this.panelSystemParams.Controls.Add(this.labelWindow);
			this.panelSystemParams.Controls.Add(this.labelBaudrate);
			this.panelSystemParams.Controls.Add(this.textBoxWorkmode);
			this.panelSystemParams.Controls.Add(this.labelWorkmode);
			this.panelSystemParams.Controls.Add(this.textBoxOutputs);
			this.panelSystemParams.Controls.Add(this.labelOutputs);
			this.panelSystemParams.Controls.Add(this.textBoxSensorType);
			this.panelSystemParams.Controls.Add(this.labelSensorType);
			this.panelSystemParams.Controls.Add(this.textBoxBaudrate);
			this.panelSystemParams.Controls.Add(this.textBoxAddr);
			this.panelSystemParams.Controls.Add(this.labelAddr);
			this.panelSystemParams.Location = new System.Drawing.Point(12, 391);
			this.panelSystemParams.Name = "panelSystemParams";
			this.panelSystemParams.Size = new System.Drawing.Size(521, 124);
			this.panelSystemParams.TabIndex = 1;
			// 
			// textBoxWindow
			// 
			this.textBoxWindow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxWindow.Location = new System.Drawing.Point(102, 5);
			this.textBoxWindow.MaxLength = 32;
			this.textBoxWindow.Name = "textBoxWindow";
			this.textBoxWindow.ReadOnly = true;
			this.textBoxWindow.Size = new System.Drawing.Size(104, 26);
			this.textBoxWindow.TabIndex = 7;
			this.textBoxWindow.TabStop = false;
			this.textBoxWindow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxWindow.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxWindow_MouseDoubleClick);
			// 
			// labelWindow
			// 
			this.labelWindow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelWindow.Location = new System.Drawing.Point(7, 5);
			this.labelWindow.Name = "labelWindow";
			this.labelWindow.Size = new System.Drawing.Size(96, 24);
			this.labelWindow.TabIndex = 0;
			this.labelWindow.Text = "Окно, мкс:";
			this.labelWindow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelBaudrate
			// 
			this.labelBaudrate.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelBaudrate.Location = new System.Drawing.Point(7, 63);
			this.labelBaudrate.Name = "labelBaudrate";
			this.labelBaudrate.Size = new System.Drawing.Size(84, 24);
			this.labelBaudrate.TabIndex = 0;
			this.labelBaudrate.Text = "Скорость:";
			this.labelBaudrate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxWorkmode
			// 
			this.textBoxWorkmode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxWorkmode.Location = new System.Drawing.Point(364, 63);
			this.textBoxWorkmode.MaxLength = 32;
			this.textBoxWorkmode.Name = "textBoxWorkmode";
			this.textBoxWorkmode.ReadOnly = true;
			this.textBoxWorkmode.Size = new System.Drawing.Size(134, 26);
			this.textBoxWorkmode.TabIndex = 1;
			this.textBoxWorkmode.TabStop = false;
			this.textBoxWorkmode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxWorkmode.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxWorkmode_MouseDoubleClick);
			// 
			// labelWorkmode
			// 
			this.labelWorkmode.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelWorkmode.Location = new System.Drawing.Point(221, 63);
			this.labelWorkmode.Name = "labelWorkmode";
			this.labelWorkmode.Size = new System.Drawing.Size(131, 24);
			this.labelWorkmode.TabIndex = 0;
			this.labelWorkmode.Text = "Режим работы:";
			this.labelWorkmode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxOutputs
			// 
			this.textBoxOutputs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxOutputs.Location = new System.Drawing.Point(364, 34);
			this.textBoxOutputs.MaxLength = 32;
			this.textBoxOutputs.Name = "textBoxOutputs";
			this.textBoxOutputs.ReadOnly = true;
			this.textBoxOutputs.Size = new System.Drawing.Size(134, 26);
			this.textBoxOutputs.TabIndex = 1;
			this.textBoxOutputs.TabStop = false;
			this.textBoxOutputs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxOutputs.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxOutputs_MouseDoubleClick);
			// 
			// labelOutputs
			// 
			this.labelOutputs.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelOutputs.Location = new System.Drawing.Point(221, 34);
			this.labelOutputs.Name = "labelOutputs";
			this.labelOutputs.Size = new System.Drawing.Size(131, 24);
			this.labelOutputs.TabIndex = 0;
			this.labelOutputs.Text = "Выходы ЭБ:";
			this.labelOutputs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxSensorType
			// 
			this.textBoxSensorType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSensorType.Location = new System.Drawing.Point(364, 5);
			this.textBoxSensorType.MaxLength = 32;
			this.textBoxSensorType.Name = "textBoxSensorType";
			this.textBoxSensorType.ReadOnly = true;
			this.textBoxSensorType.Size = new System.Drawing.Size(134, 26);
			this.textBoxSensorType.TabIndex = 1;
			this.textBoxSensorType.TabStop = false;
			this.textBoxSensorType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxSensorType.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorType_MouseDoubleClick);
			// 
			// labelSensorType
			// 
			this.labelSensorType.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelSensorType.Location = new System.Drawing.Point(221, 5);
			this.labelSensorType.Name = "labelSensorType";
			this.labelSensorType.Size = new System.Drawing.Size(131, 24);
			this.labelSensorType.TabIndex = 0;
			this.labelSensorType.Text = "Тип датчика:";
			this.labelSensorType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxBaudrate
			// 
			this.textBoxBaudrate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxBaudrate.Location = new System.Drawing.Point(102, 63);
			this.textBoxBaudrate.MaxLength = 32;
			this.textBoxBaudrate.Name = "textBoxBaudrate";
			this.textBoxBaudrate.ReadOnly = true;
			this.textBoxBaudrate.Size = new System.Drawing.Size(104, 26);
			this.textBoxBaudrate.TabIndex = 5;
			this.textBoxBaudrate.TabStop = false;
			this.textBoxBaudrate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxBaudrate.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxBaudrate_MouseDoubleClick);
			// 
			// textBoxAddr
			// 
			this.textBoxAddr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAddr.Location = new System.Drawing.Point(102, 34);
			this.textBoxAddr.MaxLength = 32;
			this.textBoxAddr.Name = "textBoxAddr";
			this.textBoxAddr.ReadOnly = true;
			this.textBoxAddr.Size = new System.Drawing.Size(104, 26);
			this.textBoxAddr.TabIndex = 5;
			this.textBoxAddr.TabStop = false;
			this.textBoxAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxAddr.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxAddr_MouseDoubleClick);
			// 
			// labelAddr
			// 
			this.labelAddr.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelAddr.Location = new System.Drawing.Point(7, 34);
			this.labelAddr.Name = "labelAddr";
			this.labelAddr.Size = new System.Drawing.Size(64, 24);
			this.labelAddr.TabIndex = 0;
			this.labelAddr.Text = "Адрес:";
			this.labelAddr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelMeasures
			// 
			this.panelMeasures.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelMeasures.Controls.Add(this.buttonAutoCorrRay2);
			this.panelMeasures.Controls.Add(this.buttonAutoCorrRay1);
			this.panelMeasures.Controls.Add(this.labelDataExchange);
			this.panelMeasures.Controls.Add(this.labelRay2);
			this.panelMeasures.Controls.Add(this.labelRay1);
			this.panelMeasures.Controls.Add(this.textBoxDeltaT1);
			this.panelMeasures.Controls.Add(this.textBoxTimeAverage1);
			this.panelMeasures.Controls.Add(this.textBoxTimeBackward1);
			this.panelMeasures.Controls.Add(this.textBoxTimeForward1);
			this.panelMeasures.Controls.Add(this.textBoxWorkTime2);
			this.panelMeasures.Controls.Add(this.textBoxWorkTime1);
			this.panelMeasures.Controls.Add(this.textBoxVolume);
			this.panelMeasures.Controls.Add(this.textBoxConsumption1);
			this.panelMeasures.Controls.Add(this.labelDeltaT);
			this.panelMeasures.Controls.Add(this.labelTimeAverage);
			this.panelMeasures.Controls.Add(this.labelTimeBackward);
			this.panelMeasures.Controls.Add(this.labelTimeForward);
			this.panelMeasures.Controls.Add(this.textBoxDeltaT2);
			this.panelMeasures.Controls.Add(this.textBoxTimeAverage2);
			this.panelMeasures.Controls.Add(this.labelWorktime);
			this.panelMeasures.Controls.Add(this.textBoxTimeBackward2);
			this.panelMeasures.Controls.Add(this.labelVolume);
			this.panelMeasures.Controls.Add(this.textBoxTimeForward2);
			this.panelMeasures.Controls.Add(this.labelConsumption);
			this.panelMeasures.Location = new System.Drawing.Point(538, 2);
			this.panelMeasures.Name = "panelMeasures";
			this.panelMeasures.Size = new System.Drawing.Size(442, 340);
			this.panelMeasures.TabIndex = 2;
			// 
			// buttonAutoCorrRay2
			// 
			this.buttonAutoCorrRay2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.buttonAutoCorrRay2.Location = new System.Drawing.Point(308, 283);
			this.buttonAutoCorrRay2.Name = "buttonAutoCorrRay2";
			this.buttonAutoCorrRay2.Size = new System.Drawing.Size(122, 30);
			this.buttonAutoCorrRay2.TabIndex = 2;
			this.buttonAutoCorrRay2.Text = "Автокоррекция";
			this.buttonAutoCorrRay2.UseVisualStyleBackColor = true;
			this.buttonAutoCorrRay2.Click += new System.EventHandler(this.buttonAutoCorrRay2_Click);
			// 
			// buttonAutoCorrRay1
			// 
			this.buttonAutoCorrRay1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.buttonAutoCorrRay1.Location = new System.Drawing.Point(175, 283);
			this.buttonAutoCorrRay1.Name = "buttonAutoCorrRay1";
			this.buttonAutoCorrRay1.Size = new System.Drawing.Size(122, 30);
			this.buttonAutoCorrRay1.TabIndex = 1;
			this.buttonAutoCorrRay1.Text = "Автокоррекция";
			this.buttonAutoCorrRay1.UseVisualStyleBackColor = true;
			this.buttonAutoCorrRay1.Click += new System.EventHandler(this.buttonAutoCorrRay1_Click);
			// 
			// labelDataExchange
			// 
			this.labelDataExchange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelDataExchange.Location = new System.Drawing.Point(403, 19);
			this.labelDataExchange.Name = "labelDataExchange";
			this.labelDataExchange.Size = new System.Drawing.Size(27, 24);
			this.labelDataExchange.TabIndex = 0;
			// 
			// labelRay2
			// 
			this.labelRay2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelRay2.Location = new System.Drawing.Point(308, 126);
			this.labelRay2.Name = "labelRay2";
			this.labelRay2.Size = new System.Drawing.Size(122, 24);
			this.labelRay2.TabIndex = 0;
			this.labelRay2.Text = "Луч 2";
			this.labelRay2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// labelRay1
			// 
			this.labelRay1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelRay1.Location = new System.Drawing.Point(175, 126);
			this.labelRay1.Name = "labelRay1";
			this.labelRay1.Size = new System.Drawing.Size(122, 24);
			this.labelRay1.TabIndex = 0;
			this.labelRay1.Text = "Луч 1";
			this.labelRay1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// textBoxDeltaT1
			// 
			this.textBoxDeltaT1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDeltaT1.Location = new System.Drawing.Point(175, 250);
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
			this.textBoxTimeAverage1.Location = new System.Drawing.Point(175, 218);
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
			this.textBoxTimeBackward1.Location = new System.Drawing.Point(175, 186);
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
			this.textBoxTimeForward1.Location = new System.Drawing.Point(175, 154);
			this.textBoxTimeForward1.MaxLength = 32;
			this.textBoxTimeForward1.Name = "textBoxTimeForward1";
			this.textBoxTimeForward1.ReadOnly = true;
			this.textBoxTimeForward1.Size = new System.Drawing.Size(122, 26);
			this.textBoxTimeForward1.TabIndex = 1;
			this.textBoxTimeForward1.TabStop = false;
			this.textBoxTimeForward1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxWorkTime2
			// 
			this.textBoxWorkTime2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxWorkTime2.Location = new System.Drawing.Point(308, 83);
			this.textBoxWorkTime2.MaxLength = 32;
			this.textBoxWorkTime2.Name = "textBoxWorkTime2";
			this.textBoxWorkTime2.ReadOnly = true;
			this.textBoxWorkTime2.Size = new System.Drawing.Size(122, 26);
			this.textBoxWorkTime2.TabIndex = 1;
			this.textBoxWorkTime2.TabStop = false;
			this.textBoxWorkTime2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxWorkTime1
			// 
			this.textBoxWorkTime1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxWorkTime1.Location = new System.Drawing.Point(175, 83);
			this.textBoxWorkTime1.MaxLength = 32;
			this.textBoxWorkTime1.Name = "textBoxWorkTime1";
			this.textBoxWorkTime1.ReadOnly = true;
			this.textBoxWorkTime1.Size = new System.Drawing.Size(122, 26);
			this.textBoxWorkTime1.TabIndex = 1;
			this.textBoxWorkTime1.TabStop = false;
			this.textBoxWorkTime1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxVolume
			// 
			this.textBoxVolume.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVolume.Location = new System.Drawing.Point(175, 51);
			this.textBoxVolume.MaxLength = 32;
			this.textBoxVolume.Name = "textBoxVolume";
			this.textBoxVolume.ReadOnly = true;
			this.textBoxVolume.Size = new System.Drawing.Size(122, 26);
			this.textBoxVolume.TabIndex = 1;
			this.textBoxVolume.TabStop = false;
			this.textBoxVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxConsumption1
			// 
			this.textBoxConsumption1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxConsumption1.Location = new System.Drawing.Point(175, 19);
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
			this.labelDeltaT.Location = new System.Drawing.Point(3, 250);
			this.labelDeltaT.Name = "labelDeltaT";
			this.labelDeltaT.Size = new System.Drawing.Size(170, 24);
			this.labelDeltaT.TabIndex = 0;
			this.labelDeltaT.Text = "Разность времен, мкс:";
			this.labelDeltaT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelTimeAverage
			// 
			this.labelTimeAverage.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelTimeAverage.Location = new System.Drawing.Point(3, 218);
			this.labelTimeAverage.Name = "labelTimeAverage";
			this.labelTimeAverage.Size = new System.Drawing.Size(170, 24);
			this.labelTimeAverage.TabIndex = 0;
			this.labelTimeAverage.Text = "Время среднее, мкс:";
			this.labelTimeAverage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelTimeBackward
			// 
			this.labelTimeBackward.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelTimeBackward.Location = new System.Drawing.Point(3, 186);
			this.labelTimeBackward.Name = "labelTimeBackward";
			this.labelTimeBackward.Size = new System.Drawing.Size(170, 24);
			this.labelTimeBackward.TabIndex = 0;
			this.labelTimeBackward.Text = "Время \"против\", мкс:";
			this.labelTimeBackward.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelTimeForward
			// 
			this.labelTimeForward.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelTimeForward.Location = new System.Drawing.Point(3, 154);
			this.labelTimeForward.Name = "labelTimeForward";
			this.labelTimeForward.Size = new System.Drawing.Size(170, 24);
			this.labelTimeForward.TabIndex = 0;
			this.labelTimeForward.Text = "Время \"по\", мкс:";
			this.labelTimeForward.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxDeltaT2
			// 
			this.textBoxDeltaT2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDeltaT2.Location = new System.Drawing.Point(308, 250);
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
			this.textBoxTimeAverage2.Location = new System.Drawing.Point(308, 218);
			this.textBoxTimeAverage2.MaxLength = 32;
			this.textBoxTimeAverage2.Name = "textBoxTimeAverage2";
			this.textBoxTimeAverage2.ReadOnly = true;
			this.textBoxTimeAverage2.Size = new System.Drawing.Size(122, 26);
			this.textBoxTimeAverage2.TabIndex = 1;
			this.textBoxTimeAverage2.TabStop = false;
			this.textBoxTimeAverage2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelWorktime
			// 
			this.labelWorktime.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelWorktime.Location = new System.Drawing.Point(3, 83);
			this.labelWorktime.Name = "labelWorktime";
			this.labelWorktime.Size = new System.Drawing.Size(170, 24);
			this.labelWorktime.TabIndex = 0;
			this.labelWorktime.Text = "Наработка, ч:";
			this.labelWorktime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxTimeBackward2
			// 
			this.textBoxTimeBackward2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTimeBackward2.Location = new System.Drawing.Point(308, 186);
			this.textBoxTimeBackward2.MaxLength = 32;
			this.textBoxTimeBackward2.Name = "textBoxTimeBackward2";
			this.textBoxTimeBackward2.ReadOnly = true;
			this.textBoxTimeBackward2.Size = new System.Drawing.Size(122, 26);
			this.textBoxTimeBackward2.TabIndex = 1;
			this.textBoxTimeBackward2.TabStop = false;
			this.textBoxTimeBackward2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelVolume
			// 
			this.labelVolume.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelVolume.Location = new System.Drawing.Point(3, 51);
			this.labelVolume.Name = "labelVolume";
			this.labelVolume.Size = new System.Drawing.Size(170, 24);
			this.labelVolume.TabIndex = 0;
			this.labelVolume.Text = "Счетчик объёма, м3:";
			this.labelVolume.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxTimeForward2
			// 
			this.textBoxTimeForward2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTimeForward2.Location = new System.Drawing.Point(308, 154);
			this.textBoxTimeForward2.MaxLength = 32;
			this.textBoxTimeForward2.Name = "textBoxTimeForward2";
			this.textBoxTimeForward2.ReadOnly = true;
			this.textBoxTimeForward2.Size = new System.Drawing.Size(122, 26);
			this.textBoxTimeForward2.TabIndex = 1;
			this.textBoxTimeForward2.TabStop = false;
			this.textBoxTimeForward2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelConsumption
			// 
			this.labelConsumption.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelConsumption.Location = new System.Drawing.Point(3, 19);
			this.labelConsumption.Name = "labelConsumption";
			this.labelConsumption.Size = new System.Drawing.Size(170, 24);
			this.labelConsumption.TabIndex = 0;
			this.labelConsumption.Text = "Расход, м3/ч:";
			this.labelConsumption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// timerExchange
			// 
			this.timerExchange.Interval = 1000;
			this.timerExchange.Tick += new System.EventHandler(this.timerExchange_Tick);
			// 
			// buttonSaveToFlash
			// 
			this.buttonSaveToFlash.Location = new System.Drawing.Point(200, 521);
			this.buttonSaveToFlash.Name = "buttonSaveToFlash";
			this.buttonSaveToFlash.Size = new System.Drawing.Size(181, 31);
			this.buttonSaveToFlash.TabIndex = 7;
			this.buttonSaveToFlash.Text = "Сохранить во Flash";
			this.buttonSaveToFlash.UseVisualStyleBackColor = true;
			this.buttonSaveToFlash.Click += new System.EventHandler(this.buttonSaveToFlash_Click);
			// 
			// buttonLoadFromFlash
			// 
			this.buttonLoadFromFlash.Location = new System.Drawing.Point(12, 521);
			this.buttonLoadFromFlash.Name = "buttonLoadFromFlash";
			this.buttonLoadFromFlash.Size = new System.Drawing.Size(181, 31);
			this.buttonLoadFromFlash.TabIndex = 6;
			this.buttonLoadFromFlash.Text = "Загрузить из Flash";
			this.buttonLoadFromFlash.UseVisualStyleBackColor = true;
			this.buttonLoadFromFlash.Click += new System.EventHandler(this.buttonLoadFromFlash_Click);
			// 
			// panelOutputs
			// 
			this.panelOutputs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelOutputs.Controls.Add(this.labelCalibr20mA);
			this.panelOutputs.Controls.Add(this.labelCalibr4mA);
			this.panelOutputs.Controls.Add(this.comboBoxOutputsMode);
			this.panelOutputs.Controls.Add(this.labelOutputsMode);
			this.panelOutputs.Controls.Add(this.textBoxCalibr20mA);
			this.panelOutputs.Controls.Add(this.textBoxCalibr4mA);
			this.panelOutputs.Location = new System.Drawing.Point(538, 348);
			this.panelOutputs.Name = "panelOutputs";
			this.panelOutputs.Size = new System.Drawing.Size(442, 167);
			this.panelOutputs.TabIndex = 5;
			// 
			// labelMCPVal
			// 
			this.labelMCPVal.Location = new System.Drawing.Point(7, 92);
			this.labelMCPVal.Name = "labelMCPVal";
			this.labelMCPVal.Size = new System.Drawing.Size(197, 27);
			this.labelMCPVal.TabIndex = 6;
			this.labelMCPVal.Text = "Коэф. усиления";
			this.labelMCPVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelCalibr20mA
			// 
			this.labelCalibr20mA.Location = new System.Drawing.Point(3, 38);
			this.labelCalibr20mA.Name = "labelCalibr20mA";
			this.labelCalibr20mA.Size = new System.Drawing.Size(159, 24);
			this.labelCalibr20mA.TabIndex = 0;
			this.labelCalibr20mA.Text = "Калибровка 20мА:";
			// 
			// labelCalibr4mA
			// 
			this.labelCalibr4mA.Location = new System.Drawing.Point(3, 9);
			this.labelCalibr4mA.Name = "labelCalibr4mA";
			this.labelCalibr4mA.Size = new System.Drawing.Size(159, 24);
			this.labelCalibr4mA.TabIndex = 0;
			this.labelCalibr4mA.Text = "Калибровка 4мА:";
			// 
			// comboBoxOutputsMode
			// 
			this.comboBoxOutputsMode.FormattingEnabled = true;
			this.comboBoxOutputsMode.Items.AddRange(new object[] {
			"Работа",
			"Калибровка (ток) 4мА",
			"Калибровка (ток) 20мА",
			"Проверка 0%",
			"Проверка 25%",
			"Проверка 50%",
			"Проверка 75%",
			"Проверка 100%"});
			this.comboBoxOutputsMode.Location = new System.Drawing.Point(175, 73);
			this.comboBoxOutputsMode.Name = "comboBoxOutputsMode";
			this.comboBoxOutputsMode.Size = new System.Drawing.Size(255, 27);
			this.comboBoxOutputsMode.TabIndex = 5;
			this.comboBoxOutputsMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxOutputsMode_SelectedIndexChanged);
			// 
			// labelOutputsMode
			// 
			this.labelOutputsMode.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelOutputsMode.Location = new System.Drawing.Point(3, 73);
			this.labelOutputsMode.Name = "labelOutputsMode";
			this.labelOutputsMode.Size = new System.Drawing.Size(158, 24);
			this.labelOutputsMode.TabIndex = 0;
			this.labelOutputsMode.Text = "Режим выходов:";
			this.labelOutputsMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxCalibr20mA
			// 
			this.textBoxCalibr20mA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCalibr20mA.Location = new System.Drawing.Point(175, 38);
			this.textBoxCalibr20mA.MaxLength = 32;
			this.textBoxCalibr20mA.Name = "textBoxCalibr20mA";
			this.textBoxCalibr20mA.ReadOnly = true;
			this.textBoxCalibr20mA.Size = new System.Drawing.Size(114, 26);
			this.textBoxCalibr20mA.TabIndex = 4;
			this.textBoxCalibr20mA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxCalibr20mA.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxCalibr20mA_MouseDoubleClick);
			// 
			// textBoxCalibr4mA
			// 
			this.textBoxCalibr4mA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCalibr4mA.Location = new System.Drawing.Point(175, 9);
			this.textBoxCalibr4mA.MaxLength = 32;
			this.textBoxCalibr4mA.Name = "textBoxCalibr4mA";
			this.textBoxCalibr4mA.ReadOnly = true;
			this.textBoxCalibr4mA.Size = new System.Drawing.Size(114, 26);
			this.textBoxCalibr4mA.TabIndex = 3;
			this.textBoxCalibr4mA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxCalibr4mA.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxCalibr4mA_MouseDoubleClick);
			// 
			// buttonDiagnInfo
			// 
			this.buttonDiagnInfo.Location = new System.Drawing.Point(415, 521);
			this.buttonDiagnInfo.Name = "buttonDiagnInfo";
			this.buttonDiagnInfo.Size = new System.Drawing.Size(118, 31);
			this.buttonDiagnInfo.TabIndex = 8;
			this.buttonDiagnInfo.Text = "Диагностика";
			this.buttonDiagnInfo.UseVisualStyleBackColor = true;
			this.buttonDiagnInfo.Click += new System.EventHandler(this.buttonDiagnInfo_Click);
			// 
			// progressBarDiagn
			// 
			this.progressBarDiagn.Location = new System.Drawing.Point(578, 521);
			this.progressBarDiagn.Name = "progressBarDiagn";
			this.progressBarDiagn.Size = new System.Drawing.Size(401, 31);
			this.progressBarDiagn.TabIndex = 9;
			this.progressBarDiagn.Visible = false;
			// 
			// textBoxVoltage
			// 
			this.textBoxVoltage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVoltage.Location = new System.Drawing.Point(364, 93);
			this.textBoxVoltage.MaxLength = 32;
			this.textBoxVoltage.Name = "textBoxVoltage";
			this.textBoxVoltage.ReadOnly = true;
			this.textBoxVoltage.Size = new System.Drawing.Size(134, 26);
			this.textBoxVoltage.TabIndex = 9;
			this.textBoxVoltage.TabStop = false;
			this.textBoxVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxVoltage.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxVoltage_MouseDoubleClick);
			// 
			// labelVoltage
			// 
			this.labelVoltage.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelVoltage.Location = new System.Drawing.Point(221, 93);
			this.labelVoltage.Name = "labelVoltage";
			this.labelVoltage.Size = new System.Drawing.Size(147, 24);
			this.labelVoltage.TabIndex = 8;
			this.labelVoltage.Text = "Уровень сигнала:";
			this.labelVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// frmMonitor_US800_2019_AB
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(991, 564);
			this.Controls.Add(this.progressBarDiagn);
			this.Controls.Add(this.buttonDiagnInfo);
			this.Controls.Add(this.panelOutputs);
			this.Controls.Add(this.buttonLoadFromFlash);
			this.Controls.Add(this.buttonSaveToFlash);
			this.Controls.Add(this.panelMeasures);
			this.Controls.Add(this.panelSystemParams);
			this.Controls.Add(this.panelChannelParams);
			this.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.Name = "frmMonitor_US800_2019_AB";
			this.ShowIcon = false;
			this.Text = "US800M_AB";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMonitor_US800_2019_AB_FormClosing);
			this.Shown += new System.EventHandler(this.frmMonitor_US800_2019_AB_Shown);
			this.panelChannelParams.ResumeLayout(false);
			this.panelChannelParams.PerformLayout();
			this.panelSystemParams.ResumeLayout(false);
			this.panelSystemParams.PerformLayout();
			this.panelMeasures.ResumeLayout(false);
			this.panelMeasures.PerformLayout();
			this.panelOutputs.ResumeLayout(false);
			this.panelOutputs.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label lblConsumptionGain;
		private System.Windows.Forms.Panel panelChannelParams;
		private System.Windows.Forms.Label lblRay1;
		private System.Windows.Forms.TextBox textBoxConsumptionGain;
		private System.Windows.Forms.TextBox textBoxTimeOffset1;
		private System.Windows.Forms.TextBox textBoxSensorsBase1;
		private System.Windows.Forms.TextBox textBoxDeadZone;
		private System.Windows.Forms.TextBox textBoxAveragingTime;
		private System.Windows.Forms.TextBox textBoxInnerDiameter;
		private System.Windows.Forms.Label labelTimeOffset;
		private System.Windows.Forms.Label labelSensorsBase;
		private System.Windows.Forms.Label labelDeadZone;
		private System.Windows.Forms.Label labelAveragingTime;
		private System.Windows.Forms.Label labelInnerDiameter;
		private System.Windows.Forms.TextBox textBoxPulseWeight;
		private System.Windows.Forms.TextBox textBoxCorrectionCoeff1;
		private System.Windows.Forms.TextBox textBoxCableLength1;
		private System.Windows.Forms.Label labelPulseWeight;
		private System.Windows.Forms.Label labelCorrectionCoeff;
		private System.Windows.Forms.Label labelCableLength;
		private System.Windows.Forms.TextBox textBoxCorrectionCoeff2;
		private System.Windows.Forms.TextBox textBoxCableLength2;
		private System.Windows.Forms.TextBox textBoxTimeOffset2;
		private System.Windows.Forms.TextBox textBoxSensorsBase2;
		private System.Windows.Forms.Label lblRay2;
		private System.Windows.Forms.Panel panelSystemParams;
		private System.Windows.Forms.TextBox textBoxWindow;
		private System.Windows.Forms.Label labelWindow;
		private System.Windows.Forms.Label labelBaudrate;
		private System.Windows.Forms.TextBox textBoxAddr;
		private System.Windows.Forms.Label labelAddr;
		private System.Windows.Forms.TextBox textBoxWorkmode;
		private System.Windows.Forms.Label labelWorkmode;
		private System.Windows.Forms.TextBox textBoxOutputs;
		private System.Windows.Forms.Label labelOutputs;
		private System.Windows.Forms.TextBox textBoxSensorType;
		private System.Windows.Forms.Label labelSensorType;
		private System.Windows.Forms.Panel panelMeasures;
		private System.Windows.Forms.Label labelRay2;
		private System.Windows.Forms.Label labelRay1;
		private System.Windows.Forms.TextBox textBoxConsumption1;
		private System.Windows.Forms.Label labelConsumption;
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
		private System.Windows.Forms.Label labelDataExchange;
		private System.Windows.Forms.TextBox textBoxRaysAmount;
		private System.Windows.Forms.Label labelRaysAmount;
		private System.Windows.Forms.Button buttonAutoCorrRay1;
		private System.Windows.Forms.Button buttonAutoCorrRay2;
		private System.Windows.Forms.Button buttonSaveToFlash;
		private System.Windows.Forms.Button buttonLoadFromFlash;
		private System.Windows.Forms.TextBox textBoxBaudrate;
		private System.Windows.Forms.Panel panelOutputs;
		private System.Windows.Forms.ComboBox comboBoxOutputsMode;
		private System.Windows.Forms.Label labelOutputsMode;
		private System.Windows.Forms.Label labelCalibr20mA;
		private System.Windows.Forms.Label labelCalibr4mA;
		private System.Windows.Forms.TextBox textBoxCalibr20mA;
		private System.Windows.Forms.TextBox textBoxCalibr4mA;
		private System.Windows.Forms.TextBox textBoxViscosity;
		private System.Windows.Forms.TextBox textBoxRoughness;
		private System.Windows.Forms.Label labelViscosity;
		private System.Windows.Forms.Label labelRoughness;
		private System.Windows.Forms.Label labelMCPVal;
		private System.Windows.Forms.Button buttonDiagnInfo;
		private System.Windows.Forms.ProgressBar progressBarDiagn;
		private System.Windows.Forms.TextBox textBoxWorkTime2;
		private System.Windows.Forms.TextBox textBoxWorkTime1;
		private System.Windows.Forms.TextBox textBoxVolume;
		private System.Windows.Forms.Label labelWorktime;
		private System.Windows.Forms.Label labelVolume;
		private System.Windows.Forms.TextBox textBoxVoltage;
		private System.Windows.Forms.Label labelVoltage;
	}
}

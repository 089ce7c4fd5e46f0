#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace CountersControl
{
    //-----------------------------------------------------------------------
    //Монитор счетчика газа и расходомеров жидкости US800M
    //-----------------------------------------------------------------------
    public partial class frmMonitor_US800M : Form
    {
        #region Windows Form Designer generated code

        //****************************************************************
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelChannel1 = new System.Windows.Forms.Label();
            this.panelChannels_Measures = new System.Windows.Forms.Panel();
            this.textBoxState2 = new System.Windows.Forms.TextBox();
            this.textBoxWorkTime2_2Rays = new System.Windows.Forms.TextBox();
            this.textBoxWorkTime2 = new System.Windows.Forms.TextBox();
            this.textBoxVolume2 = new System.Windows.Forms.TextBox();
            this.textBoxConsumption2 = new System.Windows.Forms.TextBox();
            this.textBoxState1 = new System.Windows.Forms.TextBox();
            this.textBoxVolume1 = new System.Windows.Forms.TextBox();
            this.textBoxWorkTime1_2Rays = new System.Windows.Forms.TextBox();
            this.textBoxWorkTime1 = new System.Windows.Forms.TextBox();
            this.textBoxConsumption1 = new System.Windows.Forms.TextBox();
            this.labelChannel2 = new System.Windows.Forms.Label();
            this.labelWorkTime_2Rays = new System.Windows.Forms.Label();
            this.labelState = new System.Windows.Forms.Label();
            this.labelWorkTime = new System.Windows.Forms.Label();
            this.labelVolume = new System.Windows.Forms.Label();
            this.labelConsumption = new System.Windows.Forms.Label();
            this.tabControlUS800Options = new System.Windows.Forms.TabControl();
            this.tabPageUS800 = new System.Windows.Forms.TabPage();
            this.textBoxTwoChannelOption = new System.Windows.Forms.TextBox();
            this.labelTwoChannelOption = new System.Windows.Forms.Label();
            this.textBoxDigitalIndicator = new System.Windows.Forms.TextBox();
            this.labelDigitalIndicator = new System.Windows.Forms.Label();
            this.panelOutputs = new System.Windows.Forms.Panel();
            this.labelChannel2_Calibr20mA = new System.Windows.Forms.Label();
            this.labelChannel2_Calibr4mA = new System.Windows.Forms.Label();
            this.comboBoxChannel2_OutputsMode = new System.Windows.Forms.ComboBox();
            this.labelChannel2_OutputsMode = new System.Windows.Forms.Label();
            this.textBoxChannel2_Calibr20mA = new System.Windows.Forms.TextBox();
            this.textBoxChannel2_Calibr4mA = new System.Windows.Forms.TextBox();
            this.labelChannel1_Calibr20mA = new System.Windows.Forms.Label();
            this.labelChannel2_CurrentOut = new System.Windows.Forms.Label();
            this.labelChannel1_CurrentOut = new System.Windows.Forms.Label();
            this.labelChannel1_Calibr4mA = new System.Windows.Forms.Label();
            this.comboBoxChannel1_OutputsMode = new System.Windows.Forms.ComboBox();
            this.labelChannel1_OutputsMode = new System.Windows.Forms.Label();
            this.textBoxChannel1_Calibr20mA = new System.Windows.Forms.TextBox();
            this.textBoxChannel1_Calibr4mA = new System.Windows.Forms.TextBox();
            this.panelUARTOptions = new System.Windows.Forms.Panel();
            this.comboBoxBaudrate2 = new System.Windows.Forms.ComboBox();
            this.labelAddr1 = new System.Windows.Forms.Label();
            this.comboBoxBaudrate1 = new System.Windows.Forms.ComboBox();
            this.labelUART1 = new System.Windows.Forms.Label();
            this.labelBaudrate2 = new System.Windows.Forms.Label();
            this.labelAddr2 = new System.Windows.Forms.Label();
            this.labelBaudrate1 = new System.Windows.Forms.Label();
            this.textBoxAddr1 = new System.Windows.Forms.TextBox();
            this.textBoxAddr2 = new System.Windows.Forms.TextBox();
            this.labelUART2 = new System.Windows.Forms.Label();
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
            this.tabPageChannel1 = new System.Windows.Forms.TabPage();
            this.panelChannel1_RayMeasures = new System.Windows.Forms.Panel();
            this.buttonChannel1_AutoCorrRay4 = new System.Windows.Forms.Button();
            this.buttonChannel1_AutoCorrRay3 = new System.Windows.Forms.Button();
            this.buttonChannel1_AutoCorrRay2 = new System.Windows.Forms.Button();
            this.buttonChannel1_AutoCorrRay1 = new System.Windows.Forms.Button();
            this.labelChannel1_Ray4 = new System.Windows.Forms.Label();
            this.labelChannel1_Ray3 = new System.Windows.Forms.Label();
            this.labelChannel1_Ray2 = new System.Windows.Forms.Label();
            this.labelChannel1_Ray1 = new System.Windows.Forms.Label();
            this.textBoxChannel1_DeltaT1 = new System.Windows.Forms.TextBox();
            this.textBoxChannel1_TimeAverage1 = new System.Windows.Forms.TextBox();
            this.textBoxChannel1_TimeBackward1 = new System.Windows.Forms.TextBox();
            this.textBoxChannel1_TimeForward1 = new System.Windows.Forms.TextBox();
            this.labelChannel1_DeltaT = new System.Windows.Forms.Label();
            this.labelChannel1_TimeAverage = new System.Windows.Forms.Label();
            this.labelChannel1_TimeBackward = new System.Windows.Forms.Label();
            this.labelChannel1_TimeForward = new System.Windows.Forms.Label();
            this.textBoxChannel1_DeltaT4 = new System.Windows.Forms.TextBox();
            this.textBoxChannel1_DeltaT3 = new System.Windows.Forms.TextBox();
            this.textBoxChannel1_DeltaT2 = new System.Windows.Forms.TextBox();
            this.textBoxChannel1_TimeAverage4 = new System.Windows.Forms.TextBox();
            this.textBoxChannel1_TimeAverage3 = new System.Windows.Forms.TextBox();
            this.textBoxChannel1_TimeBackward4 = new System.Windows.Forms.TextBox();
            this.textBoxChannel1_TimeBackward3 = new System.Windows.Forms.TextBox();
            this.textBoxChannel1_TimeForward4 = new System.Windows.Forms.TextBox();
            this.textBoxChannel1_TimeAverage2 = new System.Windows.Forms.TextBox();
            this.textBoxChannel1_TimeForward3 = new System.Windows.Forms.TextBox();
            this.textBoxChannel1_TimeBackward2 = new System.Windows.Forms.TextBox();
            this.textBoxChannel1_TimeForward2 = new System.Windows.Forms.TextBox();
            this.panelChannelOptions1 = new System.Windows.Forms.Panel();
            this.labelWindow1 = new System.Windows.Forms.Label();
            this.textBoxWindow1 = new System.Windows.Forms.TextBox();
            this.textBoxVolumeCounterMode1 = new System.Windows.Forms.TextBox();
            this.labelVolumeCounterMode1 = new System.Windows.Forms.Label();
            this.textBoxOutputs1 = new System.Windows.Forms.TextBox();
            this.labelOutputs1 = new System.Windows.Forms.Label();
            this.textBoxSensorType1 = new System.Windows.Forms.TextBox();
            this.labelSensorType1 = new System.Windows.Forms.Label();
            this.textBoxVolumeUnit1 = new System.Windows.Forms.TextBox();
            this.textBoxRaysAmount1 = new System.Windows.Forms.TextBox();
            this.labelRougness1 = new System.Windows.Forms.Label();
            this.labelViscosity1 = new System.Windows.Forms.Label();
            this.labelDeadZone1 = new System.Windows.Forms.Label();
            this.labelInnerDiameter1 = new System.Windows.Forms.Label();
            this.labelVolumeUnit1 = new System.Windows.Forms.Label();
            this.labelRaysAmount1 = new System.Windows.Forms.Label();
            this.textBoxRoughness1 = new System.Windows.Forms.TextBox();
            this.textBoxViscosity1 = new System.Windows.Forms.TextBox();
            this.textBoxDeadZone1 = new System.Windows.Forms.TextBox();
            this.textBoxInnerDiameter1 = new System.Windows.Forms.TextBox();
            this.textBoxAveragingTime1 = new System.Windows.Forms.TextBox();
            this.textBoxPulseWeight1 = new System.Windows.Forms.TextBox();
            this.labelAveragingTime1 = new System.Windows.Forms.Label();
            this.labelConsumptionGain1 = new System.Windows.Forms.Label();
            this.labelPulseWeight1 = new System.Windows.Forms.Label();
            this.textBoxConsumptionGain1 = new System.Windows.Forms.TextBox();
            this.panelChannel1_RayOptions = new System.Windows.Forms.Panel();
            this.textBoxCorrectionCoeff_Channel1_Ray4 = new System.Windows.Forms.TextBox();
            this.textBoxCorrectionCoeff_Channel1_Ray3 = new System.Windows.Forms.TextBox();
            this.textBoxCorrectionCoeff_Channel1_Ray2 = new System.Windows.Forms.TextBox();
            this.textBoxCorrectionCoeff_Channel1_Ray1 = new System.Windows.Forms.TextBox();
            this.textBoxCableLength_Channel1_Ray4 = new System.Windows.Forms.TextBox();
            this.textBoxCableLength_Channel1_Ray3 = new System.Windows.Forms.TextBox();
            this.textBoxTimeOffset_Channel1_Ray4 = new System.Windows.Forms.TextBox();
            this.textBoxCableLength_Channel1_Ray2 = new System.Windows.Forms.TextBox();
            this.textBoxTimeOffset_Channel1_Ray3 = new System.Windows.Forms.TextBox();
            this.textBoxCableLength_Channel1_Ray1 = new System.Windows.Forms.TextBox();
            this.textBoxSensorsBase_Channel1_Ray4 = new System.Windows.Forms.TextBox();
            this.textBoxTimeOffset_Channel1_Ray2 = new System.Windows.Forms.TextBox();
            this.textBoxSensorsBase_Channel1_Ray3 = new System.Windows.Forms.TextBox();
            this.textBoxTimeOffset_Channel1_Ray1 = new System.Windows.Forms.TextBox();
            this.textBoxSensorsBase_Channel1_Ray2 = new System.Windows.Forms.TextBox();
            this.textBoxSensorsBase_Channel1_Ray1 = new System.Windows.Forms.TextBox();
            this.labelCorrectionCoeff1 = new System.Windows.Forms.Label();
            this.labelCableLength1 = new System.Windows.Forms.Label();
            this.lblChannel1_Ray4 = new System.Windows.Forms.Label();
            this.labelTimeOffset1 = new System.Windows.Forms.Label();
            this.lblChannel1_Ray3 = new System.Windows.Forms.Label();
            this.labelSensorsBase1 = new System.Windows.Forms.Label();
            this.lblChannel1_Ray2 = new System.Windows.Forms.Label();
            this.lblChannel1_Ray1 = new System.Windows.Forms.Label();
            this.tabPageChannel2 = new System.Windows.Forms.TabPage();
            this.panelChannel2_RayMeasures = new System.Windows.Forms.Panel();
            this.buttonChannel2_AutoCorrRay2 = new System.Windows.Forms.Button();
            this.buttonChannel2_AutoCorrRay1 = new System.Windows.Forms.Button();
            this.labelChannel2_Ray2 = new System.Windows.Forms.Label();
            this.labelChannel2_Ray1 = new System.Windows.Forms.Label();
            this.textBoxChannel2_DeltaT1 = new System.Windows.Forms.TextBox();
            this.textBoxChannel2_TimeAverage1 = new System.Windows.Forms.TextBox();
            this.textBoxChannel2_TimeBackward1 = new System.Windows.Forms.TextBox();
            this.textBoxChannel2_TimeForward1 = new System.Windows.Forms.TextBox();
            this.labelChannel2_DeltaT = new System.Windows.Forms.Label();
            this.labelChannel2_TimeAverage = new System.Windows.Forms.Label();
            this.labelChannel2_TimeBackward = new System.Windows.Forms.Label();
            this.labelChannel2_TimeForward = new System.Windows.Forms.Label();
            this.textBoxChannel2_DeltaT2 = new System.Windows.Forms.TextBox();
            this.textBoxChannel2_TimeAverage2 = new System.Windows.Forms.TextBox();
            this.textBoxChannel2_TimeBackward2 = new System.Windows.Forms.TextBox();
            this.textBoxChannel2_TimeForward2 = new System.Windows.Forms.TextBox();
            this.panelChannelOptions2 = new System.Windows.Forms.Panel();
            this.labelWindow2 = new System.Windows.Forms.Label();
            this.textBoxWindow2 = new System.Windows.Forms.TextBox();
            this.textBoxVolumeCounterMode2 = new System.Windows.Forms.TextBox();
            this.labelVolumeCounterMode2 = new System.Windows.Forms.Label();
            this.textBoxOutputs2 = new System.Windows.Forms.TextBox();
            this.labelOutputs2 = new System.Windows.Forms.Label();
            this.textBoxSensorType2 = new System.Windows.Forms.TextBox();
            this.labelSensorType2 = new System.Windows.Forms.Label();
            this.textBoxVolumeUnit2 = new System.Windows.Forms.TextBox();
            this.textBoxRaysAmount2 = new System.Windows.Forms.TextBox();
            this.labelRoughness2 = new System.Windows.Forms.Label();
            this.labelViscosity2 = new System.Windows.Forms.Label();
            this.labelDeadZone2 = new System.Windows.Forms.Label();
            this.labelInnerDiameter2 = new System.Windows.Forms.Label();
            this.labelVolumeUnit2 = new System.Windows.Forms.Label();
            this.labelRaysAmount2 = new System.Windows.Forms.Label();
            this.textBoxRoughness2 = new System.Windows.Forms.TextBox();
            this.textBoxViscosity2 = new System.Windows.Forms.TextBox();
            this.textBoxDeadZone2 = new System.Windows.Forms.TextBox();
            this.textBoxInnerDiameter2 = new System.Windows.Forms.TextBox();
            this.textBoxAveragingTime2 = new System.Windows.Forms.TextBox();
            this.textBoxPulseWeight2 = new System.Windows.Forms.TextBox();
            this.labelAveragingTime2 = new System.Windows.Forms.Label();
            this.labelConsumptionGain2 = new System.Windows.Forms.Label();
            this.labelPulseWeight2 = new System.Windows.Forms.Label();
            this.textBoxConsumptionGain2 = new System.Windows.Forms.TextBox();
            this.panelChannel2_RayOptions = new System.Windows.Forms.Panel();
            this.textBoxCorrectionCoeff_Channel2_Ray2 = new System.Windows.Forms.TextBox();
            this.textBoxCorrectionCoeff_Channel2_Ray1 = new System.Windows.Forms.TextBox();
            this.textBoxCableLength_Channel2_Ray2 = new System.Windows.Forms.TextBox();
            this.textBoxCableLength_Channel2_Ray1 = new System.Windows.Forms.TextBox();
            this.textBoxTimeOffset_Channel2_Ray2 = new System.Windows.Forms.TextBox();
            this.textBoxTimeOffset_Channel2_Ray1 = new System.Windows.Forms.TextBox();
            this.textBoxSensorsBase_Channel2_Ray2 = new System.Windows.Forms.TextBox();
            this.textBoxSensorsBase_Channel2_Ray1 = new System.Windows.Forms.TextBox();
            this.labelCorrectionCoeff2 = new System.Windows.Forms.Label();
            this.labelCableLength2 = new System.Windows.Forms.Label();
            this.labelTimeOffset2 = new System.Windows.Forms.Label();
            this.labelSensorsBase2 = new System.Windows.Forms.Label();
            this.lblChannel2_Ray2 = new System.Windows.Forms.Label();
            this.lblChannel2_Ray1 = new System.Windows.Forms.Label();
            this.buttonLoadFromFlash = new System.Windows.Forms.Button();
            this.buttonSaveToFlash = new System.Windows.Forms.Button();
            this.timerExchange = new System.Windows.Forms.Timer(this.components);
            this.labelVoltage1 = new System.Windows.Forms.Label();
            this.textBoxVoltage1 = new System.Windows.Forms.TextBox();
            this.labelVoltage2 = new System.Windows.Forms.Label();
            this.textBoxVoltage2 = new System.Windows.Forms.TextBox();
            this.panelChannels_Measures.SuspendLayout();
            this.tabControlUS800Options.SuspendLayout();
            this.tabPageUS800.SuspendLayout();
            this.panelOutputs.SuspendLayout();
            this.panelUARTOptions.SuspendLayout();
            this.panelDateTime.SuspendLayout();
            this.tabPageChannel1.SuspendLayout();
            this.panelChannel1_RayMeasures.SuspendLayout();
            this.panelChannelOptions1.SuspendLayout();
            this.panelChannel1_RayOptions.SuspendLayout();
            this.tabPageChannel2.SuspendLayout();
            this.panelChannel2_RayMeasures.SuspendLayout();
            this.panelChannelOptions2.SuspendLayout();
            this.panelChannel2_RayOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelChannel1
            // 
            this.labelChannel1.Location = new System.Drawing.Point(3, 37);
            this.labelChannel1.Name = "labelChannel1";
            this.labelChannel1.Size = new System.Drawing.Size(74, 19);
            this.labelChannel1.TabIndex = 0;
            this.labelChannel1.Text = "Канал 1";
            // 
            // panelChannels_Measures
            // 
            this.panelChannels_Measures.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelChannels_Measures.Controls.Add(this.textBoxState2);
            this.panelChannels_Measures.Controls.Add(this.textBoxWorkTime2_2Rays);
            this.panelChannels_Measures.Controls.Add(this.textBoxWorkTime2);
            this.panelChannels_Measures.Controls.Add(this.textBoxVolume2);
            this.panelChannels_Measures.Controls.Add(this.textBoxConsumption2);
            this.panelChannels_Measures.Controls.Add(this.textBoxState1);
            this.panelChannels_Measures.Controls.Add(this.textBoxVolume1);
            this.panelChannels_Measures.Controls.Add(this.textBoxWorkTime1_2Rays);
            this.panelChannels_Measures.Controls.Add(this.textBoxWorkTime1);
            this.panelChannels_Measures.Controls.Add(this.textBoxConsumption1);
            this.panelChannels_Measures.Controls.Add(this.labelChannel2);
            this.panelChannels_Measures.Controls.Add(this.labelWorkTime_2Rays);
            this.panelChannels_Measures.Controls.Add(this.labelState);
            this.panelChannels_Measures.Controls.Add(this.labelWorkTime);
            this.panelChannels_Measures.Controls.Add(this.labelVolume);
            this.panelChannels_Measures.Controls.Add(this.labelConsumption);
            this.panelChannels_Measures.Controls.Add(this.labelChannel1);
            this.panelChannels_Measures.Location = new System.Drawing.Point(12, 4);
            this.panelChannels_Measures.Name = "panelChannels_Measures";
            this.panelChannels_Measures.Size = new System.Drawing.Size(828, 95);
            this.panelChannels_Measures.TabIndex = 1;
            // 
            // textBoxState2
            // 
            this.textBoxState2.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxState2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxState2.Location = new System.Drawing.Point(677, 63);
            this.textBoxState2.MaxLength = 32;
            this.textBoxState2.Name = "textBoxState2";
            this.textBoxState2.Size = new System.Drawing.Size(99, 26);
            this.textBoxState2.TabIndex = 1;
            this.textBoxState2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxWorkTime2_2Rays
            // 
            this.textBoxWorkTime2_2Rays.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxWorkTime2_2Rays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWorkTime2_2Rays.Location = new System.Drawing.Point(526, 63);
            this.textBoxWorkTime2_2Rays.MaxLength = 32;
            this.textBoxWorkTime2_2Rays.Name = "textBoxWorkTime2_2Rays";
            this.textBoxWorkTime2_2Rays.Size = new System.Drawing.Size(129, 26);
            this.textBoxWorkTime2_2Rays.TabIndex = 1;
            this.textBoxWorkTime2_2Rays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxWorkTime2
            // 
            this.textBoxWorkTime2.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxWorkTime2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWorkTime2.Location = new System.Drawing.Point(386, 63);
            this.textBoxWorkTime2.MaxLength = 32;
            this.textBoxWorkTime2.Name = "textBoxWorkTime2";
            this.textBoxWorkTime2.Size = new System.Drawing.Size(129, 26);
            this.textBoxWorkTime2.TabIndex = 1;
            this.textBoxWorkTime2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxVolume2
            // 
            this.textBoxVolume2.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxVolume2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVolume2.Location = new System.Drawing.Point(235, 63);
            this.textBoxVolume2.MaxLength = 32;
            this.textBoxVolume2.Name = "textBoxVolume2";
            this.textBoxVolume2.Size = new System.Drawing.Size(129, 26);
            this.textBoxVolume2.TabIndex = 1;
            this.textBoxVolume2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxConsumption2
            // 
            this.textBoxConsumption2.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxConsumption2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxConsumption2.Location = new System.Drawing.Point(99, 63);
            this.textBoxConsumption2.MaxLength = 32;
            this.textBoxConsumption2.Name = "textBoxConsumption2";
            this.textBoxConsumption2.Size = new System.Drawing.Size(114, 26);
            this.textBoxConsumption2.TabIndex = 1;
            this.textBoxConsumption2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxState1
            // 
            this.textBoxState1.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxState1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxState1.Location = new System.Drawing.Point(677, 33);
            this.textBoxState1.MaxLength = 32;
            this.textBoxState1.Name = "textBoxState1";
            this.textBoxState1.Size = new System.Drawing.Size(99, 26);
            this.textBoxState1.TabIndex = 1;
            this.textBoxState1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxVolume1
            // 
            this.textBoxVolume1.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxVolume1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVolume1.Location = new System.Drawing.Point(235, 33);
            this.textBoxVolume1.MaxLength = 32;
            this.textBoxVolume1.Name = "textBoxVolume1";
            this.textBoxVolume1.Size = new System.Drawing.Size(129, 26);
            this.textBoxVolume1.TabIndex = 1;
            this.textBoxVolume1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxWorkTime1_2Rays
            // 
            this.textBoxWorkTime1_2Rays.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxWorkTime1_2Rays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWorkTime1_2Rays.Location = new System.Drawing.Point(526, 33);
            this.textBoxWorkTime1_2Rays.MaxLength = 32;
            this.textBoxWorkTime1_2Rays.Name = "textBoxWorkTime1_2Rays";
            this.textBoxWorkTime1_2Rays.Size = new System.Drawing.Size(129, 26);
            this.textBoxWorkTime1_2Rays.TabIndex = 1;
            this.textBoxWorkTime1_2Rays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxWorkTime1
            // 
            this.textBoxWorkTime1.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxWorkTime1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWorkTime1.Location = new System.Drawing.Point(386, 33);
            this.textBoxWorkTime1.MaxLength = 32;
            this.textBoxWorkTime1.Name = "textBoxWorkTime1";
            this.textBoxWorkTime1.Size = new System.Drawing.Size(129, 26);
            this.textBoxWorkTime1.TabIndex = 1;
            this.textBoxWorkTime1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxConsumption1
            // 
            this.textBoxConsumption1.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxConsumption1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxConsumption1.Location = new System.Drawing.Point(99, 33);
            this.textBoxConsumption1.MaxLength = 32;
            this.textBoxConsumption1.Name = "textBoxConsumption1";
            this.textBoxConsumption1.Size = new System.Drawing.Size(114, 26);
            this.textBoxConsumption1.TabIndex = 1;
            this.textBoxConsumption1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelChannel2
            // 
            this.labelChannel2.Location = new System.Drawing.Point(3, 67);
            this.labelChannel2.Name = "labelChannel2";
            this.labelChannel2.Size = new System.Drawing.Size(74, 19);
            this.labelChannel2.TabIndex = 0;
            this.labelChannel2.Text = "Канал 2";
            // 
            // labelWorkTime_2Rays
            // 
            this.labelWorkTime_2Rays.Location = new System.Drawing.Point(526, 5);
            this.labelWorkTime_2Rays.Name = "labelWorkTime_2Rays";
            this.labelWorkTime_2Rays.Size = new System.Drawing.Size(129, 19);
            this.labelWorkTime_2Rays.TabIndex = 0;
            this.labelWorkTime_2Rays.Text = "Наработка2, ч.";
            this.labelWorkTime_2Rays.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelState
            // 
            this.labelState.Location = new System.Drawing.Point(677, 5);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(99, 19);
            this.labelState.TabIndex = 0;
            this.labelState.Text = "Состояние";
            this.labelState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelWorkTime
            // 
            this.labelWorkTime.Location = new System.Drawing.Point(386, 5);
            this.labelWorkTime.Name = "labelWorkTime";
            this.labelWorkTime.Size = new System.Drawing.Size(129, 19);
            this.labelWorkTime.TabIndex = 0;
            this.labelWorkTime.Text = "Наработка, ч.";
            this.labelWorkTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelVolume
            // 
            this.labelVolume.Location = new System.Drawing.Point(235, 5);
            this.labelVolume.Name = "labelVolume";
            this.labelVolume.Size = new System.Drawing.Size(129, 19);
            this.labelVolume.TabIndex = 0;
            this.labelVolume.Text = "Объем, м3";
            this.labelVolume.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConsumption
            // 
            this.labelConsumption.Location = new System.Drawing.Point(99, 5);
            this.labelConsumption.Name = "labelConsumption";
            this.labelConsumption.Size = new System.Drawing.Size(114, 19);
            this.labelConsumption.TabIndex = 0;
            this.labelConsumption.Text = "Расход, м3/ч.";
            this.labelConsumption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControlUS800Options
            // 
            this.tabControlUS800Options.Controls.Add(this.tabPageUS800);
            this.tabControlUS800Options.Controls.Add(this.tabPageChannel1);
            this.tabControlUS800Options.Controls.Add(this.tabPageChannel2);
            this.tabControlUS800Options.Location = new System.Drawing.Point(12, 105);
            this.tabControlUS800Options.Name = "tabControlUS800Options";
            this.tabControlUS800Options.SelectedIndex = 0;
            this.tabControlUS800Options.Size = new System.Drawing.Size(828, 572);
            this.tabControlUS800Options.TabIndex = 2;
            // 
            // tabPageUS800
            // 
            this.tabPageUS800.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageUS800.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPageUS800.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageUS800.Controls.Add(this.textBoxTwoChannelOption);
            this.tabPageUS800.Controls.Add(this.labelTwoChannelOption);
            this.tabPageUS800.Controls.Add(this.textBoxDigitalIndicator);
            this.tabPageUS800.Controls.Add(this.labelDigitalIndicator);
            this.tabPageUS800.Controls.Add(this.panelOutputs);
            this.tabPageUS800.Controls.Add(this.panelUARTOptions);
            this.tabPageUS800.Controls.Add(this.panelDateTime);
            this.tabPageUS800.Location = new System.Drawing.Point(4, 28);
            this.tabPageUS800.Name = "tabPageUS800";
            this.tabPageUS800.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUS800.Size = new System.Drawing.Size(820, 540);
            this.tabPageUS800.TabIndex = 0;
            this.tabPageUS800.Text = "US800";
            // 
            // textBoxTwoChannelOption
            // 
            this.textBoxTwoChannelOption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTwoChannelOption.Location = new System.Drawing.Point(193, 107);
            this.textBoxTwoChannelOption.MaxLength = 32;
            this.textBoxTwoChannelOption.Name = "textBoxTwoChannelOption";
            this.textBoxTwoChannelOption.ReadOnly = true;
            this.textBoxTwoChannelOption.Size = new System.Drawing.Size(237, 26);
            this.textBoxTwoChannelOption.TabIndex = 20;
            this.textBoxTwoChannelOption.TabStop = false;
            this.textBoxTwoChannelOption.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTwoChannelOption.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxTwoChannelOption_MouseDoubleClick);
            // 
            // labelTwoChannelOption
            // 
            this.labelTwoChannelOption.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelTwoChannelOption.Location = new System.Drawing.Point(11, 107);
            this.labelTwoChannelOption.Name = "labelTwoChannelOption";
            this.labelTwoChannelOption.Size = new System.Drawing.Size(176, 24);
            this.labelTwoChannelOption.TabIndex = 19;
            this.labelTwoChannelOption.Text = "Количество каналов:";
            this.labelTwoChannelOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDigitalIndicator
            // 
            this.textBoxDigitalIndicator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDigitalIndicator.Location = new System.Drawing.Point(193, 83);
            this.textBoxDigitalIndicator.MaxLength = 32;
            this.textBoxDigitalIndicator.Name = "textBoxDigitalIndicator";
            this.textBoxDigitalIndicator.ReadOnly = true;
            this.textBoxDigitalIndicator.Size = new System.Drawing.Size(237, 26);
            this.textBoxDigitalIndicator.TabIndex = 20;
            this.textBoxDigitalIndicator.TabStop = false;
            this.textBoxDigitalIndicator.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDigitalIndicator.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxDigitalIndicator_MouseDoubleClick);
            // 
            // labelDigitalIndicator
            // 
            this.labelDigitalIndicator.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelDigitalIndicator.Location = new System.Drawing.Point(11, 83);
            this.labelDigitalIndicator.Name = "labelDigitalIndicator";
            this.labelDigitalIndicator.Size = new System.Drawing.Size(176, 24);
            this.labelDigitalIndicator.TabIndex = 19;
            this.labelDigitalIndicator.Text = "Цифровой индикатор:";
            this.labelDigitalIndicator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelOutputs
            // 
            this.panelOutputs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOutputs.Controls.Add(this.labelChannel2_Calibr20mA);
            this.panelOutputs.Controls.Add(this.labelChannel2_Calibr4mA);
            this.panelOutputs.Controls.Add(this.comboBoxChannel2_OutputsMode);
            this.panelOutputs.Controls.Add(this.labelChannel2_OutputsMode);
            this.panelOutputs.Controls.Add(this.textBoxChannel2_Calibr20mA);
            this.panelOutputs.Controls.Add(this.textBoxChannel2_Calibr4mA);
            this.panelOutputs.Controls.Add(this.labelChannel1_Calibr20mA);
            this.panelOutputs.Controls.Add(this.labelChannel2_CurrentOut);
            this.panelOutputs.Controls.Add(this.labelChannel1_CurrentOut);
            this.panelOutputs.Controls.Add(this.labelChannel1_Calibr4mA);
            this.panelOutputs.Controls.Add(this.comboBoxChannel1_OutputsMode);
            this.panelOutputs.Controls.Add(this.labelChannel1_OutputsMode);
            this.panelOutputs.Controls.Add(this.textBoxChannel1_Calibr20mA);
            this.panelOutputs.Controls.Add(this.textBoxChannel1_Calibr4mA);
            this.panelOutputs.Location = new System.Drawing.Point(6, 215);
            this.panelOutputs.Name = "panelOutputs";
            this.panelOutputs.Size = new System.Drawing.Size(766, 138);
            this.panelOutputs.TabIndex = 18;
            // 
            // labelChannel2_Calibr20mA
            // 
            this.labelChannel2_Calibr20mA.Location = new System.Drawing.Point(358, 73);
            this.labelChannel2_Calibr20mA.Name = "labelChannel2_Calibr20mA";
            this.labelChannel2_Calibr20mA.Size = new System.Drawing.Size(159, 24);
            this.labelChannel2_Calibr20mA.TabIndex = 6;
            this.labelChannel2_Calibr20mA.Text = "Калибровка 20мА:";
            // 
            // labelChannel2_Calibr4mA
            // 
            this.labelChannel2_Calibr4mA.Location = new System.Drawing.Point(358, 44);
            this.labelChannel2_Calibr4mA.Name = "labelChannel2_Calibr4mA";
            this.labelChannel2_Calibr4mA.Size = new System.Drawing.Size(159, 24);
            this.labelChannel2_Calibr4mA.TabIndex = 7;
            this.labelChannel2_Calibr4mA.Text = "Калибровка 4мА:";
            // 
            // comboBoxChannel2_OutputsMode
            // 
            this.comboBoxChannel2_OutputsMode.FormattingEnabled = true;
            this.comboBoxChannel2_OutputsMode.Items.AddRange(new object[] {
            "Работа",
            "Проверка",
            "Калибровка (ток)"});
            this.comboBoxChannel2_OutputsMode.Location = new System.Drawing.Point(530, 102);
            this.comboBoxChannel2_OutputsMode.Name = "comboBoxChannel2_OutputsMode";
            this.comboBoxChannel2_OutputsMode.Size = new System.Drawing.Size(155, 27);
            this.comboBoxChannel2_OutputsMode.TabIndex = 11;
            // 
            // labelChannel2_OutputsMode
            // 
            this.labelChannel2_OutputsMode.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelChannel2_OutputsMode.Location = new System.Drawing.Point(358, 102);
            this.labelChannel2_OutputsMode.Name = "labelChannel2_OutputsMode";
            this.labelChannel2_OutputsMode.Size = new System.Drawing.Size(158, 24);
            this.labelChannel2_OutputsMode.TabIndex = 8;
            this.labelChannel2_OutputsMode.Text = "Режим выходов:";
            this.labelChannel2_OutputsMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxChannel2_Calibr20mA
            // 
            this.textBoxChannel2_Calibr20mA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel2_Calibr20mA.Location = new System.Drawing.Point(530, 73);
            this.textBoxChannel2_Calibr20mA.MaxLength = 32;
            this.textBoxChannel2_Calibr20mA.Name = "textBoxChannel2_Calibr20mA";
            this.textBoxChannel2_Calibr20mA.ReadOnly = true;
            this.textBoxChannel2_Calibr20mA.Size = new System.Drawing.Size(155, 26);
            this.textBoxChannel2_Calibr20mA.TabIndex = 10;
            this.textBoxChannel2_Calibr20mA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChannel2_Calibr4mA
            // 
            this.textBoxChannel2_Calibr4mA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel2_Calibr4mA.Location = new System.Drawing.Point(530, 44);
            this.textBoxChannel2_Calibr4mA.MaxLength = 32;
            this.textBoxChannel2_Calibr4mA.Name = "textBoxChannel2_Calibr4mA";
            this.textBoxChannel2_Calibr4mA.ReadOnly = true;
            this.textBoxChannel2_Calibr4mA.Size = new System.Drawing.Size(155, 26);
            this.textBoxChannel2_Calibr4mA.TabIndex = 9;
            this.textBoxChannel2_Calibr4mA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelChannel1_Calibr20mA
            // 
            this.labelChannel1_Calibr20mA.Location = new System.Drawing.Point(17, 73);
            this.labelChannel1_Calibr20mA.Name = "labelChannel1_Calibr20mA";
            this.labelChannel1_Calibr20mA.Size = new System.Drawing.Size(159, 24);
            this.labelChannel1_Calibr20mA.TabIndex = 0;
            this.labelChannel1_Calibr20mA.Text = "Калибровка 20мА:";
            // 
            // labelChannel2_CurrentOut
            // 
            this.labelChannel2_CurrentOut.Location = new System.Drawing.Point(358, 9);
            this.labelChannel2_CurrentOut.Name = "labelChannel2_CurrentOut";
            this.labelChannel2_CurrentOut.Size = new System.Drawing.Size(327, 24);
            this.labelChannel2_CurrentOut.TabIndex = 0;
            this.labelChannel2_CurrentOut.Text = "Токовый выход канала 2";
            this.labelChannel2_CurrentOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelChannel1_CurrentOut
            // 
            this.labelChannel1_CurrentOut.Location = new System.Drawing.Point(18, 9);
            this.labelChannel1_CurrentOut.Name = "labelChannel1_CurrentOut";
            this.labelChannel1_CurrentOut.Size = new System.Drawing.Size(326, 24);
            this.labelChannel1_CurrentOut.TabIndex = 0;
            this.labelChannel1_CurrentOut.Text = "Токовый выход канала 1";
            this.labelChannel1_CurrentOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelChannel1_Calibr4mA
            // 
            this.labelChannel1_Calibr4mA.Location = new System.Drawing.Point(17, 44);
            this.labelChannel1_Calibr4mA.Name = "labelChannel1_Calibr4mA";
            this.labelChannel1_Calibr4mA.Size = new System.Drawing.Size(159, 24);
            this.labelChannel1_Calibr4mA.TabIndex = 0;
            this.labelChannel1_Calibr4mA.Text = "Калибровка 4мА:";
            // 
            // comboBoxChannel1_OutputsMode
            // 
            this.comboBoxChannel1_OutputsMode.FormattingEnabled = true;
            this.comboBoxChannel1_OutputsMode.Items.AddRange(new object[] {
            "Работа",
            "Проверка",
            "Калибровка (ток)"});
            this.comboBoxChannel1_OutputsMode.Location = new System.Drawing.Point(189, 102);
            this.comboBoxChannel1_OutputsMode.Name = "comboBoxChannel1_OutputsMode";
            this.comboBoxChannel1_OutputsMode.Size = new System.Drawing.Size(155, 27);
            this.comboBoxChannel1_OutputsMode.TabIndex = 5;
            // 
            // labelChannel1_OutputsMode
            // 
            this.labelChannel1_OutputsMode.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelChannel1_OutputsMode.Location = new System.Drawing.Point(17, 102);
            this.labelChannel1_OutputsMode.Name = "labelChannel1_OutputsMode";
            this.labelChannel1_OutputsMode.Size = new System.Drawing.Size(158, 24);
            this.labelChannel1_OutputsMode.TabIndex = 0;
            this.labelChannel1_OutputsMode.Text = "Режим выходов:";
            this.labelChannel1_OutputsMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxChannel1_Calibr20mA
            // 
            this.textBoxChannel1_Calibr20mA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel1_Calibr20mA.Location = new System.Drawing.Point(189, 73);
            this.textBoxChannel1_Calibr20mA.MaxLength = 32;
            this.textBoxChannel1_Calibr20mA.Name = "textBoxChannel1_Calibr20mA";
            this.textBoxChannel1_Calibr20mA.ReadOnly = true;
            this.textBoxChannel1_Calibr20mA.Size = new System.Drawing.Size(155, 26);
            this.textBoxChannel1_Calibr20mA.TabIndex = 4;
            this.textBoxChannel1_Calibr20mA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChannel1_Calibr4mA
            // 
            this.textBoxChannel1_Calibr4mA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel1_Calibr4mA.Location = new System.Drawing.Point(189, 44);
            this.textBoxChannel1_Calibr4mA.MaxLength = 32;
            this.textBoxChannel1_Calibr4mA.Name = "textBoxChannel1_Calibr4mA";
            this.textBoxChannel1_Calibr4mA.ReadOnly = true;
            this.textBoxChannel1_Calibr4mA.Size = new System.Drawing.Size(155, 26);
            this.textBoxChannel1_Calibr4mA.TabIndex = 0;
            this.textBoxChannel1_Calibr4mA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panelUARTOptions
            // 
            this.panelUARTOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelUARTOptions.Controls.Add(this.comboBoxBaudrate2);
            this.panelUARTOptions.Controls.Add(this.labelAddr1);
            this.panelUARTOptions.Controls.Add(this.comboBoxBaudrate1);
            this.panelUARTOptions.Controls.Add(this.labelUART1);
            this.panelUARTOptions.Controls.Add(this.labelBaudrate2);
            this.panelUARTOptions.Controls.Add(this.labelAddr2);
            this.panelUARTOptions.Controls.Add(this.labelBaudrate1);
            this.panelUARTOptions.Controls.Add(this.textBoxAddr1);
            this.panelUARTOptions.Controls.Add(this.textBoxAddr2);
            this.panelUARTOptions.Controls.Add(this.labelUART2);
            this.panelUARTOptions.Location = new System.Drawing.Point(6, 139);
            this.panelUARTOptions.Name = "panelUARTOptions";
            this.panelUARTOptions.Size = new System.Drawing.Size(425, 70);
            this.panelUARTOptions.TabIndex = 17;
            // 
            // comboBoxBaudrate2
            // 
            this.comboBoxBaudrate2.BackColor = System.Drawing.SystemColors.Window;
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
            this.comboBoxBaudrate2.Location = new System.Drawing.Point(299, 33);
            this.comboBoxBaudrate2.Name = "comboBoxBaudrate2";
            this.comboBoxBaudrate2.Size = new System.Drawing.Size(115, 27);
            this.comboBoxBaudrate2.TabIndex = 15;
            // 
            // labelAddr1
            // 
            this.labelAddr1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelAddr1.Location = new System.Drawing.Point(82, 3);
            this.labelAddr1.Name = "labelAddr1";
            this.labelAddr1.Size = new System.Drawing.Size(64, 24);
            this.labelAddr1.TabIndex = 12;
            this.labelAddr1.Text = "Адрес:";
            this.labelAddr1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxBaudrate1
            // 
            this.comboBoxBaudrate1.BackColor = System.Drawing.SystemColors.Window;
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
            this.comboBoxBaudrate1.Location = new System.Drawing.Point(299, 3);
            this.comboBoxBaudrate1.Name = "comboBoxBaudrate1";
            this.comboBoxBaudrate1.Size = new System.Drawing.Size(115, 27);
            this.comboBoxBaudrate1.TabIndex = 16;
            // 
            // labelUART1
            // 
            this.labelUART1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelUART1.Location = new System.Drawing.Point(1, 3);
            this.labelUART1.Name = "labelUART1";
            this.labelUART1.Size = new System.Drawing.Size(64, 24);
            this.labelUART1.TabIndex = 11;
            this.labelUART1.Text = "Порт 1";
            this.labelUART1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBaudrate2
            // 
            this.labelBaudrate2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelBaudrate2.Location = new System.Drawing.Point(220, 33);
            this.labelBaudrate2.Name = "labelBaudrate2";
            this.labelBaudrate2.Size = new System.Drawing.Size(84, 24);
            this.labelBaudrate2.TabIndex = 7;
            this.labelBaudrate2.Text = "Скорость:";
            this.labelBaudrate2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAddr2
            // 
            this.labelAddr2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelAddr2.Location = new System.Drawing.Point(82, 33);
            this.labelAddr2.Name = "labelAddr2";
            this.labelAddr2.Size = new System.Drawing.Size(64, 24);
            this.labelAddr2.TabIndex = 10;
            this.labelAddr2.Text = "Адрес:";
            this.labelAddr2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBaudrate1
            // 
            this.labelBaudrate1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelBaudrate1.Location = new System.Drawing.Point(220, 3);
            this.labelBaudrate1.Name = "labelBaudrate1";
            this.labelBaudrate1.Size = new System.Drawing.Size(84, 24);
            this.labelBaudrate1.TabIndex = 8;
            this.labelBaudrate1.Text = "Скорость:";
            this.labelBaudrate1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAddr1
            // 
            this.textBoxAddr1.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxAddr1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAddr1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxAddr1.Location = new System.Drawing.Point(147, 3);
            this.textBoxAddr1.MaxLength = 32;
            this.textBoxAddr1.Name = "textBoxAddr1";
            this.textBoxAddr1.ReadOnly = true;
            this.textBoxAddr1.Size = new System.Drawing.Size(49, 26);
            this.textBoxAddr1.TabIndex = 14;
            this.textBoxAddr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxAddr2
            // 
            this.textBoxAddr2.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxAddr2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAddr2.Location = new System.Drawing.Point(147, 33);
            this.textBoxAddr2.MaxLength = 32;
            this.textBoxAddr2.Name = "textBoxAddr2";
            this.textBoxAddr2.ReadOnly = true;
            this.textBoxAddr2.Size = new System.Drawing.Size(49, 26);
            this.textBoxAddr2.TabIndex = 13;
            this.textBoxAddr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelUART2
            // 
            this.labelUART2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelUART2.Location = new System.Drawing.Point(1, 33);
            this.labelUART2.Name = "labelUART2";
            this.labelUART2.Size = new System.Drawing.Size(64, 24);
            this.labelUART2.TabIndex = 9;
            this.labelUART2.Text = "Порт 2";
            this.labelUART2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.panelDateTime.Location = new System.Drawing.Point(6, 6);
            this.panelDateTime.Name = "panelDateTime";
            this.panelDateTime.Size = new System.Drawing.Size(766, 71);
            this.panelDateTime.TabIndex = 4;
            // 
            // buttonSyncDateTime
            // 
            this.buttonSyncDateTime.Location = new System.Drawing.Point(592, 5);
            this.buttonSyncDateTime.Name = "buttonSyncDateTime";
            this.buttonSyncDateTime.Size = new System.Drawing.Size(156, 33);
            this.buttonSyncDateTime.TabIndex = 1;
            this.buttonSyncDateTime.Text = "Синхронизировать";
            this.buttonSyncDateTime.UseVisualStyleBackColor = true;
            this.buttonSyncDateTime.Click += new System.EventHandler(this.buttonSyncDateTime_Click_1);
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
            this.textBoxUSTime.Size = new System.Drawing.Size(130, 26);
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
            this.textBoxPCTime.Size = new System.Drawing.Size(130, 26);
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
            // tabPageChannel1
            // 
            this.tabPageChannel1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageChannel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPageChannel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageChannel1.Controls.Add(this.panelChannel1_RayMeasures);
            this.tabPageChannel1.Controls.Add(this.panelChannelOptions1);
            this.tabPageChannel1.Controls.Add(this.panelChannel1_RayOptions);
            this.tabPageChannel1.Location = new System.Drawing.Point(4, 28);
            this.tabPageChannel1.Name = "tabPageChannel1";
            this.tabPageChannel1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageChannel1.Size = new System.Drawing.Size(820, 540);
            this.tabPageChannel1.TabIndex = 1;
            this.tabPageChannel1.Text = "Канал 1";
            // 
            // panelChannel1_RayMeasures
            // 
            this.panelChannel1_RayMeasures.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelChannel1_RayMeasures.Controls.Add(this.buttonChannel1_AutoCorrRay4);
            this.panelChannel1_RayMeasures.Controls.Add(this.buttonChannel1_AutoCorrRay3);
            this.panelChannel1_RayMeasures.Controls.Add(this.buttonChannel1_AutoCorrRay2);
            this.panelChannel1_RayMeasures.Controls.Add(this.buttonChannel1_AutoCorrRay1);
            this.panelChannel1_RayMeasures.Controls.Add(this.labelChannel1_Ray4);
            this.panelChannel1_RayMeasures.Controls.Add(this.labelChannel1_Ray3);
            this.panelChannel1_RayMeasures.Controls.Add(this.labelChannel1_Ray2);
            this.panelChannel1_RayMeasures.Controls.Add(this.labelChannel1_Ray1);
            this.panelChannel1_RayMeasures.Controls.Add(this.textBoxChannel1_DeltaT1);
            this.panelChannel1_RayMeasures.Controls.Add(this.textBoxChannel1_TimeAverage1);
            this.panelChannel1_RayMeasures.Controls.Add(this.textBoxChannel1_TimeBackward1);
            this.panelChannel1_RayMeasures.Controls.Add(this.textBoxChannel1_TimeForward1);
            this.panelChannel1_RayMeasures.Controls.Add(this.labelChannel1_DeltaT);
            this.panelChannel1_RayMeasures.Controls.Add(this.labelChannel1_TimeAverage);
            this.panelChannel1_RayMeasures.Controls.Add(this.labelChannel1_TimeBackward);
            this.panelChannel1_RayMeasures.Controls.Add(this.labelChannel1_TimeForward);
            this.panelChannel1_RayMeasures.Controls.Add(this.textBoxChannel1_DeltaT4);
            this.panelChannel1_RayMeasures.Controls.Add(this.textBoxChannel1_DeltaT3);
            this.panelChannel1_RayMeasures.Controls.Add(this.textBoxChannel1_DeltaT2);
            this.panelChannel1_RayMeasures.Controls.Add(this.textBoxChannel1_TimeAverage4);
            this.panelChannel1_RayMeasures.Controls.Add(this.textBoxChannel1_TimeAverage3);
            this.panelChannel1_RayMeasures.Controls.Add(this.textBoxChannel1_TimeBackward4);
            this.panelChannel1_RayMeasures.Controls.Add(this.textBoxChannel1_TimeBackward3);
            this.panelChannel1_RayMeasures.Controls.Add(this.textBoxChannel1_TimeForward4);
            this.panelChannel1_RayMeasures.Controls.Add(this.textBoxChannel1_TimeAverage2);
            this.panelChannel1_RayMeasures.Controls.Add(this.textBoxChannel1_TimeForward3);
            this.panelChannel1_RayMeasures.Controls.Add(this.textBoxChannel1_TimeBackward2);
            this.panelChannel1_RayMeasures.Controls.Add(this.textBoxChannel1_TimeForward2);
            this.panelChannel1_RayMeasures.Location = new System.Drawing.Point(4, 353);
            this.panelChannel1_RayMeasures.Name = "panelChannel1_RayMeasures";
            this.panelChannel1_RayMeasures.Size = new System.Drawing.Size(645, 177);
            this.panelChannel1_RayMeasures.TabIndex = 12;
            // 
            // buttonChannel1_AutoCorrRay4
            // 
            this.buttonChannel1_AutoCorrRay4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonChannel1_AutoCorrRay4.Location = new System.Drawing.Point(528, 140);
            this.buttonChannel1_AutoCorrRay4.Name = "buttonChannel1_AutoCorrRay4";
            this.buttonChannel1_AutoCorrRay4.Size = new System.Drawing.Size(110, 30);
            this.buttonChannel1_AutoCorrRay4.TabIndex = 18;
            this.buttonChannel1_AutoCorrRay4.Text = "Автокоррекция";
            this.buttonChannel1_AutoCorrRay4.UseVisualStyleBackColor = true;
            this.buttonChannel1_AutoCorrRay4.Click += new System.EventHandler(this.buttonChannel1_AutoCorrRay4_Click);
            // 
            // buttonChannel1_AutoCorrRay3
            // 
            this.buttonChannel1_AutoCorrRay3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonChannel1_AutoCorrRay3.Location = new System.Drawing.Point(416, 140);
            this.buttonChannel1_AutoCorrRay3.Name = "buttonChannel1_AutoCorrRay3";
            this.buttonChannel1_AutoCorrRay3.Size = new System.Drawing.Size(110, 30);
            this.buttonChannel1_AutoCorrRay3.TabIndex = 18;
            this.buttonChannel1_AutoCorrRay3.Text = "Автокоррекция";
            this.buttonChannel1_AutoCorrRay3.UseVisualStyleBackColor = true;
            this.buttonChannel1_AutoCorrRay3.Click += new System.EventHandler(this.buttonChannel1_AutoCorrRay3_Click);
            // 
            // buttonChannel1_AutoCorrRay2
            // 
            this.buttonChannel1_AutoCorrRay2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonChannel1_AutoCorrRay2.Location = new System.Drawing.Point(304, 140);
            this.buttonChannel1_AutoCorrRay2.Name = "buttonChannel1_AutoCorrRay2";
            this.buttonChannel1_AutoCorrRay2.Size = new System.Drawing.Size(110, 30);
            this.buttonChannel1_AutoCorrRay2.TabIndex = 18;
            this.buttonChannel1_AutoCorrRay2.Text = "Автокоррекция";
            this.buttonChannel1_AutoCorrRay2.UseVisualStyleBackColor = true;
            this.buttonChannel1_AutoCorrRay2.Click += new System.EventHandler(this.buttonChannel1_AutoCorrRay2_Click);
            // 
            // buttonChannel1_AutoCorrRay1
            // 
            this.buttonChannel1_AutoCorrRay1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonChannel1_AutoCorrRay1.Location = new System.Drawing.Point(192, 140);
            this.buttonChannel1_AutoCorrRay1.Name = "buttonChannel1_AutoCorrRay1";
            this.buttonChannel1_AutoCorrRay1.Size = new System.Drawing.Size(110, 30);
            this.buttonChannel1_AutoCorrRay1.TabIndex = 9;
            this.buttonChannel1_AutoCorrRay1.Text = "Автокоррекция";
            this.buttonChannel1_AutoCorrRay1.UseVisualStyleBackColor = true;
            this.buttonChannel1_AutoCorrRay1.Click += new System.EventHandler(this.buttonChannel1_AutoCorrRay1_Click);
            // 
            // labelChannel1_Ray4
            // 
            this.labelChannel1_Ray4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelChannel1_Ray4.Location = new System.Drawing.Point(533, 6);
            this.labelChannel1_Ray4.Name = "labelChannel1_Ray4";
            this.labelChannel1_Ray4.Size = new System.Drawing.Size(100, 24);
            this.labelChannel1_Ray4.TabIndex = 3;
            this.labelChannel1_Ray4.Text = "Луч 4";
            this.labelChannel1_Ray4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelChannel1_Ray3
            // 
            this.labelChannel1_Ray3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelChannel1_Ray3.Location = new System.Drawing.Point(421, 6);
            this.labelChannel1_Ray3.Name = "labelChannel1_Ray3";
            this.labelChannel1_Ray3.Size = new System.Drawing.Size(100, 24);
            this.labelChannel1_Ray3.TabIndex = 3;
            this.labelChannel1_Ray3.Text = "Луч 3";
            this.labelChannel1_Ray3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelChannel1_Ray2
            // 
            this.labelChannel1_Ray2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelChannel1_Ray2.Location = new System.Drawing.Point(309, 6);
            this.labelChannel1_Ray2.Name = "labelChannel1_Ray2";
            this.labelChannel1_Ray2.Size = new System.Drawing.Size(100, 24);
            this.labelChannel1_Ray2.TabIndex = 3;
            this.labelChannel1_Ray2.Text = "Луч 2";
            this.labelChannel1_Ray2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelChannel1_Ray1
            // 
            this.labelChannel1_Ray1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelChannel1_Ray1.Location = new System.Drawing.Point(197, 6);
            this.labelChannel1_Ray1.Name = "labelChannel1_Ray1";
            this.labelChannel1_Ray1.Size = new System.Drawing.Size(100, 24);
            this.labelChannel1_Ray1.TabIndex = 4;
            this.labelChannel1_Ray1.Text = "Луч 1";
            this.labelChannel1_Ray1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // textBoxChannel1_DeltaT1
            // 
            this.textBoxChannel1_DeltaT1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel1_DeltaT1.Location = new System.Drawing.Point(197, 112);
            this.textBoxChannel1_DeltaT1.MaxLength = 32;
            this.textBoxChannel1_DeltaT1.Name = "textBoxChannel1_DeltaT1";
            this.textBoxChannel1_DeltaT1.ReadOnly = true;
            this.textBoxChannel1_DeltaT1.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel1_DeltaT1.TabIndex = 10;
            this.textBoxChannel1_DeltaT1.TabStop = false;
            this.textBoxChannel1_DeltaT1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChannel1_TimeAverage1
            // 
            this.textBoxChannel1_TimeAverage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel1_TimeAverage1.Location = new System.Drawing.Point(197, 86);
            this.textBoxChannel1_TimeAverage1.MaxLength = 32;
            this.textBoxChannel1_TimeAverage1.Name = "textBoxChannel1_TimeAverage1";
            this.textBoxChannel1_TimeAverage1.ReadOnly = true;
            this.textBoxChannel1_TimeAverage1.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel1_TimeAverage1.TabIndex = 11;
            this.textBoxChannel1_TimeAverage1.TabStop = false;
            this.textBoxChannel1_TimeAverage1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChannel1_TimeBackward1
            // 
            this.textBoxChannel1_TimeBackward1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel1_TimeBackward1.Location = new System.Drawing.Point(197, 60);
            this.textBoxChannel1_TimeBackward1.MaxLength = 32;
            this.textBoxChannel1_TimeBackward1.Name = "textBoxChannel1_TimeBackward1";
            this.textBoxChannel1_TimeBackward1.ReadOnly = true;
            this.textBoxChannel1_TimeBackward1.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel1_TimeBackward1.TabIndex = 12;
            this.textBoxChannel1_TimeBackward1.TabStop = false;
            this.textBoxChannel1_TimeBackward1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChannel1_TimeForward1
            // 
            this.textBoxChannel1_TimeForward1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel1_TimeForward1.Location = new System.Drawing.Point(197, 34);
            this.textBoxChannel1_TimeForward1.MaxLength = 32;
            this.textBoxChannel1_TimeForward1.Name = "textBoxChannel1_TimeForward1";
            this.textBoxChannel1_TimeForward1.ReadOnly = true;
            this.textBoxChannel1_TimeForward1.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel1_TimeForward1.TabIndex = 13;
            this.textBoxChannel1_TimeForward1.TabStop = false;
            this.textBoxChannel1_TimeForward1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelChannel1_DeltaT
            // 
            this.labelChannel1_DeltaT.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelChannel1_DeltaT.Location = new System.Drawing.Point(6, 112);
            this.labelChannel1_DeltaT.Name = "labelChannel1_DeltaT";
            this.labelChannel1_DeltaT.Size = new System.Drawing.Size(170, 24);
            this.labelChannel1_DeltaT.TabIndex = 5;
            this.labelChannel1_DeltaT.Text = "Разность времен, мкс:";
            this.labelChannel1_DeltaT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelChannel1_TimeAverage
            // 
            this.labelChannel1_TimeAverage.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelChannel1_TimeAverage.Location = new System.Drawing.Point(6, 86);
            this.labelChannel1_TimeAverage.Name = "labelChannel1_TimeAverage";
            this.labelChannel1_TimeAverage.Size = new System.Drawing.Size(170, 24);
            this.labelChannel1_TimeAverage.TabIndex = 6;
            this.labelChannel1_TimeAverage.Text = "Время среднее, мкс:";
            this.labelChannel1_TimeAverage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelChannel1_TimeBackward
            // 
            this.labelChannel1_TimeBackward.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelChannel1_TimeBackward.Location = new System.Drawing.Point(6, 60);
            this.labelChannel1_TimeBackward.Name = "labelChannel1_TimeBackward";
            this.labelChannel1_TimeBackward.Size = new System.Drawing.Size(170, 24);
            this.labelChannel1_TimeBackward.TabIndex = 7;
            this.labelChannel1_TimeBackward.Text = "Время \"против\", мкс:";
            this.labelChannel1_TimeBackward.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelChannel1_TimeForward
            // 
            this.labelChannel1_TimeForward.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelChannel1_TimeForward.Location = new System.Drawing.Point(6, 34);
            this.labelChannel1_TimeForward.Name = "labelChannel1_TimeForward";
            this.labelChannel1_TimeForward.Size = new System.Drawing.Size(170, 24);
            this.labelChannel1_TimeForward.TabIndex = 8;
            this.labelChannel1_TimeForward.Text = "Время \"по\", мкс:";
            this.labelChannel1_TimeForward.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxChannel1_DeltaT4
            // 
            this.textBoxChannel1_DeltaT4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel1_DeltaT4.Location = new System.Drawing.Point(533, 112);
            this.textBoxChannel1_DeltaT4.MaxLength = 32;
            this.textBoxChannel1_DeltaT4.Name = "textBoxChannel1_DeltaT4";
            this.textBoxChannel1_DeltaT4.ReadOnly = true;
            this.textBoxChannel1_DeltaT4.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel1_DeltaT4.TabIndex = 14;
            this.textBoxChannel1_DeltaT4.TabStop = false;
            this.textBoxChannel1_DeltaT4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChannel1_DeltaT3
            // 
            this.textBoxChannel1_DeltaT3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel1_DeltaT3.Location = new System.Drawing.Point(421, 112);
            this.textBoxChannel1_DeltaT3.MaxLength = 32;
            this.textBoxChannel1_DeltaT3.Name = "textBoxChannel1_DeltaT3";
            this.textBoxChannel1_DeltaT3.ReadOnly = true;
            this.textBoxChannel1_DeltaT3.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel1_DeltaT3.TabIndex = 14;
            this.textBoxChannel1_DeltaT3.TabStop = false;
            this.textBoxChannel1_DeltaT3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChannel1_DeltaT2
            // 
            this.textBoxChannel1_DeltaT2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel1_DeltaT2.Location = new System.Drawing.Point(309, 112);
            this.textBoxChannel1_DeltaT2.MaxLength = 32;
            this.textBoxChannel1_DeltaT2.Name = "textBoxChannel1_DeltaT2";
            this.textBoxChannel1_DeltaT2.ReadOnly = true;
            this.textBoxChannel1_DeltaT2.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel1_DeltaT2.TabIndex = 14;
            this.textBoxChannel1_DeltaT2.TabStop = false;
            this.textBoxChannel1_DeltaT2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChannel1_TimeAverage4
            // 
            this.textBoxChannel1_TimeAverage4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel1_TimeAverage4.Location = new System.Drawing.Point(533, 86);
            this.textBoxChannel1_TimeAverage4.MaxLength = 32;
            this.textBoxChannel1_TimeAverage4.Name = "textBoxChannel1_TimeAverage4";
            this.textBoxChannel1_TimeAverage4.ReadOnly = true;
            this.textBoxChannel1_TimeAverage4.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel1_TimeAverage4.TabIndex = 15;
            this.textBoxChannel1_TimeAverage4.TabStop = false;
            this.textBoxChannel1_TimeAverage4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChannel1_TimeAverage3
            // 
            this.textBoxChannel1_TimeAverage3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel1_TimeAverage3.Location = new System.Drawing.Point(421, 86);
            this.textBoxChannel1_TimeAverage3.MaxLength = 32;
            this.textBoxChannel1_TimeAverage3.Name = "textBoxChannel1_TimeAverage3";
            this.textBoxChannel1_TimeAverage3.ReadOnly = true;
            this.textBoxChannel1_TimeAverage3.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel1_TimeAverage3.TabIndex = 15;
            this.textBoxChannel1_TimeAverage3.TabStop = false;
            this.textBoxChannel1_TimeAverage3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChannel1_TimeBackward4
            // 
            this.textBoxChannel1_TimeBackward4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel1_TimeBackward4.Location = new System.Drawing.Point(533, 60);
            this.textBoxChannel1_TimeBackward4.MaxLength = 32;
            this.textBoxChannel1_TimeBackward4.Name = "textBoxChannel1_TimeBackward4";
            this.textBoxChannel1_TimeBackward4.ReadOnly = true;
            this.textBoxChannel1_TimeBackward4.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel1_TimeBackward4.TabIndex = 16;
            this.textBoxChannel1_TimeBackward4.TabStop = false;
            this.textBoxChannel1_TimeBackward4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChannel1_TimeBackward3
            // 
            this.textBoxChannel1_TimeBackward3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel1_TimeBackward3.Location = new System.Drawing.Point(421, 60);
            this.textBoxChannel1_TimeBackward3.MaxLength = 32;
            this.textBoxChannel1_TimeBackward3.Name = "textBoxChannel1_TimeBackward3";
            this.textBoxChannel1_TimeBackward3.ReadOnly = true;
            this.textBoxChannel1_TimeBackward3.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel1_TimeBackward3.TabIndex = 16;
            this.textBoxChannel1_TimeBackward3.TabStop = false;
            this.textBoxChannel1_TimeBackward3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChannel1_TimeForward4
            // 
            this.textBoxChannel1_TimeForward4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel1_TimeForward4.Location = new System.Drawing.Point(533, 34);
            this.textBoxChannel1_TimeForward4.MaxLength = 32;
            this.textBoxChannel1_TimeForward4.Name = "textBoxChannel1_TimeForward4";
            this.textBoxChannel1_TimeForward4.ReadOnly = true;
            this.textBoxChannel1_TimeForward4.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel1_TimeForward4.TabIndex = 17;
            this.textBoxChannel1_TimeForward4.TabStop = false;
            this.textBoxChannel1_TimeForward4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChannel1_TimeAverage2
            // 
            this.textBoxChannel1_TimeAverage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel1_TimeAverage2.Location = new System.Drawing.Point(309, 86);
            this.textBoxChannel1_TimeAverage2.MaxLength = 32;
            this.textBoxChannel1_TimeAverage2.Name = "textBoxChannel1_TimeAverage2";
            this.textBoxChannel1_TimeAverage2.ReadOnly = true;
            this.textBoxChannel1_TimeAverage2.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel1_TimeAverage2.TabIndex = 15;
            this.textBoxChannel1_TimeAverage2.TabStop = false;
            this.textBoxChannel1_TimeAverage2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChannel1_TimeForward3
            // 
            this.textBoxChannel1_TimeForward3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel1_TimeForward3.Location = new System.Drawing.Point(421, 34);
            this.textBoxChannel1_TimeForward3.MaxLength = 32;
            this.textBoxChannel1_TimeForward3.Name = "textBoxChannel1_TimeForward3";
            this.textBoxChannel1_TimeForward3.ReadOnly = true;
            this.textBoxChannel1_TimeForward3.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel1_TimeForward3.TabIndex = 17;
            this.textBoxChannel1_TimeForward3.TabStop = false;
            this.textBoxChannel1_TimeForward3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChannel1_TimeBackward2
            // 
            this.textBoxChannel1_TimeBackward2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel1_TimeBackward2.Location = new System.Drawing.Point(309, 60);
            this.textBoxChannel1_TimeBackward2.MaxLength = 32;
            this.textBoxChannel1_TimeBackward2.Name = "textBoxChannel1_TimeBackward2";
            this.textBoxChannel1_TimeBackward2.ReadOnly = true;
            this.textBoxChannel1_TimeBackward2.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel1_TimeBackward2.TabIndex = 16;
            this.textBoxChannel1_TimeBackward2.TabStop = false;
            this.textBoxChannel1_TimeBackward2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChannel1_TimeForward2
            // 
            this.textBoxChannel1_TimeForward2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel1_TimeForward2.Location = new System.Drawing.Point(309, 34);
            this.textBoxChannel1_TimeForward2.MaxLength = 32;
            this.textBoxChannel1_TimeForward2.Name = "textBoxChannel1_TimeForward2";
            this.textBoxChannel1_TimeForward2.ReadOnly = true;
            this.textBoxChannel1_TimeForward2.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel1_TimeForward2.TabIndex = 17;
            this.textBoxChannel1_TimeForward2.TabStop = false;
            this.textBoxChannel1_TimeForward2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panelChannelOptions1
            // 
            this.panelChannelOptions1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelChannelOptions1.Controls.Add(this.labelWindow1);
            this.panelChannelOptions1.Controls.Add(this.textBoxWindow1);
            this.panelChannelOptions1.Controls.Add(this.textBoxVolumeCounterMode1);
            this.panelChannelOptions1.Controls.Add(this.labelVolumeCounterMode1);
            this.panelChannelOptions1.Controls.Add(this.textBoxOutputs1);
            this.panelChannelOptions1.Controls.Add(this.labelOutputs1);
            this.panelChannelOptions1.Controls.Add(this.textBoxSensorType1);
            this.panelChannelOptions1.Controls.Add(this.labelSensorType1);
            this.panelChannelOptions1.Controls.Add(this.textBoxVoltage1);
            this.panelChannelOptions1.Controls.Add(this.textBoxVolumeUnit1);
            this.panelChannelOptions1.Controls.Add(this.textBoxRaysAmount1);
            this.panelChannelOptions1.Controls.Add(this.labelRougness1);
            this.panelChannelOptions1.Controls.Add(this.labelViscosity1);
            this.panelChannelOptions1.Controls.Add(this.labelDeadZone1);
            this.panelChannelOptions1.Controls.Add(this.labelVoltage1);
            this.panelChannelOptions1.Controls.Add(this.labelInnerDiameter1);
            this.panelChannelOptions1.Controls.Add(this.labelVolumeUnit1);
            this.panelChannelOptions1.Controls.Add(this.labelRaysAmount1);
            this.panelChannelOptions1.Controls.Add(this.textBoxRoughness1);
            this.panelChannelOptions1.Controls.Add(this.textBoxViscosity1);
            this.panelChannelOptions1.Controls.Add(this.textBoxDeadZone1);
            this.panelChannelOptions1.Controls.Add(this.textBoxInnerDiameter1);
            this.panelChannelOptions1.Controls.Add(this.textBoxAveragingTime1);
            this.panelChannelOptions1.Controls.Add(this.textBoxPulseWeight1);
            this.panelChannelOptions1.Controls.Add(this.labelAveragingTime1);
            this.panelChannelOptions1.Controls.Add(this.labelConsumptionGain1);
            this.panelChannelOptions1.Controls.Add(this.labelPulseWeight1);
            this.panelChannelOptions1.Controls.Add(this.textBoxConsumptionGain1);
            this.panelChannelOptions1.Location = new System.Drawing.Point(4, 2);
            this.panelChannelOptions1.Name = "panelChannelOptions1";
            this.panelChannelOptions1.Size = new System.Drawing.Size(808, 194);
            this.panelChannelOptions1.TabIndex = 10;
            // 
            // labelWindow1
            // 
            this.labelWindow1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelWindow1.Location = new System.Drawing.Point(4, 108);
            this.labelWindow1.Name = "labelWindow1";
            this.labelWindow1.Size = new System.Drawing.Size(190, 24);
            this.labelWindow1.TabIndex = 17;
            this.labelWindow1.Text = "Окно, мкс:";
            this.labelWindow1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxWindow1
            // 
            this.textBoxWindow1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWindow1.Location = new System.Drawing.Point(200, 108);
            this.textBoxWindow1.MaxLength = 32;
            this.textBoxWindow1.Name = "textBoxWindow1";
            this.textBoxWindow1.ReadOnly = true;
            this.textBoxWindow1.Size = new System.Drawing.Size(178, 26);
            this.textBoxWindow1.TabIndex = 16;
            this.textBoxWindow1.TabStop = false;
            this.textBoxWindow1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxWindow1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxWindow1_MouseDoubleClick);
            // 
            // textBoxVolumeCounterMode1
            // 
            this.textBoxVolumeCounterMode1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVolumeCounterMode1.Location = new System.Drawing.Point(593, 82);
            this.textBoxVolumeCounterMode1.MaxLength = 32;
            this.textBoxVolumeCounterMode1.Name = "textBoxVolumeCounterMode1";
            this.textBoxVolumeCounterMode1.ReadOnly = true;
            this.textBoxVolumeCounterMode1.Size = new System.Drawing.Size(178, 26);
            this.textBoxVolumeCounterMode1.TabIndex = 13;
            this.textBoxVolumeCounterMode1.TabStop = false;
            this.textBoxVolumeCounterMode1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxVolumeCounterMode1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxVolumeCounterMode1_MouseDoubleClick);
            // 
            // labelVolumeCounterMode1
            // 
            this.labelVolumeCounterMode1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelVolumeCounterMode1.Location = new System.Drawing.Point(397, 82);
            this.labelVolumeCounterMode1.Name = "labelVolumeCounterMode1";
            this.labelVolumeCounterMode1.Size = new System.Drawing.Size(160, 24);
            this.labelVolumeCounterMode1.TabIndex = 10;
            this.labelVolumeCounterMode1.Text = "Режим работы:";
            this.labelVolumeCounterMode1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxOutputs1
            // 
            this.textBoxOutputs1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOutputs1.Location = new System.Drawing.Point(593, 56);
            this.textBoxOutputs1.MaxLength = 32;
            this.textBoxOutputs1.Name = "textBoxOutputs1";
            this.textBoxOutputs1.ReadOnly = true;
            this.textBoxOutputs1.Size = new System.Drawing.Size(178, 26);
            this.textBoxOutputs1.TabIndex = 14;
            this.textBoxOutputs1.TabStop = false;
            this.textBoxOutputs1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxOutputs1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxOutputs1_MouseDoubleClick);
            // 
            // labelOutputs1
            // 
            this.labelOutputs1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelOutputs1.Location = new System.Drawing.Point(397, 56);
            this.labelOutputs1.Name = "labelOutputs1";
            this.labelOutputs1.Size = new System.Drawing.Size(160, 24);
            this.labelOutputs1.TabIndex = 11;
            this.labelOutputs1.Text = "Выходы ЭБ:";
            this.labelOutputs1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxSensorType1
            // 
            this.textBoxSensorType1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSensorType1.Location = new System.Drawing.Point(593, 30);
            this.textBoxSensorType1.MaxLength = 32;
            this.textBoxSensorType1.Name = "textBoxSensorType1";
            this.textBoxSensorType1.ReadOnly = true;
            this.textBoxSensorType1.Size = new System.Drawing.Size(178, 26);
            this.textBoxSensorType1.TabIndex = 15;
            this.textBoxSensorType1.TabStop = false;
            this.textBoxSensorType1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSensorType1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorType1_MouseDoubleClick);
            // 
            // labelSensorType1
            // 
            this.labelSensorType1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSensorType1.Location = new System.Drawing.Point(397, 30);
            this.labelSensorType1.Name = "labelSensorType1";
            this.labelSensorType1.Size = new System.Drawing.Size(160, 24);
            this.labelSensorType1.TabIndex = 12;
            this.labelSensorType1.Text = "Тип датчика:";
            this.labelSensorType1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxVolumeUnit1
            // 
            this.textBoxVolumeUnit1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVolumeUnit1.Enabled = false;
            this.textBoxVolumeUnit1.Location = new System.Drawing.Point(593, 134);
            this.textBoxVolumeUnit1.MaxLength = 32;
            this.textBoxVolumeUnit1.Name = "textBoxVolumeUnit1";
            this.textBoxVolumeUnit1.ReadOnly = true;
            this.textBoxVolumeUnit1.Size = new System.Drawing.Size(178, 26);
            this.textBoxVolumeUnit1.TabIndex = 9;
            this.textBoxVolumeUnit1.TabStop = false;
            this.textBoxVolumeUnit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxVolumeUnit1.Visible = false;
            this.textBoxVolumeUnit1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxVolumeUnit1_MouseDoubleClick);
            // 
            // textBoxRaysAmount1
            // 
            this.textBoxRaysAmount1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRaysAmount1.Location = new System.Drawing.Point(593, 108);
            this.textBoxRaysAmount1.MaxLength = 32;
            this.textBoxRaysAmount1.Name = "textBoxRaysAmount1";
            this.textBoxRaysAmount1.ReadOnly = true;
            this.textBoxRaysAmount1.Size = new System.Drawing.Size(178, 26);
            this.textBoxRaysAmount1.TabIndex = 9;
            this.textBoxRaysAmount1.TabStop = false;
            this.textBoxRaysAmount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxRaysAmount1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxRaysAmount1_MouseDoubleClick);
            // 
            // labelRougness1
            // 
            this.labelRougness1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelRougness1.Location = new System.Drawing.Point(4, 82);
            this.labelRougness1.Name = "labelRougness1";
            this.labelRougness1.Size = new System.Drawing.Size(190, 24);
            this.labelRougness1.TabIndex = 2;
            this.labelRougness1.Text = "Шероховатость:";
            this.labelRougness1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelViscosity1
            // 
            this.labelViscosity1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelViscosity1.Location = new System.Drawing.Point(4, 56);
            this.labelViscosity1.Name = "labelViscosity1";
            this.labelViscosity1.Size = new System.Drawing.Size(190, 24);
            this.labelViscosity1.TabIndex = 2;
            this.labelViscosity1.Text = "Вязкость, м2/с:";
            this.labelViscosity1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDeadZone1
            // 
            this.labelDeadZone1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelDeadZone1.Location = new System.Drawing.Point(4, 134);
            this.labelDeadZone1.Name = "labelDeadZone1";
            this.labelDeadZone1.Size = new System.Drawing.Size(190, 24);
            this.labelDeadZone1.TabIndex = 2;
            this.labelDeadZone1.Text = "Отсечка, %:";
            this.labelDeadZone1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelInnerDiameter1
            // 
            this.labelInnerDiameter1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelInnerDiameter1.Location = new System.Drawing.Point(4, 4);
            this.labelInnerDiameter1.Name = "labelInnerDiameter1";
            this.labelInnerDiameter1.Size = new System.Drawing.Size(190, 24);
            this.labelInnerDiameter1.TabIndex = 2;
            this.labelInnerDiameter1.Text = "Внутренний диаметр, м:";
            this.labelInnerDiameter1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelVolumeUnit1
            // 
            this.labelVolumeUnit1.Enabled = false;
            this.labelVolumeUnit1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelVolumeUnit1.Location = new System.Drawing.Point(397, 134);
            this.labelVolumeUnit1.Name = "labelVolumeUnit1";
            this.labelVolumeUnit1.Size = new System.Drawing.Size(190, 24);
            this.labelVolumeUnit1.TabIndex = 8;
            this.labelVolumeUnit1.Text = "Вес младшего разряда:";
            this.labelVolumeUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelVolumeUnit1.Visible = false;
            // 
            // labelRaysAmount1
            // 
            this.labelRaysAmount1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelRaysAmount1.Location = new System.Drawing.Point(397, 108);
            this.labelRaysAmount1.Name = "labelRaysAmount1";
            this.labelRaysAmount1.Size = new System.Drawing.Size(160, 24);
            this.labelRaysAmount1.TabIndex = 8;
            this.labelRaysAmount1.Text = "Количество лучей:";
            this.labelRaysAmount1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxRoughness1
            // 
            this.textBoxRoughness1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRoughness1.Location = new System.Drawing.Point(200, 82);
            this.textBoxRoughness1.MaxLength = 32;
            this.textBoxRoughness1.Name = "textBoxRoughness1";
            this.textBoxRoughness1.ReadOnly = true;
            this.textBoxRoughness1.Size = new System.Drawing.Size(178, 26);
            this.textBoxRoughness1.TabIndex = 3;
            this.textBoxRoughness1.TabStop = false;
            this.textBoxRoughness1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxRoughness1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxRoughness1_MouseDoubleClick);
            // 
            // textBoxViscosity1
            // 
            this.textBoxViscosity1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxViscosity1.Location = new System.Drawing.Point(200, 56);
            this.textBoxViscosity1.MaxLength = 32;
            this.textBoxViscosity1.Name = "textBoxViscosity1";
            this.textBoxViscosity1.ReadOnly = true;
            this.textBoxViscosity1.Size = new System.Drawing.Size(178, 26);
            this.textBoxViscosity1.TabIndex = 3;
            this.textBoxViscosity1.TabStop = false;
            this.textBoxViscosity1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxViscosity1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxViscosity1_MouseDoubleClick);
            // 
            // textBoxDeadZone1
            // 
            this.textBoxDeadZone1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDeadZone1.Location = new System.Drawing.Point(200, 134);
            this.textBoxDeadZone1.MaxLength = 32;
            this.textBoxDeadZone1.Name = "textBoxDeadZone1";
            this.textBoxDeadZone1.ReadOnly = true;
            this.textBoxDeadZone1.Size = new System.Drawing.Size(178, 26);
            this.textBoxDeadZone1.TabIndex = 3;
            this.textBoxDeadZone1.TabStop = false;
            this.textBoxDeadZone1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDeadZone1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxDeadZone1_MouseDoubleClick);
            // 
            // textBoxInnerDiameter1
            // 
            this.textBoxInnerDiameter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxInnerDiameter1.Location = new System.Drawing.Point(200, 4);
            this.textBoxInnerDiameter1.MaxLength = 32;
            this.textBoxInnerDiameter1.Name = "textBoxInnerDiameter1";
            this.textBoxInnerDiameter1.ReadOnly = true;
            this.textBoxInnerDiameter1.Size = new System.Drawing.Size(178, 26);
            this.textBoxInnerDiameter1.TabIndex = 3;
            this.textBoxInnerDiameter1.TabStop = false;
            this.textBoxInnerDiameter1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxInnerDiameter1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxInnerDiameter1_MouseDoubleClick);
            // 
            // textBoxAveragingTime1
            // 
            this.textBoxAveragingTime1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAveragingTime1.Location = new System.Drawing.Point(200, 160);
            this.textBoxAveragingTime1.MaxLength = 32;
            this.textBoxAveragingTime1.Name = "textBoxAveragingTime1";
            this.textBoxAveragingTime1.ReadOnly = true;
            this.textBoxAveragingTime1.Size = new System.Drawing.Size(178, 26);
            this.textBoxAveragingTime1.TabIndex = 7;
            this.textBoxAveragingTime1.TabStop = false;
            this.textBoxAveragingTime1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxAveragingTime1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxAveragingTime1_MouseDoubleClick);
            // 
            // textBoxPulseWeight1
            // 
            this.textBoxPulseWeight1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPulseWeight1.Location = new System.Drawing.Point(593, 4);
            this.textBoxPulseWeight1.MaxLength = 32;
            this.textBoxPulseWeight1.Name = "textBoxPulseWeight1";
            this.textBoxPulseWeight1.ReadOnly = true;
            this.textBoxPulseWeight1.Size = new System.Drawing.Size(178, 26);
            this.textBoxPulseWeight1.TabIndex = 7;
            this.textBoxPulseWeight1.TabStop = false;
            this.textBoxPulseWeight1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPulseWeight1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxPulseWeight1_MouseDoubleClick);
            // 
            // labelAveragingTime1
            // 
            this.labelAveragingTime1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelAveragingTime1.Location = new System.Drawing.Point(4, 160);
            this.labelAveragingTime1.Name = "labelAveragingTime1";
            this.labelAveragingTime1.Size = new System.Drawing.Size(170, 24);
            this.labelAveragingTime1.TabIndex = 6;
            this.labelAveragingTime1.Text = "Время усреднения, с:";
            this.labelAveragingTime1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConsumptionGain1
            // 
            this.labelConsumptionGain1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelConsumptionGain1.Location = new System.Drawing.Point(4, 30);
            this.labelConsumptionGain1.Name = "labelConsumptionGain1";
            this.labelConsumptionGain1.Size = new System.Drawing.Size(190, 24);
            this.labelConsumptionGain1.TabIndex = 4;
            this.labelConsumptionGain1.Text = "Шкала, м3/ч:";
            this.labelConsumptionGain1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPulseWeight1
            // 
            this.labelPulseWeight1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelPulseWeight1.Location = new System.Drawing.Point(397, 4);
            this.labelPulseWeight1.Name = "labelPulseWeight1";
            this.labelPulseWeight1.Size = new System.Drawing.Size(160, 24);
            this.labelPulseWeight1.TabIndex = 6;
            this.labelPulseWeight1.Text = "Вес импульса:";
            this.labelPulseWeight1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxConsumptionGain1
            // 
            this.textBoxConsumptionGain1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxConsumptionGain1.Location = new System.Drawing.Point(200, 30);
            this.textBoxConsumptionGain1.MaxLength = 32;
            this.textBoxConsumptionGain1.Name = "textBoxConsumptionGain1";
            this.textBoxConsumptionGain1.ReadOnly = true;
            this.textBoxConsumptionGain1.Size = new System.Drawing.Size(178, 26);
            this.textBoxConsumptionGain1.TabIndex = 5;
            this.textBoxConsumptionGain1.TabStop = false;
            this.textBoxConsumptionGain1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxConsumptionGain1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConsumptionGain1_MouseDoubleClick);
            // 
            // panelChannel1_RayOptions
            // 
            this.panelChannel1_RayOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelChannel1_RayOptions.Controls.Add(this.textBoxCorrectionCoeff_Channel1_Ray4);
            this.panelChannel1_RayOptions.Controls.Add(this.textBoxCorrectionCoeff_Channel1_Ray3);
            this.panelChannel1_RayOptions.Controls.Add(this.textBoxCorrectionCoeff_Channel1_Ray2);
            this.panelChannel1_RayOptions.Controls.Add(this.textBoxCorrectionCoeff_Channel1_Ray1);
            this.panelChannel1_RayOptions.Controls.Add(this.textBoxCableLength_Channel1_Ray4);
            this.panelChannel1_RayOptions.Controls.Add(this.textBoxCableLength_Channel1_Ray3);
            this.panelChannel1_RayOptions.Controls.Add(this.textBoxTimeOffset_Channel1_Ray4);
            this.panelChannel1_RayOptions.Controls.Add(this.textBoxCableLength_Channel1_Ray2);
            this.panelChannel1_RayOptions.Controls.Add(this.textBoxTimeOffset_Channel1_Ray3);
            this.panelChannel1_RayOptions.Controls.Add(this.textBoxCableLength_Channel1_Ray1);
            this.panelChannel1_RayOptions.Controls.Add(this.textBoxSensorsBase_Channel1_Ray4);
            this.panelChannel1_RayOptions.Controls.Add(this.textBoxTimeOffset_Channel1_Ray2);
            this.panelChannel1_RayOptions.Controls.Add(this.textBoxSensorsBase_Channel1_Ray3);
            this.panelChannel1_RayOptions.Controls.Add(this.textBoxTimeOffset_Channel1_Ray1);
            this.panelChannel1_RayOptions.Controls.Add(this.textBoxSensorsBase_Channel1_Ray2);
            this.panelChannel1_RayOptions.Controls.Add(this.textBoxSensorsBase_Channel1_Ray1);
            this.panelChannel1_RayOptions.Controls.Add(this.labelCorrectionCoeff1);
            this.panelChannel1_RayOptions.Controls.Add(this.labelCableLength1);
            this.panelChannel1_RayOptions.Controls.Add(this.lblChannel1_Ray4);
            this.panelChannel1_RayOptions.Controls.Add(this.labelTimeOffset1);
            this.panelChannel1_RayOptions.Controls.Add(this.lblChannel1_Ray3);
            this.panelChannel1_RayOptions.Controls.Add(this.labelSensorsBase1);
            this.panelChannel1_RayOptions.Controls.Add(this.lblChannel1_Ray2);
            this.panelChannel1_RayOptions.Controls.Add(this.lblChannel1_Ray1);
            this.panelChannel1_RayOptions.Location = new System.Drawing.Point(4, 201);
            this.panelChannel1_RayOptions.Name = "panelChannel1_RayOptions";
            this.panelChannel1_RayOptions.Size = new System.Drawing.Size(645, 144);
            this.panelChannel1_RayOptions.TabIndex = 11;
            // 
            // textBoxCorrectionCoeff_Channel1_Ray4
            // 
            this.textBoxCorrectionCoeff_Channel1_Ray4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCorrectionCoeff_Channel1_Ray4.Location = new System.Drawing.Point(533, 109);
            this.textBoxCorrectionCoeff_Channel1_Ray4.MaxLength = 32;
            this.textBoxCorrectionCoeff_Channel1_Ray4.Name = "textBoxCorrectionCoeff_Channel1_Ray4";
            this.textBoxCorrectionCoeff_Channel1_Ray4.ReadOnly = true;
            this.textBoxCorrectionCoeff_Channel1_Ray4.Size = new System.Drawing.Size(100, 26);
            this.textBoxCorrectionCoeff_Channel1_Ray4.TabIndex = 7;
            this.textBoxCorrectionCoeff_Channel1_Ray4.TabStop = false;
            this.textBoxCorrectionCoeff_Channel1_Ray4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCorrectionCoeff_Channel1_Ray4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxCorrectionCoeff_Channel1_Ray4_MouseDoubleClick);
            // 
            // textBoxCorrectionCoeff_Channel1_Ray3
            // 
            this.textBoxCorrectionCoeff_Channel1_Ray3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCorrectionCoeff_Channel1_Ray3.Location = new System.Drawing.Point(421, 109);
            this.textBoxCorrectionCoeff_Channel1_Ray3.MaxLength = 32;
            this.textBoxCorrectionCoeff_Channel1_Ray3.Name = "textBoxCorrectionCoeff_Channel1_Ray3";
            this.textBoxCorrectionCoeff_Channel1_Ray3.ReadOnly = true;
            this.textBoxCorrectionCoeff_Channel1_Ray3.Size = new System.Drawing.Size(100, 26);
            this.textBoxCorrectionCoeff_Channel1_Ray3.TabIndex = 7;
            this.textBoxCorrectionCoeff_Channel1_Ray3.TabStop = false;
            this.textBoxCorrectionCoeff_Channel1_Ray3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCorrectionCoeff_Channel1_Ray3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxCorrectionCoeff_Channel1_Ray3_MouseDoubleClick);
            // 
            // textBoxCorrectionCoeff_Channel1_Ray2
            // 
            this.textBoxCorrectionCoeff_Channel1_Ray2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCorrectionCoeff_Channel1_Ray2.Location = new System.Drawing.Point(309, 109);
            this.textBoxCorrectionCoeff_Channel1_Ray2.MaxLength = 32;
            this.textBoxCorrectionCoeff_Channel1_Ray2.Name = "textBoxCorrectionCoeff_Channel1_Ray2";
            this.textBoxCorrectionCoeff_Channel1_Ray2.ReadOnly = true;
            this.textBoxCorrectionCoeff_Channel1_Ray2.Size = new System.Drawing.Size(100, 26);
            this.textBoxCorrectionCoeff_Channel1_Ray2.TabIndex = 7;
            this.textBoxCorrectionCoeff_Channel1_Ray2.TabStop = false;
            this.textBoxCorrectionCoeff_Channel1_Ray2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCorrectionCoeff_Channel1_Ray2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxCorrectionCoeff_Channel1_Ray2_MouseDoubleClick);
            // 
            // textBoxCorrectionCoeff_Channel1_Ray1
            // 
            this.textBoxCorrectionCoeff_Channel1_Ray1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCorrectionCoeff_Channel1_Ray1.Location = new System.Drawing.Point(197, 109);
            this.textBoxCorrectionCoeff_Channel1_Ray1.MaxLength = 32;
            this.textBoxCorrectionCoeff_Channel1_Ray1.Name = "textBoxCorrectionCoeff_Channel1_Ray1";
            this.textBoxCorrectionCoeff_Channel1_Ray1.ReadOnly = true;
            this.textBoxCorrectionCoeff_Channel1_Ray1.Size = new System.Drawing.Size(100, 26);
            this.textBoxCorrectionCoeff_Channel1_Ray1.TabIndex = 8;
            this.textBoxCorrectionCoeff_Channel1_Ray1.TabStop = false;
            this.textBoxCorrectionCoeff_Channel1_Ray1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCorrectionCoeff_Channel1_Ray1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxCorrectionCoeff_Channel1_Ray1_MouseDoubleClick);
            // 
            // textBoxCableLength_Channel1_Ray4
            // 
            this.textBoxCableLength_Channel1_Ray4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCableLength_Channel1_Ray4.Location = new System.Drawing.Point(533, 83);
            this.textBoxCableLength_Channel1_Ray4.MaxLength = 32;
            this.textBoxCableLength_Channel1_Ray4.Name = "textBoxCableLength_Channel1_Ray4";
            this.textBoxCableLength_Channel1_Ray4.ReadOnly = true;
            this.textBoxCableLength_Channel1_Ray4.Size = new System.Drawing.Size(100, 26);
            this.textBoxCableLength_Channel1_Ray4.TabIndex = 9;
            this.textBoxCableLength_Channel1_Ray4.TabStop = false;
            this.textBoxCableLength_Channel1_Ray4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCableLength_Channel1_Ray4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxCableLength_Channel1_Ray4_MouseDoubleClick);
            // 
            // textBoxCableLength_Channel1_Ray3
            // 
            this.textBoxCableLength_Channel1_Ray3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCableLength_Channel1_Ray3.Location = new System.Drawing.Point(421, 83);
            this.textBoxCableLength_Channel1_Ray3.MaxLength = 32;
            this.textBoxCableLength_Channel1_Ray3.Name = "textBoxCableLength_Channel1_Ray3";
            this.textBoxCableLength_Channel1_Ray3.ReadOnly = true;
            this.textBoxCableLength_Channel1_Ray3.Size = new System.Drawing.Size(100, 26);
            this.textBoxCableLength_Channel1_Ray3.TabIndex = 9;
            this.textBoxCableLength_Channel1_Ray3.TabStop = false;
            this.textBoxCableLength_Channel1_Ray3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCableLength_Channel1_Ray3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxCableLength_Channel1_Ray3_MouseDoubleClick);
            // 
            // textBoxTimeOffset_Channel1_Ray4
            // 
            this.textBoxTimeOffset_Channel1_Ray4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTimeOffset_Channel1_Ray4.Location = new System.Drawing.Point(533, 57);
            this.textBoxTimeOffset_Channel1_Ray4.MaxLength = 32;
            this.textBoxTimeOffset_Channel1_Ray4.Name = "textBoxTimeOffset_Channel1_Ray4";
            this.textBoxTimeOffset_Channel1_Ray4.ReadOnly = true;
            this.textBoxTimeOffset_Channel1_Ray4.Size = new System.Drawing.Size(100, 26);
            this.textBoxTimeOffset_Channel1_Ray4.TabIndex = 11;
            this.textBoxTimeOffset_Channel1_Ray4.TabStop = false;
            this.textBoxTimeOffset_Channel1_Ray4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTimeOffset_Channel1_Ray4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxTimeOffset_Channel1_Ray4_MouseDoubleClick);
            // 
            // textBoxCableLength_Channel1_Ray2
            // 
            this.textBoxCableLength_Channel1_Ray2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCableLength_Channel1_Ray2.Location = new System.Drawing.Point(309, 83);
            this.textBoxCableLength_Channel1_Ray2.MaxLength = 32;
            this.textBoxCableLength_Channel1_Ray2.Name = "textBoxCableLength_Channel1_Ray2";
            this.textBoxCableLength_Channel1_Ray2.ReadOnly = true;
            this.textBoxCableLength_Channel1_Ray2.Size = new System.Drawing.Size(100, 26);
            this.textBoxCableLength_Channel1_Ray2.TabIndex = 9;
            this.textBoxCableLength_Channel1_Ray2.TabStop = false;
            this.textBoxCableLength_Channel1_Ray2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCableLength_Channel1_Ray2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxCableLength_Channel1_Ray2_MouseDoubleClick);
            // 
            // textBoxTimeOffset_Channel1_Ray3
            // 
            this.textBoxTimeOffset_Channel1_Ray3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTimeOffset_Channel1_Ray3.Location = new System.Drawing.Point(421, 57);
            this.textBoxTimeOffset_Channel1_Ray3.MaxLength = 32;
            this.textBoxTimeOffset_Channel1_Ray3.Name = "textBoxTimeOffset_Channel1_Ray3";
            this.textBoxTimeOffset_Channel1_Ray3.ReadOnly = true;
            this.textBoxTimeOffset_Channel1_Ray3.Size = new System.Drawing.Size(100, 26);
            this.textBoxTimeOffset_Channel1_Ray3.TabIndex = 11;
            this.textBoxTimeOffset_Channel1_Ray3.TabStop = false;
            this.textBoxTimeOffset_Channel1_Ray3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTimeOffset_Channel1_Ray3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxTimeOffset_Channel1_Ray3_MouseDoubleClick);
            // 
            // textBoxCableLength_Channel1_Ray1
            // 
            this.textBoxCableLength_Channel1_Ray1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCableLength_Channel1_Ray1.Location = new System.Drawing.Point(197, 83);
            this.textBoxCableLength_Channel1_Ray1.MaxLength = 32;
            this.textBoxCableLength_Channel1_Ray1.Name = "textBoxCableLength_Channel1_Ray1";
            this.textBoxCableLength_Channel1_Ray1.ReadOnly = true;
            this.textBoxCableLength_Channel1_Ray1.Size = new System.Drawing.Size(100, 26);
            this.textBoxCableLength_Channel1_Ray1.TabIndex = 10;
            this.textBoxCableLength_Channel1_Ray1.TabStop = false;
            this.textBoxCableLength_Channel1_Ray1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCableLength_Channel1_Ray1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxCableLength_Channel1_Ray1_MouseDoubleClick);
            // 
            // textBoxSensorsBase_Channel1_Ray4
            // 
            this.textBoxSensorsBase_Channel1_Ray4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSensorsBase_Channel1_Ray4.Location = new System.Drawing.Point(533, 31);
            this.textBoxSensorsBase_Channel1_Ray4.MaxLength = 32;
            this.textBoxSensorsBase_Channel1_Ray4.Name = "textBoxSensorsBase_Channel1_Ray4";
            this.textBoxSensorsBase_Channel1_Ray4.ReadOnly = true;
            this.textBoxSensorsBase_Channel1_Ray4.Size = new System.Drawing.Size(100, 26);
            this.textBoxSensorsBase_Channel1_Ray4.TabIndex = 13;
            this.textBoxSensorsBase_Channel1_Ray4.TabStop = false;
            this.textBoxSensorsBase_Channel1_Ray4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSensorsBase_Channel1_Ray4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorsBase_Channel1_Ray4_MouseDoubleClick);
            // 
            // textBoxTimeOffset_Channel1_Ray2
            // 
            this.textBoxTimeOffset_Channel1_Ray2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTimeOffset_Channel1_Ray2.Location = new System.Drawing.Point(309, 57);
            this.textBoxTimeOffset_Channel1_Ray2.MaxLength = 32;
            this.textBoxTimeOffset_Channel1_Ray2.Name = "textBoxTimeOffset_Channel1_Ray2";
            this.textBoxTimeOffset_Channel1_Ray2.ReadOnly = true;
            this.textBoxTimeOffset_Channel1_Ray2.Size = new System.Drawing.Size(100, 26);
            this.textBoxTimeOffset_Channel1_Ray2.TabIndex = 11;
            this.textBoxTimeOffset_Channel1_Ray2.TabStop = false;
            this.textBoxTimeOffset_Channel1_Ray2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTimeOffset_Channel1_Ray2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxTimeOffset_Channel1_Ray2_MouseDoubleClick);
            // 
            // textBoxSensorsBase_Channel1_Ray3
            // 
            this.textBoxSensorsBase_Channel1_Ray3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSensorsBase_Channel1_Ray3.Location = new System.Drawing.Point(421, 31);
            this.textBoxSensorsBase_Channel1_Ray3.MaxLength = 32;
            this.textBoxSensorsBase_Channel1_Ray3.Name = "textBoxSensorsBase_Channel1_Ray3";
            this.textBoxSensorsBase_Channel1_Ray3.ReadOnly = true;
            this.textBoxSensorsBase_Channel1_Ray3.Size = new System.Drawing.Size(100, 26);
            this.textBoxSensorsBase_Channel1_Ray3.TabIndex = 13;
            this.textBoxSensorsBase_Channel1_Ray3.TabStop = false;
            this.textBoxSensorsBase_Channel1_Ray3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSensorsBase_Channel1_Ray3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorsBase_Channel1_Ray3_MouseDoubleClick);
            // 
            // textBoxTimeOffset_Channel1_Ray1
            // 
            this.textBoxTimeOffset_Channel1_Ray1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTimeOffset_Channel1_Ray1.Location = new System.Drawing.Point(197, 57);
            this.textBoxTimeOffset_Channel1_Ray1.MaxLength = 32;
            this.textBoxTimeOffset_Channel1_Ray1.Name = "textBoxTimeOffset_Channel1_Ray1";
            this.textBoxTimeOffset_Channel1_Ray1.ReadOnly = true;
            this.textBoxTimeOffset_Channel1_Ray1.Size = new System.Drawing.Size(100, 26);
            this.textBoxTimeOffset_Channel1_Ray1.TabIndex = 12;
            this.textBoxTimeOffset_Channel1_Ray1.TabStop = false;
            this.textBoxTimeOffset_Channel1_Ray1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTimeOffset_Channel1_Ray1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxTimeOffset_Channel1_Ray1_MouseDoubleClick);
            // 
            // textBoxSensorsBase_Channel1_Ray2
            // 
            this.textBoxSensorsBase_Channel1_Ray2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSensorsBase_Channel1_Ray2.Location = new System.Drawing.Point(309, 31);
            this.textBoxSensorsBase_Channel1_Ray2.MaxLength = 32;
            this.textBoxSensorsBase_Channel1_Ray2.Name = "textBoxSensorsBase_Channel1_Ray2";
            this.textBoxSensorsBase_Channel1_Ray2.ReadOnly = true;
            this.textBoxSensorsBase_Channel1_Ray2.Size = new System.Drawing.Size(100, 26);
            this.textBoxSensorsBase_Channel1_Ray2.TabIndex = 13;
            this.textBoxSensorsBase_Channel1_Ray2.TabStop = false;
            this.textBoxSensorsBase_Channel1_Ray2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSensorsBase_Channel1_Ray2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorsBase_Channel1_Ray2_MouseDoubleClick);
            // 
            // textBoxSensorsBase_Channel1_Ray1
            // 
            this.textBoxSensorsBase_Channel1_Ray1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSensorsBase_Channel1_Ray1.Location = new System.Drawing.Point(197, 31);
            this.textBoxSensorsBase_Channel1_Ray1.MaxLength = 32;
            this.textBoxSensorsBase_Channel1_Ray1.Name = "textBoxSensorsBase_Channel1_Ray1";
            this.textBoxSensorsBase_Channel1_Ray1.ReadOnly = true;
            this.textBoxSensorsBase_Channel1_Ray1.Size = new System.Drawing.Size(100, 26);
            this.textBoxSensorsBase_Channel1_Ray1.TabIndex = 14;
            this.textBoxSensorsBase_Channel1_Ray1.TabStop = false;
            this.textBoxSensorsBase_Channel1_Ray1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSensorsBase_Channel1_Ray1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorsBase_Channel1_Ray1_MouseDoubleClick);
            // 
            // labelCorrectionCoeff1
            // 
            this.labelCorrectionCoeff1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelCorrectionCoeff1.Location = new System.Drawing.Point(4, 109);
            this.labelCorrectionCoeff1.Name = "labelCorrectionCoeff1";
            this.labelCorrectionCoeff1.Size = new System.Drawing.Size(170, 24);
            this.labelCorrectionCoeff1.TabIndex = 3;
            this.labelCorrectionCoeff1.Text = "Коэфф. коррекции:";
            this.labelCorrectionCoeff1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCableLength1
            // 
            this.labelCableLength1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelCableLength1.Location = new System.Drawing.Point(4, 83);
            this.labelCableLength1.Name = "labelCableLength1";
            this.labelCableLength1.Size = new System.Drawing.Size(170, 24);
            this.labelCableLength1.TabIndex = 4;
            this.labelCableLength1.Text = "Длина кабеля, м:";
            this.labelCableLength1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChannel1_Ray4
            // 
            this.lblChannel1_Ray4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChannel1_Ray4.Location = new System.Drawing.Point(533, 4);
            this.lblChannel1_Ray4.Name = "lblChannel1_Ray4";
            this.lblChannel1_Ray4.Size = new System.Drawing.Size(100, 24);
            this.lblChannel1_Ray4.TabIndex = 1;
            this.lblChannel1_Ray4.Text = "Луч 4";
            this.lblChannel1_Ray4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelTimeOffset1
            // 
            this.labelTimeOffset1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelTimeOffset1.Location = new System.Drawing.Point(4, 57);
            this.labelTimeOffset1.Name = "labelTimeOffset1";
            this.labelTimeOffset1.Size = new System.Drawing.Size(170, 24);
            this.labelTimeOffset1.TabIndex = 5;
            this.labelTimeOffset1.Text = "Смещение нуля, нс:";
            this.labelTimeOffset1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChannel1_Ray3
            // 
            this.lblChannel1_Ray3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChannel1_Ray3.Location = new System.Drawing.Point(421, 4);
            this.lblChannel1_Ray3.Name = "lblChannel1_Ray3";
            this.lblChannel1_Ray3.Size = new System.Drawing.Size(100, 24);
            this.lblChannel1_Ray3.TabIndex = 1;
            this.lblChannel1_Ray3.Text = "Луч 3";
            this.lblChannel1_Ray3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelSensorsBase1
            // 
            this.labelSensorsBase1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSensorsBase1.Location = new System.Drawing.Point(4, 31);
            this.labelSensorsBase1.Name = "labelSensorsBase1";
            this.labelSensorsBase1.Size = new System.Drawing.Size(170, 24);
            this.labelSensorsBase1.TabIndex = 6;
            this.labelSensorsBase1.Text = "База датчиков, м:";
            this.labelSensorsBase1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChannel1_Ray2
            // 
            this.lblChannel1_Ray2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChannel1_Ray2.Location = new System.Drawing.Point(309, 4);
            this.lblChannel1_Ray2.Name = "lblChannel1_Ray2";
            this.lblChannel1_Ray2.Size = new System.Drawing.Size(100, 24);
            this.lblChannel1_Ray2.TabIndex = 1;
            this.lblChannel1_Ray2.Text = "Луч 2";
            this.lblChannel1_Ray2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblChannel1_Ray1
            // 
            this.lblChannel1_Ray1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChannel1_Ray1.Location = new System.Drawing.Point(197, 4);
            this.lblChannel1_Ray1.Name = "lblChannel1_Ray1";
            this.lblChannel1_Ray1.Size = new System.Drawing.Size(100, 24);
            this.lblChannel1_Ray1.TabIndex = 2;
            this.lblChannel1_Ray1.Text = "Луч 1";
            this.lblChannel1_Ray1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tabPageChannel2
            // 
            this.tabPageChannel2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageChannel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPageChannel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageChannel2.Controls.Add(this.panelChannel2_RayMeasures);
            this.tabPageChannel2.Controls.Add(this.panelChannelOptions2);
            this.tabPageChannel2.Controls.Add(this.panelChannel2_RayOptions);
            this.tabPageChannel2.Location = new System.Drawing.Point(4, 28);
            this.tabPageChannel2.Name = "tabPageChannel2";
            this.tabPageChannel2.Size = new System.Drawing.Size(820, 540);
            this.tabPageChannel2.TabIndex = 2;
            this.tabPageChannel2.Text = "Канал 2";
            // 
            // panelChannel2_RayMeasures
            // 
            this.panelChannel2_RayMeasures.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelChannel2_RayMeasures.Controls.Add(this.buttonChannel2_AutoCorrRay2);
            this.panelChannel2_RayMeasures.Controls.Add(this.buttonChannel2_AutoCorrRay1);
            this.panelChannel2_RayMeasures.Controls.Add(this.labelChannel2_Ray2);
            this.panelChannel2_RayMeasures.Controls.Add(this.labelChannel2_Ray1);
            this.panelChannel2_RayMeasures.Controls.Add(this.textBoxChannel2_DeltaT1);
            this.panelChannel2_RayMeasures.Controls.Add(this.textBoxChannel2_TimeAverage1);
            this.panelChannel2_RayMeasures.Controls.Add(this.textBoxChannel2_TimeBackward1);
            this.panelChannel2_RayMeasures.Controls.Add(this.textBoxChannel2_TimeForward1);
            this.panelChannel2_RayMeasures.Controls.Add(this.labelChannel2_DeltaT);
            this.panelChannel2_RayMeasures.Controls.Add(this.labelChannel2_TimeAverage);
            this.panelChannel2_RayMeasures.Controls.Add(this.labelChannel2_TimeBackward);
            this.panelChannel2_RayMeasures.Controls.Add(this.labelChannel2_TimeForward);
            this.panelChannel2_RayMeasures.Controls.Add(this.textBoxChannel2_DeltaT2);
            this.panelChannel2_RayMeasures.Controls.Add(this.textBoxChannel2_TimeAverage2);
            this.panelChannel2_RayMeasures.Controls.Add(this.textBoxChannel2_TimeBackward2);
            this.panelChannel2_RayMeasures.Controls.Add(this.textBoxChannel2_TimeForward2);
            this.panelChannel2_RayMeasures.Location = new System.Drawing.Point(393, 152);
            this.panelChannel2_RayMeasures.Name = "panelChannel2_RayMeasures";
            this.panelChannel2_RayMeasures.Size = new System.Drawing.Size(422, 177);
            this.panelChannel2_RayMeasures.TabIndex = 15;
            // 
            // buttonChannel2_AutoCorrRay2
            // 
            this.buttonChannel2_AutoCorrRay2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonChannel2_AutoCorrRay2.Location = new System.Drawing.Point(304, 140);
            this.buttonChannel2_AutoCorrRay2.Name = "buttonChannel2_AutoCorrRay2";
            this.buttonChannel2_AutoCorrRay2.Size = new System.Drawing.Size(110, 30);
            this.buttonChannel2_AutoCorrRay2.TabIndex = 18;
            this.buttonChannel2_AutoCorrRay2.Text = "Автокоррекция";
            this.buttonChannel2_AutoCorrRay2.UseVisualStyleBackColor = true;
            this.buttonChannel2_AutoCorrRay2.Click += new System.EventHandler(this.buttonChannel2_AutoCorrRay2_Click);
            // 
            // buttonChannel2_AutoCorrRay1
            // 
            this.buttonChannel2_AutoCorrRay1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonChannel2_AutoCorrRay1.Location = new System.Drawing.Point(192, 140);
            this.buttonChannel2_AutoCorrRay1.Name = "buttonChannel2_AutoCorrRay1";
            this.buttonChannel2_AutoCorrRay1.Size = new System.Drawing.Size(110, 30);
            this.buttonChannel2_AutoCorrRay1.TabIndex = 9;
            this.buttonChannel2_AutoCorrRay1.Text = "Автокоррекция";
            this.buttonChannel2_AutoCorrRay1.UseVisualStyleBackColor = true;
            this.buttonChannel2_AutoCorrRay1.Click += new System.EventHandler(this.buttonChannel2_AutoCorrRay1_Click);
            // 
            // labelChannel2_Ray2
            // 
            this.labelChannel2_Ray2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelChannel2_Ray2.Location = new System.Drawing.Point(309, 6);
            this.labelChannel2_Ray2.Name = "labelChannel2_Ray2";
            this.labelChannel2_Ray2.Size = new System.Drawing.Size(100, 24);
            this.labelChannel2_Ray2.TabIndex = 3;
            this.labelChannel2_Ray2.Text = "Луч 2";
            this.labelChannel2_Ray2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelChannel2_Ray1
            // 
            this.labelChannel2_Ray1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelChannel2_Ray1.Location = new System.Drawing.Point(197, 6);
            this.labelChannel2_Ray1.Name = "labelChannel2_Ray1";
            this.labelChannel2_Ray1.Size = new System.Drawing.Size(100, 24);
            this.labelChannel2_Ray1.TabIndex = 4;
            this.labelChannel2_Ray1.Text = "Луч 1";
            this.labelChannel2_Ray1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // textBoxChannel2_DeltaT1
            // 
            this.textBoxChannel2_DeltaT1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel2_DeltaT1.Location = new System.Drawing.Point(197, 112);
            this.textBoxChannel2_DeltaT1.MaxLength = 32;
            this.textBoxChannel2_DeltaT1.Name = "textBoxChannel2_DeltaT1";
            this.textBoxChannel2_DeltaT1.ReadOnly = true;
            this.textBoxChannel2_DeltaT1.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel2_DeltaT1.TabIndex = 10;
            this.textBoxChannel2_DeltaT1.TabStop = false;
            this.textBoxChannel2_DeltaT1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChannel2_TimeAverage1
            // 
            this.textBoxChannel2_TimeAverage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel2_TimeAverage1.Location = new System.Drawing.Point(197, 86);
            this.textBoxChannel2_TimeAverage1.MaxLength = 32;
            this.textBoxChannel2_TimeAverage1.Name = "textBoxChannel2_TimeAverage1";
            this.textBoxChannel2_TimeAverage1.ReadOnly = true;
            this.textBoxChannel2_TimeAverage1.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel2_TimeAverage1.TabIndex = 11;
            this.textBoxChannel2_TimeAverage1.TabStop = false;
            this.textBoxChannel2_TimeAverage1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChannel2_TimeBackward1
            // 
            this.textBoxChannel2_TimeBackward1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel2_TimeBackward1.Location = new System.Drawing.Point(197, 60);
            this.textBoxChannel2_TimeBackward1.MaxLength = 32;
            this.textBoxChannel2_TimeBackward1.Name = "textBoxChannel2_TimeBackward1";
            this.textBoxChannel2_TimeBackward1.ReadOnly = true;
            this.textBoxChannel2_TimeBackward1.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel2_TimeBackward1.TabIndex = 12;
            this.textBoxChannel2_TimeBackward1.TabStop = false;
            this.textBoxChannel2_TimeBackward1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChannel2_TimeForward1
            // 
            this.textBoxChannel2_TimeForward1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel2_TimeForward1.Location = new System.Drawing.Point(197, 34);
            this.textBoxChannel2_TimeForward1.MaxLength = 32;
            this.textBoxChannel2_TimeForward1.Name = "textBoxChannel2_TimeForward1";
            this.textBoxChannel2_TimeForward1.ReadOnly = true;
            this.textBoxChannel2_TimeForward1.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel2_TimeForward1.TabIndex = 13;
            this.textBoxChannel2_TimeForward1.TabStop = false;
            this.textBoxChannel2_TimeForward1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelChannel2_DeltaT
            // 
            this.labelChannel2_DeltaT.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelChannel2_DeltaT.Location = new System.Drawing.Point(6, 112);
            this.labelChannel2_DeltaT.Name = "labelChannel2_DeltaT";
            this.labelChannel2_DeltaT.Size = new System.Drawing.Size(170, 24);
            this.labelChannel2_DeltaT.TabIndex = 5;
            this.labelChannel2_DeltaT.Text = "Разность времен, мкс:";
            this.labelChannel2_DeltaT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelChannel2_TimeAverage
            // 
            this.labelChannel2_TimeAverage.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelChannel2_TimeAverage.Location = new System.Drawing.Point(6, 86);
            this.labelChannel2_TimeAverage.Name = "labelChannel2_TimeAverage";
            this.labelChannel2_TimeAverage.Size = new System.Drawing.Size(170, 24);
            this.labelChannel2_TimeAverage.TabIndex = 6;
            this.labelChannel2_TimeAverage.Text = "Время среднее, мкс:";
            this.labelChannel2_TimeAverage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelChannel2_TimeBackward
            // 
            this.labelChannel2_TimeBackward.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelChannel2_TimeBackward.Location = new System.Drawing.Point(6, 60);
            this.labelChannel2_TimeBackward.Name = "labelChannel2_TimeBackward";
            this.labelChannel2_TimeBackward.Size = new System.Drawing.Size(170, 24);
            this.labelChannel2_TimeBackward.TabIndex = 7;
            this.labelChannel2_TimeBackward.Text = "Время \"против\", мкс:";
            this.labelChannel2_TimeBackward.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelChannel2_TimeForward
            // 
            this.labelChannel2_TimeForward.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelChannel2_TimeForward.Location = new System.Drawing.Point(6, 34);
            this.labelChannel2_TimeForward.Name = "labelChannel2_TimeForward";
            this.labelChannel2_TimeForward.Size = new System.Drawing.Size(170, 24);
            this.labelChannel2_TimeForward.TabIndex = 8;
            this.labelChannel2_TimeForward.Text = "Время \"по\", мкс:";
            this.labelChannel2_TimeForward.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxChannel2_DeltaT2
            // 
            this.textBoxChannel2_DeltaT2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel2_DeltaT2.Location = new System.Drawing.Point(309, 112);
            this.textBoxChannel2_DeltaT2.MaxLength = 32;
            this.textBoxChannel2_DeltaT2.Name = "textBoxChannel2_DeltaT2";
            this.textBoxChannel2_DeltaT2.ReadOnly = true;
            this.textBoxChannel2_DeltaT2.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel2_DeltaT2.TabIndex = 14;
            this.textBoxChannel2_DeltaT2.TabStop = false;
            this.textBoxChannel2_DeltaT2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChannel2_TimeAverage2
            // 
            this.textBoxChannel2_TimeAverage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel2_TimeAverage2.Location = new System.Drawing.Point(309, 86);
            this.textBoxChannel2_TimeAverage2.MaxLength = 32;
            this.textBoxChannel2_TimeAverage2.Name = "textBoxChannel2_TimeAverage2";
            this.textBoxChannel2_TimeAverage2.ReadOnly = true;
            this.textBoxChannel2_TimeAverage2.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel2_TimeAverage2.TabIndex = 15;
            this.textBoxChannel2_TimeAverage2.TabStop = false;
            this.textBoxChannel2_TimeAverage2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChannel2_TimeBackward2
            // 
            this.textBoxChannel2_TimeBackward2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel2_TimeBackward2.Location = new System.Drawing.Point(309, 60);
            this.textBoxChannel2_TimeBackward2.MaxLength = 32;
            this.textBoxChannel2_TimeBackward2.Name = "textBoxChannel2_TimeBackward2";
            this.textBoxChannel2_TimeBackward2.ReadOnly = true;
            this.textBoxChannel2_TimeBackward2.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel2_TimeBackward2.TabIndex = 16;
            this.textBoxChannel2_TimeBackward2.TabStop = false;
            this.textBoxChannel2_TimeBackward2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxChannel2_TimeForward2
            // 
            this.textBoxChannel2_TimeForward2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChannel2_TimeForward2.Location = new System.Drawing.Point(309, 34);
            this.textBoxChannel2_TimeForward2.MaxLength = 32;
            this.textBoxChannel2_TimeForward2.Name = "textBoxChannel2_TimeForward2";
            this.textBoxChannel2_TimeForward2.ReadOnly = true;
            this.textBoxChannel2_TimeForward2.Size = new System.Drawing.Size(100, 26);
            this.textBoxChannel2_TimeForward2.TabIndex = 17;
            this.textBoxChannel2_TimeForward2.TabStop = false;
            this.textBoxChannel2_TimeForward2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panelChannelOptions2
            // 
            this.panelChannelOptions2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelChannelOptions2.Controls.Add(this.labelWindow2);
            this.panelChannelOptions2.Controls.Add(this.textBoxWindow2);
            this.panelChannelOptions2.Controls.Add(this.textBoxVolumeCounterMode2);
            this.panelChannelOptions2.Controls.Add(this.labelVolumeCounterMode2);
            this.panelChannelOptions2.Controls.Add(this.textBoxOutputs2);
            this.panelChannelOptions2.Controls.Add(this.labelOutputs2);
            this.panelChannelOptions2.Controls.Add(this.textBoxSensorType2);
            this.panelChannelOptions2.Controls.Add(this.labelSensorType2);
            this.panelChannelOptions2.Controls.Add(this.textBoxVoltage2);
            this.panelChannelOptions2.Controls.Add(this.textBoxVolumeUnit2);
            this.panelChannelOptions2.Controls.Add(this.textBoxRaysAmount2);
            this.panelChannelOptions2.Controls.Add(this.labelRoughness2);
            this.panelChannelOptions2.Controls.Add(this.labelViscosity2);
            this.panelChannelOptions2.Controls.Add(this.labelDeadZone2);
            this.panelChannelOptions2.Controls.Add(this.labelVoltage2);
            this.panelChannelOptions2.Controls.Add(this.labelInnerDiameter2);
            this.panelChannelOptions2.Controls.Add(this.labelVolumeUnit2);
            this.panelChannelOptions2.Controls.Add(this.labelRaysAmount2);
            this.panelChannelOptions2.Controls.Add(this.textBoxRoughness2);
            this.panelChannelOptions2.Controls.Add(this.textBoxViscosity2);
            this.panelChannelOptions2.Controls.Add(this.textBoxDeadZone2);
            this.panelChannelOptions2.Controls.Add(this.textBoxInnerDiameter2);
            this.panelChannelOptions2.Controls.Add(this.textBoxAveragingTime2);
            this.panelChannelOptions2.Controls.Add(this.textBoxPulseWeight2);
            this.panelChannelOptions2.Controls.Add(this.labelAveragingTime2);
            this.panelChannelOptions2.Controls.Add(this.labelConsumptionGain2);
            this.panelChannelOptions2.Controls.Add(this.labelPulseWeight2);
            this.panelChannelOptions2.Controls.Add(this.textBoxConsumptionGain2);
            this.panelChannelOptions2.Location = new System.Drawing.Point(4, 2);
            this.panelChannelOptions2.Name = "panelChannelOptions2";
            this.panelChannelOptions2.Size = new System.Drawing.Size(383, 379);
            this.panelChannelOptions2.TabIndex = 13;
            // 
            // labelWindow2
            // 
            this.labelWindow2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelWindow2.Location = new System.Drawing.Point(4, 108);
            this.labelWindow2.Name = "labelWindow2";
            this.labelWindow2.Size = new System.Drawing.Size(190, 24);
            this.labelWindow2.TabIndex = 17;
            this.labelWindow2.Text = "Окно, мкс:";
            this.labelWindow2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxWindow2
            // 
            this.textBoxWindow2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWindow2.Location = new System.Drawing.Point(200, 108);
            this.textBoxWindow2.MaxLength = 32;
            this.textBoxWindow2.Name = "textBoxWindow2";
            this.textBoxWindow2.ReadOnly = true;
            this.textBoxWindow2.Size = new System.Drawing.Size(178, 26);
            this.textBoxWindow2.TabIndex = 16;
            this.textBoxWindow2.TabStop = false;
            this.textBoxWindow2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxWindow2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxWindow2_MouseDoubleClick);
            // 
            // textBoxVolumeCounterMode2
            // 
            this.textBoxVolumeCounterMode2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVolumeCounterMode2.Location = new System.Drawing.Point(200, 264);
            this.textBoxVolumeCounterMode2.MaxLength = 32;
            this.textBoxVolumeCounterMode2.Name = "textBoxVolumeCounterMode2";
            this.textBoxVolumeCounterMode2.ReadOnly = true;
            this.textBoxVolumeCounterMode2.Size = new System.Drawing.Size(178, 26);
            this.textBoxVolumeCounterMode2.TabIndex = 13;
            this.textBoxVolumeCounterMode2.TabStop = false;
            this.textBoxVolumeCounterMode2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxVolumeCounterMode2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxVolumeCounterMode2_MouseDoubleClick);
            // 
            // labelVolumeCounterMode2
            // 
            this.labelVolumeCounterMode2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelVolumeCounterMode2.Location = new System.Drawing.Point(4, 264);
            this.labelVolumeCounterMode2.Name = "labelVolumeCounterMode2";
            this.labelVolumeCounterMode2.Size = new System.Drawing.Size(160, 24);
            this.labelVolumeCounterMode2.TabIndex = 10;
            this.labelVolumeCounterMode2.Text = "Режим работы:";
            this.labelVolumeCounterMode2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxOutputs2
            // 
            this.textBoxOutputs2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOutputs2.Location = new System.Drawing.Point(200, 238);
            this.textBoxOutputs2.MaxLength = 32;
            this.textBoxOutputs2.Name = "textBoxOutputs2";
            this.textBoxOutputs2.ReadOnly = true;
            this.textBoxOutputs2.Size = new System.Drawing.Size(178, 26);
            this.textBoxOutputs2.TabIndex = 14;
            this.textBoxOutputs2.TabStop = false;
            this.textBoxOutputs2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxOutputs2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxOutputs2_MouseDoubleClick);
            // 
            // labelOutputs2
            // 
            this.labelOutputs2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelOutputs2.Location = new System.Drawing.Point(4, 238);
            this.labelOutputs2.Name = "labelOutputs2";
            this.labelOutputs2.Size = new System.Drawing.Size(160, 24);
            this.labelOutputs2.TabIndex = 11;
            this.labelOutputs2.Text = "Выходы ЭБ:";
            this.labelOutputs2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxSensorType2
            // 
            this.textBoxSensorType2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSensorType2.Location = new System.Drawing.Point(200, 212);
            this.textBoxSensorType2.MaxLength = 32;
            this.textBoxSensorType2.Name = "textBoxSensorType2";
            this.textBoxSensorType2.ReadOnly = true;
            this.textBoxSensorType2.Size = new System.Drawing.Size(178, 26);
            this.textBoxSensorType2.TabIndex = 15;
            this.textBoxSensorType2.TabStop = false;
            this.textBoxSensorType2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSensorType2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorType2_MouseDoubleClick);
            // 
            // labelSensorType2
            // 
            this.labelSensorType2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSensorType2.Location = new System.Drawing.Point(4, 212);
            this.labelSensorType2.Name = "labelSensorType2";
            this.labelSensorType2.Size = new System.Drawing.Size(160, 24);
            this.labelSensorType2.TabIndex = 12;
            this.labelSensorType2.Text = "Тип датчика:";
            this.labelSensorType2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxVolumeUnit2
            // 
            this.textBoxVolumeUnit2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVolumeUnit2.Enabled = false;
            this.textBoxVolumeUnit2.Location = new System.Drawing.Point(200, 316);
            this.textBoxVolumeUnit2.MaxLength = 32;
            this.textBoxVolumeUnit2.Name = "textBoxVolumeUnit2";
            this.textBoxVolumeUnit2.ReadOnly = true;
            this.textBoxVolumeUnit2.Size = new System.Drawing.Size(178, 26);
            this.textBoxVolumeUnit2.TabIndex = 9;
            this.textBoxVolumeUnit2.TabStop = false;
            this.textBoxVolumeUnit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxVolumeUnit2.Visible = false;
            this.textBoxVolumeUnit2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxVolumeUnit2_MouseDoubleClick);
            // 
            // textBoxRaysAmount2
            // 
            this.textBoxRaysAmount2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRaysAmount2.Location = new System.Drawing.Point(200, 290);
            this.textBoxRaysAmount2.MaxLength = 32;
            this.textBoxRaysAmount2.Name = "textBoxRaysAmount2";
            this.textBoxRaysAmount2.ReadOnly = true;
            this.textBoxRaysAmount2.Size = new System.Drawing.Size(178, 26);
            this.textBoxRaysAmount2.TabIndex = 9;
            this.textBoxRaysAmount2.TabStop = false;
            this.textBoxRaysAmount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxRaysAmount2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxRaysAmount2_MouseDoubleClick);
            // 
            // labelRoughness2
            // 
            this.labelRoughness2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelRoughness2.Location = new System.Drawing.Point(4, 82);
            this.labelRoughness2.Name = "labelRoughness2";
            this.labelRoughness2.Size = new System.Drawing.Size(190, 24);
            this.labelRoughness2.TabIndex = 2;
            this.labelRoughness2.Text = "Шероховатость:";
            this.labelRoughness2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelViscosity2
            // 
            this.labelViscosity2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelViscosity2.Location = new System.Drawing.Point(4, 56);
            this.labelViscosity2.Name = "labelViscosity2";
            this.labelViscosity2.Size = new System.Drawing.Size(190, 24);
            this.labelViscosity2.TabIndex = 2;
            this.labelViscosity2.Text = "Вязкость, м2/с:";
            this.labelViscosity2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDeadZone2
            // 
            this.labelDeadZone2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelDeadZone2.Location = new System.Drawing.Point(4, 134);
            this.labelDeadZone2.Name = "labelDeadZone2";
            this.labelDeadZone2.Size = new System.Drawing.Size(190, 24);
            this.labelDeadZone2.TabIndex = 2;
            this.labelDeadZone2.Text = "Отсечка, %:";
            this.labelDeadZone2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelInnerDiameter2
            // 
            this.labelInnerDiameter2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelInnerDiameter2.Location = new System.Drawing.Point(4, 4);
            this.labelInnerDiameter2.Name = "labelInnerDiameter2";
            this.labelInnerDiameter2.Size = new System.Drawing.Size(190, 24);
            this.labelInnerDiameter2.TabIndex = 2;
            this.labelInnerDiameter2.Text = "Внутренний диаметр, м:";
            this.labelInnerDiameter2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelVolumeUnit2
            // 
            this.labelVolumeUnit2.Enabled = false;
            this.labelVolumeUnit2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelVolumeUnit2.Location = new System.Drawing.Point(4, 316);
            this.labelVolumeUnit2.Name = "labelVolumeUnit2";
            this.labelVolumeUnit2.Size = new System.Drawing.Size(190, 24);
            this.labelVolumeUnit2.TabIndex = 8;
            this.labelVolumeUnit2.Text = "Вес младшего разряда:";
            this.labelVolumeUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelVolumeUnit2.Visible = false;
            // 
            // labelRaysAmount2
            // 
            this.labelRaysAmount2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelRaysAmount2.Location = new System.Drawing.Point(4, 290);
            this.labelRaysAmount2.Name = "labelRaysAmount2";
            this.labelRaysAmount2.Size = new System.Drawing.Size(160, 24);
            this.labelRaysAmount2.TabIndex = 8;
            this.labelRaysAmount2.Text = "Количество лучей:";
            this.labelRaysAmount2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxRoughness2
            // 
            this.textBoxRoughness2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRoughness2.Location = new System.Drawing.Point(200, 82);
            this.textBoxRoughness2.MaxLength = 32;
            this.textBoxRoughness2.Name = "textBoxRoughness2";
            this.textBoxRoughness2.ReadOnly = true;
            this.textBoxRoughness2.Size = new System.Drawing.Size(178, 26);
            this.textBoxRoughness2.TabIndex = 3;
            this.textBoxRoughness2.TabStop = false;
            this.textBoxRoughness2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxRoughness2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxRoughness2_MouseDoubleClick);
            // 
            // textBoxViscosity2
            // 
            this.textBoxViscosity2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxViscosity2.Location = new System.Drawing.Point(200, 56);
            this.textBoxViscosity2.MaxLength = 32;
            this.textBoxViscosity2.Name = "textBoxViscosity2";
            this.textBoxViscosity2.ReadOnly = true;
            this.textBoxViscosity2.Size = new System.Drawing.Size(178, 26);
            this.textBoxViscosity2.TabIndex = 3;
            this.textBoxViscosity2.TabStop = false;
            this.textBoxViscosity2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxViscosity2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxViscosity2_MouseDoubleClick);
            // 
            // textBoxDeadZone2
            // 
            this.textBoxDeadZone2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDeadZone2.Location = new System.Drawing.Point(200, 134);
            this.textBoxDeadZone2.MaxLength = 32;
            this.textBoxDeadZone2.Name = "textBoxDeadZone2";
            this.textBoxDeadZone2.ReadOnly = true;
            this.textBoxDeadZone2.Size = new System.Drawing.Size(178, 26);
            this.textBoxDeadZone2.TabIndex = 3;
            this.textBoxDeadZone2.TabStop = false;
            this.textBoxDeadZone2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDeadZone2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxDeadZone2_MouseDoubleClick);
            // 
            // textBoxInnerDiameter2
            // 
            this.textBoxInnerDiameter2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxInnerDiameter2.Location = new System.Drawing.Point(200, 4);
            this.textBoxInnerDiameter2.MaxLength = 32;
            this.textBoxInnerDiameter2.Name = "textBoxInnerDiameter2";
            this.textBoxInnerDiameter2.ReadOnly = true;
            this.textBoxInnerDiameter2.Size = new System.Drawing.Size(178, 26);
            this.textBoxInnerDiameter2.TabIndex = 3;
            this.textBoxInnerDiameter2.TabStop = false;
            this.textBoxInnerDiameter2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxInnerDiameter2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxInnerDiameter2_MouseDoubleClick);
            // 
            // textBoxAveragingTime2
            // 
            this.textBoxAveragingTime2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAveragingTime2.Location = new System.Drawing.Point(200, 160);
            this.textBoxAveragingTime2.MaxLength = 32;
            this.textBoxAveragingTime2.Name = "textBoxAveragingTime2";
            this.textBoxAveragingTime2.ReadOnly = true;
            this.textBoxAveragingTime2.Size = new System.Drawing.Size(178, 26);
            this.textBoxAveragingTime2.TabIndex = 7;
            this.textBoxAveragingTime2.TabStop = false;
            this.textBoxAveragingTime2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxAveragingTime2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxAveragingTime2_MouseDoubleClick);
            // 
            // textBoxPulseWeight2
            // 
            this.textBoxPulseWeight2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPulseWeight2.Location = new System.Drawing.Point(200, 186);
            this.textBoxPulseWeight2.MaxLength = 32;
            this.textBoxPulseWeight2.Name = "textBoxPulseWeight2";
            this.textBoxPulseWeight2.ReadOnly = true;
            this.textBoxPulseWeight2.Size = new System.Drawing.Size(178, 26);
            this.textBoxPulseWeight2.TabIndex = 7;
            this.textBoxPulseWeight2.TabStop = false;
            this.textBoxPulseWeight2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPulseWeight2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxPulseWeight2_MouseDoubleClick);
            // 
            // labelAveragingTime2
            // 
            this.labelAveragingTime2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelAveragingTime2.Location = new System.Drawing.Point(4, 160);
            this.labelAveragingTime2.Name = "labelAveragingTime2";
            this.labelAveragingTime2.Size = new System.Drawing.Size(170, 24);
            this.labelAveragingTime2.TabIndex = 6;
            this.labelAveragingTime2.Text = "Время усреднения, с:";
            this.labelAveragingTime2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConsumptionGain2
            // 
            this.labelConsumptionGain2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelConsumptionGain2.Location = new System.Drawing.Point(4, 30);
            this.labelConsumptionGain2.Name = "labelConsumptionGain2";
            this.labelConsumptionGain2.Size = new System.Drawing.Size(190, 24);
            this.labelConsumptionGain2.TabIndex = 4;
            this.labelConsumptionGain2.Text = "Шкала, м3/ч:";
            this.labelConsumptionGain2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPulseWeight2
            // 
            this.labelPulseWeight2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelPulseWeight2.Location = new System.Drawing.Point(4, 186);
            this.labelPulseWeight2.Name = "labelPulseWeight2";
            this.labelPulseWeight2.Size = new System.Drawing.Size(160, 24);
            this.labelPulseWeight2.TabIndex = 6;
            this.labelPulseWeight2.Text = "Вес импульса:";
            this.labelPulseWeight2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxConsumptionGain2
            // 
            this.textBoxConsumptionGain2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxConsumptionGain2.Location = new System.Drawing.Point(200, 30);
            this.textBoxConsumptionGain2.MaxLength = 32;
            this.textBoxConsumptionGain2.Name = "textBoxConsumptionGain2";
            this.textBoxConsumptionGain2.ReadOnly = true;
            this.textBoxConsumptionGain2.Size = new System.Drawing.Size(178, 26);
            this.textBoxConsumptionGain2.TabIndex = 5;
            this.textBoxConsumptionGain2.TabStop = false;
            this.textBoxConsumptionGain2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxConsumptionGain2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConsumptionGain2_MouseDoubleClick);
            // 
            // panelChannel2_RayOptions
            // 
            this.panelChannel2_RayOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelChannel2_RayOptions.Controls.Add(this.textBoxCorrectionCoeff_Channel2_Ray2);
            this.panelChannel2_RayOptions.Controls.Add(this.textBoxCorrectionCoeff_Channel2_Ray1);
            this.panelChannel2_RayOptions.Controls.Add(this.textBoxCableLength_Channel2_Ray2);
            this.panelChannel2_RayOptions.Controls.Add(this.textBoxCableLength_Channel2_Ray1);
            this.panelChannel2_RayOptions.Controls.Add(this.textBoxTimeOffset_Channel2_Ray2);
            this.panelChannel2_RayOptions.Controls.Add(this.textBoxTimeOffset_Channel2_Ray1);
            this.panelChannel2_RayOptions.Controls.Add(this.textBoxSensorsBase_Channel2_Ray2);
            this.panelChannel2_RayOptions.Controls.Add(this.textBoxSensorsBase_Channel2_Ray1);
            this.panelChannel2_RayOptions.Controls.Add(this.labelCorrectionCoeff2);
            this.panelChannel2_RayOptions.Controls.Add(this.labelCableLength2);
            this.panelChannel2_RayOptions.Controls.Add(this.labelTimeOffset2);
            this.panelChannel2_RayOptions.Controls.Add(this.labelSensorsBase2);
            this.panelChannel2_RayOptions.Controls.Add(this.lblChannel2_Ray2);
            this.panelChannel2_RayOptions.Controls.Add(this.lblChannel2_Ray1);
            this.panelChannel2_RayOptions.Location = new System.Drawing.Point(393, 2);
            this.panelChannel2_RayOptions.Name = "panelChannel2_RayOptions";
            this.panelChannel2_RayOptions.Size = new System.Drawing.Size(422, 146);
            this.panelChannel2_RayOptions.TabIndex = 14;
            // 
            // textBoxCorrectionCoeff_Channel2_Ray2
            // 
            this.textBoxCorrectionCoeff_Channel2_Ray2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCorrectionCoeff_Channel2_Ray2.Location = new System.Drawing.Point(309, 109);
            this.textBoxCorrectionCoeff_Channel2_Ray2.MaxLength = 32;
            this.textBoxCorrectionCoeff_Channel2_Ray2.Name = "textBoxCorrectionCoeff_Channel2_Ray2";
            this.textBoxCorrectionCoeff_Channel2_Ray2.ReadOnly = true;
            this.textBoxCorrectionCoeff_Channel2_Ray2.Size = new System.Drawing.Size(100, 26);
            this.textBoxCorrectionCoeff_Channel2_Ray2.TabIndex = 7;
            this.textBoxCorrectionCoeff_Channel2_Ray2.TabStop = false;
            this.textBoxCorrectionCoeff_Channel2_Ray2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCorrectionCoeff_Channel2_Ray2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxCorrectionCoeff_Channel2_Ray2_MouseDoubleClick);
            // 
            // textBoxCorrectionCoeff_Channel2_Ray1
            // 
            this.textBoxCorrectionCoeff_Channel2_Ray1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCorrectionCoeff_Channel2_Ray1.Location = new System.Drawing.Point(197, 109);
            this.textBoxCorrectionCoeff_Channel2_Ray1.MaxLength = 32;
            this.textBoxCorrectionCoeff_Channel2_Ray1.Name = "textBoxCorrectionCoeff_Channel2_Ray1";
            this.textBoxCorrectionCoeff_Channel2_Ray1.ReadOnly = true;
            this.textBoxCorrectionCoeff_Channel2_Ray1.Size = new System.Drawing.Size(100, 26);
            this.textBoxCorrectionCoeff_Channel2_Ray1.TabIndex = 8;
            this.textBoxCorrectionCoeff_Channel2_Ray1.TabStop = false;
            this.textBoxCorrectionCoeff_Channel2_Ray1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCorrectionCoeff_Channel2_Ray1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxCorrectionCoeff_Channel2_Ray1_MouseDoubleClick);
            // 
            // textBoxCableLength_Channel2_Ray2
            // 
            this.textBoxCableLength_Channel2_Ray2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCableLength_Channel2_Ray2.Location = new System.Drawing.Point(309, 83);
            this.textBoxCableLength_Channel2_Ray2.MaxLength = 32;
            this.textBoxCableLength_Channel2_Ray2.Name = "textBoxCableLength_Channel2_Ray2";
            this.textBoxCableLength_Channel2_Ray2.ReadOnly = true;
            this.textBoxCableLength_Channel2_Ray2.Size = new System.Drawing.Size(100, 26);
            this.textBoxCableLength_Channel2_Ray2.TabIndex = 9;
            this.textBoxCableLength_Channel2_Ray2.TabStop = false;
            this.textBoxCableLength_Channel2_Ray2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCableLength_Channel2_Ray2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxCableLength_Channel2_Ray2_MouseDoubleClick);
            // 
            // textBoxCableLength_Channel2_Ray1
            // 
            this.textBoxCableLength_Channel2_Ray1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCableLength_Channel2_Ray1.Location = new System.Drawing.Point(197, 83);
            this.textBoxCableLength_Channel2_Ray1.MaxLength = 32;
            this.textBoxCableLength_Channel2_Ray1.Name = "textBoxCableLength_Channel2_Ray1";
            this.textBoxCableLength_Channel2_Ray1.ReadOnly = true;
            this.textBoxCableLength_Channel2_Ray1.Size = new System.Drawing.Size(100, 26);
            this.textBoxCableLength_Channel2_Ray1.TabIndex = 10;
            this.textBoxCableLength_Channel2_Ray1.TabStop = false;
            this.textBoxCableLength_Channel2_Ray1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCableLength_Channel2_Ray1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxCableLength_Channel2_Ray1_MouseDoubleClick);
            // 
            // textBoxTimeOffset_Channel2_Ray2
            // 
            this.textBoxTimeOffset_Channel2_Ray2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTimeOffset_Channel2_Ray2.Location = new System.Drawing.Point(309, 57);
            this.textBoxTimeOffset_Channel2_Ray2.MaxLength = 32;
            this.textBoxTimeOffset_Channel2_Ray2.Name = "textBoxTimeOffset_Channel2_Ray2";
            this.textBoxTimeOffset_Channel2_Ray2.ReadOnly = true;
            this.textBoxTimeOffset_Channel2_Ray2.Size = new System.Drawing.Size(100, 26);
            this.textBoxTimeOffset_Channel2_Ray2.TabIndex = 11;
            this.textBoxTimeOffset_Channel2_Ray2.TabStop = false;
            this.textBoxTimeOffset_Channel2_Ray2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTimeOffset_Channel2_Ray2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxTimeOffset_Channel2_Ray2_MouseDoubleClick);
            // 
            // textBoxTimeOffset_Channel2_Ray1
            // 
            this.textBoxTimeOffset_Channel2_Ray1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTimeOffset_Channel2_Ray1.Location = new System.Drawing.Point(197, 57);
            this.textBoxTimeOffset_Channel2_Ray1.MaxLength = 32;
            this.textBoxTimeOffset_Channel2_Ray1.Name = "textBoxTimeOffset_Channel2_Ray1";
            this.textBoxTimeOffset_Channel2_Ray1.ReadOnly = true;
            this.textBoxTimeOffset_Channel2_Ray1.Size = new System.Drawing.Size(100, 26);
            this.textBoxTimeOffset_Channel2_Ray1.TabIndex = 12;
            this.textBoxTimeOffset_Channel2_Ray1.TabStop = false;
            this.textBoxTimeOffset_Channel2_Ray1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTimeOffset_Channel2_Ray1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxTimeOffset_Channel2_Ray1_MouseDoubleClick);
            // 
            // textBoxSensorsBase_Channel2_Ray2
            // 
            this.textBoxSensorsBase_Channel2_Ray2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSensorsBase_Channel2_Ray2.Location = new System.Drawing.Point(309, 31);
            this.textBoxSensorsBase_Channel2_Ray2.MaxLength = 32;
            this.textBoxSensorsBase_Channel2_Ray2.Name = "textBoxSensorsBase_Channel2_Ray2";
            this.textBoxSensorsBase_Channel2_Ray2.ReadOnly = true;
            this.textBoxSensorsBase_Channel2_Ray2.Size = new System.Drawing.Size(100, 26);
            this.textBoxSensorsBase_Channel2_Ray2.TabIndex = 13;
            this.textBoxSensorsBase_Channel2_Ray2.TabStop = false;
            this.textBoxSensorsBase_Channel2_Ray2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSensorsBase_Channel2_Ray2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorsBase_Channel2_Ray2_MouseDoubleClick);
            // 
            // textBoxSensorsBase_Channel2_Ray1
            // 
            this.textBoxSensorsBase_Channel2_Ray1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSensorsBase_Channel2_Ray1.Location = new System.Drawing.Point(197, 31);
            this.textBoxSensorsBase_Channel2_Ray1.MaxLength = 32;
            this.textBoxSensorsBase_Channel2_Ray1.Name = "textBoxSensorsBase_Channel2_Ray1";
            this.textBoxSensorsBase_Channel2_Ray1.ReadOnly = true;
            this.textBoxSensorsBase_Channel2_Ray1.Size = new System.Drawing.Size(100, 26);
            this.textBoxSensorsBase_Channel2_Ray1.TabIndex = 14;
            this.textBoxSensorsBase_Channel2_Ray1.TabStop = false;
            this.textBoxSensorsBase_Channel2_Ray1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSensorsBase_Channel2_Ray1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorsBase_Channel2_Ray1_MouseDoubleClick);
            // 
            // labelCorrectionCoeff2
            // 
            this.labelCorrectionCoeff2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelCorrectionCoeff2.Location = new System.Drawing.Point(4, 109);
            this.labelCorrectionCoeff2.Name = "labelCorrectionCoeff2";
            this.labelCorrectionCoeff2.Size = new System.Drawing.Size(170, 24);
            this.labelCorrectionCoeff2.TabIndex = 3;
            this.labelCorrectionCoeff2.Text = "Коэфф. коррекции:";
            this.labelCorrectionCoeff2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCableLength2
            // 
            this.labelCableLength2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelCableLength2.Location = new System.Drawing.Point(4, 83);
            this.labelCableLength2.Name = "labelCableLength2";
            this.labelCableLength2.Size = new System.Drawing.Size(170, 24);
            this.labelCableLength2.TabIndex = 4;
            this.labelCableLength2.Text = "Длина кабеля, м:";
            this.labelCableLength2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTimeOffset2
            // 
            this.labelTimeOffset2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelTimeOffset2.Location = new System.Drawing.Point(4, 57);
            this.labelTimeOffset2.Name = "labelTimeOffset2";
            this.labelTimeOffset2.Size = new System.Drawing.Size(170, 24);
            this.labelTimeOffset2.TabIndex = 5;
            this.labelTimeOffset2.Text = "Смещение нуля, нс:";
            this.labelTimeOffset2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSensorsBase2
            // 
            this.labelSensorsBase2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSensorsBase2.Location = new System.Drawing.Point(4, 31);
            this.labelSensorsBase2.Name = "labelSensorsBase2";
            this.labelSensorsBase2.Size = new System.Drawing.Size(170, 24);
            this.labelSensorsBase2.TabIndex = 6;
            this.labelSensorsBase2.Text = "База датчиков, м:";
            this.labelSensorsBase2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChannel2_Ray2
            // 
            this.lblChannel2_Ray2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChannel2_Ray2.Location = new System.Drawing.Point(309, 4);
            this.lblChannel2_Ray2.Name = "lblChannel2_Ray2";
            this.lblChannel2_Ray2.Size = new System.Drawing.Size(100, 24);
            this.lblChannel2_Ray2.TabIndex = 1;
            this.lblChannel2_Ray2.Text = "Луч 2";
            this.lblChannel2_Ray2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblChannel2_Ray1
            // 
            this.lblChannel2_Ray1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChannel2_Ray1.Location = new System.Drawing.Point(197, 4);
            this.lblChannel2_Ray1.Name = "lblChannel2_Ray1";
            this.lblChannel2_Ray1.Size = new System.Drawing.Size(100, 24);
            this.lblChannel2_Ray1.TabIndex = 2;
            this.lblChannel2_Ray1.Text = "Луч 1";
            this.lblChannel2_Ray1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonLoadFromFlash
            // 
            this.buttonLoadFromFlash.Location = new System.Drawing.Point(6, 683);
            this.buttonLoadFromFlash.Name = "buttonLoadFromFlash";
            this.buttonLoadFromFlash.Size = new System.Drawing.Size(181, 31);
            this.buttonLoadFromFlash.TabIndex = 13;
            this.buttonLoadFromFlash.Text = "Загрузить из Flash";
            this.buttonLoadFromFlash.UseVisualStyleBackColor = true;
            this.buttonLoadFromFlash.Click += new System.EventHandler(this.buttonLoadFromFlash_Click);
            // 
            // buttonSaveToFlash
            // 
            this.buttonSaveToFlash.Location = new System.Drawing.Point(219, 683);
            this.buttonSaveToFlash.Name = "buttonSaveToFlash";
            this.buttonSaveToFlash.Size = new System.Drawing.Size(181, 31);
            this.buttonSaveToFlash.TabIndex = 14;
            this.buttonSaveToFlash.Text = "Сохранить во Flash";
            this.buttonSaveToFlash.UseVisualStyleBackColor = true;
            this.buttonSaveToFlash.Click += new System.EventHandler(this.buttonSaveToFlash_Click);
            // 
            // timerExchange
            // 
            this.timerExchange.Interval = 1000;
            this.timerExchange.Tick += new System.EventHandler(this.timerExchange_Tick);
            // 
            // labelVoltage1
            // 
            this.labelVoltage1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelVoltage1.Location = new System.Drawing.Point(397, 160);
            this.labelVoltage1.Name = "labelVoltage1";
            this.labelVoltage1.Size = new System.Drawing.Size(190, 24);
            this.labelVoltage1.TabIndex = 8;
            this.labelVoltage1.Text = "Уровень сигнала:";
            this.labelVoltage1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxVoltage1
            // 
            this.textBoxVoltage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVoltage1.Location = new System.Drawing.Point(593, 160);
            this.textBoxVoltage1.MaxLength = 32;
            this.textBoxVoltage1.Name = "textBoxVoltage1";
            this.textBoxVoltage1.ReadOnly = true;
            this.textBoxVoltage1.Size = new System.Drawing.Size(178, 26);
            this.textBoxVoltage1.TabIndex = 9;
            this.textBoxVoltage1.TabStop = false;
            this.textBoxVoltage1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxVoltage1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxVoltage1_MouseDoubleClick);
            // 
            // labelVoltage2
            // 
            this.labelVoltage2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelVoltage2.Location = new System.Drawing.Point(4, 342);
            this.labelVoltage2.Name = "labelVoltage2";
            this.labelVoltage2.Size = new System.Drawing.Size(190, 24);
            this.labelVoltage2.TabIndex = 8;
            this.labelVoltage2.Text = "Уровень сигнала:";
            this.labelVoltage2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxVoltage2
            // 
            this.textBoxVoltage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVoltage2.Location = new System.Drawing.Point(200, 342);
            this.textBoxVoltage2.MaxLength = 32;
            this.textBoxVoltage2.Name = "textBoxVoltage2";
            this.textBoxVoltage2.ReadOnly = true;
            this.textBoxVoltage2.Size = new System.Drawing.Size(178, 26);
            this.textBoxVoltage2.TabIndex = 9;
            this.textBoxVoltage2.TabStop = false;
            this.textBoxVoltage2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxVoltage2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxVoltage2_MouseDoubleClick);
            // 
            // frmMonitor_US800M
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 717);
            this.Controls.Add(this.buttonLoadFromFlash);
            this.Controls.Add(this.tabControlUS800Options);
            this.Controls.Add(this.buttonSaveToFlash);
            this.Controls.Add(this.panelChannels_Measures);
            this.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmMonitor_US800M";
            this.ShowIcon = false;
            this.Text = "frmMonitor_US800M";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMonitor_US800M_FormClosing);
            this.Shown += new System.EventHandler(this.frmMonitor_US800M_Shown);
            this.panelChannels_Measures.ResumeLayout(false);
            this.panelChannels_Measures.PerformLayout();
            this.tabControlUS800Options.ResumeLayout(false);
            this.tabPageUS800.ResumeLayout(false);
            this.tabPageUS800.PerformLayout();
            this.panelOutputs.ResumeLayout(false);
            this.panelOutputs.PerformLayout();
            this.panelUARTOptions.ResumeLayout(false);
            this.panelUARTOptions.PerformLayout();
            this.panelDateTime.ResumeLayout(false);
            this.panelDateTime.PerformLayout();
            this.tabPageChannel1.ResumeLayout(false);
            this.panelChannel1_RayMeasures.ResumeLayout(false);
            this.panelChannel1_RayMeasures.PerformLayout();
            this.panelChannelOptions1.ResumeLayout(false);
            this.panelChannelOptions1.PerformLayout();
            this.panelChannel1_RayOptions.ResumeLayout(false);
            this.panelChannel1_RayOptions.PerformLayout();
            this.tabPageChannel2.ResumeLayout(false);
            this.panelChannel2_RayMeasures.ResumeLayout(false);
            this.panelChannel2_RayMeasures.PerformLayout();
            this.panelChannelOptions2.ResumeLayout(false);
            this.panelChannelOptions2.PerformLayout();
            this.panelChannel2_RayOptions.ResumeLayout(false);
            this.panelChannel2_RayOptions.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

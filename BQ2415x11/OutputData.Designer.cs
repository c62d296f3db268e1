namespace BQ2415x11
{
    partial class OutputData
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputData));
            this.BoostOCPLED = new LEDControl.LEDControl();
            this.BoostOCP = new System.Windows.Forms.Label();
            this.DPMActive = new System.Windows.Forms.Label();
            this.DPMActiveLED = new LEDControl.LEDControl();
            this.CmpBSTOCP = new System.Windows.Forms.Label();
            this.CmpBSTOCPLED = new LEDControl.LEDControl();
            this.CmpBatShort = new System.Windows.Forms.Label();
            this.CmpBatShortLED = new LEDControl.LEDControl();
            this.CmpChOVBatOV = new System.Windows.Forms.Label();
            this.CmpChOVBatOVLED = new LEDControl.LEDControl();
            this.CmpBTSTRef = new System.Windows.Forms.Label();
            this.CmpBTSTRefLED = new LEDControl.LEDControl();
            this.CmpBusUVLOB = new System.Windows.Forms.Label();
            this.CmpBusUVLOBLED = new LEDControl.LEDControl();
            this.CmpBusOVBSTOV = new System.Windows.Forms.Label();
            this.CmpBusOVBSTOVLED = new LEDControl.LEDControl();
            this.CmpSleep = new System.Windows.Forms.Label();
            this.CmpSleepLED = new LEDControl.LEDControl();
            this.CmpReCh = new System.Windows.Forms.Label();
            this.CmpReChLED = new LEDControl.LEDControl();
            this.CmpPWM = new System.Windows.Forms.Label();
            this.CmpPWMLED = new LEDControl.LEDControl();
            this.CmpPoorSrc = new System.Windows.Forms.Label();
            this.CmpPoorSrcLED = new LEDControl.LEDControl();
            this.CmpPFM = new System.Windows.Forms.Label();
            this.CmpPFMLED = new LEDControl.LEDControl();
            this.CmpLowVBatMin = new System.Windows.Forms.Label();
            this.CmpLowVBatMinLED = new LEDControl.LEDControl();
            this.CmpLSILim = new System.Windows.Forms.Label();
            this.CmpLSILimLED = new LEDControl.LEDControl();
            this.CmpHSILim = new System.Windows.Forms.Label();
            this.CmpHSILimLED = new LEDControl.LEDControl();
            this.CmpTerm = new System.Windows.Forms.Label();
            this.CmpTermLED = new LEDControl.LEDControl();
            this.CmpReChVal = new System.Windows.Forms.Label();
            this.CmpReChValLED = new LEDControl.LEDControl();
            this.CmpPoorSrcVal = new System.Windows.Forms.Label();
            this.CmpPoorSrcValLED = new LEDControl.LEDControl();
            this.CmpChOVBatOVVal = new System.Windows.Forms.Label();
            this.CmpChOVBatOVValLED = new LEDControl.LEDControl();
            this.CmpBusOVBSTOVVal = new System.Windows.Forms.Label();
            this.CmpBusOVBSTOVValLED = new LEDControl.LEDControl();
            this.SinkGo = new System.Windows.Forms.Label();
            this.SinkGoLED = new LEDControl.LEDControl();
            this.EnPWMConfig = new System.Windows.Forms.Label();
            this.EnPWMConfigLED = new LEDControl.LEDControl();
            this.EnPWM = new System.Windows.Forms.Label();
            this.EnPWMLED = new LEDControl.LEDControl();
            this.EnSleepCmp = new System.Windows.Forms.Label();
            this.EnSleepCmpLED = new LEDControl.LEDControl();
            this.EnOscLP = new System.Windows.Forms.Label();
            this.EnOscLPLED = new LEDControl.LEDControl();
            this.EnOsc = new System.Windows.Forms.Label();
            this.EnOscLED = new LEDControl.LEDControl();
            this.EnLinChg = new System.Windows.Forms.Label();
            this.EnLinChgLED = new LEDControl.LEDControl();
            this.EnDACs = new System.Windows.Forms.Label();
            this.EnDACsLED = new LEDControl.LEDControl();
            this.En500mAFET = new System.Windows.Forms.Label();
            this.En500mAFETLED = new LEDControl.LEDControl();
            this.En100mAFET = new System.Windows.Forms.Label();
            this.En100mAFETLED = new LEDControl.LEDControl();
            this.EnBoost = new System.Windows.Forms.Label();
            this.EnBoostLED = new LEDControl.LEDControl();
            this.EnBG = new System.Windows.Forms.Label();
            this.EnBGLED = new LEDControl.LEDControl();
            this.EnLDO = new System.Windows.Forms.Label();
            this.EnLDOLED = new LEDControl.LEDControl();
            this.EnCharge = new System.Windows.Forms.Label();
            this.EnChargeLED = new LEDControl.LEDControl();
            this.CmpTShut = new System.Windows.Forms.Label();
            this.CmpTShutLED = new LEDControl.LEDControl();
            this.CmpTermVal = new System.Windows.Forms.Label();
            this.CmpTermValLED = new LEDControl.LEDControl();
            this.CmpSleepVal = new System.Windows.Forms.Label();
            this.CmpSleepValLED = new LEDControl.LEDControl();
            this.CmpTermDG = new System.Windows.Forms.Label();
            this.CmpTermDGLED = new LEDControl.LEDControl();
            this.CmpSleepDG = new System.Windows.Forms.Label();
            this.CmpSleepDGLED = new LEDControl.LEDControl();
            this.FaultSignal = new System.Windows.Forms.Label();
            this.FaultSignalLED = new LEDControl.LEDControl();
            this.PreFault = new System.Windows.Forms.Label();
            this.PreFaultLED = new LEDControl.LEDControl();
            this.OTGInt = new System.Windows.Forms.Label();
            this.OTGIntLED = new LEDControl.LEDControl();
            this.Alrm32s = new System.Windows.Forms.Label();
            this.Alrm32sLED = new LEDControl.LEDControl();
            this.AlrmGenTmr = new System.Windows.Forms.Label();
            this.AlrmGenTmrLED = new LEDControl.LEDControl();
            this.DPMActDG = new System.Windows.Forms.Label();
            this.DPMActDGLED = new LEDControl.LEDControl();
            this.BstOCPDG = new System.Windows.Forms.Label();
            this.BstOCPDGLED = new LEDControl.LEDControl();
            this.CmpTShutDG = new System.Windows.Forms.Label();
            this.CmpTShutDGLED = new LEDControl.LEDControl();
            this.CmpReChDG = new System.Windows.Forms.Label();
            this.CmpReChDGLED = new LEDControl.LEDControl();
            this.CmpPoorSrcDG = new System.Windows.Forms.Label();
            this.CmpPoorSrcDGLED = new LEDControl.LEDControl();
            this.CmpLowVBatMinDG = new System.Windows.Forms.Label();
            this.CmpLowVBatMinDGLED = new LEDControl.LEDControl();
            this.CmpBusOVBstOVDG = new System.Windows.Forms.Label();
            this.CmpBusOVBstOVDGLED = new LEDControl.LEDControl();
            this.CmpBatShortDG = new System.Windows.Forms.Label();
            this.CmpBatShortDGLED = new LEDControl.LEDControl();
            this.DPMActSync = new System.Windows.Forms.Label();
            this.DPMActSyncLED = new LEDControl.LEDControl();
            this.BstOCPSync = new System.Windows.Forms.Label();
            this.BstOCPSyncLED = new LEDControl.LEDControl();
            this.CmpTShutSync = new System.Windows.Forms.Label();
            this.CmpTShutSyncLED = new LEDControl.LEDControl();
            this.CmpTermSync = new System.Windows.Forms.Label();
            this.CmpTermSyncLED = new LEDControl.LEDControl();
            this.CmpSleepSync = new System.Windows.Forms.Label();
            this.CmpSleepSyncLED = new LEDControl.LEDControl();
            this.CmpReChSync = new System.Windows.Forms.Label();
            this.CmpReChSyncLED = new LEDControl.LEDControl();
            this.CmpPoorSrcSync = new System.Windows.Forms.Label();
            this.CmpPoorSrcSyncLED = new LEDControl.LEDControl();
            this.CmpLowVBatMinSync = new System.Windows.Forms.Label();
            this.CmpLowVBatMinSyncLED = new LEDControl.LEDControl();
            this.CmpChOVBstOVSync = new System.Windows.Forms.Label();
            this.CmpChOVBstOVSyncLED = new LEDControl.LEDControl();
            this.CmpBusUVLOBSync = new System.Windows.Forms.Label();
            this.CmpBusUVLOBSyncLED = new LEDControl.LEDControl();
            this.CmpBusOVBstOVSync = new System.Windows.Forms.Label();
            this.CmpBusOVBstOVSyncLED = new LEDControl.LEDControl();
            this.CmpBatShortSync = new System.Windows.Forms.Label();
            this.CmpBatShortSyncLED = new LEDControl.LEDControl();
            this.ControllerStateLabel = new System.Windows.Forms.Label();
            this.ControllerState = new System.Windows.Forms.ListBox();
            this.OutputDataRegs = new LorreVia.Registers.Registers();
            this.RevertAll = new System.Windows.Forms.Button();
            this.ReadAll = new System.Windows.Forms.Button();
            this.WriteAll = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BoostOCPLED
            // 
            this.BoostOCPLED.BezelColor = System.Drawing.Color.Black;
            this.BoostOCPLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.BoostOCPLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.BoostOCPLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.BoostOCPLED.Location = new System.Drawing.Point(13, 15);
            this.BoostOCPLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.BoostOCPLED.Name = "BoostOCPLED";
            this.BoostOCPLED.Size = new System.Drawing.Size(20, 20);
            this.BoostOCPLED.TabIndex = 0;
            // 
            // BoostOCP
            // 
            this.BoostOCP.AutoSize = true;
            this.BoostOCP.Location = new System.Drawing.Point(40, 19);
            this.BoostOCP.Name = "BoostOCP";
            this.BoostOCP.Size = new System.Drawing.Size(59, 13);
            this.BoostOCP.TabIndex = 1;
            this.BoostOCP.Text = "Boost OCP";
            // 
            // DPMActive
            // 
            this.DPMActive.AutoSize = true;
            this.DPMActive.Location = new System.Drawing.Point(40, 45);
            this.DPMActive.Name = "DPMActive";
            this.DPMActive.Size = new System.Drawing.Size(64, 13);
            this.DPMActive.TabIndex = 3;
            this.DPMActive.Text = "DPM Active";
            // 
            // DPMActiveLED
            // 
            this.DPMActiveLED.BezelColor = System.Drawing.Color.Black;
            this.DPMActiveLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.DPMActiveLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.DPMActiveLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.DPMActiveLED.Location = new System.Drawing.Point(13, 41);
            this.DPMActiveLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.DPMActiveLED.Name = "DPMActiveLED";
            this.DPMActiveLED.Size = new System.Drawing.Size(20, 20);
            this.DPMActiveLED.TabIndex = 2;
            // 
            // CmpBSTOCP
            // 
            this.CmpBSTOCP.AutoSize = true;
            this.CmpBSTOCP.Location = new System.Drawing.Point(40, 97);
            this.CmpBSTOCP.Name = "CmpBSTOCP";
            this.CmpBSTOCP.Size = new System.Drawing.Size(77, 13);
            this.CmpBSTOCP.TabIndex = 7;
            this.CmpBSTOCP.Text = "Cmp BST OCP";
            // 
            // CmpBSTOCPLED
            // 
            this.CmpBSTOCPLED.BezelColor = System.Drawing.Color.Black;
            this.CmpBSTOCPLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpBSTOCPLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpBSTOCPLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpBSTOCPLED.Location = new System.Drawing.Point(13, 93);
            this.CmpBSTOCPLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpBSTOCPLED.Name = "CmpBSTOCPLED";
            this.CmpBSTOCPLED.Size = new System.Drawing.Size(20, 20);
            this.CmpBSTOCPLED.TabIndex = 6;
            // 
            // CmpBatShort
            // 
            this.CmpBatShort.AutoSize = true;
            this.CmpBatShort.Location = new System.Drawing.Point(40, 71);
            this.CmpBatShort.Name = "CmpBatShort";
            this.CmpBatShort.Size = new System.Drawing.Size(75, 13);
            this.CmpBatShort.TabIndex = 5;
            this.CmpBatShort.Text = "Cmp Bat Short";
            // 
            // CmpBatShortLED
            // 
            this.CmpBatShortLED.BezelColor = System.Drawing.Color.Black;
            this.CmpBatShortLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpBatShortLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpBatShortLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpBatShortLED.Location = new System.Drawing.Point(13, 67);
            this.CmpBatShortLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpBatShortLED.Name = "CmpBatShortLED";
            this.CmpBatShortLED.Size = new System.Drawing.Size(20, 20);
            this.CmpBatShortLED.TabIndex = 4;
            // 
            // CmpChOVBatOV
            // 
            this.CmpChOVBatOV.AutoSize = true;
            this.CmpChOVBatOV.Location = new System.Drawing.Point(40, 201);
            this.CmpChOVBatOV.Name = "CmpChOVBatOV";
            this.CmpChOVBatOV.Size = new System.Drawing.Size(101, 13);
            this.CmpChOVBatOV.TabIndex = 15;
            this.CmpChOVBatOV.Text = "Cmp Ch OV/Bat OV";
            // 
            // CmpChOVBatOVLED
            // 
            this.CmpChOVBatOVLED.BezelColor = System.Drawing.Color.Black;
            this.CmpChOVBatOVLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpChOVBatOVLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpChOVBatOVLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpChOVBatOVLED.Location = new System.Drawing.Point(13, 197);
            this.CmpChOVBatOVLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpChOVBatOVLED.Name = "CmpChOVBatOVLED";
            this.CmpChOVBatOVLED.Size = new System.Drawing.Size(20, 20);
            this.CmpChOVBatOVLED.TabIndex = 14;
            // 
            // CmpBTSTRef
            // 
            this.CmpBTSTRef.AutoSize = true;
            this.CmpBTSTRef.Location = new System.Drawing.Point(40, 175);
            this.CmpBTSTRef.Name = "CmpBTSTRef";
            this.CmpBTSTRef.Size = new System.Drawing.Size(79, 13);
            this.CmpBTSTRef.TabIndex = 13;
            this.CmpBTSTRef.Text = "Cmp BTST Ref";
            // 
            // CmpBTSTRefLED
            // 
            this.CmpBTSTRefLED.BezelColor = System.Drawing.Color.Black;
            this.CmpBTSTRefLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpBTSTRefLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpBTSTRefLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpBTSTRefLED.Location = new System.Drawing.Point(13, 171);
            this.CmpBTSTRefLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpBTSTRefLED.Name = "CmpBTSTRefLED";
            this.CmpBTSTRefLED.Size = new System.Drawing.Size(20, 20);
            this.CmpBTSTRefLED.TabIndex = 12;
            // 
            // CmpBusUVLOB
            // 
            this.CmpBusUVLOB.AutoSize = true;
            this.CmpBusUVLOB.Location = new System.Drawing.Point(40, 149);
            this.CmpBusUVLOB.Name = "CmpBusUVLOB";
            this.CmpBusUVLOB.Size = new System.Drawing.Size(91, 13);
            this.CmpBusUVLOB.TabIndex = 11;
            this.CmpBusUVLOB.Text = "Cmp Bus UV LOB";
            // 
            // CmpBusUVLOBLED
            // 
            this.CmpBusUVLOBLED.BezelColor = System.Drawing.Color.Black;
            this.CmpBusUVLOBLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpBusUVLOBLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpBusUVLOBLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpBusUVLOBLED.Location = new System.Drawing.Point(13, 145);
            this.CmpBusUVLOBLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpBusUVLOBLED.Name = "CmpBusUVLOBLED";
            this.CmpBusUVLOBLED.Size = new System.Drawing.Size(20, 20);
            this.CmpBusUVLOBLED.TabIndex = 10;
            // 
            // CmpBusOVBSTOV
            // 
            this.CmpBusOVBSTOV.AutoSize = true;
            this.CmpBusOVBSTOV.Location = new System.Drawing.Point(40, 123);
            this.CmpBusOVBSTOV.Name = "CmpBusOVBSTOV";
            this.CmpBusOVBSTOV.Size = new System.Drawing.Size(111, 13);
            this.CmpBusOVBSTOV.TabIndex = 9;
            this.CmpBusOVBSTOV.Text = "Cmp Bus OV/BST OV";
            // 
            // CmpBusOVBSTOVLED
            // 
            this.CmpBusOVBSTOVLED.BezelColor = System.Drawing.Color.Black;
            this.CmpBusOVBSTOVLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpBusOVBSTOVLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpBusOVBSTOVLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpBusOVBSTOVLED.Location = new System.Drawing.Point(13, 119);
            this.CmpBusOVBSTOVLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpBusOVBSTOVLED.Name = "CmpBusOVBSTOVLED";
            this.CmpBusOVBSTOVLED.Size = new System.Drawing.Size(20, 20);
            this.CmpBusOVBSTOVLED.TabIndex = 8;
            // 
            // CmpSleep
            // 
            this.CmpSleep.AutoSize = true;
            this.CmpSleep.Location = new System.Drawing.Point(40, 409);
            this.CmpSleep.Name = "CmpSleep";
            this.CmpSleep.Size = new System.Drawing.Size(58, 13);
            this.CmpSleep.TabIndex = 31;
            this.CmpSleep.Text = "Cmp Sleep";
            // 
            // CmpSleepLED
            // 
            this.CmpSleepLED.BezelColor = System.Drawing.Color.Black;
            this.CmpSleepLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpSleepLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpSleepLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpSleepLED.Location = new System.Drawing.Point(13, 405);
            this.CmpSleepLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpSleepLED.Name = "CmpSleepLED";
            this.CmpSleepLED.Size = new System.Drawing.Size(20, 20);
            this.CmpSleepLED.TabIndex = 30;
            // 
            // CmpReCh
            // 
            this.CmpReCh.AutoSize = true;
            this.CmpReCh.Location = new System.Drawing.Point(40, 383);
            this.CmpReCh.Name = "CmpReCh";
            this.CmpReCh.Size = new System.Drawing.Size(61, 13);
            this.CmpReCh.TabIndex = 29;
            this.CmpReCh.Text = "Cmp Re Ch";
            // 
            // CmpReChLED
            // 
            this.CmpReChLED.BezelColor = System.Drawing.Color.Black;
            this.CmpReChLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpReChLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpReChLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpReChLED.Location = new System.Drawing.Point(13, 379);
            this.CmpReChLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpReChLED.Name = "CmpReChLED";
            this.CmpReChLED.Size = new System.Drawing.Size(20, 20);
            this.CmpReChLED.TabIndex = 28;
            // 
            // CmpPWM
            // 
            this.CmpPWM.AutoSize = true;
            this.CmpPWM.Location = new System.Drawing.Point(40, 357);
            this.CmpPWM.Name = "CmpPWM";
            this.CmpPWM.Size = new System.Drawing.Size(58, 13);
            this.CmpPWM.TabIndex = 27;
            this.CmpPWM.Text = "Cmp PWM";
            // 
            // CmpPWMLED
            // 
            this.CmpPWMLED.BezelColor = System.Drawing.Color.Black;
            this.CmpPWMLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpPWMLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpPWMLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpPWMLED.Location = new System.Drawing.Point(13, 353);
            this.CmpPWMLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpPWMLED.Name = "CmpPWMLED";
            this.CmpPWMLED.Size = new System.Drawing.Size(20, 20);
            this.CmpPWMLED.TabIndex = 26;
            // 
            // CmpPoorSrc
            // 
            this.CmpPoorSrc.AutoSize = true;
            this.CmpPoorSrc.Location = new System.Drawing.Point(40, 331);
            this.CmpPoorSrc.Name = "CmpPoorSrc";
            this.CmpPoorSrc.Size = new System.Drawing.Size(72, 13);
            this.CmpPoorSrc.TabIndex = 25;
            this.CmpPoorSrc.Text = "Cmp Poor Src";
            // 
            // CmpPoorSrcLED
            // 
            this.CmpPoorSrcLED.BezelColor = System.Drawing.Color.Black;
            this.CmpPoorSrcLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpPoorSrcLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpPoorSrcLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpPoorSrcLED.Location = new System.Drawing.Point(13, 327);
            this.CmpPoorSrcLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpPoorSrcLED.Name = "CmpPoorSrcLED";
            this.CmpPoorSrcLED.Size = new System.Drawing.Size(20, 20);
            this.CmpPoorSrcLED.TabIndex = 24;
            // 
            // CmpPFM
            // 
            this.CmpPFM.AutoSize = true;
            this.CmpPFM.Location = new System.Drawing.Point(40, 305);
            this.CmpPFM.Name = "CmpPFM";
            this.CmpPFM.Size = new System.Drawing.Size(53, 13);
            this.CmpPFM.TabIndex = 23;
            this.CmpPFM.Text = "Cmp PFM";
            // 
            // CmpPFMLED
            // 
            this.CmpPFMLED.BezelColor = System.Drawing.Color.Black;
            this.CmpPFMLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpPFMLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpPFMLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpPFMLED.Location = new System.Drawing.Point(13, 301);
            this.CmpPFMLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpPFMLED.Name = "CmpPFMLED";
            this.CmpPFMLED.Size = new System.Drawing.Size(20, 20);
            this.CmpPFMLED.TabIndex = 22;
            // 
            // CmpLowVBatMin
            // 
            this.CmpLowVBatMin.AutoSize = true;
            this.CmpLowVBatMin.Location = new System.Drawing.Point(40, 279);
            this.CmpLowVBatMin.Name = "CmpLowVBatMin";
            this.CmpLowVBatMin.Size = new System.Drawing.Size(102, 13);
            this.CmpLowVBatMin.TabIndex = 21;
            this.CmpLowVBatMin.Text = "Cmp Low V/Bat Min";
            // 
            // CmpLowVBatMinLED
            // 
            this.CmpLowVBatMinLED.BezelColor = System.Drawing.Color.Black;
            this.CmpLowVBatMinLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpLowVBatMinLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpLowVBatMinLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpLowVBatMinLED.Location = new System.Drawing.Point(13, 275);
            this.CmpLowVBatMinLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpLowVBatMinLED.Name = "CmpLowVBatMinLED";
            this.CmpLowVBatMinLED.Size = new System.Drawing.Size(20, 20);
            this.CmpLowVBatMinLED.TabIndex = 20;
            // 
            // CmpLSILim
            // 
            this.CmpLSILim.AutoSize = true;
            this.CmpLSILim.Location = new System.Drawing.Point(40, 253);
            this.CmpLSILim.Name = "CmpLSILim";
            this.CmpLSILim.Size = new System.Drawing.Size(66, 13);
            this.CmpLSILim.TabIndex = 19;
            this.CmpLSILim.Text = "Cmp LS ILim";
            // 
            // CmpLSILimLED
            // 
            this.CmpLSILimLED.BezelColor = System.Drawing.Color.Black;
            this.CmpLSILimLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpLSILimLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpLSILimLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpLSILimLED.Location = new System.Drawing.Point(13, 249);
            this.CmpLSILimLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpLSILimLED.Name = "CmpLSILimLED";
            this.CmpLSILimLED.Size = new System.Drawing.Size(20, 20);
            this.CmpLSILimLED.TabIndex = 18;
            // 
            // CmpHSILim
            // 
            this.CmpHSILim.AutoSize = true;
            this.CmpHSILim.Location = new System.Drawing.Point(40, 227);
            this.CmpHSILim.Name = "CmpHSILim";
            this.CmpHSILim.Size = new System.Drawing.Size(68, 13);
            this.CmpHSILim.TabIndex = 17;
            this.CmpHSILim.Text = "Cmp HS ILim";
            // 
            // CmpHSILimLED
            // 
            this.CmpHSILimLED.BezelColor = System.Drawing.Color.Black;
            this.CmpHSILimLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpHSILimLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpHSILimLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpHSILimLED.Location = new System.Drawing.Point(13, 223);
            this.CmpHSILimLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpHSILimLED.Name = "CmpHSILimLED";
            this.CmpHSILimLED.Size = new System.Drawing.Size(20, 20);
            this.CmpHSILimLED.TabIndex = 16;
            // 
            // CmpTerm
            // 
            this.CmpTerm.AutoSize = true;
            this.CmpTerm.Location = new System.Drawing.Point(40, 435);
            this.CmpTerm.Name = "CmpTerm";
            this.CmpTerm.Size = new System.Drawing.Size(55, 13);
            this.CmpTerm.TabIndex = 33;
            this.CmpTerm.Text = "Cmp Term";
            this.CmpTerm.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // CmpTermLED
            // 
            this.CmpTermLED.BezelColor = System.Drawing.Color.Black;
            this.CmpTermLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpTermLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpTermLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpTermLED.Location = new System.Drawing.Point(13, 431);
            this.CmpTermLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpTermLED.Name = "CmpTermLED";
            this.CmpTermLED.Size = new System.Drawing.Size(20, 20);
            this.CmpTermLED.TabIndex = 32;
            // 
            // CmpReChVal
            // 
            this.CmpReChVal.AutoSize = true;
            this.CmpReChVal.Location = new System.Drawing.Point(184, 461);
            this.CmpReChVal.Name = "CmpReChVal";
            this.CmpReChVal.Size = new System.Drawing.Size(79, 13);
            this.CmpReChVal.TabIndex = 67;
            this.CmpReChVal.Text = "Cmp Re Ch Val";
            // 
            // CmpReChValLED
            // 
            this.CmpReChValLED.BezelColor = System.Drawing.Color.Black;
            this.CmpReChValLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpReChValLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpReChValLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpReChValLED.Location = new System.Drawing.Point(157, 457);
            this.CmpReChValLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpReChValLED.Name = "CmpReChValLED";
            this.CmpReChValLED.Size = new System.Drawing.Size(20, 20);
            this.CmpReChValLED.TabIndex = 66;
            // 
            // CmpPoorSrcVal
            // 
            this.CmpPoorSrcVal.AutoSize = true;
            this.CmpPoorSrcVal.Location = new System.Drawing.Point(184, 435);
            this.CmpPoorSrcVal.Name = "CmpPoorSrcVal";
            this.CmpPoorSrcVal.Size = new System.Drawing.Size(90, 13);
            this.CmpPoorSrcVal.TabIndex = 65;
            this.CmpPoorSrcVal.Text = "Cmp Poor Src Val";
            // 
            // CmpPoorSrcValLED
            // 
            this.CmpPoorSrcValLED.BezelColor = System.Drawing.Color.Black;
            this.CmpPoorSrcValLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpPoorSrcValLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpPoorSrcValLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpPoorSrcValLED.Location = new System.Drawing.Point(157, 431);
            this.CmpPoorSrcValLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpPoorSrcValLED.Name = "CmpPoorSrcValLED";
            this.CmpPoorSrcValLED.Size = new System.Drawing.Size(20, 20);
            this.CmpPoorSrcValLED.TabIndex = 64;
            // 
            // CmpChOVBatOVVal
            // 
            this.CmpChOVBatOVVal.AutoSize = true;
            this.CmpChOVBatOVVal.Location = new System.Drawing.Point(184, 409);
            this.CmpChOVBatOVVal.Name = "CmpChOVBatOVVal";
            this.CmpChOVBatOVVal.Size = new System.Drawing.Size(119, 13);
            this.CmpChOVBatOVVal.TabIndex = 63;
            this.CmpChOVBatOVVal.Text = "Cmp Ch OV/Bat OV Val";
            // 
            // CmpChOVBatOVValLED
            // 
            this.CmpChOVBatOVValLED.BezelColor = System.Drawing.Color.Black;
            this.CmpChOVBatOVValLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpChOVBatOVValLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpChOVBatOVValLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpChOVBatOVValLED.Location = new System.Drawing.Point(157, 405);
            this.CmpChOVBatOVValLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpChOVBatOVValLED.Name = "CmpChOVBatOVValLED";
            this.CmpChOVBatOVValLED.Size = new System.Drawing.Size(20, 20);
            this.CmpChOVBatOVValLED.TabIndex = 62;
            // 
            // CmpBusOVBSTOVVal
            // 
            this.CmpBusOVBSTOVVal.AutoSize = true;
            this.CmpBusOVBSTOVVal.Location = new System.Drawing.Point(184, 383);
            this.CmpBusOVBSTOVVal.Name = "CmpBusOVBSTOVVal";
            this.CmpBusOVBSTOVVal.Size = new System.Drawing.Size(129, 13);
            this.CmpBusOVBSTOVVal.TabIndex = 61;
            this.CmpBusOVBSTOVVal.Text = "Cmp Bus OV/BST OV Val";
            // 
            // CmpBusOVBSTOVValLED
            // 
            this.CmpBusOVBSTOVValLED.BezelColor = System.Drawing.Color.Black;
            this.CmpBusOVBSTOVValLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpBusOVBSTOVValLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpBusOVBSTOVValLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpBusOVBSTOVValLED.Location = new System.Drawing.Point(157, 379);
            this.CmpBusOVBSTOVValLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpBusOVBSTOVValLED.Name = "CmpBusOVBSTOVValLED";
            this.CmpBusOVBSTOVValLED.Size = new System.Drawing.Size(20, 20);
            this.CmpBusOVBSTOVValLED.TabIndex = 60;
            // 
            // SinkGo
            // 
            this.SinkGo.AutoSize = true;
            this.SinkGo.Location = new System.Drawing.Point(184, 357);
            this.SinkGo.Name = "SinkGo";
            this.SinkGo.Size = new System.Drawing.Size(45, 13);
            this.SinkGo.TabIndex = 59;
            this.SinkGo.Text = "Sink Go";
            // 
            // SinkGoLED
            // 
            this.SinkGoLED.BezelColor = System.Drawing.Color.Black;
            this.SinkGoLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.SinkGoLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.SinkGoLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.SinkGoLED.Location = new System.Drawing.Point(157, 353);
            this.SinkGoLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.SinkGoLED.Name = "SinkGoLED";
            this.SinkGoLED.Size = new System.Drawing.Size(20, 20);
            this.SinkGoLED.TabIndex = 58;
            // 
            // EnPWMConfig
            // 
            this.EnPWMConfig.AutoSize = true;
            this.EnPWMConfig.Location = new System.Drawing.Point(184, 331);
            this.EnPWMConfig.Name = "EnPWMConfig";
            this.EnPWMConfig.Size = new System.Drawing.Size(83, 13);
            this.EnPWMConfig.TabIndex = 57;
            this.EnPWMConfig.Text = "En PWM Config";
            // 
            // EnPWMConfigLED
            // 
            this.EnPWMConfigLED.BezelColor = System.Drawing.Color.Black;
            this.EnPWMConfigLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.EnPWMConfigLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.EnPWMConfigLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.EnPWMConfigLED.Location = new System.Drawing.Point(157, 327);
            this.EnPWMConfigLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.EnPWMConfigLED.Name = "EnPWMConfigLED";
            this.EnPWMConfigLED.Size = new System.Drawing.Size(20, 20);
            this.EnPWMConfigLED.TabIndex = 56;
            // 
            // EnPWM
            // 
            this.EnPWM.AutoSize = true;
            this.EnPWM.Location = new System.Drawing.Point(184, 305);
            this.EnPWM.Name = "EnPWM";
            this.EnPWM.Size = new System.Drawing.Size(50, 13);
            this.EnPWM.TabIndex = 55;
            this.EnPWM.Text = "En PWM";
            // 
            // EnPWMLED
            // 
            this.EnPWMLED.BezelColor = System.Drawing.Color.Black;
            this.EnPWMLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.EnPWMLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.EnPWMLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.EnPWMLED.Location = new System.Drawing.Point(157, 301);
            this.EnPWMLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.EnPWMLED.Name = "EnPWMLED";
            this.EnPWMLED.Size = new System.Drawing.Size(20, 20);
            this.EnPWMLED.TabIndex = 54;
            // 
            // EnSleepCmp
            // 
            this.EnSleepCmp.AutoSize = true;
            this.EnSleepCmp.Location = new System.Drawing.Point(184, 279);
            this.EnSleepCmp.Name = "EnSleepCmp";
            this.EnSleepCmp.Size = new System.Drawing.Size(74, 13);
            this.EnSleepCmp.TabIndex = 53;
            this.EnSleepCmp.Text = "En Sleep Cmp";
            // 
            // EnSleepCmpLED
            // 
            this.EnSleepCmpLED.BezelColor = System.Drawing.Color.Black;
            this.EnSleepCmpLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.EnSleepCmpLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.EnSleepCmpLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.EnSleepCmpLED.Location = new System.Drawing.Point(157, 275);
            this.EnSleepCmpLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.EnSleepCmpLED.Name = "EnSleepCmpLED";
            this.EnSleepCmpLED.Size = new System.Drawing.Size(20, 20);
            this.EnSleepCmpLED.TabIndex = 52;
            // 
            // EnOscLP
            // 
            this.EnOscLP.AutoSize = true;
            this.EnOscLP.Location = new System.Drawing.Point(184, 253);
            this.EnOscLP.Name = "EnOscLP";
            this.EnOscLP.Size = new System.Drawing.Size(58, 13);
            this.EnOscLP.TabIndex = 51;
            this.EnOscLP.Text = "En Osc LP";
            // 
            // EnOscLPLED
            // 
            this.EnOscLPLED.BezelColor = System.Drawing.Color.Black;
            this.EnOscLPLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.EnOscLPLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.EnOscLPLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.EnOscLPLED.Location = new System.Drawing.Point(157, 249);
            this.EnOscLPLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.EnOscLPLED.Name = "EnOscLPLED";
            this.EnOscLPLED.Size = new System.Drawing.Size(20, 20);
            this.EnOscLPLED.TabIndex = 50;
            // 
            // EnOsc
            // 
            this.EnOsc.AutoSize = true;
            this.EnOsc.Location = new System.Drawing.Point(184, 227);
            this.EnOsc.Name = "EnOsc";
            this.EnOsc.Size = new System.Drawing.Size(42, 13);
            this.EnOsc.TabIndex = 49;
            this.EnOsc.Text = "En Osc";
            // 
            // EnOscLED
            // 
            this.EnOscLED.BezelColor = System.Drawing.Color.Black;
            this.EnOscLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.EnOscLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.EnOscLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.EnOscLED.Location = new System.Drawing.Point(157, 223);
            this.EnOscLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.EnOscLED.Name = "EnOscLED";
            this.EnOscLED.Size = new System.Drawing.Size(20, 20);
            this.EnOscLED.TabIndex = 48;
            // 
            // EnLinChg
            // 
            this.EnLinChg.AutoSize = true;
            this.EnLinChg.Location = new System.Drawing.Point(184, 201);
            this.EnLinChg.Name = "EnLinChg";
            this.EnLinChg.Size = new System.Drawing.Size(59, 13);
            this.EnLinChg.TabIndex = 47;
            this.EnLinChg.Text = "En Lin Chg";
            // 
            // EnLinChgLED
            // 
            this.EnLinChgLED.BezelColor = System.Drawing.Color.Black;
            this.EnLinChgLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.EnLinChgLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.EnLinChgLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.EnLinChgLED.Location = new System.Drawing.Point(157, 197);
            this.EnLinChgLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.EnLinChgLED.Name = "EnLinChgLED";
            this.EnLinChgLED.Size = new System.Drawing.Size(20, 20);
            this.EnLinChgLED.TabIndex = 46;
            // 
            // EnDACs
            // 
            this.EnDACs.AutoSize = true;
            this.EnDACs.Location = new System.Drawing.Point(184, 175);
            this.EnDACs.Name = "EnDACs";
            this.EnDACs.Size = new System.Drawing.Size(50, 13);
            this.EnDACs.TabIndex = 45;
            this.EnDACs.Text = "En DACs";
            // 
            // EnDACsLED
            // 
            this.EnDACsLED.BezelColor = System.Drawing.Color.Black;
            this.EnDACsLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.EnDACsLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.EnDACsLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.EnDACsLED.Location = new System.Drawing.Point(157, 171);
            this.EnDACsLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.EnDACsLED.Name = "EnDACsLED";
            this.EnDACsLED.Size = new System.Drawing.Size(20, 20);
            this.EnDACsLED.TabIndex = 44;
            // 
            // En500mAFET
            // 
            this.En500mAFET.AutoSize = true;
            this.En500mAFET.Location = new System.Drawing.Point(184, 149);
            this.En500mAFET.Name = "En500mAFET";
            this.En500mAFET.Size = new System.Drawing.Size(79, 13);
            this.En500mAFET.TabIndex = 43;
            this.En500mAFET.Text = "En 500mA FET";
            // 
            // En500mAFETLED
            // 
            this.En500mAFETLED.BezelColor = System.Drawing.Color.Black;
            this.En500mAFETLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.En500mAFETLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.En500mAFETLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.En500mAFETLED.Location = new System.Drawing.Point(157, 145);
            this.En500mAFETLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.En500mAFETLED.Name = "En500mAFETLED";
            this.En500mAFETLED.Size = new System.Drawing.Size(20, 20);
            this.En500mAFETLED.TabIndex = 42;
            // 
            // En100mAFET
            // 
            this.En100mAFET.AutoSize = true;
            this.En100mAFET.Location = new System.Drawing.Point(184, 123);
            this.En100mAFET.Name = "En100mAFET";
            this.En100mAFET.Size = new System.Drawing.Size(79, 13);
            this.En100mAFET.TabIndex = 41;
            this.En100mAFET.Text = "En 100mA FET";
            // 
            // En100mAFETLED
            // 
            this.En100mAFETLED.BezelColor = System.Drawing.Color.Black;
            this.En100mAFETLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.En100mAFETLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.En100mAFETLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.En100mAFETLED.Location = new System.Drawing.Point(157, 119);
            this.En100mAFETLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.En100mAFETLED.Name = "En100mAFETLED";
            this.En100mAFETLED.Size = new System.Drawing.Size(20, 20);
            this.En100mAFETLED.TabIndex = 40;
            // 
            // EnBoost
            // 
            this.EnBoost.AutoSize = true;
            this.EnBoost.Location = new System.Drawing.Point(184, 97);
            this.EnBoost.Name = "EnBoost";
            this.EnBoost.Size = new System.Drawing.Size(50, 13);
            this.EnBoost.TabIndex = 39;
            this.EnBoost.Text = "En Boost";
            // 
            // EnBoostLED
            // 
            this.EnBoostLED.BezelColor = System.Drawing.Color.Black;
            this.EnBoostLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.EnBoostLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.EnBoostLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.EnBoostLED.Location = new System.Drawing.Point(157, 93);
            this.EnBoostLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.EnBoostLED.Name = "EnBoostLED";
            this.EnBoostLED.Size = new System.Drawing.Size(20, 20);
            this.EnBoostLED.TabIndex = 38;
            // 
            // EnBG
            // 
            this.EnBG.AutoSize = true;
            this.EnBG.Location = new System.Drawing.Point(184, 71);
            this.EnBG.Name = "EnBG";
            this.EnBG.Size = new System.Drawing.Size(38, 13);
            this.EnBG.TabIndex = 37;
            this.EnBG.Text = "En BG";
            // 
            // EnBGLED
            // 
            this.EnBGLED.BezelColor = System.Drawing.Color.Black;
            this.EnBGLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.EnBGLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.EnBGLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.EnBGLED.Location = new System.Drawing.Point(157, 67);
            this.EnBGLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.EnBGLED.Name = "EnBGLED";
            this.EnBGLED.Size = new System.Drawing.Size(20, 20);
            this.EnBGLED.TabIndex = 36;
            // 
            // EnLDO
            // 
            this.EnLDO.AutoSize = true;
            this.EnLDO.Location = new System.Drawing.Point(184, 45);
            this.EnLDO.Name = "EnLDO";
            this.EnLDO.Size = new System.Drawing.Size(45, 13);
            this.EnLDO.TabIndex = 35;
            this.EnLDO.Text = "En LDO";
            // 
            // EnLDOLED
            // 
            this.EnLDOLED.BezelColor = System.Drawing.Color.Black;
            this.EnLDOLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.EnLDOLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.EnLDOLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.EnLDOLED.Location = new System.Drawing.Point(157, 41);
            this.EnLDOLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.EnLDOLED.Name = "EnLDOLED";
            this.EnLDOLED.Size = new System.Drawing.Size(20, 20);
            this.EnLDOLED.TabIndex = 34;
            // 
            // EnCharge
            // 
            this.EnCharge.AutoSize = true;
            this.EnCharge.Location = new System.Drawing.Point(184, 20);
            this.EnCharge.Name = "EnCharge";
            this.EnCharge.Size = new System.Drawing.Size(57, 13);
            this.EnCharge.TabIndex = 135;
            this.EnCharge.Text = "En Charge";
            // 
            // EnChargeLED
            // 
            this.EnChargeLED.BezelColor = System.Drawing.Color.Black;
            this.EnChargeLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.EnChargeLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.EnChargeLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.EnChargeLED.Location = new System.Drawing.Point(157, 15);
            this.EnChargeLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.EnChargeLED.Name = "EnChargeLED";
            this.EnChargeLED.Size = new System.Drawing.Size(20, 20);
            this.EnChargeLED.TabIndex = 134;
            // 
            // CmpTShut
            // 
            this.CmpTShut.AutoSize = true;
            this.CmpTShut.Location = new System.Drawing.Point(40, 461);
            this.CmpTShut.Name = "CmpTShut";
            this.CmpTShut.Size = new System.Drawing.Size(60, 13);
            this.CmpTShut.TabIndex = 133;
            this.CmpTShut.Text = "Cmp TShut";
            // 
            // CmpTShutLED
            // 
            this.CmpTShutLED.BezelColor = System.Drawing.Color.Black;
            this.CmpTShutLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpTShutLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpTShutLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpTShutLED.Location = new System.Drawing.Point(13, 457);
            this.CmpTShutLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpTShutLED.Name = "CmpTShutLED";
            this.CmpTShutLED.Size = new System.Drawing.Size(20, 20);
            this.CmpTShutLED.TabIndex = 132;
            // 
            // CmpTermVal
            // 
            this.CmpTermVal.AutoSize = true;
            this.CmpTermVal.Location = new System.Drawing.Point(346, 45);
            this.CmpTermVal.Name = "CmpTermVal";
            this.CmpTermVal.Size = new System.Drawing.Size(73, 13);
            this.CmpTermVal.TabIndex = 131;
            this.CmpTermVal.Text = "Cmp Term Val";
            // 
            // CmpTermValLED
            // 
            this.CmpTermValLED.BezelColor = System.Drawing.Color.Black;
            this.CmpTermValLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpTermValLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpTermValLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpTermValLED.Location = new System.Drawing.Point(319, 41);
            this.CmpTermValLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpTermValLED.Name = "CmpTermValLED";
            this.CmpTermValLED.Size = new System.Drawing.Size(20, 20);
            this.CmpTermValLED.TabIndex = 130;
            // 
            // CmpSleepVal
            // 
            this.CmpSleepVal.AutoSize = true;
            this.CmpSleepVal.Location = new System.Drawing.Point(346, 19);
            this.CmpSleepVal.Name = "CmpSleepVal";
            this.CmpSleepVal.Size = new System.Drawing.Size(76, 13);
            this.CmpSleepVal.TabIndex = 129;
            this.CmpSleepVal.Text = "Cmp Sleep Val";
            // 
            // CmpSleepValLED
            // 
            this.CmpSleepValLED.BezelColor = System.Drawing.Color.Black;
            this.CmpSleepValLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpSleepValLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpSleepValLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpSleepValLED.Location = new System.Drawing.Point(319, 15);
            this.CmpSleepValLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpSleepValLED.Name = "CmpSleepValLED";
            this.CmpSleepValLED.Size = new System.Drawing.Size(20, 20);
            this.CmpSleepValLED.TabIndex = 128;
            // 
            // CmpTermDG
            // 
            this.CmpTermDG.AutoSize = true;
            this.CmpTermDG.Location = new System.Drawing.Point(511, 71);
            this.CmpTermDG.Name = "CmpTermDG";
            this.CmpTermDG.Size = new System.Drawing.Size(74, 13);
            this.CmpTermDG.TabIndex = 127;
            this.CmpTermDG.Text = "Cmp Term DG";
            // 
            // CmpTermDGLED
            // 
            this.CmpTermDGLED.BezelColor = System.Drawing.Color.Black;
            this.CmpTermDGLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpTermDGLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpTermDGLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpTermDGLED.Location = new System.Drawing.Point(484, 67);
            this.CmpTermDGLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpTermDGLED.Name = "CmpTermDGLED";
            this.CmpTermDGLED.Size = new System.Drawing.Size(20, 20);
            this.CmpTermDGLED.TabIndex = 126;
            // 
            // CmpSleepDG
            // 
            this.CmpSleepDG.AutoSize = true;
            this.CmpSleepDG.Location = new System.Drawing.Point(511, 45);
            this.CmpSleepDG.Name = "CmpSleepDG";
            this.CmpSleepDG.Size = new System.Drawing.Size(77, 13);
            this.CmpSleepDG.TabIndex = 125;
            this.CmpSleepDG.Text = "Cmp Sleep DG";
            // 
            // CmpSleepDGLED
            // 
            this.CmpSleepDGLED.BezelColor = System.Drawing.Color.Black;
            this.CmpSleepDGLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpSleepDGLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpSleepDGLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpSleepDGLED.Location = new System.Drawing.Point(484, 41);
            this.CmpSleepDGLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpSleepDGLED.Name = "CmpSleepDGLED";
            this.CmpSleepDGLED.Size = new System.Drawing.Size(20, 20);
            this.CmpSleepDGLED.TabIndex = 124;
            // 
            // FaultSignal
            // 
            this.FaultSignal.AutoSize = true;
            this.FaultSignal.Location = new System.Drawing.Point(511, 279);
            this.FaultSignal.Name = "FaultSignal";
            this.FaultSignal.Size = new System.Drawing.Size(62, 13);
            this.FaultSignal.TabIndex = 117;
            this.FaultSignal.Text = "Fault Signal";
            // 
            // FaultSignalLED
            // 
            this.FaultSignalLED.BezelColor = System.Drawing.Color.Black;
            this.FaultSignalLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.FaultSignalLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.FaultSignalLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.FaultSignalLED.Location = new System.Drawing.Point(484, 275);
            this.FaultSignalLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.FaultSignalLED.Name = "FaultSignalLED";
            this.FaultSignalLED.Size = new System.Drawing.Size(20, 20);
            this.FaultSignalLED.TabIndex = 116;
            // 
            // PreFault
            // 
            this.PreFault.AutoSize = true;
            this.PreFault.Location = new System.Drawing.Point(511, 253);
            this.PreFault.Name = "PreFault";
            this.PreFault.Size = new System.Drawing.Size(49, 13);
            this.PreFault.TabIndex = 115;
            this.PreFault.Text = "Pre Fault";
            // 
            // PreFaultLED
            // 
            this.PreFaultLED.BezelColor = System.Drawing.Color.Black;
            this.PreFaultLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.PreFaultLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.PreFaultLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.PreFaultLED.Location = new System.Drawing.Point(484, 249);
            this.PreFaultLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.PreFaultLED.Name = "PreFaultLED";
            this.PreFaultLED.Size = new System.Drawing.Size(20, 20);
            this.PreFaultLED.TabIndex = 114;
            // 
            // OTGInt
            // 
            this.OTGInt.AutoSize = true;
            this.OTGInt.Location = new System.Drawing.Point(511, 227);
            this.OTGInt.Name = "OTGInt";
            this.OTGInt.Size = new System.Drawing.Size(45, 13);
            this.OTGInt.TabIndex = 113;
            this.OTGInt.Text = "OTG Int";
            // 
            // OTGIntLED
            // 
            this.OTGIntLED.BezelColor = System.Drawing.Color.Black;
            this.OTGIntLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.OTGIntLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.OTGIntLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.OTGIntLED.Location = new System.Drawing.Point(484, 223);
            this.OTGIntLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.OTGIntLED.Name = "OTGIntLED";
            this.OTGIntLED.Size = new System.Drawing.Size(20, 20);
            this.OTGIntLED.TabIndex = 112;
            // 
            // Alrm32s
            // 
            this.Alrm32s.AutoSize = true;
            this.Alrm32s.Location = new System.Drawing.Point(511, 201);
            this.Alrm32s.Name = "Alrm32s";
            this.Alrm32s.Size = new System.Drawing.Size(47, 13);
            this.Alrm32s.TabIndex = 111;
            this.Alrm32s.Text = "Alrm 32s";
            // 
            // Alrm32sLED
            // 
            this.Alrm32sLED.BezelColor = System.Drawing.Color.Black;
            this.Alrm32sLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.Alrm32sLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.Alrm32sLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.Alrm32sLED.Location = new System.Drawing.Point(484, 197);
            this.Alrm32sLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.Alrm32sLED.Name = "Alrm32sLED";
            this.Alrm32sLED.Size = new System.Drawing.Size(20, 20);
            this.Alrm32sLED.TabIndex = 110;
            // 
            // AlrmGenTmr
            // 
            this.AlrmGenTmr.AutoSize = true;
            this.AlrmGenTmr.Location = new System.Drawing.Point(511, 175);
            this.AlrmGenTmr.Name = "AlrmGenTmr";
            this.AlrmGenTmr.Size = new System.Drawing.Size(71, 13);
            this.AlrmGenTmr.TabIndex = 109;
            this.AlrmGenTmr.Text = "Alrm Gen Tmr";
            // 
            // AlrmGenTmrLED
            // 
            this.AlrmGenTmrLED.BezelColor = System.Drawing.Color.Black;
            this.AlrmGenTmrLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.AlrmGenTmrLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.AlrmGenTmrLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.AlrmGenTmrLED.Location = new System.Drawing.Point(484, 171);
            this.AlrmGenTmrLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.AlrmGenTmrLED.Name = "AlrmGenTmrLED";
            this.AlrmGenTmrLED.Size = new System.Drawing.Size(20, 20);
            this.AlrmGenTmrLED.TabIndex = 108;
            // 
            // DPMActDG
            // 
            this.DPMActDG.AutoSize = true;
            this.DPMActDG.Location = new System.Drawing.Point(511, 149);
            this.DPMActDG.Name = "DPMActDG";
            this.DPMActDG.Size = new System.Drawing.Size(69, 13);
            this.DPMActDG.TabIndex = 107;
            this.DPMActDG.Text = "DPM Act DG";
            // 
            // DPMActDGLED
            // 
            this.DPMActDGLED.BezelColor = System.Drawing.Color.Black;
            this.DPMActDGLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.DPMActDGLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.DPMActDGLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.DPMActDGLED.Location = new System.Drawing.Point(484, 145);
            this.DPMActDGLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.DPMActDGLED.Name = "DPMActDGLED";
            this.DPMActDGLED.Size = new System.Drawing.Size(20, 20);
            this.DPMActDGLED.TabIndex = 106;
            // 
            // BstOCPDG
            // 
            this.BstOCPDG.AutoSize = true;
            this.BstOCPDG.Location = new System.Drawing.Point(511, 123);
            this.BstOCPDG.Name = "BstOCPDG";
            this.BstOCPDG.Size = new System.Drawing.Size(66, 13);
            this.BstOCPDG.TabIndex = 105;
            this.BstOCPDG.Text = "Bst OCP DG";
            // 
            // BstOCPDGLED
            // 
            this.BstOCPDGLED.BezelColor = System.Drawing.Color.Black;
            this.BstOCPDGLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.BstOCPDGLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.BstOCPDGLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.BstOCPDGLED.Location = new System.Drawing.Point(484, 119);
            this.BstOCPDGLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.BstOCPDGLED.Name = "BstOCPDGLED";
            this.BstOCPDGLED.Size = new System.Drawing.Size(20, 20);
            this.BstOCPDGLED.TabIndex = 104;
            // 
            // CmpTShutDG
            // 
            this.CmpTShutDG.AutoSize = true;
            this.CmpTShutDG.Location = new System.Drawing.Point(511, 97);
            this.CmpTShutDG.Name = "CmpTShutDG";
            this.CmpTShutDG.Size = new System.Drawing.Size(79, 13);
            this.CmpTShutDG.TabIndex = 103;
            this.CmpTShutDG.Text = "Cmp TShut DG";
            // 
            // CmpTShutDGLED
            // 
            this.CmpTShutDGLED.BezelColor = System.Drawing.Color.Black;
            this.CmpTShutDGLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpTShutDGLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpTShutDGLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpTShutDGLED.Location = new System.Drawing.Point(484, 93);
            this.CmpTShutDGLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpTShutDGLED.Name = "CmpTShutDGLED";
            this.CmpTShutDGLED.Size = new System.Drawing.Size(20, 20);
            this.CmpTShutDGLED.TabIndex = 102;
            // 
            // CmpReChDG
            // 
            this.CmpReChDG.AutoSize = true;
            this.CmpReChDG.Location = new System.Drawing.Point(511, 19);
            this.CmpReChDG.Name = "CmpReChDG";
            this.CmpReChDG.Size = new System.Drawing.Size(80, 13);
            this.CmpReChDG.TabIndex = 101;
            this.CmpReChDG.Text = "Cmp Re Ch DG";
            // 
            // CmpReChDGLED
            // 
            this.CmpReChDGLED.BezelColor = System.Drawing.Color.Black;
            this.CmpReChDGLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpReChDGLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpReChDGLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpReChDGLED.Location = new System.Drawing.Point(484, 15);
            this.CmpReChDGLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpReChDGLED.Name = "CmpReChDGLED";
            this.CmpReChDGLED.Size = new System.Drawing.Size(20, 20);
            this.CmpReChDGLED.TabIndex = 100;
            // 
            // CmpPoorSrcDG
            // 
            this.CmpPoorSrcDG.AutoSize = true;
            this.CmpPoorSrcDG.Location = new System.Drawing.Point(346, 461);
            this.CmpPoorSrcDG.Name = "CmpPoorSrcDG";
            this.CmpPoorSrcDG.Size = new System.Drawing.Size(91, 13);
            this.CmpPoorSrcDG.TabIndex = 99;
            this.CmpPoorSrcDG.Text = "Cmp Poor Src DG";
            // 
            // CmpPoorSrcDGLED
            // 
            this.CmpPoorSrcDGLED.BezelColor = System.Drawing.Color.Black;
            this.CmpPoorSrcDGLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpPoorSrcDGLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpPoorSrcDGLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpPoorSrcDGLED.Location = new System.Drawing.Point(319, 457);
            this.CmpPoorSrcDGLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpPoorSrcDGLED.Name = "CmpPoorSrcDGLED";
            this.CmpPoorSrcDGLED.Size = new System.Drawing.Size(20, 20);
            this.CmpPoorSrcDGLED.TabIndex = 98;
            // 
            // CmpLowVBatMinDG
            // 
            this.CmpLowVBatMinDG.AutoSize = true;
            this.CmpLowVBatMinDG.Location = new System.Drawing.Point(346, 435);
            this.CmpLowVBatMinDG.Name = "CmpLowVBatMinDG";
            this.CmpLowVBatMinDG.Size = new System.Drawing.Size(119, 13);
            this.CmpLowVBatMinDG.TabIndex = 97;
            this.CmpLowVBatMinDG.Text = "Cmp Low V Bat Min DG";
            // 
            // CmpLowVBatMinDGLED
            // 
            this.CmpLowVBatMinDGLED.BezelColor = System.Drawing.Color.Black;
            this.CmpLowVBatMinDGLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpLowVBatMinDGLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpLowVBatMinDGLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpLowVBatMinDGLED.Location = new System.Drawing.Point(319, 431);
            this.CmpLowVBatMinDGLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpLowVBatMinDGLED.Name = "CmpLowVBatMinDGLED";
            this.CmpLowVBatMinDGLED.Size = new System.Drawing.Size(20, 20);
            this.CmpLowVBatMinDGLED.TabIndex = 96;
            // 
            // CmpBusOVBstOVDG
            // 
            this.CmpBusOVBstOVDG.AutoSize = true;
            this.CmpBusOVBstOVDG.Location = new System.Drawing.Point(346, 409);
            this.CmpBusOVBstOVDG.Name = "CmpBusOVBstOVDG";
            this.CmpBusOVBstOVDG.Size = new System.Drawing.Size(124, 13);
            this.CmpBusOVBstOVDG.TabIndex = 95;
            this.CmpBusOVBstOVDG.Text = "Cmp Bus OV/Bst OV DG";
            // 
            // CmpBusOVBstOVDGLED
            // 
            this.CmpBusOVBstOVDGLED.BezelColor = System.Drawing.Color.Black;
            this.CmpBusOVBstOVDGLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpBusOVBstOVDGLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpBusOVBstOVDGLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpBusOVBstOVDGLED.Location = new System.Drawing.Point(319, 405);
            this.CmpBusOVBstOVDGLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpBusOVBstOVDGLED.Name = "CmpBusOVBstOVDGLED";
            this.CmpBusOVBstOVDGLED.Size = new System.Drawing.Size(20, 20);
            this.CmpBusOVBstOVDGLED.TabIndex = 94;
            // 
            // CmpBatShortDG
            // 
            this.CmpBatShortDG.AutoSize = true;
            this.CmpBatShortDG.Location = new System.Drawing.Point(346, 383);
            this.CmpBatShortDG.Name = "CmpBatShortDG";
            this.CmpBatShortDG.Size = new System.Drawing.Size(94, 13);
            this.CmpBatShortDG.TabIndex = 93;
            this.CmpBatShortDG.Text = "Cmp Bat Short DG";
            // 
            // CmpBatShortDGLED
            // 
            this.CmpBatShortDGLED.BezelColor = System.Drawing.Color.Black;
            this.CmpBatShortDGLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpBatShortDGLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpBatShortDGLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpBatShortDGLED.Location = new System.Drawing.Point(319, 379);
            this.CmpBatShortDGLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpBatShortDGLED.Name = "CmpBatShortDGLED";
            this.CmpBatShortDGLED.Size = new System.Drawing.Size(20, 20);
            this.CmpBatShortDGLED.TabIndex = 92;
            // 
            // DPMActSync
            // 
            this.DPMActSync.AutoSize = true;
            this.DPMActSync.Location = new System.Drawing.Point(346, 357);
            this.DPMActSync.Name = "DPMActSync";
            this.DPMActSync.Size = new System.Drawing.Size(77, 13);
            this.DPMActSync.TabIndex = 91;
            this.DPMActSync.Text = "DPM Act Sync";
            // 
            // DPMActSyncLED
            // 
            this.DPMActSyncLED.BezelColor = System.Drawing.Color.Black;
            this.DPMActSyncLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.DPMActSyncLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.DPMActSyncLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.DPMActSyncLED.Location = new System.Drawing.Point(319, 353);
            this.DPMActSyncLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.DPMActSyncLED.Name = "DPMActSyncLED";
            this.DPMActSyncLED.Size = new System.Drawing.Size(20, 20);
            this.DPMActSyncLED.TabIndex = 90;
            // 
            // BstOCPSync
            // 
            this.BstOCPSync.AutoSize = true;
            this.BstOCPSync.Location = new System.Drawing.Point(346, 331);
            this.BstOCPSync.Name = "BstOCPSync";
            this.BstOCPSync.Size = new System.Drawing.Size(74, 13);
            this.BstOCPSync.TabIndex = 89;
            this.BstOCPSync.Text = "Bst OCP Sync";
            // 
            // BstOCPSyncLED
            // 
            this.BstOCPSyncLED.BezelColor = System.Drawing.Color.Black;
            this.BstOCPSyncLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.BstOCPSyncLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.BstOCPSyncLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.BstOCPSyncLED.Location = new System.Drawing.Point(319, 327);
            this.BstOCPSyncLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.BstOCPSyncLED.Name = "BstOCPSyncLED";
            this.BstOCPSyncLED.Size = new System.Drawing.Size(20, 20);
            this.BstOCPSyncLED.TabIndex = 88;
            // 
            // CmpTShutSync
            // 
            this.CmpTShutSync.AutoSize = true;
            this.CmpTShutSync.Location = new System.Drawing.Point(346, 305);
            this.CmpTShutSync.Name = "CmpTShutSync";
            this.CmpTShutSync.Size = new System.Drawing.Size(87, 13);
            this.CmpTShutSync.TabIndex = 87;
            this.CmpTShutSync.Text = "Cmp TShut Sync";
            // 
            // CmpTShutSyncLED
            // 
            this.CmpTShutSyncLED.BezelColor = System.Drawing.Color.Black;
            this.CmpTShutSyncLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpTShutSyncLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpTShutSyncLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpTShutSyncLED.Location = new System.Drawing.Point(319, 301);
            this.CmpTShutSyncLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpTShutSyncLED.Name = "CmpTShutSyncLED";
            this.CmpTShutSyncLED.Size = new System.Drawing.Size(20, 20);
            this.CmpTShutSyncLED.TabIndex = 86;
            // 
            // CmpTermSync
            // 
            this.CmpTermSync.AutoSize = true;
            this.CmpTermSync.Location = new System.Drawing.Point(346, 279);
            this.CmpTermSync.Name = "CmpTermSync";
            this.CmpTermSync.Size = new System.Drawing.Size(82, 13);
            this.CmpTermSync.TabIndex = 85;
            this.CmpTermSync.Text = "Cmp Term Sync";
            // 
            // CmpTermSyncLED
            // 
            this.CmpTermSyncLED.BezelColor = System.Drawing.Color.Black;
            this.CmpTermSyncLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpTermSyncLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpTermSyncLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpTermSyncLED.Location = new System.Drawing.Point(319, 275);
            this.CmpTermSyncLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpTermSyncLED.Name = "CmpTermSyncLED";
            this.CmpTermSyncLED.Size = new System.Drawing.Size(20, 20);
            this.CmpTermSyncLED.TabIndex = 84;
            // 
            // CmpSleepSync
            // 
            this.CmpSleepSync.AutoSize = true;
            this.CmpSleepSync.Location = new System.Drawing.Point(346, 253);
            this.CmpSleepSync.Name = "CmpSleepSync";
            this.CmpSleepSync.Size = new System.Drawing.Size(85, 13);
            this.CmpSleepSync.TabIndex = 83;
            this.CmpSleepSync.Text = "Cmp Sleep Sync";
            // 
            // CmpSleepSyncLED
            // 
            this.CmpSleepSyncLED.BezelColor = System.Drawing.Color.Black;
            this.CmpSleepSyncLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpSleepSyncLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpSleepSyncLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpSleepSyncLED.Location = new System.Drawing.Point(319, 249);
            this.CmpSleepSyncLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpSleepSyncLED.Name = "CmpSleepSyncLED";
            this.CmpSleepSyncLED.Size = new System.Drawing.Size(20, 20);
            this.CmpSleepSyncLED.TabIndex = 82;
            // 
            // CmpReChSync
            // 
            this.CmpReChSync.AutoSize = true;
            this.CmpReChSync.Location = new System.Drawing.Point(346, 227);
            this.CmpReChSync.Name = "CmpReChSync";
            this.CmpReChSync.Size = new System.Drawing.Size(88, 13);
            this.CmpReChSync.TabIndex = 81;
            this.CmpReChSync.Text = "Cmp Re Ch Sync";
            // 
            // CmpReChSyncLED
            // 
            this.CmpReChSyncLED.BezelColor = System.Drawing.Color.Black;
            this.CmpReChSyncLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpReChSyncLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpReChSyncLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpReChSyncLED.Location = new System.Drawing.Point(319, 223);
            this.CmpReChSyncLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpReChSyncLED.Name = "CmpReChSyncLED";
            this.CmpReChSyncLED.Size = new System.Drawing.Size(20, 20);
            this.CmpReChSyncLED.TabIndex = 80;
            // 
            // CmpPoorSrcSync
            // 
            this.CmpPoorSrcSync.AutoSize = true;
            this.CmpPoorSrcSync.Location = new System.Drawing.Point(346, 201);
            this.CmpPoorSrcSync.Name = "CmpPoorSrcSync";
            this.CmpPoorSrcSync.Size = new System.Drawing.Size(99, 13);
            this.CmpPoorSrcSync.TabIndex = 79;
            this.CmpPoorSrcSync.Text = "Cmp Poor Src Sync";
            // 
            // CmpPoorSrcSyncLED
            // 
            this.CmpPoorSrcSyncLED.BezelColor = System.Drawing.Color.Black;
            this.CmpPoorSrcSyncLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpPoorSrcSyncLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpPoorSrcSyncLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpPoorSrcSyncLED.Location = new System.Drawing.Point(319, 197);
            this.CmpPoorSrcSyncLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpPoorSrcSyncLED.Name = "CmpPoorSrcSyncLED";
            this.CmpPoorSrcSyncLED.Size = new System.Drawing.Size(20, 20);
            this.CmpPoorSrcSyncLED.TabIndex = 78;
            // 
            // CmpLowVBatMinSync
            // 
            this.CmpLowVBatMinSync.AutoSize = true;
            this.CmpLowVBatMinSync.Location = new System.Drawing.Point(346, 175);
            this.CmpLowVBatMinSync.Name = "CmpLowVBatMinSync";
            this.CmpLowVBatMinSync.Size = new System.Drawing.Size(127, 13);
            this.CmpLowVBatMinSync.TabIndex = 77;
            this.CmpLowVBatMinSync.Text = "Cmp Low V Bat Min Sync";
            // 
            // CmpLowVBatMinSyncLED
            // 
            this.CmpLowVBatMinSyncLED.BezelColor = System.Drawing.Color.Black;
            this.CmpLowVBatMinSyncLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpLowVBatMinSyncLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpLowVBatMinSyncLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpLowVBatMinSyncLED.Location = new System.Drawing.Point(319, 171);
            this.CmpLowVBatMinSyncLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpLowVBatMinSyncLED.Name = "CmpLowVBatMinSyncLED";
            this.CmpLowVBatMinSyncLED.Size = new System.Drawing.Size(20, 20);
            this.CmpLowVBatMinSyncLED.TabIndex = 76;
            // 
            // CmpChOVBstOVSync
            // 
            this.CmpChOVBstOVSync.AutoSize = true;
            this.CmpChOVBstOVSync.Location = new System.Drawing.Point(346, 149);
            this.CmpChOVBstOVSync.Name = "CmpChOVBstOVSync";
            this.CmpChOVBstOVSync.Size = new System.Drawing.Size(127, 13);
            this.CmpChOVBstOVSync.TabIndex = 75;
            this.CmpChOVBstOVSync.Text = "Cmp Ch OV/Bst OV Sync";
            // 
            // CmpChOVBstOVSyncLED
            // 
            this.CmpChOVBstOVSyncLED.BezelColor = System.Drawing.Color.Black;
            this.CmpChOVBstOVSyncLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpChOVBstOVSyncLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpChOVBstOVSyncLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpChOVBstOVSyncLED.Location = new System.Drawing.Point(319, 145);
            this.CmpChOVBstOVSyncLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpChOVBstOVSyncLED.Name = "CmpChOVBstOVSyncLED";
            this.CmpChOVBstOVSyncLED.Size = new System.Drawing.Size(20, 20);
            this.CmpChOVBstOVSyncLED.TabIndex = 74;
            // 
            // CmpBusUVLOBSync
            // 
            this.CmpBusUVLOBSync.AutoSize = true;
            this.CmpBusUVLOBSync.Location = new System.Drawing.Point(346, 123);
            this.CmpBusUVLOBSync.Name = "CmpBusUVLOBSync";
            this.CmpBusUVLOBSync.Size = new System.Drawing.Size(118, 13);
            this.CmpBusUVLOBSync.TabIndex = 73;
            this.CmpBusUVLOBSync.Text = "Cmp Bus UV LOB Sync";
            // 
            // CmpBusUVLOBSyncLED
            // 
            this.CmpBusUVLOBSyncLED.BezelColor = System.Drawing.Color.Black;
            this.CmpBusUVLOBSyncLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpBusUVLOBSyncLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpBusUVLOBSyncLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpBusUVLOBSyncLED.Location = new System.Drawing.Point(319, 119);
            this.CmpBusUVLOBSyncLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpBusUVLOBSyncLED.Name = "CmpBusUVLOBSyncLED";
            this.CmpBusUVLOBSyncLED.Size = new System.Drawing.Size(20, 20);
            this.CmpBusUVLOBSyncLED.TabIndex = 72;
            // 
            // CmpBusOVBstOVSync
            // 
            this.CmpBusOVBstOVSync.AutoSize = true;
            this.CmpBusOVBstOVSync.Location = new System.Drawing.Point(346, 97);
            this.CmpBusOVBstOVSync.Name = "CmpBusOVBstOVSync";
            this.CmpBusOVBstOVSync.Size = new System.Drawing.Size(132, 13);
            this.CmpBusOVBstOVSync.TabIndex = 71;
            this.CmpBusOVBstOVSync.Text = "Cmp Bus OV/Bst OV Sync";
            // 
            // CmpBusOVBstOVSyncLED
            // 
            this.CmpBusOVBstOVSyncLED.BezelColor = System.Drawing.Color.Black;
            this.CmpBusOVBstOVSyncLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpBusOVBstOVSyncLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpBusOVBstOVSyncLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpBusOVBstOVSyncLED.Location = new System.Drawing.Point(319, 93);
            this.CmpBusOVBstOVSyncLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpBusOVBstOVSyncLED.Name = "CmpBusOVBstOVSyncLED";
            this.CmpBusOVBstOVSyncLED.Size = new System.Drawing.Size(20, 20);
            this.CmpBusOVBstOVSyncLED.TabIndex = 70;
            // 
            // CmpBatShortSync
            // 
            this.CmpBatShortSync.AutoSize = true;
            this.CmpBatShortSync.Location = new System.Drawing.Point(346, 71);
            this.CmpBatShortSync.Name = "CmpBatShortSync";
            this.CmpBatShortSync.Size = new System.Drawing.Size(102, 13);
            this.CmpBatShortSync.TabIndex = 69;
            this.CmpBatShortSync.Text = "Cmp Bat Short Sync";
            // 
            // CmpBatShortSyncLED
            // 
            this.CmpBatShortSyncLED.BezelColor = System.Drawing.Color.Black;
            this.CmpBatShortSyncLED.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.CmpBatShortSyncLED.LedColorOff = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(99)))), ((int)(((byte)(64)))));
            this.CmpBatShortSyncLED.LEDColorOn = System.Drawing.Color.Yellow;
            this.CmpBatShortSyncLED.Location = new System.Drawing.Point(319, 67);
            this.CmpBatShortSyncLED.Mode = LEDControl.LEDControl.ItemModes.SquareIndicator;
            this.CmpBatShortSyncLED.Name = "CmpBatShortSyncLED";
            this.CmpBatShortSyncLED.Size = new System.Drawing.Size(20, 20);
            this.CmpBatShortSyncLED.TabIndex = 68;
            // 
            // ControllerStateLabel
            // 
            this.ControllerStateLabel.AutoSize = true;
            this.ControllerStateLabel.Location = new System.Drawing.Point(624, 20);
            this.ControllerStateLabel.Name = "ControllerStateLabel";
            this.ControllerStateLabel.Size = new System.Drawing.Size(49, 13);
            this.ControllerStateLabel.TabIndex = 137;
            this.ControllerStateLabel.Text = "Op State";
            // 
            // ControllerState
            // 
            this.ControllerState.FormattingEnabled = true;
            this.ControllerState.Items.AddRange(new object[] {
            "0 - Power Down",
            "1 - High - Z",
            "2 - Wait",
            "3 - Sleep",
            "4 - Charge Config",
            "5 - PWM Config",
            "6 - Boost Config",
            "7 - Boost",
            "8 - Linear Charge",
            "9 - Battery Detect",
            "A - Ccharge Done",
            "B - Soft Reset",
            "C - Invalid",
            "D - Invalid",
            "E - Pre Charge Config",
            "F - Pre Boost Config"});
            this.ControllerState.Location = new System.Drawing.Point(623, 36);
            this.ControllerState.Name = "ControllerState";
            this.ControllerState.Size = new System.Drawing.Size(113, 212);
            this.ControllerState.TabIndex = 136;
            // 
            // OutputDataRegs
            // 
            this.OutputDataRegs.BitCount = 8;
            this.OutputDataRegs.DisplayRegValues = true;
            this.OutputDataRegs.HighLight = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.OutputDataRegs.HighLightText = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.OutputDataRegs.HorizontalPadding = 6;
            this.OutputDataRegs.Location = new System.Drawing.Point(476, 287);
            this.OutputDataRegs.Name = "OutputDataRegs";
            this.OutputDataRegs.NoSync = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.OutputDataRegs.NoSyncHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.OutputDataRegs.NoSyncHighlightText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(127)))), ((int)(((byte)(0)))));
            this.OutputDataRegs.NoSyncText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(127)))));
            this.OutputDataRegs.RegCount = 9;
            this.OutputDataRegs.RegNames = new string[] {
        "Reg (20)",
        "Reg (21)",
        "Reg (22)",
        "Reg (23)",
        "Reg (24)",
        "Reg (25)",
        "Reg (26)",
        "Reg (27)",
        "Reg (28)"};
            this.OutputDataRegs.Size = new System.Drawing.Size(272, 190);
            this.OutputDataRegs.TabIndex = 138;
            this.OutputDataRegs.VerticalPadding = 6;
            this.OutputDataRegs.WriteRequired = System.Drawing.Color.Red;
            this.OutputDataRegs.WriteRequiredText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // RevertAll
            // 
            this.RevertAll.Location = new System.Drawing.Point(566, 254);
            this.RevertAll.Name = "RevertAll";
            this.RevertAll.Size = new System.Drawing.Size(62, 20);
            this.RevertAll.TabIndex = 141;
            this.RevertAll.Text = "Revert All";
            this.RevertAll.UseVisualStyleBackColor = true;
            // 
            // ReadAll
            // 
            this.ReadAll.Location = new System.Drawing.Point(634, 254);
            this.ReadAll.Name = "ReadAll";
            this.ReadAll.Size = new System.Drawing.Size(55, 20);
            this.ReadAll.TabIndex = 140;
            this.ReadAll.Text = "Read All";
            this.ReadAll.UseVisualStyleBackColor = true;
            // 
            // WriteAll
            // 
            this.WriteAll.Location = new System.Drawing.Point(693, 254);
            this.WriteAll.Name = "WriteAll";
            this.WriteAll.Size = new System.Drawing.Size(55, 20);
            this.WriteAll.TabIndex = 139;
            this.WriteAll.Text = "Write All";
            this.WriteAll.UseVisualStyleBackColor = true;
            // 
            // OutputData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 489);
            this.Controls.Add(this.RevertAll);
            this.Controls.Add(this.ReadAll);
            this.Controls.Add(this.WriteAll);
            this.Controls.Add(this.FaultSignal);
            this.Controls.Add(this.FaultSignalLED);
            this.Controls.Add(this.OutputDataRegs);
            this.Controls.Add(this.ControllerStateLabel);
            this.Controls.Add(this.ControllerState);
            this.Controls.Add(this.EnCharge);
            this.Controls.Add(this.EnChargeLED);
            this.Controls.Add(this.CmpTShut);
            this.Controls.Add(this.CmpTShutLED);
            this.Controls.Add(this.CmpTermVal);
            this.Controls.Add(this.CmpTermValLED);
            this.Controls.Add(this.CmpSleepVal);
            this.Controls.Add(this.CmpSleepValLED);
            this.Controls.Add(this.CmpTermDG);
            this.Controls.Add(this.CmpTermDGLED);
            this.Controls.Add(this.CmpSleepDG);
            this.Controls.Add(this.CmpSleepDGLED);
            this.Controls.Add(this.PreFault);
            this.Controls.Add(this.PreFaultLED);
            this.Controls.Add(this.OTGInt);
            this.Controls.Add(this.OTGIntLED);
            this.Controls.Add(this.Alrm32s);
            this.Controls.Add(this.Alrm32sLED);
            this.Controls.Add(this.AlrmGenTmr);
            this.Controls.Add(this.AlrmGenTmrLED);
            this.Controls.Add(this.DPMActDG);
            this.Controls.Add(this.DPMActDGLED);
            this.Controls.Add(this.BstOCPDG);
            this.Controls.Add(this.BstOCPDGLED);
            this.Controls.Add(this.CmpTShutDG);
            this.Controls.Add(this.CmpTShutDGLED);
            this.Controls.Add(this.CmpReChDG);
            this.Controls.Add(this.CmpReChDGLED);
            this.Controls.Add(this.CmpPoorSrcDG);
            this.Controls.Add(this.CmpPoorSrcDGLED);
            this.Controls.Add(this.CmpLowVBatMinDG);
            this.Controls.Add(this.CmpLowVBatMinDGLED);
            this.Controls.Add(this.CmpBusOVBstOVDG);
            this.Controls.Add(this.CmpBusOVBstOVDGLED);
            this.Controls.Add(this.CmpBatShortDG);
            this.Controls.Add(this.CmpBatShortDGLED);
            this.Controls.Add(this.DPMActSync);
            this.Controls.Add(this.DPMActSyncLED);
            this.Controls.Add(this.BstOCPSync);
            this.Controls.Add(this.BstOCPSyncLED);
            this.Controls.Add(this.CmpTShutSync);
            this.Controls.Add(this.CmpTShutSyncLED);
            this.Controls.Add(this.CmpTermSync);
            this.Controls.Add(this.CmpTermSyncLED);
            this.Controls.Add(this.CmpSleepSync);
            this.Controls.Add(this.CmpSleepSyncLED);
            this.Controls.Add(this.CmpReChSync);
            this.Controls.Add(this.CmpReChSyncLED);
            this.Controls.Add(this.CmpPoorSrcSync);
            this.Controls.Add(this.CmpPoorSrcSyncLED);
            this.Controls.Add(this.CmpLowVBatMinSync);
            this.Controls.Add(this.CmpLowVBatMinSyncLED);
            this.Controls.Add(this.CmpChOVBstOVSync);
            this.Controls.Add(this.CmpChOVBstOVSyncLED);
            this.Controls.Add(this.CmpBusUVLOBSync);
            this.Controls.Add(this.CmpBusUVLOBSyncLED);
            this.Controls.Add(this.CmpBusOVBstOVSync);
            this.Controls.Add(this.CmpBusOVBstOVSyncLED);
            this.Controls.Add(this.CmpBatShortSync);
            this.Controls.Add(this.CmpBatShortSyncLED);
            this.Controls.Add(this.CmpReChVal);
            this.Controls.Add(this.CmpReChValLED);
            this.Controls.Add(this.CmpPoorSrcVal);
            this.Controls.Add(this.CmpPoorSrcValLED);
            this.Controls.Add(this.CmpChOVBatOVVal);
            this.Controls.Add(this.CmpChOVBatOVValLED);
            this.Controls.Add(this.CmpBusOVBSTOVVal);
            this.Controls.Add(this.CmpBusOVBSTOVValLED);
            this.Controls.Add(this.SinkGo);
            this.Controls.Add(this.SinkGoLED);
            this.Controls.Add(this.EnPWMConfig);
            this.Controls.Add(this.EnPWMConfigLED);
            this.Controls.Add(this.EnPWM);
            this.Controls.Add(this.EnPWMLED);
            this.Controls.Add(this.EnSleepCmp);
            this.Controls.Add(this.EnSleepCmpLED);
            this.Controls.Add(this.EnOscLP);
            this.Controls.Add(this.EnOscLPLED);
            this.Controls.Add(this.EnOsc);
            this.Controls.Add(this.EnOscLED);
            this.Controls.Add(this.EnLinChg);
            this.Controls.Add(this.EnLinChgLED);
            this.Controls.Add(this.EnDACs);
            this.Controls.Add(this.EnDACsLED);
            this.Controls.Add(this.En500mAFET);
            this.Controls.Add(this.En500mAFETLED);
            this.Controls.Add(this.En100mAFET);
            this.Controls.Add(this.En100mAFETLED);
            this.Controls.Add(this.EnBoost);
            this.Controls.Add(this.EnBoostLED);
            this.Controls.Add(this.EnBG);
            this.Controls.Add(this.EnBGLED);
            this.Controls.Add(this.EnLDO);
            this.Controls.Add(this.EnLDOLED);
            this.Controls.Add(this.CmpTerm);
            this.Controls.Add(this.CmpTermLED);
            this.Controls.Add(this.CmpSleep);
            this.Controls.Add(this.CmpSleepLED);
            this.Controls.Add(this.CmpReCh);
            this.Controls.Add(this.CmpReChLED);
            this.Controls.Add(this.CmpPWM);
            this.Controls.Add(this.CmpPWMLED);
            this.Controls.Add(this.CmpPoorSrc);
            this.Controls.Add(this.CmpPoorSrcLED);
            this.Controls.Add(this.CmpPFM);
            this.Controls.Add(this.CmpPFMLED);
            this.Controls.Add(this.CmpLowVBatMin);
            this.Controls.Add(this.CmpLowVBatMinLED);
            this.Controls.Add(this.CmpLSILim);
            this.Controls.Add(this.CmpLSILimLED);
            this.Controls.Add(this.CmpHSILim);
            this.Controls.Add(this.CmpHSILimLED);
            this.Controls.Add(this.CmpChOVBatOV);
            this.Controls.Add(this.CmpChOVBatOVLED);
            this.Controls.Add(this.CmpBTSTRef);
            this.Controls.Add(this.CmpBTSTRefLED);
            this.Controls.Add(this.CmpBusUVLOB);
            this.Controls.Add(this.CmpBusUVLOBLED);
            this.Controls.Add(this.CmpBusOVBSTOV);
            this.Controls.Add(this.CmpBusOVBSTOVLED);
            this.Controls.Add(this.CmpBSTOCP);
            this.Controls.Add(this.CmpBSTOCPLED);
            this.Controls.Add(this.CmpBatShort);
            this.Controls.Add(this.CmpBatShortLED);
            this.Controls.Add(this.DPMActive);
            this.Controls.Add(this.DPMActiveLED);
            this.Controls.Add(this.BoostOCP);
            this.Controls.Add(this.BoostOCPLED);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "OutputData";
            this.Text = "Output Data";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public LEDControl.LEDControl BoostOCPLED;
        public System.Windows.Forms.Label BoostOCP;
        public System.Windows.Forms.Label DPMActive;
        public LEDControl.LEDControl DPMActiveLED;
        public System.Windows.Forms.Label CmpBSTOCP;
        public LEDControl.LEDControl CmpBSTOCPLED;
        public System.Windows.Forms.Label CmpBatShort;
        public LEDControl.LEDControl CmpBatShortLED;
        public System.Windows.Forms.Label CmpChOVBatOV;
        public LEDControl.LEDControl CmpChOVBatOVLED;
        public System.Windows.Forms.Label CmpBTSTRef;
        public LEDControl.LEDControl CmpBTSTRefLED;
        public System.Windows.Forms.Label CmpBusUVLOB;
        public LEDControl.LEDControl CmpBusUVLOBLED;
        public System.Windows.Forms.Label CmpBusOVBSTOV;
        public LEDControl.LEDControl CmpBusOVBSTOVLED;
        public System.Windows.Forms.Label CmpSleep;
        public LEDControl.LEDControl CmpSleepLED;
        public System.Windows.Forms.Label CmpReCh;
        public LEDControl.LEDControl CmpReChLED;
        public System.Windows.Forms.Label CmpPWM;
        public LEDControl.LEDControl CmpPWMLED;
        public System.Windows.Forms.Label CmpPoorSrc;
        public LEDControl.LEDControl CmpPoorSrcLED;
        public System.Windows.Forms.Label CmpPFM;
        public LEDControl.LEDControl CmpPFMLED;
        public System.Windows.Forms.Label CmpLowVBatMin;
        public LEDControl.LEDControl CmpLowVBatMinLED;
        public System.Windows.Forms.Label CmpLSILim;
        public LEDControl.LEDControl CmpLSILimLED;
        public System.Windows.Forms.Label CmpHSILim;
        public LEDControl.LEDControl CmpHSILimLED;
        public System.Windows.Forms.Label CmpTerm;
        public LEDControl.LEDControl CmpTermLED;
        public System.Windows.Forms.Label CmpReChVal;
        public LEDControl.LEDControl CmpReChValLED;
        public System.Windows.Forms.Label CmpPoorSrcVal;
        public LEDControl.LEDControl CmpPoorSrcValLED;
        public System.Windows.Forms.Label CmpChOVBatOVVal;
        public LEDControl.LEDControl CmpChOVBatOVValLED;
        public System.Windows.Forms.Label CmpBusOVBSTOVVal;
        public LEDControl.LEDControl CmpBusOVBSTOVValLED;
        public System.Windows.Forms.Label SinkGo;
        public LEDControl.LEDControl SinkGoLED;
        public System.Windows.Forms.Label EnPWMConfig;
        public LEDControl.LEDControl EnPWMConfigLED;
        public System.Windows.Forms.Label EnPWM;
        public LEDControl.LEDControl EnPWMLED;
        public System.Windows.Forms.Label EnSleepCmp;
        public LEDControl.LEDControl EnSleepCmpLED;
        public System.Windows.Forms.Label EnOscLP;
        public LEDControl.LEDControl EnOscLPLED;
        public System.Windows.Forms.Label EnOsc;
        public LEDControl.LEDControl EnOscLED;
        public System.Windows.Forms.Label EnLinChg;
        public LEDControl.LEDControl EnLinChgLED;
        public System.Windows.Forms.Label EnDACs;
        public LEDControl.LEDControl EnDACsLED;
        public System.Windows.Forms.Label En500mAFET;
        public LEDControl.LEDControl En500mAFETLED;
        public System.Windows.Forms.Label En100mAFET;
        public LEDControl.LEDControl En100mAFETLED;
        public System.Windows.Forms.Label EnBoost;
        public LEDControl.LEDControl EnBoostLED;
        public System.Windows.Forms.Label EnBG;
        public LEDControl.LEDControl EnBGLED;
        public System.Windows.Forms.Label EnLDO;
        public LEDControl.LEDControl EnLDOLED;
        public System.Windows.Forms.Label EnCharge;
        public LEDControl.LEDControl EnChargeLED;
        public System.Windows.Forms.Label CmpTShut;
        public LEDControl.LEDControl CmpTShutLED;
        public System.Windows.Forms.Label CmpTermVal;
        public LEDControl.LEDControl CmpTermValLED;
        public System.Windows.Forms.Label CmpSleepVal;
        public LEDControl.LEDControl CmpSleepValLED;
        public System.Windows.Forms.Label CmpTermDG;
        public LEDControl.LEDControl CmpTermDGLED;
        public System.Windows.Forms.Label CmpSleepDG;
        public LEDControl.LEDControl CmpSleepDGLED;
        public System.Windows.Forms.Label FaultSignal;
        public LEDControl.LEDControl FaultSignalLED;
        public System.Windows.Forms.Label PreFault;
        public LEDControl.LEDControl PreFaultLED;
        public System.Windows.Forms.Label OTGInt;
        public LEDControl.LEDControl OTGIntLED;
        public System.Windows.Forms.Label Alrm32s;
        public LEDControl.LEDControl Alrm32sLED;
        public System.Windows.Forms.Label AlrmGenTmr;
        public LEDControl.LEDControl AlrmGenTmrLED;
        public System.Windows.Forms.Label DPMActDG;
        public LEDControl.LEDControl DPMActDGLED;
        public System.Windows.Forms.Label BstOCPDG;
        public LEDControl.LEDControl BstOCPDGLED;
        public System.Windows.Forms.Label CmpTShutDG;
        public LEDControl.LEDControl CmpTShutDGLED;
        public System.Windows.Forms.Label CmpReChDG;
        public LEDControl.LEDControl CmpReChDGLED;
        public System.Windows.Forms.Label CmpPoorSrcDG;
        public LEDControl.LEDControl CmpPoorSrcDGLED;
        public System.Windows.Forms.Label CmpLowVBatMinDG;
        public LEDControl.LEDControl CmpLowVBatMinDGLED;
        public System.Windows.Forms.Label CmpBusOVBstOVDG;
        public LEDControl.LEDControl CmpBusOVBstOVDGLED;
        public System.Windows.Forms.Label CmpBatShortDG;
        public LEDControl.LEDControl CmpBatShortDGLED;
        public System.Windows.Forms.Label DPMActSync;
        public LEDControl.LEDControl DPMActSyncLED;
        public System.Windows.Forms.Label BstOCPSync;
        public LEDControl.LEDControl BstOCPSyncLED;
        public System.Windows.Forms.Label CmpTShutSync;
        public LEDControl.LEDControl CmpTShutSyncLED;
        public System.Windows.Forms.Label CmpTermSync;
        public LEDControl.LEDControl CmpTermSyncLED;
        public System.Windows.Forms.Label CmpSleepSync;
        public LEDControl.LEDControl CmpSleepSyncLED;
        public System.Windows.Forms.Label CmpReChSync;
        public LEDControl.LEDControl CmpReChSyncLED;
        public System.Windows.Forms.Label CmpPoorSrcSync;
        public LEDControl.LEDControl CmpPoorSrcSyncLED;
        public System.Windows.Forms.Label CmpLowVBatMinSync;
        public LEDControl.LEDControl CmpLowVBatMinSyncLED;
        public System.Windows.Forms.Label CmpChOVBstOVSync;
        public LEDControl.LEDControl CmpChOVBstOVSyncLED;
        public System.Windows.Forms.Label CmpBusUVLOBSync;
        public LEDControl.LEDControl CmpBusUVLOBSyncLED;
        public System.Windows.Forms.Label CmpBusOVBstOVSync;
        public LEDControl.LEDControl CmpBusOVBstOVSyncLED;
        public System.Windows.Forms.Label CmpBatShortSync;
        public LEDControl.LEDControl CmpBatShortSyncLED;
        public System.Windows.Forms.Label ControllerStateLabel;
        public System.Windows.Forms.ListBox ControllerState;
        public LorreVia.Registers.Registers OutputDataRegs;
        public System.Windows.Forms.Button RevertAll;
        public System.Windows.Forms.Button ReadAll;
        public System.Windows.Forms.Button WriteAll;
    }
}

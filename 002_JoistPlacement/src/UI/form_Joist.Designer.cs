namespace JoistPlacement.UI
{
    partial class form_Joist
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_Joist));
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.textBoxLiveLoading = new System.Windows.Forms.TextBox();
            this.buttonPcTerms = new System.Windows.Forms.Button();
            this.buttonHelpPC = new System.Windows.Forms.Button();
            this.buttonHelpSP = new System.Windows.Forms.Button();
            this.buttonHelpTotalLiveLoading = new System.Windows.Forms.Button();
            this.textBoxTotalLoading = new System.Windows.Forms.TextBox();
            this.textBoxSP = new System.Windows.Forms.TextBox();
            this.checkBoxSP = new System.Windows.Forms.CheckBox();
            this.labelTotalLiveTitle = new System.Windows.Forms.Label();
            this.labelTotalLiveSlash = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.LabelDesignation = new System.Windows.Forms.Label();
            this.comboBoxSeries = new System.Windows.Forms.ComboBox();
            this.comboBoxTypes = new System.Windows.Forms.ComboBox();
            this.buttonReset = new System.Windows.Forms.Button();
            this.groupBoxEnds = new System.Windows.Forms.GroupBox();
            this.buttonHelpBearingSeatlocation = new System.Windows.Forms.Button();
            this.buttonEndsSwap = new System.Windows.Forms.Button();
            this.buttonE2toE1 = new System.Windows.Forms.Button();
            this.buttonE1toE2 = new System.Windows.Forms.Button();
            this.checkBoxE2BC = new System.Windows.Forms.CheckBox();
            this.textBoxE2EndOfBc = new System.Windows.Forms.TextBox();
            this.textBoxE2SeatDepth = new System.Windows.Forms.TextBox();
            this.textBoxE2BearingSeatLocation = new System.Windows.Forms.TextBox();
            this.textBoxE1EndOfBc = new System.Windows.Forms.TextBox();
            this.textBoxE1SeatDepth = new System.Windows.Forms.TextBox();
            this.textBoxE1BearingSeatLocation = new System.Windows.Forms.TextBox();
            this.checkBoxE1BC = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxE2EndOfTc = new System.Windows.Forms.TextBox();
            this.textBoxE1EndOfTc = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.checkBoxE2Bolted = new System.Windows.Forms.CheckBox();
            this.checkBoxE1Bolted = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.pictureBoxJoistEnds = new System.Windows.Forms.PictureBox();
            this.buttonHelpDesignation = new System.Windows.Forms.Button();
            this.comboBoxGirderSeries = new System.Windows.Forms.ComboBox();
            this.labelGirderTitle1 = new System.Windows.Forms.Label();
            this.labelGirderMisc2 = new System.Windows.Forms.Label();
            this.labelGirderMisc1 = new System.Windows.Forms.Label();
            this.textBoxGirderLoading = new System.Windows.Forms.TextBox();
            this.textBoxGirderPanels = new System.Windows.Forms.TextBox();
            this.labelGirderTitle4 = new System.Windows.Forms.Label();
            this.labelGirderTitle3 = new System.Windows.Forms.Label();
            this.labelCjeMisc3 = new System.Windows.Forms.Label();
            this.textBoxCjeDeadLoad = new System.Windows.Forms.TextBox();
            this.labelCjeTitle4 = new System.Windows.Forms.Label();
            this.labelCjeMisc2 = new System.Windows.Forms.Label();
            this.buttonHelpCjeDesignation = new System.Windows.Forms.Button();
            this.labelCjeMisc1 = new System.Windows.Forms.Label();
            this.textBoxCjeLiveLoad = new System.Windows.Forms.TextBox();
            this.textBoxCjeTotalLoad = new System.Windows.Forms.TextBox();
            this.labelCjeTitle3 = new System.Windows.Forms.Label();
            this.labelCjeTitle2 = new System.Windows.Forms.Label();
            this.buttonHelpRotation = new System.Windows.Forms.Button();
            this.textBoxRotation = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.buttonOkSystem = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.checkBoxTagOnPlacement = new System.Windows.Forms.CheckBox();
            this.RadioButtonConceptual = new System.Windows.Forms.RadioButton();
            this.RadioButtonConceptualPanel = new System.Windows.Forms.RadioButton();
            this.RadioButtonPC = new System.Windows.Forms.RadioButton();
            this.groupBoxPanels = new System.Windows.Forms.GroupBox();
            this.groupBoxEnds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxJoistEnds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.groupBoxPanels.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Location = new System.Drawing.Point(493, 905);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(109, 23);
            this.buttonOk.TabIndex = 51;
            this.buttonOk.Text = "Place Joist";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(608, 905);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(109, 23);
            this.buttonCancel.TabIndex = 52;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // textBoxLiveLoading
            // 
            this.textBoxLiveLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLiveLoading.Location = new System.Drawing.Point(679, 231);
            this.textBoxLiveLoading.Name = "textBoxLiveLoading";
            this.textBoxLiveLoading.Size = new System.Drawing.Size(35, 20);
            this.textBoxLiveLoading.TabIndex = 12;
            this.textBoxLiveLoading.TextChanged += new System.EventHandler(this.textBoxLiveLoading_TextChanged);
            this.textBoxLiveLoading.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNumeric_KeyDown);
            // 
            // buttonPcTerms
            // 
            this.buttonPcTerms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPcTerms.Location = new System.Drawing.Point(172, 46);
            this.buttonPcTerms.Name = "buttonPcTerms";
            this.buttonPcTerms.Size = new System.Drawing.Size(105, 23);
            this.buttonPcTerms.TabIndex = 6;
            this.buttonPcTerms.Text = "Terms";
            this.buttonPcTerms.UseVisualStyleBackColor = true;
            this.buttonPcTerms.Click += new System.EventHandler(this.buttonPcTerms_Click);
            // 
            // buttonHelpPC
            // 
            this.buttonHelpPC.Location = new System.Drawing.Point(380, 125);
            this.buttonHelpPC.Name = "buttonHelpPC";
            this.buttonHelpPC.Size = new System.Drawing.Size(26, 23);
            this.buttonHelpPC.TabIndex = 4;
            this.buttonHelpPC.Text = "?";
            this.buttonHelpPC.UseVisualStyleBackColor = true;
            this.buttonHelpPC.Click += new System.EventHandler(this.buttonHelpPC_Click);
            // 
            // buttonHelpSP
            // 
            this.buttonHelpSP.Location = new System.Drawing.Point(380, 198);
            this.buttonHelpSP.Name = "buttonHelpSP";
            this.buttonHelpSP.Size = new System.Drawing.Size(26, 23);
            this.buttonHelpSP.TabIndex = 7;
            this.buttonHelpSP.Text = "?";
            this.buttonHelpSP.UseVisualStyleBackColor = true;
            this.buttonHelpSP.Click += new System.EventHandler(this.buttonHelpSP_Click);
            // 
            // buttonHelpTotalLiveLoading
            // 
            this.buttonHelpTotalLiveLoading.Location = new System.Drawing.Point(380, 229);
            this.buttonHelpTotalLiveLoading.Name = "buttonHelpTotalLiveLoading";
            this.buttonHelpTotalLiveLoading.Size = new System.Drawing.Size(26, 23);
            this.buttonHelpTotalLiveLoading.TabIndex = 10;
            this.buttonHelpTotalLiveLoading.Text = "?";
            this.buttonHelpTotalLiveLoading.UseVisualStyleBackColor = true;
            this.buttonHelpTotalLiveLoading.Click += new System.EventHandler(this.buttonHelpTotalLiveLoading_Click);
            // 
            // textBoxTotalLoading
            // 
            this.textBoxTotalLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTotalLoading.Location = new System.Drawing.Point(610, 231);
            this.textBoxTotalLoading.Name = "textBoxTotalLoading";
            this.textBoxTotalLoading.Size = new System.Drawing.Size(35, 20);
            this.textBoxTotalLoading.TabIndex = 11;
            this.textBoxTotalLoading.TextChanged += new System.EventHandler(this.textBoxTotalLoading_TextChanged);
            this.textBoxTotalLoading.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNumeric_KeyDown);
            // 
            // textBoxSP
            // 
            this.textBoxSP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSP.Location = new System.Drawing.Point(610, 200);
            this.textBoxSP.Name = "textBoxSP";
            this.textBoxSP.Size = new System.Drawing.Size(104, 20);
            this.textBoxSP.TabIndex = 9;
            this.textBoxSP.TextChanged += new System.EventHandler(this.textBoxSP_TextChanged);
            // 
            // checkBoxSP
            // 
            this.checkBoxSP.AutoSize = true;
            this.checkBoxSP.Location = new System.Drawing.Point(454, 201);
            this.checkBoxSP.Name = "checkBoxSP";
            this.checkBoxSP.Size = new System.Drawing.Size(108, 17);
            this.checkBoxSP.TabIndex = 8;
            this.checkBoxSP.Text = "Special Joist (SP)";
            this.checkBoxSP.UseVisualStyleBackColor = true;
            this.checkBoxSP.CheckedChanged += new System.EventHandler(this.checkBoxSP_CheckedChanged);
            // 
            // labelTotalLiveTitle
            // 
            this.labelTotalLiveTitle.AutoSize = true;
            this.labelTotalLiveTitle.Location = new System.Drawing.Point(451, 234);
            this.labelTotalLiveTitle.Name = "labelTotalLiveTitle";
            this.labelTotalLiveTitle.Size = new System.Drawing.Size(128, 13);
            this.labelTotalLiveTitle.TabIndex = 11;
            this.labelTotalLiveTitle.Text = "Total/Live Loading (PLF):";
            // 
            // labelTotalLiveSlash
            // 
            this.labelTotalLiveSlash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTotalLiveSlash.AutoSize = true;
            this.labelTotalLiveSlash.Location = new System.Drawing.Point(655, 234);
            this.labelTotalLiveSlash.Name = "labelTotalLiveSlash";
            this.labelTotalLiveSlash.Size = new System.Drawing.Size(12, 13);
            this.labelTotalLiveSlash.TabIndex = 23;
            this.labelTotalLiveSlash.Text = "/";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(380, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Designation:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(380, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Series:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(572, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Type:";
            // 
            // LabelDesignation
            // 
            this.LabelDesignation.AutoSize = true;
            this.LabelDesignation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDesignation.ForeColor = System.Drawing.Color.Blue;
            this.LabelDesignation.Location = new System.Drawing.Point(451, 21);
            this.LabelDesignation.Name = "LabelDesignation";
            this.LabelDesignation.Size = new System.Drawing.Size(17, 16);
            this.LabelDesignation.TabIndex = 12;
            this.LabelDesignation.Text = "X";
            // 
            // comboBoxSeries
            // 
            this.comboBoxSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSeries.FormattingEnabled = true;
            this.comboBoxSeries.Location = new System.Drawing.Point(454, 47);
            this.comboBoxSeries.Name = "comboBoxSeries";
            this.comboBoxSeries.Size = new System.Drawing.Size(104, 21);
            this.comboBoxSeries.TabIndex = 0;
            this.comboBoxSeries.SelectedIndexChanged += new System.EventHandler(this.comboBoxSeries_SelectedIndexChanged);
            // 
            // comboBoxTypes
            // 
            this.comboBoxTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypes.FormattingEnabled = true;
            this.comboBoxTypes.Location = new System.Drawing.Point(610, 47);
            this.comboBoxTypes.Name = "comboBoxTypes";
            this.comboBoxTypes.Size = new System.Drawing.Size(104, 21);
            this.comboBoxTypes.TabIndex = 1;
            this.comboBoxTypes.SelectedIndexChanged += new System.EventHandler(this.comboBoxTypes_SelectedIndexChanged);
            // 
            // buttonReset
            // 
            this.buttonReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonReset.Location = new System.Drawing.Point(12, 905);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(100, 23);
            this.buttonReset.TabIndex = 53;
            this.buttonReset.Text = "Reset Values";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // groupBoxEnds
            // 
            this.groupBoxEnds.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxEnds.Controls.Add(this.buttonHelpBearingSeatlocation);
            this.groupBoxEnds.Controls.Add(this.buttonEndsSwap);
            this.groupBoxEnds.Controls.Add(this.buttonE2toE1);
            this.groupBoxEnds.Controls.Add(this.buttonE1toE2);
            this.groupBoxEnds.Controls.Add(this.checkBoxE2BC);
            this.groupBoxEnds.Controls.Add(this.textBoxE2EndOfBc);
            this.groupBoxEnds.Controls.Add(this.textBoxE2SeatDepth);
            this.groupBoxEnds.Controls.Add(this.textBoxE2BearingSeatLocation);
            this.groupBoxEnds.Controls.Add(this.textBoxE1EndOfBc);
            this.groupBoxEnds.Controls.Add(this.textBoxE1SeatDepth);
            this.groupBoxEnds.Controls.Add(this.textBoxE1BearingSeatLocation);
            this.groupBoxEnds.Controls.Add(this.checkBoxE1BC);
            this.groupBoxEnds.Controls.Add(this.label26);
            this.groupBoxEnds.Controls.Add(this.textBoxE2EndOfTc);
            this.groupBoxEnds.Controls.Add(this.textBoxE1EndOfTc);
            this.groupBoxEnds.Controls.Add(this.label25);
            this.groupBoxEnds.Controls.Add(this.label24);
            this.groupBoxEnds.Controls.Add(this.checkBoxE2Bolted);
            this.groupBoxEnds.Controls.Add(this.checkBoxE1Bolted);
            this.groupBoxEnds.Controls.Add(this.label23);
            this.groupBoxEnds.Controls.Add(this.label22);
            this.groupBoxEnds.Controls.Add(this.label21);
            this.groupBoxEnds.Controls.Add(this.pictureBoxJoistEnds);
            this.groupBoxEnds.Location = new System.Drawing.Point(12, 622);
            this.groupBoxEnds.Name = "groupBoxEnds";
            this.groupBoxEnds.Size = new System.Drawing.Size(712, 277);
            this.groupBoxEnds.TabIndex = 25;
            this.groupBoxEnds.TabStop = false;
            this.groupBoxEnds.Text = "End Configurations";
            // 
            // buttonHelpBearingSeatlocation
            // 
            this.buttonHelpBearingSeatlocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHelpBearingSeatlocation.Location = new System.Drawing.Point(366, 82);
            this.buttonHelpBearingSeatlocation.Name = "buttonHelpBearingSeatlocation";
            this.buttonHelpBearingSeatlocation.Size = new System.Drawing.Size(26, 23);
            this.buttonHelpBearingSeatlocation.TabIndex = 34;
            this.buttonHelpBearingSeatlocation.Text = "?";
            this.buttonHelpBearingSeatlocation.UseVisualStyleBackColor = true;
            this.buttonHelpBearingSeatlocation.Click += new System.EventHandler(this.buttonHelpBearingSeatlocation_Click);
            // 
            // buttonEndsSwap
            // 
            this.buttonEndsSwap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEndsSwap.Location = new System.Drawing.Point(517, 240);
            this.buttonEndsSwap.Name = "buttonEndsSwap";
            this.buttonEndsSwap.Size = new System.Drawing.Size(184, 23);
            this.buttonEndsSwap.TabIndex = 45;
            this.buttonEndsSwap.Text = "<-   Swap Ends   ->";
            this.buttonEndsSwap.UseVisualStyleBackColor = true;
            this.buttonEndsSwap.Click += new System.EventHandler(this.buttonEndsSwap_Click);
            // 
            // buttonE2toE1
            // 
            this.buttonE2toE1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonE2toE1.Location = new System.Drawing.Point(621, 211);
            this.buttonE2toE1.Name = "buttonE2toE1";
            this.buttonE2toE1.Size = new System.Drawing.Size(80, 23);
            this.buttonE2toE1.TabIndex = 44;
            this.buttonE2toE1.Text = "<- Copy to 1";
            this.buttonE2toE1.UseVisualStyleBackColor = true;
            this.buttonE2toE1.Click += new System.EventHandler(this.buttonE2toE1_Click);
            // 
            // buttonE1toE2
            // 
            this.buttonE1toE2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonE1toE2.Location = new System.Drawing.Point(517, 211);
            this.buttonE1toE2.Name = "buttonE1toE2";
            this.buttonE1toE2.Size = new System.Drawing.Size(84, 23);
            this.buttonE1toE2.TabIndex = 43;
            this.buttonE1toE2.Text = "Copy to 2 ->";
            this.buttonE1toE2.UseVisualStyleBackColor = true;
            this.buttonE1toE2.Click += new System.EventHandler(this.buttonE1toE2_Click);
            // 
            // checkBoxE2BC
            // 
            this.checkBoxE2BC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxE2BC.AutoSize = true;
            this.checkBoxE2BC.Location = new System.Drawing.Point(621, 148);
            this.checkBoxE2BC.Name = "checkBoxE2BC";
            this.checkBoxE2BC.Size = new System.Drawing.Size(15, 14);
            this.checkBoxE2BC.TabIndex = 39;
            this.checkBoxE2BC.UseVisualStyleBackColor = true;
            this.checkBoxE2BC.CheckedChanged += new System.EventHandler(this.checkBoxE2BC_CheckedChanged);
            // 
            // textBoxE2EndOfBc
            // 
            this.textBoxE2EndOfBc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxE2EndOfBc.Location = new System.Drawing.Point(636, 145);
            this.textBoxE2EndOfBc.Name = "textBoxE2EndOfBc";
            this.textBoxE2EndOfBc.Size = new System.Drawing.Size(65, 20);
            this.textBoxE2EndOfBc.TabIndex = 40;
            this.textBoxE2EndOfBc.Leave += new System.EventHandler(this.textBoxE2EndOfBc_Leave);
            // 
            // textBoxE2SeatDepth
            // 
            this.textBoxE2SeatDepth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxE2SeatDepth.Location = new System.Drawing.Point(621, 114);
            this.textBoxE2SeatDepth.Name = "textBoxE2SeatDepth";
            this.textBoxE2SeatDepth.Size = new System.Drawing.Size(80, 20);
            this.textBoxE2SeatDepth.TabIndex = 36;
            this.textBoxE2SeatDepth.Leave += new System.EventHandler(this.textBoxE2SeatDepth_Leave);
            // 
            // textBoxE2BearingSeatLocation
            // 
            this.textBoxE2BearingSeatLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxE2BearingSeatLocation.Location = new System.Drawing.Point(621, 84);
            this.textBoxE2BearingSeatLocation.Name = "textBoxE2BearingSeatLocation";
            this.textBoxE2BearingSeatLocation.Size = new System.Drawing.Size(80, 20);
            this.textBoxE2BearingSeatLocation.TabIndex = 33;
            this.textBoxE2BearingSeatLocation.Leave += new System.EventHandler(this.textBoxE2BearingSeatLocation_Leave);
            // 
            // textBoxE1EndOfBc
            // 
            this.textBoxE1EndOfBc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxE1EndOfBc.Location = new System.Drawing.Point(532, 145);
            this.textBoxE1EndOfBc.Name = "textBoxE1EndOfBc";
            this.textBoxE1EndOfBc.Size = new System.Drawing.Size(65, 20);
            this.textBoxE1EndOfBc.TabIndex = 38;
            this.textBoxE1EndOfBc.Leave += new System.EventHandler(this.textBoxE1EndOfBc_Leave);
            // 
            // textBoxE1SeatDepth
            // 
            this.textBoxE1SeatDepth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxE1SeatDepth.Location = new System.Drawing.Point(517, 114);
            this.textBoxE1SeatDepth.Name = "textBoxE1SeatDepth";
            this.textBoxE1SeatDepth.Size = new System.Drawing.Size(80, 20);
            this.textBoxE1SeatDepth.TabIndex = 35;
            this.textBoxE1SeatDepth.Leave += new System.EventHandler(this.textBoxE1SeatDepth_Leave);
            // 
            // textBoxE1BearingSeatLocation
            // 
            this.textBoxE1BearingSeatLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxE1BearingSeatLocation.Location = new System.Drawing.Point(517, 84);
            this.textBoxE1BearingSeatLocation.Name = "textBoxE1BearingSeatLocation";
            this.textBoxE1BearingSeatLocation.Size = new System.Drawing.Size(80, 20);
            this.textBoxE1BearingSeatLocation.TabIndex = 32;
            this.textBoxE1BearingSeatLocation.Leave += new System.EventHandler(this.textBoxE1BearingSeatLocation_Leave);
            // 
            // checkBoxE1BC
            // 
            this.checkBoxE1BC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxE1BC.AutoSize = true;
            this.checkBoxE1BC.Location = new System.Drawing.Point(517, 148);
            this.checkBoxE1BC.Name = "checkBoxE1BC";
            this.checkBoxE1BC.Size = new System.Drawing.Size(15, 14);
            this.checkBoxE1BC.TabIndex = 37;
            this.checkBoxE1BC.UseVisualStyleBackColor = true;
            this.checkBoxE1BC.CheckedChanged += new System.EventHandler(this.checkBoxE1BC_CheckedChanged);
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(396, 148);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(58, 13);
            this.label26.TabIndex = 28;
            this.label26.Text = "End of BC:";
            // 
            // textBoxE2EndOfTc
            // 
            this.textBoxE2EndOfTc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxE2EndOfTc.Location = new System.Drawing.Point(621, 52);
            this.textBoxE2EndOfTc.Name = "textBoxE2EndOfTc";
            this.textBoxE2EndOfTc.Size = new System.Drawing.Size(80, 20);
            this.textBoxE2EndOfTc.TabIndex = 31;
            this.textBoxE2EndOfTc.Leave += new System.EventHandler(this.textBoxE2EndOfTc_Leave);
            // 
            // textBoxE1EndOfTc
            // 
            this.textBoxE1EndOfTc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxE1EndOfTc.Location = new System.Drawing.Point(517, 52);
            this.textBoxE1EndOfTc.Name = "textBoxE1EndOfTc";
            this.textBoxE1EndOfTc.Size = new System.Drawing.Size(80, 20);
            this.textBoxE1EndOfTc.TabIndex = 30;
            this.textBoxE1EndOfTc.Leave += new System.EventHandler(this.textBoxE1EndOfTc_Leave);
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(640, 26);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(44, 13);
            this.label25.TabIndex = 26;
            this.label25.Text = "END 2";
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(536, 26);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(44, 13);
            this.label24.TabIndex = 25;
            this.label24.Text = "END 1";
            // 
            // checkBoxE2Bolted
            // 
            this.checkBoxE2Bolted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxE2Bolted.AutoSize = true;
            this.checkBoxE2Bolted.Location = new System.Drawing.Point(621, 179);
            this.checkBoxE2Bolted.Name = "checkBoxE2Bolted";
            this.checkBoxE2Bolted.Size = new System.Drawing.Size(84, 17);
            this.checkBoxE2Bolted.TabIndex = 42;
            this.checkBoxE2Bolted.Text = "End2 Bolted";
            this.checkBoxE2Bolted.UseVisualStyleBackColor = true;
            this.checkBoxE2Bolted.CheckedChanged += new System.EventHandler(this.checkBoxE2Bolted_CheckedChanged);
            // 
            // checkBoxE1Bolted
            // 
            this.checkBoxE1Bolted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxE1Bolted.AutoSize = true;
            this.checkBoxE1Bolted.Location = new System.Drawing.Point(517, 179);
            this.checkBoxE1Bolted.Name = "checkBoxE1Bolted";
            this.checkBoxE1Bolted.Size = new System.Drawing.Size(84, 17);
            this.checkBoxE1Bolted.TabIndex = 41;
            this.checkBoxE1Bolted.Text = "End1 Bolted";
            this.checkBoxE1Bolted.UseVisualStyleBackColor = true;
            this.checkBoxE1Bolted.CheckedChanged += new System.EventHandler(this.checkBoxE1Bolted_CheckedChanged);
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(396, 117);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(64, 13);
            this.label23.TabIndex = 19;
            this.label23.Text = "Seat Depth:";
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(394, 87);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(115, 13);
            this.label22.TabIndex = 18;
            this.label22.Text = "Bearing Seat Location:";
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(394, 55);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(88, 13);
            this.label21.TabIndex = 17;
            this.label21.Text = "End of TC (TCX):";
            // 
            // pictureBoxJoistEnds
            // 
            this.pictureBoxJoistEnds.Image = global::JoistPlacement.Properties.Resources.JoistConfig;
            this.pictureBoxJoistEnds.Location = new System.Drawing.Point(6, 18);
            this.pictureBoxJoistEnds.Name = "pictureBoxJoistEnds";
            this.pictureBoxJoistEnds.Size = new System.Drawing.Size(336, 245);
            this.pictureBoxJoistEnds.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxJoistEnds.TabIndex = 16;
            this.pictureBoxJoistEnds.TabStop = false;
            // 
            // buttonHelpDesignation
            // 
            this.buttonHelpDesignation.Location = new System.Drawing.Point(380, 282);
            this.buttonHelpDesignation.Name = "buttonHelpDesignation";
            this.buttonHelpDesignation.Size = new System.Drawing.Size(26, 23);
            this.buttonHelpDesignation.TabIndex = 13;
            this.buttonHelpDesignation.Text = "?";
            this.buttonHelpDesignation.UseVisualStyleBackColor = true;
            this.buttonHelpDesignation.Click += new System.EventHandler(this.buttonHelpDesignation_Click);
            // 
            // comboBoxGirderSeries
            // 
            this.comboBoxGirderSeries.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxGirderSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGirderSeries.FormattingEnabled = true;
            this.comboBoxGirderSeries.Location = new System.Drawing.Point(608, 284);
            this.comboBoxGirderSeries.Name = "comboBoxGirderSeries";
            this.comboBoxGirderSeries.Size = new System.Drawing.Size(106, 21);
            this.comboBoxGirderSeries.TabIndex = 14;
            this.comboBoxGirderSeries.SelectedIndexChanged += new System.EventHandler(this.comboBoxGirderSeries_SelectedIndexChanged);
            // 
            // labelGirderTitle1
            // 
            this.labelGirderTitle1.AutoSize = true;
            this.labelGirderTitle1.Location = new System.Drawing.Point(451, 287);
            this.labelGirderTitle1.Name = "labelGirderTitle1";
            this.labelGirderTitle1.Size = new System.Drawing.Size(70, 13);
            this.labelGirderTitle1.TabIndex = 26;
            this.labelGirderTitle1.Text = "Girder Series:";
            // 
            // labelGirderMisc2
            // 
            this.labelGirderMisc2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelGirderMisc2.AutoSize = true;
            this.labelGirderMisc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGirderMisc2.Location = new System.Drawing.Point(698, 349);
            this.labelGirderMisc2.Name = "labelGirderMisc2";
            this.labelGirderMisc2.Size = new System.Drawing.Size(15, 13);
            this.labelGirderMisc2.TabIndex = 25;
            this.labelGirderMisc2.Text = "K";
            // 
            // labelGirderMisc1
            // 
            this.labelGirderMisc1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelGirderMisc1.AutoSize = true;
            this.labelGirderMisc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGirderMisc1.Location = new System.Drawing.Point(698, 319);
            this.labelGirderMisc1.Name = "labelGirderMisc1";
            this.labelGirderMisc1.Size = new System.Drawing.Size(16, 13);
            this.labelGirderMisc1.TabIndex = 24;
            this.labelGirderMisc1.Text = "N";
            // 
            // textBoxGirderLoading
            // 
            this.textBoxGirderLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxGirderLoading.Location = new System.Drawing.Point(610, 346);
            this.textBoxGirderLoading.Name = "textBoxGirderLoading";
            this.textBoxGirderLoading.Size = new System.Drawing.Size(82, 20);
            this.textBoxGirderLoading.TabIndex = 16;
            this.textBoxGirderLoading.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNumeric_KeyDown);
            this.textBoxGirderLoading.Leave += new System.EventHandler(this.tbGirder_LostFocus);
            // 
            // textBoxGirderPanels
            // 
            this.textBoxGirderPanels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxGirderPanels.Location = new System.Drawing.Point(610, 316);
            this.textBoxGirderPanels.Name = "textBoxGirderPanels";
            this.textBoxGirderPanels.Size = new System.Drawing.Size(82, 20);
            this.textBoxGirderPanels.TabIndex = 15;
            this.textBoxGirderPanels.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNumeric_KeyDown);
            this.textBoxGirderPanels.Leave += new System.EventHandler(this.tbGirder_LostFocus);
            // 
            // labelGirderTitle4
            // 
            this.labelGirderTitle4.AutoSize = true;
            this.labelGirderTitle4.Location = new System.Drawing.Point(451, 349);
            this.labelGirderTitle4.Name = "labelGirderTitle4";
            this.labelGirderTitle4.Size = new System.Drawing.Size(48, 13);
            this.labelGirderTitle4.TabIndex = 14;
            this.labelGirderTitle4.Text = "Loading:";
            // 
            // labelGirderTitle3
            // 
            this.labelGirderTitle3.AutoSize = true;
            this.labelGirderTitle3.Location = new System.Drawing.Point(451, 319);
            this.labelGirderTitle3.Name = "labelGirderTitle3";
            this.labelGirderTitle3.Size = new System.Drawing.Size(42, 13);
            this.labelGirderTitle3.TabIndex = 13;
            this.labelGirderTitle3.Text = "Panels:";
            // 
            // labelCjeMisc3
            // 
            this.labelCjeMisc3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCjeMisc3.AutoSize = true;
            this.labelCjeMisc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCjeMisc3.Location = new System.Drawing.Point(695, 439);
            this.labelCjeMisc3.Name = "labelCjeMisc3";
            this.labelCjeMisc3.Size = new System.Drawing.Size(29, 13);
            this.labelCjeMisc3.TabIndex = 28;
            this.labelCjeMisc3.Text = "PLF";
            // 
            // textBoxCjeDeadLoad
            // 
            this.textBoxCjeDeadLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCjeDeadLoad.Location = new System.Drawing.Point(609, 436);
            this.textBoxCjeDeadLoad.Name = "textBoxCjeDeadLoad";
            this.textBoxCjeDeadLoad.Size = new System.Drawing.Size(83, 20);
            this.textBoxCjeDeadLoad.TabIndex = 20;
            this.textBoxCjeDeadLoad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNumeric_KeyDown);
            this.textBoxCjeDeadLoad.Leave += new System.EventHandler(this.textBoxCjeDeadLoad_Leave);
            // 
            // labelCjeTitle4
            // 
            this.labelCjeTitle4.AutoSize = true;
            this.labelCjeTitle4.Location = new System.Drawing.Point(451, 443);
            this.labelCjeTitle4.Name = "labelCjeTitle4";
            this.labelCjeTitle4.Size = new System.Drawing.Size(115, 13);
            this.labelCjeTitle4.TabIndex = 26;
            this.labelCjeTitle4.Text = "Composite Dead Load:";
            // 
            // labelCjeMisc2
            // 
            this.labelCjeMisc2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCjeMisc2.AutoSize = true;
            this.labelCjeMisc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCjeMisc2.Location = new System.Drawing.Point(695, 409);
            this.labelCjeMisc2.Name = "labelCjeMisc2";
            this.labelCjeMisc2.Size = new System.Drawing.Size(29, 13);
            this.labelCjeMisc2.TabIndex = 25;
            this.labelCjeMisc2.Text = "PLF";
            // 
            // buttonHelpCjeDesignation
            // 
            this.buttonHelpCjeDesignation.Location = new System.Drawing.Point(690, 18);
            this.buttonHelpCjeDesignation.Name = "buttonHelpCjeDesignation";
            this.buttonHelpCjeDesignation.Size = new System.Drawing.Size(26, 23);
            this.buttonHelpCjeDesignation.TabIndex = 17;
            this.buttonHelpCjeDesignation.Text = "?";
            this.buttonHelpCjeDesignation.UseVisualStyleBackColor = true;
            this.buttonHelpCjeDesignation.Click += new System.EventHandler(this.buttonHelpCjeDesignation_Click);
            // 
            // labelCjeMisc1
            // 
            this.labelCjeMisc1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCjeMisc1.AutoSize = true;
            this.labelCjeMisc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCjeMisc1.Location = new System.Drawing.Point(695, 381);
            this.labelCjeMisc1.Name = "labelCjeMisc1";
            this.labelCjeMisc1.Size = new System.Drawing.Size(29, 13);
            this.labelCjeMisc1.TabIndex = 24;
            this.labelCjeMisc1.Text = "PLF";
            // 
            // textBoxCjeLiveLoad
            // 
            this.textBoxCjeLiveLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCjeLiveLoad.Location = new System.Drawing.Point(609, 406);
            this.textBoxCjeLiveLoad.Name = "textBoxCjeLiveLoad";
            this.textBoxCjeLiveLoad.Size = new System.Drawing.Size(83, 20);
            this.textBoxCjeLiveLoad.TabIndex = 19;
            this.textBoxCjeLiveLoad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNumeric_KeyDown);
            this.textBoxCjeLiveLoad.Leave += new System.EventHandler(this.textBoxCjeLiveLoad_Leave);
            // 
            // textBoxCjeTotalLoad
            // 
            this.textBoxCjeTotalLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCjeTotalLoad.Location = new System.Drawing.Point(609, 378);
            this.textBoxCjeTotalLoad.Name = "textBoxCjeTotalLoad";
            this.textBoxCjeTotalLoad.Size = new System.Drawing.Size(83, 20);
            this.textBoxCjeTotalLoad.TabIndex = 18;
            this.textBoxCjeTotalLoad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNumeric_KeyDown);
            this.textBoxCjeTotalLoad.Leave += new System.EventHandler(this.textBoxCjeTotalLoad_Leave);
            // 
            // labelCjeTitle3
            // 
            this.labelCjeTitle3.AutoSize = true;
            this.labelCjeTitle3.Location = new System.Drawing.Point(451, 413);
            this.labelCjeTitle3.Name = "labelCjeTitle3";
            this.labelCjeTitle3.Size = new System.Drawing.Size(109, 13);
            this.labelCjeTitle3.TabIndex = 14;
            this.labelCjeTitle3.Text = "Composite Live Load:";
            // 
            // labelCjeTitle2
            // 
            this.labelCjeTitle2.AutoSize = true;
            this.labelCjeTitle2.Location = new System.Drawing.Point(451, 385);
            this.labelCjeTitle2.Name = "labelCjeTitle2";
            this.labelCjeTitle2.Size = new System.Drawing.Size(61, 13);
            this.labelCjeTitle2.TabIndex = 13;
            this.labelCjeTitle2.Text = "Total Load:";
            // 
            // buttonHelpRotation
            // 
            this.buttonHelpRotation.Location = new System.Drawing.Point(380, 78);
            this.buttonHelpRotation.Name = "buttonHelpRotation";
            this.buttonHelpRotation.Size = new System.Drawing.Size(26, 23);
            this.buttonHelpRotation.TabIndex = 2;
            this.buttonHelpRotation.Text = "?";
            this.buttonHelpRotation.UseVisualStyleBackColor = true;
            this.buttonHelpRotation.Click += new System.EventHandler(this.buttonHelpRotation_Click);
            // 
            // textBoxRotation
            // 
            this.textBoxRotation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRotation.Location = new System.Drawing.Point(610, 80);
            this.textBoxRotation.Name = "textBoxRotation";
            this.textBoxRotation.Size = new System.Drawing.Size(103, 20);
            this.textBoxRotation.TabIndex = 3;
            this.textBoxRotation.TextChanged += new System.EventHandler(this.textBoxRotation_TextChanged);
            this.textBoxRotation.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxRotation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNumeric_KeyDown);
            this.textBoxRotation.Leave += new System.EventHandler(this.textBoxRotation_Leave);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(451, 83);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(97, 13);
            this.label20.TabIndex = 22;
            this.label20.Text = "Rotation (degrees):";
            // 
            // buttonOkSystem
            // 
            this.buttonOkSystem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOkSystem.Location = new System.Drawing.Point(378, 905);
            this.buttonOkSystem.Name = "buttonOkSystem";
            this.buttonOkSystem.Size = new System.Drawing.Size(109, 23);
            this.buttonOkSystem.TabIndex = 50;
            this.buttonOkSystem.Text = "Place Joist System";
            this.buttonOkSystem.UseVisualStyleBackColor = true;
            this.buttonOkSystem.Click += new System.EventHandler(this.buttonOkSystem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "filter.png");
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = global::JoistPlacement.Properties.Resources.logo;
            this.pictureBoxLogo.Location = new System.Drawing.Point(12, 12);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(348, 240);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 1;
            this.pictureBoxLogo.TabStop = false;
            // 
            // checkBoxTagOnPlacement
            // 
            this.checkBoxTagOnPlacement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxTagOnPlacement.AutoSize = true;
            this.checkBoxTagOnPlacement.Checked = true;
            this.checkBoxTagOnPlacement.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTagOnPlacement.Location = new System.Drawing.Point(224, 909);
            this.checkBoxTagOnPlacement.Name = "checkBoxTagOnPlacement";
            this.checkBoxTagOnPlacement.Size = new System.Drawing.Size(113, 17);
            this.checkBoxTagOnPlacement.TabIndex = 46;
            this.checkBoxTagOnPlacement.Text = "Tag on Placement";
            this.checkBoxTagOnPlacement.UseVisualStyleBackColor = true;
            this.checkBoxTagOnPlacement.CheckedChanged += new System.EventHandler(this.checkBoxTagOnPlacement_CheckedChanged);
            // 
            // RadioButtonConceptual
            // 
            this.RadioButtonConceptual.AutoSize = true;
            this.RadioButtonConceptual.Checked = true;
            this.RadioButtonConceptual.Location = new System.Drawing.Point(20, 19);
            this.RadioButtonConceptual.Name = "RadioButtonConceptual";
            this.RadioButtonConceptual.Size = new System.Drawing.Size(112, 17);
            this.RadioButtonConceptual.TabIndex = 54;
            this.RadioButtonConceptual.TabStop = true;
            this.RadioButtonConceptual.Text = "Conceptual (Plate)";
            this.RadioButtonConceptual.UseVisualStyleBackColor = true;
            this.RadioButtonConceptual.CheckedChanged += new System.EventHandler(this.RadioButtonConceptual_CheckedChanged);
            // 
            // RadioButtonConceptualPanel
            // 
            this.RadioButtonConceptualPanel.AutoSize = true;
            this.RadioButtonConceptualPanel.Location = new System.Drawing.Point(172, 19);
            this.RadioButtonConceptualPanel.Name = "RadioButtonConceptualPanel";
            this.RadioButtonConceptualPanel.Size = new System.Drawing.Size(109, 17);
            this.RadioButtonConceptualPanel.TabIndex = 55;
            this.RadioButtonConceptualPanel.Text = "Conceptual Panel";
            this.RadioButtonConceptualPanel.UseVisualStyleBackColor = true;
            this.RadioButtonConceptualPanel.CheckedChanged += new System.EventHandler(this.RadioButtonConceptualPanel_CheckedChanged);
            // 
            // RadioButtonPC
            // 
            this.RadioButtonPC.AutoSize = true;
            this.RadioButtonPC.Location = new System.Drawing.Point(20, 49);
            this.RadioButtonPC.Name = "RadioButtonPC";
            this.RadioButtonPC.Size = new System.Drawing.Size(125, 17);
            this.RadioButtonPC.TabIndex = 56;
            this.RadioButtonPC.Text = "Pre-Configured Panel";
            this.RadioButtonPC.UseVisualStyleBackColor = true;
            this.RadioButtonPC.CheckedChanged += new System.EventHandler(this.RadioButtonPC_CheckedChanged);
            // 
            // groupBoxPanels
            // 
            this.groupBoxPanels.Controls.Add(this.RadioButtonConceptual);
            this.groupBoxPanels.Controls.Add(this.RadioButtonPC);
            this.groupBoxPanels.Controls.Add(this.RadioButtonConceptualPanel);
            this.groupBoxPanels.Controls.Add(this.buttonPcTerms);
            this.groupBoxPanels.Location = new System.Drawing.Point(438, 106);
            this.groupBoxPanels.Name = "groupBoxPanels";
            this.groupBoxPanels.Size = new System.Drawing.Size(288, 81);
            this.groupBoxPanels.TabIndex = 57;
            this.groupBoxPanels.TabStop = false;
            this.groupBoxPanels.Text = "Panel Modeling";
            // 
            // form_Joist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 939);
            this.Controls.Add(this.groupBoxPanels);
            this.Controls.Add(this.checkBoxTagOnPlacement);
            this.Controls.Add(this.groupBoxEnds);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.buttonHelpRotation);
            this.Controls.Add(this.labelCjeMisc3);
            this.Controls.Add(this.textBoxRotation);
            this.Controls.Add(this.comboBoxGirderSeries);
            this.Controls.Add(this.textBoxCjeDeadLoad);
            this.Controls.Add(this.textBoxLiveLoading);
            this.Controls.Add(this.labelCjeTitle4);
            this.Controls.Add(this.labelGirderTitle1);
            this.Controls.Add(this.labelCjeMisc2);
            this.Controls.Add(this.labelGirderMisc2);
            this.Controls.Add(this.buttonHelpCjeDesignation);
            this.Controls.Add(this.labelCjeMisc1);
            this.Controls.Add(this.labelGirderMisc1);
            this.Controls.Add(this.textBoxCjeLiveLoad);
            this.Controls.Add(this.buttonHelpTotalLiveLoading);
            this.Controls.Add(this.textBoxCjeTotalLoad);
            this.Controls.Add(this.textBoxGirderLoading);
            this.Controls.Add(this.buttonHelpSP);
            this.Controls.Add(this.labelCjeTitle3);
            this.Controls.Add(this.textBoxGirderPanels);
            this.Controls.Add(this.labelCjeTitle2);
            this.Controls.Add(this.textBoxTotalLoading);
            this.Controls.Add(this.buttonHelpDesignation);
            this.Controls.Add(this.labelTotalLiveSlash);
            this.Controls.Add(this.buttonHelpPC);
            this.Controls.Add(this.labelGirderTitle4);
            this.Controls.Add(this.labelTotalLiveTitle);
            this.Controls.Add(this.labelGirderTitle3);
            this.Controls.Add(this.buttonOkSystem);
            this.Controls.Add(this.textBoxSP);
            this.Controls.Add(this.checkBoxSP);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.comboBoxTypes);
            this.Controls.Add(this.comboBoxSeries);
            this.Controls.Add(this.LabelDesignation);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.pictureBoxLogo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "form_Joist";
            this.ShowIcon = false;
            this.Text = "X";
            this.Load += new System.EventHandler(this.form_Joist_Load);
            this.groupBoxEnds.ResumeLayout(false);
            this.groupBoxEnds.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxJoistEnds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.groupBoxPanels.ResumeLayout(false);
            this.groupBoxPanels.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label LabelDesignation;
        private System.Windows.Forms.ComboBox comboBoxSeries;
        private System.Windows.Forms.ComboBox comboBoxTypes;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.GroupBox groupBoxEnds;
        private System.Windows.Forms.PictureBox pictureBoxJoistEnds;
        private System.Windows.Forms.Button buttonHelpDesignation;
        private System.Windows.Forms.CheckBox checkBoxSP;
        private System.Windows.Forms.Label labelTotalLiveTitle;
        private System.Windows.Forms.TextBox textBoxSP;
        private System.Windows.Forms.Button buttonHelpTotalLiveLoading;
        private System.Windows.Forms.TextBox textBoxTotalLoading;
        private System.Windows.Forms.Button buttonHelpSP;
        private System.Windows.Forms.Button buttonHelpPC;
        private System.Windows.Forms.Button buttonPcTerms;
        private System.Windows.Forms.Label labelGirderMisc2;
        private System.Windows.Forms.Label labelGirderMisc1;
        private System.Windows.Forms.TextBox textBoxGirderLoading;
        private System.Windows.Forms.TextBox textBoxGirderPanels;
        private System.Windows.Forms.Label labelGirderTitle4;
        private System.Windows.Forms.Label labelGirderTitle3;
        private System.Windows.Forms.Label labelCjeMisc2;
        private System.Windows.Forms.Label labelCjeMisc1;
        private System.Windows.Forms.TextBox textBoxCjeLiveLoad;
        private System.Windows.Forms.TextBox textBoxCjeTotalLoad;
        private System.Windows.Forms.Label labelCjeTitle3;
        private System.Windows.Forms.Label labelCjeTitle2;
        private System.Windows.Forms.Label labelCjeMisc3;
        private System.Windows.Forms.TextBox textBoxCjeDeadLoad;
        private System.Windows.Forms.Label labelCjeTitle4;
        private System.Windows.Forms.Button buttonHelpCjeDesignation;
        private System.Windows.Forms.Button buttonHelpRotation;
        private System.Windows.Forms.TextBox textBoxRotation;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox checkBoxE2Bolted;
        private System.Windows.Forms.CheckBox checkBoxE1Bolted;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBoxE2EndOfTc;
        private System.Windows.Forms.TextBox textBoxE1EndOfTc;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox checkBoxE1BC;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button buttonEndsSwap;
        private System.Windows.Forms.Button buttonE2toE1;
        private System.Windows.Forms.Button buttonE1toE2;
        private System.Windows.Forms.CheckBox checkBoxE2BC;
        private System.Windows.Forms.TextBox textBoxE2EndOfBc;
        private System.Windows.Forms.TextBox textBoxE2SeatDepth;
        private System.Windows.Forms.TextBox textBoxE2BearingSeatLocation;
        private System.Windows.Forms.TextBox textBoxE1EndOfBc;
        private System.Windows.Forms.TextBox textBoxE1SeatDepth;
        private System.Windows.Forms.TextBox textBoxE1BearingSeatLocation;
        private System.Windows.Forms.Button buttonOkSystem;
        private System.Windows.Forms.Label labelTotalLiveSlash;
        private System.Windows.Forms.TextBox textBoxLiveLoading;
        private System.Windows.Forms.ComboBox comboBoxGirderSeries;
        private System.Windows.Forms.Label labelGirderTitle1;
        private System.Windows.Forms.Button buttonHelpBearingSeatlocation;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.CheckBox checkBoxTagOnPlacement;
        private System.Windows.Forms.RadioButton RadioButtonConceptual;
        private System.Windows.Forms.RadioButton RadioButtonConceptualPanel;
        private System.Windows.Forms.RadioButton RadioButtonPC;
        private System.Windows.Forms.GroupBox groupBoxPanels;
    }
}

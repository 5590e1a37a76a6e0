namespace WindowsFormsApplication2
{
    partial class DebugWindow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DebugWindow));
            this.btRandom = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.nudCellS = new System.Windows.Forms.NumericUpDown();
            this.btReset = new System.Windows.Forms.Button();
            this.btStep = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tbGen = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nudSize = new System.Windows.Forms.NumericUpDown();
            this.btStart = new System.Windows.Forms.Button();
            this.ShapeChoser = new System.Windows.Forms.ToolStrip();
            this.tsbSingleDot = new System.Windows.Forms.ToolStripButton();
            this.tsbDoubleDot = new System.Windows.Forms.ToolStripButton();
            this.tsbTripleDot = new System.Windows.Forms.ToolStripButton();
            this.cbShowN = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mtbMaxImmortals = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbEnableI = new System.Windows.Forms.CheckBox();
            this.cbImmortal = new System.Windows.Forms.CheckBox();
            this.tbCountImmortals = new System.Windows.Forms.TextBox();
            this.rbScissors = new System.Windows.Forms.RadioButton();
            this.rbPaper = new System.Windows.Forms.RadioButton();
            this.rbRock = new System.Windows.Forms.RadioButton();
            this.rbConway = new System.Windows.Forms.RadioButton();
            this.btLoad = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbSpeedlimit = new System.Windows.Forms.TrackBar();
            this.rbGrid5 = new System.Windows.Forms.RadioButton();
            this.rbGrid3 = new System.Windows.Forms.RadioButton();
            this.btSave = new System.Windows.Forms.Button();
            this.btBrowser = new System.Windows.Forms.Button();
            this.cbTurbo = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudCellS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSize)).BeginInit();
            this.ShapeChoser.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpeedlimit)).BeginInit();
            this.SuspendLayout();
            // 
            // btRandom
            // 
            this.btRandom.Location = new System.Drawing.Point(297, 43);
            this.btRandom.Name = "btRandom";
            this.btRandom.Size = new System.Drawing.Size(75, 23);
            this.btRandom.TabIndex = 20;
            this.btRandom.Text = "R&andomize";
            this.btRandom.UseVisualStyleBackColor = true;
            this.btRandom.Click += new System.EventHandler(this.btRandom_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(129, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "CellSize";
            // 
            // nudCellS
            // 
            this.nudCellS.Location = new System.Drawing.Point(179, 7);
            this.nudCellS.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nudCellS.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCellS.Name = "nudCellS";
            this.nudCellS.Size = new System.Drawing.Size(44, 20);
            this.nudCellS.TabIndex = 18;
            this.nudCellS.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCellS.ValueChanged += new System.EventHandler(this.nudCellS_ValueChanged);
            // 
            // btReset
            // 
            this.btReset.Location = new System.Drawing.Point(378, 43);
            this.btReset.Name = "btReset";
            this.btReset.Size = new System.Drawing.Size(75, 23);
            this.btReset.TabIndex = 17;
            this.btReset.Text = "&Reset";
            this.btReset.UseVisualStyleBackColor = true;
            this.btReset.Click += new System.EventHandler(this.btReset_Click);
            // 
            // btStep
            // 
            this.btStep.Location = new System.Drawing.Point(216, 43);
            this.btStep.Name = "btStep";
            this.btStep.Size = new System.Drawing.Size(75, 23);
            this.btStep.TabIndex = 16;
            this.btStep.Text = "&Step";
            this.btStep.UseVisualStyleBackColor = true;
            this.btStep.Click += new System.EventHandler(this.btStep_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(99, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Generation: ";
            // 
            // tbGen
            // 
            this.tbGen.Location = new System.Drawing.Point(166, 45);
            this.tbGen.Name = "tbGen";
            this.tbGen.ReadOnly = true;
            this.tbGen.Size = new System.Drawing.Size(44, 20);
            this.tbGen.TabIndex = 14;
            this.tbGen.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Board Size:";
            // 
            // nudSize
            // 
            this.nudSize.Location = new System.Drawing.Point(73, 7);
            this.nudSize.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudSize.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudSize.Name = "nudSize";
            this.nudSize.Size = new System.Drawing.Size(50, 20);
            this.nudSize.TabIndex = 12;
            this.nudSize.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudSize.ValueChanged += new System.EventHandler(this.nudSize_ValueChanged);
            // 
            // btStart
            // 
            this.btStart.Location = new System.Drawing.Point(9, 43);
            this.btStart.Name = "btStart";
            this.btStart.Size = new System.Drawing.Size(75, 23);
            this.btStart.TabIndex = 11;
            this.btStart.Text = "&Start";
            this.btStart.UseVisualStyleBackColor = true;
            this.btStart.Click += new System.EventHandler(this.btStart_Click);
            // 
            // ShapeChoser
            // 
            this.ShapeChoser.Dock = System.Windows.Forms.DockStyle.None;
            this.ShapeChoser.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ShapeChoser.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ShapeChoser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSingleDot,
            this.tsbDoubleDot,
            this.tsbTripleDot});
            this.ShapeChoser.Location = new System.Drawing.Point(338, 9);
            this.ShapeChoser.Name = "ShapeChoser";
            this.ShapeChoser.Size = new System.Drawing.Size(87, 31);
            this.ShapeChoser.Stretch = true;
            this.ShapeChoser.TabIndex = 21;
            this.ShapeChoser.Text = "toolStrip1";
            // 
            // tsbSingleDot
            // 
            this.tsbSingleDot.Checked = true;
            this.tsbSingleDot.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbSingleDot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSingleDot.Image = ((System.Drawing.Image)(resources.GetObject("tsbSingleDot.Image")));
            this.tsbSingleDot.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSingleDot.Name = "tsbSingleDot";
            this.tsbSingleDot.Size = new System.Drawing.Size(28, 28);
            this.tsbSingleDot.Text = "Single Dot";
            this.tsbSingleDot.Click += new System.EventHandler(this.tsbSingleDot_Click);
            // 
            // tsbDoubleDot
            // 
            this.tsbDoubleDot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDoubleDot.Image = ((System.Drawing.Image)(resources.GetObject("tsbDoubleDot.Image")));
            this.tsbDoubleDot.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDoubleDot.Name = "tsbDoubleDot";
            this.tsbDoubleDot.Size = new System.Drawing.Size(28, 28);
            this.tsbDoubleDot.Text = "Double Dot";
            this.tsbDoubleDot.Click += new System.EventHandler(this.tsbDoubleDot_Click);
            // 
            // tsbTripleDot
            // 
            this.tsbTripleDot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbTripleDot.Image = ((System.Drawing.Image)(resources.GetObject("tsbTripleDot.Image")));
            this.tsbTripleDot.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTripleDot.Name = "tsbTripleDot";
            this.tsbTripleDot.Size = new System.Drawing.Size(28, 28);
            this.tsbTripleDot.Text = "Triple Dot";
            this.tsbTripleDot.Click += new System.EventHandler(this.tsbTripleDot_Click);
            // 
            // cbShowN
            // 
            this.cbShowN.AutoSize = true;
            this.cbShowN.Location = new System.Drawing.Point(229, 7);
            this.cbShowN.Name = "cbShowN";
            this.cbShowN.Size = new System.Drawing.Size(98, 17);
            this.cbShowN.TabIndex = 22;
            this.cbShowN.Text = "Show &Numbers";
            this.cbShowN.UseVisualStyleBackColor = true;
            this.cbShowN.CheckedChanged += new System.EventHandler(this.cbShowN_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.rbScissors);
            this.groupBox1.Controls.Add(this.rbPaper);
            this.groupBox1.Controls.Add(this.rbRock);
            this.groupBox1.Controls.Add(this.rbConway);
            this.groupBox1.Location = new System.Drawing.Point(9, 71);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(282, 134);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CellType";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mtbMaxImmortals);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.cbEnableI);
            this.groupBox2.Controls.Add(this.cbImmortal);
            this.groupBox2.Controls.Add(this.tbCountImmortals);
            this.groupBox2.Location = new System.Drawing.Point(64, 43);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 85);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Immortal Cells";
            // 
            // mtbMaxImmortals
            // 
            this.mtbMaxImmortals.Enabled = false;
            this.mtbMaxImmortals.Location = new System.Drawing.Point(86, 62);
            this.mtbMaxImmortals.Name = "mtbMaxImmortals";
            this.mtbMaxImmortals.Size = new System.Drawing.Size(100, 20);
            this.mtbMaxImmortals.TabIndex = 9;
            this.mtbMaxImmortals.Text = "10000";
            this.mtbMaxImmortals.TextChanged += new System.EventHandler(this.mtbMaxImmortals_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Max Immortals";
            // 
            // cbEnableI
            // 
            this.cbEnableI.AutoSize = true;
            this.cbEnableI.Checked = true;
            this.cbEnableI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEnableI.Location = new System.Drawing.Point(6, 45);
            this.cbEnableI.Name = "cbEnableI";
            this.cbEnableI.Size = new System.Drawing.Size(106, 17);
            this.cbEnableI.TabIndex = 6;
            this.cbEnableI.Text = "&Enable Immortals";
            this.cbEnableI.UseVisualStyleBackColor = true;
            this.cbEnableI.CheckedChanged += new System.EventHandler(this.cbEnableI_CheckedChanged);
            // 
            // cbImmortal
            // 
            this.cbImmortal.AutoSize = true;
            this.cbImmortal.Location = new System.Drawing.Point(6, 19);
            this.cbImmortal.Name = "cbImmortal";
            this.cbImmortal.Size = new System.Drawing.Size(65, 17);
            this.cbImmortal.TabIndex = 4;
            this.cbImmortal.Text = "I&mmortal";
            this.cbImmortal.UseVisualStyleBackColor = true;
            // 
            // tbCountImmortals
            // 
            this.tbCountImmortals.Location = new System.Drawing.Point(86, 19);
            this.tbCountImmortals.Name = "tbCountImmortals";
            this.tbCountImmortals.ReadOnly = true;
            this.tbCountImmortals.Size = new System.Drawing.Size(96, 20);
            this.tbCountImmortals.TabIndex = 5;
            this.tbCountImmortals.Text = "0";
            // 
            // rbScissors
            // 
            this.rbScissors.AutoSize = true;
            this.rbScissors.Location = new System.Drawing.Point(194, 20);
            this.rbScissors.Name = "rbScissors";
            this.rbScissors.Size = new System.Drawing.Size(64, 17);
            this.rbScissors.TabIndex = 3;
            this.rbScissors.TabStop = true;
            this.rbScissors.Text = "Sc&issors";
            this.rbScissors.UseVisualStyleBackColor = true;
            this.rbScissors.CheckedChanged += new System.EventHandler(this.rbScissors_CheckedChanged);
            // 
            // rbPaper
            // 
            this.rbPaper.AutoSize = true;
            this.rbPaper.Location = new System.Drawing.Point(134, 19);
            this.rbPaper.Name = "rbPaper";
            this.rbPaper.Size = new System.Drawing.Size(53, 17);
            this.rbPaper.TabIndex = 2;
            this.rbPaper.TabStop = true;
            this.rbPaper.Text = "&Paper";
            this.rbPaper.UseVisualStyleBackColor = true;
            this.rbPaper.CheckedChanged += new System.EventHandler(this.rbPaper_CheckedChanged);
            // 
            // rbRock
            // 
            this.rbRock.AutoSize = true;
            this.rbRock.Location = new System.Drawing.Point(77, 20);
            this.rbRock.Name = "rbRock";
            this.rbRock.Size = new System.Drawing.Size(51, 17);
            this.rbRock.TabIndex = 1;
            this.rbRock.Text = "R&ock";
            this.rbRock.UseVisualStyleBackColor = true;
            this.rbRock.CheckedChanged += new System.EventHandler(this.rbRPS_CheckedChanged);
            // 
            // rbConway
            // 
            this.rbConway.AutoSize = true;
            this.rbConway.Checked = true;
            this.rbConway.Location = new System.Drawing.Point(7, 20);
            this.rbConway.Name = "rbConway";
            this.rbConway.Size = new System.Drawing.Size(63, 17);
            this.rbConway.TabIndex = 0;
            this.rbConway.TabStop = true;
            this.rbConway.Text = "&Conway";
            this.rbConway.UseVisualStyleBackColor = true;
            this.rbConway.CheckedChanged += new System.EventHandler(this.rbConway_CheckedChanged);
            // 
            // btLoad
            // 
            this.btLoad.Location = new System.Drawing.Point(297, 223);
            this.btLoad.Name = "btLoad";
            this.btLoad.Size = new System.Drawing.Size(75, 23);
            this.btLoad.TabIndex = 7;
            this.btLoad.Text = "&Load";
            this.btLoad.UseVisualStyleBackColor = true;
            this.btLoad.Click += new System.EventHandler(this.btBtm_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.tbSpeedlimit);
            this.groupBox3.Controls.Add(this.rbGrid5);
            this.groupBox3.Controls.Add(this.rbGrid3);
            this.groupBox3.Location = new System.Drawing.Point(12, 211);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(279, 100);
            this.groupBox3.TabIndex = 24;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Rule Options";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(117, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Speed";
            // 
            // tbSpeedlimit
            // 
            this.tbSpeedlimit.LargeChange = 10;
            this.tbSpeedlimit.Location = new System.Drawing.Point(157, 25);
            this.tbSpeedlimit.Maximum = 100;
            this.tbSpeedlimit.Minimum = 1;
            this.tbSpeedlimit.Name = "tbSpeedlimit";
            this.tbSpeedlimit.Size = new System.Drawing.Size(104, 45);
            this.tbSpeedlimit.SmallChange = 5;
            this.tbSpeedlimit.TabIndex = 2;
            this.tbSpeedlimit.TickFrequency = 5;
            this.tbSpeedlimit.Value = 1;
            this.tbSpeedlimit.Scroll += new System.EventHandler(this.tbSpeedlimit_Scroll);
            // 
            // rbGrid5
            // 
            this.rbGrid5.AutoSize = true;
            this.rbGrid5.Location = new System.Drawing.Point(13, 53);
            this.rbGrid5.Name = "rbGrid5";
            this.rbGrid5.Size = new System.Drawing.Size(42, 17);
            this.rbGrid5.TabIndex = 1;
            this.rbGrid5.Text = "5x5";
            this.rbGrid5.UseVisualStyleBackColor = true;
            this.rbGrid5.CheckedChanged += new System.EventHandler(this.rbGrid5_CheckedChanged);
            // 
            // rbGrid3
            // 
            this.rbGrid3.AutoSize = true;
            this.rbGrid3.Checked = true;
            this.rbGrid3.Location = new System.Drawing.Point(13, 30);
            this.rbGrid3.Name = "rbGrid3";
            this.rbGrid3.Size = new System.Drawing.Size(42, 17);
            this.rbGrid3.TabIndex = 0;
            this.rbGrid3.TabStop = true;
            this.rbGrid3.Text = "3x3";
            this.rbGrid3.UseVisualStyleBackColor = true;
            this.rbGrid3.CheckedChanged += new System.EventHandler(this.rbGrid3_CheckedChanged);
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(297, 258);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(75, 23);
            this.btSave.TabIndex = 25;
            this.btSave.Text = "Sa&ve";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btBrowser
            // 
            this.btBrowser.Location = new System.Drawing.Point(332, 114);
            this.btBrowser.Name = "btBrowser";
            this.btBrowser.Size = new System.Drawing.Size(93, 23);
            this.btBrowser.TabIndex = 26;
            this.btBrowser.Text = "Pa&tternbrowser";
            this.btBrowser.UseVisualStyleBackColor = true;
            this.btBrowser.Click += new System.EventHandler(this.btBrowser_Click);
            // 
            // cbTurbo
            // 
            this.cbTurbo.AutoSize = true;
            this.cbTurbo.Location = new System.Drawing.Point(297, 90);
            this.cbTurbo.Name = "cbTurbo";
            this.cbTurbo.Size = new System.Drawing.Size(63, 17);
            this.cbTurbo.TabIndex = 27;
            this.cbTurbo.Text = "&Turbo :)";
            this.cbTurbo.UseVisualStyleBackColor = true;
            this.cbTurbo.CheckedChanged += new System.EventHandler(this.cbTurbo_CheckedChanged);
            // 
            // DebugWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 323);
            this.Controls.Add(this.cbTurbo);
            this.Controls.Add(this.btBrowser);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btLoad);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cbShowN);
            this.Controls.Add(this.ShapeChoser);
            this.Controls.Add(this.btRandom);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nudCellS);
            this.Controls.Add(this.btReset);
            this.Controls.Add(this.btStep);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbGen);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudSize);
            this.Controls.Add(this.btStart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "DebugWindow";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "ToolBox";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DebugWindow_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.nudCellS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSize)).EndInit();
            this.ShapeChoser.ResumeLayout(false);
            this.ShapeChoser.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpeedlimit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Button btRandom;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.NumericUpDown nudCellS;
        internal System.Windows.Forms.Button btReset;
        internal System.Windows.Forms.Button btStep;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox tbGen;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.NumericUpDown nudSize;
        internal System.Windows.Forms.Button btStart;
        internal System.Windows.Forms.ToolStrip ShapeChoser;
        internal System.Windows.Forms.ToolStripButton tsbSingleDot;
        internal System.Windows.Forms.ToolStripButton tsbDoubleDot;
        internal System.Windows.Forms.ToolStripButton tsbTripleDot;
        private System.Windows.Forms.CheckBox cbShowN;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbConway;
        private System.Windows.Forms.RadioButton rbRock;
        private System.Windows.Forms.RadioButton rbPaper;
        private System.Windows.Forms.RadioButton rbScissors;
        internal System.Windows.Forms.CheckBox cbImmortal;
        internal System.Windows.Forms.TextBox tbCountImmortals;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbEnableI;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox mtbMaxImmortals;
        private System.Windows.Forms.Button btLoad;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rbGrid3;
        internal System.Windows.Forms.RadioButton rbGrid5;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btBrowser;
        private System.Windows.Forms.TrackBar tbSpeedlimit;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.CheckBox cbTurbo;
    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication2
{
    partial class Browser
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
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbDim = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btLoad = new System.Windows.Forms.Button();
            this.Sample = new System.Windows.Forms.Panel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btClearText = new System.Windows.Forms.Button();
            this.btLoadText = new System.Windows.Forms.Button();
            this.tbInput = new System.Windows.Forms.TextBox();
            this.btPaste = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.btDel = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Location = new System.Drawing.Point(3, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(511, 408);
            this.tabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(503, 382);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Load From File";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbDim);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btLoad);
            this.groupBox1.Controls.Add(this.Sample);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(494, 370);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Samples";
            // 
            // btLoad
            // 
            this.btLoad.Location = new System.Drawing.Point(413, 341);
            this.btLoad.Name = "btLoad";
            this.btLoad.Size = new System.Drawing.Size(75, 23);
            this.btLoad.TabIndex = 0;
            this.btLoad.Text = "&Load";
            this.btLoad.UseVisualStyleBackColor = true;
            this.btLoad.Click += new System.EventHandler(this.btLoad_Click);
            // 
            // Sample
            // 
            this.Sample.AccessibleRole = System.Windows.Forms.AccessibleRole.ListItem;
            this.Sample.Location = new System.Drawing.Point(6, 19);
            this.Sample.Name = "Sample";
            this.Sample.Size = new System.Drawing.Size(300, 300);
            this.Sample.TabIndex = 0;
            this.Sample.Paint += new System.Windows.Forms.PaintEventHandler(this.Sample_Paint);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btClearText);
            this.tabPage2.Controls.Add(this.btLoadText);
            this.tabPage2.Controls.Add(this.tbInput);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(503, 382);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Paste 1.06";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btClearText
            // 
            this.btClearText.Location = new System.Drawing.Point(233, 6);
            this.btClearText.Name = "btClearText";
            this.btClearText.Size = new System.Drawing.Size(75, 23);
            this.btClearText.TabIndex = 1;
            this.btClearText.Text = "&Clear";
            this.btClearText.UseVisualStyleBackColor = true;
            this.btClearText.Click += new System.EventHandler(this.btClearText_Click);
            // 
            // btLoadText
            // 
            this.btLoadText.Location = new System.Drawing.Point(152, 6);
            this.btLoadText.Name = "btLoadText";
            this.btLoadText.Size = new System.Drawing.Size(75, 23);
            this.btLoadText.TabIndex = 1;
            this.btLoadText.Text = "&Load";
            this.btLoadText.UseVisualStyleBackColor = true;
            this.btLoadText.Click += new System.EventHandler(this.btLoadText_Click);
            // 
            // tbInput
            // 
            this.tbInput.Location = new System.Drawing.Point(6, 6);
            this.tbInput.Multiline = true;
            this.tbInput.Name = "tbInput";
            this.tbInput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbInput.Size = new System.Drawing.Size(140, 370);
            this.tbInput.TabIndex = 0;
            // 
            // btPaste
            // 
            this.btPaste.Location = new System.Drawing.Point(12, 426);
            this.btPaste.Name = "btPaste";
            this.btPaste.Size = new System.Drawing.Size(75, 23);
            this.btPaste.TabIndex = 1;
            this.btPaste.Text = "&Paste";
            this.btPaste.UseVisualStyleBackColor = true;
            this.btPaste.Click += new System.EventHandler(this.btPaste_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(93, 426);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "&Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // btDel
            // 
            this.btDel.Location = new System.Drawing.Point(431, 426);
            this.btDel.Name = "btDel";
            this.btDel.Size = new System.Drawing.Size(75, 23);
            this.btDel.TabIndex = 3;
            this.btDel.Text = "&Delete";
            this.btDel.UseVisualStyleBackColor = true;
            this.btDel.Click += new System.EventHandler(this.btDel_Click);
            // 
            // tbDim
            // 
            this.tbDim.Location = new System.Drawing.Point(353, 16);
            this.tbDim.Name = "tbDim";
            this.tbDim.ReadOnly = true;
            this.tbDim.Size = new System.Drawing.Size(54, 20);
            this.tbDim.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(312, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Size";
            // 
            // Browser
            // 
            this.AcceptButton = this.btPaste;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(518, 457);
            this.Controls.Add(this.btDel);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btPaste);
            this.Controls.Add(this.tabControl);
            this.Name = "Browser";
            this.Text = "Browser";
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Button btLoad;
        private Panel Sample;
        private TabControl tabControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private GroupBox groupBox1;
        private Button btPaste;
        private Button btCancel;
        private Button btDel;
        private Button btClearText;
        private Button btLoadText;
        private TextBox tbInput;
        private TextBox tbDim;
        private Label label1;


    }
}

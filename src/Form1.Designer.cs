namespace EZ_5645S
{
    partial class Form1
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cmb_COMPort = new System.Windows.Forms.ComboBox();
            this.comboBoxID = new System.Windows.Forms.ComboBox();
            this.comboBoxID1 = new System.Windows.Forms.ComboBox();
            this.comboBoxID2 = new System.Windows.Forms.ComboBox();
            this.btn_TestRun = new System.Windows.Forms.Button();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox2 = new System.Windows.Forms.MaskedTextBox();
            this.btn_Single = new System.Windows.Forms.Button();
            this.btn_IdAll = new System.Windows.Forms.Button();
            this.btn_Multi = new System.Windows.Forms.Button();
            this.btn_Multi1 = new System.Windows.Forms.Button();
            this.btn_Multi2 = new System.Windows.Forms.Button();
            this.btn_Detect = new System.Windows.Forms.Button();
            this.btn_Loadset = new System.Windows.Forms.Button();
            this.btn_Reset = new System.Windows.Forms.Button();
            this.btn_Memory = new System.Windows.Forms.Button();
            this.btn_SetID = new System.Windows.Forms.Button();
            this.btn_Interval = new System.Windows.Forms.Button();
            this.btn_Restoration = new System.Windows.Forms.Button();
            this.btn_Restoration1 = new System.Windows.Forms.Button();
            this.btn_Restoration2 = new System.Windows.Forms.Button();
            this.btn_Scene = new System.Windows.Forms.Button();
            this.btn_SceneSet = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmb_COMPort
            // 
            this.cmb_COMPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_COMPort.FormattingEnabled = true;
            this.cmb_COMPort.Location = new System.Drawing.Point(80, 12);
            this.cmb_COMPort.Name = "cmb_COMPort";
            this.cmb_COMPort.Size = new System.Drawing.Size(120, 20);
            this.cmb_COMPort.TabIndex = 0;
            this.cmb_COMPort.SelectedIndexChanged += new System.EventHandler(this.cmb_COMPort_SelectedIndexChanged);
            // 
            // btn_TestRun
            // 
            this.btn_TestRun.Location = new System.Drawing.Point(210, 11);
            this.btn_TestRun.Name = "btn_TestRun";
            this.btn_TestRun.Size = new System.Drawing.Size(75, 23);
            this.btn_TestRun.TabIndex = 1;
            this.btn_TestRun.Text = "測試";
            this.btn_TestRun.Click += new System.EventHandler(this.btn_TestRun_Click);
            // 
            // comboBoxID
            // 
            this.comboBoxID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxID.FormattingEnabled = true;
            this.comboBoxID.Location = new System.Drawing.Point(80, 42);
            this.comboBoxID.Name = "comboBoxID";
            this.comboBoxID.Size = new System.Drawing.Size(50, 20);
            this.comboBoxID.TabIndex = 2;
            this.comboBoxID.SelectedIndexChanged += new System.EventHandler(this.comboBoxID_SelectedIndexChanged);
            // 
            // comboBoxID1
            // 
            this.comboBoxID1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxID1.FormattingEnabled = true;
            this.comboBoxID1.Location = new System.Drawing.Point(180, 42);
            this.comboBoxID1.Name = "comboBoxID1";
            this.comboBoxID1.Size = new System.Drawing.Size(50, 20);
            this.comboBoxID1.TabIndex = 3;
            this.comboBoxID1.SelectedIndexChanged += new System.EventHandler(this.comboBoxID_SelectedIndexChanged);
            // 
            // comboBoxID2
            // 
            this.comboBoxID2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxID2.FormattingEnabled = true;
            this.comboBoxID2.Location = new System.Drawing.Point(240, 42);
            this.comboBoxID2.Name = "comboBoxID2";
            this.comboBoxID2.Size = new System.Drawing.Size(50, 20);
            this.comboBoxID2.TabIndex = 4;
            this.comboBoxID2.SelectedIndexChanged += new System.EventHandler(this.comboBoxID_SelectedIndexChanged);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(80, 72);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown1.TabIndex = 5;
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(210, 72);
            this.textBox6.MaxLength = 2;
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(30, 20);
            this.textBox6.TabIndex = 6;
            this.textBox6.Text = "00";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(245, 72);
            this.textBox7.MaxLength = 2;
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(30, 20);
            this.textBox7.TabIndex = 7;
            this.textBox7.Text = "00";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(280, 72);
            this.textBox8.MaxLength = 2;
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(30, 20);
            this.textBox8.TabIndex = 8;
            this.textBox8.Text = "00";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(315, 72);
            this.textBox9.MaxLength = 2;
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(30, 20);
            this.textBox9.TabIndex = 9;
            this.textBox9.Text = "00";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(360, 74);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(48, 16);
            this.checkBox1.TabIndex = 10;
            this.checkBox1.Text = "全部";
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.Location = new System.Drawing.Point(80, 102);
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(50, 20);
            this.maskedTextBox1.TabIndex = 11;
            // 
            // maskedTextBox2
            // 
            this.maskedTextBox2.Location = new System.Drawing.Point(210, 102);
            this.maskedTextBox2.Name = "maskedTextBox2";
            this.maskedTextBox2.Size = new System.Drawing.Size(50, 20);
            this.maskedTextBox2.TabIndex = 12;
            // 
            // btn_Single
            // 
            this.btn_Single.Location = new System.Drawing.Point(12, 135);
            this.btn_Single.Name = "btn_Single";
            this.btn_Single.Size = new System.Drawing.Size(150, 23);
            this.btn_Single.TabIndex = 13;
            this.btn_Single.Text = "單燈控制";
            this.btn_Single.Click += new System.EventHandler(this.btn_Single_Click);
            // 
            // btn_IdAll
            // 
            this.btn_IdAll.Location = new System.Drawing.Point(168, 135);
            this.btn_IdAll.Name = "btn_IdAll";
            this.btn_IdAll.Size = new System.Drawing.Size(150, 23);
            this.btn_IdAll.TabIndex = 14;
            this.btn_IdAll.Text = "取得ID-所有燈";
            this.btn_IdAll.Click += new System.EventHandler(this.btn_IdAll_Click);
            // 
            // btn_Multi
            // 
            this.btn_Multi.Location = new System.Drawing.Point(324, 135);
            this.btn_Multi.Name = "btn_Multi";
            this.btn_Multi.Size = new System.Drawing.Size(150, 23);
            this.btn_Multi.TabIndex = 15;
            this.btn_Multi.Text = "多燈控制";
            this.btn_Multi.Click += new System.EventHandler(this.btn_Multi_Click);
            // 
            // btn_Multi1
            // 
            this.btn_Multi1.Location = new System.Drawing.Point(480, 135);
            this.btn_Multi1.Name = "btn_Multi1";
            this.btn_Multi1.Size = new System.Drawing.Size(150, 23);
            this.btn_Multi1.TabIndex = 16;
            this.btn_Multi1.Text = "多燈控制(飽和)";
            this.btn_Multi1.Click += new System.EventHandler(this.btn_Multi1_Click);
            // 
            // btn_Multi2
            // 
            this.btn_Multi2.Location = new System.Drawing.Point(12, 164);
            this.btn_Multi2.Name = "btn_Multi2";
            this.btn_Multi2.Size = new System.Drawing.Size(150, 23);
            this.btn_Multi2.TabIndex = 17;
            this.btn_Multi2.Text = "多燈控制(飽和)2";
            this.btn_Multi2.Click += new System.EventHandler(this.btn_Multi2_Click);
            // 
            // btn_Detect
            // 
            this.btn_Detect.Location = new System.Drawing.Point(168, 164);
            this.btn_Detect.Name = "btn_Detect";
            this.btn_Detect.Size = new System.Drawing.Size(150, 23);
            this.btn_Detect.TabIndex = 18;
            this.btn_Detect.Text = "偵測裝置";
            this.btn_Detect.Click += new System.EventHandler(this.btn_Detect_Click);
            // 
            // btn_Loadset
            // 
            this.btn_Loadset.Location = new System.Drawing.Point(324, 164);
            this.btn_Loadset.Name = "btn_Loadset";
            this.btn_Loadset.Size = new System.Drawing.Size(150, 23);
            this.btn_Loadset.TabIndex = 19;
            this.btn_Loadset.Text = "設定LoadEX";
            this.btn_Loadset.Click += new System.EventHandler(this.btn_Loadset_Click);
            // 
            // btn_Reset
            // 
            this.btn_Reset.Location = new System.Drawing.Point(480, 164);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Size = new System.Drawing.Size(150, 23);
            this.btn_Reset.TabIndex = 20;
            this.btn_Reset.Text = "重置LoadEX";
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // btn_Memory
            // 
            this.btn_Memory.Location = new System.Drawing.Point(12, 193);
            this.btn_Memory.Name = "btn_Memory";
            this.btn_Memory.Size = new System.Drawing.Size(150, 23);
            this.btn_Memory.TabIndex = 21;
            this.btn_Memory.Text = "設定記憶體";
            this.btn_Memory.Click += new System.EventHandler(this.btn_Memory_Click);
            // 
            // btn_SetID
            // 
            this.btn_SetID.Location = new System.Drawing.Point(168, 193);
            this.btn_SetID.Name = "btn_SetID";
            this.btn_SetID.Size = new System.Drawing.Size(150, 23);
            this.btn_SetID.TabIndex = 22;
            this.btn_SetID.Text = "重設ID";
            this.btn_SetID.Click += new System.EventHandler(this.btn_SetID_Click);
            // 
            // btn_Interval
            // 
            this.btn_Interval.Location = new System.Drawing.Point(324, 193);
            this.btn_Interval.Name = "btn_Interval";
            this.btn_Interval.Size = new System.Drawing.Size(150, 23);
            this.btn_Interval.TabIndex = 23;
            this.btn_Interval.Text = "照度偵測器週期";
            this.btn_Interval.Click += new System.EventHandler(this.btn_Interval_Click);
            // 
            // btn_Restoration
            // 
            this.btn_Restoration.Location = new System.Drawing.Point(480, 193);
            this.btn_Restoration.Name = "btn_Restoration";
            this.btn_Restoration.Size = new System.Drawing.Size(150, 23);
            this.btn_Restoration.TabIndex = 24;
            this.btn_Restoration.Text = "復電設定";
            this.btn_Restoration.Click += new System.EventHandler(this.btn_Restoration_Click);
            // 
            // btn_Restoration1
            // 
            this.btn_Restoration1.Location = new System.Drawing.Point(12, 222);
            this.btn_Restoration1.Name = "btn_Restoration1";
            this.btn_Restoration1.Size = new System.Drawing.Size(150, 23);
            this.btn_Restoration1.TabIndex = 25;
            this.btn_Restoration1.Text = "復電設定1";
            this.btn_Restoration1.Click += new System.EventHandler(this.btn_Restoration1_Click);
            // 
            // btn_Restoration2
            // 
            this.btn_Restoration2.Location = new System.Drawing.Point(168, 222);
            this.btn_Restoration2.Name = "btn_Restoration2";
            this.btn_Restoration2.Size = new System.Drawing.Size(150, 23);
            this.btn_Restoration2.TabIndex = 26;
            this.btn_Restoration2.Text = "復電設定2";
            this.btn_Restoration2.Click += new System.EventHandler(this.btn_Restoration2_Click);
            // 
            // btn_Scene
            // 
            this.btn_Scene.Location = new System.Drawing.Point(324, 222);
            this.btn_Scene.Name = "btn_Scene";
            this.btn_Scene.Size = new System.Drawing.Size(150, 23);
            this.btn_Scene.TabIndex = 27;
            this.btn_Scene.Text = "情境";
            this.btn_Scene.Click += new System.EventHandler(this.btn_Scene_Click);
            // 
            // btn_SceneSet
            // 
            this.btn_SceneSet.Location = new System.Drawing.Point(480, 222);
            this.btn_SceneSet.Name = "btn_SceneSet";
            this.btn_SceneSet.Size = new System.Drawing.Size(150, 23);
            this.btn_SceneSet.TabIndex = 28;
            this.btn_SceneSet.Text = "設定情境";
            this.btn_SceneSet.Click += new System.EventHandler(this.btn_SceneSet_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 12);
            this.label1.TabIndex = 29;
            this.label1.Text = "COM port";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 12);
            this.label2.TabIndex = 30;
            this.label2.Text = "ID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(140, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 12);
            this.label3.TabIndex = 31;
            this.label3.Text = "新ID";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 12);
            this.label4.TabIndex = 32;
            this.label4.Text = "狀態";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(140, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 12);
            this.label5.TabIndex = 33;
            this.label5.Text = "Byte 6~9";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 105);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 12);
            this.label6.TabIndex = 34;
            this.label6.Text = "情境";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(140, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 12);
            this.label7.TabIndex = 35;
            this.label7.Text = "情境值";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 258);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(642, 22);
            this.statusStrip1.TabIndex = 36;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 280);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_SceneSet);
            this.Controls.Add(this.btn_Scene);
            this.Controls.Add(this.btn_Restoration2);
            this.Controls.Add(this.btn_Restoration1);
            this.Controls.Add(this.btn_Restoration);
            this.Controls.Add(this.btn_Interval);
            this.Controls.Add(this.btn_SetID);
            this.Controls.Add(this.btn_Memory);
            this.Controls.Add(this.btn_Reset);
            this.Controls.Add(this.btn_Loadset);
            this.Controls.Add(this.btn_Detect);
            this.Controls.Add(this.btn_Multi2);
            this.Controls.Add(this.btn_Multi1);
            this.Controls.Add(this.btn_Multi);
            this.Controls.Add(this.btn_IdAll);
            this.Controls.Add(this.btn_Single);
            this.Controls.Add(this.maskedTextBox2);
            this.Controls.Add(this.maskedTextBox1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.textBox9);
            this.Controls.Add(this.textBox8);
            this.Controls.Add(this.textBox7);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.btn_TestRun);
            this.Controls.Add(this.comboBoxID2);
            this.Controls.Add(this.comboBoxID1);
            this.Controls.Add(this.comboBoxID);
            this.Controls.Add(this.cmb_COMPort);
            this.Name = "Form1";
            this.Text = "EZ-5645S";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmb_COMPort;
        private System.Windows.Forms.ComboBox comboBoxID;
        private System.Windows.Forms.ComboBox comboBoxID1;
        private System.Windows.Forms.ComboBox comboBoxID2;
        private System.Windows.Forms.Button btn_TestRun;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.MaskedTextBox maskedTextBox2;
        private System.Windows.Forms.Button btn_Single;
        private System.Windows.Forms.Button btn_IdAll;
        private System.Windows.Forms.Button btn_Multi;
        private System.Windows.Forms.Button btn_Multi1;
        private System.Windows.Forms.Button btn_Multi2;
        private System.Windows.Forms.Button btn_Detect;
        private System.Windows.Forms.Button btn_Loadset;
        private System.Windows.Forms.Button btn_Reset;
        private System.Windows.Forms.Button btn_Memory;
        private System.Windows.Forms.Button btn_SetID;
        private System.Windows.Forms.Button btn_Interval;
        private System.Windows.Forms.Button btn_Restoration;
        private System.Windows.Forms.Button btn_Restoration1;
        private System.Windows.Forms.Button btn_Restoration2;
        private System.Windows.Forms.Button btn_Scene;
        private System.Windows.Forms.Button btn_SceneSet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
    }
}

namespace RaldaVo
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.connectionButton = new System.Windows.Forms.Button();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.RunForwardButton = new System.Windows.Forms.Button();
            this.RunReverseButton = new System.Windows.Forms.Button();
            this.StopButton = new System.Windows.Forms.Button();
            this.MoveByDistanceN = new System.Windows.Forms.Button();
            this.MoveByDistanceP = new System.Windows.Forms.Button();
            this.SpeedTextBox = new System.Windows.Forms.TextBox();
            this.SpeedButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.DistanceTextBox = new System.Windows.Forms.TextBox();
            this.MoveToPositionButton = new System.Windows.Forms.Button();
            this.PositionTextBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.EnableButton = new System.Windows.Forms.Button();
            this.DisableButton = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.FreeButton = new System.Windows.Forms.Button();
            this.RedButton = new System.Windows.Forms.RadioButton();
            this.GreenButton = new System.Windows.Forms.RadioButton();
            this.BlueButton = new System.Windows.Forms.RadioButton();
            this.OrangeButton = new System.Windows.Forms.RadioButton();
            this.YellowButton = new System.Windows.Forms.RadioButton();
            this.PurpleButton = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // connectionButton
            // 
            this.connectionButton.Location = new System.Drawing.Point(567, 42);
            this.connectionButton.Name = "connectionButton";
            this.connectionButton.Size = new System.Drawing.Size(182, 82);
            this.connectionButton.TabIndex = 0;
            this.connectionButton.Text = "connect";
            this.connectionButton.UseVisualStyleBackColor = true;
            this.connectionButton.Click += new System.EventHandler(this.ConnectionButton_Click);
            // 
            // ComboBox1
            // 
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Location = new System.Drawing.Point(68, 71);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(410, 26);
            this.ComboBox1.TabIndex = 1;
            // 
            // RunForwardButton
            // 
            this.RunForwardButton.Location = new System.Drawing.Point(271, 135);
            this.RunForwardButton.Name = "RunForwardButton";
            this.RunForwardButton.Size = new System.Drawing.Size(184, 71);
            this.RunForwardButton.TabIndex = 2;
            this.RunForwardButton.Text = "runForward";
            this.RunForwardButton.UseVisualStyleBackColor = true;
            this.RunForwardButton.Click += new System.EventHandler(this.RunForwardButton_Click);
            // 
            // RunReverseButton
            // 
            this.RunReverseButton.Location = new System.Drawing.Point(28, 135);
            this.RunReverseButton.Name = "RunReverseButton";
            this.RunReverseButton.Size = new System.Drawing.Size(184, 70);
            this.RunReverseButton.TabIndex = 3;
            this.RunReverseButton.Text = "runReverse";
            this.RunReverseButton.UseVisualStyleBackColor = true;
            this.RunReverseButton.Click += new System.EventHandler(this.RunReverseButton_Click);
            // 
            // StopButton
            // 
            this.StopButton.Location = new System.Drawing.Point(567, 344);
            this.StopButton.Name = "StopButton";
            this.StopButton.Size = new System.Drawing.Size(182, 68);
            this.StopButton.TabIndex = 4;
            this.StopButton.Text = "stop";
            this.StopButton.UseVisualStyleBackColor = true;
            this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // MoveByDistanceN
            // 
            this.MoveByDistanceN.Location = new System.Drawing.Point(271, 162);
            this.MoveByDistanceN.Name = "MoveByDistanceN";
            this.MoveByDistanceN.Size = new System.Drawing.Size(184, 77);
            this.MoveByDistanceN.TabIndex = 5;
            this.MoveByDistanceN.Text = "moveByDistance (-)";
            this.MoveByDistanceN.UseVisualStyleBackColor = true;
            this.MoveByDistanceN.Click += new System.EventHandler(this.MoveByDistanceN_Click);
            // 
            // MoveByDistanceP
            // 
            this.MoveByDistanceP.Location = new System.Drawing.Point(527, 162);
            this.MoveByDistanceP.Name = "MoveByDistanceP";
            this.MoveByDistanceP.Size = new System.Drawing.Size(184, 77);
            this.MoveByDistanceP.TabIndex = 6;
            this.MoveByDistanceP.Text = "moveByDistance (+)";
            this.MoveByDistanceP.UseVisualStyleBackColor = true;
            this.MoveByDistanceP.Click += new System.EventHandler(this.MoveByDistanceP_Click);
            // 
            // SpeedTextBox
            // 
            this.SpeedTextBox.Location = new System.Drawing.Point(28, 76);
            this.SpeedTextBox.Name = "SpeedTextBox";
            this.SpeedTextBox.Size = new System.Drawing.Size(184, 25);
            this.SpeedTextBox.TabIndex = 7;
            this.SpeedTextBox.Text = "0";
            // 
            // SpeedButton
            // 
            this.SpeedButton.Location = new System.Drawing.Point(271, 38);
            this.SpeedButton.Name = "SpeedButton";
            this.SpeedButton.Size = new System.Drawing.Size(184, 63);
            this.SpeedButton.TabIndex = 8;
            this.SpeedButton.Text = "speed (RPM)";
            this.SpeedButton.UseVisualStyleBackColor = true;
            this.SpeedButton.Click += new System.EventHandler(this.SpeedButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.DistanceTextBox);
            this.groupBox1.Controls.Add(this.MoveToPositionButton);
            this.groupBox1.Controls.Add(this.PositionTextBox);
            this.groupBox1.Controls.Add(this.MoveByDistanceN);
            this.groupBox1.Controls.Add(this.MoveByDistanceP);
            this.groupBox1.Location = new System.Drawing.Point(40, 571);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(744, 272);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Position";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(183, 18);
            this.label2.TabIndex = 11;
            this.label2.Text = "Absolute Position (deg.)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 162);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 18);
            this.label1.TabIndex = 10;
            this.label1.Text = "Distance (deg.)";
            // 
            // DistanceTextBox
            // 
            this.DistanceTextBox.Location = new System.Drawing.Point(26, 188);
            this.DistanceTextBox.Name = "DistanceTextBox";
            this.DistanceTextBox.Size = new System.Drawing.Size(186, 25);
            this.DistanceTextBox.TabIndex = 9;
            this.DistanceTextBox.Text = "0";
            // 
            // MoveToPositionButton
            // 
            this.MoveToPositionButton.Location = new System.Drawing.Point(271, 50);
            this.MoveToPositionButton.Name = "MoveToPositionButton";
            this.MoveToPositionButton.Size = new System.Drawing.Size(184, 69);
            this.MoveToPositionButton.TabIndex = 8;
            this.MoveToPositionButton.Text = "moveToPosition";
            this.MoveToPositionButton.UseVisualStyleBackColor = true;
            this.MoveToPositionButton.Click += new System.EventHandler(this.MoveToPositionButton_Click);
            // 
            // PositionTextBox
            // 
            this.PositionTextBox.Location = new System.Drawing.Point(26, 74);
            this.PositionTextBox.Name = "PositionTextBox";
            this.PositionTextBox.Size = new System.Drawing.Size(184, 25);
            this.PositionTextBox.TabIndex = 7;
            this.PositionTextBox.Text = "0";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.RunReverseButton);
            this.groupBox2.Controls.Add(this.RunForwardButton);
            this.groupBox2.Controls.Add(this.SpeedTextBox);
            this.groupBox2.Controls.Add(this.SpeedButton);
            this.groupBox2.Location = new System.Drawing.Point(40, 306);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(486, 225);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Speed";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 18);
            this.label3.TabIndex = 15;
            this.label3.Text = "Speed (RPM)";
            // 
            // EnableButton
            // 
            this.EnableButton.Location = new System.Drawing.Point(26, 38);
            this.EnableButton.Name = "EnableButton";
            this.EnableButton.Size = new System.Drawing.Size(184, 60);
            this.EnableButton.TabIndex = 11;
            this.EnableButton.Text = "enable";
            this.EnableButton.UseVisualStyleBackColor = true;
            this.EnableButton.Click += new System.EventHandler(this.EnableButton_Click);
            // 
            // DisableButton
            // 
            this.DisableButton.Location = new System.Drawing.Point(271, 38);
            this.DisableButton.Name = "DisableButton";
            this.DisableButton.Size = new System.Drawing.Size(184, 60);
            this.DisableButton.TabIndex = 12;
            this.DisableButton.Text = "disable";
            this.DisableButton.UseVisualStyleBackColor = true;
            this.DisableButton.Click += new System.EventHandler(this.DisableButton_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.EnableButton);
            this.groupBox3.Controls.Add(this.DisableButton);
            this.groupBox3.Location = new System.Drawing.Point(40, 141);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(495, 125);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Power";
            // 
            // FreeButton
            // 
            this.FreeButton.Location = new System.Drawing.Point(567, 444);
            this.FreeButton.Name = "FreeButton";
            this.FreeButton.Size = new System.Drawing.Size(181, 64);
            this.FreeButton.TabIndex = 14;
            this.FreeButton.Text = "free";
            this.FreeButton.UseVisualStyleBackColor = true;
            this.FreeButton.Click += new System.EventHandler(this.FreeButton_Click);
            // 
            // RedButton
            // 
            this.RedButton.AutoSize = true;
            this.RedButton.Location = new System.Drawing.Point(567, 170);
            this.RedButton.Name = "RedButton";
            this.RedButton.Size = new System.Drawing.Size(62, 22);
            this.RedButton.TabIndex = 15;
            this.RedButton.TabStop = true;
            this.RedButton.Text = "Red";
            this.RedButton.UseVisualStyleBackColor = true;
            this.RedButton.CheckedChanged += new System.EventHandler(this.RedButton_CheckedChanged);
            // 
            // GreenButton
            // 
            this.GreenButton.AutoSize = true;
            this.GreenButton.Location = new System.Drawing.Point(567, 207);
            this.GreenButton.Name = "GreenButton";
            this.GreenButton.Size = new System.Drawing.Size(78, 22);
            this.GreenButton.TabIndex = 16;
            this.GreenButton.TabStop = true;
            this.GreenButton.Text = "Green";
            this.GreenButton.UseVisualStyleBackColor = true;
            this.GreenButton.CheckedChanged += new System.EventHandler(this.GreenButton_CheckedChanged);
            // 
            // BlueButton
            // 
            this.BlueButton.AutoSize = true;
            this.BlueButton.Location = new System.Drawing.Point(567, 244);
            this.BlueButton.Name = "BlueButton";
            this.BlueButton.Size = new System.Drawing.Size(66, 22);
            this.BlueButton.TabIndex = 17;
            this.BlueButton.TabStop = true;
            this.BlueButton.Text = "Blue";
            this.BlueButton.UseVisualStyleBackColor = true;
            this.BlueButton.CheckedChanged += new System.EventHandler(this.BlueButton_CheckedChanged);
            // 
            // OrangeButton
            // 
            this.OrangeButton.AutoSize = true;
            this.OrangeButton.Location = new System.Drawing.Point(664, 170);
            this.OrangeButton.Name = "OrangeButton";
            this.OrangeButton.Size = new System.Drawing.Size(87, 22);
            this.OrangeButton.TabIndex = 18;
            this.OrangeButton.TabStop = true;
            this.OrangeButton.Text = "Orange";
            this.OrangeButton.UseVisualStyleBackColor = true;
            this.OrangeButton.CheckedChanged += new System.EventHandler(this.OrangeButton_CheckedChanged);
            // 
            // YellowButton
            // 
            this.YellowButton.AutoSize = true;
            this.YellowButton.Location = new System.Drawing.Point(664, 206);
            this.YellowButton.Name = "YellowButton";
            this.YellowButton.Size = new System.Drawing.Size(82, 22);
            this.YellowButton.TabIndex = 19;
            this.YellowButton.TabStop = true;
            this.YellowButton.Text = "Yellow";
            this.YellowButton.UseVisualStyleBackColor = true;
            this.YellowButton.CheckedChanged += new System.EventHandler(this.YellowButton_CheckedChanged);
            // 
            // PurpleButton
            // 
            this.PurpleButton.AutoSize = true;
            this.PurpleButton.Location = new System.Drawing.Point(664, 244);
            this.PurpleButton.Name = "PurpleButton";
            this.PurpleButton.Size = new System.Drawing.Size(81, 22);
            this.PurpleButton.TabIndex = 20;
            this.PurpleButton.TabStop = true;
            this.PurpleButton.Text = "Purple";
            this.PurpleButton.UseVisualStyleBackColor = true;
            this.PurpleButton.CheckedChanged += new System.EventHandler(this.PurpleButton_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(37, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(230, 18);
            this.label4.TabIndex = 21;
            this.label4.Text = "Select SolreraMotor USB Port";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 883);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.PurpleButton);
            this.Controls.Add(this.YellowButton);
            this.Controls.Add(this.OrangeButton);
            this.Controls.Add(this.BlueButton);
            this.Controls.Add(this.GreenButton);
            this.Controls.Add(this.RedButton);
            this.Controls.Add(this.FreeButton);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.StopButton);
            this.Controls.Add(this.ComboBox1);
            this.Controls.Add(this.connectionButton);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button connectionButton;
        private System.Windows.Forms.ComboBox ComboBox1;
        private System.Windows.Forms.Button RunForwardButton;
        private System.Windows.Forms.Button RunReverseButton;
        private System.Windows.Forms.Button StopButton;
        private System.Windows.Forms.Button MoveByDistanceN;
        private System.Windows.Forms.Button MoveByDistanceP;
        private System.Windows.Forms.TextBox SpeedTextBox;
        private System.Windows.Forms.Button SpeedButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox DistanceTextBox;
        private System.Windows.Forms.Button MoveToPositionButton;
        private System.Windows.Forms.TextBox PositionTextBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button EnableButton;
        private System.Windows.Forms.Button DisableButton;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button FreeButton;
        private System.Windows.Forms.RadioButton RedButton;
        private System.Windows.Forms.RadioButton GreenButton;
        private System.Windows.Forms.RadioButton BlueButton;
        private System.Windows.Forms.RadioButton OrangeButton;
        private System.Windows.Forms.RadioButton YellowButton;
        private System.Windows.Forms.RadioButton PurpleButton;
        private System.Windows.Forms.Label label4;
    }
}

namespace LatencyPitcher
{
    partial class PitcherLicenceForm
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
            this.PitcherLicenceTextBox1 = new System.Windows.Forms.TextBox();
            this.PitcherLicenceTextBox2 = new System.Windows.Forms.TextBox();
            this.PitcherLicenceTextBox3 = new System.Windows.Forms.TextBox();
            this.PitcherLicenceTextBox4 = new System.Windows.Forms.TextBox();
            this.Hyphen1 = new System.Windows.Forms.Label();
            this.Hyphen2 = new System.Windows.Forms.Label();
            this.Hyphen3 = new System.Windows.Forms.Label();
            this.LicenseLabel1 = new System.Windows.Forms.Label();
            this.SaveLicence = new System.Windows.Forms.Button();
            this.NotValidYetLabel = new System.Windows.Forms.Label();
            this.PLISExitButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // PitcherLicenceTextBox1
            // 
            this.PitcherLicenceTextBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.PitcherLicenceTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PitcherLicenceTextBox1.Location = new System.Drawing.Point(31, 118);
            this.PitcherLicenceTextBox1.Name = "PitcherLicenceTextBox1";
            this.PitcherLicenceTextBox1.Size = new System.Drawing.Size(62, 21);
            this.PitcherLicenceTextBox1.TabIndex = 1;
            this.PitcherLicenceTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PitcherLicenceTextBox1.TextChanged += new System.EventHandler(this.PitcherLicenceTextBox1_TextChanged);
            // 
            // PitcherLicenceTextBox2
            // 
            this.PitcherLicenceTextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PitcherLicenceTextBox2.Location = new System.Drawing.Point(116, 118);
            this.PitcherLicenceTextBox2.Name = "PitcherLicenceTextBox2";
            this.PitcherLicenceTextBox2.Size = new System.Drawing.Size(62, 21);
            this.PitcherLicenceTextBox2.TabIndex = 2;
            this.PitcherLicenceTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PitcherLicenceTextBox2.TextChanged += new System.EventHandler(this.PitcherLicenceTextBox2_TextChanged);
            // 
            // PitcherLicenceTextBox3
            // 
            this.PitcherLicenceTextBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PitcherLicenceTextBox3.Location = new System.Drawing.Point(201, 118);
            this.PitcherLicenceTextBox3.Name = "PitcherLicenceTextBox3";
            this.PitcherLicenceTextBox3.Size = new System.Drawing.Size(62, 21);
            this.PitcherLicenceTextBox3.TabIndex = 3;
            this.PitcherLicenceTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PitcherLicenceTextBox3.TextChanged += new System.EventHandler(this.PitcherLicenceTextBox3_TextChanged);
            // 
            // PitcherLicenceTextBox4
            // 
            this.PitcherLicenceTextBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PitcherLicenceTextBox4.Location = new System.Drawing.Point(286, 118);
            this.PitcherLicenceTextBox4.Name = "PitcherLicenceTextBox4";
            this.PitcherLicenceTextBox4.Size = new System.Drawing.Size(62, 21);
            this.PitcherLicenceTextBox4.TabIndex = 4;
            this.PitcherLicenceTextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PitcherLicenceTextBox4.TextChanged += new System.EventHandler(this.PitcherLicenceTextBox4_TextChanged_1);
            // 
            // Hyphen1
            // 
            this.Hyphen1.AutoSize = true;
            this.Hyphen1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Hyphen1.Location = new System.Drawing.Point(99, 121);
            this.Hyphen1.Name = "Hyphen1";
            this.Hyphen1.Size = new System.Drawing.Size(11, 15);
            this.Hyphen1.TabIndex = 5;
            this.Hyphen1.Text = "-";
            // 
            // Hyphen2
            // 
            this.Hyphen2.AutoSize = true;
            this.Hyphen2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Hyphen2.Location = new System.Drawing.Point(184, 121);
            this.Hyphen2.Name = "Hyphen2";
            this.Hyphen2.Size = new System.Drawing.Size(11, 15);
            this.Hyphen2.TabIndex = 6;
            this.Hyphen2.Text = "-";
            this.Hyphen2.Click += new System.EventHandler(this.Hyphen2_Click);
            // 
            // Hyphen3
            // 
            this.Hyphen3.AutoSize = true;
            this.Hyphen3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Hyphen3.Location = new System.Drawing.Point(269, 121);
            this.Hyphen3.Name = "Hyphen3";
            this.Hyphen3.Size = new System.Drawing.Size(11, 15);
            this.Hyphen3.TabIndex = 7;
            this.Hyphen3.Text = "-";
            // 
            // LicenseLabel1
            // 
            this.LicenseLabel1.AutoSize = true;
            this.LicenseLabel1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LicenseLabel1.Location = new System.Drawing.Point(27, 96);
            this.LicenseLabel1.Name = "LicenseLabel1";
            this.LicenseLabel1.Size = new System.Drawing.Size(205, 19);
            this.LicenseLabel1.TabIndex = 8;
            this.LicenseLabel1.Text = "Please enter your license here";
            this.LicenseLabel1.Click += new System.EventHandler(this.LicenseLabel1_Click);
            // 
            // SaveLicence
            // 
            this.SaveLicence.Enabled = false;
            this.SaveLicence.Location = new System.Drawing.Point(31, 145);
            this.SaveLicence.Name = "SaveLicence";
            this.SaveLicence.Size = new System.Drawing.Size(316, 31);
            this.SaveLicence.TabIndex = 9;
            this.SaveLicence.Text = "Click To Save License";
            this.SaveLicence.UseVisualStyleBackColor = true;
            this.SaveLicence.Click += new System.EventHandler(this.SaveLicence_Click);
            // 
            // NotValidYetLabel
            // 
            this.NotValidYetLabel.AutoSize = true;
            this.NotValidYetLabel.ForeColor = System.Drawing.Color.Red;
            this.NotValidYetLabel.Location = new System.Drawing.Point(230, 99);
            this.NotValidYetLabel.Name = "NotValidYetLabel";
            this.NotValidYetLabel.Size = new System.Drawing.Size(106, 13);
            this.NotValidYetLabel.TabIndex = 10;
            this.NotValidYetLabel.Text = "(Not A Valid Key Yet)";
            // 
            // PLISExitButton
            // 
            this.PLISExitButton.Enabled = false;
            this.PLISExitButton.Location = new System.Drawing.Point(31, 182);
            this.PLISExitButton.Name = "PLISExitButton";
            this.PLISExitButton.Size = new System.Drawing.Size(316, 31);
            this.PLISExitButton.TabIndex = 11;
            this.PLISExitButton.Text = "Click To Exit License Utility";
            this.PLISExitButton.UseVisualStyleBackColor = true;
            this.PLISExitButton.Visible = false;
            this.PLISExitButton.Click += new System.EventHandler(this.PLISExitButton_Click);
            // 
            // PitcherLicenceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 248);
            this.Controls.Add(this.PLISExitButton);
            this.Controls.Add(this.NotValidYetLabel);
            this.Controls.Add(this.SaveLicence);
            this.Controls.Add(this.LicenseLabel1);
            this.Controls.Add(this.Hyphen3);
            this.Controls.Add(this.Hyphen2);
            this.Controls.Add(this.Hyphen1);
            this.Controls.Add(this.PitcherLicenceTextBox4);
            this.Controls.Add(this.PitcherLicenceTextBox3);
            this.Controls.Add(this.PitcherLicenceTextBox2);
            this.Controls.Add(this.PitcherLicenceTextBox1);
            this.Name = "PitcherLicenceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pitcher License Input Screen";
            this.Load += new System.EventHandler(this.PitcherLicenceForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox PitcherLicenceTextBox1;
        private System.Windows.Forms.TextBox PitcherLicenceTextBox2;
        private System.Windows.Forms.TextBox PitcherLicenceTextBox3;
        private System.Windows.Forms.TextBox PitcherLicenceTextBox4;
        private System.Windows.Forms.Label Hyphen1;
        private System.Windows.Forms.Label Hyphen2;
        private System.Windows.Forms.Label Hyphen3;
        private System.Windows.Forms.Label LicenseLabel1;
        private System.Windows.Forms.Button SaveLicence;
        private System.Windows.Forms.Label NotValidYetLabel;
        private System.Windows.Forms.Button PLISExitButton;
    }
}

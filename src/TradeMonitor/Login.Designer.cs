namespace TradeMonitor
{
    partial class Login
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
            this.lUser = new System.Windows.Forms.Label();
            this.tbUser = new System.Windows.Forms.TextBox();
            this.lLicense = new System.Windows.Forms.Label();
            this.tbLicense = new System.Windows.Forms.TextBox();
            this.bLogin = new System.Windows.Forms.Button();
            this.bRegister = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lUser
            // 
            this.lUser.AutoSize = true;
            this.lUser.Location = new System.Drawing.Point(12, 15);
            this.lUser.Name = "lUser";
            this.lUser.Size = new System.Drawing.Size(58, 13);
            this.lUser.TabIndex = 0;
            this.lUser.Text = "User name";
            // 
            // tbUser
            // 
            this.tbUser.Location = new System.Drawing.Point(90, 12);
            this.tbUser.Name = "tbUser";
            this.tbUser.Size = new System.Drawing.Size(250, 20);
            this.tbUser.TabIndex = 1;
            // 
            // lLicense
            // 
            this.lLicense.AutoSize = true;
            this.lLicense.Location = new System.Drawing.Point(12, 41);
            this.lLicense.Name = "lLicense";
            this.lLicense.Size = new System.Drawing.Size(64, 13);
            this.lLicense.TabIndex = 2;
            this.lLicense.Text = "Licence key";
            // 
            // tbLicense
            // 
            this.tbLicense.Location = new System.Drawing.Point(90, 38);
            this.tbLicense.Name = "tbLicense";
            this.tbLicense.Size = new System.Drawing.Size(250, 20);
            this.tbLicense.TabIndex = 3;
            // 
            // bLogin
            // 
            this.bLogin.Location = new System.Drawing.Point(265, 70);
            this.bLogin.Name = "bLogin";
            this.bLogin.Size = new System.Drawing.Size(75, 23);
            this.bLogin.TabIndex = 4;
            this.bLogin.Text = "Login";
            this.bLogin.UseVisualStyleBackColor = true;
            this.bLogin.Click += new System.EventHandler(this.bLogin_Click);
            // 
            // bRegister
            // 
            this.bRegister.Location = new System.Drawing.Point(184, 70);
            this.bRegister.Name = "bRegister";
            this.bRegister.Size = new System.Drawing.Size(75, 23);
            this.bRegister.TabIndex = 5;
            this.bRegister.Text = "Register";
            this.bRegister.UseVisualStyleBackColor = true;
            this.bRegister.Click += new System.EventHandler(this.bRegister_Click);
            // 
            // Login
            // 
            this.AcceptButton = this.bLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 105);
            this.Controls.Add(this.bRegister);
            this.Controls.Add(this.bLogin);
            this.Controls.Add(this.tbLicense);
            this.Controls.Add(this.lLicense);
            this.Controls.Add(this.tbUser);
            this.Controls.Add(this.lUser);
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TradeMonitor Login";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lUser;
        private System.Windows.Forms.TextBox tbUser;
        private System.Windows.Forms.Label lLicense;
        private System.Windows.Forms.TextBox tbLicense;
        private System.Windows.Forms.Button bLogin;
        private System.Windows.Forms.Button bRegister;
    }
}

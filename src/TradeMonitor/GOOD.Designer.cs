namespace TradeMonitor
{
    partial class GOOD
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
            this.lWarning = new System.Windows.Forms.Label();
            this.bAgree = new System.Windows.Forms.Button();
            this.bDisagree = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lWarning
            // 
            this.lWarning.Location = new System.Drawing.Point(12, 12);
            this.lWarning.Name = "lWarning";
            this.lWarning.Size = new System.Drawing.Size(376, 90);
            this.lWarning.TabIndex = 0;
            this.lWarning.Text = "Risk warning: trading foreign exchange, futures and CFDs on margin carries a high level of risk and may not be suitable for all investors. The quotes shown by this program may be late or wrong. Do not trade on them alone.";
            // 
            // bAgree
            // 
            this.bAgree.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bAgree.Location = new System.Drawing.Point(313, 110);
            this.bAgree.Name = "bAgree";
            this.bAgree.Size = new System.Drawing.Size(75, 23);
            this.bAgree.TabIndex = 1;
            this.bAgree.Text = "Agree";
            this.bAgree.UseVisualStyleBackColor = true;
            // 
            // bDisagree
            // 
            this.bDisagree.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bDisagree.Location = new System.Drawing.Point(232, 110);
            this.bDisagree.Name = "bDisagree";
            this.bDisagree.Size = new System.Drawing.Size(75, 23);
            this.bDisagree.TabIndex = 2;
            this.bDisagree.Text = "Disagree";
            this.bDisagree.UseVisualStyleBackColor = true;
            // 
            // GOOD
            // 
            this.AcceptButton = this.bAgree;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bDisagree;
            this.ClientSize = new System.Drawing.Size(400, 145);
            this.Controls.Add(this.bDisagree);
            this.Controls.Add(this.bAgree);
            this.Controls.Add(this.lWarning);
            this.Name = "GOOD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Risk Warning";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lWarning;
        private System.Windows.Forms.Button bAgree;
        private System.Windows.Forms.Button bDisagree;
    }
}

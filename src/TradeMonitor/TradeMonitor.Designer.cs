namespace TradeMonitor
{
    partial class TradeMonitor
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
            this.bLmax = new System.Windows.Forms.Button();
            this.bSaxo = new System.Windows.Forms.Button();
            this.bRithmic = new System.Windows.Forms.Button();
            this.bRithmicInstruments = new System.Windows.Forms.Button();
            this.lwQuotes = new System.Windows.Forms.ListView();
            this.chProvider = new System.Windows.Forms.ColumnHeader();
            this.chInstrument = new System.Windows.Forms.ColumnHeader();
            this.chBid = new System.Windows.Forms.ColumnHeader();
            this.chAsk = new System.Windows.Forms.ColumnHeader();
            this.lLmaxState = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // bLmax
            // 
            this.bLmax.Location = new System.Drawing.Point(12, 12);
            this.bLmax.Name = "bLmax";
            this.bLmax.Size = new System.Drawing.Size(90, 23);
            this.bLmax.TabIndex = 0;
            this.bLmax.Text = "LMAX";
            this.bLmax.UseVisualStyleBackColor = true;
            this.bLmax.Click += new System.EventHandler(this.bLmax_Click);
            // 
            // bSaxo
            // 
            this.bSaxo.Location = new System.Drawing.Point(108, 12);
            this.bSaxo.Name = "bSaxo";
            this.bSaxo.Size = new System.Drawing.Size(90, 23);
            this.bSaxo.TabIndex = 1;
            this.bSaxo.Text = "Saxo";
            this.bSaxo.UseVisualStyleBackColor = true;
            this.bSaxo.Click += new System.EventHandler(this.bSaxo_Click);
            // 
            // bRithmic
            // 
            this.bRithmic.Location = new System.Drawing.Point(204, 12);
            this.bRithmic.Name = "bRithmic";
            this.bRithmic.Size = new System.Drawing.Size(90, 23);
            this.bRithmic.TabIndex = 2;
            this.bRithmic.Text = "Rithmic";
            this.bRithmic.UseVisualStyleBackColor = true;
            this.bRithmic.Click += new System.EventHandler(this.bRithmic_Click);
            // 
            // bRithmicInstruments
            // 
            this.bRithmicInstruments.Location = new System.Drawing.Point(300, 12);
            this.bRithmicInstruments.Name = "bRithmicInstruments";
            this.bRithmicInstruments.Size = new System.Drawing.Size(130, 23);
            this.bRithmicInstruments.TabIndex = 3;
            this.bRithmicInstruments.Text = "Rithmic instruments";
            this.bRithmicInstruments.UseVisualStyleBackColor = true;
            this.bRithmicInstruments.Click += new System.EventHandler(this.bRithmicInstruments_Click);
            // 
            // lwQuotes
            // 
            this.lwQuotes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chProvider,
            this.chInstrument,
            this.chBid,
            this.chAsk});
            this.lwQuotes.FullRowSelect = true;
            this.lwQuotes.GridLines = true;
            this.lwQuotes.Location = new System.Drawing.Point(12, 41);
            this.lwQuotes.Name = "lwQuotes";
            this.lwQuotes.Size = new System.Drawing.Size(418, 300);
            this.lwQuotes.TabIndex = 4;
            this.lwQuotes.UseCompatibleStateImageBehavior = false;
            this.lwQuotes.View = System.Windows.Forms.View.Details;
            // 
            // chProvider
            // 
            this.chProvider.Text = "Provider";
            this.chProvider.Width = 80;
            // 
            // chInstrument
            // 
            this.chInstrument.Text = "Instrument";
            this.chInstrument.Width = 120;
            // 
            // chBid
            // 
            this.chBid.Text = "Bid";
            this.chBid.Width = 100;
            // 
            // chAsk
            // 
            this.chAsk.Text = "Ask";
            this.chAsk.Width = 100;
            // 
            // lLmaxState
            // 
            this.lLmaxState.AutoSize = true;
            this.lLmaxState.Location = new System.Drawing.Point(12, 348);
            this.lLmaxState.Name = "lLmaxState";
            this.lLmaxState.Size = new System.Drawing.Size(70, 13);
            this.lLmaxState.TabIndex = 5;
            this.lLmaxState.Text = "LMAX state: 0";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // TradeMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 370);
            this.Controls.Add(this.lLmaxState);
            this.Controls.Add(this.lwQuotes);
            this.Controls.Add(this.bRithmicInstruments);
            this.Controls.Add(this.bRithmic);
            this.Controls.Add(this.bSaxo);
            this.Controls.Add(this.bLmax);
            this.Name = "TradeMonitor";
            this.Text = "TradeMonitor";
            this.Load += new System.EventHandler(this.TradeMonitor_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bLmax;
        private System.Windows.Forms.Button bSaxo;
        private System.Windows.Forms.Button bRithmic;
        private System.Windows.Forms.Button bRithmicInstruments;
        private System.Windows.Forms.ListView lwQuotes;
        private System.Windows.Forms.ColumnHeader chProvider;
        private System.Windows.Forms.ColumnHeader chInstrument;
        private System.Windows.Forms.ColumnHeader chBid;
        private System.Windows.Forms.ColumnHeader chAsk;
        private System.Windows.Forms.Label lLmaxState;
        private System.Windows.Forms.Timer timer1;
    }
}

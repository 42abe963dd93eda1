namespace TradeMonitor
{
    partial class RithmicInstruments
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
            this.cbExchange = new System.Windows.Forms.ComboBox();
            this.lExchange = new System.Windows.Forms.Label();
            this.tbSymbol = new System.Windows.Forms.TextBox();
            this.bSearch = new System.Windows.Forms.Button();
            this.lwFind = new System.Windows.Forms.ListView();
            this.pbSearching = new System.Windows.Forms.ProgressBar();
            this.button1 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // cbExchange
            // 
            this.cbExchange.FormattingEnabled = true;
            this.cbExchange.Location = new System.Drawing.Point(83, 12);
            this.cbExchange.Name = "cbExchange";
            this.cbExchange.Size = new System.Drawing.Size(121, 21);
            this.cbExchange.TabIndex = 0;
            // 
            // lExchange
            // 
            this.lExchange.AutoSize = true;
            this.lExchange.Location = new System.Drawing.Point(12, 15);
            this.lExchange.Name = "lExchange";
            this.lExchange.Size = new System.Drawing.Size(55, 13);
            this.lExchange.TabIndex = 1;
            this.lExchange.Text = "Exchange";
            // 
            // tbSymbol
            // 
            this.tbSymbol.Location = new System.Drawing.Point(220, 12);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(244, 20);
            this.tbSymbol.TabIndex = 2;
            // 
            // bSearch
            // 
            this.bSearch.Location = new System.Drawing.Point(481, 10);
            this.bSearch.Name = "bSearch";
            this.bSearch.Size = new System.Drawing.Size(108, 23);
            this.bSearch.TabIndex = 3;
            this.bSearch.Text = "Search";
            this.bSearch.UseVisualStyleBackColor = true;
            this.bSearch.Click += new System.EventHandler(this.bSearch_Click);
            // 
            // lwFind
            // 
            this.lwFind.FullRowSelect = true;
            this.lwFind.GridLines = true;
            this.lwFind.Location = new System.Drawing.Point(12, 48);
            this.lwFind.Name = "lwFind";
            this.lwFind.Size = new System.Drawing.Size(577, 202);
            this.lwFind.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lwFind.TabIndex = 4;
            this.lwFind.UseCompatibleStateImageBehavior = false;
            this.lwFind.View = System.Windows.Forms.View.Details;
            this.lwFind.SelectedIndexChanged += new System.EventHandler(this.lwFind_SelectedIndexChanged);
            // 
            // pbSearching
            // 
            this.pbSearching.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbSearching.Location = new System.Drawing.Point(0, 291);
            this.pbSearching.Name = "pbSearching";
            this.pbSearching.Size = new System.Drawing.Size(601, 23);
            this.pbSearching.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbSearching.TabIndex = 5;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(514, 256);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "Add";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // RithmicInstruments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 314);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pbSearching);
            this.Controls.Add(this.lwFind);
            this.Controls.Add(this.bSearch);
            this.Controls.Add(this.tbSymbol);
            this.Controls.Add(this.lExchange);
            this.Controls.Add(this.cbExchange);
            this.Name = "RithmicInstruments";
            this.Text = "Rithmic Instrument Search";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RithmicInstruments_FormClosing);
            this.Load += new System.EventHandler(this.RithmicInstruments_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cbExchange;
        private System.Windows.Forms.Label lExchange;
        private System.Windows.Forms.TextBox tbSymbol;
        private System.Windows.Forms.Button bSearch;
        private System.Windows.Forms.ListView lwFind;
        private System.Windows.Forms.ProgressBar pbSearching;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Timer timer1;
    }
}

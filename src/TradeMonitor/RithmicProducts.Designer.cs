namespace TradeMonitor
{
    partial class RithmicProducts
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lwInstruments = new System.Windows.Forms.ListView();
            this.btAdd = new System.Windows.Forms.Button();
            this.btDelete = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btDelete);
            this.panel1.Controls.Add(this.btAdd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 306);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(313, 33);
            this.panel1.TabIndex = 0;
            // 
            // lwInstruments
            // 
            this.lwInstruments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lwInstruments.FullRowSelect = true;
            this.lwInstruments.GridLines = true;
            this.lwInstruments.Location = new System.Drawing.Point(0, 0);
            this.lwInstruments.Name = "lwInstruments";
            this.lwInstruments.Size = new System.Drawing.Size(313, 306);
            this.lwInstruments.TabIndex = 1;
            this.lwInstruments.UseCompatibleStateImageBehavior = false;
            this.lwInstruments.View = System.Windows.Forms.View.Details;
            // 
            // btAdd
            // 
            this.btAdd.Location = new System.Drawing.Point(235, 6);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(75, 23);
            this.btAdd.TabIndex = 0;
            this.btAdd.Text = "Add new";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // btDelete
            // 
            this.btDelete.Location = new System.Drawing.Point(12, 6);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(108, 23);
            this.btDelete.TabIndex = 1;
            this.btDelete.Text = "Delete selected";
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // RithmicProducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(313, 339);
            this.Controls.Add(this.lwInstruments);
            this.Controls.Add(this.panel1);
            this.Name = "RithmicProducts";
            this.Text = "Rithmic Instrumets";
            this.Activated += new System.EventHandler(this.RithmicProducts_Activated);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView lwInstruments;
        private System.Windows.Forms.Button btDelete;
        private System.Windows.Forms.Button btAdd;
    }
}

/*
 * Runs a borderless Windows Forms window that shows ask and bid quotes held by Saxo and the
 * network latency to the Saxo website. Every 3 seconds, timer1 rebuilds the list view from a copy
 * of Saxo.values. Every 5 seconds, timer2 clears the latency label and, when
 * Settings.LocalSetting.testConnection is set, sends one asynchronous ping. The ping completion
 * handler disposes the Ping and passes the reply to ShowPingResults2, which appends the round-trip
 * time to label1 and colours it. Dragging the top panel moves the window, and the buttons
 * minimize, stop Saxo and close, or restart Saxo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace TradeMonitor
{
    public class SaxoMonitor : Form
    {
        private Button button1;
        private Button button2;
        private Button button5;
        private Button button6;
        private Button button8;
        private Label label1;
        private Label label19;
        private Label label3;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label6;
        private Label label7;
        private LinkLabel linkLabel1;
        private ListView listView2;
        /// <summary>
        /// Holds the negated click point inside panel2; panel2_MouseMove adds it to the screen
        /// cursor position to place the form.
        /// </summary>
        private Point mouseOffset;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Panel panel9;
        private PictureBox pictureBox2;
        /// <summary>
        /// Set to zero by timer2 before each round and incremented once per non-null ping reply.
        /// </summary>
        private int pingsSent;
        /// <summary>
        /// Passed as the user state of SendAsync; the completion handler sets it only when the ping
        /// was cancelled or failed.
        /// </summary>
        private AutoResetEvent resetEvent = new AutoResetEvent(false);
        private IContainer components = null;
        private Timer timer1;
        private Timer timer2;
        private Saxo saxo = new Saxo();

        public SaxoMonitor()
        {
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Minimized;
        }

        private void button1_MouseLeave(object sender, EventArgs e)
        {
        }

        private void button1_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Saxo is stopped before the form closes.
            Saxo.StopSaxo();
            base.Close();
        }

        private void button2_MouseLeave(object sender, EventArgs e)
        {
        }

        private void button2_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void button8_Click(object sender, EventArgs e)
        {
            Saxo.ReStartSaxo();
        }

        private void button8_MouseLeave(object sender, EventArgs e)
        {
            // Restores the grey text and the one-pixel border when the cursor leaves.
            this.button8.ForeColor = ColorTranslator.FromHtml("#706E6F");
            this.button8.FlatAppearance.BorderSize = 1;
        }

        private void button8_MouseMove(object sender, MouseEventArgs e)
        {
            // While the cursor is over the button, the text turns white and the border is removed.
            this.button8.ForeColor = Color.FromArgb(255, 255, 255);
            this.button8.FlatAppearance.BorderSize = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(SaxoMonitor));
            this.timer1 = new Timer(this.components);
            this.panel2 = new Panel();
            this.button1 = new Button();
            this.button2 = new Button();
            this.label7 = new Label();
            this.linkLabel1 = new LinkLabel();
            this.label6 = new Label();
            this.label3 = new Label();
            this.pictureBox2 = new PictureBox();
            this.button5 = new Button();
            this.button6 = new Button();
            this.panel5 = new Panel();
            this.panel6 = new Panel();
            this.listView2 = new ListView();
            this.panel1 = new Panel();
            this.label19 = new Label();
            this.panel4 = new Panel();
            this.label1 = new Label();
            this.panel9 = new Panel();
            this.label46 = new Label();
            this.label47 = new Label();
            this.label48 = new Label();
            this.timer2 = new Timer(this.components);
            this.panel3 = new Panel();
            this.button8 = new Button();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            this.panel1.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel3.SuspendLayout();
            base.SuspendLayout();
            this.timer1.Enabled = true;
            this.timer1.Interval = 3000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.panel2.BackColor = Color.Black;
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.linkLabel1);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.button5);
            this.panel2.Controls.Add(this.button6);
            this.panel2.Location = new Point(-1, -5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(379, 36);
            this.panel2.TabIndex = 72;
            this.panel2.MouseDown += new MouseEventHandler(this.panel2_MouseDown);
            this.panel2.MouseMove += new MouseEventHandler(this.panel2_MouseMove);
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Location = new Point(263, 7);
            this.button1.Name = "button1";
            this.button1.Size = new Size(26, 26);
            this.button1.TabIndex = 16;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button1.MouseLeave += new EventHandler(this.button1_MouseLeave);
            this.button1.MouseMove += new MouseEventHandler(this.button1_MouseMove);
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Location = new Point(290, 7);
            this.button2.Name = "button2";
            this.button2.Size = new Size(26, 26);
            this.button2.TabIndex = 17;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button2.MouseLeave += new EventHandler(this.button2_MouseLeave);
            this.button2.MouseMove += new MouseEventHandler(this.button2_MouseMove);
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Arial", 9.75f);
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(282, 13);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0, 16);
            this.label7.TabIndex = 15;
            this.linkLabel1.ActiveLinkColor = Color.FromArgb(73, 138, 243);
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.linkLabel1.LinkColor = Color.White;
            this.linkLabel1.Location = new Point(282, 14);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(0, 15);
            this.linkLabel1.TabIndex = 14;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Arial", 9.75f);
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(277, 13);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0, 16);
            this.label6.TabIndex = 13;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Arial", 9.75f);
            this.label3.ForeColor = Color.FromArgb(73, 138, 243);
            this.label3.Location = new Point(26, 13);
            this.label3.Name = "label3";
            this.label3.Size = new Size(85, 16);
            this.label3.TabIndex = 12;
            this.label3.Text = "Saxo Monitor";
            this.pictureBox2.Location = new Point(5, 11);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(17, 17);
            this.pictureBox2.TabIndex = 11;
            this.pictureBox2.TabStop = false;
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatStyle = FlatStyle.Flat;
            this.button5.Location = new Point(896, 7);
            this.button5.Name = "button5";
            this.button5.Size = new Size(26, 26);
            this.button5.TabIndex = 9;
            this.button5.UseVisualStyleBackColor = true;
            this.button6.FlatAppearance.BorderSize = 0;
            this.button6.FlatStyle = FlatStyle.Flat;
            this.button6.Location = new Point(923, 7);
            this.button6.Name = "button6";
            this.button6.Size = new Size(26, 26);
            this.button6.TabIndex = 10;
            this.button6.UseVisualStyleBackColor = true;
            this.panel5.BackColor = Color.Black;
            this.panel5.Location = new Point(-8, -32);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(10, 693);
            this.panel5.TabIndex = 76;
            this.panel6.BackColor = Color.Black;
            this.panel6.Location = new Point(315, -37);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(10, 693);
            this.panel6.TabIndex = 75;
            this.listView2.BackColor = Color.FromArgb(20, 20, 20);
            this.listView2.BorderStyle = BorderStyle.None;
            this.listView2.ForeColor = Color.FromArgb(112, 110, 111);
            this.listView2.HeaderStyle = ColumnHeaderStyle.None;
            this.listView2.Location = new Point(-1, 50);
            this.listView2.Name = "listView2";
            this.listView2.Scrollable = false;
            this.listView2.Size = new Size(317, 472);
            this.listView2.TabIndex = 71;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            this.panel1.BackColor = Color.FromArgb(73, 138, 243);
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(0, 612);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(317, 32);
            this.panel1.TabIndex = 73;
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.label19.ForeColor = Color.White;
            this.label19.Location = new Point(5, 7);
            this.label19.Name = "label19";
            this.label19.Size = new Size(171, 16);
            this.label19.TabIndex = 35;
            this.label19.Text = "Ping Status (1s =1000 ms):";
            this.panel4.BackColor = Color.Black;
            this.panel4.Location = new Point(-370, 28);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(1055, 10);
            this.panel4.TabIndex = 11;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Arial", 9.75f, FontStyle.Bold);
            this.label1.Location = new Point(262, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0, 16);
            this.label1.TabIndex = 34;
            this.panel9.BackColor = Color.FromArgb(73, 138, 243);
            this.panel9.BorderStyle = BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.label46);
            this.panel9.Controls.Add(this.label47);
            this.panel9.Controls.Add(this.label48);
            this.panel9.Location = new Point(0, 31);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(317, 19);
            this.panel9.TabIndex = 77;
            this.label46.AutoSize = true;
            this.label46.ForeColor = Color.White;
            this.label46.Location = new Point(145, 2);
            this.label46.Name = "label46";
            this.label46.Size = new Size(25, 13);
            this.label46.TabIndex = 48;
            this.label46.Text = "Ask";
            this.label47.AutoSize = true;
            this.label47.ForeColor = Color.White;
            this.label47.Location = new Point(222, 2);
            this.label47.Name = "label47";
            this.label47.Size = new Size(22, 13);
            this.label47.TabIndex = 47;
            this.label47.Text = "Bid";
            this.label48.AutoSize = true;
            this.label48.ForeColor = Color.White;
            this.label48.Location = new Point(1, 2);
            this.label48.Name = "label48";
            this.label48.Size = new Size(87, 13);
            this.label48.TabIndex = 46;
            this.label48.Text = "Instrument Name";
            this.timer2.Enabled = true;
            this.timer2.Interval = 5000;
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            this.panel3.BackColor = Color.Black;
            this.panel3.BackgroundImageLayout = ImageLayout.Zoom;
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.button8);
            this.panel3.Location = new Point(0, 522);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(317, 93);
            this.panel3.TabIndex = 74;
            this.button8.BackColor = Color.Transparent;
            this.button8.FlatAppearance.MouseDownBackColor = Color.FromArgb(73, 138, 243);
            this.button8.FlatAppearance.MouseOverBackColor = Color.FromArgb(73, 138, 243);
            this.button8.FlatStyle = FlatStyle.Flat;
            this.button8.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.button8.ForeColor = Color.FromArgb(112, 110, 111);
            this.button8.Location = new Point(59, 28);
            this.button8.Name = "button8";
            this.button8.Size = new Size(200, 37);
            this.button8.TabIndex = 61;
            this.button8.Text = "Saxo Restart";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new EventHandler(this.button8_Click);
            this.button8.MouseLeave += new EventHandler(this.button8_MouseLeave);
            this.button8.MouseMove += new MouseEventHandler(this.button8_MouseMove);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(317, 643);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.panel5);
            base.Controls.Add(this.panel6);
            base.Controls.Add(this.panel3);
            base.Controls.Add(this.listView2);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.panel9);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Location = new Point(293, 100);
            base.Name = "SaxoMonitor";
            this.Text = "SaxoMonitor";
            base.Load += new EventHandler(this.SaxoMonitor_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)this.pictureBox2).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel3.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            // For example, a click at (40, 10) inside panel2 stores (-40, -10).
            this.mouseOffset = new Point(-e.X, -e.Y);
        }

        private void panel2_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point position = Control.MousePosition;
                // For example, with the cursor at screen point (500, 300) and the offset (-40,
                // -10), the form moves to (460, 290).
                position.Offset(this.mouseOffset.X, this.mouseOffset.Y);
                base.Location = position;
            }
        }

        private void pingSender_Complete2(object sender, PingCompletedEventArgs e)
        {
            ((Ping)sender).Dispose();
            // Only the cancelled and error branches signal the event; a reply, even a failed
            // status, goes on to ShowPingResults2.
            if (e.Cancelled)
            {
                this.label1.Text = this.label1.Text + "";
                ((AutoResetEvent)e.UserState).Set();
            }
            else if (e.Error != null)
            {
                this.label1.Text = this.label1.Text + "";
                ((AutoResetEvent)e.UserState).Set();
            }
            else
            {
                PingReply reply = e.Reply;
                this.ShowPingResults2(reply);
            }
        }

        private void SaxoMonitor_Load(object sender, EventArgs e)
        {
        }

        private void SendPing2()
        {
            Ping ping = new Ping();
            ping.PingCompleted += new PingCompletedEventHandler(this.pingSender_Complete2);
            byte[] bytes = Encoding.ASCII.GetBytes("................................");
            // Sets TTL 50 and don't-fragment; the timeout passed below is 5000 ms.
            PingOptions options = new PingOptions(50, true);
            string hostNameOrAddress = "www.saxobank.com";
            ping.SendAsync(hostNameOrAddress, 5000, bytes, options, this.resetEvent);
        }

        public void ShowPingResults2(PingReply pingResponse)
        {
            if (pingResponse == null)
            {
                this.label1.Text = this.label1.Text + "";
            }
            else
            {
                if (pingResponse.Status == IPStatus.Success)
                {
                    // Appends, for example, "23 ms" plus two line breaks, so the label accumulates
                    // until timer2 clears it.
                    this.label1.Text = this.label1.Text + pingResponse.RoundtripTime + " ms\r\n\r\n";
                    // Four colour bands: up to 10 ms, 10 to 49, 50 to 199, and 200 or more. At
                    // exactly 10 ms both of the first two tests match, and the later one sets the
                    // colour.
                    if ((pingResponse.RoundtripTime <= 10L))
                    {
                        this.label1.ForeColor = ColorTranslator.FromHtml("#006400");
                    }
                    if (((pingResponse.RoundtripTime >= 10L) && (pingResponse.RoundtripTime < 50L)))
                    {
                        this.label1.ForeColor = ColorTranslator.FromHtml("#00FF00");
                    }
                    if (((pingResponse.RoundtripTime >= 50L) && (pingResponse.RoundtripTime < 200L)))
                    {
                        this.label1.ForeColor = ColorTranslator.FromHtml("#FFD700");
                    }
                    if ((pingResponse.RoundtripTime >= 200L))
                    {
                        this.label1.ForeColor = ColorTranslator.FromHtml("#8B0000");
                    }
                }
                else
                {
                    this.label1.Text = this.label1.Text + "";
                }
                // Counts the reply just handled; SendPing2 is called again only while the count
                // stays below 1.
                this.pingsSent++;
                if (this.pingsSent < 1)
                {
                    this.SendPing2();
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Any exception stops the current rebuild and is swallowed, so the list stays as far
            // as it got until the next 3-second tick.
            try
            {
                // Clear removes the columns as well as the items, so the three columns are added
                // again on each tick.
                this.listView2.Clear();
                this.listView2.Columns.Add("Instrument ID").Width = 140;
                this.listView2.Columns.Add("Ask").Width = 80;
                this.listView2.Columns.Add("Bid").Width = 80;
                // The loop walks a dictionary built by ToDictionary, not Saxo.values itself.
                Dictionary<string, valueMap> saxoVal = Saxo.values.ToDictionary(val => val.Key, val => val.Value);
                foreach (KeyValuePair<string, valueMap> pair in saxoVal)
                {
                    ListViewItem item = this.listView2.Items.Add(pair.Key);
                    item.SubItems.Add(pair.Value.ask);
                    item.SubItems.Add(pair.Value.bid);
                }
                this.listView2.Refresh();
            }
            catch
            {
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Starts a new ping round and empties the label so that the round-trip times do not
            // pile up across ticks.
            this.pingsSent = 0;
            this.label1.Text = "";
            if (Settings.LocalSetting.testConnection)
            {
                this.SendPing2();
            }
        }
    }
}

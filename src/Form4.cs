using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// The no-way states window: the object's states on the left, its no-way states one a line on
    /// the right. Form1 keeps one and shows it again, so closing only hides it.
    /// </summary>
    public class Form4 : Form
    {
        Form1 caller;

        public Form4()
        {
            InitializeComponent();
        }

        public void SetCaller(Form1 f)
        {
            caller = f;
        }

        public void clear_states()
        {
            listBox1.Items.Clear();
        }

        public void add_state(string state)
        {
            listBox1.Items.Add(state);
        }

        public void set_lines(string[] lines)
        {
            textBox1.Lines = lines ?? new string[0];
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                List<string> lines = new List<string>(textBox1.Lines);
                lines.Add(listBox1.SelectedItem.ToString());
                textBox1.Lines = lines.ToArray();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            caller.set_no_way_states(textBox1.Lines);
            caller.select_oo();
            Hide();
        }

        private void Form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void InitializeComponent()
        {
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(8, 8);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(150, 240);
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(166, 8);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(150, 240);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(226, 256);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 24);
            this.button1.Text = "OK";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form4
            // 
            this.ClientSize = new System.Drawing.Size(324, 288);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Name = "Form4";
            this.Text = "No way states";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form4_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
    }
}

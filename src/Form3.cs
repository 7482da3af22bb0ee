using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// The events window: the selected object's script in a larger box, applied back with Apply.
    /// Form1 keeps one and shows it again, so closing only hides it.
    /// </summary>
    public class Form3 : Form
    {
        Form1 caller;

        public Form3()
        {
            InitializeComponent();
        }

        public void SetCaller(Form1 f)
        {
            caller = f;
        }

        public void SetText(string name, string events)
        {
            Text = name;
            richTextBox1.Text = events.Replace("\r\n", "\n");
        }

        /// <summary>
        /// The event part of a line, before " = ", is blue; the action after it is black.
        /// </summary>
        public void Highlight()
        {
            int start = 0;
            foreach (string line in richTextBox1.Text.Split('\n'))
            {
                richTextBox1.Select(start, line.Length);
                richTextBox1.SelectionColor = Color.Black;
                int eq = line.IndexOf(" = ");
                if (eq >= 0)
                {
                    richTextBox1.Select(start, eq);
                    richTextBox1.SelectionColor = Color.Blue;
                }
                start += line.Length + 1;
            }
            richTextBox1.Select(0, 0);
        }

        public string GetText()
        {
            return richTextBox1.Text.Replace("\r\n", "\n");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            caller.SetTextFromEventsWindow();
        }

        private void Form3_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void InitializeComponent()
        {
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Location = new System.Drawing.Point(8, 8);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(684, 420);
            this.richTextBox1.WordWrap = false;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(602, 436);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 24);
            this.button1.Text = "Apply";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form3
            // 
            this.ClientSize = new System.Drawing.Size(700, 468);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.button1);
            this.Name = "Form3";
            this.Text = "Events";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form3_FormClosing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button button1;
    }
}

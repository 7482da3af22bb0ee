using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// The parents window: every object under its parent, a locker's "name state", and the rest at
    /// the root. Form1 keeps one and shows it again, so closing only hides it.
    /// </summary>
    public class Form5 : Form
    {
        Form1 caller;

        public Form5()
        {
            InitializeComponent();
        }

        public void SetCaller(Form1 f)
        {
            caller = f;
        }

        private void Form5_Activated(object sender, EventArgs e)
        {
            treeView1.Nodes.Clear();
            TreeNode[] nodes = new TreeNode[caller.gon];
            Dictionary<string, TreeNode> parents = new Dictionary<string, TreeNode>();
            for (int i = 0; i < caller.gon; i++)
            {
                nodes[i] = new TreeNode(caller.gos[i].name + " " + caller.gos[i].state);
                nodes[i].Tag = i;
                if (caller.gos[i].locker)
                    parents[nodes[i].Text] = nodes[i];
            }
            for (int i = 0; i < caller.gon; i++)
            {
                if (parents.ContainsKey(caller.gos[i].parent) && parents[caller.gos[i].parent] != nodes[i])
                    parents[caller.gos[i].parent].Nodes.Add(nodes[i]);
                else
                    treeView1.Nodes.Add(nodes[i]);
            }
            treeView1.ExpandAll();
        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            caller.select_oo((int)e.Node.Tag);
            caller.Invalidate();
        }

        private void Form5_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void InitializeComponent()
        {
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Name = "treeView1";
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // Form5
            // 
            this.ClientSize = new System.Drawing.Size(300, 500);
            this.Controls.Add(this.treeView1);
            this.Name = "Form5";
            this.Text = "Parents";
            this.Activated += new System.EventHandler(this.Form5_Activated);
            this.VisibleChanged += new System.EventHandler(this.Form5_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form5_FormClosing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TreeView treeView1;
    }
}

namespace WindowsFormsApplication1
{
    partial class Form1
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newSceneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openSceneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSceneToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSceneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.moreScenediorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.objectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addAnObjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addBackgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addZoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cloneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dumpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bringToFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.switchWithUpperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.switchWithLowerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.alignTo0ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignToCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignToTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignToBottomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignToLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignToRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.leftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.previousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aBCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hintsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.objectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findSomethingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cloneToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dumpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.bringToFrontToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToBackToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.switchWithUpperToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.switchWithLowerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.undoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.button17 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button41 = new System.Windows.Forms.Button();
            this.button40 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
            this.button11 = new System.Windows.Forms.Button();
            this.button38 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.button39 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button20 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.button47 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.button23 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDown9 = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDown15 = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.checkBox24 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.numericUpDown12 = new System.Windows.Forms.NumericUpDown();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
            this.checkBox23 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.numericUpDown16 = new System.Windows.Forms.NumericUpDown();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.checkBox22 = new System.Windows.Forms.CheckBox();
            this.button19 = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.button28 = new System.Windows.Forms.Button();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.button1 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.button2 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.button32 = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.button46 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.button9 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.button16 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button45 = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.numericUpDown17 = new System.Windows.Forms.NumericUpDown();
            this.button29 = new System.Windows.Forms.Button();
            this.button44 = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.numericUpDown18 = new System.Windows.Forms.NumericUpDown();
            this.button30 = new System.Windows.Forms.Button();
            this.button35 = new System.Windows.Forms.Button();
            this.button36 = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.button42 = new System.Windows.Forms.Button();
            this.button43 = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.objectToolStripMenuItem,
            this.aBCToolStripMenuItem,
            this.hintsToolStripMenuItem,
            this.objectsToolStripMenuItem,
            this.layersToolStripMenuItem,
            this.searchToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1400, 24);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newSceneToolStripMenuItem,
            this.openSceneToolStripMenuItem,
            this.saveSceneToolStripMenuItem1,
            this.saveSceneToolStripMenuItem,
            this.toolStripSeparator1,
            this.moreScenediorsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newSceneToolStripMenuItem
            // 
            this.newSceneToolStripMenuItem.Name = "newSceneToolStripMenuItem";
            this.newSceneToolStripMenuItem.Text = "New scene";
            this.newSceneToolStripMenuItem.Click += new System.EventHandler(this.newSceneToolStripMenuItem_Click);
            // 
            // openSceneToolStripMenuItem
            // 
            this.openSceneToolStripMenuItem.Name = "openSceneToolStripMenuItem";
            this.openSceneToolStripMenuItem.Text = "Open scene";
            this.openSceneToolStripMenuItem.Click += new System.EventHandler(this.openSceneToolStripMenuItem_Click);
            // 
            // saveSceneToolStripMenuItem1
            // 
            this.saveSceneToolStripMenuItem1.Name = "saveSceneToolStripMenuItem1";
            this.saveSceneToolStripMenuItem1.Text = "Save scene";
            this.saveSceneToolStripMenuItem1.Click += new System.EventHandler(this.saveSceneToolStripMenuItem1_Click);
            // 
            // saveSceneToolStripMenuItem
            // 
            this.saveSceneToolStripMenuItem.Name = "saveSceneToolStripMenuItem";
            this.saveSceneToolStripMenuItem.Text = "Save scene as";
            this.saveSceneToolStripMenuItem.Click += new System.EventHandler(this.saveSceneToolStripMenuItem_Click);
            // 
            // moreScenediorsToolStripMenuItem
            // 
            this.moreScenediorsToolStripMenuItem.Name = "moreScenediorsToolStripMenuItem";
            this.moreScenediorsToolStripMenuItem.Text = "More sceneditors";
            this.moreScenediorsToolStripMenuItem.Click += new System.EventHandler(this.moreScenediorsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // objectToolStripMenuItem
            // 
            this.objectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addAnObjectToolStripMenuItem,
            this.addBackgroundToolStripMenuItem,
            this.addZoneToolStripMenuItem,
            this.toolStripSeparator2,
            this.cloneToolStripMenuItem,
            this.dumpToolStripMenuItem,
            this.undoToolStripMenuItem,
            this.toolStripSeparator3,
            this.bringToFrontToolStripMenuItem,
            this.sendToBackToolStripMenuItem,
            this.switchWithUpperToolStripMenuItem,
            this.switchWithLowerToolStripMenuItem,
            this.toolStripSeparator4,
            this.alignTo0ToolStripMenuItem,
            this.alignToCenterToolStripMenuItem,
            this.alignToTopToolStripMenuItem,
            this.alignToBottomToolStripMenuItem,
            this.alignToLeftToolStripMenuItem,
            this.alignToRightToolStripMenuItem,
            this.toolStripSeparator5,
            this.leftToolStripMenuItem,
            this.rightToolStripMenuItem,
            this.upToolStripMenuItem,
            this.downToolStripMenuItem,
            this.toolStripSeparator6,
            this.previousToolStripMenuItem,
            this.nextToolStripMenuItem});
            this.objectToolStripMenuItem.Name = "objectToolStripMenuItem";
            this.objectToolStripMenuItem.Text = "Object";
            // 
            // addAnObjectToolStripMenuItem
            // 
            this.addAnObjectToolStripMenuItem.Name = "addAnObjectToolStripMenuItem";
            this.addAnObjectToolStripMenuItem.Text = "Add an object";
            this.addAnObjectToolStripMenuItem.Click += new System.EventHandler(this.addAnObjectToolStripMenuItem_Click);
            // 
            // addBackgroundToolStripMenuItem
            // 
            this.addBackgroundToolStripMenuItem.Name = "addBackgroundToolStripMenuItem";
            this.addBackgroundToolStripMenuItem.Text = "Add background";
            this.addBackgroundToolStripMenuItem.Click += new System.EventHandler(this.addBackgroundToolStripMenuItem_Click);
            // 
            // addZoneToolStripMenuItem
            // 
            this.addZoneToolStripMenuItem.Name = "addZoneToolStripMenuItem";
            this.addZoneToolStripMenuItem.Text = "Add zone";
            this.addZoneToolStripMenuItem.Click += new System.EventHandler(this.addZoneToolStripMenuItem_Click);
            // 
            // cloneToolStripMenuItem
            // 
            this.cloneToolStripMenuItem.Name = "cloneToolStripMenuItem";
            this.cloneToolStripMenuItem.Text = "Clone";
            this.cloneToolStripMenuItem.Click += new System.EventHandler(this.cloneToolStripMenuItem_Click);
            // 
            // dumpToolStripMenuItem
            // 
            this.dumpToolStripMenuItem.Name = "dumpToolStripMenuItem";
            this.dumpToolStripMenuItem.Text = "Dump";
            this.dumpToolStripMenuItem.Click += new System.EventHandler(this.dumpToolStripMenuItem_Click);
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Text = "Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // bringToFrontToolStripMenuItem
            // 
            this.bringToFrontToolStripMenuItem.Name = "bringToFrontToolStripMenuItem";
            this.bringToFrontToolStripMenuItem.Text = "Bring to front";
            this.bringToFrontToolStripMenuItem.Click += new System.EventHandler(this.bringToFrontToolStripMenuItem_Click);
            // 
            // sendToBackToolStripMenuItem
            // 
            this.sendToBackToolStripMenuItem.Name = "sendToBackToolStripMenuItem";
            this.sendToBackToolStripMenuItem.Text = "Send to back";
            this.sendToBackToolStripMenuItem.Click += new System.EventHandler(this.sendToBackToolStripMenuItem_Click);
            // 
            // switchWithUpperToolStripMenuItem
            // 
            this.switchWithUpperToolStripMenuItem.Name = "switchWithUpperToolStripMenuItem";
            this.switchWithUpperToolStripMenuItem.Text = "Switch with upper";
            this.switchWithUpperToolStripMenuItem.Click += new System.EventHandler(this.switchWithUpperToolStripMenuItem_Click);
            // 
            // switchWithLowerToolStripMenuItem
            // 
            this.switchWithLowerToolStripMenuItem.Name = "switchWithLowerToolStripMenuItem";
            this.switchWithLowerToolStripMenuItem.Text = "Switch with lower";
            this.switchWithLowerToolStripMenuItem.Click += new System.EventHandler(this.switchWithLowerToolStripMenuItem_Click);
            // 
            // alignTo0ToolStripMenuItem
            // 
            this.alignTo0ToolStripMenuItem.Name = "alignTo0ToolStripMenuItem";
            this.alignTo0ToolStripMenuItem.Text = "Align to 0";
            this.alignTo0ToolStripMenuItem.Click += new System.EventHandler(this.alignTo0ToolStripMenuItem_Click);
            // 
            // alignToCenterToolStripMenuItem
            // 
            this.alignToCenterToolStripMenuItem.Name = "alignToCenterToolStripMenuItem";
            this.alignToCenterToolStripMenuItem.Text = "Align to center";
            this.alignToCenterToolStripMenuItem.Click += new System.EventHandler(this.alignToCenterToolStripMenuItem_Click);
            // 
            // alignToTopToolStripMenuItem
            // 
            this.alignToTopToolStripMenuItem.Name = "alignToTopToolStripMenuItem";
            this.alignToTopToolStripMenuItem.Text = "Align to top";
            this.alignToTopToolStripMenuItem.Click += new System.EventHandler(this.alignToTopToolStripMenuItem_Click);
            // 
            // alignToBottomToolStripMenuItem
            // 
            this.alignToBottomToolStripMenuItem.Name = "alignToBottomToolStripMenuItem";
            this.alignToBottomToolStripMenuItem.Text = "Align to bottom";
            this.alignToBottomToolStripMenuItem.Click += new System.EventHandler(this.alignToBottomToolStripMenuItem_Click);
            // 
            // alignToLeftToolStripMenuItem
            // 
            this.alignToLeftToolStripMenuItem.Name = "alignToLeftToolStripMenuItem";
            this.alignToLeftToolStripMenuItem.Text = "Align to left";
            this.alignToLeftToolStripMenuItem.Click += new System.EventHandler(this.alignToLeftToolStripMenuItem_Click);
            // 
            // alignToRightToolStripMenuItem
            // 
            this.alignToRightToolStripMenuItem.Name = "alignToRightToolStripMenuItem";
            this.alignToRightToolStripMenuItem.Text = "Align to right";
            this.alignToRightToolStripMenuItem.Click += new System.EventHandler(this.alignToRightToolStripMenuItem_Click);
            // 
            // leftToolStripMenuItem
            // 
            this.leftToolStripMenuItem.Name = "leftToolStripMenuItem";
            this.leftToolStripMenuItem.Text = "Left";
            this.leftToolStripMenuItem.Click += new System.EventHandler(this.leftToolStripMenuItem_Click);
            // 
            // rightToolStripMenuItem
            // 
            this.rightToolStripMenuItem.Name = "rightToolStripMenuItem";
            this.rightToolStripMenuItem.Text = "Right";
            this.rightToolStripMenuItem.Click += new System.EventHandler(this.rightToolStripMenuItem_Click);
            // 
            // upToolStripMenuItem
            // 
            this.upToolStripMenuItem.Name = "upToolStripMenuItem";
            this.upToolStripMenuItem.Text = "Up";
            this.upToolStripMenuItem.Click += new System.EventHandler(this.upToolStripMenuItem_Click);
            // 
            // downToolStripMenuItem
            // 
            this.downToolStripMenuItem.Name = "downToolStripMenuItem";
            this.downToolStripMenuItem.Text = "Down";
            this.downToolStripMenuItem.Click += new System.EventHandler(this.downToolStripMenuItem_Click);
            // 
            // previousToolStripMenuItem
            // 
            this.previousToolStripMenuItem.Name = "previousToolStripMenuItem";
            this.previousToolStripMenuItem.Text = "Previous";
            this.previousToolStripMenuItem.Click += new System.EventHandler(this.previousToolStripMenuItem_Click);
            // 
            // nextToolStripMenuItem
            // 
            this.nextToolStripMenuItem.Name = "nextToolStripMenuItem";
            this.nextToolStripMenuItem.Text = "Next";
            this.nextToolStripMenuItem.Click += new System.EventHandler(this.nextToolStripMenuItem_Click);
            // 
            // aBCToolStripMenuItem
            // 
            this.aBCToolStripMenuItem.Name = "aBCToolStripMenuItem";
            this.aBCToolStripMenuItem.Text = "ABC";
            // 
            // hintsToolStripMenuItem
            // 
            this.hintsToolStripMenuItem.Name = "hintsToolStripMenuItem";
            this.hintsToolStripMenuItem.Text = "Hints";
            // 
            // objectsToolStripMenuItem
            // 
            this.objectsToolStripMenuItem.Name = "objectsToolStripMenuItem";
            this.objectsToolStripMenuItem.Text = "Objects";
            // 
            // layersToolStripMenuItem
            // 
            this.layersToolStripMenuItem.Name = "layersToolStripMenuItem";
            this.layersToolStripMenuItem.Text = "Layers";
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.findSomethingToolStripMenuItem,
            this.toolStripSeparator7});
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Text = "Search";
            // 
            // findSomethingToolStripMenuItem
            // 
            this.findSomethingToolStripMenuItem.Name = "findSomethingToolStripMenuItem";
            this.findSomethingToolStripMenuItem.Text = "Find something";
            this.findSomethingToolStripMenuItem.Click += new System.EventHandler(this.findSomethingToolStripMenuItem_Click);
            // 
            // cloneToolStripMenuItem1
            // 
            this.cloneToolStripMenuItem1.Name = "cloneToolStripMenuItem1";
            this.cloneToolStripMenuItem1.Text = "Clone";
            this.cloneToolStripMenuItem1.Click += new System.EventHandler(this.cloneToolStripMenuItem1_Click);
            // 
            // dumpToolStripMenuItem1
            // 
            this.dumpToolStripMenuItem1.Name = "dumpToolStripMenuItem1";
            this.dumpToolStripMenuItem1.Text = "Dump";
            this.dumpToolStripMenuItem1.Click += new System.EventHandler(this.dumpToolStripMenuItem1_Click);
            // 
            // bringToFrontToolStripMenuItem1
            // 
            this.bringToFrontToolStripMenuItem1.Name = "bringToFrontToolStripMenuItem1";
            this.bringToFrontToolStripMenuItem1.Text = "Bring to front";
            this.bringToFrontToolStripMenuItem1.Click += new System.EventHandler(this.bringToFrontToolStripMenuItem_Click);
            // 
            // sendToBackToolStripMenuItem1
            // 
            this.sendToBackToolStripMenuItem1.Name = "sendToBackToolStripMenuItem1";
            this.sendToBackToolStripMenuItem1.Text = "Send to back";
            this.sendToBackToolStripMenuItem1.Click += new System.EventHandler(this.sendToBackToolStripMenuItem_Click);
            // 
            // switchWithUpperToolStripMenuItem1
            // 
            this.switchWithUpperToolStripMenuItem1.Name = "switchWithUpperToolStripMenuItem1";
            this.switchWithUpperToolStripMenuItem1.Text = "Switch with upper";
            this.switchWithUpperToolStripMenuItem1.Click += new System.EventHandler(this.switchWithUpperToolStripMenuItem_Click);
            // 
            // switchWithLowerToolStripMenuItem1
            // 
            this.switchWithLowerToolStripMenuItem1.Name = "switchWithLowerToolStripMenuItem1";
            this.switchWithLowerToolStripMenuItem1.Text = "Switch with lower";
            this.switchWithLowerToolStripMenuItem1.Click += new System.EventHandler(this.switchWithLowerToolStripMenuItem_Click);
            // 
            // undoToolStripMenuItem1
            // 
            this.undoToolStripMenuItem1.Name = "undoToolStripMenuItem1";
            this.undoToolStripMenuItem1.Text = "Undo";
            this.undoToolStripMenuItem1.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cloneToolStripMenuItem1,
            this.dumpToolStripMenuItem1,
            this.toolStripSeparator8,
            this.bringToFrontToolStripMenuItem1,
            this.sendToBackToolStripMenuItem1,
            this.switchWithUpperToolStripMenuItem1,
            this.switchWithLowerToolStripMenuItem1,
            this.toolStripSeparator9,
            this.undoToolStripMenuItem1,
            this.toolStripSeparator10});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.comboBox7);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.checkBox3);
            this.panel1.Controls.Add(this.checkBox15);
            this.panel1.Controls.Add(this.checkBox7);
            this.panel1.Controls.Add(this.checkBox20);
            this.panel1.Controls.Add(this.checkBox13);
            this.panel1.Controls.Add(this.button17);
            this.panel1.Controls.Add(this.button18);
            this.panel1.Controls.Add(this.button41);
            this.panel1.Controls.Add(this.button40);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(1030, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(370, 776);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.numericUpDown10);
            this.panel2.Controls.Add(this.button11);
            this.panel2.Controls.Add(this.button38);
            this.panel2.Controls.Add(this.button6);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.textBox3);
            this.panel2.Controls.Add(this.button39);
            this.panel2.Controls.Add(this.button26);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.textBox13);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.numericUpDown5);
            this.panel2.Controls.Add(this.numericUpDown6);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.numericUpDown3);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.numericUpDown1);
            this.panel2.Controls.Add(this.numericUpDown2);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.numericUpDown4);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Controls.Add(this.button20);
            this.panel2.Controls.Add(this.button21);
            this.panel2.Controls.Add(this.label34);
            this.panel2.Controls.Add(this.comboBox6);
            this.panel2.Controls.Add(this.button47);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.comboBox8);
            this.panel2.Controls.Add(this.button23);
            this.panel2.Controls.Add(this.button22);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.numericUpDown9);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.numericUpDown15);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.textBox14);
            this.panel2.Controls.Add(this.checkBox1);
            this.panel2.Controls.Add(this.checkBox5);
            this.panel2.Controls.Add(this.checkBox10);
            this.panel2.Controls.Add(this.checkBox11);
            this.panel2.Controls.Add(this.checkBox12);
            this.panel2.Controls.Add(this.checkBox9);
            this.panel2.Controls.Add(this.checkBox18);
            this.panel2.Controls.Add(this.checkBox24);
            this.panel2.Controls.Add(this.checkBox4);
            this.panel2.Controls.Add(this.numericUpDown12);
            this.panel2.Controls.Add(this.checkBox8);
            this.panel2.Controls.Add(this.numericUpDown11);
            this.panel2.Controls.Add(this.checkBox23);
            this.panel2.Controls.Add(this.checkBox6);
            this.panel2.Controls.Add(this.checkBox14);
            this.panel2.Controls.Add(this.checkBox19);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.numericUpDown16);
            this.panel2.Controls.Add(this.checkBox16);
            this.panel2.Controls.Add(this.checkBox17);
            this.panel2.Controls.Add(this.checkBox21);
            this.panel2.Controls.Add(this.checkBox22);
            this.panel2.Controls.Add(this.button19);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.comboBox4);
            this.panel2.Controls.Add(this.comboBox5);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.comboBox2);
            this.panel2.Controls.Add(this.button28);
            this.panel2.Controls.Add(this.comboBox3);
            this.panel2.Controls.Add(this.numericUpDown7);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.button10);
            this.panel2.Controls.Add(this.button24);
            this.panel2.Controls.Add(this.button25);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.textBox4);
            this.panel2.Controls.Add(this.numericUpDown8);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.textBox10);
            this.panel2.Controls.Add(this.textBox5);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.button27);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.textBox6);
            this.panel2.Controls.Add(this.button5);
            this.panel2.Controls.Add(this.button4);
            this.panel2.Controls.Add(this.button31);
            this.panel2.Controls.Add(this.button32);
            this.panel2.Controls.Add(this.button33);
            this.panel2.Controls.Add(this.button46);
            this.panel2.Controls.Add(this.button34);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.textBox7);
            this.panel2.Controls.Add(this.button7);
            this.panel2.Controls.Add(this.button12);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.textBox8);
            this.panel2.Controls.Add(this.button8);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.textBox9);
            this.panel2.Controls.Add(this.button9);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.textBox12);
            this.panel2.Controls.Add(this.button16);
            this.panel2.Controls.Add(this.button15);
            this.panel2.Controls.Add(this.button14);
            this.panel2.Controls.Add(this.button13);
            this.panel2.Controls.Add(this.button45);
            this.panel2.Controls.Add(this.label26);
            this.panel2.Controls.Add(this.numericUpDown17);
            this.panel2.Controls.Add(this.button29);
            this.panel2.Controls.Add(this.button44);
            this.panel2.Controls.Add(this.label27);
            this.panel2.Controls.Add(this.comboBox9);
            this.panel2.Controls.Add(this.numericUpDown18);
            this.panel2.Controls.Add(this.button30);
            this.panel2.Controls.Add(this.button35);
            this.panel2.Controls.Add(this.button36);
            this.panel2.Controls.Add(this.label28);
            this.panel2.Controls.Add(this.comboBox10);
            this.panel2.Controls.Add(this.button42);
            this.panel2.Controls.Add(this.button43);
            this.panel2.Location = new System.Drawing.Point(0, 134);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(370, 642);
            this.panel2.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 16);
            this.label1.Text = "Scene";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(52, 4);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(310, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 16);
            this.label2.Text = "Layer";
            // 
            // comboBox7
            // 
            this.comboBox7.Items.AddRange(new object[] {
            "All"});
            this.comboBox7.Location = new System.Drawing.Point(52, 30);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(130, 21);
            this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.comboBox7_SelectedIndexChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(186, 30);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(170, 20);
            this.checkBox2.Text = "First states only";
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(4, 56);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(70, 20);
            this.checkBox3.Text = "Outlines";
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox15
            // 
            this.checkBox15.Location = new System.Drawing.Point(78, 56);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(100, 20);
            this.checkBox15.Text = "Zone outlines";
            this.checkBox15.CheckedChanged += new System.EventHandler(this.checkBox15_CheckedChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.Location = new System.Drawing.Point(182, 56);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(86, 20);
            this.checkBox7.Text = "Hints only";
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // checkBox20
            // 
            this.checkBox20.Location = new System.Drawing.Point(272, 56);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(86, 20);
            this.checkBox20.Text = "Texts only";
            this.checkBox20.CheckedChanged += new System.EventHandler(this.checkBox20_CheckedChanged);
            // 
            // checkBox13
            // 
            this.checkBox13.Location = new System.Drawing.Point(4, 80);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(120, 20);
            this.checkBox13.Text = "Show absent";
            this.checkBox13.CheckedChanged += new System.EventHandler(this.checkBox13_CheckedChanged);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(4, 104);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(82, 23);
            this.button17.Text = "Nail all";
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(90, 104);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(82, 23);
            this.button18.Text = "Unnail all";
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // button41
            // 
            this.button41.Location = new System.Drawing.Point(176, 104);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(82, 23);
            this.button41.Text = "All absent";
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // button40
            // 
            this.button40.Location = new System.Drawing.Point(262, 104);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(82, 23);
            this.button40.Text = "All present";
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(4, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 16);
            this.label3.Text = "Index";
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.Location = new System.Drawing.Point(52, 4);
            this.numericUpDown10.Maximum = new decimal(new int[] { 1024, 0, 0, 0 });
            this.numericUpDown10.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown10.ValueChanged += new System.EventHandler(this.numericUpDown10_ValueChanged);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(116, 4);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(76, 23);
            this.button11.Text = "Events...";
            this.button11.Click += new System.EventHandler(this.button11_Click_1);
            // 
            // button38
            // 
            this.button38.Location = new System.Drawing.Point(196, 4);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(76, 23);
            this.button38.Text = "Template...";
            this.button38.Click += new System.EventHandler(this.button38_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(276, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(74, 23);
            this.button6.Text = "Coords...";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 16);
            this.label4.Text = "Name";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(52, 30);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(176, 20);
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(232, 30);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(56, 23);
            this.button39.Text = "Rename";
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(292, 30);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(56, 23);
            this.button26.Text = "Target";
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 16);
            this.label5.Text = "Label";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(52, 56);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(296, 20);
            this.textBox13.TextChanged += new System.EventHandler(this.textBox13_TextChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(4, 85);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 16);
            this.label6.Text = "X, Y";
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.DecimalPlaces = 1;
            this.numericUpDown5.Location = new System.Drawing.Point(52, 82);
            this.numericUpDown5.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown5.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown5.ValueChanged += new System.EventHandler(this.numericUpDown5_ValueChanged);
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.DecimalPlaces = 1;
            this.numericUpDown6.Location = new System.Drawing.Point(136, 82);
            this.numericUpDown6.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown6.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown6.ValueChanged += new System.EventHandler(this.numericUpDown6_ValueChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(220, 85);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 16);
            this.label7.Text = "Rotation";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(288, 82);
            this.numericUpDown3.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDown3.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_ValueChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(4, 111);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 16);
            this.label8.Text = "Scale %";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(52, 108);
            this.numericUpDown1.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown1.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(136, 108);
            this.numericUpDown2.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown2.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(220, 111);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 16);
            this.label9.Text = "Alpha %";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(288, 108);
            this.numericUpDown4.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown4.ValueChanged += new System.EventHandler(this.numericUpDown4_ValueChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(4, 137);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 16);
            this.label10.Text = "State";
            // 
            // comboBox1
            // 
            this.comboBox1.Location = new System.Drawing.Point(52, 134);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(236, 21);
            this.comboBox1.TextChanged += new System.EventHandler(this.comboBox1_TextChanged);
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(292, 134);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(28, 23);
            this.button20.Text = "<";
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(324, 134);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(28, 23);
            this.button21.Text = ">";
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(4, 160);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(44, 16);
            this.label34.Text = "Parent";
            // 
            // comboBox6
            // 
            this.comboBox6.Location = new System.Drawing.Point(52, 160);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(236, 21);
            this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
            this.comboBox6.TextChanged += new System.EventHandler(this.comboBox6_TextChanged);
            // 
            // button47
            // 
            this.button47.Location = new System.Drawing.Point(292, 160);
            this.button47.Name = "button47";
            this.button47.Size = new System.Drawing.Size(56, 23);
            this.button47.Text = "...";
            this.button47.Click += new System.EventHandler(this.button22_Click);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(4, 189);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 16);
            this.label11.Text = "Layer";
            // 
            // comboBox8
            // 
            this.comboBox8.Location = new System.Drawing.Point(52, 186);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(236, 21);
            this.comboBox8.TextChanged += new System.EventHandler(this.comboBox8_TextChanged);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(292, 186);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(28, 23);
            this.button23.Text = "<";
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(324, 186);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(28, 23);
            this.button22.Text = ">";
            this.button22.Click += new System.EventHandler(this.button22_Click_1);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(4, 215);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 16);
            this.label12.Text = "Hint";
            // 
            // numericUpDown9
            // 
            this.numericUpDown9.Location = new System.Drawing.Point(52, 212);
            this.numericUpDown9.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numericUpDown9.Name = "numericUpDown9";
            this.numericUpDown9.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown9.ValueChanged += new System.EventHandler(this.numericUpDown9_ValueChanged);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(136, 215);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 16);
            this.label13.Text = "Frame";
            // 
            // numericUpDown15
            // 
            this.numericUpDown15.Location = new System.Drawing.Point(184, 212);
            this.numericUpDown15.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numericUpDown15.Name = "numericUpDown15";
            this.numericUpDown15.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown15.ValueChanged += new System.EventHandler(this.numericUpDown15_ValueChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(238, 215);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(44, 16);
            this.label14.Text = "Proto";
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(286, 212);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(50, 20);
            this.textBox14.TextChanged += new System.EventHandler(this.textBox14_TextChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(4, 238);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(82, 20);
            this.checkBox1.Text = "First state";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.checkBox1.Click += new System.EventHandler(this.checkBox1_Click);
            // 
            // checkBox5
            // 
            this.checkBox5.Location = new System.Drawing.Point(90, 238);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(82, 20);
            this.checkBox5.Text = "Locker";
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // checkBox10
            // 
            this.checkBox10.Location = new System.Drawing.Point(176, 238);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(82, 20);
            this.checkBox10.Text = "Mover";
            this.checkBox10.CheckedChanged += new System.EventHandler(this.checkBox10_CheckedChanged);
            // 
            // checkBox11
            // 
            this.checkBox11.Location = new System.Drawing.Point(262, 238);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(82, 20);
            this.checkBox11.Text = "Absent";
            this.checkBox11.CheckedChanged += new System.EventHandler(this.checkBox11_CheckedChanged);
            // 
            // checkBox12
            // 
            this.checkBox12.Location = new System.Drawing.Point(4, 264);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(82, 20);
            this.checkBox12.Text = "Nailed";
            this.checkBox12.CheckedChanged += new System.EventHandler(this.checkBox12_CheckedChanged);
            // 
            // checkBox9
            // 
            this.checkBox9.Location = new System.Drawing.Point(90, 264);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(82, 20);
            this.checkBox9.Text = "Smooth";
            this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            // 
            // checkBox18
            // 
            this.checkBox18.Location = new System.Drawing.Point(176, 264);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(82, 20);
            this.checkBox18.Text = "FX to back";
            this.checkBox18.CheckedChanged += new System.EventHandler(this.checkBox18_CheckedChanged);
            // 
            // checkBox24
            // 
            this.checkBox24.Location = new System.Drawing.Point(262, 264);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Size = new System.Drawing.Size(82, 20);
            this.checkBox24.Text = "Coin";
            this.checkBox24.CheckedChanged += new System.EventHandler(this.checkBox24_CheckedChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(4, 290);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(70, 20);
            this.checkBox4.Text = "Highlight";
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // numericUpDown12
            // 
            this.numericUpDown12.Location = new System.Drawing.Point(78, 290);
            this.numericUpDown12.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown12.Name = "numericUpDown12";
            this.numericUpDown12.Size = new System.Drawing.Size(40, 20);
            this.numericUpDown12.ValueChanged += new System.EventHandler(this.numericUpDown12_ValueChanged);
            // 
            // checkBox8
            // 
            this.checkBox8.Location = new System.Drawing.Point(122, 290);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(70, 20);
            this.checkBox8.Text = "Masked";
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // numericUpDown11
            // 
            this.numericUpDown11.Location = new System.Drawing.Point(196, 290);
            this.numericUpDown11.Maximum = new decimal(new int[] { 288, 0, 0, 0 });
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown11.ValueChanged += new System.EventHandler(this.numericUpDown11_ValueChanged);
            // 
            // checkBox23
            // 
            this.checkBox23.Location = new System.Drawing.Point(250, 290);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Size = new System.Drawing.Size(82, 20);
            this.checkBox23.Text = "Save FX";
            this.checkBox23.CheckedChanged += new System.EventHandler(this.checkBox23_CheckedChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.Location = new System.Drawing.Point(4, 316);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(82, 20);
            this.checkBox6.Text = "Inventory";
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // checkBox14
            // 
            this.checkBox14.Location = new System.Drawing.Point(90, 316);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(82, 20);
            this.checkBox14.Text = "Auto hide";
            this.checkBox14.CheckedChanged += new System.EventHandler(this.checkBox14_CheckedChanged);
            // 
            // checkBox19
            // 
            this.checkBox19.Location = new System.Drawing.Point(176, 316);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(82, 20);
            this.checkBox19.Text = "Keep it";
            this.checkBox19.CheckedChanged += new System.EventHandler(this.checkBox19_CheckedChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(262, 319);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(30, 16);
            this.label15.Text = "Set";
            // 
            // numericUpDown16
            // 
            this.numericUpDown16.Location = new System.Drawing.Point(296, 316);
            this.numericUpDown16.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown16.Name = "numericUpDown16";
            this.numericUpDown16.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown16.ValueChanged += new System.EventHandler(this.numericUpDown16_ValueChanged);
            // 
            // checkBox16
            // 
            this.checkBox16.Location = new System.Drawing.Point(4, 342);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(82, 20);
            this.checkBox16.Text = "Ispy";
            this.checkBox16.CheckedChanged += new System.EventHandler(this.checkBox16_CheckedChanged);
            // 
            // checkBox17
            // 
            this.checkBox17.Location = new System.Drawing.Point(90, 342);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(82, 20);
            this.checkBox17.Text = "Super ispy";
            this.checkBox17.CheckedChanged += new System.EventHandler(this.checkBox17_CheckedChanged);
            // 
            // checkBox21
            // 
            this.checkBox21.Location = new System.Drawing.Point(176, 342);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(82, 20);
            this.checkBox21.Text = "Proto";
            this.checkBox21.CheckedChanged += new System.EventHandler(this.checkBox21_CheckedChanged);
            // 
            // checkBox22
            // 
            this.checkBox22.Location = new System.Drawing.Point(262, 342);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Size = new System.Drawing.Size(82, 20);
            this.checkBox22.Text = "Follows";
            this.checkBox22.CheckedChanged += new System.EventHandler(this.checkBox22_CheckedChanged);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(4, 368);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(110, 23);
            this.button19.Text = "No way list";
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(4, 397);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(64, 16);
            this.label16.Text = "Events";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(4, 420);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(344, 120);
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(4, 549);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(44, 16);
            this.label17.Text = "When";
            // 
            // comboBox4
            // 
            this.comboBox4.Location = new System.Drawing.Point(52, 546);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(144, 21);
            // 
            // comboBox5
            // 
            this.comboBox5.Location = new System.Drawing.Point(200, 546);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(144, 21);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(4, 575);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 16);
            this.label18.Text = "Object";
            // 
            // comboBox2
            // 
            this.comboBox2.Location = new System.Drawing.Point(52, 572);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(110, 21);
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged_1);
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(166, 572);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(40, 23);
            this.button28.Text = "self";
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // comboBox3
            // 
            this.comboBox3.Location = new System.Drawing.Point(210, 572);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(90, 21);
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.Location = new System.Drawing.Point(304, 572);
            this.numericUpDown7.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Size = new System.Drawing.Size(44, 20);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(4, 598);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(92, 23);
            this.button1.Text = "Go to state";
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(100, 598);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(80, 23);
            this.button10.Text = "Save all";
            this.button10.Click += new System.EventHandler(this.button10_Click_1);
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(184, 598);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(80, 23);
            this.button24.Text = "Ispy on";
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(268, 598);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(80, 23);
            this.button25.Text = "Ispy off";
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(4, 627);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(44, 16);
            this.label19.Text = "Scene";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(52, 624);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(148, 20);
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.Location = new System.Drawing.Point(204, 624);
            this.numericUpDown8.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Size = new System.Drawing.Size(52, 20);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(260, 624);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(92, 23);
            this.button2.Text = "Scene ->";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(4, 653);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 16);
            this.label20.Text = "Text";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(52, 650);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(50, 20);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(106, 650);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(140, 20);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(250, 650);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(46, 23);
            this.button3.Text = "Text";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(300, 650);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(46, 23);
            this.button27.Text = "Note";
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(4, 679);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(44, 16);
            this.label21.Text = "Sound";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(52, 676);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(200, 20);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(256, 676);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(30, 23);
            this.button5.Text = "...";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(290, 676);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(58, 23);
            this.button4.Text = "Sound";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(4, 702);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(64, 23);
            this.button31.Text = "Pause";
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(72, 702);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(64, 23);
            this.button32.Text = "Unpause";
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(140, 702);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(64, 23);
            this.button33.Text = "Looped";
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // button46
            // 
            this.button46.Location = new System.Drawing.Point(208, 702);
            this.button46.Name = "button46";
            this.button46.Size = new System.Drawing.Size(64, 23);
            this.button46.Text = "Stop loop";
            this.button46.Click += new System.EventHandler(this.button46_Click);
            // 
            // button34
            // 
            this.button34.Location = new System.Drawing.Point(276, 702);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(64, 23);
            this.button34.Text = "Unsound";
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(4, 731);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(44, 16);
            this.label22.Text = "Game";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(52, 728);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(168, 20);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(224, 728);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(62, 23);
            this.button7.Text = "Show";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(290, 728);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(62, 23);
            this.button12.Text = "Hide";
            this.button12.Click += new System.EventHandler(this.button12_Click_1);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(4, 757);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(44, 16);
            this.label23.Text = "Extra";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(52, 754);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(234, 20);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(290, 754);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(58, 23);
            this.button8.Text = "Extra";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(4, 783);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(44, 16);
            this.label24.Text = "Lua";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(52, 780);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(234, 20);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(290, 780);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(58, 23);
            this.button9.Text = "Lua";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(4, 809);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(44, 16);
            this.label25.Text = "FX";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(52, 806);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(234, 20);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(290, 806);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(30, 23);
            this.button16.Text = "...";
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(4, 832);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(64, 23);
            this.button15.Text = "FX on";
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(72, 832);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(64, 23);
            this.button14.Text = "FX off";
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(140, 832);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(64, 23);
            this.button13.Text = "FX stop";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button45
            // 
            this.button45.Location = new System.Drawing.Point(208, 832);
            this.button45.Name = "button45";
            this.button45.Size = new System.Drawing.Size(64, 23);
            this.button45.Text = "FX go";
            this.button45.Click += new System.EventHandler(this.button45_Click);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(4, 861);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(44, 16);
            this.label26.Text = "Inv set";
            // 
            // numericUpDown17
            // 
            this.numericUpDown17.Location = new System.Drawing.Point(52, 858);
            this.numericUpDown17.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numericUpDown17.Name = "numericUpDown17";
            this.numericUpDown17.Size = new System.Drawing.Size(50, 20);
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(106, 858);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(70, 23);
            this.button29.Text = "Inv set";
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // button44
            // 
            this.button44.Location = new System.Drawing.Point(180, 858);
            this.button44.Name = "button44";
            this.button44.Size = new System.Drawing.Size(80, 23);
            this.button44.Text = "Pick coin";
            this.button44.Click += new System.EventHandler(this.button44_Click);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(4, 887);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(44, 16);
            this.label27.Text = "Animate";
            // 
            // comboBox9
            // 
            this.comboBox9.Location = new System.Drawing.Point(52, 884);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(110, 21);
            // 
            // numericUpDown18
            // 
            this.numericUpDown18.Location = new System.Drawing.Point(166, 884);
            this.numericUpDown18.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown18.Name = "numericUpDown18";
            this.numericUpDown18.Size = new System.Drawing.Size(52, 20);
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(222, 884);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(70, 23);
            this.button30.Text = "Animate";
            this.button30.Click += new System.EventHandler(this.button30_Click);
            // 
            // button35
            // 
            this.button35.Location = new System.Drawing.Point(4, 910);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(100, 23);
            this.button35.Text = "Don't animate";
            this.button35.Click += new System.EventHandler(this.button35_Click);
            // 
            // button36
            // 
            this.button36.Location = new System.Drawing.Point(108, 910);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(90, 23);
            this.button36.Text = "Reanimate";
            this.button36.Click += new System.EventHandler(this.button36_Click);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(4, 939);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(44, 16);
            this.label28.Text = "Light";
            // 
            // comboBox10
            // 
            this.comboBox10.Location = new System.Drawing.Point(52, 936);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(148, 21);
            // 
            // button42
            // 
            this.button42.Location = new System.Drawing.Point(204, 936);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(70, 23);
            this.button42.Text = "Highlight";
            this.button42.Click += new System.EventHandler(this.button42_Click);
            // 
            // button43
            // 
            this.button43.Location = new System.Drawing.Point(278, 936);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(70, 23);
            this.button43.Text = "Self";
            this.button43.Click += new System.EventHandler(this.button43_Click);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1400, 800);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Scene editor";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseUp);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.Shown += new System.EventHandler(this.Form1_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newSceneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openSceneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSceneToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveSceneToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem moreScenediorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem objectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addAnObjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addBackgroundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addZoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cloneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dumpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem bringToFrontToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendToBackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem switchWithUpperToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem switchWithLowerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem alignTo0ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignToCenterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignToTopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignToBottomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignToLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignToRightToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem leftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem upToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem previousToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aBCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hintsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findSomethingToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cloneToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem dumpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem bringToFrontToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sendToBackToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem switchWithUpperToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem switchWithLowerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox15;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox20;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button41;
        private System.Windows.Forms.Button button40;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDown10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Button button47;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numericUpDown9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericUpDown15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox18;
        private System.Windows.Forms.CheckBox checkBox24;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.NumericUpDown numericUpDown12;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.NumericUpDown numericUpDown11;
        private System.Windows.Forms.CheckBox checkBox23;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox14;
        private System.Windows.Forms.CheckBox checkBox19;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown numericUpDown16;
        private System.Windows.Forms.CheckBox checkBox16;
        private System.Windows.Forms.CheckBox checkBox17;
        private System.Windows.Forms.CheckBox checkBox21;
        private System.Windows.Forms.CheckBox checkBox22;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.Button button46;
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button45;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.NumericUpDown numericUpDown17;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Button button44;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.NumericUpDown numericUpDown18;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.Button button36;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.Button button42;
        private System.Windows.Forms.Button button43;
    }
}

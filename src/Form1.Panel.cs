/*
 * Event handlers for an editor form that works on the GameObject array gos, whose live entries are
 * indices 0 to gon-1, and on the index oo. Most handlers do nothing unless oo is non-negative,
 * then copy one control's value into gos[oo]. Some handlers instead copy the value into every live
 * entry that shares gos[oo]'s name, so that entries with the same name and different states stay
 * in step. Button handlers append one-line commands to textBox1, each built as comboBox4 text, a
 * space, comboBox5 text, " = ", an action, then CRLF. The navigation handlers, the context menu
 * and the search results pick objects through select_oo, and menu items carry a gos index in Tag
 * for pick_object_via_menu. Handlers that change what is drawn end with Invalidate to repaint the
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
	  
	/// <summary>
	/// Appends a new zone at index gon, with an empty from, state "none" and a blank 100x100
	/// bitmap. The zone number is one more than the count of existing entries whose from is empty,
	/// so two earlier zones give "zone_3".
	/// </summary>
	private void addZoneToolStripMenuItem_Click(object sender, EventArgs e) {
	    gos[gon] = new GameObject();
	    gos[gon].from = "";
	    int zone_no = 1;
	    int i;
	    for (i = 0; i < gon; i++) {
		// Only entries with an empty from count as zones here, and only those before gon are
		// looked at.
		if (gos[i].from == "") zone_no++;
	    }
	    gos[gon].name = string.Format("zone_{0}",zone_no);
	    gos[gon].state = "none";
	    gos[gon].picture = new Bitmap(100,100);
	    gos[gon].highlight = false;
	    int hint_count = 0;
	    int j;
	    for (j = 0; j < gon; j++) {
		// A leading newline is added so that a "hint" on the first line of events matches the same
		// "\nhint" test as one on a later line.
		string cat = "\n" + gos[j].events;
	    	if (cat.Contains("\nhint")) hint_count++;
	    }
	    // The hint number steps by 100 per hinted object: three objects with hint lines give
	    // (3+1)*100 = 400.
	    gos[gon].hint_no = (hint_count+1)*100;
	    // gon is raised before select_oo so that index gon-1 is the new zone and lies inside the
	    // live range.
	    gon++;
	    select_oo(gon-1);

	    this.Invalidate();
	}


       

	private void textBox3_TextChanged(object sender, EventArgs e) {

	}

	/// <summary>
	/// Steps one slot back in the ring cz. MAX_OBJECTS is added before the modulo because C#'s %
	/// keeps the sign of the left operand: with cz_i = 0 the slot is MAX_OBJECTS-1, not -1.
	/// </summary>
	private void undoToolStripMenuItem_Click(object sender, EventArgs e) {
	    int i = (cz_i - 1 + MAX_OBJECTS ) % MAX_OBJECTS;
	    int j;
	    for (j = 0; j < gon; j++) {
		// Only a live entry whose name and state both match the snapshot is replaced. A snapshot
		// of an object no longer in gos restores nothing, yet cz_i still moves back.
		if ((gos[j].name == cz[i].name) && 
		    (gos[j].state == cz[i].state)) {
			gos[j] = new GameObject(cz[i]);
		}
	    }
	    // Moving cz_i back makes each further undo read one slot earlier.
	    cz_i = i;
	    this.Invalidate();
	}

	private void comboBox2_SelectedIndexChanged_1(object sender, EventArgs e) {
	    this.Invalidate();
	    // Clears comboBox3 whenever comboBox2 changes, so an old comboBox3 choice is not paired
	    // with a new comboBox2 value.
	    comboBox3.Text = "";
	}

	private void button2_Click(object sender, EventArgs e) {
	    // Appends "<comboBox4> <comboBox5> = <textBox2> -> <textBox4> in <numericUpDown8>" with
	    // CRLF. The same prefix and line ending are used by every command builder below.
	    textBox1.Text += comboBox4.Text + " " 
	    + comboBox5.Text + " = " 
	    + textBox2.Text + " -> " 
	    + textBox4.Text + " in "
	    + numericUpDown8.Value.ToString() + "\r\n";
	}

	private void button3_Click(object sender, EventArgs e) {
	    textBox1.Text += comboBox4.Text + " " 
	    + comboBox5.Text + " = text:" 
	    + textBox10.Text + " " + textBox5.Text + "\r\n";
	}

	private void newSceneToolStripMenuItem_Click(object sender, EventArgs e) {
	    // select_oo(-1) runs before gon is reset, so the selection is dropped while its entry is
	    // still in the live range.
	    select_oo(-1);
	    // Entries past 0 stay in the array. Loops in this code stop at gon, so they are no longer
	    // visited.
	    gon = 0;
	    back.from = "";
	    back.picture = null;
	    this.Invalidate();
	    textBox2.Text = "";
	    textBox2.Focus();
	    scene_filename = "";
	}

	private void checkBox4_CheckedChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
	    	gos[oo].highlight = checkBox4.Checked;
	        // numericUpDown12 is only usable while the selected object is highlighted.
	        numericUpDown12.Enabled = gos[oo].highlight;
	    
	    }
	}

	private void checkBox5_CheckedChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
	    	// Only gos[oo] changes. Other entries with the same name keep their own locker value,
	    	// unlike the handlers that loop over all of gon.
	    	gos[oo].locker = checkBox5.Checked;
	    }
	}

	private void Form1_KeyDown(object sender, KeyEventArgs e) {
	}

	private void Form1_KeyPress(object sender, KeyPressEventArgs e) {
	}

	private void leftToolStripMenuItem_Click(object sender, EventArgs e) {
	    // Moves the object one unit left. When its mover flag is set, every other entry with the
	    // same name moves too, so all states of the object keep the same x.
	    if (oo >= 0) {
		gos[oo].x -= 1;
		if (gos[oo].mover) {
		    int j;
		    for (j = 0; j < gon; j++) {
		        if (gos[j].name == gos[oo].name && oo != j) {
		    	    gos[j].x -= 1;
		        }
		    }
		}
		select_oo(oo);
		this.Invalidate();
	    }
	}

	/// <summary>
	/// Same as the left move but with x increased by one, including for same-named entries when
	/// mover is set.
	/// </summary>
	private void rightToolStripMenuItem_Click(object sender, EventArgs e) {
	    if (oo >= 0) {
		gos[oo].x += 1;
		if (gos[oo].mover) {
		    int j;
		    for (j = 0; j < gon; j++) {
		        if (gos[j].name == gos[oo].name && oo != j) {
		    	    gos[j].x += 1;
		        }
		    }
		}
		select_oo(oo);
		this.Invalidate();
	    }
	}

	/// <summary>
	/// Moves up by lowering y by one, with same-named entries following when mover is set.
	/// </summary>
	private void upToolStripMenuItem_Click(object sender, EventArgs e) {
	    if (oo >= 0) {
		gos[oo].y -= 1;
		if (gos[oo].mover) {
		    int j;
		    for (j = 0; j < gon; j++) {
		        if (gos[j].name == gos[oo].name && oo != j) {
		    	    gos[j].y -= 1;
		        }
		    }
		}
		select_oo(oo);
		this.Invalidate();
	    }
	}

	/// <summary>
	/// Moves down by raising y by one, with same-named entries following when mover is set.
	/// </summary>
	private void downToolStripMenuItem_Click(object sender, EventArgs e) {
	    if (oo >= 0) {
		gos[oo].y += 1;
		if (gos[oo].mover) {
		    int j;
		    for (j = 0; j < gon; j++) {
		        if (gos[j].name == gos[oo].name && oo != j) {
		    	    gos[j].y += 1;
		        }
		    }
		}
		select_oo(oo);
		this.Invalidate();
	    }
	}

	/// <summary>
	/// The inventory flag is written to every entry sharing the selected name, so all states of one
	/// object agree.
	/// </summary>
	private void checkBox6_CheckedChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
		int i;
		for (i = 0; i < gon; i++) {
		    if (gos[i].name == gos[oo].name) {
			gos[i].inventory = checkBox6.Checked;
		    }
		}
		// Inventory objects enable checkBox14 and checkBox19. Non-inventory objects enable
		// checkBox21, checkBox22 and textBox14 instead.
		checkBox14.Enabled = checkBox6.Checked;
		checkBox19.Enabled = checkBox6.Checked;
	        checkBox21.Enabled = (!checkBox6.Checked);
	        checkBox22.Enabled = (!checkBox6.Checked);
	        textBox14.Enabled = (!checkBox6.Checked);
		this.Invalidate();

	    }
	}

	private void button1_Click_1(object sender, EventArgs e) {
	    // Appends "<c4> <c5> = <comboBox2> -> <comboBox3> in <numericUpDown7>", the same form as
	    // button2 but taking both operands from the combo boxes.
	    textBox1.Text += comboBox4.Text + " " 
	    + comboBox5.Text + " = " 
	    + comboBox2.Text + " -> " 
	    + comboBox3.Text + " in "
	    + numericUpDown7.Value.ToString() + "\r\n";
	}

	private void button5_Click(object sender, EventArgs e) {
	    ox = -1000;
	    OpenFileDialog openFileDialog1 = new OpenFileDialog();
	    openFileDialog1.InitialDirectory = project_path + "\\audio\\sfx\\";
	    // The first filter pair shows .ogg, .mp3 and .wav files together. The second pair shows
	    // every file.
	    openFileDialog1.Filter = "*.ogg,*.mp3,*.wav|*.ogg;*.mp3;*.wav|*.*|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK) {
		// SafeFileName holds only the file name, without its folder, so textBox6 gets a bare name.
		textBox6.Text = openFileDialog1.SafeFileName;
	    }
	}

	private void button4_Click(object sender, EventArgs e) {
	    // Appends a sound command naming the file picked into textBox6.
	    textBox1.Text += comboBox4.Text + " " 
	    + comboBox5.Text + " = sound:" 
	    + textBox6.Text + "\r\n";
	}

	/// <summary>
	/// Opens Form2 modally with the current x and y. On OK, the returned values go through
	/// _PF_X_to_normal and _PF_Y_to_normal and into numericUpDown5 and numericUpDown6, not straight
	/// into gos[oo].
	/// </summary>
	private void button6_Click(object sender, EventArgs e) {
	    if (oo >= 0) {
	        Form2 form2 = new Form2();
	        form2.set_xy((decimal)gos[oo].x, (decimal)gos[oo].y);
	        if (form2.ShowDialog() == DialogResult.OK) {
		    numericUpDown5.Value = 
		        (decimal)_PF_X_to_normal(oo, (double)form2.x);
		    numericUpDown6.Value = 
		        (decimal)_PF_Y_to_normal(oo, (double)form2.y);
	            this.Invalidate();
	        }
	        // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
	        // on both the OK path and the cancel path.
	        form2.Dispose();

	    }
	}

	private void label10_Click(object sender, EventArgs e) {

	}

	private void label5_Click(object sender, EventArgs e) {

	}

	private void numericUpDown9_ValueChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
	    	gos[oo].hint_no = (int)numericUpDown9.Value;
	    }
	}

	private void checkBox7_CheckedChanged(object sender, EventArgs e) {
            this.Invalidate();
	}


	private void button7_Click(object sender, EventArgs e) {
	    // Appends a lua call with textBox7's text placed inside single quotes as the argument.
	    textBox1.Text += comboBox4.Text + " " 
	    + comboBox5.Text + " = lua:ShowMiniGame('" 
	    + textBox7.Text + "');\r\n";
	}

	private void button8_Click(object sender, EventArgs e) {
	    textBox1.Text += comboBox4.Text + " " 
	    + comboBox5.Text + " = extra:" 
	    + textBox8.Text + "\r\n";
	}

        private void button10_Click(object sender, EventArgs e)
        {

        }

        private void button11_Click(object sender, EventArgs e)
        {

        }

        private void button9_Click(object sender, EventArgs e)
        {
	    // Appends textBox9's text as raw lua after "lua:".
	    textBox1.Text += comboBox4.Text + " " 
	    + comboBox5.Text + " = lua:" 
	    + textBox9.Text + "\r\n";

        }

	private void button12_Click(object sender, EventArgs e) {

	}

	/// <summary>
	/// Picks a .lua file from the project's fx folder, keeping only its name in textBox12 for the
	/// fx_on, fx_off and fx_stop commands below.
	/// </summary>
	private void button16_Click(object sender, EventArgs e) {
	    ox = -1000;
	    OpenFileDialog openFileDialog1 = new OpenFileDialog();
	    openFileDialog1.InitialDirectory = project_path + "\\fx\\";
	    openFileDialog1.Filter = "*.lua|*.lua|*.*|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK) {
		textBox12.Text = openFileDialog1.SafeFileName;
	    }
	}

	private void button15_Click(object sender, EventArgs e) {
	    textBox1.Text += comboBox4.Text + " " 
	    + comboBox5.Text + " = fx_on:" 
	    + textBox12.Text + "\r\n";
	}

        private void button14_Click(object sender, EventArgs e)
        {
	    textBox1.Text += comboBox4.Text + " " 
	    + comboBox5.Text + " = fx_off:" 
	    + textBox12.Text + "\r\n";

        }

        private void button13_Click(object sender, EventArgs e)
        {
	    textBox1.Text += comboBox4.Text + " " 
	    + comboBox5.Text + " = fx_stop:" 
	    + textBox12.Text + "\r\n";

        }

        private void button10_Click_1(object sender, EventArgs e)
        {
	    textBox1.Text += comboBox4.Text + " " 
	    + comboBox5.Text + " = save all\r\n";

        }

        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
	    // The masked flag is set on every same-named entry. numericUpDown11, which sets mask_a for
	    // the same group, is only enabled while masked is set.
	    if (oo >= 0) {
		int i;
		for (i = 0; i < gon; i++) {
		    if (gos[i].name == gos[oo].name) {
			gos[i].masked = checkBox8.Checked;
		    }
		}
		numericUpDown11.Enabled = gos[oo].masked;
	    }
        }

        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void moreScenediorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
	    // A started process takes the current directory when no WorkingDirectory is set, so the
	    // directory is switched to from_path around the call and then restored.
	    string currentDir = System.IO.Directory.GetCurrentDirectory();
	    System.IO.Directory.SetCurrentDirectory(from_path);
	    System.Diagnostics.Process.Start(from_path + "\\sceneditor.exe");
	    System.IO.Directory.SetCurrentDirectory(currentDir);
        }

	private void button11_Click_1(object sender, EventArgs e) {
	    if (oo >= 0) {
		// Form3 is made once and then reused. SetCaller hands it this form, whose public
		// SetTextFromEventsWindow reads its text back.
		if (events_window == null) {
		    events_window = new Form3();
		    events_window.SetCaller(this);
		}
	        events_window.Show();
		// The text is loaded after Show on each click, so the window always holds the currently
		// selected object's events.
		events_window.SetText(gos[oo].name,gos[oo].events);
		events_window.Highlight();
		events_window.BringToFront();

	    }
	}

	public void SetTextFromEventsWindow() {
	    if (events_window != null && oo >= 0) {
		// Lines from the window are rewritten to CRLF, the ending used by the command builders.
		// The result is stored in gos[oo] and mirrored in textBox1.
		gos[oo].events = events_window.GetText().Replace("\n","\r\n");
		textBox1.Text = gos[oo].events;
	    }
	}

	private void button12_Click_1(object sender, EventArgs e) {
	    // Counterpart of button7: the same quoted textBox7 argument, passed to HideMiniGame.
	    textBox1.Text += comboBox4.Text + " " 
	    + comboBox5.Text + " = lua:HideMiniGame('" 
	    + textBox7.Text + "');\r\n";
	}

	private void textBox13_TextChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
		gos[oo].lable = textBox13.Text;
	    }
	}

	private void checkBox9_CheckedChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
	    	gos[oo].smooth = checkBox9.Checked;
	    }
	}

	private void checkBox10_CheckedChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
	    	gos[oo].mover = checkBox10.Checked;
	    }
	}

	private void checkBox11_CheckedChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
	    	// absent changes what is drawn, so unlike the plain flag handlers this one repaints.
	    	gos[oo].absent = checkBox11.Checked;
	        this.Invalidate();
	    }
	}

	/// <summary>
	/// Drops the last two path parts, the scene file and its folder: "C:\game\scenes\a.scn" gives
	/// "C:\game" on Windows, as "/game/scenes/a.scn" gives "/game" on Linux. A name with no
	/// directory separator gives a negative length and throws.
	/// </summary>
	private void set_project_path(string scene_filename) {
	    string [] strings = scene_filename.Split(System.IO.Path.DirectorySeparatorChar);
	    string [] tmp = new string[strings.Length - 2];
	    int i;
	    for	(i = 0; i < strings.Length - 2; i++) {
	        tmp[i] = strings[i];
	    }
	    project_path = string.Join(System.IO.Path.DirectorySeparatorChar.ToString(),tmp);

	}

	private void checkBox12_CheckedChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
		gos[oo].nailed = checkBox12.Checked;
	        this.Invalidate();
	    }
	}

	/// <summary>
	/// Nails every live entry. select_oo(oo) re-runs on the current index after the change, as it
	/// does after the moves.
	/// </summary>
	private void button17_Click(object sender, EventArgs e) {
	    int i;
	    for (i = 0; i < gon ; i++) {
		gos[i].nailed = true;
	    }
	    select_oo(oo);
	    this.Invalidate();
	}

	/// <summary>
	/// Makes the selected entry the only first_state among entries with its name. Entries with
	/// other names are left alone.
	/// </summary>
	private void checkBox1_Click(object sender, EventArgs e) {
	    int i;
	    if (oo < 0)
		return;
	    for (i = 0; i < gon; i++) {
		if (gos[i].name == gos[oo].name) {
		    if (i == oo) {
			gos[i].first_state = true;
		    } else {
			gos[i].first_state = false;
		    }
		}
	    }
	    this.Invalidate();
	}

	/// <summary>
	/// Clears nailed on every live entry, the reverse of button17.
	/// </summary>
	private void button18_Click(object sender, EventArgs e) {
	    int i;
	    for (i = 0; i < gon ; i++) {
		gos[i].nailed = false;
	    }
	    select_oo(oo);
	    this.Invalidate();
	}

	private void checkBox13_CheckedChanged(object sender, EventArgs e) {
	    this.Invalidate();
	}

	/// <summary>
	/// Reorders gos so that each first_state entry is followed by all other entries with its name,
	/// in array order. For example, [a:s2, b:s1*, a:s1*] becomes [b:s1, a:s1, a:s2].
	/// </summary>
	private void group_all_by_first_state() {
	    // The name and state of the selection are kept so that find_obj can locate it again after
	    // entries move.
	    string tmp_name = "";
	    string tmp_state = "";
	    if (oo >= 0) {
	        tmp_name = gos[oo].name;
	        tmp_state = gos[oo].state;
	    }
	    GameObject [] tmp_gos = new GameObject[gon];
	    int j = 0;
	    List<string> names = new List<string>();
	    int i;
	    for (i = 0; i < gon; i++) {
		if (gos[i].first_state) {
		    // A second first_state for a name already placed needs no slot: that entry was already
		    // copied into tmp_gos with the first one's group.
		    if (names.Contains(gos[i].name)) {
			MessageBox.Show("Object '" + gos[i].name + "' has two fist_states");
			if ((gos[i].name == tmp_name) 
			   && (MessageBox.Show("Are these different objects?",
				"Object '" + gos[i].name + "' has two fist_states",
				     MessageBoxButtons.YesNo)
				  == DialogResult.Yes)
			) {
			    // If the user says they are different objects, the duplicate is renamed with a
			    // trailing "_". tmp_name is renamed too so that find_obj still matches it.
			    // Otherwise, or for other names, the duplicate just loses first_state.
			    gos[i].name += "_";
			    tmp_name += "_";
			} else {
			    gos[i].first_state = false;
			}
		    } else {
		        names.Add(gos[i].name);
		        tmp_gos[j] = gos[i]; j++;
		        int k;
		        for (k = 0; k < gon; k++) {
			    if ((i != k) && gos[i].name == gos[k].name) {
				tmp_gos[j] = gos[k]; j++;
			    }
		        }
		    }
		}
	    }
	    // A shortfall means some names have no first_state at all. Each such entry is reported,
	    // once per entry, and gon is cut to j, so those entries drop out of the live range.
	    if (j != gon) {
		MessageBox.Show("Objects grouped, but something is wrong with these states.");
		int k;
		for (k = 0; k < gon; k++) {
		    if (!names.Contains(gos[k].name)) {
			MessageBox.Show("Object " + gos[k].name + " has no first_state at all.");
		    }
		}
		gon = j;
	    }
	    int l;
	    for (l = 0; l < gon; l++) {
		// Only the first gon slots are overwritten, so after a cut any later slots keep their old
		// references.
		gos[l] = tmp_gos[l];
	    }
	    if (oo >= 0) {
		int o = find_obj(tmp_name,tmp_state);
		// select_oo runs only if the remembered object now sits at a different index.
		if (o != oo) { select_oo(o); }
	    }
	}

	private void comboBox4_SelectedIndexChanged(object sender, EventArgs e) {

	}

	private void numericUpDown10_ValueChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
	        // Wraps the spinner value into 0..gon-1: with gon = 5, a value of 5 gives 0 and -1
	        // gives 4. With nothing selected the value is ignored.
	        oo = ((int)numericUpDown10.Value + gon) % gon;
	        select_oo(oo);
	    }
	}

	public void set_no_way_states(string [] lines) {
	    if (oo >= 0) {
	        // The array is stored as given into the selected object.
	        gos[oo].no_way_states = lines;
	    }
	}

	private void button19_Click(object sender, EventArgs e) {
	    // Form4 is created once. Each click clears its states, then loads the selected object's
	    // no_way_states and adds every state of the same-named entries, including the selected
	    // one.
	    if (no_way_states_window == null) {
		no_way_states_window = new Form4();
		no_way_states_window.SetCaller(this);
	    }
	    no_way_states_window.Show();
	    no_way_states_window.clear_states();
	    if (oo >= 0) {
	        no_way_states_window.set_lines(gos[oo].no_way_states);
		int i;
		for (i = 0; i < gon; i++) {
		    if (gos[i].name == gos[oo].name) {
			no_way_states_window.add_state(gos[i].state);
		    }
		}
	    }
	}

	private void checkBox14_CheckedChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
		int i;
		for (i = 0; i < gon; i++) {
		    if (gos[oo].name == gos[i].name) {
			// auto_hide is applied to every same-named entry.
			gos[i].auto_hide = checkBox14.Checked;
		    }
		}
	    }
	}

	/// <summary>
	/// Selects the previous entry with the same name, searching downward and then wrapping from the
	/// end. The second loop reaches oo itself, so with no other same-named entry the selection
	/// stays put.
	/// </summary>
	private void button20_Click(object sender, EventArgs e) {
		if (oo >= 0) {
		    int i;
		    for (i = oo-1; i >= 0; i--) {
			if (gos[i].name == gos[oo].name) {
			    select_oo(i);
			    this.Invalidate();
			    return;
			}
		    }
		    for (i = gon-1; i >= oo-1; i--) {
			if (gos[i].name == gos[oo].name) {
			    select_oo(i);
			    this.Invalidate();
			    return;
			}
		    }
		}
	}

	/// <summary>
	/// Selects the next entry with the same name, searching upward from oo+1 and then wrapping from
	/// index 0.
	/// </summary>
	private void button21_Click(object sender, EventArgs e) {
		if (oo >= 0) {
		    int i;
		    for (i = oo+1; i < gon; i++) {
			if (gos[i % gon].name == gos[oo].name) {
			    select_oo(i % gon);
			    this.Invalidate();
			    return;
			}
		    }
		    for (i = 0; i < gon-1; i++) {
			if (gos[i % gon].name == gos[oo].name) {
			    select_oo(i % gon);
			    this.Invalidate();
			    return;
			}
		    }
		}
	}

	private void previousToolStripMenuItem_Click(object sender, EventArgs e) {
	    // With nothing selected the index is not used, and stepping it below -1 would throw.
	    if (oo >= 0)
		numericUpDown10.Value--;
	}

	private void nextToolStripMenuItem_Click(object sender, EventArgs e) {
	    // Always steps the spinner up. Its ValueChanged handler does nothing while oo is negative.
	    numericUpDown10.Value++;
	}

	private void contextMenuStrip1_Opening(object sender, CancelEventArgs e) {
	    // The first ten menu items are kept. Anything after them was added by an earlier opening
	    // and is removed before the menu is rebuilt.
	    while (contextMenuStrip1.Items.Count > 10) {
		contextMenuStrip1.Items.RemoveAt(10);
	    }
	    int i;
	    // Walks from the last entry to the first and keeps those that contain the point ox, oy and
	    // pass the comboBox7 layer filter, where "All" lets every layer through.
	    for (i = gon-1; i >= 0; i--) {
	        if (object_contains(i,ox,oy)
		){
	      	  if (comboBox7.Text == "All" || comboBox7.Text == gos[i].layer) {
		    bool here = false;
		    foreach (ToolStripItem item in contextMenuStrip1.Items) {
		        // An item's text starts with the name followed by spaces, so the test on name plus
		        // one space stops a name like "box" from matching an item for "box2".
		        if (item.ToString().Contains(gos[i].name + " ")) {
			    here = true;
			}
		    }
		    if (!here) {
	    	        // The first hit for a name becomes a top-level item whose Tag holds its gos
	    	        // index for pick_object_via_menu.
	    	        contextMenuStrip1.Items.Add(gos[i].name + "  --  " + gos[i].state);
		        contextMenuStrip1.Items[contextMenuStrip1.Items.Count-1].Click += new EventHandler(pick_object_via_menu);
	                contextMenuStrip1.Items[contextMenuStrip1.Items.Count-1].Tag = i;
		    } else {
			// A later state of a name already listed is added as a sub-item of the last top-level
			// item, with its own index in Tag. k is the index the new sub-item will take.
			int j = contextMenuStrip1.Items.Count-1;
		        int k = ((ToolStripMenuItem)contextMenuStrip1.Items[j]).DropDownItems.Count;
	                ((ToolStripMenuItem)contextMenuStrip1.Items[j]).DropDownItems.Add(gos[i].state);
		        ((ToolStripMenuItem)contextMenuStrip1.Items[j]).DropDownItems[k].Click += new EventHandler(pick_object_via_menu);
	                ((ToolStripMenuItem)contextMenuStrip1.Items[j]).DropDownItems[k].Tag = i;
		    }
	          }
		}
	    }
	}

	private void button22_Click(object sender, EventArgs e) {
	  // Form5 is created once and reused on later clicks.
	  if (parent_window == null) {
		parent_window = new Form5();
		parent_window.SetCaller(this);
	  }
	  parent_window.Show();
	}

	private void label32_Click(object sender, EventArgs e) {

	}

	private void comboBox6_SelectedIndexChanged(object sender, EventArgs e) {
	    // parent is written on both SelectedIndexChanged and TextChanged, so a picked item and
	    // typed text both reach every same-named entry.
	    if (oo >= 0) {
		int i;
		for (i = 0; i < gon; i++) {
		    if (gos[i].name == gos[oo].name) {
			gos[i].parent = comboBox6.Text;
		    }
		}
	    }
	}

	private void comboBox6_TextChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
		int i;
		for (i = 0; i < gon; i++) {
		    if (gos[i].name == gos[oo].name) {
			gos[i].parent = comboBox6.Text;
		    }
		}
	    }

	}

	private void numericUpDown11_ValueChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
		int i;
		for (i = 0; i < gon; i++) {
		    if (gos[i].name == gos[oo].name) {
			// mask_a is shared by all entries with the selected name.
			gos[i].mask_a = (int)numericUpDown11.Value;
		    }
		}
	    }
	}

	private void numericUpDown12_ValueChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
		// highlight_n applies only to the selected entry.
		gos[oo].highlight_n = (int)numericUpDown12.Value;
	    }
	}

	private void comboBox8_SelectedIndexChanged(object sender, EventArgs e) {

	}

	private void comboBox8_TextChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
		int i;
		for (i = 0; i < gon; i++) {
		    if (gos[i].name == gos[oo].name) {
			// Typing in comboBox8 moves the whole same-named group to that layer.
			gos[i].layer = comboBox8.Text;
		    }
		}
	    }
	}

	private void panel1_Paint(object sender, PaintEventArgs e) {

	}

	private void comboBox7_SelectedIndexChanged(object sender, EventArgs e) {
	    // A new layer filter drops the selection before repainting.
	    select_oo(-1);
	    this.Invalidate();
	}

	/// <summary>
	/// Selects the previous entry in the same layer, wrapping from the end. The second loop stops
	/// above oo, so the selection is unchanged when no other entry shares the layer.
	/// </summary>
	private void button23_Click(object sender, EventArgs e) {
		if (oo >= 0) {
		    int i;
		    for (i = oo-1; i >= 0; i--) {
			if (gos[i].layer == gos[oo].layer) {
			    select_oo(i);
			    return;
			}
		    }
		    for (i = gon-1; i > oo; i--) {
			if (gos[i].layer == gos[oo].layer) {
			    select_oo(i);
			    return;
			}
		    }
		}
	}

	/// <summary>
	/// Selects the next entry in the same layer, wrapping from index 0 and stopping before oo.
	/// </summary>
	private void button22_Click_1(object sender, EventArgs e) {
		if (oo >= 0) {
		    int i;
		    for (i = oo+1; i < gon; i++) {
			if (gos[i].layer == gos[oo].layer) {
			    select_oo(i);
			    return;
			}
		    }
		    for (i = 0; i < oo; i++) {
			if (gos[i].layer == gos[oo].layer) {
			    select_oo(i);
			    return;
			}
		    }
		}
	}

	private void checkBox15_CheckedChanged(object sender, EventArgs e) {
	    this.Invalidate();
	}

        private void button24_Click(object sender, EventArgs e)
        {
	    textBox1.Text += comboBox4.Text + " " 
	    + comboBox5.Text + " = ispy_on\r\n";
        }

        private void button25_Click(object sender, EventArgs e)
        {
	    textBox1.Text += comboBox4.Text + " " 
	    + comboBox5.Text + " = ispy_off\r\n";
        }

	private void checkBox16_CheckedChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
	    	gos[oo].ispy = checkBox16.Checked;
		// super_ispy can only be set while ispy is. Unchecking checkBox17 here raises its
		// CheckedChanged, which also clears super_ispy on the object.
		checkBox17.Enabled = checkBox16.Checked;
		if (!checkBox17.Enabled) {
		    checkBox17.Checked = false;
		}
	    }
	}

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

	private void checkBox17_CheckedChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
	    	gos[oo].super_ispy = checkBox17.Checked;
	    }
	}

	private void checkBox18_CheckedChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
		int i;
		for (i = 0; i < gon; i++) {
		    if (gos[i].name == gos[oo].name) {
	    		// fx_to_back is applied to every same-named entry.
	    		gos[i].fx_to_back = checkBox18.Checked;
		    }
		}
	    }
	}


	private void checkBox19_CheckedChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
		int i;
		for (i = 0; i < gon; i++) {
		    if (gos[i].name == gos[oo].name) {
	    	            // keep_it is applied to every same-named entry.
	    	            gos[i].keep_it = checkBox19.Checked;
		    }
		}
	    }
	}

	private void numericUpDown15_ValueChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
		// The frame changes what is drawn, so the form repaints.
		gos[oo].frame = (int)numericUpDown15.Value;
		this.Invalidate();
	    }
	}


	private void button26_Click(object sender, EventArgs e) {
	    comboBox2.Text = textBox3.Text;

	}

        private void button27_Click(object sender, EventArgs e)
        {
	    textBox1.Text += comboBox4.Text + " " 
	    + comboBox5.Text + " = note:" 
	    + textBox10.Text + " " + textBox5.Text + "\r\n";
        }

        private void button28_Click(object sender, EventArgs e)
        {
	    comboBox2.Text = "self";
        }

	private void checkBox20_CheckedChanged(object sender, EventArgs e) {
	    this.Invalidate();
	}

	private void findSomethingToolStripMenuItem_Click(object sender, EventArgs e) {
	    // Form6 is created once and reset before each modal show. An empty search_string after it
	    // closes means no search is run.
	    if (search_window == null) {
		search_window = new Form6();
		search_window.search_string = "";
		search_window.SetCaller(this);
	    }
	    search_window.Reset();
	    search_window.ShowDialog();
	    if (search_window.search_string != "") {
	        // The first two drop-down items are kept. Index 2 becomes the "Found by" header, and
	        // results start at index 3.
	        while (searchToolStripMenuItem.DropDownItems.Count > 2) {
	            searchToolStripMenuItem.DropDownItems.RemoveAt(2);
	        }
	        searchToolStripMenuItem.DropDownItems.Add("Found by \"" 
				       + search_window.search_string + "\":");
		int i;
		for (i = 0; i < gon; i++) {
		    bool found = false;
		    // An object matches if its events contain the search text. A not text cancels the
		    // match, and a missing and text cancels it. An or text then sets it again regardless,
		    // so "or" overrides both.
		    if (gos[i].events.Contains(search_window.search_string)) {
			found = true;
		    }
		    if (search_window.not_string != "" &&
			gos[i].events.Contains(search_window.not_string)) {
			found = false;
		    }
		    if (search_window.and_string != "" &&
			!gos[i].events.Contains(search_window.and_string)) {
			found = false; 
		    }
		    if (search_window.or_string != "" &&
			gos[i].events.Contains(search_window.or_string)) {
			found = true;

		    }
		    if (found) {
			int id = searchToolStripMenuItem.DropDownItems.Count;
			bool already_in = false;
			int j;
		    	// Results are checked by name through their Tag indices, so only the first
		    	// matching entry of each name is listed.
		    	for (j = 3; j < id; j++) {
			    if (gos[(int)searchToolStripMenuItem.DropDownItems[j].Tag].name == gos[i].name) {
				already_in = true;
			    }
			}
			if (!already_in) {
		               searchToolStripMenuItem.DropDownItems.Add("    " + gos[i].name);
		        	searchToolStripMenuItem.DropDownItems[id].Click += new EventHandler(pick_object_via_menu);
	                	searchToolStripMenuItem.DropDownItems[id].Tag = i;
			}
		    }
		}
		// A count of 3 means only the header was added, so it is replaced by "Nothing found".
		if (searchToolStripMenuItem.DropDownItems.Count == 3) {
		    searchToolStripMenuItem.DropDownItems.RemoveAt(2);
		    searchToolStripMenuItem.DropDownItems.Add("Nothing found");
		}
		searchToolStripMenuItem.ShowDropDown();
	    }
	}

	private void checkBox21_CheckedChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
	    	gos[oo].is_proto = checkBox21.Checked;
	    }

	}

	private void checkBox22_CheckedChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
	    	gos[oo].follows_proto = checkBox22.Checked;
	    }
	}

	private void numericUpDown16_ValueChanged(object sender, EventArgs e) {
	    if (oo >= 0) {
		// inv_set is stored on the selected entry only.
		gos[oo].inv_set = (int)numericUpDown16.Value;
	    }
	}

	private void button29_Click(object sender, EventArgs e) {
	    textBox1.Text += comboBox4.Text + " " 
	    + comboBox5.Text + " = inv_set:" 
	    + numericUpDown17.Value.ToString() + "\r\n";
	}

	private void button30_Click(object sender, EventArgs e) {
	    // Appends an animate command with comboBox9's text and numericUpDown18's value after " in
	    // ".
	    textBox1.Text += comboBox4.Text + " " 
	    + comboBox5.Text + " = animate: " +
	    comboBox9.Text + " in "
	    + numericUpDown18.Value.ToString() + "\r\n";
	}

        private void button31_Click(object sender, EventArgs e)
        {
	    // Uses textBox6, the same field that button5 fills with a sound file name.
	    textBox1.Text += comboBox4.Text + " " 
	    + comboBox5.Text + " = pause:" 
	    + textBox6.Text + "\r\n";
        }
    }
}

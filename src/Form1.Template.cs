/*
 * Handlers of the editor form that act on the shared object table `gos`, which holds `gon` live
 * entries, and on the selected index `oo`, where a negative value means nothing is selected.
 * Entries with the same `name` are the states of one object, so most checkbox and textbox handlers
 * copy a value onto every entry sharing the selected entry's name. The small button handlers
 * append one script line to `textBox1`. `button38_Click` removes every state of the selected
 * object and appends the states read from a template file in their place. Most handlers end with
 * `Invalidate` so the form repaints.
 */
using System;
using System.Drawing;
using System.IO;
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms;
using System.Media;
using System.Drawing.Drawing2D;
 
using Microsoft.Win32;
 
namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Public, static and not readonly, so any code can change it at run time.
        /// </summary>
        public static int MAX_OBJECTS =1024;
       

        /// <summary>
        /// Each script button rebuilds `textBox1.Text` as old text plus "&lt;comboBox4&gt;
        /// &lt;comboBox5&gt; = &lt;command&gt;", usually followed by ":" and the `textBox6`
        /// argument, and ends with CRLF so the next append starts a new line.
        /// </summary>
        private void button32_Click(object sender, EventArgs e)
        {
            textBox1.Text = textBox1.Text+comboBox4.Text+" "+comboBox5.Text+" = unpause:" + textBox6.Text + "\r\n"; 
        }

        private void button33_Click(object sender, EventArgs e)
        {
            textBox1.Text = textBox1.Text + comboBox4.Text + " " + comboBox5.Text + " = play_looped:" + textBox6.Text + "\r\n";
        }

        private void button34_Click(object sender, EventArgs e)
        {
            textBox1.Text = textBox1.Text + comboBox4.Text + " " + comboBox5.Text + " = unsound:" + textBox6.Text + "\r\n";
        }

        private void button35_Click(object sender, EventArgs e)
        {
            textBox1.Text = textBox1.Text + comboBox4.Text + " " + comboBox5.Text + " = dont_animate\r\n";
        }

        /// <summary>
        /// This runs on every keystroke, and the value is written to all states of the selected
        /// object, `gos[oo]` included; with nothing selected the edit is ignored.
        /// </summary>
        private void textBox14_TextChanged(object sender, EventArgs e)
        {
            if (oo >= 0)
                for (int i = 0; i < gon; i++)
                    if (gos[i].name == gos[oo].name)
                    {
                        gos[i].proto_i = textBox14.Text;
                    }


        }

        private void button36_Click(object sender, EventArgs e)
        {
            textBox1.Text = textBox1.Text + comboBox4.Text + " " + comboBox5.Text + " = reanimate\r\n";
        }

        private void button38_Click(object sender, EventArgs e)
        {
            // Without a selected object there is no name, position or image to apply the template
            // to.
            if (oo < 0)
                return;
            OpenFileDialog open = new OpenFileDialog();
            // Filter entries come in description|pattern pairs, so this gives two choices: `.nct`
            // files, and all files listed under the label "*.*".
            open.Filter = "Nick chase 3 template|*.nct|" +
                            "*.*|" +
                            "*.*";
            // When `project_path` is empty, the dialog's initial folder is not set.
            if (project_path != "")
            {
                open.InitialDirectory = project_path + @"\scenes\";
            }
            // These values are copied before the selected object's states are removed, because
            // removal reorders `gos` and then the new states overwrite slots, so `gos[oo]` no
            // longer holds them.
            string lname = gos[oo].name;
            string lfrom = gos[oo].from;
            string llayer = gos[oo].layer;

            double old_x=gos[oo].x;
            double old_y=gos[oo].y;

            // -2048 marks that the first state's saved position has not been read yet.
            double spx=-2048;
            double spy=-2048;
                           
            if (open.ShowDialog() == DialogResult.OK)
            {
                select_oo(-1);
                 // `switch_objects(i, gon-1)` followed by `gon--` takes slot `i` out of the live
                 // range, and `i--` rechecks slot `i`, which now holds what `switch_objects` moved
                 // there.
                 for (int i = 0; i < gon; i++)
                     if (gos[i].name == lname)
                     {
                         switch_objects(i,gon-1);
                         gon--;
                         i--;
                     }

                TextReader template = new StreamReader(open.FileName);
                // The first line gives the state count; if it does not parse, `int.Parse` throws
                // and this handler has no catch around it.
                int new_states = int.Parse(template.ReadLine());
                // New states are written from slot `gon` onward, but `gon` grows only after the
                // loop, so partly loaded states stay outside the live range.
                for (int o = gon; o < gon + new_states; o++)
                {
                    // A state takes fifteen lines. They are read first, so a malformed one leaves
                    // the file at the next state.
                    string lines = "";
                    for (int l = 0; l < 15; l++)
                        lines += template.ReadLine() + "\n";
                    TextReader reader = new StringReader(lines);
                    try
                    {
                        gos[o] = new GameObject();
                        gos[o].name = lname;
                        gos[o].from = lfrom;
                        gos[o].lable = reader.ReadLine();

                        gos[o].parent = reader.ReadLine();
                        gos[o].layer = llayer;

                        // Every state gets the removed object's image path `lfrom` as its `from`,
                        // not a path read from the file.
                        if (gos[o].from == "")
                            gos[o].picture = null;
                        else
                        {
                            gos[o].from = switch_path(open.FileName, gos[o].from);
                            // The bitmap is copied and the original is disposed, so GDI+ does not
                            // keep the image file locked.
                            Bitmap bmp = new Bitmap(gos[o].from);
                            gos[o].picture = new Bitmap(bmp);
                            bmp.Dispose();
                        }

                        // This line is read and discarded, because the layer comes from `llayer`.
                        reader.ReadLine();

                        // A line such as "open|shut,locked" gives state "open" and `no_way_states`
                        // ["shut","locked"]; a line without "|" leaves `no_way_states` null.
                        string wrkstate = reader.ReadLine();
                        if (wrkstate.Contains("|"))
                        {
                            gos[o].state = wrkstate.Split('|')[0];
                            gos[o].no_way_states = wrkstate.Split('|')[1].Split(',');
                        }
                        else
                        {
                            gos[o].state = wrkstate;
                            gos[o].no_way_states = null;
                        }

                        gos[o].hint_no = int.Parse(reader.ReadLine());

                        // Each character of `code` is one field. The first three characters are
                        // required: a shorter string throws, and the catch drops the state. Later
                        // fields are read only when the string is long enough; otherwise they keep
                        // the `GameObject` defaults, except `mask_a` and `highlight_n`.
                        string code = reader.ReadLine();
                        gos[o].first_state = (code[0] == '1');
                        gos[o].highlight = (code[1] == '1');
                        gos[o].locker = (code[2] == '1');

                        if (code.Length > 3) gos[o].inventory = (code[3] == '1');

                        if (code.Length > 4)    gos[o].masked = (code[4] == '1');

                        if (code.Length > 5) gos[o].smooth  = (code[5] == '1');

                        if (code.Length > 6) gos[o].mover = (code[6] == '1');

                        if (code.Length > 7)
                        {
                            gos[o].absent = (code[7] == '1');

                        }
                        if (code.Length > 8)
                        {
                            gos[o].nailed = (code[8] == '1');
                        }
                        if (code.Length > 9)
                        {
                            gos[o].auto_hide = (code[9] == '1');
                        }
                        if (code.Length > 10)
                        {
                            // A digit d gives d*32, so '3' gives 96; without this character the
                            // value is 128, the same as '4'.
                            gos[o].mask_a = int.Parse("" + code[10]) * 32;
                        }
                        else
                        {
                            gos[o].mask_a = 128;
                        }
                        
                        if (code.Length > 11)
                        {
                            gos[o].highlight_n = int.Parse("" + code[11]);
                        }
                        else
                        {
                            gos[o].highlight_n = 1;
                        }


                        if (code.Length > 12)
                        {
                            gos[o].ispy = (code[12]=='1');
                        }

                        if (code.Length > 13)
                        {
                            gos[o].super_ispy = (code[13]=='1');
                        }

                        if (code.Length > 14)
                        {
                            gos[o].fx_to_back = (code[14]=='1');
                        }

                        if (code.Length > 15)
                        {
                            gos[o].keep_it = (code[15]=='1');
                        }
                        // The frame is read from characters 16 and 17 as a two-digit number, so
                        // "07" gives 7. A 17-character code skips it even though character 16
                        // exists.
                        if (code.Length > 17)
                        {
                            gos[o].frame = int.Parse(""+code[16]+code[17]);
                        }
                        if (code.Length > 18)
                        {
                            gos[o].is_proto = (code[18] == '1');
                        }
                        if (code.Length > 19)
                        {
                            gos[o].follows_proto = (code[19] == '1');
                        }
                        if (code.Length > 20)
                        {
                            gos[o].inv_set =int.Parse(""+code[20]);
                        }
                        if (code.Length > 21)
                        {
                            gos[o].proto_i = "" + code[21];
                        }

                        if (code.Length > 22)
                        {
                            gos[o].save_fx = (code[22] == '1');
                        }

                        if (code.Length > 23)
                        {
                            gos[o].is_coin = (code[23] == '1');
                        }

                        // The events field is stored on one line with "||" in place of line
                        // breaks, and this turns them back into CRLF.
                        gos[o].events = reader.ReadLine().Replace("||", "\r\n");
                        // The first state's saved position becomes the anchor and is placed at the
                        // removed object's position; each later state keeps its offset from that
                        // anchor. With the anchor saved at (100,50), the object at (300,200) and a
                        // state saved at (110,60), that state lands at (310,210).
                        if (spx == -2048)
                        {
                            spx = double.Parse(reader.ReadLine().Replace(',', '.'), CultureInfo.InvariantCulture);
                            spy = double.Parse(reader.ReadLine().Replace(',', '.'), CultureInfo.InvariantCulture);
                            gos[o].x = old_x;
                            gos[o].y = old_y;
                        }
                        else
                        {
                            gos[o].x = old_x+double.Parse(reader.ReadLine().Replace(',', '.'), CultureInfo.InvariantCulture) - spx;
                            gos[o].y = old_y + double.Parse(reader.ReadLine().Replace(',', '.'), CultureInfo.InvariantCulture) - spy;
                        }
                        // Width and height are always read to keep the line order, but they are
                        // used only for states without an image, which get a blank bitmap of that
                        // size.
                        int width = int.Parse(reader.ReadLine());
                        int height = int.Parse(reader.ReadLine());
                        if (gos[o].from == "")
                            gos[o].picture = new Bitmap(width, height);

                        // Commas are turned into dots before an invariant-culture parse, so "1,5"
                        // and "1.5" both give 1.5.
                        gos[o].sx = double.Parse(reader.ReadLine().Replace(',', '.'), CultureInfo.InvariantCulture);
                        gos[o].sy = double.Parse(reader.ReadLine().Replace(',', '.'), CultureInfo.InvariantCulture);
                        gos[o].r = double.Parse(reader.ReadLine().Replace(',', '.'), CultureInfo.InvariantCulture);
                        gos[o].a = double.Parse(reader.ReadLine().Replace(',', '.'), CultureInfo.InvariantCulture);
                    }
                    catch
                    {
                        // A failed state is reported and left out.
                        MessageBox.Show("An error trying to load a state #"+(o+1)+"occured");
                        // Decrementing both the count and `o` makes the next state reuse this slot
                        // and moves the loop end back by one. With three states where the second
                        // fails, the third goes into slot `gon+1` and `gon` grows by two.
                        new_states--;
                        o--;
                    }
                }
                template.Close();

                gon +=new_states;
            }
            // This also runs when the dialog is cancelled.
            this.Invalidate();
        }

        /// <summary>
        /// Unlike `checkBox24`, this handler repaints even when nothing is selected.
        /// </summary>
        private void checkBox23_CheckedChanged(object sender, EventArgs e)
        {
            if (oo >= 0)
            {
                for (int i = 0; i < gon; i++)
                    if (gos[i].name == gos[oo].name)
                    {
                        gos[i].save_fx = checkBox23.Checked;
                    }
            }
            this.Invalidate();
        }

        private void button39_Click(object sender, EventArgs e)
        {
         
            if(oo>=0) 
            {
            // The old name is kept in old_name because gos[oo] is renamed during the loop.
            // Comparing against gos[oo].name would then miss the states that come after it.
            string old_name = gos[oo].name;
            
        for (int i = 0; i < gon; i++)
            if (gos[i].name == old_name)
            {
                // An empty `textBox3` is written as is.
                gos[i].name = textBox3.Text;
            }


        }
        this.Invalidate();
        }

        /// <summary>
        /// This sets every entry in the table, not only the selected object's states, and then
        /// passes the current index to `select_oo` again after the change.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            
            
            for (int i = 0; i < gon; i++)
            {
               
                        gos[i].absent = true;
              
            }
            select_oo(oo);
            this.Invalidate();
        }

        private void button40_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gon; i++)
            {
                gos[i].absent = false;
            }
            select_oo(oo);
            this.Invalidate();
        }

        /// <summary>
        /// The target of the highlight comes from `comboBox10`; `button43` writes "self" in its
        /// place.
        /// </summary>
        private void button42_Click(object sender, EventArgs e)
        {
            textBox1.Text = textBox1.Text + comboBox4.Text + " " + comboBox5.Text + " = highlight " + comboBox10.Text + "\r\n";
        }

        private void button43_Click(object sender, EventArgs e)
        {
            textBox1.Text = textBox1.Text + comboBox4.Text + " " + comboBox5.Text + " = highlight self\r\n";
        }

        /// <summary>
        /// With nothing selected, nothing changes and the form is not repainted.
        /// </summary>
        private void checkBox24_CheckedChanged(object sender, EventArgs e)
        {
            if (oo >= 0)
            {
                for (int i = 0; i < gon; i++)
                    if (gos[i].name == gos[oo].name)
                    {
                        gos[i].is_coin = checkBox24.Checked;
                    }
                this.Invalidate();
            }
        }

        private void button44_Click(object sender, EventArgs e)
        {
            textBox1.Text = textBox1.Text + comboBox4.Text + " " + comboBox5.Text + " = pick_coin\r\n";
        }

        /// <summary>
        /// This command takes its argument from `textBox12`, not from `textBox6`.
        /// </summary>
        private void button45_Click(object sender, EventArgs e)
        {
            textBox1.Text = textBox1.Text + comboBox4.Text + " " + comboBox5.Text + " = fx_go:" + textBox12.Text + "\r\n";
        }

        private void button46_Click(object sender, EventArgs e)
        {
            textBox1.Text = textBox1.Text + comboBox4.Text + " " + comboBox5.Text + " = stop_looped:" + textBox6.Text + "\r\n";

        }


       
    }
}

/*
 * Edits a scene held in the gos array, whose first gon entries are live, with the entry at index
 * oo shown in the property panel. Mouse handlers run in the order down, move, up. MouseDown clears
 * oo when the press falls outside that entry, MouseMove drags, rotates, fades or scales it, and
 * MouseUp hit-tests the click and selects through select_oo, which copies the object's fields into
 * the panel controls. The panel's change handlers write values back, and objects that share a name
 * can share events, moves and scale. Ordering and delete commands reorder gos by swapping copies,
 * then find the moved entry again by name and state. Scenes load and save as a line-based text
 * file with fifteen lines per object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns the picture's bounds on the form, one pixel larger each way. The picture is
        /// centred on the middle of op_rect, offset by x and y, and pushed down by half of
        /// panel1.Top, and rotation, scale and alpha are ignored. For example, op_rect 1000 by 800,
        /// a 100 by 60 picture at x 10, y 0 and panel1.Top 40 give left 500-50+10-1=459, top
        /// 400-30+0-1+20=389 and size 101 by 61.
        /// </summary>
        Rectangle ScreenRect(int obj_no)
        {
            return new Rectangle(
                op_rect.Width / 2 - gos[obj_no].picture.Width / 2 + (int)gos[obj_no].x - 1,
                op_rect.Height / 2 - gos[obj_no].picture.Height / 2 + (int)gos[obj_no].y-1 + panel1.Top/2,
                gos[obj_no].picture.Width+1,
                gos[obj_no].picture.Height+1);
        }

        /// <summary>
        /// Hit-tests a form point against an object's picture by mapping the point back through the
        /// inverse of the transform from get_obj_matrix, so whatever that transform applies is
        /// taken into account.
        /// </summary>
        bool object_contains(int obj_no, int X,int Y)
        {
            Matrix matrix=get_obj_matrix(obj_no);
            Point[] p = {new Point(X,Y)};

            // Invert changes the matrix in place, so afterwards the matrix maps points from form
            // space into picture space.
            matrix.Invert();
            matrix.TransformPoints(p);

            // The bounds are strict, so a point that lands exactly on column or row 0, or on the
            // width or height, counts as a miss.
            if(p[0].X>0 && p[0].X<gos[obj_no].picture.Width && p[0].Y>0 && p[0].Y<gos[obj_no].picture.Height)
                return true;

            return false;
        }

        /// <summary>
        /// Set by MouseDown and cleared by MouseUp, so MouseUp does nothing unless a press on the
        /// form came first.
        /// </summary>
        Boolean clicked_down=false;
        /// <summary>
        /// Reset on each press and set by every MouseMove branch that changes the object, so
        /// MouseUp can tell a drag from a click.
        /// </summary>
        Boolean oo_moved=false;

        private void Form1_MouseUp(object sender, MouseEventArgs e)
        {
            if(clicked_down==false)
                return;
            clicked_down=false;

            // A drag ends without changing the selection, and only a repaint follows.
            if (oo_moved)
            {
                Invalidate();
                return;
            }

            if (e.Button == MouseButtons.Left)
            {
                int[] hits = new int[MAX_OBJECTS];
                int hit_count=0;
                int selected_hit=-1;
                
                // Collects every object under the cursor that passes the view filters, in index
                // order, and notes which of them is the current selection.
                for (int c = 0; c < gon; c++)
                {
                    // A newline is put in front so that hint at the very start of the events
                    // counts as the start of a line, the same as any later line that begins with
                    // it.
                    String events="\n"+gos[c].events;

                    Boolean has_hint = events.Contains("\nhint");
                    // An object counts as having text when its events mention text:, note: or
                    // dialog_ anywhere, or when its label is not empty.
                    Boolean has_text = events.Contains("text:") || events.Contains("note:") || events.Contains("dialog_") || gos[c].lable!="";

                    // With checkBox7 ticked only hinted objects can be clicked. With checkBox20
                    // ticked only text objects can be clicked. With comboBox7 set to anything
                    // other than All, only objects of that layer can be clicked. With checkBox2
                    // ticked, only first states can be clicked.
                    if (checkBox7.Checked && !has_hint)
                        continue;

                    if (checkBox20.Checked && !has_text)
                        continue;

                    if (comboBox7.Text != "All" && comboBox7.Text != gos[c].layer)
                        continue;

                    if(checkBox2.Checked && !gos[c].first_state)
                        continue;
                    
                    if (object_contains(c, e.X, e.Y))
                    {  
                        hits[hit_count] = c;
                        if (c == oo)
                            selected_hit = hit_count;
                        hit_count++;
                    }
                }

                // Hits are gathered in index order, so hits[hit_count - 1] is the topmost one.
                // Clicking again on the same spot without moving the mouse picks the hit just below
                // the current selection. Clicking on the lowest hit (selected_hit == 0) goes back to
                // the topmost one.
                if (hit_count == 0)
                    select_oo(-1);
                else if(selected_hit>0 && click_through)
                    select_oo(hits[selected_hit-1]);
                else
                    select_oo(hits[hit_count - 1]);

                // Each click that hits something stores a copy of the newly selected object in cz
                // at cz_i. The index then advances and wraps to 0 after MAX_OBJECTS entries, so
                // the oldest copy is overwritten.
                if(hit_count!=0)
                {
                    cz[cz_i]=new GameObject(gos[oo]);
                    cz_i=(cz_i+1)%MAX_OBJECTS;
                }

                // The click point becomes the base from which the next MouseMove measures its drag
                // delta.
                if(oo>=0)
                {
                    ox = e.X;
                    oy = e.Y;
                }
                // Set after the click so that a second click without moving steps down through the
                // stack. MouseMove clears it on any motion.
                click_through = true;

                Invalidate();
            }
        }

        /// <summary>
        /// Ring of copies of clicked objects, filled by MouseUp, where cz_i is the next slot to
        /// write.
        /// </summary>
        public GameObject[] cz=new GameObject[MAX_OBJECTS];
        public int cz_i=0;

        /// <summary>
        /// Changes the object at oo while the left button is down and the object isn't nailed. Ctrl
        /// rotates, Alt fades and Shift scales, each driven by the motion since the position last
        /// stored in ox and oy. With no modifier, the object moves by that delta. Each branch calls
        /// select_oo again so the panel tracks the change.
        /// </summary>
        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            // ox is -1000 only right after a file dialog. That first move skips dragging, because
            // its delta would be measured from a stale position. The store at the end clears it.
            if (oo>=0 && !gos[oo].nailed && e.Button == MouseButtons.Left && ox>-1000)
            {
                // Rotation is a third of a degree per pixel of vertical motion and is kept above
                // -180 and up to 180. For example, r 179 and a 9-pixel move down give 182, which
                // wraps to -178.
                if ((ModifierKeys & Keys.Control)!=0)
                {
                    oo_moved = true;
                    gos[oo].r += (e.Y - oy) / 3.0;
                    if (gos[oo].r <= -180)
                        gos[oo].r += 360;
                    if (gos[oo].r > 180)
                        gos[oo].r -= 360;

                    click_through = false;
                        select_oo(oo);
                    Invalidate();
                }
                else if ((ModifierKeys & Keys.Alt) != 0)
                {
                    oo_moved = true;
                    // Alpha changes by 1/300 per pixel and is clamped to the range 0 to 1, so a
                    // 30-pixel move down adds 0.1.
                    gos[oo].a += (e.Y - oy) / 300.0;
                    if (gos[oo].a < 0)
                        gos[oo].a = 0;
                    if (gos[oo].a > 1)
                        gos[oo].a = 1;

                    click_through = false;
                        select_oo(oo);
                    Invalidate();
                }
                else if ((ModifierKeys & Keys.Shift) != 0)
                {
                    oo_moved = true;
                    // Scale changes by 1/100 per pixel on each axis, so a 20-pixel move to the
                    // right adds 0.2 to sx.
                    gos[oo].sx+=(e.X-ox)/ 100.0;
                    gos[oo].sy+=(e.Y-oy) / 100.0; ;

                    // For a mover with an empty from, every other object with the same name gets
                    // the same scale step.
                    if (gos[oo].mover && gos[oo].from == "")
                    {
                        for (int c = 0; c < gon; c++)
                            if (gos[c].name == gos[oo].name && oo != c)
                            {
                                gos[c].sx += (e.X - ox) / 100.0;
                                gos[c].sy += (e.Y - oy) / 100.0;
                            }    
                    }

                    click_through = false;
                        select_oo(oo);
                    Invalidate();
                }
                else if (e.X != ox || e.Y != oy)
                {
                    oo_moved = true;
                    gos[oo].x += e.X - ox;
                    gos[oo].y += e.Y - oy;
                    // For a mover, every other object with the same name moves by the same delta,
                    // whatever its from.
                    if (gos[oo].mover)
                    {
                        for (int c = 0; c < gon; c++)
                            if (gos[c].name == gos[oo].name && oo != c)
                            {
                                gos[c].x+= e.X - ox;
                                gos[c].y+= e.Y - oy; }
                    }

                    click_through = false;
                        select_oo(oo);
                    Invalidate();
                }
            }
            // Motion with no button pressed also clears click_through, so the next click picks the
            // topmost hit again.
            if (e.Button == 0)
            {
                if (e.X != ox || e.Y != oy)
                    click_through = false;
            }
            // The position is stored on every move, with or without a button, so each drag step is
            // measured from the previous event.
            ox = e.X;
            oy = e.Y;
        }

        /// <summary>
        /// Starts a click. The selection index is dropped when the press is outside the selected
        /// object, and oo_moved is reset so the following moves and MouseUp can tell whether a drag
        /// happened.
        /// </summary>
        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            clicked_down=true;
            // The index is set directly rather than through select_oo, so panel2 is left as it is
            // until MouseUp selects. With oo cleared, a drag that starts outside the selected
            // object moves nothing.
            if (oo >= 0 && !object_contains(oo, e.X, e.Y)) 
            { 
                oo = -1;
            }

            oo_moved = false;
            Invalidate();
        }

        /// <summary>
        /// Swaps two entries of gos by constructing new GameObject instances from them through the
        /// temporary d, so each slot ends up holding its own new instance.
        /// </summary>
        private void switch_objects(int a, int b)
        {
            GameObject d = new GameObject(gos[a]);
            gos[a] = new GameObject(gos[b]);
            gos[b] = new GameObject(d);
        }

        /// <summary>
        /// Returns the lowest index whose object has the same name as ob_no and has first_state
        /// set, or -1 when no live entry matches.
        /// </summary>
        private int find_first_state(int ob_no)
        {
            for (int c = 0; c < gon; c++)
                if (gos[c].name == gos[ob_no].name)
                    if (gos[c].first_state)
                        return c;

            return -1;
        }

        /// <summary>
        /// Looks up an object by name, and also by state when one is given. Without a state, it
        /// returns the last matching index. With a state, it returns the first match, and each
        /// later entry with the same name and state is reported and has _ appended to its state, so
        /// the lookup can rename entries. Returns -1 when nothing matches.
        /// </summary>
        private int find_obj(String ob_name,String ob_state="")
        {
            int ret = -1;
            for (int c =0; c < gon; c++)
            {
                if (ob_state == "")
                {
                    if (gos[c].name == ob_name)
                        ret = c;
                }
                else if (gos[c].name == ob_name && gos[c].state==ob_state)
                {
                    if (ret >= 0)
                    {
                        MessageBox.Show("There's two equal states: "+ob_state+" and "+ob_state+" for "+ob_name+". Second one would be renamed.");
                        gos[c].state = gos[c].state + "_";
                    }
                    else
                        ret = c;
                }
            }


            return ret;
        }

        /// <summary>
        /// Moves the selected object's first state to the last live slot, one swap at a time. It
        /// then regroups and finds the selected entry again by name and state, since its index has
        /// changed.
        /// </summary>
        private void bringToFrontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (oo > -1 && gon > 1)
            {
                int ffs = find_first_state(oo);

                String n = gos[oo].name;
                String s = gos[oo].state;

                // Each time the pair ending at ffs comes up, the loop swaps the entry forward and
                // follows it. For example, with gon 4 and ffs 1, c 2 swaps 1 and 2 and c 3 swaps 2
                // and 3, leaving the entry at index 3. With ffs -1, nothing matches and nothing
                // moves.
                for (int c = 1; c < gon; c++)
                    if (c - 1 == ffs)
                    {
                        switch_objects(c - 1, c);
                        ffs++;
                    }
                group_all_by_first_state();
                oo = find_obj(n, s);
            }
            Invalidate();
        }

        /// <summary>
        /// Swaps the selected object's first state with the nearest first-state entry at a higher
        /// index, if there is one, then regroups and reselects by name and state.
        /// </summary>
        private void switchWithUpperToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (oo >= 0)
            {
                int ffs = find_first_state(oo);

                String n=gos[oo].name;
                String s=gos[oo].state;

                if (ffs != -1)
                {
                   

                    for (int c = ffs + 1; c < gon; c++)
                        if (gos[c].first_state)
                        {
                            switch_objects(ffs, c);
                            break;
                        }
                    group_all_by_first_state();
                    Invalidate();
                }
                oo = find_obj(n, s);
            }
        }

        /// <summary>
        /// Moves the first state down to index 0. For example, with gon 4 and ffs 2, c 3 doesn't
        /// match, c 2 swaps 1 and 2, and c 1 swaps 0 and 1.
        /// </summary>
        private void sendToBackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (oo > -1 && gon > 1)
            {
                int ffs = find_first_state(oo);

                String n = gos[oo].name;
                String s = gos[oo].state;

                for (int c = gon - 1; c>=1; c--)
                    if (c == ffs)
                    {
                        switch_objects(c - 1, c);
                        ffs--;
                    }
                group_all_by_first_state();
                oo = find_obj(n, s);
            }
            Invalidate();
        }

        /// <summary>
        /// Swaps the first state with the nearest first-state entry at a lower index, if there is
        /// one.
        /// </summary>
        private void switchWithLowerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (oo >= 0)
            {
                int ffs = find_first_state(oo);

                String n = gos[oo].name;
                String s = gos[oo].state;

                if (ffs != -1)
                {
                    for (int c = ffs - 1; c >= 0; c--)
                        if (gos[c].first_state)
                        {
                            switch_objects(ffs, c);
                            break;
                        }
                    group_all_by_first_state();
                    Invalidate();
                }
                oo = find_obj(n, s);
            }
        }
        
        /// <summary>
        /// Places the object so that its values from _PF_X_to_normal and _PF_Y_to_normal are 0 and
        /// 0. For example, a 100-pixel-wide picture gets x = -512 + 50 = -462, which converts back
        /// to -462 - 50 + 512 = 0.
        /// </summary>
        private void alignTo0ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (oo > -1)
            {
                gos[oo].x = -512 + gos[oo].picture.Width / 2.0;
                gos[oo].y = -384 + gos[oo].picture.Height / 2.0;
                Invalidate();
            }
        }

        /// <summary>
        /// Zero x and y put the picture's centre at the point that ScreenRect centres on.
        /// </summary>
        private void alignToCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (oo > -1)
            {
                gos[oo].x = 0;
                gos[oo].y = 0;
                Invalidate();
            }
        }

        /// <summary>
        /// For a first state, this deletes every object with that name after confirmation. For any
        /// other state, it deletes only the selected entry. The else belongs to the inner if, so it
        /// runs only when oo is 0 or more and gon is at least 1.
        /// </summary>
        private void dumpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(oo>=0 && gon>=1)
            if (gos[oo].first_state)
            {
                if (MessageBox.Show("Do you really want to delete an entire object?", "Lol wut?", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return;
                    

                String name=gos[oo].name;
                select_oo(-1);
                // Each match is swapped into the last live slot and gon shrinks. c is stepped back
                // so the entry just swapped into c is checked too. For example, deleting A from A
                // B A: c 0 swaps 0 and 2 with gon becoming 2, then c 0 again swaps 0 and 1 with
                // gon becoming 1, leaving B.
                for (int c=0; c < gon; c++)
                {

                    if (gos[c].name == name)
                    {
                        switch_objects(c, gon - 1);
                        gon--;
                        c--;
                    }
                }



                Invalidate();

            }
            else
            {

                // Bubbles the selected entry to the last live slot while following it with oo,
                // then drops it by decrementing gon. For example, with oo 1 and gon 4, the loop
                // swaps 1 with 2 and then 2 with 3, so oo ends at 3 and gon becomes 3.
                String n = gos[oo].name;

                for (int c = 1; c < gon; c++)
                    if (c - 1 == oo)
                    {
                        switch_objects(c - 1, c);
                        oo++;
                    }
                select_oo(-1);
                gon--;
                Invalidate();
                // The selection moves to the last remaining entry with the same name, or to -1 if
                // there is none. It is set directly rather than through select_oo, so the panel
                // stays hidden by the select_oo(-1) call above.
                oo = find_obj(n,"");
                while (oo+1<gon && gos[oo + 1].name == n)
                    oo++;

                Invalidate();
            }

        }

        /// <summary>
        /// Makes obj_no the selected index and fills panel2 from that object, while a negative
        /// index only hides the panel. Setting textBox1 copies the events again to every object of
        /// that name through textBox1_TextChanged, and setting comboBox1 writes the state back.
        /// </summary>
        public void select_oo(int obj_no = -2)
        {
            // -2, the default, shows the current index again.
            if (obj_no == -2)
                obj_no = oo; 
            oo = obj_no;
            if (oo < 0)
            {
                panel2.Visible = false;
                return;
            }

            // NumericUpDown.Value throws when it is given a value outside the control's Minimum
            // and Maximum, so each field shown here has to stay within its control's range.
            numericUpDown10.Value = oo;

            panel2.Visible = true;
            textBox3.Text = gos[oo].name;
            textBox13.Text = gos[oo].lable;
            // Position is shown as the value converted by _PF_X_to_normal and _PF_Y_to_normal, not
            // as the raw x and y.
            numericUpDown5.Value = (decimal)_PF_X_to_normal(oo,gos[oo].x);
            numericUpDown6.Value = (decimal)_PF_Y_to_normal(oo,gos[oo].y);
            comboBox1.Text = gos[oo].state;
            comboBox6.Text = gos[oo].parent;
            comboBox8.Text = gos[oo].layer;
            // Scale and alpha are shown in percent. The values are not truncated, as their change
            // handlers write them back to the object.
            numericUpDown1.Value = (decimal)(gos[oo].sx * 100);
            numericUpDown2.Value = (decimal)(gos[oo].sy * 100);
            numericUpDown3.Value = (decimal)gos[oo].r;
            numericUpDown4.Value = (decimal)(gos[oo].a * 100);
            numericUpDown9.Value = gos[oo].hint_no;
            checkBox1.Checked = gos[oo].first_state;
            checkBox4.Checked = gos[oo].highlight;
            numericUpDown12.Enabled= gos[oo].highlight;
            numericUpDown12.Value = gos[oo].highlight_n;
            checkBox5.Checked = gos[oo].locker;
            checkBox6.Checked = gos[oo].inventory;
            label34.Text = gos[oo].inventory ? "   Strip" : "Parent";
            checkBox8.Checked = gos[oo].masked;
            numericUpDown11.Enabled = gos[oo].masked;
            numericUpDown11.Value = gos[oo].mask_a;
            checkBox9.Checked = gos[oo].smooth;
            checkBox10.Checked = gos[oo].mover;
            checkBox11.Checked = gos[oo].absent;
            checkBox12.Checked = gos[oo].nailed;
            checkBox14.Checked = gos[oo].auto_hide;
            checkBox14.Enabled = gos[oo].inventory;
            checkBox19.Checked = gos[oo].keep_it;
            checkBox19.Enabled = gos[oo].inventory;
            checkBox16.Checked = gos[oo].ispy;
            checkBox17.Enabled= gos[oo].ispy;
            checkBox17.Checked = gos[oo].super_ispy;
            checkBox18.Checked = gos[oo].fx_to_back;
            numericUpDown15.Value = gos[oo].frame;
            numericUpDown16.Enabled= gos[oo].inventory;
            numericUpDown16.Value = gos[oo].inv_set;
            checkBox21.Checked = gos[oo].is_proto;
            checkBox22.Checked = gos[oo].follows_proto;
            checkBox23.Checked = gos[oo].save_fx;
            checkBox24.Checked = gos[oo].is_coin;
            textBox14.Text = gos[oo].proto_i;
            // The button shows how many entries of no_way_states are not empty. For example, a
            // stored list a,,b splits into three entries and shows 2 no ways.
            if (gos[oo].no_way_states == null || gos[oo].no_way_states.Length == 0)
            
                button19.Text = "No way list";
            else
            {
                int n=0;
                foreach (String name in gos[oo].no_way_states)
                    if (name != "")
                        n++;

                button19.Text = n.ToString() + " no ways";
            }

            textBox1.Text = gos[oo].events;
            // comboBox4 falls back to its first item when it holds no text.
            if (comboBox4.Text == "")
                comboBox4.SelectedIndex = 0;
            comboBox5.Text = gos[oo].state; 

            textBox3.Focus();

            // An open events window is refreshed with the new object's name and events.
            if (events_window != null)
                if (events_window.Visible)
                {
                    events_window.SetText(gos[oo].name, gos[oo].events);
                    events_window.Highlight();
                }
        }
        
        /// <summary>
        /// The menu item's Tag holds an object index. After selection, ox and oy are set to a point
        /// 10 pixels right and 18 down from the corner of the object's screen rectangle, so a drag
        /// that follows measures its first delta from there.
        /// </summary>
        public void pick_object_via_menu(object sender, EventArgs e)
        {
            int n=(int)((ToolStripItem)(sender)).Tag;

            if (n >= 0)
            {
                select_oo(n);
                Rectangle r=ScreenRect(n);
                ox = r.Left + 10;
                oy = r.Top + 18;
            }

            Invalidate();
        }

        /// <summary>
        /// Sets the layer filter that MouseUp uses to the layer of the object whose index is in the
        /// item's Tag.
        /// </summary>
        private void pick_layer_via_menu(object sender, EventArgs e)
        {
            int n=(int)((ToolStripItem)(sender)).Tag;

            if (n >= 0)
                comboBox7.Text = gos[n].layer;

            Invalidate();
        }

        /// <summary>
        /// Works out the scale change before storing it, so the same step can be added to the other
        /// objects of that name. For example, sx 1.0 and a control value of 150 give a delta of
        /// 0.5. As with the Shift drag, only a mover with an empty from passes the change on.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            if (oo >= 0)
            {
                double delta=(double)numericUpDown1.Value / 100.0 - gos[oo].sx;
                gos[oo].sx = (double)numericUpDown1.Value / 100.0;

                if(gos[oo].mover && gos[oo].from=="")
                {
                    for (int c=0; c < gon; c++)
                        if (gos[c].name == gos[oo].name && oo!=c)
                        {
                            gos[c].sx+=delta;
                        }
                }	

                Invalidate();
            }
        }

        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            if (oo >= 0)
            {
                double delta=(double)numericUpDown2.Value / 100.0-gos[oo].sy;
                gos[oo].sy = (double)numericUpDown2.Value / 100.0;

                if(gos[oo].mover && gos[oo].from=="")
                {
                    for (int c=0; c < gon; c++)
                        if (gos[c].name == gos[oo].name && oo!=c)
                        {
                            gos[c].sy+=delta;
                        }
                }	
                Invalidate();
            }
        }

        /// <summary>
        /// Rotation applies to the selected object only and is stored in the same units the control
        /// shows.
        /// </summary>
        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            if (oo >= 0)
            {
                gos[oo].r = (double)numericUpDown3.Value;
                Invalidate();
            }
        }

        /// <summary>
        /// Alpha is shown in percent, so a control value of 50 stores 0.5.
        /// </summary>
        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            if (oo >= 0)
            {
                gos[oo].a = (double)numericUpDown4.Value / 100.0;
                Invalidate();
            }
        }

        private void objectToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void dumpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dumpToolStripMenuItem_Click(sender, e);
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only this entry's first_state flag changes, and other entries with the same name are
        /// left as they are.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (oo >= 0)
            {
                gos[oo].first_state = checkBox1.Checked;
                Invalidate();
            }

        }

        /// <summary>
        /// Appends a copy of the selected object at index gon as a new state of the same name, with
        /// the state bumped and first_state and mover cleared, then selects the copy.
        /// </summary>
        private void cloneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (oo >= 0)
            {
                // gos[gon] is the first slot past the live objects, and gon grows only after the
                // copy is set up.
                gos[gon] = new GameObject(gos[oo]);
                gos[gon].state = gos[oo].state;

                String digits = "0123456789";
                // A trailing digit is incremented. With two trailing digits, both form the number
                // and the result keeps two digits, so st09 becomes st10 and st99 becomes st00.
                // With one trailing digit, it wraps alone, so open9 becomes open0. A state with no
                // trailing digit, or an empty one, gets _ appended.
                if (gos[gon].state != "" && gos[gon].state[gos[gon].state.Length - 1] >= '0' && gos[gon].state[gos[gon].state.Length - 1] <= '9')
                {
                    if (gos[gon].state.Length > 1 && gos[gon].state[gos[gon].state.Length - 2] >= '0' && gos[gon].state[gos[gon].state.Length - 2] <= '9')
                    {
                        int suffix = int.Parse("" + gos[gon].state[gos[gon].state.Length - 2] + gos[gon].state[gos[gon].state.Length - 1]);
                        suffix++;
                        gos[gon].state = gos[gon].state.Substring(0, gos[gon].state.Length - 2) + digits[(suffix / 10) % 10] + digits[suffix % 10];
                    }
                    else
                    {
                        int suffix = int.Parse("" + gos[gon].state[gos[gon].state.Length - 1]);
                        suffix++;
                        gos[gon].state = gos[gon].state.Substring(0, gos[gon].state.Length - 1) + digits[suffix % 10];
                    }
                }
                else
                    gos[gon].state = gos[oo].state + "_";

                // With first_state and mover cleared, the clone isn't treated as the object's
                // first state and doesn't drag its namesakes along.
                gos[gon].first_state = false;
                gos[gon].mover = false;
                // A clone of an ispy object takes the state ispied and loses the ispy flag.
                if(gos[gon].ispy)
                    gos[gon].state="ispied";
                gos[gon].ispy = false;
                gos[gon].hint_no = gos[oo].hint_no;
                gon++;

                select_oo(gon - 1);

                Invalidate();
            }

        }

        /// <summary>
        /// These four converters move between the stored x and y and the values shown in the panel,
        /// by adding or subtracting half the picture size and 512 or 384. Each pair is inverse, so
        /// for a 100 by 60 picture, stored x 0 shows as 462 and stored y 0 shows as 354.
        /// </summary>
        double _normal_X_to_PF(int ob_no, double X)
        {
            return X + gos[ob_no].picture.Width / 2.0 - 512.0;
        }

        double _normal_Y_to_PF(int ob_no, double Y)
        {
            return Y + gos[ob_no].picture.Height / 2.0 - 384.0;
        }

        double _PF_X_to_normal(int ob_no, double X)
        {
            return X - gos[ob_no].picture.Width / 2.0 + 512.0;
        }

        double _PF_Y_to_normal(int ob_no, double Y)
        {
            return Y - gos[ob_no].picture.Height / 2.0 + 384.0;
        }

        /// <summary>
        /// Converts the shown value back to stored form and moves the object by the difference, so
        /// a mover drags every other object of its name along. For example, with width 100 and x 0,
        /// typing 472 gives 472 + 50 - 512 = 10 as the delta.
        /// </summary>
        private void numericUpDown5_ValueChanged(object sender, EventArgs e)
        {
            if (oo >= 0)
            {
                double delta=_normal_X_to_PF(oo, (double)numericUpDown5.Value)-gos[oo].x;

                gos[oo].x += delta;   
                
                if(gos[oo].mover)
                {
                    for (int c=0; c < gon; c++)
                        if (gos[c].name == gos[oo].name && oo!=c)
                        {
                            gos[c].x +=delta;
                        }
                }

                Invalidate();
            }
        }

        private void numericUpDown6_ValueChanged(object sender, EventArgs e)
        {
            if (oo >= 0)
            {
                double delta=_normal_Y_to_PF(oo, (double)numericUpDown6.Value)-gos[oo].y;

                
                gos[oo].y +=delta;
                if(gos[oo].mover)
                {
                    for (int c=0; c < gon; c++)
                        if (gos[c].name == gos[oo].name && oo!=c)
                        {
                            gos[c].y +=delta;
                        }
                }

                Invalidate();
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each text change, including the assignment in select_oo, writes the state back to the
        /// selected object.
        /// </summary>
        private void comboBox1_TextChanged(object sender, EventArgs e)
        {
            if (oo >= 0)
            {
                gos[oo].state = comboBox1.Text;
                Invalidate();
            }
        }



        private void addBackgroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ox = -1000;
            
            OpenFileDialog open_dialog = new OpenFileDialog();
            open_dialog.InitialDirectory = project_path+"\\backgrounds\\";
            open_dialog.Filter = "*.png,*.jpg,*.gif|*.png;*.jpg;*.gif|*.*|*.*";

            if (open_dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The picture is copied out of a temporary bitmap that is then disposed, so
                    // the file isn't kept open by the bitmap loaded from it.
                    Bitmap t = new Bitmap(open_dialog.FileName);
                    back.picture = new Bitmap(t);
                    t.Dispose();
                    back.from = open_dialog.FileName;
                    // The name becomes the last path segment, and the lines below cut it at the
                    // first dot, so room.v2.png gives room. If loading fails, the cut still runs,
                    // on the previous name.
                    back.name = open_dialog.FileName.Split(Path.DirectorySeparatorChar)[open_dialog.FileName.Split(Path.DirectorySeparatorChar).Length - 1];
                }
                catch
                {
                    MessageBox.Show("An error trying to load \"" + open_dialog.FileName + "\" occured.");
                }

                textBox2.Text = back.name.Split('.')[0];

                back.name = textBox2.Text;
            }


            Invalidate();
        }

        private void alignToBottomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (oo > -1)
            {
                // Unlike the left and right aligns, these halves use integer division, so an odd
                // height of 61 gives 384 - 30 = 354.
                gos[oo].y = 384 - gos[oo].picture.Height / 2;
                Invalidate();
            }
        }

        private void alignToTopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (oo > -1)
            {
                gos[oo].y = -384 + gos[oo].picture.Height / 2;
                Invalidate();
            }
        }

        private void alignToLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (oo > -1)
            {
                gos[oo].x = -512 + gos[oo].picture.Width / 2.0;
                Invalidate();
            }
        }

        private void alignToRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (oo > -1)
            {
                gos[oo].x = 512 - gos[oo].picture.Width / 2.0;
                Invalidate();
            }
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Events are shared by name. The text is copied to every object that has the selected
        /// object's name, including when select_oo fills the box.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (oo >= 0)
            {
                for (int c = 0; c < gon; c++)
                    if (gos[c].name == gos[oo].name)
                    {
                        gos[c].events = textBox1.Text;
                    }
            }
        }


        /// <summary>
        /// Clears the selection, asks for a file name and points the project path at it. It then
        /// sets the scene name box and saves through the plain save handler.
        /// </summary>
        private void saveSceneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            select_oo(-1);
            
            SaveFileDialog save_dialog = new SaveFileDialog();
            save_dialog.Filter = "Nick chase 3 scene|*.ncs|*.*|*.*";

            if (save_dialog.ShowDialog() == DialogResult.OK)
            {
                scene_filename=save_dialog.FileName;
                set_project_path(scene_filename);
                // The name box gets the last path segment cut at its first dot, so scenes\hall.ncs
                // gives hall.
                textBox2.Text = scene_filename.Split(Path.DirectorySeparatorChar)[scene_filename.Split(Path.DirectorySeparatorChar).Length - 1].Split('.')[0];
                saveSceneToolStripMenuItem1_Click(sender, e);
            }
        }
        
        /// <summary>
        /// Rebuilds a stored path under the current scene's folder tree. It keeps "right" up to and
        /// including "assets", then appends what follows "assets" in "wrong", both split and joined
        /// on this platform's directory separator. For example, on Windows D:\w\assets\scenes\a.ncs
        /// and C:\o\assets\pics\b.png give D:\w\assets\pics\b.png. The match is case-sensitive.
        /// Without "assets" in "right", the whole of "right" is kept.
        /// Without it in "wrong", nothing is appended.
        /// </summary>
        String switch_path(String right, String wrong)
        {
            String[] rr = right.Split(Path.DirectorySeparatorChar);
            String[] ww = wrong.Split(Path.DirectorySeparatorChar);

            List<String> nw = new List<String>();

            foreach (String s in rr)
            {
                nw.Add(s);
                if (s == "assets")
                    break;
            }

            Boolean after_assets = false;
            foreach (String s in ww)
            {
                if (after_assets)
                    nw.Add(s);

                if (s == "assets")
                    after_assets = true;
            }

            String ret="";

            for (int g = 0; g < nw.Count; g++)
            {
                if (g != 0)
                    ret += Path.DirectorySeparatorChar;
                ret += nw[g];
            }

            return ret;
        }

        /// <summary>
        /// Reads a scene written by the save handler. The file holds the name line, a line that is
        /// read and not used, the background path, the object count and then fifteen lines per
        /// object. Stored paths are rebuilt under the opened file's assets folder by switch_path.
        /// </summary>
        private void openSceneToolStripMenuItem_Click(object sender, EventArgs e)
        {

            select_oo(-1);

            OpenFileDialog open_dialog = new OpenFileDialog();
            open_dialog.Filter = "Nick chase 3 scene|*.ncs|*.*|*.*";
            if(project_path!="")
                open_dialog.InitialDirectory = project_path+"\\scenes\\";

            if (open_dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    comboBox7.Text = "All";

                    TextReader scene = new StreamReader(open_dialog.FileName);

                    scene_filename = open_dialog.FileName;
                    set_project_path(scene_filename);

                    // The first line names the scene, the window title and the background.
                    String t = scene.ReadLine();
                    textBox2.Text = t;
                    Text = textBox2.Text;
                    back.name = t;

                    t = scene.ReadLine();

                    // An empty background line leaves the current background as it is.
                    t = scene.ReadLine();
                    if (t != "")
                    {
                        t = switch_path(open_dialog.FileName, t);
                        Bitmap bmp = new Bitmap(t);
                        back.picture = new Bitmap(bmp);
                        bmp.Dispose();
                        back.from = t;
                    }

                    t = scene.ReadLine();
                    // The count sets gon before any object is read, and it is lowered by one for
                    // each object that fails.
                    gon = int.Parse(t);
                    for (int c = 0; c < gon; c++)
                    {
                        // An object takes fifteen lines. They are read first, so a malformed one
                        // leaves the file at the next object.
                        String lines = "";
                        for (int l = 0; l < 15; l++)
                            lines += scene.ReadLine() + "\n";
                        TextReader f = new StringReader(lines);
                        try
                        {
                            gos[c] = new GameObject();
                            String temp=f.ReadLine();

                            // The first line holds the name, and everything after its first space
                            // is taken as the label. For example, door Front door gives the name
                            // door and the label Front door.
                            gos[c].name = temp.Split(' ')[0];
                            if (gos[c].name == temp)
                                gos[c].lable = "";
                            else
                                gos[c].lable = temp.Substring(gos[c].name.Length + 1, temp.Length - gos[c].name.Length - 1);
                            
                            // The second and third lines both start with the picture path,
                            // followed by the parent on the second and the layer on the third. The
                            // path from the third line is the one kept.
                            temp = f.ReadLine();
                            gos[c].from = temp.Split(' ')[0];
                            if (gos[c].from == temp)
                                gos[c].parent = "";
                            else
                                gos[c].parent = temp.Substring(gos[c].from.Length + 1,temp.Length - gos[c].from.Length - 1);
                            temp=f.ReadLine();
                            gos[c].from = temp.Split(' ')[0];

                            if (gos[c].from == temp)
                                gos[c].layer = "";
                            else
                            {
                                gos[c].layer = temp.Substring(gos[c].from.Length + 1,temp.Length - gos[c].from.Length - 1);
                            }
                            // An empty path means there is no picture file, and a blank bitmap of
                            // the stored size is made further down.
                            if (gos[c].from == "")
                                gos[c].picture = null;
                            else
                            {
                                gos[c].from = switch_path(open_dialog.FileName, gos[c].from);

                                Bitmap bmp = new Bitmap(gos[c].from);
                                gos[c].picture = new Bitmap(bmp);
                                bmp.Dispose();
                            }

                            // The state line may carry a comma-separated no-way list after a bar,
                            // as in open|closed,locked.
                            String str = f.ReadLine();

                            if (str.Contains("|"))
                            {
                                gos[c].state = str.Split('|')[0];
                                gos[c].no_way_states = str.Split('|')[1].Split(',');
                            }
                            else
                            {
                                gos[c].state = str;
                                gos[c].no_way_states = null;
                            }

                            gos[c].hint_no = int.Parse(f.ReadLine());
                            str = f.ReadLine();



                            // The flag line holds one character per setting. The first three
                            // characters must exist, since a shorter line fails here and the
                            // object is skipped. The later ones are read only when the line is
                            // long enough, and otherwise keep their defaults.
                            gos[c].first_state = str[0] == '1';
                            gos[c].highlight = str[1] == '1';
                            gos[c].locker = str[2] == '1';


                            if (str.Length > 3)
                                gos[c].inventory = str[3] == '1';

                            if (str.Length > 4)
                                gos[c].masked = str[4] == '1';

                            if (str.Length > 5)
                                gos[c].smooth = str[5] == '1';

                            if (str.Length > 6)
                                gos[c].mover = str[6] == '1';


                            if (str.Length > 7)
                                gos[c].absent = str[7] == '1';

                            if (str.Length > 8)
                                gos[c].nailed = str[8] == '1';

                            if (str.Length > 9)
                                gos[c].auto_hide = str[9] == '1';
                            // Position 10 is a digit times 32, and 128 when it is missing. Saving
                            // writes mask_a / 32, so 128 is stored as 4 and reads back as 128, but
                            // 100 is stored as 3 and reads back as 96.
                            if (str.Length>10)
                                gos[c].mask_a = int.Parse(""+str[10])*32;
                            else
                                gos[c].mask_a = 128;

                            // Position 11 is a single digit for highlight_n, and 1 when it is
                            // missing.
                            if (str.Length > 11)
                                gos[c].highlight_n = int.Parse("" + str[11]);
                            else
                                gos[c].highlight_n = 1;

                            if (str.Length > 12)
                                gos[c].ispy = (str[12] == '1');

                            if (str.Length > 13)
                                gos[c].super_ispy= (str[13] == '1');

                            if (str.Length > 14)
                                gos[c].fx_to_back = (str[14] == '1');

                            if (str.Length > 15)
                                gos[c].keep_it = (str[15] == '1');

                            // The frame takes positions 16 and 17 as a two-digit number, so 07
                            // gives 7.
                            if(str.Length>17)
                            {
                                gos[c].frame = int.Parse(""+str[16]+str[17]);
                            }

                            if (str.Length > 18)
                                gos[c].is_proto = (str[18] == '1');

                            if (str.Length > 19)
                                gos[c].follows_proto = (str[19] == '1');
                            if (str.Length > 20)
                                gos[c].inv_set = int.Parse(""+str[20]);

                            if (str.Length > 21)
                                gos[c].proto_i = "" + str[21];
                            if (str.Length > 22)
                                gos[c].save_fx = (str[22] == '1');
                            if (str.Length > 23)
                                gos[c].is_coin = (str[23] == '1');

                            // The events line stores its line breaks as ||, which are turned back
                            // into CRLF here.
                            gos[c].events = f.ReadLine().Replace("||","\r\n");

                           
                            // Commas are turned into dots before an invariant parse, so a value
                            // written with either decimal separator reads back. For example, 12,5
                            // becomes 12.5.
                            gos[c].x = double.Parse(f.ReadLine().Replace(',', '.'), CultureInfo.InvariantCulture);
                            gos[c].y = double.Parse(f.ReadLine().Replace(',', '.'), CultureInfo.InvariantCulture);

  

                            // Width and height are always read, but they are used only when there
                            // is no picture file.
                            Int32 width = Int32.Parse(f.ReadLine());
                            Int32 height = Int32.Parse(f.ReadLine());

                            if (gos[c].from == "")
                                gos[c].picture = new Bitmap(width, height);


                            gos[c].sx = double.Parse(f.ReadLine().Replace(',', '.'), CultureInfo.InvariantCulture);
                            gos[c].sy = double.Parse(f.ReadLine().Replace(',', '.'), CultureInfo.InvariantCulture);
                            gos[c].r = double.Parse(f.ReadLine().Replace(',', '.'), CultureInfo.InvariantCulture);
                            gos[c].a = double.Parse(f.ReadLine().Replace(',', '.'), CultureInfo.InvariantCulture);
                        }
                        catch
                        {
                            // A failed object is reported and left out, and loading continues with
                            // the next one. While the message shows, the scene holds only the
                            // objects already read, as it may be painted then.
                            int count = gon - 1;
                            // For example, with gon 5 and the second object failing at c 1, gon is
                            // 1 while the message shows and then 4. c drops back to 1, so the next
                            // fifteen lines fill slot 1.
                            gon = c;
                            MessageBox.Show("An error trying to load an object #" + (c + 1) + "occured. Isn't it " + gos[c].name + "?");
                            gon = count;
                            c--;
                        }
                    }

                    Invalidate();
                    scene.Close();
                }
                catch
                {
                    // Any failure outside a single object lands here, such as a missing background
                    // or a bad count line.
                    MessageBox.Show("An error trying to load the whole scene occured. Perhaps you should check background bitmap path.");
                }

            }


        }

        /// <summary>
        /// Writes the scene to scene_filename, one value per line.
        /// </summary>
        private void saveSceneToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // A scene that has no file yet is saved through Save scene as.
            if (scene_filename == "")
            {
                saveSceneToolStripMenuItem_Click(sender, e);
                return;
            }

            try
            {
                // The lines go in the order that openSceneToolStripMenuItem_Click reads them.
                TextWriter f = new StreamWriter(scene_filename);

                // textBox2 holds the scene name that the loader puts back into the title.
                f.WriteLine(textBox2.Text);
                // The background name is written here, but the loader reads past this line without
                // using it.
                f.WriteLine(back.name);
                f.WriteLine(back.from);
                f.WriteLine(gon);
                for (int c = 0; c < gon; c++)
                {
                    GameObject o = gos[c];
                    // Name and label share a line, separated by a space, as do path and parent,
                    // and path and layer. The loader splits each of these lines at the first
                    // space.
                    f.WriteLine(o.lable == "" ? o.name : o.name + " " + o.lable);
                    f.WriteLine(o.parent == "" ? o.from : o.from + " " + o.parent);
                    f.WriteLine(o.layer == "" ? o.from : o.from + " " + o.layer);
                    // With no list, the state is written alone. Otherwise, the no-way entries
                    // follow a bar, joined by commas.
                    if (o.no_way_states == null || o.no_way_states.Length == 0)
                        f.WriteLine(o.state);
                    else
                        f.WriteLine(o.state + "|" + String.Join(",", o.no_way_states));
                    f.WriteLine(o.hint_no);

                    // One character a flag, at the positions the loader reads; the frame takes two.
                    f.WriteLine(flags(o.first_state, o.highlight, o.locker, o.inventory, o.masked, o.smooth, o.mover,
                                      o.absent, o.nailed, o.auto_hide) + (o.mask_a / 32) + o.highlight_n
                                + flags(o.ispy, o.super_ispy, o.fx_to_back, o.keep_it) + o.frame.ToString("00")
                                + flags(o.is_proto, o.follows_proto) + o.inv_set
                                + (o.proto_i == "" ? "0" : o.proto_i.Substring(0, 1))
                                + flags(o.save_fx, o.is_coin));

                    // Both CRLF and bare LF become ||, so the events stay on one line, and the
                    // loader turns each || back into CRLF.
                    f.WriteLine(o.events.Replace("\r\n", "||").Replace("\n", "||"));
                    // Numbers are written with the current culture, so they may carry a comma,
                    // which the loader accepts as well.
                    f.WriteLine(o.x);
                    f.WriteLine(o.y);
                    // The picture size is written for every object, but the loader uses it only
                    // when the path is empty.
                    f.WriteLine(o.picture.Width);
                    f.WriteLine(o.picture.Height);
                    f.WriteLine(o.sx);
                    f.WriteLine(o.sy);
                    f.WriteLine(o.r);
                    f.WriteLine(o.a);
                }

                f.Close();
            }
            catch
            {
                MessageBox.Show("An error trying to save the scene occured.");
            }
        }

        /// <summary>
        /// Turns each bool into 1 or 0, in order, so flags(true, false, true) gives 101 and a call
        /// with no arguments gives an empty string.
        /// </summary>
        String flags(params bool[] bits)
        {
            String ret = "";
            foreach (bool b in bits)
                ret += b ? "1" : "0";
            return ret;
        }

        private void cloneToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            cloneToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Both check boxes only trigger a repaint, and checkBox2 also filters clicks in MouseUp.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

    }
}

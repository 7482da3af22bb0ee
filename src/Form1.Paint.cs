/*
 * Rebuilds the editor's lists and menus from the gos array (gon entries) on every paint, then
 * draws the 1024×768 scene. The drawing covers the background, each object through its own matrix
 * with alpha or frame cropping, debug outlines, and a crosshair labelled with the selected object
 * oo. Form1_Resize positions panel1 and recomputes op_rect and scene_rect, which the paint code
 * reads, then asks for a repaint. Form1_Load clears the selection and turns on double buffering.
 * Menus whose drop-down is pressed are left as they are, while the combo boxes are refilled each
 * time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Top-level entries are first-state objects; the other states of the same name go in each
        /// entry's submenu.
        /// </summary>
        private ToolStripMenuItem objectsToolStripMenuItem;
        /// <summary>
        /// Holds fixed event names, then one "&amp;name" entry per inventory object name.
        /// </summary>
        private ComboBox comboBox4;
        /// <summary>
        /// Holds "any" plus the distinct states of the selected object's name; it is refilled only
        /// while something is selected.
        /// </summary>
        private ComboBox comboBox5;

        private void Form1_Paint(object sender, PaintEventArgs e)
		{
            group_all_by_first_state();

            // These lists start empty on every paint and are rebuilt below. comboBox8 is also
            // cleared, because it is the list the layer loop checks for duplicates.
            comboBox2.Items.Clear();
            comboBox3.Items.Clear();
            comboBox4.Items.Clear();
            comboBox10.Items.Clear();
            comboBox4.Items.Add("clicked");
            comboBox4.Items.Add("misclicked");
            comboBox4.Items.Add("mouse_move");
            comboBox4.Items.Add("mouse_mismove");
            comboBox4.Items.Add("got");
            comboBox4.Items.Add("hint");
            comboBox6.Items.Clear();
            comboBox6.Items.Add("");
            comboBox7.Items.Clear();
            comboBox7.Items.Add("All");
            comboBox7.Items.Add("");
            comboBox8.Items.Clear();

            // Distinct object names in default sort order; this one list feeds the alphabetic
            // menu, comboBox2 and comboBox10.
            List<string> names = new List<string>();
            for (int i = 0; i < gon; i++)
                if (!names.Contains(gos[i].name))
                    names.Add(gos[i].name);
            names.Sort();

            if (!aBCToolStripMenuItem.Pressed)
            { 
                aBCToolStripMenuItem.DropDownItems.Clear();
                // "~" makes the first letter differ for the first name, so every initial letter,
                // the first included, gets a separator before it. An empty name has no first
                // letter, so it differs from every other.
                string fc = "~";
                foreach (string n in names)
                {
                    // Only the first index carrying this name becomes the menu item's target,
                    // hence the break.
                    for (int i = 0; i < gon; i++)
                    {
                        if (gos[i].name == n)
                        {
                            int id = aBCToolStripMenuItem.DropDownItems.Count;
                            // Compares just the first character of the previous name and this one.
                            // "apple" then "avocado" adds no separator, while "avocado" then
                            // "banana" adds one. id is re-read after the separator so the Tag and
                            // Click land on the name item.
                            if (String.CompareOrdinal(fc, 0, n, 0, 1) != 0)
                            {
                                aBCToolStripMenuItem.DropDownItems.Add("-");
                                id = aBCToolStripMenuItem.DropDownItems.Count;
                            }
                            aBCToolStripMenuItem.DropDownItems.Add(n);
                            fc = n;
                            aBCToolStripMenuItem.DropDownItems[id].Click += pick_object_via_menu;
                            // Tag carries the gos index of the object this item stands for.
                            aBCToolStripMenuItem.DropDownItems[id].Tag = i;

                            break;
                        }
                    }
                }
            }

            //hints
            List<int> hints = new List<int>();
            // Collects objects whose events hold "hint any" or "hint <state> ", kept sorted by
            // hint_no. An object is inserted before the first entry with a strictly greater
            // hint_no, so equal numbers keep gos order: hint_no 3, 1, 3 gives [1, first 3, second
            // 3].
            for (int i = 0; i < gon; i++)
            {
                if (gos[i].events.Contains("hint any") || gos[i].events.Contains("hint " + gos[i].state + " "))
                {
                    if (hints.Count == 0)
                    {
                        hints.Add(i);
                    } else
                    {
                        bool end = true;
                        for (int j = 0; j < hints.Count; j++)
                        {
                            if (gos[hints[j]].hint_no > gos[i].hint_no)
                            {
                                hints.Insert(j, i);
                                end = false;
                                break;
                            }
                        }
                        if (end)
                            hints.Add(i);
                    }
                }
            }

			if (!hintsToolStripMenuItem.Pressed)
			{
				hintsToolStripMenuItem.DropDownItems.Clear();
				foreach (int i in hints)
				{
					if (gos[i].events.Contains("hint any") || gos[i].events.Contains("hint " + gos[i].state))
					{
						int id = hintsToolStripMenuItem.DropDownItems.Count;
						// Item text reads as the hint number, name and state, for example "2  key
						// in open".
						string n = gos[i].hint_no + "  " + gos[i].name + " in " + gos[i].state;
						hintsToolStripMenuItem.DropDownItems.Add(n);
						hintsToolStripMenuItem.DropDownItems[id].Click += pick_object_via_menu;
						hintsToolStripMenuItem.DropDownItems[id].Tag = i;
					}
				}
			}

			//additional objects in groups
			if (!objectsToolStripMenuItem.Pressed)
			{
				objectsToolStripMenuItem.DropDownItems.Clear();
				// Walks backwards, so top-level entries appear in descending gos index order.
				for (int i = gon - 1; i >= 0; i--)
				{
					if (gos[i].first_state)
					{
						// addits summarises every object sharing this name, and each marker is
						// added at most once. addits2 describes this object alone.
						string addits = "", addits2 = "";
						bool red = false;
						for (int j = 0; j < gon; j++)
						{
							if (gos[j].name == gos[i].name)
							{
								if (gos[j].locker && !addits.Contains("Lo"))
									addits += " Lo ";
								// The "||" prefix lets a hint on the first events line match
								// "||hint"; hints on later lines match "\nhint".
								string cat = "||" + gos[j].events;
								if (cat.Contains("\nhint") || cat.Contains("||hint"))
									if (!addits.Contains("H"))
										addits += " H ";
								if (gos[j].absent && !addits.Contains("A"))
									addits += " A ";
								if (gos[j].lable != "" && !gos[j].lable.Contains("#") && !addits.Contains("La!"))
								{
									addits += "       La!       ";
									red = true;
								}
							}
						}

						// Text, note and dialog lines count as done only when they contain '#'.
						// "text: a #" alone gives " #T ", but add an unmarked "text: b" and the
						// entry gets the wide "T!" and turns red.
						string events = gos[i].events;
						bool has_text = false, translated = true;
						foreach (string ln in events.Split('\r'))
						{
							if (ln.Contains("text:"))
								has_text = true;
							if (ln.Contains("text:") && !ln.Contains("#"))
								translated = false;
						}
						if (has_text)
						{
							if (!translated)
							{
								addits += "        T!        ";
								red = true;
							}
							else
								addits += " #T ";
						}


						bool has_note = false;
						bool noted = true;
						foreach (string ln in events.Split('\r'))
						{
							if (ln.Contains("note:"))
								has_note = true;
							if (ln.Contains("note:") && !ln.Contains("#"))
								noted = false;
						}
						if (has_note)
						{
							if (!noted)
							{
								addits += "        N!        ";
								red = true;
							}
							else
								addits += " #N ";
						}

						bool has_dialog = false;
						bool dialoged = true;
						foreach (string ln in events.Split('\r'))
						{
							if (ln.Contains("dialog_"))
								has_dialog = true;
							if (ln.Contains("dialog_") && !ln.Contains("#"))
								dialoged = false;
						}
						if (has_dialog)
						{
							if (!dialoged)
							{
								// Dialog lines are reported with the same N! and #N markers as
								// notes.
								addits += "        N!        ";
								red = true;
							}
							else
								addits += " #N ";
						}

						if (addits != "")
							addits = "(" + addits + ")";

						// Compact flags for this single object: L locker, H hint, A absent, and
						// #La or La! for a label with or without '#'.
						if (gos[i].locker)
							addits2 += "L";
						string cat2 = "||" + gos[i].events;
						if (cat2.Contains("\nhint") || cat2.Contains("||hint"))
							addits2 += "H";
						if (gos[i].absent)
							addits2 += "A";
						if (gos[i].lable != "")
						{
							if (gos[i].lable.Contains("#"))
								addits2 += "#La";
							else
								addits2 += "  La!  ";
						}
						if (addits2 != "")
							addits2 = "(" + addits2 + ")";

						int id = objectsToolStripMenuItem.DropDownItems.Count;
						string mark = "";
						// The "!" prefix appears when any unfinished label, text, note or dialog
						// was found across the name's objects.
						if (red)
							mark = "   !   ";
						// The selected object's name is bracketed so its group stands out in the
						// list.
						if (oo >= 0 && gos[i].name == gos[oo].name)
							objectsToolStripMenuItem.DropDownItems.Add(mark +
								"  [" + gos[i].name + "] " + addits + "  --  " + gos[i].state + " " + addits2);
						else
							objectsToolStripMenuItem.DropDownItems.Add(mark +
								gos[i].name + " " + addits + "  --  " + gos[i].state + " " + addits2);
						objectsToolStripMenuItem.DropDownItems[id].Click += pick_object_via_menu;
						objectsToolStripMenuItem.DropDownItems[id].Tag = i;
						// Each non-first-state object of the same name becomes a submenu item
						// tagged with its own index, with its flags rebuilt from scratch.
						for (int j = 0; j < gon; j++)
						{
							if (!gos[j].first_state && gos[j].name == gos[i].name)
							{
								addits2 = "";
								if (gos[j].locker)
									addits2 += "L";
								string cat = "||" + gos[j].events;
								if (cat.Contains("\nhint") || cat.Contains("||hint"))
									addits2 += "H";
								if (gos[j].absent)
									addits2 += "A";
								if (gos[j].lable != "")
								{
									if (gos[j].lable.Contains("#"))
										addits2 += "#La";
									else
										addits2 += "  La!  ";
								}
								if (addits2 != "")
									addits2 = "(" + addits2 + ")";

								((ToolStripMenuItem)objectsToolStripMenuItem.DropDownItems[id]).DropDownItems.Add(
									gos[j].state + " " + addits2);
								((ToolStripMenuItem)objectsToolStripMenuItem.DropDownItems[id]).DropDownItems[
									((ToolStripMenuItem)objectsToolStripMenuItem.DropDownItems[id]).DropDownItems.Count - 1].Tag = j;
								((ToolStripMenuItem)objectsToolStripMenuItem.DropDownItems[id]).DropDownItems[
									((ToolStripMenuItem)objectsToolStripMenuItem.DropDownItems[id]).DropDownItems.Count - 1].Click += pick_object_via_menu;
							}
						}
					}
				}
			}

            foreach (string n in names)
            {
                comboBox2.Items.Add(n);
                comboBox10.Items.Add(n);
            }
            // comboBox4 already holds the six event names, so the inner loop always runs. A
            // non-inventory object sets b at once, and an inventory one is added as "&name" only
            // if that entry is not there yet. Locker objects also add "name state" to comboBox6,
            // after its blank first entry.
            for (int i = 0; i < gon; i++)
            {
                bool b = false;
                for (int j = 0; j < comboBox4.Items.Count; j++)
                    if (!gos[i].inventory || comboBox4.Items[j].ToString() == "&" + gos[i].name)
                        b = true;
                if (!b)
                    comboBox4.Items.Add("&" + gos[i].name);
                if (gos[i].locker)
                    comboBox6.Items.Add(gos[i].name + " " + gos[i].state);
            }
            // comboBox3 gets the distinct states of whatever name comboBox2 currently shows.
            for (int i = 0; i < gon; i++)
            {
                if (gos[i].name == comboBox2.Text)
                {
                    bool b = false;
                    for (int j = 0; j < comboBox3.Items.Count; j++)
                        if (comboBox3.Items[j].ToString() == gos[i].state)
                            b = true;
                    if (!b)
                        comboBox3.Items.Add(gos[i].state);
                }
            }
            // With no selection (oo is -1), comboBox5 keeps its previous contents.
            if (oo >= 0)
            {
                comboBox5.Items.Clear();
                comboBox5.Items.Add("any");
                for (int i = 0; i < gon; i++)
                {
                    if (gos[i].name == gos[oo].name)
                    {
                        bool b = false;
                        for (int j = 0; j < comboBox5.Items.Count; j++)
                            if (comboBox5.Items[j].ToString() == gos[i].state)
                                b = true;
                        if (!b)
                            comboBox5.Items.Add(gos[i].state);
                    }
                }
            }

			// The layers menu is cleared only when not pressed, while comboBox7 and comboBox8 are
			// refilled regardless.
			if (!layersToolStripMenuItem.Pressed)
			{
				layersToolStripMenuItem.DropDownItems.Clear();
			}
			for (int i = 0; i < gon; i++)
            {
                // comboBox8 serves as the seen-set, so each non-empty layer is added once. Its
                // menu item shows how many first-state objects share that layer and is tagged with
                // the first object found in it.
                if (gos[i].layer != null && gos[i].layer != "")
                {
                    bool b = false;
                    for (int j = 0; j < comboBox8.Items.Count; j++)
                        if (comboBox8.Items[j].ToString() == gos[i].layer)
                            b = true;
                    if (!b)
                    {
						int count = 0;
						for (int j = 0; j < gon; j++)
						{
							if (gos[i].layer == gos[j].layer && gos[j].first_state)
								count++;
						}

                        comboBox7.Items.Add(gos[i].layer);
                        comboBox8.Items.Add(gos[i].layer);
						if (!layersToolStripMenuItem.Pressed)
						{
							int id = layersToolStripMenuItem.DropDownItems.Count;
							layersToolStripMenuItem.DropDownItems.Add(gos[i].layer + " (" + count.ToString() + ")");
							layersToolStripMenuItem.DropDownItems[id].Tag = i;
							layersToolStripMenuItem.DropDownItems[id].Click += pick_layer_via_menu;
						}
					}
                }
            }

            // The background picture is centred on scene_rect's middle, which is offset (512, 384)
            // in the 1024×768 scene. An 800×600 picture lands at Left+112, Top+84.
            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), scene_rect);
            if (back.picture != null)
                e.Graphics.DrawImage(back.picture, scene_rect.Left + 512 - back.picture.Width / 2,
                    scene_rect.Top + 384 - back.picture.Height / 2, back.picture.Width, back.picture.Height);

            for (int i = 0; i < gon; i++)
            {
                // The "\n" prefix lets a hint at the very start of events count. The filters skip
                // objects without hints (checkBox7), without text or label (checkBox20), outside
                // the chosen layer unless "All" is picked (comboBox7), and non-first states
                // (checkBox2).
                string cat = "\n" + gos[i].events;

                bool has_hint = cat.Contains("\nhint"),
                    has_text = cat.Contains("text:") || cat.Contains("note:") || cat.Contains("dialog_") || gos[i].lable != "";
                if (checkBox7.Checked && !has_hint)
                    continue;
                if (checkBox20.Checked && !has_text)
                    continue;
                if (comboBox7.Text != "All" && comboBox7.Text != gos[i].layer)
                    continue;
                if (checkBox2.Checked && !gos[i].first_state)
                    continue;

                // Everything drawn for this object uses its own coordinate space, so its picture
                // and outlines start at (0,0).
                e.Graphics.Transform = get_obj_matrix(i);

                // The picture is drawn only when from is non-empty, and absent objects only when
                // checkBox13 is on. The else further down pairs with the a != 1 test: a == 1 draws
                // normally, a == 0 draws nothing, and other values draw faded.
                if (gos[i].from != "")
                    if (!gos[i].absent || checkBox13.Checked)
                        if (gos[i].a != 1)
                    {
                        if (gos[i].a != 0)
                        {
                            // Identity colour matrix except alpha, which is scaled by a; a = 0.4
                            // draws at 40% opacity.
                            ColorMatrix cm1 = new ColorMatrix();
                            cm1.Matrix00 = cm1.Matrix11 = cm1.Matrix22 = cm1.Matrix44 = 1;
                            cm1.Matrix33 = (float)gos[i].a;
                            ImageAttributes ia1 = new ImageAttributes();
                            
                            ia1.SetColorMatrix(cm1, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                            Rectangle rec1 = new Rectangle(0, 0, gos[i].picture.Width, gos[i].picture.Height);
                            // In this faded path the picture is read as a vertical strip of square
                            // frames, each as tall as the picture is wide. Width 64 and frame 3
                            // take source y 128, 64×64, placed centred vertically on the picture's
                            // area.
                            if (gos[i].frame > 0)
                            {
                                rec1 = new Rectangle(0, gos[i].picture.Height / 2 - gos[i].picture.Width / 2, gos[i].picture.Width, gos[i].picture.Width);
                                try
                                {
                                    e.Graphics.DrawImage(gos[i].picture, rec1, 0, gos[i].picture.Width * (gos[i].frame - 1)
                                        , gos[i].picture.Width, gos[i].picture.Width, GraphicsUnit.Pixel, ia1);
                                }
                                catch
                                { }
                            }
                            else
                            {
                                try
                                {
                                    e.Graphics.DrawImage(gos[i].picture, rec1, 0, 0, gos[i].picture.Width,
                                        gos[i].picture.Height, GraphicsUnit.Pixel, ia1);
                                }
                                catch
                                { }
                            }
                        }
                    }
                    else
                    {
                        // The frame count nm starts as Width/Height in integer division and is
                        // raised to the highest frame used by any object of this name, giving
                        // frame height f = Height/nm. A 64×256 strip starts at nm 0; if frames up
                        // to 4 are used, f is 64, and frame 2 reads source y 64.
                        if (gos[i].frame > 0)
                        {
                            int nm = gos[i].picture.Width / gos[i].picture.Height;
                            for (int j = 0; j < gon; j++)
                            {
                                if (gos[j].name == gos[i].name && gos[j].frame > nm)
                                    nm = gos[j].frame;
                            }
                            int f = gos[i].picture.Height / nm;
                            Rectangle rec1 = new Rectangle(0, gos[i].picture.Height / 2 - f / 2, gos[i].picture.Width, f);
                            Rectangle rec2 = new Rectangle(0, f * (gos[i].frame - 1), gos[i].picture.Width, f);
                            e.Graphics.DrawImage(gos[i].picture, rec1, rec2, GraphicsUnit.Pixel);
                        }
                        else
                            e.Graphics.DrawImage(gos[i].picture, 0, 0, gos[i].picture.Width,
                                gos[i].picture.Height);
                    }

                // Under the hint filter each shown object gets a crimson box 1 pixel outside its
                // picture.
                if (checkBox7.Checked)
                {
                    Rectangle rec = new Rectangle(-1, -1, gos[i].picture.Width + 2,
                        gos[i].picture.Height + 2);
                    e.Graphics.DrawRectangle(new Pen(Color.Crimson, 2.5F), rec);
                }

                // Dotted lime marks objects with empty from and yellow marks the rest, drawn over
                // a solid black box so the dots show on any background. checkBox15 alone outlines
                // only the empty-from objects.
                if (checkBox3.Checked || (checkBox15.Checked && gos[i].from == ""))
                {
                    Pen temp;
                    if (gos[i].from == "")
                        temp = new Pen(Color.Lime, 1.5F);
                    else
                        temp = new Pen(Color.Yellow, 1.5F);
                    temp.DashStyle = DashStyle.Dot;
                    Rectangle rec = new Rectangle(0, 0, gos[i].picture.Width, gos[i].picture.Height);
                    e.Graphics.DrawRectangle(new Pen(Color.Black, 1.5F), rec);
                    e.Graphics.DrawRectangle(temp, rec);
                }

                // The selected object gets the same colours with a thicker pen, and gold when it
                // is a coin. Unselected coins still get a solid gold box.
                if (oo == i)
                {
                    Pen temp;
                    if (gos[i].from == "")
                        temp = new Pen(Color.Lime, 2.5F);
                    else
                        temp = new Pen(Color.Yellow, 2.5F);
                    if (gos[i].is_coin)
                        temp = new Pen(Color.Gold, 2.5F);
                    temp.DashStyle = DashStyle.Dot;
                    Rectangle rec = new Rectangle(0, 0, gos[i].picture.Width, gos[i].picture.Height);
                    e.Graphics.DrawRectangle(new Pen(Color.Black, 2.5F), rec);
                    try
                    {
                        e.Graphics.DrawRectangle(temp, rec);
                    } catch { }
                }
                else
                    if (gos[i].is_coin)
                    {
                        Rectangle rec = new Rectangle(0, 0, gos[i].picture.Width, gos[i].picture.Height);
                        e.Graphics.DrawRectangle(new Pen(Color.Gold, 2.5F), rec);
                    }
            }
            // The transform is reset so the marker and scene border are in form coordinates;
            // ScreenRect(oo) supplies the selected object's on-screen box.
            e.Graphics.Transform = new Matrix();
            {
                if (oo >= 0)
                 {
                    Rectangle pr = ScreenRect(oo);
                    // The crosshair has 10-pixel arms around the box centre, black under a dotted
                    // orange-red pen.
                    int x = pr.Left + pr.Width / 2, y = pr.Top + pr.Height / 2;
                    Pen p1 = new Pen(Color.OrangeRed, 2);
                    p1.DashStyle = DashStyle.Dot;
                    Pen p2 = new Pen(Color.Black, 2);
                    e.Graphics.DrawRectangle(p2, new Rectangle(x - 10, y, 20, 1));
                    e.Graphics.DrawRectangle(p2, new Rectangle(x, y - 10, 1, 20));
                    e.Graphics.DrawRectangle(p1, new Rectangle(x - 10, y, 20, 1));
                    e.Graphics.DrawRectangle(p1, new Rectangle(x, y - 10, 1, 20));
                    x += 10;
                    // Drawing the text in white at four 1-pixel offsets and then in black on top
                    // gives outlined text readable on any background. The name sits 16 pixels
                    // above the state, both starting 10 pixels right of the crosshair centre.
                    e.Graphics.DrawString(gos[oo].name, new Font("Helvetica", 10), new SolidBrush(Color.White), new Point(x - 1, y - 16));
                    e.Graphics.DrawString(gos[oo].name, new Font("Helvetica", 10), new SolidBrush(Color.White), new Point(x, y - 1 - 16));
                    e.Graphics.DrawString(gos[oo].name, new Font("Helvetica", 10), new SolidBrush(Color.White), new Point(x + 1, y - 16));
                    e.Graphics.DrawString(gos[oo].name, new Font("Helvetica", 10), new SolidBrush(Color.White), new Point(x, y + 1 - 16));
                    e.Graphics.DrawString(gos[oo].name, new Font("Helvetica", 10), new SolidBrush(Color.Black), new Point(x, y - 16));
                    e.Graphics.DrawString(gos[oo].state, new Font("Helvetica", 10), new SolidBrush(Color.White), new Point(x - 1, y));
                    e.Graphics.DrawString(gos[oo].state, new Font("Helvetica", 10), new SolidBrush(Color.White), new Point(x, y - 1));
                    e.Graphics.DrawString(gos[oo].state, new Font("Helvetica", 10), new SolidBrush(Color.White), new Point(x + 1, y));
                    e.Graphics.DrawString(gos[oo].state, new Font("Helvetica", 10), new SolidBrush(Color.White), new Point(x, y + 1));
                    e.Graphics.DrawString(gos[oo].state, new Font("Helvetica", 10), new SolidBrush(Color.Black), new Point(x, y));
                }
                // The scene border is drawn last so it stays above objects that overlap the edge.
                e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Black), 1), scene_rect);
            }
        }
        /// <summary>
        /// Keeps panel1 against the right edge and stretched to the bottom, with op_rect covering
        /// the area to its left. The 1024×768 scene is centred in op_rect and shifted down by half
        /// of panel1.Top. With a 1600×900 client, a 300-wide panel and Top 40, op_rect is 1299×900
        /// and the scene sits at (137, 86).
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            panel1.Left = ClientSize.Width - panel1.Width;
            panel1.Height = ClientSize.Height - panel1.Top;

            op_rect.Width = panel1.Left - 1;
            op_rect.Height = ClientSize.Height;

            scene_rect = new Rectangle(op_rect.Width / 2 - 512, op_rect.Height / 2 -
                384 + panel1.Top / 2, 1024, 768);

            // The scene position changed, so the form is repainted.
            Invalidate();
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            // Clears the selection so paint sees no selected object (oo below 0).
            select_oo(-1);
            DoubleBuffered = true;
            textBox2.Focus();
            // Paint refills this list with "All" first, and "All" turns the layer filter off.
            comboBox7.Text = comboBox7.Items[0].ToString();
        }
    }
}

/*
 * Exercises the editor form's side panel and menu bar as xUnit facts. Each fact opens a Form1,
 * builds objects through the H calls, runs handlers by name and then asserts on form fields,
 * object properties and menu item texts. Menus are read only after H.Paint has run. Texts flattens
 * a drop-down into strings so that a whole menu compares in one assertion. Every fact closes its
 * form at the end.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using WindowsFormsApplication1;

public class PanelTests
{
    /// <summary>
    /// Separators become "-" so the place where groups break is part of the compared array. Every
    /// other item contributes its Text unchanged.
    /// </summary>
    static string[] Texts(ToolStripMenuItem menu)
    {
        return menu.DropDownItems.Cast<ToolStripItem>().Select(i => i is ToolStripSeparator ? "-" : i.Text).ToArray();
    }

    [Fact]
    public void J16_the_menus_list_the_objects_and_pick_them()
    {
        Form1 f = H.Open();
        // b_obj is made before a_obj, so the ABC menu asserted below orders entries by name and
        // not by position in gos.
        H.Zone(f, "b_obj", "none").events = "hint any = x";
        GameObject a = H.Zone(f, "a_obj", "none");
        a.events = "clicked any = y\r\nhint any = z";
        a.locker = a.absent = true;
        a.lable = "Door";
        a.layer = "front";
        // The clone is appended after a_obj and before c_obj, which makes gos[2] the clone and
        // gos[3] c_obj. Its hint number is never set here, yet the hints list expects 200 for it.
        H.Click(f, "cloneToolStripMenuItem_Click");
        H.Zone(f, "c_obj", "none").events = "hint none = w";
        f.gos[0].hint_no = 300;
        f.gos[1].hint_no = 100;
        f.gos[3].hint_no = 300;
        H.Paint(f);

        ToolStripMenuItem abc = H.Get<ToolStripMenuItem>(f, "aBCToolStripMenuItem");
        // Each distinct name gets one entry after its own separator, and the clone, which shares
        // a_obj's name, adds none.
        Assert.Equal(new[] { "-", "a_obj", "-", "b_obj", "-", "c_obj" }, Texts(abc));
        // Entry 3 is b_obj, the object at gos[0], so 0 is expected back from oo.
        abc.DropDownItems[3].PerformClick();
        Assert.Equal(0, H.Get<int>(f, "oo"));
        // by hint number; equal numbers keep their order
        Assert.Equal(new[] { "100  a_obj in none", "200  a_obj in none_", "300  b_obj in none", "300  c_obj in none" }, Texts(H.Get<ToolStripMenuItem>(f, "hintsToolStripMenuItem")));
        ToolStripMenuItem objects = H.Get<ToolStripMenuItem>(f, "objectsToolStripMenuItem");
        Assert.Equal(3, objects.DropDownItems.Count);
        string item = objects.DropDownItems[1].Text;
        // Only fragments of the entry are checked, so the spacing between the markers can change
        // without failing the fact.
        Assert.True(item.StartsWith("   !   a_obj (") && item.Contains(" Lo ") && item.Contains(" H ") && item.Contains(" A ") && item.Contains("La!"), item);
        // The a_obj entry opens a submenu that holds only the clone's state, none_, with its own
        // markers.
        Assert.Equal(new[] { "none_ (LHA  La!  )" }, Texts((ToolStripMenuItem)objects.DropDownItems[1]));
        ToolStripMenuItem layers = H.Get<ToolStripMenuItem>(f, "layersToolStripMenuItem");
        Assert.Equal(new[] { "front (1)" }, Texts(layers));
        // a repaint while a menu is open lists each layer once
        foreach (ToolStripMenuItem open in new[] { layers, objects })
        {
            open.ShowDropDown();
            H.Paint(f);
            open.HideDropDown();
            Assert.Equal(new[] { "front (1)" }, Texts(layers));
        }
        // Picking a layer entry writes that layer's name into comboBox7, the same combo that J17
        // uses as a layer filter.
        layers.DropDownItems[0].PerformClick();
        Assert.Equal("front", H.Get<ComboBox>(f, "comboBox7").Text);

        H.Call(f, "select_oo", 0);
        // From index 0, previous wraps round to f.gon - 1, and next then wraps back to 0.
        H.Click(f, "previousToolStripMenuItem_Click");
        Assert.Equal(f.gon - 1, H.Get<int>(f, "oo"));
        H.Click(f, "nextToolStripMenuItem_Click");
        Assert.Equal(0, H.Get<int>(f, "oo"));
        // with nothing selected, previous changes nothing
        H.Call(f, "select_oo", -1);
        H.Click(f, "previousToolStripMenuItem_Click");
        H.Click(f, "previousToolStripMenuItem_Click");
        Assert.Equal(-1, H.Get<int>(f, "oo"));
        f.Close();
    }

    [Fact]
    public void J17_view_filters_hide_what_they_leave_out()
    {
        Form1 f = H.Open();
        GameObject red = H.Zone(f, "red", "none");
        red.from = "red.png";
        red.picture = new Bitmap(100, 100);
        using (Graphics g = Graphics.FromImage(red.picture))
            g.Clear(Color.Red);
        GameObject zone = H.Zone(f, "zone_2", "none", 200, 0);
        // p is the centre of the red object. The seen function samples that pixel and part of
        // zone_2's left edge.
        Point p = H.Centre(f, 0);
        H.Call(f, "select_oo", -1);
        Func<string> seen = () =>
        {
            Bitmap b = H.Paint(f);
            Rectangle z = (Rectangle)H.Call(f, "ScreenRect", 1);
            // 80 pixels are scanned down the column one pixel inside zone_2's screen rectangle,
            // starting 10 below its top. Any Lime pixel there counts as the zone outline being
            // drawn.
            bool outline = Enumerable.Range(z.Top + 10, 80).Any(y => b.GetPixel(z.Left + 1, y).ToArgb() == Color.Lime.ToArgb());
            // Four results are possible: red with or without the outline, or outline only, or
            // nothing.
            return b.GetPixel(p.X, p.Y).ToArgb() == Color.Red.ToArgb() ? (outline ? "red+zone" : "red") : (outline ? "zone" : "none");
        };
        CheckBox hints = H.Get<CheckBox>(f, "checkBox7"), texts = H.Get<CheckBox>(f, "checkBox20"),
            absent = H.Get<CheckBox>(f, "checkBox13"), zones = H.Get<CheckBox>(f, "checkBox15");
        Assert.Equal("red", seen());
        // The hints filter hides red while it has no hint event. Giving it "hint any = x" brings
        // it back.
        hints.Checked = true;
        Assert.Equal("none", seen());
        red.events = "hint any = x";
        Assert.Equal("red", seen());
        hints.Checked = false;
        // The texts filter behaves the same way for the label: red is hidden until lable is set.
        texts.Checked = true;
        Assert.Equal("none", seen());
        red.lable = "Red #1";
        Assert.Equal("red", seen());
        texts.Checked = false;
        // red never had a layer set, so the "back" filter hides it and "All" shows it again.
        H.Get<ComboBox>(f, "comboBox7").Text = "back";
        Assert.Equal("none", seen());
        H.Get<ComboBox>(f, "comboBox7").Text = "All";
        // An absent object is hidden until checkBox13 is ticked. checkBox15 then adds zone_2's
        // outline.
        red.absent = true;
        Assert.Equal("none", seen());
        absent.Checked = true;
        zones.Checked = true;
        Assert.Equal("red+zone", seen());
        f.Close();
    }

    [Fact]
    public void J18_the_object_panel_edits_the_selected_state_or_all_its_states()
    {
        Form1 f = H.Open();
        // As a mover, door shares some edits with its clone b, which gets the state "open_".
        GameObject a = H.Zone(f, "door", "open");
        a.mover = true;
        H.Click(f, "cloneToolStripMenuItem_Click");
        GameObject b = f.gos[1];
        H.Call(f, "select_oo", 0);
        H.Get<TextBox>(f, "textBox3").Text = "gate";
        H.Click(f, "button39_Click");
        H.Get<TextBox>(f, "textBox13").Text = "Gate #1";
        H.Get<NumericUpDown>(f, "numericUpDown5").Value = 0;
        H.Get<NumericUpDown>(f, "numericUpDown1").Value = 150;
        H.Get<NumericUpDown>(f, "numericUpDown3").Value = 45;
        H.Get<NumericUpDown>(f, "numericUpDown4").Value = 50;
        H.Get<NumericUpDown>(f, "numericUpDown9").Value = 700;
        H.Get<NumericUpDown>(f, "numericUpDown15").Value = 3;
        H.Get<ComboBox>(f, "comboBox1").Text = "shut";
        H.Get<ComboBox>(f, "comboBox6").Text = "box open";
        H.Get<ComboBox>(f, "comboBox8").Text = "front";
        H.Get<CheckBox>(f, "checkBox5").Checked = true;
        H.Get<CheckBox>(f, "checkBox6").Checked = true;
        H.Get<NumericUpDown>(f, "numericUpDown11").Value = 64;
        H.Get<TextBox>(f, "textBox14").Text = "3";
        // Percent controls are divided by 100: 150 gives sx 1.5 and 50 gives a 0.5. Rotation, hint
        // number and frame are stored as entered.
        Assert.Equal(new object[] { "gate", "shut", "Gate #1", -462.0, 1.5, 45.0, 0.5, 700, 3, true },
            new object[] { a.name, a.state, a.lable, a.x, a.sx, a.r, a.a, a.hint_no, a.frame, a.locker });
        // a mover's states share moves, and scaling too when they have no picture file
        Assert.Equal(new object[] { "gate", "open_", "", -462.0, 1.5, false },
            new object[] { b.name, b.state, b.lable, b.x, b.sx, b.locker });
        // Parent, layer, inventory, mask_a and proto_i are written to both states, whether or not
        // they share moves.
        Assert.All(new[] { a, b }, o => Assert.True(o.parent == "box open" && o.layer == "front" && o.inventory && o.mask_a == 64 && o.proto_i == "3"));
        Assert.True(H.Get<CheckBox>(f, "checkBox14").Enabled);
        Assert.False(H.Get<CheckBox>(f, "checkBox21").Enabled);

        H.Call(f, "select_oo", 1);
        // Setting Checked does not by itself move first_state. The checkBox1_Click handler moves
        // it to b and clears it on a.
        H.Get<CheckBox>(f, "checkBox1").Checked = true;
        H.Click(f, "checkBox1_Click");
        Assert.Equal(new[] { false, true }, new[] { a.first_state, b.first_state });
        // After ticking 16, then 17, then unticking 16, neither flag remains set on b.
        H.Get<CheckBox>(f, "checkBox16").Checked = true;
        H.Get<CheckBox>(f, "checkBox17").Checked = true;
        H.Get<CheckBox>(f, "checkBox16").Checked = false;
        Assert.False(b.ispy || b.super_ispy);

        // selecting a state keeps a fractional scale, rotation and alpha, on its mover's states too
        a.sx = b.sx = 1.235;
        a.r = 10.5;
        a.a = 0.555;
        H.Call(f, "select_oo", 0);
        Assert.Equal(new[] { 1.235, 1.235, 10.5, 0.555 }, new[] { a.sx, b.sx, a.r, a.a });

        // a right-click beside the object drops the selection but leaves the panel up
        H.Mouse(f, "Form1_MouseDown", MouseButtons.Right, new Point(1, 1));
        H.Mouse(f, "Form1_MouseUp", MouseButtons.Right, new Point(1, 1));
        // Once the selection is gone, the click handler must leave first_state where it was, still
        // on b.
        H.Click(f, "checkBox1_Click");
        Assert.Equal(new[] { false, true }, new[] { a.first_state, b.first_state });

        // an object renamed to nothing is still painted and listed
        H.Call(f, "select_oo", 1);
        H.Get<TextBox>(f, "textBox3").Text = "";
        // The rename reaches a as well, because a and b share moves, so the ABC menu holds one
        // group with an empty name.
        H.Click(f, "button39_Click");
        H.Paint(f);
        Assert.Equal(new[] { "-", "" }, Texts(H.Get<ToolStripMenuItem>(f, "aBCToolStripMenuItem")));
        f.Close();
    }

    [Fact]
    public void J18_previous_and_next_step_through_the_states_and_the_layer()
    {
        Form1 f = H.Open();
        // The door states are at 0 and 2, the bin at 3 shares their front layer, and the box at 1
        // is on back.
        H.Zone(f, "door", "a").layer = "front";
        H.Zone(f, "box", "none").layer = "back";
        H.Zone(f, "door", "b").layer = "front";
        H.Zone(f, "bin", "none").layer = "front";
        f.gos[2].first_state = false;
        H.Call(f, "select_oo", 0);
        int[] steps = new[] { "button21_Click", "button21_Click", "button20_Click", "button22_Click_1", "button22_Click_1", "button23_Click" }
            .Select(h => { H.Click(f, h); return H.Get<int>(f, "oo"); }).ToArray();
        // Tracing from 0: button21 goes 2, then wraps to 0, and button20 returns to 2; these stay
        // within the door states. button22_Click_1 goes 3, then wraps to 0, and button23 steps
        // back to 3. These stay within the front layer and skip the box.
        Assert.Equal(new[] { 2, 0, 2, 3, 0, 3 }, steps);
        f.Close();
    }

    [Fact]
    public void J19_nail_and_absent_apply_to_every_object()
    {
        Form1 f = H.Open();
        H.Zone(f, "a", "none");
        H.Zone(f, "b", "none");
        // With no selection made, the buttons still reach both objects, and checkBox12 is ticked
        // as well.
        H.Click(f, "button17_Click");
        H.Click(f, "button41_Click");
        Assert.All(f.gos.Take(2), o => Assert.True(o.nailed && o.absent));
        Assert.True(H.Get<CheckBox>(f, "checkBox12").Checked);
        H.Click(f, "button18_Click");
        H.Click(f, "button40_Click");
        Assert.All(f.gos.Take(2), o => Assert.False(o.nailed || o.absent));
        f.Close();
    }

    [Fact]
    public void J20_script_buttons_add_lines_to_the_events_of_every_state()
    {
        // The empty knock.ogg file is there to be picked through the file answer given before
        // button5_Click.
        string p = H.Project();
        File.WriteAllText(p + "/audio/sfx/knock.ogg", "");
        Form1 f = H.Open();
        H.Zone(f, "door", "open");
        H.Click(f, "cloneToolStripMenuItem_Click");
        H.Set(f, "project_path", p);
        H.Paint(f);
        H.Get<ComboBox>(f, "comboBox4").Text = "clicked";
        H.Get<ComboBox>(f, "comboBox5").Text = "any";
        H.Get<ComboBox>(f, "comboBox2").Text = "door";
        H.Get<ComboBox>(f, "comboBox3").Text = "open";
        H.Get<NumericUpDown>(f, "numericUpDown7").Value = 5;
        H.Click(f, "button1_Click_1");
        H.AnswerFile("Open", p + "/audio/sfx", "knock.ogg");
        H.Click(f, "button5_Click");
        H.Click(f, "button4_Click");
        H.Click(f, "button28_Click");
        H.Click(f, "button43_Click");
        // The three lines come one from each of the buttons that add a line, in the order clicked.
        // Every line starts with the event and qualifier chosen in comboBox4 and comboBox5.
        string events = "clicked any = door -> open in 5\r\nclicked any = sound:knock.ogg\r\nclicked any = highlight self\r\n";
        Assert.Equal(events, H.Get<TextBox>(f, "textBox1").Text);
        Assert.Equal("self", H.Get<ComboBox>(f, "comboBox2").Text);
        // The clone gets the same text, so each state of the object holds every line.
        Assert.All(f.gos.Take(2), o => Assert.Equal(events, o.events));
        f.Close();
    }
}

/*
 * Checks how the editor places, selects, moves, orders, clones, removes and paints objects in the
 * scene. Each fact opens a Form1, builds objects through H, calls handlers by name or sends mouse
 * events, and then compares gos, f.gon and the value read from oo. Names turns the live part of
 * gos into "name state" strings so that whole stack orders can be compared at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using WindowsFormsApplication1;

public class SceneTests
{
    static string[] Names(Form1 f)
    {
        // Only the first f.gon entries are read, so any slots past them are ignored.
        return f.gos.Take(f.gon).Select(o => o.name + " " + o.state).ToArray();
    }

    [Fact]
    public void J9_add_zone_names_it_after_the_zones_and_numbers_its_hint()
    {
        Form1 f = H.Open();
        H.Click(f, "addZoneToolStripMenuItem_Click");
        // The first zone is given a hint event before the second is added. The second is then
        // expected at hint number 200, named zone_2, with a 100 by 100 picture and no source file.
        f.gos[0].events = "hint any = lua:x()";
        H.Click(f, "addZoneToolStripMenuItem_Click");
        GameObject z = f.gos[1];
        Assert.Equal(new object[] { "zone_2", "none", "", 100, 100, 200, 1 }, new object[] { z.name, z.state, z.from, z.picture.Width, z.picture.Height, z.hint_no, H.Get<int>(f, "oo") });
        Assert.True(H.Get<Panel>(f, "panel2").Visible);
        f.Close();
    }

    [Fact]
    public void J10_a_click_selects_the_top_object_and_clicks_on_the_spot_go_down_through_the_stack()
    {
        Form1 f = H.Open();
        H.Zone(f, "low", "none");
        H.Zone(f, "top", "none");
        Point p = H.Centre(f, 0);
        int[] picked = new int[4];
        // Both zones sit on the same spot. Repeated clicks go 1, 0, 1, starting with the
        // later-added top one and then cycling down through the stack.
        for (int i = 0; i < 3; i++)
        {
            H.LeftClick(f, p);
            picked[i] = H.Get<int>(f, "oo");
        }
        // moving the mouse away ends the click-through: the next click takes the top one again
        H.Mouse(f, "Form1_MouseMove", MouseButtons.None, new Point(p.X + 5, p.Y));
        H.Mouse(f, "Form1_MouseMove", MouseButtons.None, p);
        H.LeftClick(f, p);
        picked[3] = H.Get<int>(f, "oo");
        Assert.Equal(new[] { 1, 0, 1, 1 }, picked);

        ContextMenuStrip menu = H.Get<ContextMenuStrip>(f, "contextMenuStrip1");
        H.Call(f, "contextMenuStrip1_Opening", menu, new CancelEventArgs());
        // The first ten entries are fixed commands. The rest list the objects under the cursor,
        // topmost first.
        Assert.Equal(new[] { "top  --  none", "low  --  none" }, menu.Items.Cast<ToolStripItem>().Skip(10).Select(i => i.Text));
        menu.Items[11].PerformClick();
        Assert.Equal(0, H.Get<int>(f, "oo"));

        // 300 pixels to the right hits nothing, so the selection becomes -1 and panel2 is hidden.
        H.LeftClick(f, new Point(p.X + 300, p.Y));
        Assert.Equal(-1, H.Get<int>(f, "oo"));
        Assert.False(H.Get<Panel>(f, "panel2").Visible);
        f.Close();
    }

    [Fact]
    public void J11_dragging_moves_the_object_and_a_movers_states_but_not_a_nailed_one()
    {
        Form1 f = H.Open();
        GameObject a = H.Zone(f, "door", "a");
        a.mover = true;
        H.Click(f, "cloneToolStripMenuItem_Click");
        GameObject b = f.gos[1];
        b.x = 300;
        Point p = H.Centre(f, 0);
        H.LeftClick(f, p);
        Action drag = () =>
        {
            H.Mouse(f, "Form1_MouseDown", MouseButtons.Left, p);
            H.Mouse(f, "Form1_MouseMove", MouseButtons.Left, new Point(p.X + 10, p.Y + 5));
            H.Mouse(f, "Form1_MouseUp", MouseButtons.Left, new Point(p.X + 10, p.Y + 5));
            // p follows the object, so each drag starts again on its new centre.
            p = new Point(p.X + 10, p.Y + 5);
        };
        drag();
        // Dragging by (10, 5) moves b too while a is a mover, taking b from x 300 to 310.
        Assert.Equal(new[] { 10.0, 5, 310, 5 }, new[] { a.x, a.y, b.x, b.y });
        a.nailed = true;
        drag();
        Assert.Equal(new[] { 10.0, 5 }, new[] { a.x, a.y });
        a.nailed = a.mover = false;
        drag();
        Assert.Equal(new[] { 20.0, 10, 310, 5 }, new[] { a.x, a.y, b.x, b.y });
        f.Close();
    }

    [Fact]
    public void J12_nudges_and_aligns()
    {
        Form1 f = H.Open();
        GameObject z = H.Zone(f, "zone_1", "none");
        foreach (string m in new[] { "left", "left", "up", "right", "down", "down" })
            H.Click(f, m + "ToolStripMenuItem_Click");
        // Each nudge moves one unit. Two lefts and one right give x -1; one up and two downs give
        // y 1.
        Assert.Equal(new[] { -1.0, 1 }, new[] { z.x, z.y });
        H.Click(f, "alignTo0ToolStripMenuItem_Click");
        Assert.Equal(new[] { -462.0, -334 }, new[] { z.x, z.y });
        H.Click(f, "alignToCenterToolStripMenuItem_Click");
        Assert.Equal(new[] { 0.0, 0 }, new[] { z.x, z.y });
        H.Click(f, "alignToRightToolStripMenuItem_Click");
        H.Click(f, "alignToBottomToolStripMenuItem_Click");
        Assert.Equal(new[] { 462.0, 334 }, new[] { z.x, z.y });
        H.Click(f, "alignToLeftToolStripMenuItem_Click");
        H.Click(f, "alignToTopToolStripMenuItem_Click");
        Assert.Equal(new[] { -462.0, -334 }, new[] { z.x, z.y });
        f.Close();
    }

    [Fact]
    public void J13_z_order_moves_the_whole_object_with_its_states()
    {
        Form1 f = H.Open();
        H.Zone(f, "a", "first");
        H.Zone(f, "b", "none");
        H.Zone(f, "c", "none");
        H.Call(f, "select_oo", 0);
        H.Click(f, "cloneToolStripMenuItem_Click");
        H.Call(f, "select_oo", 0);
        H.Click(f, "bringToFrontToolStripMenuItem_Click");
        // Both states of a move together and keep their order. The selection follows a first to
        // index 2.
        Assert.Equal(new[] { "b none", "c none", "a first", "a first_" }, Names(f));
        Assert.Equal(2, H.Get<int>(f, "oo"));
        H.Click(f, "sendToBackToolStripMenuItem_Click");
        Assert.Equal(new[] { "a first", "a first_", "b none", "c none" }, Names(f));
        H.Click(f, "switchWithUpperToolStripMenuItem_Click");
        Assert.Equal(new[] { "b none", "a first", "a first_", "c none" }, Names(f));
        H.Click(f, "switchWithLowerToolStripMenuItem_Click");
        Assert.Equal(new[] { "a first", "a first_", "b none", "c none" }, Names(f));
        f.Close();
    }

    [Fact]
    public void J14_clone_counts_the_state_up_and_dump_removes_a_state_or_the_confirmed_object()
    {
        Form1 f = H.Open();
        GameObject z = H.Zone(f, "door", "open9");
        z.mover = true;
        string[] clones = new string[4];
        foreach (var c in new[] { Tuple.Create(0, "open9"), Tuple.Create(1, "open09"), Tuple.Create(2, "open99"), Tuple.Create(3, "open") })
        {
            z.state = c.Item2;
            H.Call(f, "select_oo", 0);
            H.Click(f, "cloneToolStripMenuItem_Click");
            clones[c.Item1] = f.gos[f.gon - 1].state;
        }
        // Trailing digits are counted up within their width: 9 wraps to 0, 09 becomes 10 and 99
        // becomes 00. A state with no digits gets "_" appended instead.
        Assert.Equal(new[] { "open0", "open10", "open00", "open_" }, clones);
        Assert.All(f.gos.Skip(1).Take(4), o => Assert.False(o.first_state || o.mover));
        z.ispy = true;
        H.Call(f, "select_oo", 0);
        H.Click(f, "cloneToolStripMenuItem_Click");
        // A state with ispy set clones to the state "ispied" instead of a counted one.
        Assert.Equal("ispied", f.gos[5].state);

        H.Call(f, "select_oo", 2);
        // Removing the state at index 2 leaves 5 entries and moves the selection to index 4.
        H.Click(f, "dumpToolStripMenuItem1_Click");
        Assert.Equal(5, f.gon);
        Assert.DoesNotContain("door open10", Names(f));
        Assert.Equal(4, H.Get<int>(f, "oo"));

        H.Call(f, "select_oo", 0);
        H.Answer("Cancel");
        // Cancel leaves all five states in place. OK removes every state of the object, leaving
        // f.gon at 0.
        H.Click(f, "dumpToolStripMenuItem_Click");
        Assert.Equal(5, f.gon);
        H.Answer("OK");
        H.Click(f, "dumpToolStripMenuItem_Click");
        Assert.Equal(0, f.gon);
        f.Close();
    }

    [Fact]
    public void J15_undo_puts_back_the_copy_taken_at_the_last_selection()
    {
        Form1 f = H.Open();
        H.Zone(f, "a", "none");
        GameObject b = H.Zone(f, "b", "none", 200, 0);
        H.LeftClick(f, H.Centre(f, 1));
        H.Click(f, "leftToolStripMenuItem_Click");
        b.lable = "moved";
        // Both the move and the label change made after the click are undone, since the copy dates
        // from the selection.
        H.Click(f, "undoToolStripMenuItem_Click");
        Assert.Equal(200, f.gos[1].x);
        Assert.Equal("", f.gos[1].lable);
        f.Close();
    }

    [Fact]
    public void Painting_groups_states_behind_their_first_state_and_drops_objects_without_one()
    {
        Form1 f = H.Open();
        H.Zone(f, "door", "open").first_state = false;
        H.Zone(f, "box", "none");
        H.Zone(f, "door", "shut");
        GameObject ghost = H.Zone(f, "ghost", "none");
        H.Call(f, "select_oo", -1);
        Application.DoEvents();
        f.Hide();
        ghost.first_state = false;
        H.Answer("OK", null, 2);
        H.Paint(f);
        // ghost lacks a first state and is dropped. door open is placed after door shut, the state
        // marked first.
        Assert.Equal(new[] { "box none", "door shut", "door open" }, Names(f));
        f.Close();
    }
}

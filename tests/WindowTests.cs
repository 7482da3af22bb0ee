/*
 * Tests drive Form1 and its child windows through their event handlers, each starting from a fresh
 * Form1 and closing it at the end. Each test builds a few zone objects, fills in or confirms a
 * window, then checks the values written back to the GameObjects and to Form1's own controls.
 * Handlers are called by name, so renaming one breaks these tests.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using WindowsFormsApplication1;

public class WindowTests
{
    [Fact]
    public void J21_the_coordinates_window_sets_the_position()
    {
        Form1 f = H.Open();
        GameObject z = H.Zone(f, "zone_1", "none", 5, 6);
        // The lambda first checks that the two numeric fields show the zone's current 5 and 6,
        // then changes them to 10 and -20, which button6_Click must copy onto z.
        H.Answer("OK", d =>
        {
            NumericUpDown[] xy = H.Controls(d).OfType<NumericUpDown>().ToArray();
            Assert.Equal(new[] { 5m, 6m }, xy.Select(n => n.Value));
            xy[0].Value = 10;
            xy[1].Value = -20;
        });
        H.Click(f, "button6_Click");
        Assert.Equal(new[] { 10.0, -20 }, new[] { z.x, z.y });
        // Here the first field is set to 99 but the answer is Cancel, so z.x must stay at 10.
        H.Answer("Cancel", d => H.Controls(d).OfType<NumericUpDown>().First().Value = 99);
        H.Click(f, "button6_Click");
        Assert.Equal(10, z.x);
        f.Close();
    }

    [Fact]
    public void J22_the_events_window_shows_highlights_and_applies_the_script()
    {
        Form1 f = H.Open();
        // The script is stored with \r\n line breaks, while the rich text box shows only \n.
        H.Zone(f, "door", "open").events = "clicked any = sound:a.ogg\r\nhint any = x";
        // The clone gives a second object, so Apply is expected to write the script to both
        // objects.
        H.Click(f, "cloneToolStripMenuItem_Click");
        H.Click(f, "button11_Click_1");
        Form3 w = H.Get<Form3>(f, "events_window");
        RichTextBox box = H.Get<RichTextBox>(w, "richTextBox1");
        Assert.True(w.Visible);
        Assert.Equal("door", w.Text);
        Assert.Equal("clicked any = sound:a.ogg\nhint any = x", box.Text);
        box.Select(0, 1);
        Color evt = box.SelectionColor;
        // Index 20 is the "a" after "sound:", so the value part must be coloured differently from
        // the event name at index 0.
        box.Select(20, 1);
        Assert.NotEqual(evt, box.SelectionColor);
        box.Text = "got any = extra:y\nclicked any = lua:z()";
        H.Controls(w).OfType<Button>().First(b => b.Text == "Apply").PerformClick();
        // The edited text goes back with \r\n breaks to both the original and the clone.
        Assert.All(f.gos.Take(2), o => Assert.Equal("got any = extra:y\r\nclicked any = lua:z()", o.events));
        w.Close();
        // Closing must only hide the events window, so the same instance can be shown again.
        Assert.False(w.Visible || w.IsDisposed);
        f.Close();
    }

    [Fact]
    public void J23_the_no_way_window_picks_states_and_the_button_counts_them()
    {
        Form1 f = H.Open();
        H.Zone(f, "door", "open");
        H.Click(f, "cloneToolStripMenuItem_Click");
        H.Call(f, "select_oo", 0);
        H.Click(f, "button19_Click");
        Form4 w = H.Get<Form4>(f, "no_way_states_window");
        ListBox states = H.Get<ListBox>(w, "listBox1");
        // The list is expected to offer both "open" and "open_" after the clone.
        Assert.Equal(new[] { "open", "open_" }, states.Items.Cast<string>());
        states.SelectedIndex = 1;
        H.Controls(w).OfType<Button>().First(b => b.Text == "OK").PerformClick();
        // Empty entries in no_way_states are filtered out, so only the chosen "open_" counts.
        Assert.Equal(new[] { "open_" }, f.gos[0].no_way_states.Where(s => s != ""));
        // Form1's button text then reports how many states were picked.
        Assert.Equal("1 no ways", H.Get<Button>(f, "button19").Text);
        Assert.False(w.Visible);
        f.Close();
    }

    [Fact]
    public void J24_the_parent_window_shows_objects_under_their_parents_and_picks_one()
    {
        Form1 f = H.Open();
        H.Zone(f, "box", "open").locker = true;
        H.Zone(f, "key", "none").parent = "box open";
        H.Zone(f, "door", "none");
        GameObject chest = H.Zone(f, "chest", "open");
        chest.locker = true;
        // The chest names its own "chest open" as parent.
        chest.parent = "chest open";
        H.Click(f, "button22_Click");
        Form5 w = H.Get<Form5>(f, "parent_window");
        TreeView tree = H.Get<TreeView>(w, "treeView1");
        // an object that is its own parent stays at the root
        Assert.Equal(new[] { "box open", "door none", "chest open" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
        TreeNode key = tree.Nodes[0].Nodes[0];
        Assert.Equal("key none", key.Text);
        H.Call(w, "treeView1_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(key, MouseButtons.Left, 1, 0, 0));
        // Clicking "key" selects index 1, its place in the order the zones were created.
        Assert.Equal(1, H.Get<int>(f, "oo"));
        f.Close();
    }

    [Fact]
    public void J25_search_finds_events_by_not_and_or_and_lists_them_in_the_search_menu()
    {
        Form1 f = H.Open();
        H.Zone(f, "a", "none").events = "hint any = x";
        H.Zone(f, "b", "none").events = "hint any = door";
        H.Zone(f, "c", "none").events = "got any = key";
        H.Zone(f, "d", "none").events = "got any = door";
        H.Zone(f, "e", "none").events = "hint none = x";
        ToolStripMenuItem search = H.Get<ToolStripMenuItem>(f, "searchToolStripMenuItem");
        Action<string, string, string, string, string> find = (button, s, not, and, or) =>
        {
            H.Answer(button, d =>
            {
                H.Get<TextBox>(d, "textBox1").Text = s;
                H.Get<TextBox>(d, "textBox2").Text = not;
                H.Get<TextBox>(d, "textBox3").Text = and;
                H.Get<TextBox>(d, "textBox4").Text = or;
            });
            H.Click(f, "findSomethingToolStripMenuItem_Click");
            // The search drop-down is closed after each run, so the next run starts from the same
            // state.
            search.HideDropDown();
        };
        // "not door" drops b, "and any" drops e, and "or key" adds c
        find("Find", "hint", "door", "any", "key");
        // The first two drop-down entries are not results. Only a and c pass, giving 2 + 1 header
        // + 2 = 5 items.
        Assert.Equal(new[] { "Found by \"hint\":", "    a", "    c" }, search.DropDownItems.Cast<ToolStripItem>().Skip(2).Select(i => i.Text));
        search.DropDownItems[4].PerformClick();
        // Item 4 is "    c", and clicking it selects c, the third zone created.
        Assert.Equal(2, H.Get<int>(f, "oo"));
        find("Cancel", "door", "", "", "");
        // A cancelled search leaves the previous five items in place.
        Assert.Equal(5, search.DropDownItems.Count);
        find("Find", "nothing like it", "", "", "");
        // With no match, a single "Nothing found" entry takes the results' place at index 2.
        Assert.Equal("Nothing found", search.DropDownItems[2].Text);
        f.Close();
    }
}

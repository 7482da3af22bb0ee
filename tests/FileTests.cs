/*
 * Tests that drive Form1 through the reflection helpers in H, with no real user input: each test
 * builds a fresh temporary assets tree, writes small PNG pictures or scene and template text
 * files, then clicks menu handlers directly. Handlers that open a modal dialog block until a timer
 * from H.Answer or H.AnswerFile clicks its button, so each answer is queued before the click it
 * belongs to. The scene tests save, reopen and compare every field of the object array, then edit
 * or corrupt the saved text to check error reports, defaults and culture-independent number
 * parsing.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using WindowsFormsApplication1;

public class FileTests
{
    /// <summary>
    /// Flattens every compared field into one string, so whole scenes compare as string arrays and
    /// a failing assert shows which field differs; the picture counts only by size, and a null
    /// no_way_states becomes "-".
    /// </summary>
    static string Fields(GameObject o)
    {
        return string.Join("|", o.name, o.from, o.state, o.layer, o.events, o.lable, o.parent, o.proto_i,
            o.picture.Width, o.picture.Height, o.x, o.y, o.sx, o.sy, o.r, o.a, o.hint_no, o.frame, o.mask_a,
            o.highlight_n, o.inv_set, o.first_state, o.highlight, o.locker, o.inventory, o.masked, o.smooth, o.mover,
            o.absent, o.nailed, o.auto_hide, o.ispy, o.super_ispy, o.fx_to_back, o.keep_it, o.is_proto,
            o.follows_proto, o.save_fx, o.is_coin, o.no_way_states == null ? "-" : string.Join(",", o.no_way_states));
    }

    [Fact]
    public void J3_J4_save_scene_as_then_open_scene_gives_back_the_same_scene()
    {
        string p = H.Project();
        H.Picture(p + "/backgrounds", "room.png", 200, 100, Color.Green);
        H.Picture(p + "/game_objects", "door.png", 40, 20, Color.Red);
        Form1 f = H.Open();
        // Queued first because the next handler shows a modal file dialog and waits; the timer
        // answers it after about half a second of ticks.
        H.AnswerFile("Open", p + "/backgrounds", "room.png");
        H.Click(f, "addBackgroundToolStripMenuItem_Click");
        H.AnswerFile("Open", p + "/game_objects", "door.png");
        H.Click(f, "addAnObjectToolStripMenuItem_Click");
        // After this there are three objects, door, its clone and, later, the zone; only the clone
        // gets a non-default value in every field.
        H.Click(f, "cloneToolStripMenuItem_Click");
        GameObject o = f.gos[1];
        o.lable = "Door #1"; o.parent = "box open"; o.layer = "front"; o.no_way_states = new[] { "none" };
        o.highlight = o.locker = o.masked = o.smooth = o.absent = o.nailed = o.ispy = o.keep_it = o.save_fx = o.is_coin = true;
        o.mask_a = 96; o.highlight_n = 3; o.frame = 12; o.inv_set = 2; o.proto_i = "5"; o.hint_no = 300;
        o.events = "clicked any = sound:knock.ogg\r\nhint none_ = lua:x()";
        o.x = 10.5; o.y = -20; o.sx = 1.5; o.sy = 0.5; o.r = 30; o.a = 0.25;
        H.Zone(f, "zone_1", "none", 100, 50);
        // The snapshot is taken before saving, so any field the save or load drops or changes
        // breaks the final comparison.
        string[] before = f.gos.Take(f.gon).Select(Fields).ToArray();

        H.AnswerFile("Save", p + "/scenes", "kitchen.ncs");
        H.Click(f, "saveSceneToolStripMenuItem_Click");
        Assert.True(File.Exists(p + "/scenes/kitchen.ncs"));
        // Clearing the scene first means everything checked after the reopen comes from the file
        // and not from memory.
        H.Click(f, "newSceneToolStripMenuItem_Click");
        H.AnswerFile("Open", p + "/scenes", "kitchen.ncs");
        H.Click(f, "openSceneToolStripMenuItem_Click");

        Assert.Equal("kitchen", H.Get<TextBox>(f, "textBox2").Text);
        Assert.Equal(p + "/backgrounds/room.png", H.Get<GameObject>(f, "back").from);
        Assert.Equal(before, f.gos.Take(f.gon).Select(Fields).ToArray());

        // an object whose picture is gone is reported and left out; the objects after it still load
        string[] lines = File.ReadAllLines(p + "/scenes/kitchen.ncs");
        // Both overwritten lines lead to a missing picture, and the assertion below keeps objects
        // 0 and 2, so these lines belong to the clone.
        lines[20] = lines[21] = p + "/game_objects/gone.png";
        File.WriteAllLines(p + "/scenes/gone.ncs", lines);
        int reported = 0;
        // It waits for up to three OK boxes but is stopped once the open returns, since exactly
        // one report is expected.
        Timer answer = H.Answer("OK", d => reported++, 3);
        H.AnswerFile("Open", p + "/scenes", "gone.ncs");
        H.Click(f, "openSceneToolStripMenuItem_Click");
        answer.Stop();
        Assert.Equal(1, reported);
        Assert.Equal(new[] { before[0], before[2] }, f.gos.Take(f.gon).Select(Fields).ToArray());
        // Painting after a partial load must still work with the remaining objects.
        H.Paint(f);

        // where a comma is the decimal separator, the numbers read the same
        CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        // de-DE writes 10.5 as "10,5"; the file written earlier with dots must still read as 10.5,
        // 1.5 and 0.25.
        System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        H.AnswerFile("Open", p + "/scenes", "kitchen.ncs");
        H.Click(f, "openSceneToolStripMenuItem_Click");
        // Culture is put back before asserting, so the comparison and later tests run in the
        // original culture.
        System.Threading.Thread.CurrentThread.CurrentCulture = culture;
        Assert.Equal(before, f.gos.Take(f.gon).Select(Fields).ToArray());
        f.Close();
    }

    [Fact]
    public void J4_save_scene_writes_the_known_file_without_a_dialog_and_reports_a_failed_write()
    {
        string file = H.Project() + "/scenes/hall.ncs";
        Form1 f = H.Open();
        H.Get<TextBox>(f, "textBox2").Text = "hall";
        H.Zone(f, "zone_1", "none");
        H.Set(f, "scene_filename", file);
        // This handler writes straight to scene_filename and shows no file dialog, so no answer is
        // queued.
        H.Click(f, "saveSceneToolStripMenuItem1_Click");
        Assert.Equal(new[] { "hall", "", "", "1", "zone_1", "", "", "none", "100", "100000000041000000000000", "" },
            File.ReadAllLines(file).Take(11));

        bool reported = false;
        // The file path is used as a folder, so the write fails and an OK message box is expected.
        H.Set(f, "scene_filename", file + "/no/such/folder.ncs");
        H.Answer("OK", d => reported = true);
        H.Click(f, "saveSceneToolStripMenuItem1_Click");
        Assert.True(reported);
        f.Close();
    }

    [Fact]
    public void J7_add_objects_lays_them_out_in_a_grid_with_unique_names()
    {
        string dir = H.Project() + "/game_objects";
        H.Picture(dir, "door.png", 40, 20, Color.Red);
        H.Picture(dir, "door.1.png", 40, 20, Color.Red);
        H.Picture(dir, "inv_key.png", 10, 10, Color.Blue);
        Form1 f = H.Open();
        // One dialog answer carries all three paths, which H.AnswerFile quotes and joins with
        // spaces.
        H.AnswerFile("Open", dir, "door.png", "door.1.png", "inv_key.png");
        H.Click(f, "addAnObjectToolStripMenuItem_Click");
        GameObject[] added = f.gos.Take(f.gon).OrderBy(o => o.name).ToArray();
        // "door.1.png" ends up as "door_", so a name that clashes with "door" gets a trailing
        // underscore; the "inv_" file is the only one marked as inventory.
        Assert.Equal(new[] { "door", "door_", "inv_key" }, added.Select(o => o.name));
        Assert.Equal(new[] { false, false, true }, added.Select(o => o.inventory));
        Assert.All(added, o => Assert.True(o.mover && o.hint_no == 100 && o.state == "none" && o.sx == 1 && o.a == 1));
        // three files make a 2x2 grid of 100-pixel cells centred on the origin
        Assert.Equal(new[] { "-100,-100", "-100,0", "0,-100" }, added.Select(o => o.x + "," + o.y).OrderBy(s => s, StringComparer.Ordinal));
        f.Close();
    }

    [Fact]
    public void J8_add_background_centres_it_and_names_the_scene_after_it()
    {
        string dir = H.Project() + "/backgrounds";
        H.Picture(dir, "cellar.png", 200, 100, Color.Green);
        Form1 f = H.Open();
        H.AnswerFile("Open", dir, "cellar.png");
        H.Click(f, "addBackgroundToolStripMenuItem_Click");
        Assert.Equal("cellar", H.Get<TextBox>(f, "textBox2").Text);
        Assert.Equal("cellar", H.Get<GameObject>(f, "back").name);
        Rectangle scene = H.Get<Rectangle>(f, "scene_rect");
        Bitmap b = H.Paint(f);
        // The 200x100 picture is centred on the point 512,384 of the scene rectangle, so 99,49
        // from the centre is inside it and 101 to the left is outside, where the gray backdrop
        // shows.
        Assert.Equal(Color.Green.ToArgb(), b.GetPixel(scene.Left + 512 - 99, scene.Top + 384 - 49).ToArgb());
        Assert.Equal(Color.Gray.ToArgb(), b.GetPixel(scene.Left + 512 - 101, scene.Top + 384).ToArgb());

        // a file that is no picture leaves the saved background as it was
        File.WriteAllText(dir + "/notes.png", "not a picture");
        H.AnswerFile("Open", dir, "notes.png");
        // The failed load shows one OK box, which this answers.
        H.Answer("OK");
        H.Click(f, "addBackgroundToolStripMenuItem_Click");
        H.Set(f, "scene_filename", dir + "/cellar.ncs");
        H.Click(f, "saveSceneToolStripMenuItem1_Click");
        Assert.Equal(dir + "/cellar.png", File.ReadAllLines(dir + "/cellar.ncs")[2]);
        f.Close();
    }

    [Fact]
    public void J26_a_template_replaces_the_selected_objects_states_at_its_place()
    {
        string p = H.Project();
        string door = H.Picture(p + "/game_objects", "door.png", 40, 20, Color.Red);
        // One count line, then fifteen lines per state; "||" in the events line stands for a line
        // break.
        File.WriteAllLines(p + "/scenes/double.nct", new[] {
            "2",
            "Door", "", "-", "shut|open", "200", "110", "clicked any = x||hint shut = y", "5", "5", "1", "1", "1", "1", "0", "1",
            "", "box open", "-", "open", "300", "010", "", "55", "35", "1", "1", "2", "0.5", "10", "1" });
        Form1 f = H.Open();
        H.Zone(f, "zone_1", "none");
        H.AnswerFile("Open", p + "/game_objects", "door.png");
        H.Click(f, "addAnObjectToolStripMenuItem_Click");
        // Template states are placed relative to the selected object: the first state's 5,5 lands
        // on 10,20, so the offset is +5,+15 and the second state's 55,35 lands on 60,50.
        f.gos[1].x = 10; f.gos[1].y = 20;
        H.Call(f, "select_oo", 1);
        H.AnswerFile("Open", p + "/scenes", "double.nct");
        H.Click(f, "button38_Click");
        Assert.Equal(3, f.gon);
        Assert.Equal("zone_1", f.gos[0].name);
        Assert.Equal(new[] { "shut", "open" }, f.gos.Skip(1).Take(2).Select(o => o.state));
        // Name, picture file and size come from the selected object, not from the template's own
        // name "Door".
        Assert.All(f.gos.Skip(1).Take(2), o => Assert.True(o.name == "door" && o.from == door && o.picture.Width == 40));
        Assert.Equal(new[] { "open" }, f.gos[1].no_way_states);
        Assert.Equal("clicked any = x\r\nhint shut = y", f.gos[1].events);
        Assert.Equal(new[] { 10.0, 20, 60, 50 }, new[] { f.gos[1].x, f.gos[1].y, f.gos[2].x, f.gos[2].y });
        Assert.Equal(new[] { 2, 0.5, 10 }, new[] { f.gos[2].sx, f.gos[2].sy, f.gos[2].r });
        Assert.Equal("box open", f.gos[2].parent);

        // a malformed state is reported and left out; the state after it still loads
        File.WriteAllLines(p + "/scenes/bad.nct", new[] {
            "2",
            "Door", "", "-", "shut", "x", "110", "", "5", "5", "1", "1", "1", "1", "0", "1",
            "", "", "-", "open", "300", "110", "", "55", "35", "1", "1", "2", "0.5", "10", "1" });
        int reported = 0;
        Timer answer = H.Answer("OK", d => reported++, 3);
        H.Call(f, "select_oo", 1);
        H.AnswerFile("Open", p + "/scenes", "bad.nct");
        H.Click(f, "button38_Click");
        answer.Stop();
        Assert.Equal(1, reported);
        Assert.Equal(2, f.gon);
        // The surviving state takes the selected object's place at 10,20 and keeps its own hint
        // number and scale.
        Assert.Equal(new object[] { "door", "open", 300, 10.0, 20.0, 0.5 }, new object[] { f.gos[1].name, f.gos[1].state, f.gos[1].hint_no, f.gos[1].x, f.gos[1].y, f.gos[1].sy });

        // where a comma is the decimal separator, the numbers read the same
        CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        H.Call(f, "select_oo", 1);
        H.AnswerFile("Open", p + "/scenes", "double.nct");
        H.Click(f, "button38_Click");
        System.Threading.Thread.CurrentThread.CurrentCulture = culture;
        // The third object again carries the template's scale and rotation, so these numbers read
        // the same under a comma culture.
        Assert.Equal(new[] { 2, 0.5, 10 }, new[] { f.gos[2].sx, f.gos[2].sy, f.gos[2].r });
        f.Close();
    }

    [Fact]
    public void Paths_are_rebuilt_under_the_assets_folder_of_the_scene()
    {
        Form1 f = H.Open();
        // The part from "assets" on is cut from the picture path and put under the scene's own
        // assets folder.
        Assert.Equal("/w/assets/game_objects/d.png", H.Call(f, "switch_path", "/w/assets/scenes/a.ncs", "/o/assets/game_objects/d.png"));
        Assert.Equal("/w/scenes/a.ncs/game_objects/d.png", H.Call(f, "switch_path", "/w/scenes/a.ncs", "/o/assets/game_objects/d.png"));
        // A picture path without an assets folder yields only the scene's assets folder.
        Assert.Equal("/w/assets", H.Call(f, "switch_path", "/w/assets/scenes/a.ncs", "/o/pictures/d.png"));
        H.Call(f, "set_project_path", "/w/assets/scenes/a.ncs");
        Assert.Equal("/w/assets", H.Get<string>(f, "project_path"));
        f.Close();
    }

    [Fact]
    public void The_loader_gives_short_flag_strings_their_defaults()
    {
        string p = H.Project();
        File.WriteAllLines(p + "/scenes/old.ncs", new[] {
            "old", "", "", "1", "zone_1", "", "", "none", "100", "110", "", "1,5", "0", "30", "20", "1", "1", "0", "1" });
        Form1 f = H.Open();
        H.AnswerFile("Open", p + "/scenes", "old.ncs");
        H.Click(f, "openSceneToolStripMenuItem_Click");
        GameObject o = f.gos[0];
        Assert.Equal(1, f.gon);
        // First_state and highlight come from the two leading "1" characters and locker from the
        // "0"; the remaining flags and numbers take the loader's defaults, the x value of "1,5"
        // reads as 1.5, and the zone's picture is 30 by 20.
        Assert.Equal(new object[] { true, true, false, false, 128, 1, 0, "0", 1.5, 30, 20 },
            new object[] { o.first_state, o.highlight, o.locker, o.mover, o.mask_a, o.highlight_n, o.frame, o.proto_i, o.x, o.picture.Width, o.picture.Height });
        f.Close();
    }
}

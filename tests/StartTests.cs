/*
 * Checks the editor's startup layout, emptying the scene, starting another editor process and
 * exit. Each fact opens a Form1 and inspects its fields and controls, or looks for the started
 * process.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using WindowsFormsApplication1;

public class StartTests
{
    [Fact]
    public void J1_start_shows_menus_and_the_grey_scene_left_of_the_panel()
    {
        Form1 f = H.Open();
        Rectangle scene = H.Get<Rectangle>(f, "scene_rect");
        Panel panel1 = H.Get<Panel>(f, "panel1");
        Assert.Equal(new Size(1024, 768), scene.Size);
        // The 1024 by 768 scene must fit inside the client area and end left of panel1.
        Assert.True(scene.Left >= 0 && scene.Right <= panel1.Left && scene.Bottom <= f.ClientSize.Height);
        Assert.False(H.Get<Panel>(f, "panel2").Visible);
        MenuStrip menu = H.Get<MenuStrip>(f, "menuStrip1");
        Assert.Equal(new[] { "File", "Object", "ABC", "Hints", "Objects", "Layers", "Search" },
            menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
        // The pixel sampled is the scene's centre, 512 and 384 in from its corner, which must be
        // plain gray while the scene is empty.
        Assert.Equal(Color.Gray.ToArgb(), H.Paint(f).GetPixel(scene.Left + 512, scene.Top + 384).ToArgb());
        f.Close();
    }

    [Fact]
    public void J2_new_scene_empties_the_scene()
    {
        Form1 f = H.Open();
        H.Zone(f, "door", "open");
        H.Set(f, "scene_filename", "/tmp/old.ncs");
        H.Get<TextBox>(f, "textBox2").Text = "old";
        H.Click(f, "newSceneToolStripMenuItem_Click");
        Assert.Equal(0, f.gon);
        Assert.Equal("", H.Get<string>(f, "scene_filename"));
        Assert.Equal("", H.Get<TextBox>(f, "textBox2").Text);
        Assert.False(H.Get<Panel>(f, "panel2").Visible);
        f.Close();
    }

    [Fact]
    public void J5_more_sceneditors_starts_the_one_in_the_start_folder()
    {
        string dir = Path.GetDirectoryName(H.Project());
        // A copy of the editor's own assembly, named sceneditor.exe, is placed in the folder set
        // as from_path, where the menu handler looks for it.
        File.Copy(typeof(Form1).Assembly.Location, Path.Combine(dir, "sceneditor.exe"));
        Form1 f = H.Open();
        H.Set(f, "from_path", dir);
        H.Click(f, "moreScenediorsToolStripMenuItem_Click");
        Process started = null;
        // The loop polls every running process's command line under /proc for up to 100 rounds of
        // 100 ms, about ten seconds. It matches the folder followed by a backslash and the exe
        // name.
        for (int i = 0; i < 100 && started == null; i++)
        {
            foreach (string p in Directory.GetDirectories("/proc"))
            {
                try
                {
                    if (File.ReadAllText(p + "/cmdline").Contains(dir + "\\sceneditor.exe"))
                        started = Process.GetProcessById(int.Parse(Path.GetFileName(p)));
                }
                catch (Exception) { }
            }
            System.Threading.Thread.Sleep(100);
        }
        Assert.NotNull(started);
        started.Kill();
        f.Close();
    }

    [Fact]
    public void J6_exit_closes_the_window()
    {
        Form1 f = H.Open();
        H.Click(f, "exitToolStripMenuItem_Click");
        Assert.True(f.IsDisposed);
    }
}

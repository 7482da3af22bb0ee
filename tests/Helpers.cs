using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication1;

// WinForms is single-threaded: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class H
{
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    public static Form1 Open()
    {
        var f = new Form1();
        f.Show();
        Application.DoEvents();
        return f;
    }

    public static object Call(object f, string method, params object[] args)
    {
        return f.GetType().GetMethod(method, All).Invoke(f, args);
    }

    public static void Click(object f, string handler)
    {
        Call(f, handler, null, EventArgs.Empty);
    }

    public static T Get<T>(object f, string field)
    {
        return (T)f.GetType().GetField(field, All).GetValue(f);
    }

    public static void Set(object f, string field, object value)
    {
        f.GetType().GetField(field, All).SetValue(f, value);
    }

    public static IEnumerable<Control> Controls(Control c)
    {
        return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Controls(k)));
    }

    /// <summary>Answers the next windows other than Form1 that show a button with this text, as a
    /// user would: first fill(window), then a click on the button. It waits half a second after a
    /// window shows, as Mono's file dialog must finish its thumbnails before it can close. Stop the
    /// timer it returns where fewer windows may come than it waits for.</summary>
    public static Timer Answer(string button, Action<Form> fill = null, int times = 1)
    {
        var done = new HashSet<Form>();
        var seen = new Dictionary<Form, int>();
        var t = new Timer { Interval = 50 };
        t.Tick += (s, e) =>
        {
            foreach (Form d in Application.OpenForms)
            {
                Button b = d is Form1 || done.Contains(d) ? null : Controls(d).OfType<Button>().FirstOrDefault(x => x.Text == button);
                if (b == null || !d.Visible)
                    continue;
                seen[d] = seen.ContainsKey(d) ? seen[d] + 1 : 1;
                if (seen[d] < 10)
                    return;
                done.Add(d);
                if (done.Count == times)
                    t.Stop();
                fill?.Invoke(d);
                b.PerformClick();
                return;
            }
        };
        t.Start();
        return t;
    }

    /// <summary>Answers the next file dialog with these files in this folder, by their full paths.</summary>
    public static void AnswerFile(string button, string folder, params string[] names)
    {
        string[] paths = names.Select(n => Path.Combine(folder, n)).ToArray();
        Answer(button, d => Controls(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text =
            paths.Length == 1 ? paths[0] : string.Join(" ", paths.Select(n => "\"" + n + "\"")));
    }

    /// <summary>A project folder tree with its assets folders.</summary>
    public static string Project()
    {
        string p = Path.Combine(Path.GetTempPath(), "sceneditor-" + Guid.NewGuid().ToString("N"), "assets");
        foreach (string d in new[] { "scenes", "game_objects", "backgrounds", "audio/sfx", "fx" })
            Directory.CreateDirectory(Path.Combine(p, d));
        return p;
    }

    public static string Picture(string dir, string name, int w, int h, Color c)
    {
        string path = Path.Combine(dir, name);
        using (var b = new Bitmap(w, h))
        {
            using (var g = Graphics.FromImage(b))
                g.Clear(c);
            b.Save(path, System.Drawing.Imaging.ImageFormat.Png);
        }
        return path;
    }

    /// <summary>Form1's own Paint handler drawn into a bitmap of the client area.</summary>
    public static Bitmap Paint(Form1 f)
    {
        var b = new Bitmap(f.ClientSize.Width, f.ClientSize.Height);
        using (var g = Graphics.FromImage(b))
            Call(f, "Form1_Paint", f, new PaintEventArgs(g, new Rectangle(Point.Empty, b.Size)));
        return b;
    }

    public static void Mouse(Form1 f, string handler, MouseButtons button, Point p)
    {
        Call(f, handler, f, new MouseEventArgs(button, 1, p.X, p.Y, 0));
    }

    /// <summary>A left click as the scene area gets it: down, then up.</summary>
    public static void LeftClick(Form1 f, Point p)
    {
        Mouse(f, "Form1_MouseDown", MouseButtons.Left, p);
        Mouse(f, "Form1_MouseUp", MouseButtons.Left, p);
    }

    /// <summary>The centre of object i on the screen.</summary>
    public static Point Centre(Form1 f, int i)
    {
        Rectangle r = (Rectangle)Call(f, "ScreenRect", i);
        return new Point(r.Left + r.Width / 2, r.Top + r.Height / 2);
    }

    /// <summary>Adds a zone (a 100x100 object with no picture file) through the Object menu.</summary>
    public static GameObject Zone(Form1 f, string name, string state, double x = 0, double y = 0)
    {
        Click(f, "addZoneToolStripMenuItem_Click");
        GameObject o = f.gos[f.gon - 1];
        o.name = name;
        o.state = state;
        o.x = x;
        o.y = y;
        return o;
    }
}

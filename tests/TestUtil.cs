using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using LittleDirector;
using Xunit;

//窗体测试共用界面线程和试用次数文件，一个一个地运行
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Helpers shared by the tests: private members, modal dialogs and a film on disk.
/// </summary>
static class TestUtil
{
    const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>Reads a field (private too) declared on the object's type or a base type.</summary>
    public static T Get<T>(object o, string name)
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, All);
            if (f != null) return (T)f.GetValue(o);
        }
        throw new MissingFieldException(o.GetType().Name, name);
    }

    /// <summary>Calls a method (private too) by name.</summary>
    public static object Call(object o, string name, params object[] args)
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            MethodInfo m = t.GetMethod(name, All);
            if (m != null) return m.Invoke(o, args);
        }
        throw new MissingMethodException(o.GetType().Name, name);
    }

    /// <summary>
    /// Runs action while a UI timer watches for modal windows (message boxes, dialogs). Each new
    /// one is handed to answer, or closed when answer is null; the texts seen are returned, the
    /// window caption first and then the texts of its controls.
    /// </summary>
    public static List<string> WithDialogs(Action action, Action<Form> answer = null)
    {
        List<string> seen = new List<string>();
        HashSet<Form> handled = new HashSet<Form>();
        Timer timer = new Timer();
        timer.Interval = 100;
        timer.Tick += delegate
        {
            foreach (Form f in new List<Form>(EnumForms()))
            {
                if (!f.Modal || !f.Visible || handled.Contains(f)) continue;
                handled.Add(f);
                seen.Add(f.Text);
                Collect(f, seen);
                if (answer != null) answer(f); else f.Close();
            }
        };
        timer.Start();
        try { action(); }
        finally { timer.Stop(); timer.Dispose(); }
        return seen;
    }

    static IEnumerable<Form> EnumForms()
    {
        foreach (Form f in Application.OpenForms) yield return f;
    }

    static void Collect(Control c, List<string> seen)
    {
        // Mono's message box paints its text; it is kept in a private string field.
        if (c is Form && c.GetType().Namespace == "System.Windows.Forms" && c.GetType() != typeof(Form))
        {
            foreach (FieldInfo f in c.GetType().GetFields(All))
            {
                if (f.FieldType == typeof(string) && f.GetValue(c) != null) seen.Add((string)f.GetValue(c));
            }
        }
        foreach (Control child in c.Controls)
        {
            if (!string.IsNullOrEmpty(child.Text)) seen.Add(child.Text);
            Collect(child, seen);
        }
    }

    /// <summary>
    /// Starts the main window as Program.Main does, through the trial check in its Load: the
    /// registration dialog that it shows is closed (the trial goes on). The trial file is put
    /// back as it was before.
    /// </summary>
    public static ldFormMain OpenMain()
    {
        ldFormMain main = new ldFormMain();
        WithDialogs(() => { main.Show(); Application.DoEvents(); });
        //每个测试都从同样的剩余次数开始，测试不消耗用户的试用次数
        RestoreTrial();
        return main;
    }

    public static readonly string TrialFile = Environment.SystemDirectory + Path.DirectorySeparatorChar + "LiDi.ian";
    static readonly string trialText = File.Exists(TrialFile) ? File.ReadAllText(TrialFile) : null;

    static TestUtil()
    {
        AppDomain.CurrentDomain.ProcessExit += delegate { RestoreTrial(); };
    }

    /// <summary>Puts the trial file back as it was when the test run started.</summary>
    public static void RestoreTrial()
    {
        if (trialText == null) File.Delete(TrialFile); else File.WriteAllText(TrialFile, trialText);
    }

    /// <summary>A new empty folder under the system temp folder.</summary>
    public static string TempDir()
    {
        string d = Path.Combine(Path.GetTempPath(), "ldtest_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(d);
        return d;
    }

    /// <summary>Answers a message box or Mono's file dialog: presses its button showing one of texts, or closes it.</summary>
    public static void Press(Form f, params string[] texts)
    {
        // Mono's file dialog makes thumbnails of the pictures it lists on a thread that waits for
        // this one; a button pressed before they are made deadlocks, so they are let through first
        foreach (Control c in f.Controls)
            if (c.GetType().Name == "MWFFileView")
                for (Stopwatch sw = Stopwatch.StartNew(); sw.ElapsedMilliseconds < 1000; System.Threading.Thread.Sleep(10)) Application.DoEvents();
        foreach (Control c in f.Controls)
            if (c is Button && Array.IndexOf(texts, c.Text) >= 0) { ((Button)c).PerformClick(); return; }
        f.Close();
    }

    /// <summary>Clicks a button of the form through its click handler; dialogs go to answer; returns the texts seen.</summary>
    public static List<string> ClickButton(Form form, string handler, string button, Action<Form> answer = null)
    {
        Control c = Get<Control>(form, button);
        //用户只能点击可用的按钮
        Assert.True(c.Enabled, button + " is disabled");
        return WithDialogs(() => Call(form, handler, c, EventArgs.Empty), answer);
    }

    /// <summary>A jpg of one colour, written the way the program writes frames; returns the file.</summary>
    public static string WriteJpg(string file, Color c, int w, int h)
    {
        using (Bitmap b = new Bitmap(w, h))
        {
            using (Graphics g = Graphics.FromImage(b)) g.Clear(c);
            Assert.True(MyImageWaveLib.SaveImageAsJpg(b, file, 100, b.Size));
        }
        return file;
    }

    /// <summary>Reads a picture without keeping its file locked.</summary>
    public static Bitmap LoadBitmap(string file)
    {
        using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read)) return new Bitmap(Image.FromStream(fs));
    }

    /// <summary>
    /// Writes a PCM wav of count samples a channel, each value (8-bit ones stored as value+128),
    /// with an odd-length LIST chunk before the data when listChunk; returns the file.
    /// </summary>
    public static string WriteWav(string file, int rate, short bits, short channels, int count, int value, bool listChunk = false)
    {
        int align = channels * bits / 8;
        using (BinaryWriter w = new BinaryWriter(File.Create(file)))
        {
            w.Write("RIFF".ToCharArray()); w.Write(36 + (listChunk ? 12 : 0) + count * align); w.Write("WAVEfmt ".ToCharArray());
            w.Write(16); w.Write((short)1); w.Write(channels); w.Write(rate); w.Write(rate * align); w.Write((short)align); w.Write(bits);
            if (listChunk) { w.Write("LIST".ToCharArray()); w.Write(3); w.Write(new byte[4]); }
            w.Write("data".ToCharArray()); w.Write(count * align);
            for (int i = 0; i < count * channels; i++)
            {
                if (bits == 8) w.Write((byte)(value + 128)); else w.Write((short)value);
            }
        }
        return file;
    }

    /// <summary>A new film "影片" (its .lds file) in a new temp folder.</summary>
    public static FilmDsp NewFilm(int width, int height, int frameTime, string waveFormat)
    {
        string dir = TempDir() + Path.DirectorySeparatorChar;
        FilmDsp film = new FilmDsp { FilmName = "影片", FilmPath = dir, FrameSize = new Size(width, height), FrameTime = frameTime, WaveFormat = waveFormat, XmlFileName = dir + "影片.lds" };
        Assert.True(SystemLib.CreateXmlFile(film));
        return film;
    }

    /// <summary>
    /// Adds a scene (its folder named as it) to the group, with Frame and Music folders and frames
    /// F_0001.jpg ... of the given colours at the film's frame size; returns the scene folder.
    /// </summary>
    public static string AddScene(FilmDsp film, string group, string scene, params Color[] frames)
    {
        SystemLib.AddGroupToXml(film.XmlFileName, group);
        SystemLib.AddSceneToXml(film.XmlFileName, group, scene, scene);
        string path = film.FilmPath + scene;
        Directory.CreateDirectory(Path.Combine(path, "Frame"));
        Directory.CreateDirectory(Path.Combine(path, "Music"));
        for (int i = 0; i < frames.Length; i++)
            WriteJpg(Path.Combine(path, "Frame", "F_" + (i + 1).ToString("0000") + ".jpg"), frames[i], film.FrameSize.Width, film.FrameSize.Height);
        return path;
    }

    /// <summary>Starts the main window and loads the film into it as opening a film does.</summary>
    public static ldFormMain OpenFilm(FilmDsp film)
    {
        ldFormMain main = OpenMain();
        main.CurrentFilm = SystemLib.GetSystemInfo(film.XmlFileName);
        return main;
    }

    /// <summary>Opens the film, then its first scene with the open scene button.</summary>
    public static ldFormMain OpenScene(FilmDsp film)
    {
        ldFormMain main = OpenFilm(film);
        Get<ListView>(main, "ScenesListView").Items[0].Selected = true;
        ClickButton(main, "SceneButton_Click", "OpenSceneButton");
        return main;
    }

    /// <summary>Clicks the slot-th picture of the main window's filmstrip.</summary>
    public static void SelectFrame(ldFormMain main, int slot)
    {
        myFrameList list = Get<myFrameList>(main, "SceneFrameList");
        Call(list, "pictureBox_MouseClick", Get<FlowLayoutPanel>(list, "PicPanel").Controls[slot], new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
    }

    /// <summary>ffprobe's codec, tag, frame rate and frame count of the video stream (v), or codec, sample rate and channels of the sound stream (a).</summary>
    public static string Probe(string file, string stream)
    {
        string entries = stream == "v" ? "codec_name,codec_tag_string,r_frame_rate,nb_read_frames" : "codec_name,sample_rate,channels";
        return Run("ffprobe", "-v error -count_frames -select_streams " + stream + " -show_entries stream=" + entries + " -of compact=p=0 \"" + file + "\"").Trim();
    }

    /// <summary>Runs a program and returns what it wrote to its standard output.</summary>
    public static string Run(string exe, string args)
    {
        using (Process p = Process.Start(new ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardOutput = true }))
        {
            return p.StandardOutput.ReadToEnd();
        }
    }
}

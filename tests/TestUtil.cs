using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using LittleDirector;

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
}

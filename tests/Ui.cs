using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives the real forms as a user would: a test body runs on its own UI thread,
// and the dialogs it opens are answered from another thread, on each dialog's own thread.
static class Ui
{
    public class Step
    {
        public string Type;
        public Action<Form> Act;
    }

    public static void Run(Action body)
    {
        Exception error = null;
        Thread thread = new Thread(() =>
        {
            try { body(); }
            catch (Exception e) { error = e; }
        });
        thread.SetApartmentState(ApartmentState.STA);
        // a dialog left unanswered fails the test instead of holding the run
        thread.IsBackground = true;
        thread.Start();
        if (!thread.Join(TimeSpan.FromSeconds(60)))
        {
            throw new TimeoutException("UI thread still waiting");
        }
        if (error != null)
        {
            throw new Exception("UI thread failed", error);
        }
    }

    public static T Get<T>(object o, string name)
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (f != null)
            {
                return (T)f.GetValue(o);
            }
        }
        throw new MissingFieldException(o.GetType().Name, name);
    }

    // Answers, in order, the next dialogs of the named types.
    public static Task Answer(params Step[] steps)
    {
        return Task.Run(() =>
        {
            foreach (Step step in steps)
            {
                Form f = null;
                Until(() => (f = Open().LastOrDefault(x => x.GetType().Name == step.Type && x.Visible && x.IsHandleCreated)) != null, false);
                List<Form> before = Open();
                f.BeginInvoke(step.Act, f);
                // done when the dialog has closed, or another has opened over it
                Until(() => !Open().Contains(f) || Open().Except(before).Any(), false);
            }
        });
    }

    static List<Form> Open()
    {
        while (true)
        {
            try { return Application.OpenForms.Cast<Form>().ToList(); }
            catch (InvalidOperationException) { }
        }
    }

    // Waits up to 15 s; on the UI thread it keeps the forms running meanwhile.
    public static void Until(Func<bool> done, bool pump = true)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done())
        {
            if (watch.Elapsed.TotalSeconds > 15)
            {
                throw new TimeoutException();
            }
            if (pump) Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    public static void Done(Task answers)
    {
        Until(() => answers.IsCompleted);
        answers.Wait();
    }

    public static Step Fill(string type, string button, params string[] values)
    {
        return new Step { Type = type, Act = f =>
        {
            for (int i = 0; i < values.Length; i += 2)
            {
                Get<Control>(f, values[i]).Text = values[i + 1];
            }
            if (button != null) Get<Button>(f, button).PerformClick();
        } };
    }

    public static Step Close(string type)
    {
        return new Step { Type = type, Act = f => f.Close() };
    }

    public static Step Box(List<string> texts, DialogResult answer = DialogResult.OK)
    {
        return new Step { Type = "MessageBoxForm", Act = f =>
        {
            texts.Add(Get<string>(f, "msgbox_text"));
            f.DialogResult = answer;
        } };
    }

    public static Step File(string path)
    {
        return new Step { Type = "DialogForm", Act = f =>
        {
            FileDialog dialog = Get<FileDialog>(f, "owner");
            Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
            Get<Button>(dialog, "openSaveButton").PerformClick();
        } };
    }

    // clicks a button whether or not its tab is the one shown
    public static void Click(object form, string button)
    {
        typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(Get<Button>(form, button), new object[] { EventArgs.Empty });
    }

    public static void ClickLink(object form, string link)
    {
        LinkLabel label = Get<LinkLabel>(form, link);
        typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
    }

    public static int FreePort()
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    // Sends one message to the server as a client would, and returns the server's answer.
    public static string Send(int serverPort, string type, object data)
    {
        TcpListener reply = new TcpListener(IPAddress.Loopback, 0);
        reply.Start();
        try
        {
            JObject body = JObject.FromObject(data);
            body["clientIP"] = "127.0.0.1";
            body["clientPort"] = ((IPEndPoint)reply.LocalEndpoint).Port.ToString();
            byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { type, data = body }));
            TcpClient server = null;
            // the server's listener starts on its own thread, a moment after the click
            Until(() =>
            {
                try { server = new TcpClient("127.0.0.1", serverPort); return true; }
                catch (SocketException) { return false; }
            });
            using (server)
            {
                server.GetStream().Write(bytes, 0, bytes.Length);
            }
            Task<TcpClient> accepted = reply.AcceptTcpClientAsync();
            Until(() => accepted.IsCompleted);
            using (TcpClient c = accepted.Result)
            {
                return new StreamReader(c.GetStream(), Encoding.UTF8).ReadToEnd();
            }
        }
        finally
        {
            reply.Stop();
        }
    }

    // Runs click in a folder where each link's address is a small program that writes down what was opened.
    public static string Opened(Action click)
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(Path.Combine(dir, "http:"));
        foreach (string site in new[] { "author", "association", "studio" })
        {
            string program = Path.Combine(dir, "http:", site + ".example");
            System.IO.File.WriteAllText(program, "#!/bin/sh\necho \"$0\" >> opened\n");
            Process.Start("chmod", "+x " + program).WaitForExit();
        }
        string cwd = Environment.CurrentDirectory;
        Environment.CurrentDirectory = dir;
        try
        {
            click();
        }
        finally
        {
            Environment.CurrentDirectory = cwd;
        }
        string opened = Path.Combine(dir, "opened");
        Until(() => System.IO.File.Exists(opened) && System.IO.File.ReadAllLines(opened).Length == 1);
        string line = System.IO.File.ReadAllText(opened).Trim();
        return line.Substring(line.IndexOf("http:"));
    }
}

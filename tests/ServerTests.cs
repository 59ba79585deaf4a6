/*
 * Tests that drive the server's main window through the Ui helpers, each inside Ui.Run on its own
 * UI thread. NewServer builds the window while a queued answer fills and confirms the address
 * dialog that appears during construction. The tests then click buttons, answer the dialogs those
 * clicks open, send TCP messages as a client would, and check list views, labels, message-box
 * texts and written files. Every Ui.Answer is started before the step that opens its dialogs and
 * awaited with Ui.Done afterwards, because a modal dialog blocks the UI thread until it is
 * answered.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;
using ServerMain = 当峰网络打字比赛服务端.Main;

public class ServerTests
{
    // The server's main window as the program creates it, its address confirmed.
    internal static ServerMain NewServer(int port)
    {
        // Fill takes control names paired with their values, so this sets cb_ip and tb_port and
        // then clicks btn_ok.
        var answers = Ui.Answer(Ui.Fill("SetHostIP", "btn_ok", "cb_ip", "127.0.0.1", "tb_port", port.ToString()));
        ServerMain main = new ServerMain();
        Ui.Done(answers);
        main.Show();
        return main;
    }

    /// <summary>
    /// When boxes is given, a message-box answer is queued after the filled dialog and its text is
    /// collected. This is the path for a dialog that refuses its input.
    /// </summary>
    internal static void AddUser(ServerMain main, string username, string password, List<string> boxes = null)
    {
        var answers = boxes == null
            ? Ui.Answer(Ui.Fill("AddUser", "btn_ok", "tb_username", username, "tb_password", password))
            : Ui.Answer(Ui.Fill("AddUser", "btn_ok", "tb_username", username, "tb_password", password), Ui.Box(boxes));
        Ui.Click(main, "btn_adduser");
        Ui.Done(answers);
    }

    /// <summary>
    /// Each item of the named ListView becomes an array of its subitem texts, first column
    /// included, so tests can compare whole rows or pick one column.
    /// </summary>
    static string[][] Rows(ServerMain main, string list)
    {
        return Ui.Get<ListView>(main, list).Items.Cast<ListViewItem>()
            .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
    }

    [Fact]
    public void Start_takes_the_address_refuses_an_empty_field_and_ends_unconfirmed()
    {
        Ui.Run(() =>
        {
            var boxes = new List<string>();
            // The first fill leaves the port empty and is refused with a message box. The second
            // fill answers the same dialog type again, setting only the port, because the address
            // typed earlier stays in place.
            var answers = Ui.Answer(
                Ui.Fill("SetHostIP", "btn_ok", "cb_ip", "127.0.0.1", "tb_port", ""),
                Ui.Box(boxes),
                Ui.Fill("SetHostIP", "btn_ok", "tb_port", "44405"));
            new ServerMain();
            Ui.Done(answers);
            Assert.Equal(new[] { "请填写服务器地址和端口。" }, boxes);
            Assert.Equal("127.0.0.1", ServerMain.ip);
            Assert.Equal("44405", ServerMain.port);

            // Closing the dialog without confirming leaves the static ServerMain.ip null, even
            // though the previous construction had set it.
            answers = Ui.Answer(Ui.Close("SetHostIP"));
            new ServerMain();
            Ui.Done(answers);
            Assert.Null(ServerMain.ip);
        });
    }

    [Fact]
    public void Import_article_reads_utf8_and_refuses_an_empty_file()
    {
        Ui.Run(() =>
        {
            ServerMain main = NewServer(Ui.FreePort());
            var boxes = new List<string>();
            // Each import first shows a message box and then the file dialog, so the answers are
            // queued in that order.
            var answers = Ui.Answer(Ui.Box(boxes), Ui.File(Path.GetFullPath("data/article.txt")));
            Ui.Click(main, "btn_import_article");
            Ui.Done(answers);
            Assert.Equal("春眠不觉晓，处处闻啼鸟。", Ui.Get<RichTextBox>(main, "tb_article").Text);

            // GetTempFileName creates a zero-byte file, which is the empty case under test.
            string empty = Path.GetTempFileName();
            // A third answer is queued for the failure box. The article box must keep the text
            // from the earlier good import.
            answers = Ui.Answer(Ui.Box(boxes), Ui.File(empty), Ui.Box(boxes));
            Ui.Click(main, "btn_import_article");
            Ui.Done(answers);
            Assert.Equal("文章读取失败。", boxes.Last());
            Assert.Equal("春眠不觉晓，处处闻啼鸟。", Ui.Get<RichTextBox>(main, "tb_article").Text);
            main.Close();
        });
    }

    [Fact]
    public void Contestants_are_added_by_hand_once_each_and_imported_from_xls()
    {
        Ui.Run(() =>
        {
            ServerMain main = NewServer(Ui.FreePort());
            // The imported sheet supplies zhang/111 and li/222, as the final rows show, so adding
            // li by hand collides with an existing name.
            var answers = Ui.Answer(Ui.File(Path.GetFullPath("data/users.xls")));
            Ui.Click(main, "btn_import_user");
            Ui.Done(answers);
            AddUser(main, "wang", "333");
            var boxes = new List<string>();
            AddUser(main, "li", "999", boxes);
            Assert.Equal(new[] { "不能添加用户名相同的用户。" }, boxes);
            // A further click reopens the add dialog; closing it adds nothing, so exactly three
            // numbered rows remain.
            answers = Ui.Answer(Ui.Close("AddUser"));
            Ui.Click(main, "btn_adduser");
            Ui.Done(answers);

            Assert.Equal(new[] { "1 zhang 111", "2 li 222", "3 wang 333" }, Rows(main, "lv_user").Select(r => string.Join(" ", r)));
            main.Close();
        });
    }

    [Fact]
    public void Second_tab_shows_address_contestants_and_article_length()
    {
        Ui.Run(() =>
        {
            int port = Ui.FreePort();
            ServerMain main = NewServer(port);
            AddUser(main, "wang", "333");
            Ui.Get<RichTextBox>(main, "tb_article").Text = "abc de";
            Ui.Get<TabControl>(main, "tc_step").SelectedIndex = 1;
            // "abc de" counts as 6 characters because the space is included, and the parts of the
            // label are separated by a full-width space.
            Assert.Equal("地址:127.0.0.1:" + port + "　参赛共:1人　文章共:6字", Ui.Get<Label>(main, "lab_hostInfo").Text);
            main.Close();
        });
    }

    [Fact]
    public void Listening_starts_and_stops()
    {
        Ui.Run(() =>
        {
            int port = Ui.FreePort();
            ServerMain main = NewServer(port);
            Ui.Click(main, "btn_start");
            // Send retries the connection until the listener thread is up, then returns the text
            // the server writes back.
            Assert.Contains("链接成功！", Ui.Send(port, "load", new { username = "wang" }));
            // a background listener lets the process end with its window
            Assert.True(Ui.Get<Thread>(Ui.Get<object>(main, "netWork"), "thread").IsBackground);

            var boxes = new List<string>();
            // A second click on btn_start while listening asks for confirmation. Answering Yes is
            // followed by a success box.
            var answers = Ui.Answer(Ui.Box(boxes, DialogResult.Yes), Ui.Box(boxes));
            Ui.Click(main, "btn_start");
            Ui.Done(answers);
            Assert.Equal(new[] { "是否停止服务器", "服务器已成功停止。" }, boxes);
            Assert.Equal("启动服务器", Ui.Get<Button>(main, "btn_start").Text);
            // With the listener stopped, a fresh connection to the port is refused.
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", port));
            main.Close();
        });
    }

    [Fact]
    public void Load_login_and_result_messages_are_answered_and_logged()
    {
        Ui.Run(() =>
        {
            int port = Ui.FreePort();
            ServerMain main = NewServer(port);
            AddUser(main, "wang", "333");
            Ui.Click(main, "btn_start");

            // Code and Msg are read as strings from the JSON reply, and Data carries the article
            // text on a successful login.
            JObject load = JObject.Parse(Ui.Send(port, "load", new { username = "wang" }));
            Assert.Equal("200", (string)load["Code"]);
            JObject right = JObject.Parse(Ui.Send(port, "login", new { username = "wang", password = "333" }));
            Assert.Equal("200", (string)right["Code"]);
            Assert.Equal("登陆成功。", (string)right["Msg"]);
            Assert.Equal(Ui.Get<RichTextBox>(main, "tb_article").Text, (string)right["Data"]);
            // A wrong password returns code 301 with its own message, and it is still logged.
            JObject wrong = JObject.Parse(Ui.Send(port, "login", new { username = "wang", password = "33" }));
            Assert.Equal("301", (string)wrong["Code"]);
            Assert.Equal("登陆失败，账号密码错误。", (string)wrong["Msg"]);

            var result = new { username = "wang", time = "0:0:30", speed = "24.0（字/分）", accuracy = "100%", result = "190.00分" };
            // Each result submission is answered with its 1-based position among submissions, so
            // sending the same result twice yields 1 and then 2.
            Assert.Equal("恭喜您完成比赛，您是本次第1提交成绩的成员。", Ui.Send(port, "result", result));
            Assert.Equal("恭喜您完成比赛，您是本次第2提交成绩的成员。", Ui.Send(port, "result", result));

            Assert.Equal(new[] { "1", "wang", "127.0.0.1", "0:0:30", "24.0（字/分）", "100%", "190.00分" }, Rows(main, "lv_result")[0]);
            // Column 3 of the log list holds the message text, one row per handled request in
            // arrival order.
            Assert.Equal(new[] { "wang.链接服务器成功！", "wang.登陆成功！", "wang.登陆失败，账号密码错误！", "wang.完成比赛，提交成绩！", "wang.完成比赛，提交成绩！" },
                Rows(main, "lv_log").Select(r => r[3]));
            main.Close();
        });
    }

    [Fact]
    public void Export_writes_a_header_and_a_lined_up_row_per_result()
    {
        Ui.Run(() =>
        {
            int port = Ui.FreePort();
            ServerMain main = NewServer(port);
            Ui.Click(main, "btn_start");
            Ui.Send(port, "result", new { username = "wang", time = "0:0:30", speed = "24.0（字/分）", accuracy = "100%", result = "190.00分" });
            Ui.Send(port, "result", new { username = "li", time = "0:1:0", speed = "12.0（字/分）", accuracy = "90%", result = "150.00分" });

            string csv = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
            var boxes = new List<string>();
            // The save dialog is answered with a fresh temp path, then the success box is
            // collected.
            var answers = Ui.Answer(Ui.File(csv), Ui.Box(boxes));
            Ui.Click(main, "btn_outResult");
            Ui.Done(answers);
            Assert.Equal(new[] { "比赛结果导出成功！" }, boxes);
            // The header is followed by one comma-separated row per result, in submission order,
            // with the same column order as the result list.
            Assert.Equal(new[]
            {
                "序号,姓名,客户IP,消耗时间,打字速度,正确概率,最终成绩",
                "1,wang,127.0.0.1,0:0:30,24.0（字/分）,100%,190.00分",
                "2,li,127.0.0.1,0:1:0,12.0（字/分）,90%,150.00分",
            }, File.ReadAllLines(csv));
            main.Close();
        });
    }

    [Fact]
    public void Author_link_opens_the_author_page()
    {
        Ui.Run(() =>
        {
            ServerMain main = NewServer(Ui.FreePort());
            // Opened runs the click in a folder where the link address resolves to a script that
            // records its own path, and returns that path from the address part on.
            Assert.Equal("http://author.example", Ui.Opened(() => Ui.ClickLink(main, "ll_author")));
            main.Close();
        });
    }
}

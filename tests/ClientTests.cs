/*
 * xUnit tests that drive the client and server forms together over the loopback address. All but
 * the last test start a server with one contestant. They then build the client, whose Start and
 * Login dialogs are handled by steps given to Ui.Answer before the constructor runs. The tests
 * check labels, text colours, message-box texts and the server's lists. The helpers below build
 * the server, the login steps and the simulated backspace.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ClientMain = pellazo.Main;
using ServerMain = 当峰网络打字比赛服务端.Main;

public class ClientTests
{
    // This repo's server, listening on 127.0.0.1 with one contestant: wang, 333.
    static ServerMain Server(out int port)
    {
        // The server's port is passed out so the client steps can point at it.
        port = Ui.FreePort();
        ServerMain server = ServerTests.NewServer(port);
        ServerTests.AddUser(server, "wang", "333");
        Ui.Click(server, "btn_start");
        return server;
    }

    static Ui.Step Login(int port, string button, string password)
    {
        // A fresh local port on each call gives every login attempt its own listening port.
        return Ui.Fill("Login", button, "cb_client_ip", "127.0.0.1", "tb_client_port", Ui.FreePort().ToString(),
            "tb_server_ip", "127.0.0.1", "tb_server_port", port.ToString(), "tb_username", "wang", "tb_password", password);
    }

    static ClientMain LoggedIn(int port)
    {
        // Start is passed and Login succeeds with the correct password before the client form is
        // shown.
        var answers = Ui.Answer(Ui.Fill("Start", "btn_start"), Login(port, "btn_login", "333"));
        ClientMain client = new ClientMain();
        Ui.Done(answers);
        client.Show();
        return client;
    }

    static string Label(ClientMain client, string name)
    {
        return Ui.Get<Label>(client, name).Text;
    }

    // a backspace as the window system hands it to the input box
    static void Backspace(ClientMain client)
    {
        RichTextBox input = Ui.Get<RichTextBox>(client, "rtb_input_article");
        // WndProc is protected, so it is reached through reflection. The key goes through the
        // control's own message handling, which setting Text would skip.
        MethodInfo wndProc = typeof(RichTextBox).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
        wndProc.Invoke(input, new object[] { Message.Create(input.Handle, 0x100, (IntPtr)Keys.Back, IntPtr.Zero) }); // WM_KEYDOWN
        wndProc.Invoke(input, new object[] { Message.Create(input.Handle, 0x102, (IntPtr)'\b', IntPtr.Zero) }); // WM_CHAR
    }

    [Fact]
    public void Login_refuses_an_empty_field_shows_the_server_failure_and_opens_main_on_success()
    {
        Ui.Run(() =>
        {
            int port;
            ServerMain server = Server(out port);
            var boxes = new List<string>();
            // The empty password is refused before anything is sent. The wrong password reaches
            // the server and returns its failure text. The last step sets only the password and
            // relies on the other fields still holding the earlier values.
            var answers = Ui.Answer(Ui.Fill("Start", "btn_start"),
                Login(port, "btn_login", ""), Ui.Box(boxes),
                Login(port, "btn_login", "33"), Ui.Box(boxes),
                Ui.Fill("Login", "btn_login", "tb_password", "333"));
            ClientMain client = new ClientMain();
            Ui.Done(answers);
            client.Show();

            Assert.Equal(new[] { "请填写完整的登录信息。", "登陆失败，账号密码错误。" }, boxes);
            // Two log rows: the wrong and the correct attempt; the refused one never reached the
            // server.
            Assert.Equal(2, Ui.Get<ListView>(server, "lv_log").Items.Count);
            Assert.Equal("比赛用户：wang", Label(client, "lb_username"));
            Assert.Equal(Ui.Get<RichTextBox>(server, "tb_article").Text, Ui.Get<RichTextBox>(client, "rtb_article").Text);
            client.Close();
            server.Close();
        });
    }

    [Fact]
    public void Connection_test_shows_the_server_message_and_closing_login_leaves_nothing_to_run()
    {
        Ui.Run(() =>
        {
            int port;
            ServerMain server = Server(out port);
            // A listener bound to port 0 takes a free port, which the first step then gives the
            // client so its own listener cannot start.
            TcpListener busy = new TcpListener(IPAddress.Loopback, 0);
            busy.Start();
            var boxes = new List<string>();
            // the client's port taken, then the server out of reach: each is said, then the test goes through
            var answers = Ui.Answer(Ui.Fill("Start", "btn_start"),
                Ui.Fill("Login", "btn_test", "cb_client_ip", "127.0.0.1", "tb_client_port", ((IPEndPoint)busy.LocalEndpoint).Port.ToString(),
                    "tb_server_ip", "127.0.0.1", "tb_server_port", port.ToString(), "tb_username", "wang"), Ui.Box(boxes),
                Ui.Fill("Login", "btn_test", "tb_client_port", Ui.FreePort().ToString(), "tb_server_port", Ui.FreePort().ToString()), Ui.Box(boxes),
                Ui.Fill("Login", "btn_test", "tb_server_port", port.ToString()), Ui.Box(boxes), Ui.Close("Login"));
            ClientMain client = new ClientMain();
            Ui.Done(answers);
            busy.Stop();

            Assert.StartsWith("本机端口监听失败：", boxes[0]);
            Assert.Equal(new[] { "无法连接服务器。", "链接成功！" }, boxes.Skip(1));
            // Closing Login after only connection tests leaves the login fields empty.
            Assert.Equal("", client.username);
            Assert.Equal("", client.article);
            server.Close();
        });
    }

    [Fact]
    public void Typing_colours_and_counts_right_wrong_and_backspaced_characters()
    {
        Ui.Run(() =>
        {
            int port;
            ServerMain server = Server(out port);
            ClientMain client = LoggedIn(port);
            RichTextBox article = Ui.Get<RichTextBox>(client, "rtb_article");
            RichTextBox input = Ui.Get<RichTextBox>(client, "rtb_input_article");
            // Two matching characters and one wrong one: 2 right, 1 wrong, 3 typed, and 2/3 shown
            // as 66%, so the percentage is cut down rather than rounded.
            input.Text = article.Text.Substring(0, 2) + "#";

            Assert.Equal("输入正确：2", Label(client, "lb_input_true"));
            Assert.Equal("输入错误：1", Label(client, "lb_input_error"));
            Assert.Equal("已输字数：3", Label(client, "lb_input_count"));
            Assert.Equal("正确概率：66%", Label(client, "lb_accuracy"));
            article.Select(1, 1);
            Assert.Equal(Color.Blue, article.SelectionColor);
            article.Select(2, 1);
            Assert.Equal(Color.Red, article.SelectionColor);

            // Removing the wrong character brings the error count back to 0 and the accuracy to
            // 100%, while the backspace count keeps rising.
            Backspace(client);
            Assert.Equal("输入错误：0", Label(client, "lb_input_error"));
            Assert.Equal("退格次数：1", Label(client, "lb_input_back"));
            Assert.Equal("正确概率：100%", Label(client, "lb_accuracy"));

            // a backspace with the caret mid-text takes the last character, as the counts do
            input.Select(1, 0);
            Backspace(client);
            Assert.Equal(article.Text.Substring(0, 1), input.Text);
            Assert.Equal("输入正确：1", Label(client, "lb_input_true"));
            Backspace(client);
            Assert.Equal("输入正确：0", Label(client, "lb_input_true"));
            Assert.Equal("退格次数：3", Label(client, "lb_input_back"));

            Assert.StartsWith("开始时间：", Label(client, "lb_start_time"));
            // The elapsed time is written without zero padding, unlike the current time checked
            // next.
            Ui.Until(() => Label(client, "lb_spend_time") == "消耗时间：0:0:1");
            Assert.Matches("^当前时间：\\d+:\\d\\d:\\d\\d$", Label(client, "lb_start_now"));
            Assert.Matches("^打字速度：\\d+\\.\\d（字/分）$", Label(client, "lb_input_speed"));
            Assert.Matches("^最终成绩：\\d+\\.\\d\\d分$", Label(client, "lb_result"));
            client.Close();
            server.Close();
        });
    }

    [Fact]
    public void Last_character_asks_to_submit_no_goes_on_timing_yes_sends_the_result()
    {
        Ui.Run(() =>
        {
            int port;
            ServerMain server = Server(out port);
            ClientMain client = LoggedIn(port);
            string article = client.article;
            RichTextBox input = Ui.Get<RichTextBox>(client, "rtb_input_article");

            var boxes = new List<string>();
            // Answering No to the submit question leaves the timer running.
            var answers = Ui.Answer(Ui.Box(boxes, DialogResult.No));
            input.Text = article;
            Ui.Done(answers);
            Assert.True(Ui.Get<Timer>(client, "timer_global").Enabled);

            // the server out of reach: the submit says so and frees the client's port
            client.server_port = Ui.FreePort().ToString();
            Backspace(client);
            answers = Ui.Answer(Ui.Box(boxes, DialogResult.Yes), Ui.Box(boxes));
            input.Text = article;
            Ui.Done(answers);
            client.server_port = port.ToString();

            Backspace(client);
            answers = Ui.Answer(Ui.Box(boxes, DialogResult.Yes), Ui.Box(boxes));
            input.Text = article;
            Ui.Done(answers);

            Assert.Equal(new[] { "文章已输入完成是否提交分数？", "文章已输入完成是否提交分数？", "成绩提交失败，无法连接服务器。",
                "文章已输入完成是否提交分数？", "恭喜您完成比赛，您是本次第1提交成绩的成员。" }, boxes);
            ListViewItem row = Ui.Get<ListView>(server, "lv_result").Items[0];
            Assert.Equal(new[] { "1", "wang", "127.0.0.1" }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(s => s.Text));
            Assert.Equal("100%", row.SubItems[5].Text);
            // The result label begins with the five-character prefix 最终成绩：, so Substring(5) leaves
            // just the score shown on the server.
            Assert.Equal(Label(client, "lb_result").Substring(5), row.SubItems[6].Text);
            // the answer ends the program: every window closes before the next test opens its own
            Ui.Until(() => Application.OpenForms.Count == 0);
        });
    }

    [Fact]
    public void About_links_open_their_pages()
    {
        Ui.Run(() =>
        {
            // Both dialogs are closed without logging in, and the client form still opens so its
            // links can be clicked.
            var answers = Ui.Answer(Ui.Close("Start"), Ui.Close("Login"));
            ClientMain client = new ClientMain();
            Ui.Done(answers);
            Assert.Equal("http://author.example", Ui.Opened(() => Ui.ClickLink(client, "ll_author")));
            Assert.Equal("http://association.example", Ui.Opened(() => Ui.ClickLink(client, "ll_group")));
            Assert.Equal("http://studio.example", Ui.Opened(() => Ui.ClickLink(client, "ll_jalverio")));
        });
    }
}

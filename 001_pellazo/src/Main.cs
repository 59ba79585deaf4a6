/*
 * Runs one typing contest round on a form: the constructor gathers connection settings, user
 * credentials and the article from modal start and login dialogs, and the load handler quits
 * unless all of them are non-empty. Each input change is scored character by character against the
 * article, colouring matches blue and mismatches red, while a backspace handler reverses the score
 * of the character about to be removed. A timer started by the first keystroke refreshes elapsed
 * time, speed and score, and once the whole article is typed the label values are sent to the
 * server as JSON while a listener waits for the reply.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using Newtonsoft.Json;

namespace pellazo
{
    public partial class Main : Form
    {
        /// <summary>
        /// 客户端IP
        /// </summary>
        public string client_ip = "";
        /// <summary>
        /// 客户端端口
        /// </summary>
        public string client_port = "";
        /// <summary>
        /// 服务端IP
        /// </summary>
        public string server_ip = "";
        /// <summary>
        /// 服务端端口
        /// </summary>
        public string server_port = "";
        /// <summary>
        /// 登录用户名
        /// </summary>
        public string username = "";
        /// <summary>
        /// 登录密码
        /// </summary>
        public string password = "";
        /// <summary>
        /// 文章内容
        /// </summary>
        public string article = "";

        /// <summary>
        /// Tick count taken at the first input change; the elapsed-time timer measures from here.
        /// </summary>
        private TimeSpan ts_start_time;
        private int article_length;
        private int article_input_length;
        /// <summary>
        /// Input length seen at the end of the previous change, so characters at or past this index
        /// are the ones not yet scored. The backspace handler reads it before the deletion lands,
        /// when it still points one past the last typed character.
        /// </summary>
        private int article_default_length;
        private int true_string;//输入正确的字数
        private int error_string;//输入错误的字数
        private int back_count;//退格操作次数
        /// <summary>
        /// Set on the first input change so the start time and the elapsed-time timer are
        /// initialised only once.
        /// </summary>
        bool state = false;

        public Main()
        {
            InitializeComponent();

            // Both dialogs are modal and shown before the form loads, so the login values are
            // already copied when Main_Load checks them.
            Start start = new Start();
            start.ShowDialog(this);

            Login login = new Login();
            login.ShowDialog(this);

            client_ip = login.client_ip;
            client_port = login.client_port;
            server_ip = login.server_ip;
            server_port = login.server_port;
            username = login.username;
            password = login.password;
            article = login.article;
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // Every setting and the article must be non-empty; otherwise the application exits
            // before any control is filled.
            if (client_ip == "" || client_port == "" || server_ip == "" || server_port == "" || username == "" || password == "" || article == "")
            {
                Application.Exit();
                return;
            }
            article_length = this.article.Length;

            // Capping the input at the article length keeps every typed index inside the article,
            // so the Substring calls in the change handler stay in range.
            this.rtb_input_article.MaxLength = article_length;

            lb_username.Text = "比赛用户：" + this.username;
            lb_article_count.Text = "文章字数：" + article_length;

            this.rtb_article.Text = article;

            timer_system.Start();
        }

        private void rtb_input_article_TextChanged(object sender, EventArgs e)
        {
            if (!this.state)
            {
                ts_start_time = new TimeSpan(DateTime.Now.Ticks);

                lb_start_time.Text = "开始时间：" + DateTime.Now.ToLongTimeString();

                timer_global.Start();

                this.state = true;
            }

            this.article_input_length = this.rtb_input_article.TextLength;

            // Positive when characters were added since the last change, zero or negative after a
            // backspace, which the KeyDown handler has already scored. For example, going from 3
            // to 5 typed characters gives 2, and input positions 3 and 4 are compared with article
            // positions 3 and 4.
            int addLength = this.article_input_length - this.article_default_length;
            if (addLength > 0 && this.article_default_length < this.article_length)
            {
                string str_i = this.rtb_input_article.Text.Substring(this.article_default_length, addLength);

                string str_a = this.rtb_article.Text.Substring(this.article_default_length, addLength);

                for (int i = 0; i < addLength; i++)
                {
                    string si = str_i.Substring(i, 1);
                    string sa = str_a.Substring(i, 1);
                    if (si.Equals(sa))
                    {
                        this.rtb_article.Select(this.article_default_length + i, 1);
                        this.rtb_article.SelectionColor = Color.Blue;
                        true_string++;
                    }
                    else
                    {
                        this.rtb_article.Select(this.article_default_length + i, 1);
                        this.rtb_article.SelectionColor = Color.Red;
                        error_string++;
                    }
                }
            }
            // Store the new length so the next change scores only what follows it.
            this.article_default_length = this.rtb_input_article.TextLength;

            if (this.article_default_length != 0)
            {
                // Truncated integer percentage of correct characters among those typed: 45 correct
                // out of 50 shows 90%.
                lb_accuracy.Text = "正确概率：" + (int)(((double)this.true_string / this.article_default_length) * 100) + "%";
            }
            else
            {
                lb_accuracy.Text = "正确概率：100%";
            }
            // Focus goes back to the input box after the article selection moves, so keystrokes
            // keep landing there.
            this.rtb_article.Focus();
            this.rtb_article.Select(Math.Max(0, Math.Min(this.article_default_length, this.article_default_length + addLength)), Math.Abs(addLength));
            this.rtb_input_article.Focus();

            lb_input_back.Text = "退格次数：" + this.back_count;

            lb_input_true.Text = "输入正确：" + this.true_string;

            lb_input_error.Text = "输入错误：" + this.error_string;

            lb_input_count.Text = "已输字数：" + this.article_input_length;

            // Because the input is capped at the article length, equality means the whole article
            // has been typed; the timer pauses while the user decides.
            if (this.article_default_length == this.article_length)
            {
                timer_global.Stop();

                DialogResult dr = MessageBox.Show("文章已输入完成是否提交分数？", "提示", MessageBoxButtons.YesNo);

                if (dr == DialogResult.Yes)
                {
                    Network network = new Network();
                    // The reply listener is opened before the result is posted, and its callback
                    // endGame shows whatever the server sends back and exits.
                    network.startThread(this.client_ip, this.client_port, endGame);

                    Hashtable Hdata = new Hashtable();
                    Hdata.Add("username", username);
                    Hdata.Add("clientIP", client_ip);
                    Hdata.Add("clientPort", client_port);
                    Hdata.Add("log", "完成比赛");
                    // Each label begins with a five-character caption such as 消耗时间：, so skipping
                    // five characters keeps only the value; units written after the number stay in
                    // the text that is sent.
                    Hdata.Add("time", lb_spend_time.Text.Substring(5, lb_spend_time.Text.Length - 5));
                    Hdata.Add("speed", lb_input_speed.Text.Substring(5, lb_input_speed.Text.Length - 5));
                    Hdata.Add("accuracy", lb_accuracy.Text.Substring(5, lb_accuracy.Text.Length - 5));
                    Hdata.Add("result", lb_result.Text.Substring(5, lb_result.Text.Length - 5));
                    
                    Hashtable Hmsg = new Hashtable();
                    Hmsg.Add("type","result");
                    Hmsg.Add("data", Hdata);

                    string json = JsonConvert.SerializeObject(Hmsg, Newtonsoft.Json.Formatting.Indented);
                    
                    // When the result cannot be delivered, the listener thread and socket are shut
                    // down and the form stays open.
                    if (!network.postMsg(this.server_ip,this.server_port,json))
                    {
                        network.thread.Abort();
                        network.tcpListener.Stop();
                        MessageBox.Show("成绩提交失败，无法连接服务器。", "提示");
                    }
                }
                else
                {
                    // Declining resumes the timer, so elapsed time keeps counting.
                    timer_global.Start();
                }
            }
        }

        /// <summary>
        /// Invoked from the listener's background thread with the text the server sent back.
        /// </summary>
        private void endGame(string msg)
        {
            MessageBox.Show(msg);
            Application.Exit();
        }

        private void timer_global_Tick(object sender, EventArgs e)
        {
            // Elapsed time runs from the tick count stored at the first keystroke; Duration keeps
            // it non-negative.
            TimeSpan ts_last_time = new TimeSpan(DateTime.Now.Ticks);

            TimeSpan ts_spend_time = ts_last_time.Subtract(this.ts_start_time);

            TimeSpan ts = ts_spend_time.Duration();

            lb_spend_time.Text = "消耗时间：" + ts.Hours + ":" + ts.Minutes + ":" + ts.Seconds;

            double time = ts.TotalSeconds / 60;

            // Characters typed per minute: 300 characters in 5 minutes shows 60.0.
            lb_input_speed.Text = "打字速度：" + (this.article_default_length / time).ToString("0.0") + "（字/分）";

            // Each error cancels one and a half correct characters, and the multiplier starts at
            // 200 and drops by 1 per minute. With 100 article characters, 90 correct, 10 wrong and
            // 5 minutes: (90 - 15) / 100 = 0.75, times (2 - 0.05) * 100 = 195, gives 146.25; a
            // negative result becomes 0.
            double score = ((this.true_string - this.error_string * 1.5) / this.article_length) * ((2 - (time / 100)) * 100);
            if (score < 0)
            {
                score = 0;
            }

            lb_result.Text = "最终成绩：" + score.ToString("0.00") + "分";
        }

        private void timer_system_Tick(object sender, EventArgs e)
        {
            DateTime nowTime = DateTime.Now;
            // Wall-clock display in the long time pattern; this timer runs from load whether or
            // not anyone is typing.
            lb_start_now.Text = "当前时间：" + string.Format("{0:T}", nowTime);
        }

        private void rtb_input_article_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown fires before the deletion, so the last typed character is still present and
            // its earlier verdict can be undone.
            if (e.KeyCode == Keys.Back && this.rtb_input_article.TextLength > 0)
            {
                //退格只删除最后输入的一个字，计数才与输入一致
                this.rtb_input_article.Select(this.rtb_input_article.TextLength, 0);
                // The last typed character is compared with the article at the same index to find
                // which counter it was added to.
                String si = this.rtb_input_article.Text.Substring(this.article_default_length - 1, 1);
                String sa = this.rtb_article.Text.Substring(this.article_default_length - 1, 1);

                if (si.Equals(sa))
                {
                    this.true_string--;
                }
                else
                {
                    this.error_string--;
                }

                this.back_count++;
                // The article character being erased goes back to black, since it is no longer
                // typed.
                this.rtb_article.Select(this.rtb_input_article.TextLength - 1, this.rtb_input_article.TextLength);
                this.rtb_article.SelectionColor = Color.Black;
            }
        }

        private void ll_author_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://author.example");
        }

        private void ll_group_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://association.example");
        }

        private void ll_jalverio_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://studio.example");
        }

    }
}

/*
 * Runs the server window of a networked typing contest. The constructor asks for the host address
 * and port, and the first tab loads an article and a list of username/password pairs. The start
 * button hands dealWithMsg to Network as a callback, and each incoming JSON message is answered
 * there: "load" is acknowledged, "login" is checked against lv_user and sends the article back,
 * and "result" adds a ranked row to lv_result. Every message also adds a row to lv_log, and
 * lv_result can be exported to CSV.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using pellazo;

namespace 当峰网络打字比赛服务端
{
    public partial class Main : Form
    {
        /// <summary>
        /// Filled once from the SetHostIP dialog in the constructor, then read by btn_start_Click
        /// when listening starts and by setServerInfo.
        /// </summary>
        public static string ip;
        public static string port;
        FileIO fileIO;
        Network netWork;

        public Main()
        {
            InitializeComponent();
            // The dialog is modal, so ip and port are settled before Main_Load runs.
            SetHostIP setHostIP = new SetHostIP();
            setHostIP.ShowDialog(this);
            ip = setHostIP.ip;
            port = setHostIP.port;
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // If either value came back null, the application is asked to exit, but the rest of
            // this method still runs and FileIO is created either way.
            if (ip == null || port == null)
            {
                Application.Exit();
            }
            fileIO = new FileIO();
        }


        //构造读取文章
        private void btn_import_article_Click(object sender, EventArgs e)
        {
            MessageBox.Show("导入文件请使用 utf-8 编码，否则无法识别。", "提示");

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "文本文件(*.txt)|*.txt";
            // FilterIndex defaults to 1 before the dialog is shown, so this part of the check
            // passes unless the index is changed beforehand.
            if (ofd.FilterIndex == 1 && ofd.ShowDialog() == DialogResult.OK)
            {
                string content = fileIO.openText(ofd.FileName);
                // Null or empty text is rejected and the current article is kept.
                if (content == null || content.Equals(""))
                {
                    MessageBox.Show("文章读取失败。");
                    return;
                }
                tb_article.Text = content;
            }
        }
        //构造读取用户
        private void btn_import_user_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "工作薄(*.xls)|*.xls|所有文件(*.*)|*.*";
            if (ofd.FilterIndex == 1 && ofd.ShowDialog() == DialogResult.OK)
            {
                // Column 0 of each sheet row is taken as the username and column 1 as the
                // password, the same layout btn_adduser_Click writes.
                DataTable xlsTable = fileIO.ExcelToDS(ofd.FileName);
                for (int i = 0; i < xlsTable.Rows.Count; i++)
                {
                    DataRow item = xlsTable.Rows[i];
                    // The key is "row" plus (Count - 1) and the shown number is Count + 1. For
                    // example, with 3 rows already present the key is "row2" and the text is "4";
                    // the next two lines find the new item by that key.
                    int length = lv_user.Items.Count - 1;
                    lv_user.Items.Add("row" + (length + ""), ((length + 2) + ""), length);
                    lv_user.Items["row" + (length + "")].SubItems.Add(item[0].ToString());
                    lv_user.Items["row" + (length + "")].SubItems.Add(item[1].ToString());
                }
            }

        }

        //添加用户
        private void btn_adduser_Click(object sender, EventArgs e)
        {
            AddUser addUser = new AddUser();
            addUser.ShowDialog(this);
            string username = addUser.username;
            string password = addUser.password;

            // Both values must be non-null. A username that already exists in column 1 is refused.
            if (username != null && password != null)
            {
                if (isNewUser(lv_user, username))
                {
                    int length = lv_user.Items.Count - 1;
                    lv_user.Items.Add("row" + (length + ""), ((length + 2) + ""), length);
                    lv_user.Items["row" + (length + "")].SubItems.Add(username);
                    lv_user.Items["row" + (length + "")].SubItems.Add(password);
                }
                else
                {
                    MessageBox.Show("不能添加用户名相同的用户。", "提示");
                }
            }

        }

        //启动网络服务器
        private void btn_start_Click(object sender, EventArgs e)
        {
            // The button caption serves as the running/stopped flag.
            if (btn_start.Text == "启动服务器")
            {
                netWork = new Network();
                // dealWithMsg is passed in as the handler for every message the listener receives.
                netWork.startThread(ip, port, dealWithMsg);
                btn_start.Text = "停止服务";
            }
            else
            {
                DialogResult isStop = MessageBox.Show("是否停止服务器", "提示", MessageBoxButtons.YesNo);
                if (isStop == DialogResult.Yes)
                {
                    btn_start.Text = "启动服务器";
                    // The worker thread is aborted before the listener is stopped.
                    netWork.thread.Abort();
                    netWork.tcpListener.Stop();
                    MessageBox.Show("服务器已成功停止。", "提示");
                }
            }
        }
        //导出记录
        private void btn_outResult_Click(object sender, EventArgs e)
        {
            SaveFileDialog outFile = new SaveFileDialog();
            outFile.Filter = "当峰技术打字比赛结果(*.csv)|*.csv|所有文件(*.*)|*.*";
            // The date and time parts are not zero-padded, so 9:05:03 appears as "9：5：3".
            outFile.FileName = "当峰打字比赛结果-" + DateTime.Now.Year + "年" + DateTime.Now.Month + "月" + DateTime.Now.Day + "日[" + DateTime.Now.Hour + "：" + DateTime.Now.Minute + "：" + DateTime.Now.Second + "].csv";
            if (outFile.FilterIndex == 1 && outFile.ShowDialog() == DialogResult.OK)
            {
                // FileMode.Create overwrites an existing file. Encoding.Default writes in the
                // system code page.
                FileStream fs = File.Open(outFile.FileName, FileMode.Create, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs, Encoding.Default);
                if (!File.Exists(outFile.FileName))
                {
                    fs = File.Open(outFile.FileName, FileMode.OpenOrCreate, FileAccess.Write);
                    sw = new StreamWriter(fs, Encoding.Default);
                }
                sw.WriteLine("序号,姓名,客户IP,消耗时间,打字速度,正确概率,最终成绩");
                for (int i = 0; i < lv_result.Items.Count; i++)
                {
                    ListViewItem item = lv_result.Items[i];
                    string msg = item.Text;
                    // Cells are joined with commas exactly as shown, without quoting.
                    for (int j = 1; j < item.SubItems.Count; j++)
                    {
                        msg += "," + item.SubItems[j].Text;
                    }
                    sw.WriteLine(msg);
                }
                sw.Close();
                sw.Dispose();
                fs.Close();
                fs.Dispose();
                MessageBox.Show("比赛结果导出成功！");
            }
        }

        //判断用户名是否重复
        public bool isNewUser(ListView lv_user, string name)
        {
            // Compares the username column (index 1) with exact, case-sensitive Equals.
            for (int i = 0; i < lv_user.Items.Count; i++)
            {
                if (lv_user.Items[i].SubItems[1].Text.Equals(name))
                {
                    return false;
                }
            }
            return true;
        }

        //检测消息返回到服务端进行处理
        private void dealWithMsg(string json)
        {
            // Expects a top-level "type" plus a "data" object holding username, clientIP and
            // clientPort. "log" gives the default log text, and the branches below replace it.
            JObject jb = JObject.Parse(json);
            string type = (string)jb["type"];
            JObject body = (JObject)jb["data"];
            string username = (string)body["username"];
            string clientIP = (string)body["clientIP"];
            string clientPort = (string)body["clientPort"];

            string msg = (string)body["log"];
            int sortCount = 0;

            //平时连接服务器
            if ("load".Equals(type))
            {
                // A "load" message only gets a Code 200 acknowledgement sent back to the client's
                // own IP and port.
                Hashtable user = new Hashtable();
                user.Add("Code", "200");
                user.Add("Msg", "链接成功！");
                string ot = JsonConvert.SerializeObject(user, Formatting.Indented);
                netWork.postMsg(clientIP, clientPort, ot);
                msg = username + ".链接服务器成功！";
            }

            if ("login".Equals(type))
            {
                string password = (string)body["password"];
                Hashtable result = new Hashtable();
                // On success the whole article is sent as Data, so the client receives it at
                // login. The reply texts come from the editable boxes on the first tab.
                if (login(username, password))
                {
                    //登陆成功
                    result.Add("Code", "200");
                    result.Add("Msg", tb_msg_login_success.Text);
                    result.Add("Data", tb_article.Text);
                    msg = username + ".登陆成功！";
                }
                else
                {
                    //登陆失败
                    result.Add("Code", "301");
                    result.Add("Msg", tb_msg_login_error.Text);
                    result.Add("Data", "");
                    msg = username + ".登陆失败，账号密码错误！";
                }
                string ot = JsonConvert.SerializeObject(result, Formatting.Indented);
                netWork.postMsg(clientIP, clientPort, ot);
            }

            //消息类型result（服务器收到成绩，加入成绩列表）
            if ("result".Equals(type))
            {
                string time = (string)body["time"];
                string speed = (string)body["speed"];
                string accuracy = (string)body["accuracy"];
                string result = (string)body["result"];
                msg = username + ".完成比赛，提交成绩！";
                // Count is read before the row is added, so the first submitter is ranked 1. With
                // two results already listed, the key is "row2", the shown rank is "3", and "{*}"
                // in the tb_ok text becomes "3".
                sortCount = lv_result.Items.Count;
                lv_result.Items.Add("row" + (sortCount + ""), (sortCount + 1) + "", sortCount);
                lv_result.Items["row" + (sortCount + "")].SubItems.Add(username);
                lv_result.Items["row" + (sortCount + "")].SubItems.Add(clientIP);
                lv_result.Items["row" + (sortCount + "")].SubItems.Add(time);
                lv_result.Items["row" + (sortCount + "")].SubItems.Add(speed);
                lv_result.Items["row" + (sortCount + "")].SubItems.Add(accuracy);
                lv_result.Items["row" + (sortCount + "")].SubItems.Add(result);

                //告诉客户端，已经完成比赛
                string ot = tb_ok.Text;
                ot = ot.Replace("{*}", (sortCount + 1) + "");
                netWork.postMsg(clientIP, clientPort, ot);
            }

            //添加服务器监控记录
            sortCount = lv_log.Items.Count - 1;
            lv_log.Items.Add("row" + (sortCount + ""), DateTime.Now.ToLongTimeString(), sortCount);


            lv_log.Items["row" + (sortCount + "")].SubItems.Add(username);
            lv_log.Items["row" + (sortCount + "")].SubItems.Add(clientIP);
            lv_log.Items["row" + (sortCount + "")].SubItems.Add(msg);
        }

        //刷新服务器监控信息
        private void setServerInfo()
        {
            // The article size is the number of characters in the text box, line breaks included.
            lab_hostInfo.Text = "地址:" + ip + ":" + port + "　参赛共:" + lv_user.Items.Count + "人　文章共:" + tb_article.Text.Length + "字";
        }

        //跳转连接作者
        private void ll_author_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the author link with the system's default handler.
            Process.Start("http://author.example");
        }

        //选择改变刷新服务器监控信息
        private void tc_step_Selected(object sender, TabControlEventArgs e)
        {
            // Refreshes the host, player-count and article-length label whenever a tab is
            // selected.
            setServerInfo();
        }
        //登陆行为
        private bool login(String username, String password)
        {
            // Scans every row in lv_user. Login succeeds only when both username (column 1) and
            // password (column 2) match exactly in the same row.
            int length = lv_user.Items.Count;
            for (int i = 0; i < length; i++)
            {
                if (username.Equals(lv_user.Items[i].SubItems[1].Text) && password.Equals(lv_user.Items[i].SubItems[2].Text))
                {
                    return true;
                }
            }
            return false;
        }



    }
}

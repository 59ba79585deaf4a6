/*
 * A login dialog that sends a login or connection-test request as JSON to a server and handles the
 * reply through a callback. Both buttons go through sendMsg, which checks the fields, starts a
 * Network listener on the chosen local address and port when none is running, and posts the
 * message. Replies come back into dealWithMsg. On success it copies the form fields into the
 * public fields, stops the listener and closes the dialog; on failure it shows the server's
 * message and leaves the dialog open for another try.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace pellazo
{
    public partial class Login : Form
    {
        /// <summary>
        /// These public fields stay empty until a reply with Code "200" and non-null Data arrives,
        /// so a caller can read an empty username after the dialog closes as no successful login.
        /// </summary>
        public string client_ip = "";
        public string client_port = "";
        public string server_ip = "";
        public string server_port = "";
        public string username = "";
        public string password = "";
        public string article = "";

        private Network network;

        public Login()
        {
            InitializeComponent();
            // A separate Network instance is used only to list local addresses; the first one is
            // preselected so the field is filled whenever any address exists.
            cb_client_ip.Items.AddRange(new Network().GetIP().ToArray());
            if (cb_client_ip.Items.Count > 0)
            {
                cb_client_ip.SelectedIndex = 0;
            }
        }

        private void btn_login_Click(object sender, EventArgs e)
        {
            Hashtable Hdata = new Hashtable();
            Hdata.Add("password", tb_password.Text);
            sendMsg("login", Hdata);
        }

        private void btn_test_Click(object sender, EventArgs e)
        {
            // A connection test sends no password, so the empty-field check in sendMsg passes
            // without one.
            sendMsg("load", new Hashtable());
        }

        //监听本机端口，向服务端发送消息
        private void sendMsg(string type, Hashtable Hdata)
        {
            // Hashtable.Add throws on a key already present, so callers must pass a table without
            // these three keys; both callers build a fresh one.
            Hdata.Add("username", tb_username.Text);
            Hdata.Add("clientIP", cb_client_ip.Text);
            Hdata.Add("clientPort", tb_client_port.Text);
            // ContainsValue also covers the password on a login; the server address and port are
            // checked separately because they are not part of the payload.
            if (Hdata.ContainsValue("") || tb_server_ip.Text == "" || tb_server_port.Text == "")
            {
                MessageBox.Show("请填写完整的登录信息。", "提示");
                return;
            }
            // The listener is reused across clicks while its thread is alive and rebuilt only
            // after that thread has ended.
            if (network == null || !network.thread.IsAlive)
            {
                network = new Network();
                network.startThread(cb_client_ip.Text, tb_client_port.Text, dealWithMsg);
            }

            Hashtable Hmsg = new Hashtable();
            Hmsg.Add("type", type);
            Hmsg.Add("data", Hdata);

            string json = JsonConvert.SerializeObject(Hmsg, Formatting.Indented);

            if (!network.postMsg(tb_server_ip.Text, tb_server_port.Text, json))
            {
                MessageBox.Show("无法连接服务器。", "提示");
            }
        }

        //处理服务端的回复，登录成功后停止监听并关闭窗口
        private void dealWithMsg(string json)
        {
            JObject jb = JObject.Parse(json);
            // A missing Code casts to null and fails the comparison, so the reply falls to the
            // message branch.
            if ("200".Equals((string)jb["Code"]) && jb["Data"] != null)
            {
                client_ip = cb_client_ip.Text;
                client_port = tb_client_port.Text;
                server_ip = tb_server_ip.Text;
                server_port = tb_server_port.Text;
                username = tb_username.Text;
                password = tb_password.Text;
                article = (string)jb["Data"];
                network.tcpListener.Stop();
                Close();
                network.thread.Abort();
            }
            else
            {
                MessageBox.Show((string)jb["Msg"], "提示");
            }
        }
    }
}

/*
 * A dialog that picks the address and port to listen on, offering the local addresses from Network
 * and preselecting the first.
 */
using System;
using System.Windows.Forms;
using pellazo;

namespace 当峰网络打字比赛服务端
{
    public partial class SetHostIP : Form
    {
        public string ip;
        public string port;

        public SetHostIP()
        {
            InitializeComponent();
            cb_ip.Items.AddRange(new Network().GetIP().ToArray());
            if (cb_ip.Items.Count > 0)
            {
                cb_ip.SelectedIndex = 0;
            }
        }

        //确定监听地址和端口
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Both fields must be non-empty before ip and port are set; the port is not checked to
            // be a number, and both fields stay null if the dialog is closed without OK.
            if (cb_ip.Text.Equals("") || tb_port.Text.Equals(""))
            {
                MessageBox.Show("请填写服务器地址和端口。", "提示");
                return;
            }
            ip = cb_ip.Text;
            port = tb_port.Text;
            Close();
        }
    }
}

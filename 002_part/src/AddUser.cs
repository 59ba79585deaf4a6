/*
 * A dialog that copies the entered account and password into public fields when OK is clicked,
 * then closes; both fields stay null if it is closed any other way.
 */
using System;
using System.Windows.Forms;

namespace 当峰网络打字比赛服务端
{
    public partial class AddUser : Form
    {
        public string username;
        public string password;

        public AddUser()
        {
            InitializeComponent();
        }

        //确定添加用户
        private void btn_ok_Click(object sender, EventArgs e)
        {
            username = tb_username.Text;
            password = tb_password.Text;
            Close();
        }
    }
}

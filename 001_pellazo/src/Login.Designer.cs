namespace pellazo
{
    partial class Login
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cb_client_ip = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_client_port = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_server_ip = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_server_port = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_username = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_password = new System.Windows.Forms.TextBox();
            this.btn_test = new System.Windows.Forms.Button();
            this.btn_login = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "本机地址：";
            // 
            // cb_client_ip
            // 
            this.cb_client_ip.Location = new System.Drawing.Point(103, 20);
            this.cb_client_ip.Name = "cb_client_ip";
            this.cb_client_ip.Size = new System.Drawing.Size(160, 21);
            this.cb_client_ip.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "本机端口：";
            // 
            // tb_client_port
            // 
            this.tb_client_port.Location = new System.Drawing.Point(103, 54);
            this.tb_client_port.Name = "tb_client_port";
            this.tb_client_port.Size = new System.Drawing.Size(160, 21);
            this.tb_client_port.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "服务器地址：";
            // 
            // tb_server_ip
            // 
            this.tb_server_ip.Location = new System.Drawing.Point(103, 88);
            this.tb_server_ip.Name = "tb_server_ip";
            this.tb_server_ip.Size = new System.Drawing.Size(160, 21);
            this.tb_server_ip.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "服务器端口：";
            // 
            // tb_server_port
            // 
            this.tb_server_port.Location = new System.Drawing.Point(103, 122);
            this.tb_server_port.Name = "tb_server_port";
            this.tb_server_port.Size = new System.Drawing.Size(160, 21);
            this.tb_server_port.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 159);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "用 户 名：";
            // 
            // tb_username
            // 
            this.tb_username.Location = new System.Drawing.Point(103, 156);
            this.tb_username.Name = "tb_username";
            this.tb_username.Size = new System.Drawing.Size(160, 21);
            this.tb_username.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 193);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "密　　码：";
            // 
            // tb_password
            // 
            this.tb_password.Location = new System.Drawing.Point(103, 190);
            this.tb_password.Name = "tb_password";
            this.tb_password.PasswordChar = '*';
            this.tb_password.Size = new System.Drawing.Size(160, 21);
            this.tb_password.TabIndex = 11;
            // 
            // btn_test
            // 
            this.btn_test.Location = new System.Drawing.Point(50, 230);
            this.btn_test.Name = "btn_test";
            this.btn_test.Size = new System.Drawing.Size(90, 30);
            this.btn_test.TabIndex = 12;
            this.btn_test.Text = "测试连接";
            this.btn_test.UseVisualStyleBackColor = true;
            this.btn_test.Click += new System.EventHandler(this.btn_test_Click);
            // 
            // btn_login
            // 
            this.btn_login.Location = new System.Drawing.Point(170, 230);
            this.btn_login.Name = "btn_login";
            this.btn_login.Size = new System.Drawing.Size(90, 30);
            this.btn_login.TabIndex = 13;
            this.btn_login.Text = "登录";
            this.btn_login.UseVisualStyleBackColor = true;
            this.btn_login.Click += new System.EventHandler(this.btn_login_Click);
            // 
            // Login
            // 
            this.AcceptButton = this.btn_login;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 280);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cb_client_ip);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_client_port);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_server_ip);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tb_server_port);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tb_username);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tb_password);
            this.Controls.Add(this.btn_test);
            this.Controls.Add(this.btn_login);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录比赛";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_client_ip;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_client_port;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_server_ip;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_server_port;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_username;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_password;
        private System.Windows.Forms.Button btn_test;
        private System.Windows.Forms.Button btn_login;
    }
}

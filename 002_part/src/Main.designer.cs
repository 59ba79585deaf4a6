using System;

namespace 当峰网络打字比赛服务端
{
    partial class Main
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.tc_step = new System.Windows.Forms.TabControl();
            this.tp_step_1 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tb_ok = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_msg_login_error = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_msg_login_success = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_adduser = new System.Windows.Forms.Button();
            this.btn_import_user = new System.Windows.Forms.Button();
            this.lv_user = new System.Windows.Forms.ListView();
            this.ch_sort = new System.Windows.Forms.ColumnHeader();
            this.ch_username = new System.Windows.Forms.ColumnHeader();
            this.ch_password = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_import_article = new System.Windows.Forms.Button();
            this.tb_article = new System.Windows.Forms.RichTextBox();
            this.tp_step_2 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lv_result = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lv_log = new System.Windows.Forms.ListView();
            this.ch_time = new System.Windows.Forms.ColumnHeader();
            this.ch_user = new System.Windows.Forms.ColumnHeader();
            this.ch_ip = new System.Windows.Forms.ColumnHeader();
            this.ch_log = new System.Windows.Forms.ColumnHeader();
            this.btn_outResult = new System.Windows.Forms.Button();
            this.btn_start = new System.Windows.Forms.Button();
            this.lab_hostInfo = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ll_jalverio = new System.Windows.Forms.LinkLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.ll_group = new System.Windows.Forms.LinkLabel();
            this.ll_author = new System.Windows.Forms.LinkLabel();
            this.tc_step.SuspendLayout();
            this.tp_step_1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tp_step_2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tc_step
            // 
            this.tc_step.Controls.Add(this.tp_step_1);
            this.tc_step.Controls.Add(this.tp_step_2);
            this.tc_step.Location = new System.Drawing.Point(12, 10);
            this.tc_step.Name = "tc_step";
            this.tc_step.SelectedIndex = 0;
            this.tc_step.Size = new System.Drawing.Size(984, 543);
            this.tc_step.TabIndex = 0;
            this.tc_step.Selected += new System.Windows.Forms.TabControlEventHandler(this.tc_step_Selected);
            // 
            // tp_step_1
            // 
            this.tp_step_1.Controls.Add(this.groupBox5);
            this.tp_step_1.Controls.Add(this.groupBox2);
            this.tp_step_1.Controls.Add(this.groupBox1);
            this.tp_step_1.Location = new System.Drawing.Point(4, 22);
            this.tp_step_1.Name = "tp_step_1";
            this.tp_step_1.Padding = new System.Windows.Forms.Padding(3);
            this.tp_step_1.Size = new System.Drawing.Size(976, 517);
            this.tp_step_1.TabIndex = 0;
            this.tp_step_1.Text = "①设置内容";
            this.tp_step_1.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tb_ok);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.tb_msg_login_error);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.tb_msg_login_success);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Location = new System.Drawing.Point(6, 391);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(604, 117);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "提示语句";
            // 
            // tb_ok
            // 
            this.tb_ok.Location = new System.Drawing.Point(91, 87);
            this.tb_ok.Name = "tb_ok";
            this.tb_ok.Size = new System.Drawing.Size(462, 21);
            this.tb_ok.TabIndex = 5;
            this.tb_ok.Text = "恭喜您完成比赛，您是本次第{*}提交成绩的成员。";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "完成比赛：";
            // 
            // tb_msg_login_error
            // 
            this.tb_msg_login_error.Location = new System.Drawing.Point(91, 54);
            this.tb_msg_login_error.Name = "tb_msg_login_error";
            this.tb_msg_login_error.Size = new System.Drawing.Size(462, 21);
            this.tb_msg_login_error.TabIndex = 3;
            this.tb_msg_login_error.Text = "登陆失败，账号密码错误。";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "登陆失败：";
            // 
            // tb_msg_login_success
            // 
            this.tb_msg_login_success.Location = new System.Drawing.Point(91, 21);
            this.tb_msg_login_success.Name = "tb_msg_login_success";
            this.tb_msg_login_success.Size = new System.Drawing.Size(462, 21);
            this.tb_msg_login_success.TabIndex = 1;
            this.tb_msg_login_success.Text = "登陆成功。";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "登陆成功：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_adduser);
            this.groupBox2.Controls.Add(this.btn_import_user);
            this.groupBox2.Controls.Add(this.lv_user);
            this.groupBox2.Location = new System.Drawing.Point(616, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(354, 502);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "设置比赛成员";
            // 
            // btn_adduser
            // 
            this.btn_adduser.Location = new System.Drawing.Point(37, 441);
            this.btn_adduser.Name = "btn_adduser";
            this.btn_adduser.Size = new System.Drawing.Size(125, 55);
            this.btn_adduser.TabIndex = 18;
            this.btn_adduser.Text = "添加比赛人员";
            this.btn_adduser.UseVisualStyleBackColor = true;
            this.btn_adduser.Click += new System.EventHandler(this.btn_adduser_Click);
            // 
            // btn_import_user
            // 
            this.btn_import_user.Location = new System.Drawing.Point(201, 441);
            this.btn_import_user.Name = "btn_import_user";
            this.btn_import_user.Size = new System.Drawing.Size(125, 55);
            this.btn_import_user.TabIndex = 17;
            this.btn_import_user.Text = "导入比赛人员";
            this.btn_import_user.UseVisualStyleBackColor = true;
            this.btn_import_user.Click += new System.EventHandler(this.btn_import_user_Click);
            // 
            // lv_user
            // 
            this.lv_user.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch_sort,
            this.ch_username,
            this.ch_password});
            this.lv_user.Location = new System.Drawing.Point(6, 20);
            this.lv_user.Name = "lv_user";
            this.lv_user.Size = new System.Drawing.Size(342, 415);
            this.lv_user.TabIndex = 16;
            this.lv_user.UseCompatibleStateImageBehavior = false;
            this.lv_user.View = System.Windows.Forms.View.Details;
            // 
            // ch_sort
            // 
            this.ch_sort.Text = "序号";
            this.ch_sort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ch_sort.Width = 43;
            // 
            // ch_username
            // 
            this.ch_username.Text = "账号";
            this.ch_username.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ch_username.Width = 125;
            // 
            // ch_password
            // 
            this.ch_password.Text = "密码";
            this.ch_password.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ch_password.Width = 170;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_import_article);
            this.groupBox1.Controls.Add(this.tb_article);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(604, 379);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设置比赛文章";
            // 
            // btn_import_article
            // 
            this.btn_import_article.Location = new System.Drawing.Point(244, 318);
            this.btn_import_article.Name = "btn_import_article";
            this.btn_import_article.Size = new System.Drawing.Size(125, 55);
            this.btn_import_article.TabIndex = 4;
            this.btn_import_article.Text = "导入比赛文章";
            this.btn_import_article.UseVisualStyleBackColor = true;
            this.btn_import_article.Click += new System.EventHandler(this.btn_import_article_Click);
            // 
            // tb_article
            // 
            this.tb_article.Location = new System.Drawing.Point(6, 20);
            this.tb_article.Name = "tb_article";
            this.tb_article.Size = new System.Drawing.Size(592, 353);
            this.tb_article.TabIndex = 3;
            this.tb_article.Text = resources.GetString("tb_article.Text");
            // 
            // tp_step_2
            // 
            this.tp_step_2.Controls.Add(this.groupBox4);
            this.tp_step_2.Controls.Add(this.groupBox3);
            this.tp_step_2.Location = new System.Drawing.Point(4, 22);
            this.tp_step_2.Name = "tp_step_2";
            this.tp_step_2.Padding = new System.Windows.Forms.Padding(3);
            this.tp_step_2.Size = new System.Drawing.Size(976, 517);
            this.tp_step_2.TabIndex = 1;
            this.tp_step_2.Text = "②开始比赛";
            this.tp_step_2.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lv_result);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(558, 505);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "比赛日记";
            // 
            // lv_result
            // 
            this.lv_result.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lv_result.Location = new System.Drawing.Point(6, 23);
            this.lv_result.Name = "lv_result";
            this.lv_result.Size = new System.Drawing.Size(546, 476);
            this.lv_result.TabIndex = 1;
            this.lv_result.UseCompatibleStateImageBehavior = false;
            this.lv_result.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "姓名";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 92;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "客户IP";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "消耗时间";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 70;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "打字速度";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "正确概率";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 70;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "最终成绩";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader7.Width = 70;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lv_log);
            this.groupBox3.Controls.Add(this.btn_outResult);
            this.groupBox3.Controls.Add(this.btn_start);
            this.groupBox3.Controls.Add(this.lab_hostInfo);
            this.groupBox3.Location = new System.Drawing.Point(570, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(400, 505);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "服务器信息";
            // 
            // lv_log
            // 
            this.lv_log.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch_time,
            this.ch_user,
            this.ch_ip,
            this.ch_log});
            this.lv_log.HoverSelection = true;
            this.lv_log.Location = new System.Drawing.Point(8, 38);
            this.lv_log.Name = "lv_log";
            this.lv_log.Size = new System.Drawing.Size(386, 400);
            this.lv_log.TabIndex = 4;
            this.lv_log.UseCompatibleStateImageBehavior = false;
            this.lv_log.View = System.Windows.Forms.View.Details;
            // 
            // ch_time
            // 
            this.ch_time.Text = "时间";
            // 
            // ch_user
            // 
            this.ch_user.Text = "用户名";
            this.ch_user.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ch_ip
            // 
            this.ch_ip.Text = "用户IP";
            this.ch_ip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ch_ip.Width = 100;
            // 
            // ch_log
            // 
            this.ch_log.Text = "事件";
            this.ch_log.Width = 160;
            // 
            // btn_outResult
            // 
            this.btn_outResult.Location = new System.Drawing.Point(233, 444);
            this.btn_outResult.Name = "btn_outResult";
            this.btn_outResult.Size = new System.Drawing.Size(125, 55);
            this.btn_outResult.TabIndex = 3;
            this.btn_outResult.Text = "导出比赛结果";
            this.btn_outResult.UseVisualStyleBackColor = true;
            this.btn_outResult.Click += new System.EventHandler(this.btn_outResult_Click);
            // 
            // btn_start
            // 
            this.btn_start.Location = new System.Drawing.Point(58, 444);
            this.btn_start.Name = "btn_start";
            this.btn_start.Size = new System.Drawing.Size(125, 55);
            this.btn_start.TabIndex = 1;
            this.btn_start.Text = "启动服务器";
            this.btn_start.UseVisualStyleBackColor = true;
            this.btn_start.Click += new System.EventHandler(this.btn_start_Click);
            // 
            // lab_hostInfo
            // 
            this.lab_hostInfo.AutoSize = true;
            this.lab_hostInfo.Location = new System.Drawing.Point(6, 23);
            this.lab_hostInfo.Name = "lab_hostInfo";
            this.lab_hostInfo.Size = new System.Drawing.Size(335, 12);
            this.lab_hostInfo.TabIndex = 0;
            this.lab_hostInfo.Text = "地址:192.168.10.10:44405　参赛共:100人　文章共:1230字符";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.ll_jalverio);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.ll_group);
            this.groupBox6.Controls.Add(this.ll_author);
            this.groupBox6.Location = new System.Drawing.Point(12, 555);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(984, 45);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "软件信息";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(690, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 19;
            this.label5.Text = "授权：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(99, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(131, 12);
            this.label6.TabIndex = 17;
            this.label6.Text = "版本： v3.0（网络版）";
            // 
            // ll_jalverio
            // 
            this.ll_jalverio.AutoSize = true;
            this.ll_jalverio.Location = new System.Drawing.Point(439, 20);
            this.ll_jalverio.Name = "ll_jalverio";
            this.ll_jalverio.Size = new System.Drawing.Size(53, 12);
            this.ll_jalverio.TabIndex = 16;
            this.ll_jalverio.TabStop = true;
            this.ll_jalverio.Text = "当峰技术";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(392, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "支持：";
            // 
            // ll_group
            // 
            this.ll_group.AutoSize = true;
            this.ll_group.Location = new System.Drawing.Point(737, 20);
            this.ll_group.Name = "ll_group";
            this.ll_group.Size = new System.Drawing.Size(209, 12);
            this.ll_group.TabIndex = 14;
            this.ll_group.TabStop = true;
            this.ll_group.Text = "minero计算机协会";
            // 
            // ll_author
            // 
            this.ll_author.AutoSize = true;
            this.ll_author.Location = new System.Drawing.Point(498, 20);
            this.ll_author.Name = "ll_author";
            this.ll_author.Size = new System.Drawing.Size(65, 12);
            this.ll_author.TabIndex = 12;
            this.ll_author.TabStop = true;
            this.ll_author.Text = "Hello_海生";
            this.ll_author.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_author_LinkClicked);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 612);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.tc_step);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Main";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "当峰网络打字比赛-服务端";
            this.Load += new System.EventHandler(this.Main_Load);
            this.tc_step.ResumeLayout(false);
            this.tp_step_1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tp_step_2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tc_step;
        private System.Windows.Forms.TabPage tp_step_1;
        private System.Windows.Forms.TabPage tp_step_2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox tb_article;
        private System.Windows.Forms.ListView lv_user;
        private System.Windows.Forms.ColumnHeader ch_sort;
        private System.Windows.Forms.ColumnHeader ch_username;
        private System.Windows.Forms.ColumnHeader ch_password;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lab_hostInfo;
        private System.Windows.Forms.Button btn_start;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ListView lv_result;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Button btn_outResult;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button btn_adduser;
        private System.Windows.Forms.Button btn_import_user;
        private System.Windows.Forms.Button btn_import_article;
        private System.Windows.Forms.ListView lv_log;
        private System.Windows.Forms.ColumnHeader ch_time;
        private System.Windows.Forms.ColumnHeader ch_user;
        private System.Windows.Forms.ColumnHeader ch_ip;
        private System.Windows.Forms.ColumnHeader ch_log;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox tb_msg_login_error;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_msg_login_success;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_ok;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.LinkLabel ll_jalverio;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.LinkLabel ll_group;
        private System.Windows.Forms.LinkLabel ll_author;
    }
}

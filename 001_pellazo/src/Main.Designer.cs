namespace pellazo
{
    partial class Main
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rtb_article = new System.Windows.Forms.RichTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rtb_input_article = new System.Windows.Forms.RichTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lb_accuracy = new System.Windows.Forms.Label();
            this.lb_input_speed = new System.Windows.Forms.Label();
            this.lb_input_error = new System.Windows.Forms.Label();
            this.lb_result = new System.Windows.Forms.Label();
            this.lb_start_time = new System.Windows.Forms.Label();
            this.lb_spend_time = new System.Windows.Forms.Label();
            this.lb_start_now = new System.Windows.Forms.Label();
            this.lb_input_count = new System.Windows.Forms.Label();
            this.lb_input_true = new System.Windows.Forms.Label();
            this.lb_input_back = new System.Windows.Forms.Label();
            this.lb_username = new System.Windows.Forms.Label();
            this.lb_article_count = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ll_jalverio = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.ll_group = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.ll_author = new System.Windows.Forms.LinkLabel();
            this.timer_global = new System.Windows.Forms.Timer(this.components);
            this.timer_system = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.rtb_article);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(803, 505);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "比赛文章";
            // 
            // rtb_article
            // 
            this.rtb_article.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_article.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtb_article.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_article.Location = new System.Drawing.Point(3, 17);
            this.rtb_article.Name = "rtb_article";
            this.rtb_article.ReadOnly = true;
            this.rtb_article.ShortcutsEnabled = false;
            this.rtb_article.Size = new System.Drawing.Size(797, 485);
            this.rtb_article.TabIndex = 1;
            this.rtb_article.Text = "当峰网络打字比赛软件欢迎您的使用\n=============================\n===您点击下面的 输入框后，文章自动显示===\n" +
    "=============================";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.AutoSize = true;
            this.groupBox2.Controls.Add(this.rtb_input_article);
            this.groupBox2.Location = new System.Drawing.Point(12, 520);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(800, 229);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "文章输入";
            // 
            // rtb_input_article
            // 
            this.rtb_input_article.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtb_input_article.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_input_article.Location = new System.Drawing.Point(3, 17);
            this.rtb_input_article.Name = "rtb_input_article";
            this.rtb_input_article.ShortcutsEnabled = false;
            this.rtb_input_article.Size = new System.Drawing.Size(794, 209);
            this.rtb_input_article.TabIndex = 2;
            this.rtb_input_article.Text = "";
            this.rtb_input_article.TextChanged += new System.EventHandler(this.rtb_input_article_TextChanged);
            this.rtb_input_article.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtb_input_article_KeyDown);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.lb_accuracy);
            this.groupBox3.Controls.Add(this.lb_input_speed);
            this.groupBox3.Controls.Add(this.lb_input_error);
            this.groupBox3.Controls.Add(this.lb_result);
            this.groupBox3.Controls.Add(this.lb_start_time);
            this.groupBox3.Controls.Add(this.lb_spend_time);
            this.groupBox3.Controls.Add(this.lb_start_now);
            this.groupBox3.Controls.Add(this.lb_input_count);
            this.groupBox3.Controls.Add(this.lb_input_true);
            this.groupBox3.Controls.Add(this.lb_input_back);
            this.groupBox3.Controls.Add(this.lb_username);
            this.groupBox3.Controls.Add(this.lb_article_count);
            this.groupBox3.Location = new System.Drawing.Point(821, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(175, 626);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "比赛信息";
            // 
            // lb_accuracy
            // 
            this.lb_accuracy.AutoSize = true;
            this.lb_accuracy.Location = new System.Drawing.Point(9, 490);
            this.lb_accuracy.Name = "lb_accuracy";
            this.lb_accuracy.Size = new System.Drawing.Size(65, 12);
            this.lb_accuracy.TabIndex = 27;
            this.lb_accuracy.Text = "正确概率：";
            // 
            // lb_input_speed
            // 
            this.lb_input_speed.AutoSize = true;
            this.lb_input_speed.Location = new System.Drawing.Point(9, 445);
            this.lb_input_speed.Name = "lb_input_speed";
            this.lb_input_speed.Size = new System.Drawing.Size(65, 12);
            this.lb_input_speed.TabIndex = 26;
            this.lb_input_speed.Text = "打字速度：";
            // 
            // lb_input_error
            // 
            this.lb_input_error.AutoSize = true;
            this.lb_input_error.Location = new System.Drawing.Point(9, 355);
            this.lb_input_error.Name = "lb_input_error";
            this.lb_input_error.Size = new System.Drawing.Size(65, 12);
            this.lb_input_error.TabIndex = 25;
            this.lb_input_error.Text = "错误字数：";
            // 
            // lb_result
            // 
            this.lb_result.AutoSize = true;
            this.lb_result.Location = new System.Drawing.Point(9, 535);
            this.lb_result.Name = "lb_result";
            this.lb_result.Size = new System.Drawing.Size(65, 12);
            this.lb_result.TabIndex = 24;
            this.lb_result.Text = "最终成绩：";
            // 
            // lb_start_time
            // 
            this.lb_start_time.AutoSize = true;
            this.lb_start_time.Location = new System.Drawing.Point(9, 85);
            this.lb_start_time.Name = "lb_start_time";
            this.lb_start_time.Size = new System.Drawing.Size(65, 12);
            this.lb_start_time.TabIndex = 23;
            this.lb_start_time.Text = "开始时间：";
            // 
            // lb_spend_time
            // 
            this.lb_spend_time.AutoSize = true;
            this.lb_spend_time.Location = new System.Drawing.Point(9, 175);
            this.lb_spend_time.Name = "lb_spend_time";
            this.lb_spend_time.Size = new System.Drawing.Size(65, 12);
            this.lb_spend_time.TabIndex = 22;
            this.lb_spend_time.Text = "消耗时间：";
            // 
            // lb_start_now
            // 
            this.lb_start_now.AutoSize = true;
            this.lb_start_now.Location = new System.Drawing.Point(9, 130);
            this.lb_start_now.Name = "lb_start_now";
            this.lb_start_now.Size = new System.Drawing.Size(65, 12);
            this.lb_start_now.TabIndex = 21;
            this.lb_start_now.Text = "当前时间：";
            // 
            // lb_input_count
            // 
            this.lb_input_count.AutoSize = true;
            this.lb_input_count.Location = new System.Drawing.Point(9, 220);
            this.lb_input_count.Name = "lb_input_count";
            this.lb_input_count.Size = new System.Drawing.Size(65, 12);
            this.lb_input_count.TabIndex = 20;
            this.lb_input_count.Text = "已输字数：";
            // 
            // lb_input_true
            // 
            this.lb_input_true.AutoSize = true;
            this.lb_input_true.Location = new System.Drawing.Point(9, 310);
            this.lb_input_true.Name = "lb_input_true";
            this.lb_input_true.Size = new System.Drawing.Size(65, 12);
            this.lb_input_true.TabIndex = 19;
            this.lb_input_true.Text = "输入正确：";
            // 
            // lb_input_back
            // 
            this.lb_input_back.AutoSize = true;
            this.lb_input_back.Location = new System.Drawing.Point(9, 400);
            this.lb_input_back.Name = "lb_input_back";
            this.lb_input_back.Size = new System.Drawing.Size(65, 12);
            this.lb_input_back.TabIndex = 18;
            this.lb_input_back.Text = "退格次数：";
            // 
            // lb_username
            // 
            this.lb_username.AutoSize = true;
            this.lb_username.Location = new System.Drawing.Point(9, 40);
            this.lb_username.Name = "lb_username";
            this.lb_username.Size = new System.Drawing.Size(65, 12);
            this.lb_username.TabIndex = 17;
            this.lb_username.Text = "姓　　名：";
            // 
            // lb_article_count
            // 
            this.lb_article_count.AutoSize = true;
            this.lb_article_count.Location = new System.Drawing.Point(9, 265);
            this.lb_article_count.Name = "lb_article_count";
            this.lb_article_count.Size = new System.Drawing.Size(65, 12);
            this.lb_article_count.TabIndex = 16;
            this.lb_article_count.Text = "文字字数：";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.ll_jalverio);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.ll_group);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.ll_author);
            this.groupBox4.Location = new System.Drawing.Point(821, 644);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(175, 105);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "关于我们";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(131, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "版本： v3.0（网络版）";
            // 
            // ll_jalverio
            // 
            this.ll_jalverio.AutoSize = true;
            this.ll_jalverio.Location = new System.Drawing.Point(53, 81);
            this.ll_jalverio.Name = "ll_jalverio";
            this.ll_jalverio.Size = new System.Drawing.Size(53, 12);
            this.ll_jalverio.TabIndex = 8;
            this.ll_jalverio.TabStop = true;
            this.ll_jalverio.Text = "当峰技术";
            this.ll_jalverio.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_jalverio_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "支持：";
            // 
            // ll_group
            // 
            this.ll_group.AutoSize = true;
            this.ll_group.Location = new System.Drawing.Point(53, 55);
            this.ll_group.Name = "ll_group";
            this.ll_group.Size = new System.Drawing.Size(101, 12);
            this.ll_group.TabIndex = 6;
            this.ll_group.TabStop = true;
            this.ll_group.Text = "国商院计算机协会";
            this.ll_group.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_group_LinkClicked);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "授权：";
            // 
            // ll_author
            // 
            this.ll_author.AutoSize = true;
            this.ll_author.Location = new System.Drawing.Point(107, 81);
            this.ll_author.Name = "ll_author";
            this.ll_author.Size = new System.Drawing.Size(65, 12);
            this.ll_author.TabIndex = 3;
            this.ll_author.TabStop = true;
            this.ll_author.Text = "示例作者";
            this.ll_author.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_author_LinkClicked);
            // 
            // timer_global
            // 
            this.timer_global.Tick += new System.EventHandler(this.timer_global_Tick);
            // 
            // timer_system
            // 
            this.timer_system.Tick += new System.EventHandler(this.timer_system_Tick);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 761);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "当峰网络打字比赛-客户端";
            this.Load += new System.EventHandler(this.Main_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RichTextBox rtb_article;
        private System.Windows.Forms.RichTextBox rtb_input_article;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.LinkLabel ll_author;
        private System.Windows.Forms.LinkLabel ll_jalverio;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel ll_group;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lb_accuracy;
        private System.Windows.Forms.Label lb_input_speed;
        private System.Windows.Forms.Label lb_input_error;
        private System.Windows.Forms.Label lb_result;
        private System.Windows.Forms.Label lb_start_time;
        private System.Windows.Forms.Label lb_spend_time;
        private System.Windows.Forms.Label lb_start_now;
        private System.Windows.Forms.Label lb_input_count;
        private System.Windows.Forms.Label lb_input_true;
        private System.Windows.Forms.Label lb_input_back;
        private System.Windows.Forms.Label lb_username;
        private System.Windows.Forms.Label lb_article_count;
        private System.Windows.Forms.Timer timer_global;
        private System.Windows.Forms.Timer timer_system;
    }
}

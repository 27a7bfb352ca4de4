namespace CaseRecord
{
    partial class MainForm
    {
        private System.Windows.Forms.FlowLayoutPanel panel_nav;
        private System.Windows.Forms.Panel panel_page;
        private System.Windows.Forms.Button button_new;
        private System.Windows.Forms.Button button_open;
        private System.Windows.Forms.Button button_baseInfo;
        private System.Windows.Forms.Button button_interview;
        private System.Windows.Forms.Button button_exam;
        private System.Windows.Forms.Button button_lab;
        private System.Windows.Forms.Button button_hypothesis;
        private System.Windows.Forms.Button button_diagnosis;
        private System.Windows.Forms.Button button_differentiation;
        private System.Windows.Forms.Button button_management;
        private System.Windows.Forms.Button button_about;

        private void InitializeComponent()
        {
            this.panel_nav = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_page = new System.Windows.Forms.Panel();
            this.button_new = NewButton("button_new", "新建病例", null, this.button_new_Click);
            this.button_open = NewButton("button_open", "打开病例", null, this.button_open_Click);
            this.button_baseInfo = NewButton("button_baseInfo", "基本信息", 0, this.button_page_Click);
            this.button_interview = NewButton("button_interview", "问诊", 1, this.button_page_Click);
            this.button_exam = NewButton("button_exam", "体格检查", 2, this.button_page_Click);
            this.button_lab = NewButton("button_lab", "辅助检查", 3, this.button_page_Click);
            this.button_hypothesis = NewButton("button_hypothesis", "拟诊", 4, this.button_page_Click);
            this.button_diagnosis = NewButton("button_diagnosis", "诊断", 5, this.button_page_Click);
            this.button_differentiation = NewButton("button_differentiation", "鉴别诊断", 6, this.button_page_Click);
            this.button_management = NewButton("button_management", "治疗", 7, this.button_page_Click);
            this.button_about = NewButton("button_about", "关于", null, this.button_about_Click);
            this.panel_nav.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_nav
            // 
            this.panel_nav.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.button_new, this.button_open, this.button_baseInfo, this.button_interview, this.button_exam, this.button_lab,
                this.button_hypothesis, this.button_diagnosis, this.button_differentiation, this.button_management, this.button_about});
            this.panel_nav.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_nav.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panel_nav.Name = "panel_nav";
            this.panel_nav.Size = new System.Drawing.Size(120, 900);
            // 
            // panel_page
            // 
            this.panel_page.AutoScroll = true;
            this.panel_page.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_page.Name = "panel_page";
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1570, 900);
            this.Controls.Add(this.panel_page);
            this.Controls.Add(this.panel_nav);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.panel_nav.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 左侧的功能按钮，Tag 为页面序号
        /// </summary>
        private System.Windows.Forms.Button NewButton(string name, string text, object tag, System.EventHandler click)
        {
            System.Windows.Forms.Button button = new System.Windows.Forms.Button();
            button.Name = name;
            button.Text = text;
            button.Tag = tag;
            button.Size = new System.Drawing.Size(110, 36);
            button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button.Click += click;
            return button;
        }
    }
}

namespace testApp
{
    partial class udpGroupControl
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(udpGroupControl));
            this.Send_bt = new System.Windows.Forms.Button();
            this.Receive_bt = new System.Windows.Forms.Button();
            this.Receive_txt = new System.Windows.Forms.TextBox();
            this.Send_txt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Clesr_bt = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.showMsg_dt = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deviceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button2 = new System.Windows.Forms.Button();
            this.percentControl_bt = new System.Windows.Forms.Button();
            this.percentControl_txt = new System.Windows.Forms.TextBox();
            this.myIP_lab = new System.Windows.Forms.Label();
            this.getLog_bt = new System.Windows.Forms.Button();
            this.udpAddress_txt = new System.Windows.Forms.TextBox();
            this.skinEngine1 = new Sunisoft.IrisSkin.SkinEngine();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.label8 = new System.Windows.Forms.Label();
            this.AddHub_bt = new System.Windows.Forms.Button();
            this.RefreshIP_bt = new System.Windows.Forms.Button();
            this.AddMotor_bt = new System.Windows.Forms.Button();
            this.DeleteMotor_bt = new System.Windows.Forms.Button();
            this.rubbish = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.motorPercent_lab = new System.Windows.Forms.Label();
            this.motorState_lab = new System.Windows.Forms.Label();
            this.motorBattery_lab = new System.Windows.Forms.Label();
            this.motorAngle_lab = new System.Windows.Forms.Label();
            this.motorMac_lab = new System.Windows.Forms.Label();
            this.motorRssi_lab = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.motorUp_bt = new System.Windows.Forms.Button();
            this.motorStop_bt = new System.Windows.Forms.Button();
            this.motorDown_bt = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.AddMotionHub_bt = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.AddWifiMotor_bt = new System.Windows.Forms.Button();
            this.AddWifiCurtain_bt = new System.Windows.Forms.Button();
            this.Add114S_bt = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.key_cb = new System.Windows.Forms.ComboBox();
            this.deletaKey_bt = new System.Windows.Forms.Button();
            this.saveKey_bt = new System.Windows.Forms.Button();
            this.netCom_cb = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();

            ((System.ComponentModel.ISupportInitialize)(this.showMsg_dt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.rubbish.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Send_bt
            // 
            this.Send_bt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Send_bt.Location = new System.Drawing.Point(127, 65);
            this.Send_bt.Name = "Send_bt";
            this.Send_bt.Size = new System.Drawing.Size(75, 23);
            this.Send_bt.TabIndex = 10;
            this.Send_bt.Text = "send";
            this.Send_bt.UseVisualStyleBackColor = true;
            this.Send_bt.Click += new System.EventHandler(this.Send_bt_Click);
            // 
            // Receive_bt
            // 
            this.Receive_bt.Enabled = false; 
            this.Receive_bt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Receive_bt.Location = new System.Drawing.Point(167, 15);
            this.Receive_bt.Name = "Receive_bt";
            this.Receive_bt.Size = new System.Drawing.Size(51, 23);
            this.Receive_bt.TabIndex = 1;
            this.Receive_bt.Text = "Start";
            this.Receive_bt.UseVisualStyleBackColor = true;
            this.Receive_bt.Click += new System.EventHandler(this.Receive_bt_Click);
            // 
            // Receive_txt
            // 
            this.Receive_txt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Receive_txt.Location = new System.Drawing.Point(5, 341);
            this.Receive_txt.Multiline = true;
            this.Receive_txt.Name = "Receive_txt";
            this.Receive_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Receive_txt.Size = new System.Drawing.Size(495, 280);
            this.Receive_txt.TabIndex = 7;
            this.Receive_txt.TabStop = false;
            // 
            // Send_txt
            // 
            this.Send_txt.Location = new System.Drawing.Point(89, 20);
            this.Send_txt.Multiline = true;
            this.Send_txt.Name = "Send_txt";
            this.Send_txt.Size = new System.Drawing.Size(32, 34);
            this.Send_txt.TabIndex = 9;
            this.Send_txt.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(20, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "发送：";
            this.label2.Visible = false;
            // 
            // Clesr_bt
            // 
            this.Clesr_bt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Clesr_bt.Location = new System.Drawing.Point(127, 23);
            this.Clesr_bt.Name = "Clesr_bt";
            this.Clesr_bt.Size = new System.Drawing.Size(75, 23);
            this.Clesr_bt.TabIndex = 8;
            this.Clesr_bt.Text = "Clesr";
            this.Clesr_bt.UseVisualStyleBackColor = true;
            this.Clesr_bt.Click += new System.EventHandler(this.Clesr_bt_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(262, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 15);
            this.label3.TabIndex = 8;
            this.label3.Text = "Enter Key：";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(127, 108);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(43, 23);
            this.button1.TabIndex = 13;
            this.button1.Text = "测试按钮";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // showMsg_dt
            // 
            this.showMsg_dt.AllowUserToAddRows = false;
            this.showMsg_dt.AllowUserToDeleteRows = false;
            this.showMsg_dt.AllowUserToResizeColumns = false;
            this.showMsg_dt.AllowUserToResizeRows = false;
            this.showMsg_dt.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.showMsg_dt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.showMsg_dt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.showMsg_dt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.showMsg_dt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.deviceType,
            this.Column2,
            this.IP});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.showMsg_dt.DefaultCellStyle = dataGridViewCellStyle2;
            this.showMsg_dt.Location = new System.Drawing.Point(5, 56);
            this.showMsg_dt.Name = "showMsg_dt";
            this.showMsg_dt.ReadOnly = true;
            this.showMsg_dt.RowHeadersVisible = false;
            this.showMsg_dt.RowTemplate.Height = 23;
            this.showMsg_dt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.showMsg_dt.Size = new System.Drawing.Size(495, 273);
            this.showMsg_dt.TabIndex = 2;
            this.showMsg_dt.Click += new System.EventHandler(this.showMsg_dt_Click);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "mac";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Column1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column1.HeaderText = "Mac";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 130;
            // 
            // deviceType
            // 
            this.deviceType.DataPropertyName = "deviceType";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.deviceType.DefaultCellStyle = dataGridViewCellStyle4;
            this.deviceType.HeaderText = "Type";
            this.deviceType.Name = "deviceType";
            this.deviceType.ReadOnly = true;
            this.deviceType.Width = 80;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "token";
            this.Column2.HeaderText = "Token";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 140;
            // 
            // IP
            // 
            this.IP.DataPropertyName = "IP";
            this.IP.HeaderText = "IP";
            this.IP.Name = "IP";
            this.IP.ReadOnly = true;
            this.IP.Width = 120;
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.Location = new System.Drawing.Point(530, 17);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(112, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "Get device list";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // percentControl_bt
            // 
            this.percentControl_bt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.percentControl_bt.Location = new System.Drawing.Point(56, 108);
            this.percentControl_bt.Name = "percentControl_bt";
            this.percentControl_bt.Size = new System.Drawing.Size(65, 23);
            this.percentControl_bt.TabIndex = 12;
            this.percentControl_bt.Text = "百分比：";
            this.percentControl_bt.UseVisualStyleBackColor = true;
            this.percentControl_bt.Visible = false;
            this.percentControl_bt.Click += new System.EventHandler(this.percentControl_bt_Click);
            // 
            // percentControl_txt
            // 
            this.percentControl_txt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.percentControl_txt.Location = new System.Drawing.Point(21, 154);
            this.percentControl_txt.Name = "percentControl_txt";
            this.percentControl_txt.Size = new System.Drawing.Size(100, 23);
            this.percentControl_txt.TabIndex = 11;
            this.percentControl_txt.Visible = false;
            // 
            // myIP_lab
            // 
            this.myIP_lab.AutoSize = true;
            this.myIP_lab.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myIP_lab.Location = new System.Drawing.Point(125, 136);
            this.myIP_lab.Name = "myIP_lab";
            this.myIP_lab.Size = new System.Drawing.Size(45, 17);
            this.myIP_lab.TabIndex = 2;
            this.myIP_lab.Text = "label5";
            this.myIP_lab.Visible = false;
            // 
            // getLog_bt
            // 
            this.getLog_bt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.getLog_bt.Location = new System.Drawing.Point(46, 65);
            this.getLog_bt.Name = "getLog_bt";
            this.getLog_bt.Size = new System.Drawing.Size(75, 23);
            this.getLog_bt.TabIndex = 13;
            this.getLog_bt.Text = "获取日志";
            this.getLog_bt.UseVisualStyleBackColor = true;
            this.getLog_bt.Visible = false;
            this.getLog_bt.Click += new System.EventHandler(this.getLog_bt_Click);
            // 
            // udpAddress_txt
            // 
            this.udpAddress_txt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.udpAddress_txt.Location = new System.Drawing.Point(182, 108);
            this.udpAddress_txt.Name = "udpAddress_txt";
            this.udpAddress_txt.Size = new System.Drawing.Size(20, 23);
            this.udpAddress_txt.TabIndex = 0;
            this.udpAddress_txt.Text = "238.0.0.18";
            this.udpAddress_txt.Visible = false;
            this.udpAddress_txt.WordWrap = false;
            // 
            // skinEngine1
            // 
            this.skinEngine1.__DrawButtonFocusRectangle = true;
            this.skinEngine1.DisabledButtonTextColor = System.Drawing.Color.Gray;
            this.skinEngine1.DisabledMenuFontColor = System.Drawing.SystemColors.GrayText;
            this.skinEngine1.InactiveCaptionColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.skinEngine1.SerialNumber = "";
            this.skinEngine1.SkinFile = null;
            // 
            // trackBar1
            // 
            this.trackBar1.BackColor = System.Drawing.SystemColors.Control;
            this.trackBar1.Cursor = System.Windows.Forms.Cursors.Default;
            this.trackBar1.Location = new System.Drawing.Point(107, 19);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(370, 45);
            this.trackBar1.TabIndex = 26;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            this.trackBar1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar1_MouseUp);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(483, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(19, 17);
            this.label8.TabIndex = 27;
            this.label8.Text = "%";
            // 
            // AddHub_bt
            // 
            this.AddHub_bt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AddHub_bt.Location = new System.Drawing.Point(22, 27);
            this.AddHub_bt.Name = "AddHub_bt";
            this.AddHub_bt.Size = new System.Drawing.Size(112, 23);
            this.AddHub_bt.TabIndex = 29;
            this.AddHub_bt.Text = "Add HUB";
            this.AddHub_bt.UseVisualStyleBackColor = true;
            this.AddHub_bt.Click += new System.EventHandler(this.AddHub_bt_Click);
            // 
            // RefreshIP_bt
            // 
            this.RefreshIP_bt.Location = new System.Drawing.Point(176, 134);
            this.RefreshIP_bt.Name = "RefreshIP_bt";
            this.RefreshIP_bt.Size = new System.Drawing.Size(26, 23);
            this.RefreshIP_bt.TabIndex = 35;
            this.RefreshIP_bt.Text = "刷新IP";
            this.RefreshIP_bt.UseVisualStyleBackColor = true;
            this.RefreshIP_bt.Visible = false;
            this.RefreshIP_bt.Click += new System.EventHandler(this.RefreshIP_bt_Click);
            // 
            // AddMotor_bt
            // 
            this.AddMotor_bt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AddMotor_bt.Location = new System.Drawing.Point(259, 27);
            this.AddMotor_bt.Name = "AddMotor_bt";
            this.AddMotor_bt.Size = new System.Drawing.Size(112, 23);
            this.AddMotor_bt.TabIndex = 36;
            this.AddMotor_bt.Text = "Add Motor";
            this.AddMotor_bt.UseVisualStyleBackColor = true;
            this.AddMotor_bt.Click += new System.EventHandler(this.AddMotor_bt_Click);
            // 
            // DeleteMotor_bt
            // 
            this.DeleteMotor_bt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DeleteMotor_bt.Location = new System.Drawing.Point(485, 30);
            this.DeleteMotor_bt.Name = "DeleteMotor_bt";
            this.DeleteMotor_bt.Size = new System.Drawing.Size(112, 23);
            this.DeleteMotor_bt.TabIndex = 37;
            this.DeleteMotor_bt.Text = "Delete Motor";
            this.DeleteMotor_bt.UseVisualStyleBackColor = true;
            this.DeleteMotor_bt.Click += new System.EventHandler(this.DeleteMotor_bt_Click);
            // 
            // rubbish
            // 
            this.rubbish.Controls.Add(this.getLog_bt);
            this.rubbish.Controls.Add(this.Send_bt);
            this.rubbish.Controls.Add(this.Send_txt);
            this.rubbish.Controls.Add(this.RefreshIP_bt);
            this.rubbish.Controls.Add(this.label2);
            this.rubbish.Controls.Add(this.Clesr_bt);
            this.rubbish.Controls.Add(this.button1);
            this.rubbish.Controls.Add(this.percentControl_bt);
            this.rubbish.Controls.Add(this.percentControl_txt);
            this.rubbish.Controls.Add(this.udpAddress_txt);
            this.rubbish.Controls.Add(this.myIP_lab);
            this.rubbish.Location = new System.Drawing.Point(1052, 585);
            this.rubbish.Name = "rubbish";
            this.rubbish.Size = new System.Drawing.Size(39, 20);
            this.rubbish.TabIndex = 38;
            this.rubbish.TabStop = false;
            this.rubbish.Text = "垃圾箱";
            this.rubbish.Visible = false;
            // 
            // trackBar2
            // 
            this.trackBar2.Location = new System.Drawing.Point(107, 73);
            this.trackBar2.Maximum = 180;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(370, 45);
            this.trackBar2.TabIndex = 39;
            this.trackBar2.Scroll += new System.EventHandler(this.trackBar2_Scroll);
            this.trackBar2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar2_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 17);
            this.label1.TabIndex = 40;
            this.label1.Text = "Lift Percentage:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(6, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 17);
            this.label4.TabIndex = 41;
            this.label4.Text = "Rotation Angle:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(487, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 17);
            this.label5.TabIndex = 42;
            this.label5.Text = "°";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.motorPercent_lab);
            this.groupBox1.Controls.Add(this.motorState_lab);
            this.groupBox1.Controls.Add(this.motorBattery_lab);
            this.groupBox1.Controls.Add(this.motorAngle_lab);
            this.groupBox1.Controls.Add(this.motorMac_lab);
            this.groupBox1.Controls.Add(this.motorRssi_lab);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(530, 392);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(647, 120);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Motor Info";
            // 
            // motorPercent_lab
            // 
            this.motorPercent_lab.AutoSize = true;
            this.motorPercent_lab.Location = new System.Drawing.Point(104, 60);
            this.motorPercent_lab.Name = "motorPercent_lab";
            this.motorPercent_lab.Size = new System.Drawing.Size(32, 17);
            this.motorPercent_lab.TabIndex = 1;
            this.motorPercent_lab.Text = "null";
            // 
            // motorState_lab
            // 
            this.motorState_lab.AutoSize = true;
            this.motorState_lab.Location = new System.Drawing.Point(394, 60);
            this.motorState_lab.Name = "motorState_lab";
            this.motorState_lab.Size = new System.Drawing.Size(32, 17);
            this.motorState_lab.TabIndex = 1;
            this.motorState_lab.Text = "null";
            // 
            // motorBattery_lab
            // 
            this.motorBattery_lab.AutoSize = true;
            this.motorBattery_lab.Location = new System.Drawing.Point(394, 30);
            this.motorBattery_lab.Name = "motorBattery_lab";
            this.motorBattery_lab.Size = new System.Drawing.Size(32, 17);
            this.motorBattery_lab.TabIndex = 1;
            this.motorBattery_lab.Text = "null";
            // 
            // motorAngle_lab
            // 
            this.motorAngle_lab.AutoSize = true;
            this.motorAngle_lab.Location = new System.Drawing.Point(104, 86);
            this.motorAngle_lab.Name = "motorAngle_lab";
            this.motorAngle_lab.Size = new System.Drawing.Size(32, 17);
            this.motorAngle_lab.TabIndex = 1;
            this.motorAngle_lab.Text = "null";
            // 
            // motorMac_lab
            // 
            this.motorMac_lab.AutoSize = true;
            this.motorMac_lab.Location = new System.Drawing.Point(104, 30);
            this.motorMac_lab.Name = "motorMac_lab";
            this.motorMac_lab.Size = new System.Drawing.Size(32, 17);
            this.motorMac_lab.TabIndex = 1;
            this.motorMac_lab.Text = "null";
            // 
            // motorRssi_lab
            // 
            this.motorRssi_lab.AutoSize = true;
            this.motorRssi_lab.Location = new System.Drawing.Point(394, 86);
            this.motorRssi_lab.Name = "motorRssi_lab";
            this.motorRssi_lab.Size = new System.Drawing.Size(32, 17);
            this.motorRssi_lab.TabIndex = 1;
            this.motorRssi_lab.Text = "null";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(284, 86);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(87, 17);
            this.label12.TabIndex = 1;
            this.label12.Text = "Current RSSI:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(284, 60);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(92, 17);
            this.label11.TabIndex = 1;
            this.label11.Text = "Current State:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(284, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 17);
            this.label10.TabIndex = 1;
            this.label10.Text = "Battery Level:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(22, 86);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 17);
            this.label9.TabIndex = 1;
            this.label9.Text = "Angle:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(22, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 17);
            this.label7.TabIndex = 1;
            this.label7.Text = "Percent：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "MAC:";
            // 
            // motorUp_bt
            // 
            this.motorUp_bt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.motorUp_bt.Location = new System.Drawing.Point(531, 19);
            this.motorUp_bt.Name = "motorUp_bt";
            this.motorUp_bt.Size = new System.Drawing.Size(75, 23);
            this.motorUp_bt.TabIndex = 44;
            this.motorUp_bt.Text = "UP";
            this.motorUp_bt.UseVisualStyleBackColor = true;
            this.motorUp_bt.Click += new System.EventHandler(this.motorUp_bt_Click);
            // 
            // motorStop_bt
            // 
            this.motorStop_bt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.motorStop_bt.Location = new System.Drawing.Point(531, 57);
            this.motorStop_bt.Name = "motorStop_bt";
            this.motorStop_bt.Size = new System.Drawing.Size(75, 23);
            this.motorStop_bt.TabIndex = 45;
            this.motorStop_bt.Text = "Stop";
            this.motorStop_bt.UseVisualStyleBackColor = true;
            this.motorStop_bt.Click += new System.EventHandler(this.motorStop_bt_Click);
            // 
            // motorDown_bt
            // 
            this.motorDown_bt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.motorDown_bt.Location = new System.Drawing.Point(531, 95);
            this.motorDown_bt.Name = "motorDown_bt";
            this.motorDown_bt.Size = new System.Drawing.Size(75, 23);
            this.motorDown_bt.TabIndex = 46;
            this.motorDown_bt.Text = "Down";
            this.motorDown_bt.UseVisualStyleBackColor = true;
            this.motorDown_bt.Click += new System.EventHandler(this.motorDown_bt_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.motorUp_bt);
            this.groupBox2.Controls.Add(this.motorDown_bt);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.motorStop_bt);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.trackBar1);
            this.groupBox2.Controls.Add(this.trackBar2);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(530, 112);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(647, 135);
            this.groupBox2.TabIndex = 47;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Motor Control";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.AddMotionHub_bt);
            this.groupBox3.Controls.Add(this.button4);
            this.groupBox3.Controls.Add(this.AddWifiMotor_bt);
            this.groupBox3.Controls.Add(this.AddWifiCurtain_bt);
            this.groupBox3.Controls.Add(this.Add114S_bt);
            this.groupBox3.Controls.Add(this.DeleteMotor_bt);
            this.groupBox3.Controls.Add(this.AddHub_bt);
            this.groupBox3.Controls.Add(this.AddMotor_bt);
            this.groupBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.Location = new System.Drawing.Point(987, 590);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(20, 15);
            this.groupBox3.TabIndex = 48;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Setting";
            this.groupBox3.Visible = false;
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // AddMotionHub_bt
            // 
            this.AddMotionHub_bt.Location = new System.Drawing.Point(486, 128);
            this.AddMotionHub_bt.Name = "AddMotionHub_bt";
            this.AddMotionHub_bt.Size = new System.Drawing.Size(111, 23);
            this.AddMotionHub_bt.TabIndex = 42;
            this.AddMotionHub_bt.Text = "Add 538 HUB";
            this.AddMotionHub_bt.UseVisualStyleBackColor = true;
            this.AddMotionHub_bt.Click += new System.EventHandler(this.AddMotionHub_bt_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(259, 128);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(112, 23);
            this.button4.TabIndex = 41;
            this.button4.Text = "Add POE Hub";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // AddWifiMotor_bt
            // 
            this.AddWifiMotor_bt.Location = new System.Drawing.Point(22, 129);
            this.AddWifiMotor_bt.Name = "AddWifiMotor_bt";
            this.AddWifiMotor_bt.Size = new System.Drawing.Size(112, 23);
            this.AddWifiMotor_bt.TabIndex = 40;
            this.AddWifiMotor_bt.Text = "Add wifi motor";
            this.AddWifiMotor_bt.UseVisualStyleBackColor = true;
            this.AddWifiMotor_bt.Click += new System.EventHandler(this.AddWifiMotor_bt_Click);
            // 
            // AddWifiCurtain_bt
            // 
            this.AddWifiCurtain_bt.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AddWifiCurtain_bt.Location = new System.Drawing.Point(485, 78);
            this.AddWifiCurtain_bt.Name = "AddWifiCurtain_bt";
            this.AddWifiCurtain_bt.Size = new System.Drawing.Size(112, 23);
            this.AddWifiCurtain_bt.TabIndex = 39;
            this.AddWifiCurtain_bt.Text = "Add wifi Curtain";
            this.AddWifiCurtain_bt.UseVisualStyleBackColor = true;
            this.AddWifiCurtain_bt.Click += new System.EventHandler(this.AddWifiCurtain_bt_Click);
            // 
            // Add114S_bt
            // 
            this.Add114S_bt.Location = new System.Drawing.Point(259, 77);
            this.Add114S_bt.Name = "Add114S_bt";
            this.Add114S_bt.Size = new System.Drawing.Size(112, 23);
            this.Add114S_bt.TabIndex = 38;
            this.Add114S_bt.Text = "Add 114S";
            this.Add114S_bt.UseVisualStyleBackColor = true;
            this.Add114S_bt.Click += new System.EventHandler(this.Add114S_bt_Click);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button3.Location = new System.Drawing.Point(530, 582);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 49;
            this.button3.Text = "Clear";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(1156, 605);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(39, 19);
            this.label13.TabIndex = 50;
            this.label13.Text = "v1.1";
            // 
            // key_cb
            // 
            this.key_cb.Enabled = false; 
            this.key_cb.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.key_cb.FormattingEnabled = true;
            this.key_cb.Location = new System.Drawing.Point(322, 15);
            this.key_cb.Name = "key_cb";
            this.key_cb.Size = new System.Drawing.Size(150, 25);
            this.key_cb.TabIndex = 51;
            this.key_cb.DropDown += new System.EventHandler(this.key_cb_DropDown);
            // 
            // deletaKey_bt
            // 
            this.deletaKey_bt.Enabled = false; 
            this.deletaKey_bt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.deletaKey_bt.ForeColor = System.Drawing.Color.Red;
            this.deletaKey_bt.Location = new System.Drawing.Point(476, 16);
            this.deletaKey_bt.Name = "deletaKey_bt";
            this.deletaKey_bt.Size = new System.Drawing.Size(24, 24);
            this.deletaKey_bt.TabIndex = 52;
            this.deletaKey_bt.Text = "×";
            this.deletaKey_bt.UseVisualStyleBackColor = true;
            this.deletaKey_bt.Click += new System.EventHandler(this.deletaKey_bt_Click);
            // 
            // saveKey_bt
            // 
            this.saveKey_bt.ForeColor = System.Drawing.Color.Green;
            this.saveKey_bt.Location = new System.Drawing.Point(1097, 585);
            this.saveKey_bt.Name = "saveKey_bt";
            this.saveKey_bt.Size = new System.Drawing.Size(24, 24);
            this.saveKey_bt.TabIndex = 53;
            this.saveKey_bt.Text = "√";
            this.saveKey_bt.UseVisualStyleBackColor = true;
            this.saveKey_bt.Visible = false;
            this.saveKey_bt.Click += new System.EventHandler(this.saveKey_bt_Click);
            // 
            // netCom_cb
            // 
            this.netCom_cb.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.netCom_cb.FormattingEnabled = true;
            this.netCom_cb.Location = new System.Drawing.Point(39, 15);
            this.netCom_cb.Name = "netCom_cb";
            this.netCom_cb.Size = new System.Drawing.Size(122, 23);
            this.netCom_cb.TabIndex = 54;
            this.netCom_cb.DropDown += new System.EventHandler(this.netCom_cb_DropDown);
            this.netCom_cb.SelectedIndexChanged += new System.EventHandler(this.netCom_cb_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(6, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(33, 17);
            this.label14.TabIndex = 55;
            this.label14.Text = "NIC:";
            // 
            // udpGroupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1207, 633);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.netCom_cb);
            this.Controls.Add(this.saveKey_bt);
            this.Controls.Add(this.deletaKey_bt);
            this.Controls.Add(this.key_cb);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.Receive_bt);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.rubbish);
            this.Controls.Add(this.showMsg_dt);
            this.Controls.Add(this.Receive_txt);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "udpGroupControl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Local Wi-Fi Access EVAL Tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.udpGroupControl_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.showMsg_dt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.rubbish.ResumeLayout(false);
            this.rubbish.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

       

        #endregion
        private System.Windows.Forms.Button Send_bt;
        private System.Windows.Forms.Button Receive_bt;
        private System.Windows.Forms.TextBox Receive_txt;
        private System.Windows.Forms.TextBox Send_txt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button Clesr_bt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridView showMsg_dt;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button percentControl_bt;
        private System.Windows.Forms.TextBox percentControl_txt;
        private System.Windows.Forms.Label myIP_lab;
        private System.Windows.Forms.Button getLog_bt;
        private System.Windows.Forms.TextBox udpAddress_txt;
        private Sunisoft.IrisSkin.SkinEngine skinEngine1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button AddHub_bt;
        private System.Windows.Forms.Button RefreshIP_bt;
        private System.Windows.Forms.Button AddMotor_bt;
        private System.Windows.Forms.Button DeleteMotor_bt;
        private System.Windows.Forms.GroupBox rubbish;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label motorPercent_lab;
        private System.Windows.Forms.Label motorAngle_lab;
        private System.Windows.Forms.Label motorMac_lab;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button motorUp_bt;
        private System.Windows.Forms.Button motorStop_bt;
        private System.Windows.Forms.Button motorDown_bt;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label motorState_lab;
        private System.Windows.Forms.Label motorBattery_lab;
        private System.Windows.Forms.Label motorRssi_lab;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox key_cb;
        private System.Windows.Forms.Button deletaKey_bt;
        private System.Windows.Forms.Button saveKey_bt;
        private System.Windows.Forms.Button Add114S_bt;
        private System.Windows.Forms.Button AddWifiCurtain_bt;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button AddWifiMotor_bt;
        private System.Windows.Forms.Button AddMotionHub_bt;
        private System.Windows.Forms.ComboBox netCom_cb;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn deviceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn IP;
        private System.Windows.Forms.Label label14;
    }
}

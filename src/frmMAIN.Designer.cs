namespace ZenreRo.com___Email_Grabber
{
    partial class frmMAIN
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMAIN));
            this.lvEMAIL = new System.Windows.Forms.ListView();
            this.cmsLV = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsLVgw = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsLVc = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsLVri = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsLVse = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsLVbe = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToSelectedContactsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToAllContactsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbURL = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdEMAIL = new System.Windows.Forms.Button();
            this.lblISTRIAL = new System.Windows.Forms.Label();
            this.tbLOC = new System.Windows.Forms.TextBox();
            this.cmdIMPORT = new System.Windows.Forms.Button();
            this.cbSE = new System.Windows.Forms.ComboBox();
            this.cmdCOPY = new System.Windows.Forms.Button();
            this.CMDRD = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmdOPTION = new System.Windows.Forms.Button();
            this.cmdSTOP = new System.Windows.Forms.Button();
            this.cmdSAVE = new System.Windows.Forms.Button();
            this.cmdGO = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblSE = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSU = new System.Windows.Forms.Label();
            this.lblCF = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.BW1 = new System.ComponentModel.BackgroundWorker();
            this.BW2 = new System.ComponentModel.BackgroundWorker();
            this.BW3 = new System.ComponentModel.BackgroundWorker();
            this.BW5 = new System.ComponentModel.BackgroundWorker();
            this.SV = new System.Windows.Forms.SaveFileDialog();
            this.cmsSAVE = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsSAVET = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsSAVEC = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsSAVER = new System.Windows.Forms.ToolStripMenuItem();
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.LBFILTER = new System.Windows.Forms.ListBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.tbPO = new System.Windows.Forms.MaskedTextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.tbPW = new System.Windows.Forms.MaskedTextBox();
            this.tbUN = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tbPA = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.lblLICENSE2 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lblLICENSE = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.lblCANCEL = new System.Windows.Forms.Label();
            this.BWGETLINKS = new System.ComponentModel.BackgroundWorker();
            this.T1 = new System.Windows.Forms.Timer(this.components);
            this.BW6 = new System.ComponentModel.BackgroundWorker();
            this.BW7 = new System.ComponentModel.BackgroundWorker();
            this.BW8 = new System.ComponentModel.BackgroundWorker();
            this.BW9 = new System.ComponentModel.BackgroundWorker();
            this.BW10 = new System.ComponentModel.BackgroundWorker();
            this.sbPB = new System.Windows.Forms.ToolStripProgressBar();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.sbST = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbPB1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.helpTopicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lbLINKS = new System.Windows.Forms.ListBox();
            this.BW4 = new System.ComponentModel.BackgroundWorker();
            this.BWE1 = new System.ComponentModel.BackgroundWorker();
            this.BWE2 = new System.ComponentModel.BackgroundWorker();
            this.BWE3 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.BWE4 = new System.ComponentModel.BackgroundWorker();
            this.BWE5 = new System.ComponentModel.BackgroundWorker();
            this.BWE6 = new System.ComponentModel.BackgroundWorker();
            this.cmsLV.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.cmsSAVE.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvEMAIL
            // 
            this.lvEMAIL.ContextMenuStrip = this.cmsLV;
            this.lvEMAIL.FullRowSelect = true;
            this.lvEMAIL.GridLines = true;
            this.lvEMAIL.Location = new System.Drawing.Point(4, 84);
            this.lvEMAIL.Name = "lvEMAIL";
            this.lvEMAIL.Size = new System.Drawing.Size(515, 211);
            this.lvEMAIL.TabIndex = 1;
            this.lvEMAIL.UseCompatibleStateImageBehavior = false;
            this.lvEMAIL.View = System.Windows.Forms.View.Details;
            // 
            // cmsLV
            // 
            this.cmsLV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsLVgw,
            this.cmsLVc,
            this.cmsLVri,
            this.cmsLVse,
            this.cmsLVbe});
            this.cmsLV.Name = "cmsLV";
            this.cmsLV.Size = new System.Drawing.Size(152, 114);
            this.cmsLV.Opening += new System.ComponentModel.CancelEventHandler(this.cmsLV_Opening);
            // 
            // cmsLVgw
            // 
            this.cmsLVgw.Image = ((System.Drawing.Image)(resources.GetObject("cmsLVgw.Image")));
            this.cmsLVgw.Name = "cmsLVgw";
            this.cmsLVgw.Size = new System.Drawing.Size(151, 22);
            this.cmsLVgw.Text = "Go to Website";
            this.cmsLVgw.Click += new System.EventHandler(this.cmsLVgw_Click);
            // 
            // cmsLVc
            // 
            this.cmsLVc.Image = ((System.Drawing.Image)(resources.GetObject("cmsLVc.Image")));
            this.cmsLVc.Name = "cmsLVc";
            this.cmsLVc.Size = new System.Drawing.Size(151, 22);
            this.cmsLVc.Text = "Copy All Items";
            this.cmsLVc.Click += new System.EventHandler(this.cmsLVc_Click);
            // 
            // cmsLVri
            // 
            this.cmsLVri.Image = ((System.Drawing.Image)(resources.GetObject("cmsLVri.Image")));
            this.cmsLVri.Name = "cmsLVri";
            this.cmsLVri.Size = new System.Drawing.Size(151, 22);
            this.cmsLVri.Text = "Remove Items";
            this.cmsLVri.Click += new System.EventHandler(this.cmsLVri_Click);
            // 
            // cmsLVse
            // 
            this.cmsLVse.Image = ((System.Drawing.Image)(resources.GetObject("cmsLVse.Image")));
            this.cmsLVse.Name = "cmsLVse";
            this.cmsLVse.Size = new System.Drawing.Size(151, 22);
            this.cmsLVse.Text = "Send Email";
            this.cmsLVse.Click += new System.EventHandler(this.cmsLVse_Click);
            // 
            // cmsLVbe
            // 
            this.cmsLVbe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendToSelectedContactsToolStripMenuItem,
            this.sendToAllContactsToolStripMenuItem});
            this.cmsLVbe.Image = ((System.Drawing.Image)(resources.GetObject("cmsLVbe.Image")));
            this.cmsLVbe.Name = "cmsLVbe";
            this.cmsLVbe.Size = new System.Drawing.Size(151, 22);
            this.cmsLVbe.Text = "Bulk Email";
            // 
            // sendToSelectedContactsToolStripMenuItem
            // 
            this.sendToSelectedContactsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sendToSelectedContactsToolStripMenuItem.Image")));
            this.sendToSelectedContactsToolStripMenuItem.Name = "sendToSelectedContactsToolStripMenuItem";
            this.sendToSelectedContactsToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.sendToSelectedContactsToolStripMenuItem.Text = "Send To Selected Contacts";
            this.sendToSelectedContactsToolStripMenuItem.Click += new System.EventHandler(this.sendToSelectedContactsToolStripMenuItem_Click);
            // 
            // sendToAllContactsToolStripMenuItem
            // 
            this.sendToAllContactsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sendToAllContactsToolStripMenuItem.Image")));
            this.sendToAllContactsToolStripMenuItem.Name = "sendToAllContactsToolStripMenuItem";
            this.sendToAllContactsToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.sendToAllContactsToolStripMenuItem.Text = "Send To All Contacts";
            this.sendToAllContactsToolStripMenuItem.Click += new System.EventHandler(this.sendToAllContactsToolStripMenuItem_Click);
            // 
            // tbURL
            // 
            this.tbURL.ForeColor = System.Drawing.Color.DarkGray;
            this.tbURL.Location = new System.Drawing.Point(5, 60);
            this.tbURL.Name = "tbURL";
            this.tbURL.Size = new System.Drawing.Size(191, 20);
            this.tbURL.TabIndex = 12;
            this.tbURL.Text = "Enter keyword here....";
            this.tbURL.Click += new System.EventHandler(this.tbURL_Click);
            this.tbURL.Enter += new System.EventHandler(this.tbURL_Enter);
            this.tbURL.Leave += new System.EventHandler(this.tbURL_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.cmdEMAIL);
            this.groupBox1.Controls.Add(this.lblISTRIAL);
            this.groupBox1.Controls.Add(this.tbLOC);
            this.groupBox1.Controls.Add(this.cmdIMPORT);
            this.groupBox1.Controls.Add(this.cbSE);
            this.groupBox1.Controls.Add(this.cmdCOPY);
            this.groupBox1.Controls.Add(this.CMDRD);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.cmdOPTION);
            this.groupBox1.Controls.Add(this.cmdSTOP);
            this.groupBox1.Controls.Add(this.cmdSAVE);
            this.groupBox1.Controls.Add(this.lvEMAIL);
            this.groupBox1.Controls.Add(this.cmdGO);
            this.groupBox1.Controls.Add(this.tbURL);
            this.groupBox1.Location = new System.Drawing.Point(4, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(526, 301);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // cmdEMAIL
            // 
            this.cmdEMAIL.Image = ((System.Drawing.Image)(resources.GetObject("cmdEMAIL.Image")));
            this.cmdEMAIL.Location = new System.Drawing.Point(202, 11);
            this.cmdEMAIL.Name = "cmdEMAIL";
            this.cmdEMAIL.Size = new System.Drawing.Size(43, 43);
            this.cmdEMAIL.TabIndex = 22;
            this.cmdEMAIL.UseVisualStyleBackColor = true;
            this.cmdEMAIL.Click += new System.EventHandler(this.cmdEMAIL_Click);
            this.cmdEMAIL.MouseHover += new System.EventHandler(this.cmdEMAIL_MouseHover);
            // 
            // lblISTRIAL
            // 
            this.lblISTRIAL.AutoSize = true;
            this.lblISTRIAL.Location = new System.Drawing.Point(449, 17);
            this.lblISTRIAL.Name = "lblISTRIAL";
            this.lblISTRIAL.Size = new System.Drawing.Size(13, 13);
            this.lblISTRIAL.TabIndex = 9;
            this.lblISTRIAL.Text = "0";
            this.lblISTRIAL.Visible = false;
            // 
            // tbLOC
            // 
            this.tbLOC.ForeColor = System.Drawing.Color.DarkGray;
            this.tbLOC.Location = new System.Drawing.Point(202, 60);
            this.tbLOC.Name = "tbLOC";
            this.tbLOC.Size = new System.Drawing.Size(182, 20);
            this.tbLOC.TabIndex = 13;
            this.tbLOC.Text = "Enter location here....";
            this.tbLOC.Click += new System.EventHandler(this.tbLOC_Click);
            this.tbLOC.Enter += new System.EventHandler(this.tbLOC_Enter);
            this.tbLOC.Leave += new System.EventHandler(this.tbLOC_Leave);
            // 
            // cmdIMPORT
            // 
            this.cmdIMPORT.Image = ((System.Drawing.Image)(resources.GetObject("cmdIMPORT.Image")));
            this.cmdIMPORT.Location = new System.Drawing.Point(153, 11);
            this.cmdIMPORT.Name = "cmdIMPORT";
            this.cmdIMPORT.Size = new System.Drawing.Size(43, 43);
            this.cmdIMPORT.TabIndex = 5;
            this.cmdIMPORT.UseVisualStyleBackColor = true;
            this.cmdIMPORT.Click += new System.EventHandler(this.cmdIMPORT_Click);
            this.cmdIMPORT.MouseHover += new System.EventHandler(this.cmdIMPORT_MH);
            // 
            // cbSE
            // 
            this.cbSE.BackColor = System.Drawing.Color.White;
            this.cbSE.ForeColor = System.Drawing.Color.Black;
            this.cbSE.FormattingEnabled = true;
            this.cbSE.Items.AddRange(new object[] {
            "Bing (Worldwide)",
            "Google (Worldwide)",
            "Superpages.com",
            "Yahoo Canada",
            "Yahoo US",
            "Yahoo UK",
            "Yellow Pages Australia",
            "Yellow Pages Canada",
            "Yellow Pages Ireland",
            "Yellow Pages US",
            "Yellow Pages UK",
            "Yellowee US & Canada"});
            this.cbSE.Location = new System.Drawing.Point(390, 59);
            this.cbSE.Name = "cbSE";
            this.cbSE.Size = new System.Drawing.Size(129, 21);
            this.cbSE.TabIndex = 21;
            this.cbSE.Text = "Search Engine";
            this.cbSE.SelectedIndexChanged += new System.EventHandler(this.cbSE_SelectedIndexChanged);
            this.cbSE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbSE_KeyPress);
            // 
            // cmdCOPY
            // 
            this.cmdCOPY.Image = ((System.Drawing.Image)(resources.GetObject("cmdCOPY.Image")));
            this.cmdCOPY.Location = new System.Drawing.Point(104, 11);
            this.cmdCOPY.Name = "cmdCOPY";
            this.cmdCOPY.Size = new System.Drawing.Size(43, 43);
            this.cmdCOPY.TabIndex = 4;
            this.cmdCOPY.UseVisualStyleBackColor = true;
            this.cmdCOPY.Click += new System.EventHandler(this.cmdCOPY_Click);
            this.cmdCOPY.MouseHover += new System.EventHandler(this.cmdCOPY_MH);
            // 
            // CMDRD
            // 
            this.CMDRD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CMDRD.Image = ((System.Drawing.Image)(resources.GetObject("CMDRD.Image")));
            this.CMDRD.Location = new System.Drawing.Point(251, 11);
            this.CMDRD.Name = "CMDRD";
            this.CMDRD.Size = new System.Drawing.Size(43, 43);
            this.CMDRD.TabIndex = 6;
            this.CMDRD.UseVisualStyleBackColor = true;
            this.CMDRD.Click += new System.EventHandler(this.CMDRD_Click);
            this.CMDRD.MouseHover += new System.EventHandler(this.CMDRD_MH);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(336, 150);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(31, 31);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // cmdOPTION
            // 
            this.cmdOPTION.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdOPTION.Image = ((System.Drawing.Image)(resources.GetObject("cmdOPTION.Image")));
            this.cmdOPTION.Location = new System.Drawing.Point(55, 11);
            this.cmdOPTION.Name = "cmdOPTION";
            this.cmdOPTION.Size = new System.Drawing.Size(43, 43);
            this.cmdOPTION.TabIndex = 3;
            this.cmdOPTION.UseVisualStyleBackColor = true;
            this.cmdOPTION.Click += new System.EventHandler(this.cmdOPTION_Click);
            this.cmdOPTION.MouseHover += new System.EventHandler(this.cmdOPTION_MH);
            // 
            // cmdSTOP
            // 
            this.cmdSTOP.Image = ((System.Drawing.Image)(resources.GetObject("cmdSTOP.Image")));
            this.cmdSTOP.Location = new System.Drawing.Point(300, 11);
            this.cmdSTOP.Name = "cmdSTOP";
            this.cmdSTOP.Size = new System.Drawing.Size(43, 43);
            this.cmdSTOP.TabIndex = 7;
            this.cmdSTOP.UseVisualStyleBackColor = true;
            this.cmdSTOP.Click += new System.EventHandler(this.cmdSTOP_Click);
            this.cmdSTOP.MouseHover += new System.EventHandler(this.cmdSTOP_MH);
            // 
            // cmdSAVE
            // 
            this.cmdSAVE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdSAVE.Image = ((System.Drawing.Image)(resources.GetObject("cmdSAVE.Image")));
            this.cmdSAVE.Location = new System.Drawing.Point(6, 11);
            this.cmdSAVE.Name = "cmdSAVE";
            this.cmdSAVE.Size = new System.Drawing.Size(43, 43);
            this.cmdSAVE.TabIndex = 2;
            this.cmdSAVE.UseVisualStyleBackColor = true;
            this.cmdSAVE.Click += new System.EventHandler(this.cmdSAVE_Click);
            this.cmdSAVE.MouseHover += new System.EventHandler(this.cmdSAVE_MH);
            // 
            // cmdGO
            // 
            this.cmdGO.Image = ((System.Drawing.Image)(resources.GetObject("cmdGO.Image")));
            this.cmdGO.Location = new System.Drawing.Point(349, 11);
            this.cmdGO.Name = "cmdGO";
            this.cmdGO.Size = new System.Drawing.Size(43, 43);
            this.cmdGO.TabIndex = 0;
            this.cmdGO.UseVisualStyleBackColor = true;
            this.cmdGO.Click += new System.EventHandler(this.cmdGO_Click);
            this.cmdGO.MouseHover += new System.EventHandler(this.cmdGO_MH);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.lblSE);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.lblSU);
            this.groupBox2.Controls.Add(this.lblCF);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.ForeColor = System.Drawing.Color.SlateBlue;
            this.groupBox2.Location = new System.Drawing.Point(534, 152);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(220, 94);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Statistics";
            // 
            // lblSE
            // 
            this.lblSE.AutoSize = true;
            this.lblSE.ForeColor = System.Drawing.Color.Black;
            this.lblSE.Location = new System.Drawing.Point(84, 70);
            this.lblSE.Name = "lblSE";
            this.lblSE.Size = new System.Drawing.Size(0, 13);
            this.lblSE.TabIndex = 91;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(7, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 27;
            this.label3.Text = "Search Engine:";
            // 
            // lblSU
            // 
            this.lblSU.AutoSize = true;
            this.lblSU.ForeColor = System.Drawing.Color.Black;
            this.lblSU.Location = new System.Drawing.Point(92, 45);
            this.lblSU.Name = "lblSU";
            this.lblSU.Size = new System.Drawing.Size(7, 13);
            this.lblSU.TabIndex = 3;
            this.lblSU.Text = "\r\n";
            // 
            // lblCF
            // 
            this.lblCF.AutoSize = true;
            this.lblCF.ForeColor = System.Drawing.Color.Black;
            this.lblCF.Location = new System.Drawing.Point(92, 23);
            this.lblCF.Name = "lblCF";
            this.lblCF.Size = new System.Drawing.Size(7, 13);
            this.lblCF.TabIndex = 2;
            this.lblCF.Text = "\r\n";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(7, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Scanned URL\'s:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(7, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Contacts Found:";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.linkLabel2);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.linkLabel1);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Location = new System.Drawing.Point(534, 245);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(220, 58);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(74, 31);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(136, 13);
            this.linkLabel2.TabIndex = 99;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "contact@vendor.example";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 31);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Email Us @";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(94, 11);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(116, 13);
            this.linkLabel1.TabIndex = 99;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "www.vendor.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Visit our Website:";
            // 
            // BW1
            // 
            this.BW1.WorkerReportsProgress = true;
            this.BW1.WorkerSupportsCancellation = true;
            this.BW1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BW1_DOWORK);
            this.BW1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BW1_RunWorkerCompleted);
            // 
            // BW2
            // 
            this.BW2.WorkerReportsProgress = true;
            this.BW2.WorkerSupportsCancellation = true;
            this.BW2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BW2_DoWork);
            this.BW2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BW2_RunWorkerCompleted);
            // 
            // BW3
            // 
            this.BW3.WorkerReportsProgress = true;
            this.BW3.WorkerSupportsCancellation = true;
            this.BW3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BW3_DoWork);
            this.BW3.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BW3_RunWorkerCompleted);
            // 
            // BW5
            // 
            this.BW5.WorkerReportsProgress = true;
            this.BW5.WorkerSupportsCancellation = true;
            // 
            // cmsSAVE
            // 
            this.cmsSAVE.BackColor = System.Drawing.SystemColors.Control;
            this.cmsSAVE.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsSAVET,
            this.cmsSAVEC,
            this.cmsSAVER});
            this.cmsSAVE.Name = "cmsSAVE";
            this.cmsSAVE.Size = new System.Drawing.Size(153, 92);
            this.cmsSAVE.Opening += new System.ComponentModel.CancelEventHandler(this.cmsSAVE_Opening);
            // 
            // cmsSAVET
            // 
            this.cmsSAVET.BackColor = System.Drawing.SystemColors.Control;
            this.cmsSAVET.Image = ((System.Drawing.Image)(resources.GetObject("cmsSAVET.Image")));
            this.cmsSAVET.Name = "cmsSAVET";
            this.cmsSAVET.Size = new System.Drawing.Size(152, 22);
            this.cmsSAVET.Text = "Text File";
            this.cmsSAVET.Click += new System.EventHandler(this.cmsSAVET_Click);
            // 
            // cmsSAVEC
            // 
            this.cmsSAVEC.Image = ((System.Drawing.Image)(resources.GetObject("cmsSAVEC.Image")));
            this.cmsSAVEC.Name = "cmsSAVEC";
            this.cmsSAVEC.Size = new System.Drawing.Size(152, 22);
            this.cmsSAVEC.Text = "CSV file";
            this.cmsSAVEC.Click += new System.EventHandler(this.cmsSAVEC_Click);
            // 
            // cmsSAVER
            // 
            this.cmsSAVER.Image = ((System.Drawing.Image)(resources.GetObject("cmsSAVER.Image")));
            this.cmsSAVER.Name = "cmsSAVER";
            this.cmsSAVER.Size = new System.Drawing.Size(152, 22);
            this.cmsSAVER.Text = "Rich Text File";
            this.cmsSAVER.Click += new System.EventHandler(this.cmsSAVER_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(765, 335);
            this.tabControl1.TabIndex = 90;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.TABCONTROL_SELECTING);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.pictureBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(757, 309);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Main";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(554, 4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(189, 137);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 8;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.LBFILTER);
            this.tabPage2.Controls.Add(this.pictureBox5);
            this.tabPage2.Controls.Add(this.pictureBox6);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(757, 309);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Options";
            // 
            // LBFILTER
            // 
            this.LBFILTER.FormattingEnabled = true;
            this.LBFILTER.Location = new System.Drawing.Point(54, 181);
            this.LBFILTER.Name = "LBFILTER";
            this.LBFILTER.Size = new System.Drawing.Size(519, 95);
            this.LBFILTER.TabIndex = 23;
            this.LBFILTER.Visible = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(11, 158);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(738, 147);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(676, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(91, 80);
            this.pictureBox6.TabIndex = 22;
            this.pictureBox6.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.pictureBox3);
            this.groupBox6.Controls.Add(this.groupBox9);
            this.groupBox6.ForeColor = System.Drawing.Color.SlateBlue;
            this.groupBox6.Location = new System.Drawing.Point(5, 13);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(748, 127);
            this.groupBox6.TabIndex = 21;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Connecton Options";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Location = new System.Drawing.Point(6, 41);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(63, 58);
            this.pictureBox3.TabIndex = 25;
            this.pictureBox3.TabStop = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.tbPO);
            this.groupBox9.Controls.Add(this.checkBox2);
            this.groupBox9.Controls.Add(this.tbPW);
            this.groupBox9.Controls.Add(this.tbUN);
            this.groupBox9.Controls.Add(this.label18);
            this.groupBox9.Controls.Add(this.label19);
            this.groupBox9.Controls.Add(this.tbPA);
            this.groupBox9.Controls.Add(this.checkBox1);
            this.groupBox9.Controls.Add(this.label17);
            this.groupBox9.Controls.Add(this.label16);
            this.groupBox9.ForeColor = System.Drawing.Color.SlateBlue;
            this.groupBox9.Location = new System.Drawing.Point(60, 19);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(628, 100);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Proxy";
            // 
            // tbPO
            // 
            this.tbPO.Enabled = false;
            this.tbPO.Location = new System.Drawing.Point(357, 21);
            this.tbPO.Mask = "00000";
            this.tbPO.Name = "tbPO";
            this.tbPO.PromptChar = ' ';
            this.tbPO.Size = new System.Drawing.Size(81, 20);
            this.tbPO.TabIndex = 24;
            this.tbPO.ValidatingType = typeof(int);
            this.tbPO.Click += new System.EventHandler(this.tbPO_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Enabled = false;
            this.checkBox2.ForeColor = System.Drawing.Color.Black;
            this.checkBox2.Location = new System.Drawing.Point(508, 56);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(100, 17);
            this.checkBox2.TabIndex = 28;
            this.checkBox2.Text = "Use Credentials";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // tbPW
            // 
            this.tbPW.Enabled = false;
            this.tbPW.Location = new System.Drawing.Point(357, 57);
            this.tbPW.Name = "tbPW";
            this.tbPW.PasswordChar = '●';
            this.tbPW.Size = new System.Drawing.Size(126, 20);
            this.tbPW.TabIndex = 27;
            // 
            // tbUN
            // 
            this.tbUN.Enabled = false;
            this.tbUN.Location = new System.Drawing.Point(96, 57);
            this.tbUN.Name = "tbUN";
            this.tbUN.Size = new System.Drawing.Size(170, 20);
            this.tbUN.TabIndex = 26;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(295, 60);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 13);
            this.label18.TabIndex = 26;
            this.label18.Text = "Password:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(26, 60);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(58, 13);
            this.label19.TabIndex = 25;
            this.label19.Text = "Username:";
            // 
            // tbPA
            // 
            this.tbPA.Enabled = false;
            this.tbPA.Location = new System.Drawing.Point(96, 21);
            this.tbPA.Name = "tbPA";
            this.tbPA.Size = new System.Drawing.Size(170, 20);
            this.tbPA.TabIndex = 23;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.Black;
            this.checkBox1.Location = new System.Drawing.Point(508, 19);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(74, 17);
            this.checkBox1.TabIndex = 25;
            this.checkBox1.Text = "Use Proxy";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(322, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 13);
            this.label17.TabIndex = 21;
            this.label17.Text = "Port:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(13, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 13);
            this.label16.TabIndex = 20;
            this.label16.Text = "Proxy Address:";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox10);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(757, 309);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "About";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.lblLICENSE2);
            this.groupBox10.Controls.Add(this.pictureBox4);
            this.groupBox10.Controls.Add(this.lblLICENSE);
            this.groupBox10.Controls.Add(this.button1);
            this.groupBox10.Controls.Add(this.lblCANCEL);
            this.groupBox10.Location = new System.Drawing.Point(17, 9);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(722, 285);
            this.groupBox10.TabIndex = 19;
            this.groupBox10.TabStop = false;
            // 
            // lblLICENSE2
            // 
            this.lblLICENSE2.AutoSize = true;
            this.lblLICENSE2.ForeColor = System.Drawing.Color.Red;
            this.lblLICENSE2.Location = new System.Drawing.Point(342, 171);
            this.lblLICENSE2.Name = "lblLICENSE2";
            this.lblLICENSE2.Size = new System.Drawing.Size(105, 13);
            this.lblLICENSE2.TabIndex = 24;
            this.lblLICENSE2.Text = "This is a trial version.";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(20, 19);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(500, 246);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 23;
            this.pictureBox4.TabStop = false;
            // 
            // lblLICENSE
            // 
            this.lblLICENSE.AutoSize = true;
            this.lblLICENSE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLICENSE.ForeColor = System.Drawing.Color.Black;
            this.lblLICENSE.Location = new System.Drawing.Point(348, 159);
            this.lblLICENSE.Name = "lblLICENSE";
            this.lblLICENSE.Size = new System.Drawing.Size(0, 16);
            this.lblLICENSE.TabIndex = 22;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;

            this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(560, 19);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 3, 9, 3);
            this.button1.Name = "button1";
            this.button1.Padding = new System.Windows.Forms.Padding(18, 0, 0, 3);
            this.button1.Size = new System.Drawing.Size(150, 29);
            this.button1.TabIndex = 17;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_3);
            this.button1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.button1_KeyDown);
            // 
            // lblCANCEL
            // 
            this.lblCANCEL.AutoSize = true;
            this.lblCANCEL.Location = new System.Drawing.Point(371, 185);
            this.lblCANCEL.Name = "lblCANCEL";
            this.lblCANCEL.Size = new System.Drawing.Size(41, 13);
            this.lblCANCEL.TabIndex = 10;
            this.lblCANCEL.Text = "label15";
            this.lblCANCEL.Visible = false;
            // 
            // BWGETLINKS
            // 
            this.BWGETLINKS.WorkerReportsProgress = true;
            this.BWGETLINKS.WorkerSupportsCancellation = true;
            // 
            // T1
            // 
            this.T1.Interval = 1000;
            this.T1.Tick += new System.EventHandler(this.T1_Tick);
            // 
            // BW6
            // 
            this.BW6.WorkerReportsProgress = true;
            this.BW6.WorkerSupportsCancellation = true;
            // 
            // BW7
            // 
            this.BW7.WorkerReportsProgress = true;
            this.BW7.WorkerSupportsCancellation = true;
            // 
            // BW8
            // 
            this.BW8.WorkerReportsProgress = true;
            this.BW8.WorkerSupportsCancellation = true;
            // 
            // BW9
            // 
            this.BW9.WorkerReportsProgress = true;
            this.BW9.WorkerSupportsCancellation = true;
            // 
            // BW10
            // 
            this.BW10.WorkerReportsProgress = true;
            this.BW10.WorkerSupportsCancellation = true;
            // 
            // sbPB
            // 
            this.sbPB.Name = "sbPB";
            this.sbPB.Size = new System.Drawing.Size(100, 16);
            this.sbPB.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sbST,
            this.sbPB1,
            this.toolStripDropDownButton1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 333);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(769, 22);
            this.statusStrip1.TabIndex = 11;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // sbST
            // 
            this.sbST.Image = global::ZenreRo.com___Email_Grabber.Properties.Resources.led_green;
            this.sbST.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sbST.Margin = new System.Windows.Forms.Padding(3, 3, 0, 2);
            this.sbST.Name = "sbST";
            this.sbST.Size = new System.Drawing.Size(722, 17);
            this.sbST.Spring = true;
            this.sbST.Text = "Ready.";
            this.sbST.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sbPB1
            // 
            this.sbPB1.Name = "sbPB1";
            this.sbPB1.Size = new System.Drawing.Size(100, 16);
            this.sbPB1.Visible = false;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpTopicsToolStripMenuItem,
            this.toolStripMenuItem1});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(29, 20);
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            // 
            // helpTopicsToolStripMenuItem
            // 
            this.helpTopicsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("helpTopicsToolStripMenuItem.Image")));
            this.helpTopicsToolStripMenuItem.Name = "helpTopicsToolStripMenuItem";
            this.helpTopicsToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.helpTopicsToolStripMenuItem.Text = "Help Topics";
            this.helpTopicsToolStripMenuItem.Click += new System.EventHandler(this.helpTopicsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(137, 22);
            this.toolStripMenuItem1.Text = "About";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // lbLINKS
            // 
            this.lbLINKS.FormattingEnabled = true;
            this.lbLINKS.Location = new System.Drawing.Point(773, 23);
            this.lbLINKS.Name = "lbLINKS";
            this.lbLINKS.Size = new System.Drawing.Size(455, 290);
            this.lbLINKS.TabIndex = 9;
            this.lbLINKS.Visible = false;
            // 
            // BW4
            // 
            this.BW4.WorkerReportsProgress = true;
            this.BW4.WorkerSupportsCancellation = true;
            this.BW4.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BW4_DoWork);
            this.BW4.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BW4_RunWorkerCompleted);
            // 
            // BWE1
            // 
            this.BWE1.WorkerReportsProgress = true;
            this.BWE1.WorkerSupportsCancellation = true;
            this.BWE1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BWE1_DoWork);
            this.BWE1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BWE1_RunWorkerCompleted);
            // 
            // BWE2
            // 
            this.BWE2.WorkerReportsProgress = true;
            this.BWE2.WorkerSupportsCancellation = true;
            this.BWE2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BWE2_DoWork);
            this.BWE2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BWE2_RunWorkerCompleted);
            // 
            // BWE3
            // 
            this.BWE3.WorkerReportsProgress = true;
            this.BWE3.WorkerSupportsCancellation = true;
            this.BWE3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BWE3_DoWork);
            this.BWE3.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BWE3_RunWorkerCompleted);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // BWE4
            // 
            this.BWE4.WorkerReportsProgress = true;
            this.BWE4.WorkerSupportsCancellation = true;
            this.BWE4.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BWE4_DoWork);
            this.BWE4.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BWE4_RunWorkerCompleted);
            // 
            // BWE5
            // 
            this.BWE5.WorkerReportsProgress = true;
            this.BWE5.WorkerSupportsCancellation = true;
            this.BWE5.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BWE5_DoWork);
            this.BWE5.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BWE5_RunWorkerCompleted);
            // 
            // BWE6
            // 
            this.BWE6.WorkerReportsProgress = true;
            this.BWE6.WorkerSupportsCancellation = true;
            this.BWE6.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BWE6_DoWork);
            this.BWE6.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BWE6_RunWorkerCompleted);
            // 
            // frmMAIN
            // 
            this.AcceptButton = this.cmdGO;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(769, 355);
            this.Controls.Add(this.lbLINKS);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMAIN";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Web Data Shark!";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.SizeChanged += new System.EventHandler(this.Form1_Resize);
            this.cmsLV.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.cmsSAVE.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView lvEMAIL;
        private System.Windows.Forms.TextBox tbURL;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button cmdOPTION;
        private System.Windows.Forms.Button cmdSTOP;
        private System.Windows.Forms.Button cmdSAVE;      
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Button cmdGO;
        public System.Windows.Forms.Label lblSU;
        public System.Windows.Forms.Label lblCF;
        private System.ComponentModel.BackgroundWorker BW1;
        private System.ComponentModel.BackgroundWorker BW2;
        private System.ComponentModel.BackgroundWorker BW3;
        private System.ComponentModel.BackgroundWorker BW5;
        private System.Windows.Forms.SaveFileDialog SV;
        private System.Windows.Forms.ContextMenuStrip cmsSAVE;
        private System.Windows.Forms.ToolStripMenuItem cmsSAVET;
        private System.Windows.Forms.ToolStripMenuItem cmsSAVEC;
        private System.Windows.Forms.ToolStripMenuItem cmsSAVER;
        private System.Windows.Forms.ContextMenuStrip cmsLV;
        private System.Windows.Forms.ToolStripMenuItem cmsLVgw;
        private System.Windows.Forms.ToolStripMenuItem cmsLVse;
        private System.Windows.Forms.ToolStripMenuItem cmsLVbe;
        private System.Windows.Forms.ToolStripMenuItem sendToSelectedContactsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendToAllContactsToolStripMenuItem;
        private System.Windows.Forms.ToolTip TT;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.ComponentModel.BackgroundWorker BWGETLINKS;
        private System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Timer T1;
        public System.Windows.Forms.Button CMDRD;
        public System.Windows.Forms.Button cmdCOPY;
        private System.Windows.Forms.ToolStripMenuItem cmsLVc;
        private System.ComponentModel.BackgroundWorker BW6;
        private System.ComponentModel.BackgroundWorker BW7;
        private System.ComponentModel.BackgroundWorker BW8;
        private System.ComponentModel.BackgroundWorker BW9;
        private System.ComponentModel.BackgroundWorker BW10;
        public System.Windows.Forms.Button cmdIMPORT;
        private System.Windows.Forms.ToolStripMenuItem cmsLVri;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label lblCANCEL;
        private System.Windows.Forms.ToolStripProgressBar sbPB;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel sbST;
        private System.Windows.Forms.ToolStripProgressBar sbPB1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ListBox lbLINKS;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem helpTopicsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.Label lblISTRIAL;
        private System.Windows.Forms.Label lblLICENSE;
        private System.Windows.Forms.TextBox tbLOC;
        public System.Windows.Forms.ComboBox cbSE;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.MaskedTextBox tbPO;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.MaskedTextBox tbPW;
        public System.Windows.Forms.TextBox tbUN;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.TextBox tbPA;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblSE;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblLICENSE2;
        public System.Windows.Forms.Button cmdEMAIL;
        private System.Windows.Forms.ListBox LBFILTER;
        private System.ComponentModel.BackgroundWorker BW4;
        private System.ComponentModel.BackgroundWorker BWE1;
        private System.ComponentModel.BackgroundWorker BWE2;
        private System.ComponentModel.BackgroundWorker BWE3;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker BWE4;
        private System.ComponentModel.BackgroundWorker BWE5;
        private System.ComponentModel.BackgroundWorker BWE6;


    }
}

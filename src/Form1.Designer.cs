namespace WindowsFormsApplication1 {
    partial class Form1 {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.glsControl1 = new GLSharp.GLSControl();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TBXTheta = new System.Windows.Forms.TextBox();
            this.LATheta = new System.Windows.Forms.Label();
            this.LANumOfPen = new System.Windows.Forms.Label();
            this.CBXNumOfPend = new System.Windows.Forms.ComboBox();
            this.GRBCalcParam = new System.Windows.Forms.GroupBox();
            this.HSTheta = new System.Windows.Forms.HScrollBar();
            this.CBIsApproxTheta = new System.Windows.Forms.CheckBox();
            this.GRBRender = new System.Windows.Forms.GroupBox();
            this.CBIsIndicateFPS = new System.Windows.Forms.CheckBox();
            this.LAMoveSpeed = new System.Windows.Forms.Label();
            this.CBXMoveSpeed = new System.Windows.Forms.ComboBox();
            this.GRBModel = new System.Windows.Forms.GroupBox();
            this.PAColorOfBack = new System.Windows.Forms.Panel();
            this.PAColorOfString = new System.Windows.Forms.Panel();
            this.GRBWeightColor = new System.Windows.Forms.GroupBox();
            this.PAColorOfWeight = new System.Windows.Forms.Panel();
            this.RBColorOfWeightMalti = new System.Windows.Forms.RadioButton();
            this.RBColorOfWeightMono = new System.Windows.Forms.RadioButton();
            this.CBIsRenderString = new System.Windows.Forms.CheckBox();
            this.LABackColor = new System.Windows.Forms.Label();
            this.LARenderWeight = new System.Windows.Forms.Label();
            this.CBXRenderWeight = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.BTStartStop = new System.Windows.Forms.Button();
            this.BTReset = new System.Windows.Forms.Button();
            this.BTLookAtZplus = new System.Windows.Forms.Button();
            this.BTLookAtZminus = new System.Windows.Forms.Button();
            this.BTLookAtXplus = new System.Windows.Forms.Button();
            this.BTLookAtXminus = new System.Windows.Forms.Button();
            this.BTLookAtYplus = new System.Windows.Forms.Button();
            this.BTLookAtYminus = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.menuStrip1.SuspendLayout();
            this.GRBCalcParam.SuspendLayout();
            this.GRBRender.SuspendLayout();
            this.GRBModel.SuspendLayout();
            this.GRBWeightColor.SuspendLayout();
            this.SuspendLayout();
            // 
            // glsControl1
            // 
            this.glsControl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.glsControl1.Location = new System.Drawing.Point(0, 26);
            this.glsControl1.Name = "glsControl1";
            this.glsControl1.PixelFormat.AccumBits = ((System.Byte)(64));
            this.glsControl1.PixelFormat.AlphaBits = ((System.Byte)(8));
            this.glsControl1.PixelFormat.AuxBuffers = ((System.Byte)(4));
            this.glsControl1.PixelFormat.ColorBits = ((System.Byte)(32));
            this.glsControl1.PixelFormat.DepthBits = ((System.Byte)(24));
            this.glsControl1.PixelFormat.DoubleBuffer = true;
            this.glsControl1.PixelFormat.PixelType = GLSharp.PfdPixelType.Rgba;
            this.glsControl1.PixelFormat.StencilBits = ((System.Byte)(0));
            this.glsControl1.PixelFormatAttribute.Acceleration = GLSharp.PFAAccelerationType.Full;
            this.glsControl1.PixelFormatAttribute.SampleBuffers = 0;
            this.glsControl1.PixelFormatAttribute.Samples = 0;
            this.glsControl1.Size = new System.Drawing.Size(685, 400);
            this.glsControl1.TabIndex = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(951, 26);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルFToolStripMenuItem
            // 
            this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.終了XToolStripMenuItem});
            this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
            this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
            this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // 終了XToolStripMenuItem
            // 
            this.終了XToolStripMenuItem.Name = "終了XToolStripMenuItem";
            this.終了XToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.終了XToolStripMenuItem.Text = "終了(&X)";
            this.終了XToolStripMenuItem.Click += new System.EventHandler(this.終了XToolStripMenuItem_Click);
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.バージョン情報VToolStripMenuItem});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(75, 22);
            this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // バージョン情報VToolStripMenuItem
            // 
            this.バージョン情報VToolStripMenuItem.Name = "バージョン情報VToolStripMenuItem";
            this.バージョン情報VToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.バージョン情報VToolStripMenuItem.Text = "バージョン情報(&V)";
            this.バージョン情報VToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報VToolStripMenuItem_Click);
            // 
            // TBXTheta
            // 
            this.TBXTheta.Location = new System.Drawing.Point(187, 48);
            this.TBXTheta.Name = "TBXTheta";
            this.TBXTheta.ReadOnly = true;
            this.TBXTheta.Size = new System.Drawing.Size(42, 19);
            this.TBXTheta.TabIndex = 4;
            this.TBXTheta.Text = "30";
            // 
            // LATheta
            // 
            this.LATheta.AutoSize = true;
            this.LATheta.Location = new System.Drawing.Point(13, 51);
            this.LATheta.Name = "LATheta";
            this.LATheta.Size = new System.Drawing.Size(64, 12);
            this.LATheta.TabIndex = 2;
            this.LATheta.Text = "最大振れ角";
            // 
            // LANumOfPen
            // 
            this.LANumOfPen.AutoSize = true;
            this.LANumOfPen.Location = new System.Drawing.Point(13, 24);
            this.LANumOfPen.Name = "LANumOfPen";
            this.LANumOfPen.Size = new System.Drawing.Size(59, 12);
            this.LANumOfPen.TabIndex = 0;
            this.LANumOfPen.Text = "振り子の数";
            // 
            // CBXNumOfPend
            // 
            this.CBXNumOfPend.DisplayMember = "6";
            this.CBXNumOfPend.FormattingEnabled = true;
            this.CBXNumOfPend.Items.AddRange(new object[] {
            "1",
            "3",
            "5",
            "7",
            "9",
            "11",
            "13",
            "15",
            "17",
            "19",
            "21"});
            this.CBXNumOfPend.Location = new System.Drawing.Point(187, 21);
            this.CBXNumOfPend.Name = "CBXNumOfPend";
            this.CBXNumOfPend.Size = new System.Drawing.Size(42, 20);
            this.CBXNumOfPend.TabIndex = 1;
            this.CBXNumOfPend.Text = "15";
            this.CBXNumOfPend.SelectedIndexChanged += new System.EventHandler(this.CBXNumOfPend_SelectedIndexChanged);
            // 
            // GRBCalcParam
            // 
            this.GRBCalcParam.Controls.Add(this.HSTheta);
            this.GRBCalcParam.Controls.Add(this.CBIsApproxTheta);
            this.GRBCalcParam.Controls.Add(this.CBXNumOfPend);
            this.GRBCalcParam.Controls.Add(this.LANumOfPen);
            this.GRBCalcParam.Controls.Add(this.LATheta);
            this.GRBCalcParam.Controls.Add(this.TBXTheta);
            this.GRBCalcParam.Location = new System.Drawing.Point(695, 29);
            this.GRBCalcParam.Name = "GRBCalcParam";
            this.GRBCalcParam.Size = new System.Drawing.Size(244, 106);
            this.GRBCalcParam.TabIndex = 2;
            this.GRBCalcParam.TabStop = false;
            this.GRBCalcParam.Text = "計算パラメータ設定";
            // 
            // HSTheta
            // 
            this.HSTheta.Location = new System.Drawing.Point(80, 48);
            this.HSTheta.Maximum = 89;
            this.HSTheta.Minimum = -80;
            this.HSTheta.Name = "HSTheta";
            this.HSTheta.Size = new System.Drawing.Size(104, 19);
            this.HSTheta.TabIndex = 3;
            this.HSTheta.Value = 30;
            this.HSTheta.Scroll += new System.Windows.Forms.ScrollEventHandler(this.HSTheta_Scroll);
            // 
            // CBIsApproxTheta
            // 
            this.CBIsApproxTheta.AutoSize = true;
            this.CBIsApproxTheta.Location = new System.Drawing.Point(15, 77);
            this.CBIsApproxTheta.Name = "CBIsApproxTheta";
            this.CBIsApproxTheta.Size = new System.Drawing.Size(134, 16);
            this.CBIsApproxTheta.TabIndex = 5;
            this.CBIsApproxTheta.Text = "sinθ を θ として近次";
            this.CBIsApproxTheta.UseVisualStyleBackColor = true;
            this.CBIsApproxTheta.CheckedChanged += new System.EventHandler(this.CBIsApproxTheta_CheckedChanged);
            // 
            // GRBRender
            // 
            this.GRBRender.Controls.Add(this.CBIsIndicateFPS);
            this.GRBRender.Controls.Add(this.LAMoveSpeed);
            this.GRBRender.Controls.Add(this.CBXMoveSpeed);
            this.GRBRender.Location = new System.Drawing.Point(695, 151);
            this.GRBRender.Name = "GRBRender";
            this.GRBRender.Size = new System.Drawing.Size(244, 80);
            this.GRBRender.TabIndex = 3;
            this.GRBRender.TabStop = false;
            this.GRBRender.Text = "描画設定";
            // 
            // CBIsIndicateFPS
            // 
            this.CBIsIndicateFPS.AutoSize = true;
            this.CBIsIndicateFPS.Location = new System.Drawing.Point(15, 50);
            this.CBIsIndicateFPS.Name = "CBIsIndicateFPS";
            this.CBIsIndicateFPS.Size = new System.Drawing.Size(78, 16);
            this.CBIsIndicateFPS.TabIndex = 2;
            this.CBIsIndicateFPS.Text = "FPSを表示";
            this.CBIsIndicateFPS.UseVisualStyleBackColor = true;
            this.CBIsIndicateFPS.CheckedChanged += new System.EventHandler(this.CBIsIndicateFPS_CheckedChanged);
            // 
            // LAMoveSpeed
            // 
            this.LAMoveSpeed.AutoSize = true;
            this.LAMoveSpeed.Location = new System.Drawing.Point(13, 26);
            this.LAMoveSpeed.Name = "LAMoveSpeed";
            this.LAMoveSpeed.Size = new System.Drawing.Size(53, 12);
            this.LAMoveSpeed.TabIndex = 0;
            this.LAMoveSpeed.Text = "描画速度";
            // 
            // CBXMoveSpeed
            // 
            this.CBXMoveSpeed.DisplayMember = "6";
            this.CBXMoveSpeed.FormattingEnabled = true;
            this.CBXMoveSpeed.Items.AddRange(new object[] {
            "標準",
            "倍速",
            "４倍速"});
            this.CBXMoveSpeed.Location = new System.Drawing.Point(149, 23);
            this.CBXMoveSpeed.Name = "CBXMoveSpeed";
            this.CBXMoveSpeed.Size = new System.Drawing.Size(80, 20);
            this.CBXMoveSpeed.TabIndex = 1;
            this.CBXMoveSpeed.Text = "標準";
            this.CBXMoveSpeed.SelectedIndexChanged += new System.EventHandler(this.CBXMoveSpeed_SelectedIndexChanged);
            // 
            // GRBModel
            // 
            this.GRBModel.Controls.Add(this.PAColorOfBack);
            this.GRBModel.Controls.Add(this.PAColorOfString);
            this.GRBModel.Controls.Add(this.GRBWeightColor);
            this.GRBModel.Controls.Add(this.CBIsRenderString);
            this.GRBModel.Controls.Add(this.LABackColor);
            this.GRBModel.Controls.Add(this.LARenderWeight);
            this.GRBModel.Controls.Add(this.CBXRenderWeight);
            this.GRBModel.Location = new System.Drawing.Point(695, 246);
            this.GRBModel.Name = "GRBModel";
            this.GRBModel.Size = new System.Drawing.Size(244, 180);
            this.GRBModel.TabIndex = 4;
            this.GRBModel.TabStop = false;
            this.GRBModel.Text = "モデル設定";
            // 
            // PAColorOfBack
            // 
            this.PAColorOfBack.BackColor = System.Drawing.Color.Yellow;
            this.PAColorOfBack.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PAColorOfBack.Location = new System.Drawing.Point(170, 154);
            this.PAColorOfBack.Name = "PAColorOfBack";
            this.PAColorOfBack.Size = new System.Drawing.Size(29, 15);
            this.PAColorOfBack.TabIndex = 6;
            this.PAColorOfBack.Click += new System.EventHandler(this.PAColorOfBack_Click);
            // 
            // PAColorOfString
            // 
            this.PAColorOfString.BackColor = System.Drawing.Color.White;
            this.PAColorOfString.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PAColorOfString.Location = new System.Drawing.Point(170, 127);
            this.PAColorOfString.Name = "PAColorOfString";
            this.PAColorOfString.Size = new System.Drawing.Size(29, 15);
            this.PAColorOfString.TabIndex = 4;
            this.PAColorOfString.Click += new System.EventHandler(this.PAColorOfString_Click);
            // 
            // GRBWeightColor
            // 
            this.GRBWeightColor.Controls.Add(this.PAColorOfWeight);
            this.GRBWeightColor.Controls.Add(this.RBColorOfWeightMalti);
            this.GRBWeightColor.Controls.Add(this.RBColorOfWeightMono);
            this.GRBWeightColor.Location = new System.Drawing.Point(15, 47);
            this.GRBWeightColor.Name = "GRBWeightColor";
            this.GRBWeightColor.Size = new System.Drawing.Size(208, 69);
            this.GRBWeightColor.TabIndex = 2;
            this.GRBWeightColor.TabStop = false;
            this.GRBWeightColor.Text = "重りの色";
            // 
            // PAColorOfWeight
            // 
            this.PAColorOfWeight.BackColor = System.Drawing.Color.Yellow;
            this.PAColorOfWeight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PAColorOfWeight.Location = new System.Drawing.Point(155, 18);
            this.PAColorOfWeight.Name = "PAColorOfWeight";
            this.PAColorOfWeight.Size = new System.Drawing.Size(29, 15);
            this.PAColorOfWeight.TabIndex = 1;
            this.PAColorOfWeight.Click += new System.EventHandler(this.PAColorOfWeight_Click);
            // 
            // RBColorOfWeightMalti
            // 
            this.RBColorOfWeightMalti.AutoSize = true;
            this.RBColorOfWeightMalti.Location = new System.Drawing.Point(29, 40);
            this.RBColorOfWeightMalti.Name = "RBColorOfWeightMalti";
            this.RBColorOfWeightMalti.Size = new System.Drawing.Size(57, 16);
            this.RBColorOfWeightMalti.TabIndex = 2;
            this.RBColorOfWeightMalti.Text = "色分け";
            this.RBColorOfWeightMalti.UseVisualStyleBackColor = true;
            this.RBColorOfWeightMalti.CheckedChanged += new System.EventHandler(this.RBColorOfWeightMalti_CheckedChanged);
            // 
            // RBColorOfWeightMono
            // 
            this.RBColorOfWeightMono.AutoSize = true;
            this.RBColorOfWeightMono.Checked = true;
            this.RBColorOfWeightMono.Location = new System.Drawing.Point(29, 18);
            this.RBColorOfWeightMono.Name = "RBColorOfWeightMono";
            this.RBColorOfWeightMono.Size = new System.Drawing.Size(53, 16);
            this.RBColorOfWeightMono.TabIndex = 0;
            this.RBColorOfWeightMono.TabStop = true;
            this.RBColorOfWeightMono.Text = "単色：";
            this.RBColorOfWeightMono.UseVisualStyleBackColor = true;
            this.RBColorOfWeightMono.CheckedChanged += new System.EventHandler(this.RBColorOfWeightMono_CheckedChanged);
            // 
            // CBIsRenderString
            // 
            this.CBIsRenderString.AutoSize = true;
            this.CBIsRenderString.Checked = true;
            this.CBIsRenderString.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBIsRenderString.Location = new System.Drawing.Point(15, 127);
            this.CBIsRenderString.Name = "CBIsRenderString";
            this.CBIsRenderString.Size = new System.Drawing.Size(153, 16);
            this.CBIsRenderString.TabIndex = 3;
            this.CBIsRenderString.Text = "糸を描画 　　　　　糸の色：";
            this.CBIsRenderString.UseVisualStyleBackColor = true;
            this.CBIsRenderString.CheckedChanged += new System.EventHandler(this.CBIsRenderString_CheckedChanged);
            // 
            // LABackColor
            // 
            this.LABackColor.AutoSize = true;
            this.LABackColor.Location = new System.Drawing.Point(13, 154);
            this.LABackColor.Name = "LABackColor";
            this.LABackColor.Size = new System.Drawing.Size(57, 12);
            this.LABackColor.TabIndex = 5;
            this.LABackColor.Text = "背景の色：";
            // 
            // LARenderWeight
            // 
            this.LARenderWeight.AutoSize = true;
            this.LARenderWeight.Location = new System.Drawing.Point(13, 25);
            this.LARenderWeight.Name = "LARenderWeight";
            this.LARenderWeight.Size = new System.Drawing.Size(64, 12);
            this.LARenderWeight.TabIndex = 0;
            this.LARenderWeight.Text = "重りのモデル";
            // 
            // CBXRenderWeight
            // 
            this.CBXRenderWeight.DisplayMember = "6";
            this.CBXRenderWeight.FormattingEnabled = true;
            this.CBXRenderWeight.Items.AddRange(new object[] {
            "標準",
            "粗い",
            "更に粗い"});
            this.CBXRenderWeight.Location = new System.Drawing.Point(149, 22);
            this.CBXRenderWeight.Name = "CBXRenderWeight";
            this.CBXRenderWeight.Size = new System.Drawing.Size(80, 20);
            this.CBXRenderWeight.TabIndex = 1;
            this.CBXRenderWeight.Text = "標準";
            this.CBXRenderWeight.SelectedIndexChanged += new System.EventHandler(this.CBXRenderWeight_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(186, 445);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 7;
            this.label7.Text = "視点：";
            // 
            // BTStartStop
            // 
            this.BTStartStop.Location = new System.Drawing.Point(714, 436);
            this.BTStartStop.Name = "BTStartStop";
            this.BTStartStop.Size = new System.Drawing.Size(94, 30);
            this.BTStartStop.TabIndex = 5;
            this.BTStartStop.Text = "Start";
            this.BTStartStop.UseVisualStyleBackColor = true;
            this.BTStartStop.Click += new System.EventHandler(this.BTStartStop_Click);
            // 
            // BTReset
            // 
            this.BTReset.Location = new System.Drawing.Point(830, 436);
            this.BTReset.Name = "BTReset";
            this.BTReset.Size = new System.Drawing.Size(94, 30);
            this.BTReset.TabIndex = 6;
            this.BTReset.Text = "Reset";
            this.BTReset.UseVisualStyleBackColor = true;
            this.BTReset.Click += new System.EventHandler(this.BTReset_Click);
            // 
            // BTLookAtZplus
            // 
            this.BTLookAtZplus.Location = new System.Drawing.Point(223, 436);
            this.BTLookAtZplus.Name = "BTLookAtZplus";
            this.BTLookAtZplus.Size = new System.Drawing.Size(44, 30);
            this.BTLookAtZplus.TabIndex = 8;
            this.BTLookAtZplus.Text = "Z＋";
            this.BTLookAtZplus.UseVisualStyleBackColor = true;
            this.BTLookAtZplus.Click += new System.EventHandler(this.BTLookAtZplus_Click);
            // 
            // BTLookAtZminus
            // 
            this.BTLookAtZminus.Location = new System.Drawing.Point(273, 436);
            this.BTLookAtZminus.Name = "BTLookAtZminus";
            this.BTLookAtZminus.Size = new System.Drawing.Size(44, 30);
            this.BTLookAtZminus.TabIndex = 9;
            this.BTLookAtZminus.Text = "Z－";
            this.BTLookAtZminus.UseVisualStyleBackColor = true;
            this.BTLookAtZminus.Click += new System.EventHandler(this.BTLookAtZminus_Click);
            // 
            // BTLookAtXplus
            // 
            this.BTLookAtXplus.Location = new System.Drawing.Point(323, 436);
            this.BTLookAtXplus.Name = "BTLookAtXplus";
            this.BTLookAtXplus.Size = new System.Drawing.Size(44, 30);
            this.BTLookAtXplus.TabIndex = 10;
            this.BTLookAtXplus.Text = "X＋";
            this.BTLookAtXplus.UseVisualStyleBackColor = true;
            this.BTLookAtXplus.Click += new System.EventHandler(this.BTLookAtXplus_Click);
            // 
            // BTLookAtXminus
            // 
            this.BTLookAtXminus.Location = new System.Drawing.Point(373, 436);
            this.BTLookAtXminus.Name = "BTLookAtXminus";
            this.BTLookAtXminus.Size = new System.Drawing.Size(44, 30);
            this.BTLookAtXminus.TabIndex = 11;
            this.BTLookAtXminus.Text = "X－";
            this.BTLookAtXminus.UseVisualStyleBackColor = true;
            this.BTLookAtXminus.Click += new System.EventHandler(this.BTLookAtXminus_Click);
            // 
            // BTLookAtYplus
            // 
            this.BTLookAtYplus.Location = new System.Drawing.Point(423, 436);
            this.BTLookAtYplus.Name = "BTLookAtYplus";
            this.BTLookAtYplus.Size = new System.Drawing.Size(44, 30);
            this.BTLookAtYplus.TabIndex = 12;
            this.BTLookAtYplus.Text = "Y＋";
            this.BTLookAtYplus.UseVisualStyleBackColor = true;
            this.BTLookAtYplus.Click += new System.EventHandler(this.BTLookAtYplus_Click);
            // 
            // BTLookAtYminus
            // 
            this.BTLookAtYminus.Location = new System.Drawing.Point(473, 436);
            this.BTLookAtYminus.Name = "BTLookAtYminus";
            this.BTLookAtYminus.Size = new System.Drawing.Size(44, 30);
            this.BTLookAtYminus.TabIndex = 13;
            this.BTLookAtYminus.Text = "Y－";
            this.BTLookAtYminus.UseVisualStyleBackColor = true;
            this.BTLookAtYminus.Click += new System.EventHandler(this.BTLookAtYminus_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(951, 476);
            this.Controls.Add(this.BTReset);
            this.Controls.Add(this.BTLookAtYplus);
            this.Controls.Add(this.BTLookAtYminus);
            this.Controls.Add(this.BTLookAtXminus);
            this.Controls.Add(this.BTLookAtXplus);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.BTLookAtZminus);
            this.Controls.Add(this.BTLookAtZplus);
            this.Controls.Add(this.BTStartStop);
            this.Controls.Add(this.GRBModel);
            this.Controls.Add(this.GRBRender);
            this.Controls.Add(this.GRBCalcParam);
            this.Controls.Add(this.glsControl1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Pendulum Waves";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.GRBCalcParam.ResumeLayout(false);
            this.GRBCalcParam.PerformLayout();
            this.GRBRender.ResumeLayout(false);
            this.GRBRender.PerformLayout();
            this.GRBModel.ResumeLayout(false);
            this.GRBModel.PerformLayout();
            this.GRBWeightColor.ResumeLayout(false);
            this.GRBWeightColor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GLSharp.GLSControl glsControl1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了XToolStripMenuItem;
        private System.Windows.Forms.TextBox TBXTheta;
        private System.Windows.Forms.Label LATheta;

        private System.Windows.Forms.Label LANumOfPen;
        private System.Windows.Forms.ComboBox CBXNumOfPend;
        private System.Windows.Forms.GroupBox GRBCalcParam;
        private System.Windows.Forms.CheckBox CBIsApproxTheta;
        private System.Windows.Forms.GroupBox GRBRender;
        private System.Windows.Forms.CheckBox CBIsIndicateFPS;
        private System.Windows.Forms.Label LAMoveSpeed;
        private System.Windows.Forms.ComboBox CBXMoveSpeed;
        private System.Windows.Forms.GroupBox GRBModel;
        private System.Windows.Forms.Panel PAColorOfBack;
        private System.Windows.Forms.Panel PAColorOfString;
        private System.Windows.Forms.GroupBox GRBWeightColor;
        private System.Windows.Forms.Panel PAColorOfWeight;
        private System.Windows.Forms.RadioButton RBColorOfWeightMalti;
        private System.Windows.Forms.RadioButton RBColorOfWeightMono;
        private System.Windows.Forms.CheckBox CBIsRenderString;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label LARenderWeight;
        private System.Windows.Forms.ComboBox CBXRenderWeight;
        private System.Windows.Forms.Button BTStartStop;
        private System.Windows.Forms.Button BTReset;
        private System.Windows.Forms.Button BTLookAtZplus;
        private System.Windows.Forms.Button BTLookAtZminus;
        private System.Windows.Forms.Button BTLookAtXplus;
        private System.Windows.Forms.Button BTLookAtXminus;
        private System.Windows.Forms.Button BTLookAtYplus;
        private System.Windows.Forms.Button BTLookAtYminus;
        private System.Windows.Forms.Label LABackColor;
        private System.Windows.Forms.HScrollBar HSTheta;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報VToolStripMenuItem;
    }
}

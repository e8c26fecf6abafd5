namespace CapKey
{
    internal partial class Settings
    {
        private Newtonsoft.Json.Linq.JObject jHooks;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.ComboBox alarmSound_comboBox1;
        private System.Windows.Forms.Label alarmSound_label1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox_autoExport;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_SaveFileBrowse;
        private System.Windows.Forms.TextBox textBox_savePath;
        private System.Windows.Forms.CheckBox checkBox_SaveLoc;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox_lTimeStamps;
        private System.Windows.Forms.GroupBox groupBox_cl6;
        private System.Windows.Forms.TextBox textBox_cl6_hotkey;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox_cl6_name;
        private System.Windows.Forms.GroupBox groupBox_cl5;
        private System.Windows.Forms.TextBox textBox_cl5_hotkey;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_cl5_name;
        private System.Windows.Forms.GroupBox groupBox_cl4;
        private System.Windows.Forms.TextBox textBox_cl4_hotkey;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_cl4_name;
        private System.Windows.Forms.GroupBox groupBox_l3;
        private System.Windows.Forms.TextBox textBox_cl3_hotkey;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_cl3_name;
        private System.Windows.Forms.GroupBox groupBox_l2;
        private System.Windows.Forms.TextBox textBox_cl2_hotkey;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_cl2_name;
        private System.Windows.Forms.GroupBox groupBox_l1;
        private System.Windows.Forms.TextBox textBox_cl1_hotkey;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_cl1_name;
        private System.Windows.Forms.Button button_unset1;
        private System.Windows.Forms.Button button_unset6;
        private System.Windows.Forms.Button button_unset5;
        private System.Windows.Forms.Button button_unset4;
        private System.Windows.Forms.Button button_unset3;
        private System.Windows.Forms.Button button_unset2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_hotkey;
        private System.Windows.Forms.TrackBar volumeSlider;
        private System.Windows.Forms.Label volumeLabel;
        private System.Windows.Forms.ToolTip toolTip_Volume;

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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings));
            this.button_save = new System.Windows.Forms.Button();
            this.alarmSound_comboBox1 = new System.Windows.Forms.ComboBox();
            this.alarmSound_label1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox_autoExport = new System.Windows.Forms.CheckBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_SaveFileBrowse = new System.Windows.Forms.Button();
            this.textBox_savePath = new System.Windows.Forms.TextBox();
            this.checkBox_SaveLoc = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox_lTimeStamps = new System.Windows.Forms.GroupBox();
            this.groupBox_cl6 = new System.Windows.Forms.GroupBox();
            this.button_unset6 = new System.Windows.Forms.Button();
            this.textBox_cl6_hotkey = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox_cl6_name = new System.Windows.Forms.TextBox();
            this.groupBox_cl5 = new System.Windows.Forms.GroupBox();
            this.button_unset5 = new System.Windows.Forms.Button();
            this.textBox_cl5_hotkey = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_cl5_name = new System.Windows.Forms.TextBox();
            this.groupBox_cl4 = new System.Windows.Forms.GroupBox();
            this.button_unset4 = new System.Windows.Forms.Button();
            this.textBox_cl4_hotkey = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_cl4_name = new System.Windows.Forms.TextBox();
            this.groupBox_l3 = new System.Windows.Forms.GroupBox();
            this.button_unset3 = new System.Windows.Forms.Button();
            this.textBox_cl3_hotkey = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_cl3_name = new System.Windows.Forms.TextBox();
            this.groupBox_l2 = new System.Windows.Forms.GroupBox();
            this.button_unset2 = new System.Windows.Forms.Button();
            this.textBox_cl2_hotkey = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_cl2_name = new System.Windows.Forms.TextBox();
            this.groupBox_l1 = new System.Windows.Forms.GroupBox();
            this.button_unset1 = new System.Windows.Forms.Button();
            this.textBox_cl1_hotkey = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_cl1_name = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.col_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_hotkey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.volumeSlider = new System.Windows.Forms.TrackBar();
            this.volumeLabel = new System.Windows.Forms.Label();
            this.toolTip_Volume = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox_lTimeStamps.SuspendLayout();
            this.groupBox_cl6.SuspendLayout();
            this.groupBox_cl5.SuspendLayout();
            this.groupBox_cl4.SuspendLayout();
            this.groupBox_l3.SuspendLayout();
            this.groupBox_l2.SuspendLayout();
            this.groupBox_l1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeSlider)).BeginInit();
            this.SuspendLayout();
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(86, 384);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(103, 23);
            this.button_save.TabIndex = 1;
            this.button_save.Text = "Save";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // alarmSound_comboBox1
            // 
            this.alarmSound_comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.alarmSound_comboBox1.FormattingEnabled = true;
            this.alarmSound_comboBox1.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.alarmSound_comboBox1.Location = new System.Drawing.Point(17, 24);
            this.alarmSound_comboBox1.Name = "alarmSound_comboBox1";
            this.alarmSound_comboBox1.Size = new System.Drawing.Size(152, 21);
            this.alarmSound_comboBox1.TabIndex = 2;
            // 
            // alarmSound_label1
            // 
            this.alarmSound_label1.AutoSize = true;
            this.alarmSound_label1.Location = new System.Drawing.Point(14, 8);
            this.alarmSound_label1.Name = "alarmSound_label1";
            this.alarmSound_label1.Size = new System.Drawing.Size(41, 13);
            this.alarmSound_label1.TabIndex = 3;
            this.alarmSound_label1.Text = "Sound:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Time stamp:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(9, 41);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(152, 20);
            this.textBox1.TabIndex = 7;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(9, 90);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(152, 20);
            this.textBox2.TabIndex = 8;
            this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Start/Stop timer:";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(17, 352);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(163, 17);
            this.checkBox1.TabIndex = 10;
            this.checkBox1.Text = "Check for updates on launch";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox_autoExport
            // 
            this.checkBox_autoExport.AutoSize = true;
            this.checkBox_autoExport.Location = new System.Drawing.Point(9, 80);
            this.checkBox_autoExport.Name = "checkBox_autoExport";
            this.checkBox_autoExport.Size = new System.Drawing.Size(119, 17);
            this.checkBox_autoExport.TabIndex = 11;
            this.checkBox_autoExport.Text = "Export on timer stop";
            this.checkBox_autoExport.UseVisualStyleBackColor = true;
            this.checkBox_autoExport.CheckedChanged += new System.EventHandler(this.checkBox_autoExport_CheckedChanged);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(9, 41);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(233, 20);
            this.textBox3.TabIndex = 12;
            this.toolTip1.SetToolTip(this.textBox3, "%CCYY\t\tYear, four digits\r\n%MM\t\tMonth (01-12)\r\n%DD\t\tDay of the month (01-31)\r\n" +
        "%hh\t\tHour in 24h format (00-23)\r\n%mm\t\tMinute (00-59)\r\n%ss\t\tSecond (00-61)");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Filename Formatting:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(177, 125);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Hotkeys";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button_SaveFileBrowse);
            this.groupBox2.Controls.Add(this.textBox_savePath);
            this.groupBox2.Controls.Add(this.checkBox_SaveLoc);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.checkBox_autoExport);
            this.groupBox2.Controls.Add(this.textBox3);
            this.groupBox2.Location = new System.Drawing.Point(12, 190);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(253, 156);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Exporting";
            // 
            // button_SaveFileBrowse
            // 
            this.button_SaveFileBrowse.Location = new System.Drawing.Point(181, 124);
            this.button_SaveFileBrowse.Name = "button_SaveFileBrowse";
            this.button_SaveFileBrowse.Size = new System.Drawing.Size(61, 23);
            this.button_SaveFileBrowse.TabIndex = 16;
            this.button_SaveFileBrowse.Text = "Browse...";
            this.button_SaveFileBrowse.UseVisualStyleBackColor = true;
            this.button_SaveFileBrowse.Click += new System.EventHandler(this.button_SaveFileBrowse_Click);
            // 
            // textBox_savePath
            // 
            this.textBox_savePath.Location = new System.Drawing.Point(19, 126);
            this.textBox_savePath.Name = "textBox_savePath";
            this.textBox_savePath.Size = new System.Drawing.Size(156, 20);
            this.textBox_savePath.TabIndex = 15;
            // 
            // checkBox_SaveLoc
            // 
            this.checkBox_SaveLoc.AutoSize = true;
            this.checkBox_SaveLoc.Location = new System.Drawing.Point(19, 103);
            this.checkBox_SaveLoc.Name = "checkBox_SaveLoc";
            this.checkBox_SaveLoc.Size = new System.Drawing.Size(149, 17);
            this.checkBox_SaveLoc.TabIndex = 14;
            this.checkBox_SaveLoc.Text = "Save file to... (Skip dialog)";
            this.checkBox_SaveLoc.UseVisualStyleBackColor = true;
            this.checkBox_SaveLoc.CheckedChanged += new System.EventHandler(this.checkBox_SaveLoc_CheckedChanged);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 30000;
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Variable information";
            // 
            // groupBox_lTimeStamps
            // 
            this.groupBox_lTimeStamps.Controls.Add(this.groupBox_cl6);
            this.groupBox_lTimeStamps.Controls.Add(this.groupBox_cl5);
            this.groupBox_lTimeStamps.Controls.Add(this.groupBox_cl4);
            this.groupBox_lTimeStamps.Controls.Add(this.groupBox_l3);
            this.groupBox_lTimeStamps.Controls.Add(this.groupBox_l2);
            this.groupBox_lTimeStamps.Controls.Add(this.groupBox_l1);
            this.groupBox_lTimeStamps.Location = new System.Drawing.Point(271, 59);
            this.groupBox_lTimeStamps.Name = "groupBox_lTimeStamps";
            this.groupBox_lTimeStamps.Size = new System.Drawing.Size(265, 348);
            this.groupBox_lTimeStamps.TabIndex = 16;
            this.groupBox_lTimeStamps.TabStop = false;
            this.groupBox_lTimeStamps.Text = "Labeled Time Stamps";
            // 
            // groupBox_cl6
            // 
            this.groupBox_cl6.Controls.Add(this.button_unset6);
            this.groupBox_cl6.Controls.Add(this.textBox_cl6_hotkey);
            this.groupBox_cl6.Controls.Add(this.label14);
            this.groupBox_cl6.Controls.Add(this.label15);
            this.groupBox_cl6.Controls.Add(this.textBox_cl6_name);
            this.groupBox_cl6.Location = new System.Drawing.Point(133, 234);
            this.groupBox_cl6.Name = "groupBox_cl6";
            this.groupBox_cl6.Size = new System.Drawing.Size(121, 100);
            this.groupBox_cl6.TabIndex = 24;
            this.groupBox_cl6.TabStop = false;
            // 
            // button_unset6
            // 
            this.button_unset6.Location = new System.Drawing.Point(75, 71);
            this.button_unset6.Name = "button_unset6";
            this.button_unset6.Size = new System.Drawing.Size(43, 20);
            this.button_unset6.TabIndex = 18;
            this.button_unset6.Text = "Unset";
            this.button_unset6.UseVisualStyleBackColor = true;
            this.button_unset6.Click += new System.EventHandler(this.unset);
            // 
            // textBox_cl6_hotkey
            // 
            this.textBox_cl6_hotkey.Location = new System.Drawing.Point(9, 71);
            this.textBox_cl6_hotkey.Name = "textBox_cl6_hotkey";
            this.textBox_cl6_hotkey.Size = new System.Drawing.Size(96, 20);
            this.textBox_cl6_hotkey.TabIndex = 20;
            this.textBox_cl6_hotkey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_cl6_hotkey_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 55);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(44, 13);
            this.label14.TabIndex = 19;
            this.label14.Text = "Hotkey:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 13);
            this.label15.TabIndex = 18;
            this.label15.Text = "Name:";
            // 
            // textBox_cl6_name
            // 
            this.textBox_cl6_name.Location = new System.Drawing.Point(9, 32);
            this.textBox_cl6_name.Name = "textBox_cl6_name";
            this.textBox_cl6_name.Size = new System.Drawing.Size(96, 20);
            this.textBox_cl6_name.TabIndex = 0;
            // 
            // groupBox_cl5
            // 
            this.groupBox_cl5.Controls.Add(this.button_unset5);
            this.groupBox_cl5.Controls.Add(this.textBox_cl5_hotkey);
            this.groupBox_cl5.Controls.Add(this.label12);
            this.groupBox_cl5.Controls.Add(this.label13);
            this.groupBox_cl5.Controls.Add(this.textBox_cl5_name);
            this.groupBox_cl5.Location = new System.Drawing.Point(6, 234);
            this.groupBox_cl5.Name = "groupBox_cl5";
            this.groupBox_cl5.Size = new System.Drawing.Size(121, 100);
            this.groupBox_cl5.TabIndex = 23;
            this.groupBox_cl5.TabStop = false;
            // 
            // button_unset5
            // 
            this.button_unset5.Location = new System.Drawing.Point(75, 71);
            this.button_unset5.Name = "button_unset5";
            this.button_unset5.Size = new System.Drawing.Size(43, 20);
            this.button_unset5.TabIndex = 22;
            this.button_unset5.Text = "Unset";
            this.button_unset5.UseVisualStyleBackColor = true;
            this.button_unset5.Click += new System.EventHandler(this.unset);
            // 
            // textBox_cl5_hotkey
            // 
            this.textBox_cl5_hotkey.Location = new System.Drawing.Point(9, 71);
            this.textBox_cl5_hotkey.Name = "textBox_cl5_hotkey";
            this.textBox_cl5_hotkey.Size = new System.Drawing.Size(96, 20);
            this.textBox_cl5_hotkey.TabIndex = 20;
            this.textBox_cl5_hotkey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_cl5_hotkey_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 55);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 13);
            this.label12.TabIndex = 19;
            this.label12.Text = "Hotkey:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.TabIndex = 18;
            this.label13.Text = "Name:";
            // 
            // textBox_cl5_name
            // 
            this.textBox_cl5_name.Location = new System.Drawing.Point(9, 32);
            this.textBox_cl5_name.Name = "textBox_cl5_name";
            this.textBox_cl5_name.Size = new System.Drawing.Size(96, 20);
            this.textBox_cl5_name.TabIndex = 0;
            // 
            // groupBox_cl4
            // 
            this.groupBox_cl4.Controls.Add(this.button_unset4);
            this.groupBox_cl4.Controls.Add(this.textBox_cl4_hotkey);
            this.groupBox_cl4.Controls.Add(this.label10);
            this.groupBox_cl4.Controls.Add(this.label11);
            this.groupBox_cl4.Controls.Add(this.textBox_cl4_name);
            this.groupBox_cl4.Location = new System.Drawing.Point(133, 128);
            this.groupBox_cl4.Name = "groupBox_cl4";
            this.groupBox_cl4.Size = new System.Drawing.Size(121, 100);
            this.groupBox_cl4.TabIndex = 21;
            this.groupBox_cl4.TabStop = false;
            // 
            // button_unset4
            // 
            this.button_unset4.Location = new System.Drawing.Point(75, 71);
            this.button_unset4.Name = "button_unset4";
            this.button_unset4.Size = new System.Drawing.Size(43, 20);
            this.button_unset4.TabIndex = 22;
            this.button_unset4.Text = "Unset";
            this.button_unset4.UseVisualStyleBackColor = true;
            this.button_unset4.Click += new System.EventHandler(this.unset);
            // 
            // textBox_cl4_hotkey
            // 
            this.textBox_cl4_hotkey.Location = new System.Drawing.Point(9, 71);
            this.textBox_cl4_hotkey.Name = "textBox_cl4_hotkey";
            this.textBox_cl4_hotkey.Size = new System.Drawing.Size(96, 20);
            this.textBox_cl4_hotkey.TabIndex = 20;
            this.textBox_cl4_hotkey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_cl4_hotkey_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Hotkey:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 13);
            this.label11.TabIndex = 18;
            this.label11.Text = "Name:";
            // 
            // textBox_cl4_name
            // 
            this.textBox_cl4_name.Location = new System.Drawing.Point(9, 32);
            this.textBox_cl4_name.Name = "textBox_cl4_name";
            this.textBox_cl4_name.Size = new System.Drawing.Size(96, 20);
            this.textBox_cl4_name.TabIndex = 0;
            // 
            // groupBox_l3
            // 
            this.groupBox_l3.Controls.Add(this.button_unset3);
            this.groupBox_l3.Controls.Add(this.textBox_cl3_hotkey);
            this.groupBox_l3.Controls.Add(this.label8);
            this.groupBox_l3.Controls.Add(this.label9);
            this.groupBox_l3.Controls.Add(this.textBox_cl3_name);
            this.groupBox_l3.Location = new System.Drawing.Point(6, 128);
            this.groupBox_l3.Name = "groupBox_l3";
            this.groupBox_l3.Size = new System.Drawing.Size(121, 100);
            this.groupBox_l3.TabIndex = 22;
            this.groupBox_l3.TabStop = false;
            // 
            // button_unset3
            // 
            this.button_unset3.Location = new System.Drawing.Point(75, 71);
            this.button_unset3.Name = "button_unset3";
            this.button_unset3.Size = new System.Drawing.Size(43, 20);
            this.button_unset3.TabIndex = 18;
            this.button_unset3.Text = "Unset";
            this.button_unset3.UseVisualStyleBackColor = true;
            this.button_unset3.Click += new System.EventHandler(this.unset);
            // 
            // textBox_cl3_hotkey
            // 
            this.textBox_cl3_hotkey.Location = new System.Drawing.Point(9, 71);
            this.textBox_cl3_hotkey.Name = "textBox_cl3_hotkey";
            this.textBox_cl3_hotkey.Size = new System.Drawing.Size(96, 20);
            this.textBox_cl3_hotkey.TabIndex = 20;
            this.textBox_cl3_hotkey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_cl3_hotkey_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "Hotkey:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Name:";
            // 
            // textBox_cl3_name
            // 
            this.textBox_cl3_name.Location = new System.Drawing.Point(9, 32);
            this.textBox_cl3_name.Name = "textBox_cl3_name";
            this.textBox_cl3_name.Size = new System.Drawing.Size(96, 20);
            this.textBox_cl3_name.TabIndex = 0;
            // 
            // groupBox_l2
            // 
            this.groupBox_l2.Controls.Add(this.button_unset2);
            this.groupBox_l2.Controls.Add(this.textBox_cl2_hotkey);
            this.groupBox_l2.Controls.Add(this.label6);
            this.groupBox_l2.Controls.Add(this.label7);
            this.groupBox_l2.Controls.Add(this.textBox_cl2_name);
            this.groupBox_l2.Location = new System.Drawing.Point(133, 25);
            this.groupBox_l2.Name = "groupBox_l2";
            this.groupBox_l2.Size = new System.Drawing.Size(121, 100);
            this.groupBox_l2.TabIndex = 21;
            this.groupBox_l2.TabStop = false;
            // 
            // button_unset2
            // 
            this.button_unset2.Location = new System.Drawing.Point(75, 71);
            this.button_unset2.Name = "button_unset2";
            this.button_unset2.Size = new System.Drawing.Size(43, 20);
            this.button_unset2.TabIndex = 21;
            this.button_unset2.Text = "Unset";
            this.button_unset2.UseVisualStyleBackColor = true;
            this.button_unset2.Click += new System.EventHandler(this.unset);
            // 
            // textBox_cl2_hotkey
            // 
            this.textBox_cl2_hotkey.Location = new System.Drawing.Point(9, 71);
            this.textBox_cl2_hotkey.Name = "textBox_cl2_hotkey";
            this.textBox_cl2_hotkey.Size = new System.Drawing.Size(96, 20);
            this.textBox_cl2_hotkey.TabIndex = 20;
            this.textBox_cl2_hotkey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_cl2_hotkey_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "Hotkey:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Name:";
            // 
            // textBox_cl2_name
            // 
            this.textBox_cl2_name.Location = new System.Drawing.Point(9, 32);
            this.textBox_cl2_name.Name = "textBox_cl2_name";
            this.textBox_cl2_name.Size = new System.Drawing.Size(96, 20);
            this.textBox_cl2_name.TabIndex = 0;
            // 
            // groupBox_l1
            // 
            this.groupBox_l1.Controls.Add(this.button_unset1);
            this.groupBox_l1.Controls.Add(this.textBox_cl1_hotkey);
            this.groupBox_l1.Controls.Add(this.label5);
            this.groupBox_l1.Controls.Add(this.label4);
            this.groupBox_l1.Controls.Add(this.textBox_cl1_name);
            this.groupBox_l1.Location = new System.Drawing.Point(6, 25);
            this.groupBox_l1.Name = "groupBox_l1";
            this.groupBox_l1.Size = new System.Drawing.Size(121, 100);
            this.groupBox_l1.TabIndex = 17;
            this.groupBox_l1.TabStop = false;
            // 
            // button_unset1
            // 
            this.button_unset1.Location = new System.Drawing.Point(75, 71);
            this.button_unset1.Name = "button_unset1";
            this.button_unset1.Size = new System.Drawing.Size(43, 20);
            this.button_unset1.TabIndex = 17;
            this.button_unset1.Text = "Unset";
            this.button_unset1.UseVisualStyleBackColor = true;
            this.button_unset1.Click += new System.EventHandler(this.unset);
            // 
            // textBox_cl1_hotkey
            // 
            this.textBox_cl1_hotkey.Location = new System.Drawing.Point(9, 71);
            this.textBox_cl1_hotkey.Name = "textBox_cl1_hotkey";
            this.textBox_cl1_hotkey.Size = new System.Drawing.Size(96, 20);
            this.textBox_cl1_hotkey.TabIndex = 20;
            this.textBox_cl1_hotkey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_cl1_hotkey_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "Hotkey:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Name:";
            // 
            // textBox_cl1_name
            // 
            this.textBox_cl1_name.Location = new System.Drawing.Point(9, 32);
            this.textBox_cl1_name.Name = "textBox_cl1_name";
            this.textBox_cl1_name.Size = new System.Drawing.Size(96, 20);
            this.textBox_cl1_name.TabIndex = 0;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_name,
            this.col_hotkey});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Right;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(539, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(263, 423);
            this.dataGridView1.TabIndex = 17;
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            this.dataGridView1.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView1_UserAddedRow);
            // 
            // col_name
            // 
            this.col_name.HeaderText = "Name";
            this.col_name.Name = "col_name";
            this.col_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_name.Width = 120;
            // 
            // col_hotkey
            // 
            this.col_hotkey.HeaderText = "Hotkey";
            this.col_hotkey.Name = "col_hotkey";
            this.col_hotkey.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // volumeSlider
            // 
            this.volumeSlider.Location = new System.Drawing.Point(175, 24);
            this.volumeSlider.Maximum = 100;
            this.volumeSlider.Name = "volumeSlider";
            this.volumeSlider.Size = new System.Drawing.Size(361, 45);
            this.volumeSlider.TabIndex = 18;
            this.volumeSlider.ValueChanged += new System.EventHandler(this.volumeSlider_ValueChanged);
            // 
            // volumeLabel
            // 
            this.volumeLabel.AutoSize = true;
            this.volumeLabel.Location = new System.Drawing.Point(182, 8);
            this.volumeLabel.Name = "volumeLabel";
            this.volumeLabel.Size = new System.Drawing.Size(45, 13);
            this.volumeLabel.TabIndex = 19;
            this.volumeLabel.Text = "Volume:";
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 423);
            this.Controls.Add(this.volumeLabel);
            this.Controls.Add(this.groupBox_lTimeStamps);
            this.Controls.Add(this.volumeSlider);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.alarmSound_label1);
            this.Controls.Add(this.alarmSound_comboBox1);
            this.Controls.Add(this.button_save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.ShowInTaskbar = false;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox_lTimeStamps.ResumeLayout(false);
            this.groupBox_cl6.ResumeLayout(false);
            this.groupBox_cl6.PerformLayout();
            this.groupBox_cl5.ResumeLayout(false);
            this.groupBox_cl5.PerformLayout();
            this.groupBox_cl4.ResumeLayout(false);
            this.groupBox_cl4.PerformLayout();
            this.groupBox_l3.ResumeLayout(false);
            this.groupBox_l3.PerformLayout();
            this.groupBox_l2.ResumeLayout(false);
            this.groupBox_l2.PerformLayout();
            this.groupBox_l1.ResumeLayout(false);
            this.groupBox_l1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeSlider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

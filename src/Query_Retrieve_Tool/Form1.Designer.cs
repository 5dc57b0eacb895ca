namespace Query_Retrieve_Tool
{
    partial class Form1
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clientsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addClientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editClientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteClientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ownNodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Store_Patient_button = new System.Windows.Forms.Button();
            this.Get_Pat_button = new System.Windows.Forms.Button();
            this.Query_button = new System.Windows.Forms.Button();
            this.pat_id_textBox = new System.Windows.Forms.TextBox();
            this.pat_nam_textBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.series_dataGridView = new System.Windows.Forms.DataGridView();
            this.Series_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Series_Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Modality = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Series_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Series_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Number_Of_Images = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SeriesInstance_UID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.study_dataGridView = new System.Windows.Forms.DataGridView();
            this.Patien_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumberOfStudyInst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudyInstanceUid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.pat_dataGridView = new System.Windows.Forms.DataGridView();
            this.patient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patient_sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.series_dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.study_dataGridView)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pat_dataGridView)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Gray;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.clientsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1065, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // clientsToolStripMenuItem
            // 
            this.clientsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addClientToolStripMenuItem,
            this.editClientToolStripMenuItem,
            this.deleteClientToolStripMenuItem,
            this.ownNodeToolStripMenuItem});
            this.clientsToolStripMenuItem.Name = "clientsToolStripMenuItem";
            this.clientsToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.clientsToolStripMenuItem.Text = "Nodes";
            // 
            // addClientToolStripMenuItem
            // 
            this.addClientToolStripMenuItem.Name = "addClientToolStripMenuItem";
            this.addClientToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.addClientToolStripMenuItem.Text = "Add Node";
            // 
            // editClientToolStripMenuItem
            // 
            this.editClientToolStripMenuItem.Name = "editClientToolStripMenuItem";
            this.editClientToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.editClientToolStripMenuItem.Text = "Edit Node";
            // 
            // deleteClientToolStripMenuItem
            // 
            this.deleteClientToolStripMenuItem.Name = "deleteClientToolStripMenuItem";
            this.deleteClientToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.deleteClientToolStripMenuItem.Text = "Delete Node";
            // 
            // ownNodeToolStripMenuItem
            // 
            this.ownNodeToolStripMenuItem.Name = "ownNodeToolStripMenuItem";
            this.ownNodeToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.ownNodeToolStripMenuItem.Text = "Own Node";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.Store_Patient_button);
            this.groupBox2.Controls.Add(this.Get_Pat_button);
            this.groupBox2.Controls.Add(this.Query_button);
            this.groupBox2.Controls.Add(this.pat_id_textBox);
            this.groupBox2.Controls.Add(this.pat_nam_textBox);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(2, 86);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1063, 76);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Patient Root Query";
            // 
            // Store_Patient_button
            // 
            this.Store_Patient_button.Location = new System.Drawing.Point(947, 22);
            this.Store_Patient_button.Name = "Store_Patient_button";
            this.Store_Patient_button.Size = new System.Drawing.Size(75, 23);
            this.Store_Patient_button.TabIndex = 12;
            this.Store_Patient_button.Text = "Store Pat";
            this.Store_Patient_button.UseVisualStyleBackColor = true;
            this.Store_Patient_button.Click += new System.EventHandler(this.Store_Patient_button_Click);
            // 
            // Get_Pat_button
            // 
            this.Get_Pat_button.Location = new System.Drawing.Point(744, 23);
            this.Get_Pat_button.Name = "Get_Pat_button";
            this.Get_Pat_button.Size = new System.Drawing.Size(75, 23);
            this.Get_Pat_button.TabIndex = 11;
            this.Get_Pat_button.Text = "Get Pat";
            this.Get_Pat_button.UseVisualStyleBackColor = true;
            this.Get_Pat_button.Click += new System.EventHandler(this.Get_Pat_button_Click);
            // 
            // Query_button
            // 
            this.Query_button.Location = new System.Drawing.Point(622, 22);
            this.Query_button.Name = "Query_button";
            this.Query_button.Size = new System.Drawing.Size(75, 23);
            this.Query_button.TabIndex = 10;
            this.Query_button.Text = "Query";
            this.Query_button.UseVisualStyleBackColor = true;
            this.Query_button.Click += new System.EventHandler(this.Query_button_Click_1);
            // 
            // pat_id_textBox
            // 
            this.pat_id_textBox.Location = new System.Drawing.Point(415, 25);
            this.pat_id_textBox.Name = "pat_id_textBox";
            this.pat_id_textBox.Size = new System.Drawing.Size(128, 20);
            this.pat_id_textBox.TabIndex = 3;
            // 
            // pat_nam_textBox
            // 
            this.pat_nam_textBox.Location = new System.Drawing.Point(113, 25);
            this.pat_nam_textBox.Name = "pat_nam_textBox";
            this.pat_nam_textBox.Size = new System.Drawing.Size(219, 20);
            this.pat_nam_textBox.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(38, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Patient name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(355, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Patient ID";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(113, 25);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(219, 20);
            this.textBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Patient name";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.series_dataGridView);
            this.groupBox3.Location = new System.Drawing.Point(2, 606);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1067, 184);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "SeriesList";
            // 
            // series_dataGridView
            // 
            this.series_dataGridView.AllowUserToAddRows = false;
            this.series_dataGridView.AllowUserToDeleteRows = false;
            this.series_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.series_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.series_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.series_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Series_Number,
            this.Series_Description,
            this.Modality,
            this.Series_Date,
            this.Series_Time,
            this.Number_Of_Images,
            this.SeriesInstance_UID});
            this.series_dataGridView.Location = new System.Drawing.Point(0, 19);
            this.series_dataGridView.Name = "series_dataGridView";
            this.series_dataGridView.Size = new System.Drawing.Size(1065, 165);
            this.series_dataGridView.TabIndex = 0;
            // 
            // Series_Number
            // 
            this.Series_Number.HeaderText = "Series Number";
            this.Series_Number.Name = "Series_Number";
            this.Series_Number.Width = 93;
            // 
            // Series_Description
            // 
            this.Series_Description.HeaderText = "Series Description";
            this.Series_Description.Name = "Series_Description";
            this.Series_Description.Width = 107;
            // 
            // Modality
            // 
            this.Modality.HeaderText = "Modality";
            this.Modality.Name = "Modality";
            this.Modality.Width = 71;
            // 
            // Series_Date
            // 
            this.Series_Date.HeaderText = "Series Date";
            this.Series_Date.Name = "Series_Date";
            this.Series_Date.Width = 80;
            // 
            // Series_Time
            // 
            this.Series_Time.HeaderText = "Series Time";
            this.Series_Time.Name = "Series_Time";
            this.Series_Time.Width = 80;
            // 
            // Number_Of_Images
            // 
            this.Number_Of_Images.HeaderText = "Number Of Images";
            this.Number_Of_Images.Name = "Number_Of_Images";
            this.Number_Of_Images.Width = 110;
            // 
            // SeriesInstance_UID
            // 
            this.SeriesInstance_UID.HeaderText = "Series Instance UID";
            this.SeriesInstance_UID.Name = "SeriesInstance_UID";
            this.SeriesInstance_UID.Width = 99;
            // 
            // study_dataGridView
            // 
            this.study_dataGridView.AllowUserToAddRows = false;
            this.study_dataGridView.AllowUserToDeleteRows = false;
            this.study_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.study_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.study_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.study_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Patien_Name,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.NumberOfStudyInst,
            this.StudyInstanceUid});
            this.study_dataGridView.Location = new System.Drawing.Point(0, 19);
            this.study_dataGridView.Name = "study_dataGridView";
            this.study_dataGridView.Size = new System.Drawing.Size(1066, 215);
            this.study_dataGridView.TabIndex = 1;
            this.study_dataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Study_dataGridView_CellContentClick);
            // 
            // Patien_Name
            // 
            this.Patien_Name.DataPropertyName = "Patient Name";
            this.Patien_Name.HeaderText = "Patient Name";
            this.Patien_Name.Name = "Patien_Name";
            this.Patien_Name.Width = 88;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Patient ID";
            this.Column2.HeaderText = "Patient ID";
            this.Column2.Name = "Column2";
            this.Column2.Width = 73;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Sex";
            this.Column3.HeaderText = "Sex";
            this.Column3.Name = "Column3";
            this.Column3.Width = 50;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "Birthdate";
            this.Column4.HeaderText = "Brithdate";
            this.Column4.Name = "Column4";
            this.Column4.Width = 74;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "Accession #";
            this.Column5.HeaderText = "Accession #";
            this.Column5.Name = "Column5";
            this.Column5.Width = 84;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "Modality";
            this.Column6.HeaderText = "Modality";
            this.Column6.Name = "Column6";
            this.Column6.Width = 71;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "Study Date";
            this.Column7.HeaderText = "Study Date";
            this.Column7.Name = "Column7";
            this.Column7.Width = 79;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "Study Time";
            this.Column8.HeaderText = "Study Time";
            this.Column8.Name = "Column8";
            this.Column8.Width = 79;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "Study Desc";
            this.Column9.HeaderText = "Study Desc";
            this.Column9.Name = "Column9";
            this.Column9.Width = 80;
            // 
            // NumberOfStudyInst
            // 
            this.NumberOfStudyInst.HeaderText = "# Of Images In Study";
            this.NumberOfStudyInst.Name = "NumberOfStudyInst";
            this.NumberOfStudyInst.Width = 97;
            // 
            // StudyInstanceUid
            // 
            this.StudyInstanceUid.HeaderText = "Study Instance Uid";
            this.StudyInstanceUid.Name = "StudyInstanceUid";
            this.StudyInstanceUid.Width = 97;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.study_dataGridView);
            this.groupBox1.Location = new System.Drawing.Point(2, 405);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1065, 195);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Study List";
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.pat_dataGridView);
            this.groupBox5.Location = new System.Drawing.Point(2, 168);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1063, 231);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Patient List";
            // 
            // pat_dataGridView
            // 
            this.pat_dataGridView.AllowUserToAddRows = false;
            this.pat_dataGridView.AllowUserToDeleteRows = false;
            this.pat_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pat_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.pat_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pat_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.patient,
            this.patientid,
            this.patient_sex,
            this.birthdate});
            this.pat_dataGridView.Location = new System.Drawing.Point(1, 19);
            this.pat_dataGridView.Name = "pat_dataGridView";
            this.pat_dataGridView.Size = new System.Drawing.Size(1061, 212);
            this.pat_dataGridView.TabIndex = 0;
            this.pat_dataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pat_dataGridView_CellContentClick_1);
            // 
            // patient
            // 
            this.patient.HeaderText = "Patient Name";
            this.patient.Name = "patient";
            this.patient.Width = 96;
            // 
            // patientid
            // 
            this.patientid.HeaderText = "Patient ID";
            this.patientid.Name = "patientid";
            this.patientid.Width = 79;
            // 
            // patient_sex
            // 
            this.patient_sex.HeaderText = "Sex";
            this.patient_sex.Name = "patient_sex";
            this.patient_sex.Width = 50;
            // 
            // birthdate
            // 
            this.birthdate.HeaderText = "Birthdate";
            this.birthdate.Name = "birthdate";
            this.birthdate.Width = 74;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.comboBox1);
            this.groupBox4.Location = new System.Drawing.Point(2, 31);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1063, 49);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Query Nodes";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(72, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Query Nodes";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(166, 17);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(203, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.Text = "NOT WORKING";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1065, 802);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dicom Query Retrieve Tool";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.series_dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.study_dataGridView)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pat_dataGridView)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox pat_id_textBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox pat_nam_textBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView series_dataGridView;
        private System.Windows.Forms.DataGridView study_dataGridView;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clientsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addClientToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editClientToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteClientToolStripMenuItem;
        private System.Windows.Forms.Button Query_button;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.DataGridView pat_dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn patient;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientid;
        private System.Windows.Forms.DataGridViewTextBoxColumn patient_sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthdate;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ToolStripMenuItem ownNodeToolStripMenuItem;
        private System.Windows.Forms.Button Get_Pat_button;
        private System.Windows.Forms.DataGridViewTextBoxColumn Series_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Series_Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Modality;
        private System.Windows.Forms.DataGridViewTextBoxColumn Series_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Series_Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Number_Of_Images;
        private System.Windows.Forms.DataGridViewTextBoxColumn SeriesInstance_UID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Patien_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumberOfStudyInst;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudyInstanceUid;
        private System.Windows.Forms.Button Store_Patient_button;
    }
}

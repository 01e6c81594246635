namespace DordaFen
{
    partial class MainForm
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
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oeffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.protokollSpeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label_Zusammenfassung = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage_Header = new System.Windows.Forms.TabPage();
            this.tabPage_Daten = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel_Header = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Daten = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Header = new System.Windows.Forms.GroupBox();
            this.listView_Header = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.groupBox_HeaderFehlermeldungen = new System.Windows.Forms.GroupBox();
            this.Listview_HeaderFehlermeldungen = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.groupBox_HeaderWarnmeldungen = new System.Windows.Forms.GroupBox();
            this.Listview_HeaderWarnmeldungen = new System.Windows.Forms.ListView();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.groupBox_AlleDaten = new System.Windows.Forms.GroupBox();
            this.listView_AlleDatenMeldungen = new System.Windows.Forms.ListView();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.groupBox_DatensatzMeldungen = new System.Windows.Forms.GroupBox();
            this.Listview_DatensatzMeldungen = new System.Windows.Forms.ListView();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.groupBox_DatenFehlermeldungen = new System.Windows.Forms.GroupBox();
            this.Listview_DatenFehlermeldungen = new System.Windows.Forms.ListView();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.groupBox_DatenWarnmeldungen = new System.Windows.Forms.GroupBox();
            this.Listview_DatenWarnmeldungen = new System.Windows.Forms.ListView();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage_Header.SuspendLayout();
            this.tabPage_Daten.SuspendLayout();
            this.tableLayoutPanel_Header.SuspendLayout();
            this.tableLayoutPanel_Daten.SuspendLayout();
            this.groupBox_Header.SuspendLayout();
            this.groupBox_HeaderFehlermeldungen.SuspendLayout();
            this.groupBox_HeaderWarnmeldungen.SuspendLayout();
            this.groupBox_AlleDaten.SuspendLayout();
            this.groupBox_DatensatzMeldungen.SuspendLayout();
            this.groupBox_DatenFehlermeldungen.SuspendLayout();
            this.groupBox_DatenWarnmeldungen.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem});
            this.menuStrip.Name = "menuStrip";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oeffnenToolStripMenuItem,
            this.protokollSpeichernToolStripMenuItem,
            this.toolStripSeparator1,
            this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Text = "&Datei";
            // 
            // oeffnenToolStripMenuItem
            // 
            this.oeffnenToolStripMenuItem.Name = "oeffnenToolStripMenuItem";
            this.oeffnenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.oeffnenToolStripMenuItem.Text = "&Öffnen...";
            this.oeffnenToolStripMenuItem.Click += new System.EventHandler(this.oeffnenToolStripMenuItem_Click);
            // 
            // protokollSpeichernToolStripMenuItem
            // 
            this.protokollSpeichernToolStripMenuItem.Name = "protokollSpeichernToolStripMenuItem";
            this.protokollSpeichernToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.protokollSpeichernToolStripMenuItem.Text = "Protokoll &speichern...";
            this.protokollSpeichernToolStripMenuItem.Click += new System.EventHandler(this.protokollSpeichernToolStripMenuItem_Click);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Text = "&Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // label_Zusammenfassung
            // 
            this.label_Zusammenfassung.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_Zusammenfassung.Name = "label_Zusammenfassung";
            this.label_Zusammenfassung.Padding = new System.Windows.Forms.Padding(4);
            this.label_Zusammenfassung.Size = new System.Drawing.Size(1000, 72);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage_Header);
            this.tabControl.Controls.Add(this.tabPage_Daten);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            // 
            // tabPage_Header
            // 
            this.tabPage_Header.Controls.Add(this.tableLayoutPanel_Header);
            this.tabPage_Header.Name = "tabPage_Header";
            this.tabPage_Header.Text = Messages.sMessage3;
            // 
            // tabPage_Daten
            // 
            this.tabPage_Daten.Controls.Add(this.tableLayoutPanel_Daten);
            this.tabPage_Daten.Name = "tabPage_Daten";
            this.tabPage_Daten.Text = Messages.sMessage32;
            // 
            // tableLayoutPanel_Header
            // 
            this.tableLayoutPanel_Header.ColumnCount = 2;
            this.tableLayoutPanel_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Header.Controls.Add(this.groupBox_Header, 0, 0);
            this.tableLayoutPanel_Header.SetColumnSpan(this.groupBox_Header, 2);
            this.tableLayoutPanel_Header.Controls.Add(this.groupBox_HeaderFehlermeldungen, 0, 1);
            this.tableLayoutPanel_Header.Controls.Add(this.groupBox_HeaderWarnmeldungen, 1, 1);
            this.tableLayoutPanel_Header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Header.Name = "tableLayoutPanel_Header";
            this.tableLayoutPanel_Header.RowCount = 2;
            this.tableLayoutPanel_Header.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel_Header.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            // 
            // tableLayoutPanel_Daten
            // 
            this.tableLayoutPanel_Daten.ColumnCount = 2;
            this.tableLayoutPanel_Daten.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Daten.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Daten.Controls.Add(this.groupBox_AlleDaten, 0, 0);
            this.tableLayoutPanel_Daten.SetColumnSpan(this.groupBox_AlleDaten, 2);
            this.tableLayoutPanel_Daten.Controls.Add(this.groupBox_DatensatzMeldungen, 0, 1);
            this.tableLayoutPanel_Daten.SetColumnSpan(this.groupBox_DatensatzMeldungen, 2);
            this.tableLayoutPanel_Daten.Controls.Add(this.groupBox_DatenFehlermeldungen, 0, 2);
            this.tableLayoutPanel_Daten.Controls.Add(this.groupBox_DatenWarnmeldungen, 1, 2);
            this.tableLayoutPanel_Daten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Daten.Name = "tableLayoutPanel_Daten";
            this.tableLayoutPanel_Daten.RowCount = 3;
            this.tableLayoutPanel_Daten.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel_Daten.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel_Daten.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            // 
            // groupBox_Header
            // 
            this.groupBox_Header.Controls.Add(this.listView_Header);
            this.groupBox_Header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Header.Name = "groupBox_Header";
            this.groupBox_Header.Text = Messages.sMessage79;
            // 
            // listView_Header
            // 
            this.listView_Header.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView_Header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Header.FullRowSelect = true;
            this.listView_Header.HideSelection = false;
            this.listView_Header.MultiSelect = false;
            this.listView_Header.Name = Messages.sMessage95;
            this.listView_Header.UseCompatibleStateImageBehavior = false;
            this.listView_Header.View = System.Windows.Forms.View.Details;
            this.listView_Header.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_ColumnClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = Messages.sMessage8;
            this.columnHeader1.Width = 90;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = Messages.sMessage12;
            this.columnHeader2.Width = 170;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = Messages.sMessage5;
            this.columnHeader3.Width = 200;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = Messages.sMessage13;
            this.columnHeader4.Width = 600;
            // 
            // groupBox_HeaderFehlermeldungen
            // 
            this.groupBox_HeaderFehlermeldungen.Controls.Add(this.Listview_HeaderFehlermeldungen);
            this.groupBox_HeaderFehlermeldungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_HeaderFehlermeldungen.Name = "groupBox_HeaderFehlermeldungen";
            this.groupBox_HeaderFehlermeldungen.Text = Messages.sMessage80;
            // 
            // Listview_HeaderFehlermeldungen
            // 
            this.Listview_HeaderFehlermeldungen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.Listview_HeaderFehlermeldungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Listview_HeaderFehlermeldungen.FullRowSelect = true;
            this.Listview_HeaderFehlermeldungen.HideSelection = false;
            this.Listview_HeaderFehlermeldungen.MultiSelect = false;
            this.Listview_HeaderFehlermeldungen.Name = Messages.sMessage97;
            this.Listview_HeaderFehlermeldungen.UseCompatibleStateImageBehavior = false;
            this.Listview_HeaderFehlermeldungen.View = System.Windows.Forms.View.Details;
            this.Listview_HeaderFehlermeldungen.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_ColumnClick);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = Messages.sMessage8;
            this.columnHeader5.Width = 90;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = Messages.sMessage12;
            this.columnHeader6.Width = 150;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = Messages.sMessage39;
            this.columnHeader7.Width = 70;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = Messages.sMessage13;
            this.columnHeader8.Width = 500;
            // 
            // groupBox_HeaderWarnmeldungen
            // 
            this.groupBox_HeaderWarnmeldungen.Controls.Add(this.Listview_HeaderWarnmeldungen);
            this.groupBox_HeaderWarnmeldungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_HeaderWarnmeldungen.Name = "groupBox_HeaderWarnmeldungen";
            this.groupBox_HeaderWarnmeldungen.Text = Messages.sMessage81;
            // 
            // Listview_HeaderWarnmeldungen
            // 
            this.Listview_HeaderWarnmeldungen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12});
            this.Listview_HeaderWarnmeldungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Listview_HeaderWarnmeldungen.FullRowSelect = true;
            this.Listview_HeaderWarnmeldungen.HideSelection = false;
            this.Listview_HeaderWarnmeldungen.MultiSelect = false;
            this.Listview_HeaderWarnmeldungen.Name = Messages.sMessage98;
            this.Listview_HeaderWarnmeldungen.UseCompatibleStateImageBehavior = false;
            this.Listview_HeaderWarnmeldungen.View = System.Windows.Forms.View.Details;
            this.Listview_HeaderWarnmeldungen.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_ColumnClick);
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = Messages.sMessage8;
            this.columnHeader9.Width = 90;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = Messages.sMessage12;
            this.columnHeader10.Width = 150;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = Messages.sMessage68;
            this.columnHeader11.Width = 70;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = Messages.sMessage13;
            this.columnHeader12.Width = 500;
            // 
            // groupBox_AlleDaten
            // 
            this.groupBox_AlleDaten.Controls.Add(this.listView_AlleDatenMeldungen);
            this.groupBox_AlleDaten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_AlleDaten.Name = "groupBox_AlleDaten";
            this.groupBox_AlleDaten.Text = Messages.sMessage83;
            // 
            // listView_AlleDatenMeldungen
            // 
            this.listView_AlleDatenMeldungen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15});
            this.listView_AlleDatenMeldungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_AlleDatenMeldungen.FullRowSelect = true;
            this.listView_AlleDatenMeldungen.HideSelection = false;
            this.listView_AlleDatenMeldungen.MultiSelect = false;
            this.listView_AlleDatenMeldungen.Name = Messages.sMessage101;
            this.listView_AlleDatenMeldungen.UseCompatibleStateImageBehavior = false;
            this.listView_AlleDatenMeldungen.View = System.Windows.Forms.View.Details;
            this.listView_AlleDatenMeldungen.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_ColumnClick);
            this.listView_AlleDatenMeldungen.SelectedIndexChanged += new System.EventHandler(this.listView_AlleDatenMeldungen_SelectedIndexChanged);
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = Messages.sMessage36;
            this.columnHeader13.Width = 90;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = Messages.sMessage13;
            this.columnHeader14.Width = 90;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = Messages.sMessage32;
            this.columnHeader15.Width = 900;
            // 
            // groupBox_DatensatzMeldungen
            // 
            this.groupBox_DatensatzMeldungen.Controls.Add(this.Listview_DatensatzMeldungen);
            this.groupBox_DatensatzMeldungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_DatensatzMeldungen.Name = "groupBox_DatensatzMeldungen";
            this.groupBox_DatensatzMeldungen.Text = Messages.sMessage94;
            // 
            // Listview_DatensatzMeldungen
            // 
            this.Listview_DatensatzMeldungen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20});
            this.Listview_DatensatzMeldungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Listview_DatensatzMeldungen.FullRowSelect = true;
            this.Listview_DatensatzMeldungen.HideSelection = false;
            this.Listview_DatensatzMeldungen.MultiSelect = false;
            this.Listview_DatensatzMeldungen.Name = Messages.sMessage96;
            this.Listview_DatensatzMeldungen.UseCompatibleStateImageBehavior = false;
            this.Listview_DatensatzMeldungen.View = System.Windows.Forms.View.Details;
            this.Listview_DatensatzMeldungen.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_ColumnClick);
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = Messages.sMessage69;
            this.columnHeader16.Width = 80;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = Messages.sMessage8;
            this.columnHeader17.Width = 90;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = Messages.sMessage12;
            this.columnHeader18.Width = 170;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = Messages.sMessage70;
            this.columnHeader19.Width = 90;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = Messages.sMessage13;
            this.columnHeader20.Width = 600;
            // 
            // groupBox_DatenFehlermeldungen
            // 
            this.groupBox_DatenFehlermeldungen.Controls.Add(this.Listview_DatenFehlermeldungen);
            this.groupBox_DatenFehlermeldungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_DatenFehlermeldungen.Name = "groupBox_DatenFehlermeldungen";
            this.groupBox_DatenFehlermeldungen.Text = Messages.sMessage20;
            // 
            // Listview_DatenFehlermeldungen
            // 
            this.Listview_DatenFehlermeldungen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader21,
            this.columnHeader22,
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader25});
            this.Listview_DatenFehlermeldungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Listview_DatenFehlermeldungen.FullRowSelect = true;
            this.Listview_DatenFehlermeldungen.HideSelection = false;
            this.Listview_DatenFehlermeldungen.MultiSelect = false;
            this.Listview_DatenFehlermeldungen.Name = Messages.sMessage99;
            this.Listview_DatenFehlermeldungen.UseCompatibleStateImageBehavior = false;
            this.Listview_DatenFehlermeldungen.View = System.Windows.Forms.View.Details;
            this.Listview_DatenFehlermeldungen.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_ColumnClick);
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = Messages.sMessage36;
            this.columnHeader21.Width = 90;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = Messages.sMessage8;
            this.columnHeader22.Width = 90;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = Messages.sMessage12;
            this.columnHeader23.Width = 150;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = Messages.sMessage39;
            this.columnHeader24.Width = 70;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = Messages.sMessage13;
            this.columnHeader25.Width = 500;
            // 
            // groupBox_DatenWarnmeldungen
            // 
            this.groupBox_DatenWarnmeldungen.Controls.Add(this.Listview_DatenWarnmeldungen);
            this.groupBox_DatenWarnmeldungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_DatenWarnmeldungen.Name = "groupBox_DatenWarnmeldungen";
            this.groupBox_DatenWarnmeldungen.Text = Messages.sMessage21;
            // 
            // Listview_DatenWarnmeldungen
            // 
            this.Listview_DatenWarnmeldungen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader26,
            this.columnHeader27,
            this.columnHeader28,
            this.columnHeader29,
            this.columnHeader30});
            this.Listview_DatenWarnmeldungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Listview_DatenWarnmeldungen.FullRowSelect = true;
            this.Listview_DatenWarnmeldungen.HideSelection = false;
            this.Listview_DatenWarnmeldungen.MultiSelect = false;
            this.Listview_DatenWarnmeldungen.Name = Messages.sMessage100;
            this.Listview_DatenWarnmeldungen.UseCompatibleStateImageBehavior = false;
            this.Listview_DatenWarnmeldungen.View = System.Windows.Forms.View.Details;
            this.Listview_DatenWarnmeldungen.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_ColumnClick);
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = Messages.sMessage36;
            this.columnHeader26.Width = 90;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = Messages.sMessage8;
            this.columnHeader27.Width = 90;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = Messages.sMessage12;
            this.columnHeader28.Width = 150;
            // 
            // columnHeader29
            // 
            this.columnHeader29.Text = Messages.sMessage68;
            this.columnHeader29.Width = 70;
            // 
            // columnHeader30
            // 
            this.columnHeader30.Text = Messages.sMessage13;
            this.columnHeader30.Width = 500;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Name = "statusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.label_Zusammenfassung);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.Text = "DordaFen";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPage_Header.ResumeLayout(false);
            this.tabPage_Daten.ResumeLayout(false);
            this.tableLayoutPanel_Header.ResumeLayout(false);
            this.tableLayoutPanel_Daten.ResumeLayout(false);
            this.groupBox_Header.ResumeLayout(false);
            this.groupBox_HeaderFehlermeldungen.ResumeLayout(false);
            this.groupBox_HeaderWarnmeldungen.ResumeLayout(false);
            this.groupBox_AlleDaten.ResumeLayout(false);
            this.groupBox_DatensatzMeldungen.ResumeLayout(false);
            this.groupBox_DatenFehlermeldungen.ResumeLayout(false);
            this.groupBox_DatenWarnmeldungen.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oeffnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem protokollSpeichernToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.Label label_Zusammenfassung;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage_Header;
        private System.Windows.Forms.TabPage tabPage_Daten;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Header;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Daten;
        private System.Windows.Forms.GroupBox groupBox_Header;
        private System.Windows.Forms.ListView listView_Header;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.GroupBox groupBox_HeaderFehlermeldungen;
        private System.Windows.Forms.ListView Listview_HeaderFehlermeldungen;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.GroupBox groupBox_HeaderWarnmeldungen;
        private System.Windows.Forms.ListView Listview_HeaderWarnmeldungen;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.GroupBox groupBox_AlleDaten;
        private System.Windows.Forms.ListView listView_AlleDatenMeldungen;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.GroupBox groupBox_DatensatzMeldungen;
        private System.Windows.Forms.ListView Listview_DatensatzMeldungen;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.GroupBox groupBox_DatenFehlermeldungen;
        private System.Windows.Forms.ListView Listview_DatenFehlermeldungen;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.GroupBox groupBox_DatenWarnmeldungen;
        private System.Windows.Forms.ListView Listview_DatenWarnmeldungen;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.ColumnHeader columnHeader28;
        private System.Windows.Forms.ColumnHeader columnHeader29;
        private System.Windows.Forms.ColumnHeader columnHeader30;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
    }
}

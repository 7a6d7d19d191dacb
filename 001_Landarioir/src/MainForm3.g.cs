namespace Landario.ir {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Text;
    using System.Windows.Forms;


    public partial class MainForm3 : System.Windows.Forms.Form {

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint="GetOpenClipboardWindow")]
        private static extern nint GetOpenClipboardWindow();


        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint="GetWindowText")]
        private static extern int GetWindowText(int hWnd, System.Text.StringBuilder text, int count);

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel panelPicture;

        private System.Windows.Forms.Panel panelItems;

        private System.Windows.Forms.Panel panelSizes;

        private System.Windows.Forms.Panel panelToolbar;

        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;

        private System.Windows.Forms.PrintDialog printDialog1;

        private System.Windows.Forms.SaveFileDialog saveFileDialogMain;

        private System.Windows.Forms.Panel panelOptions;

        private System.Windows.Forms.TextBox txtMargin4;

        private System.Windows.Forms.TextBox txtMargin3;

        private System.Windows.Forms.TextBox txtMargin2;

        private System.Windows.Forms.TextBox txtMargin1;

        private System.Windows.Forms.TextBox txtBladeWidth;

        private System.Windows.Forms.Label lblAverageUtilization;

        private System.Windows.Forms.Button btnFirstPage;

        private System.Windows.Forms.Button btnNewCalculation;

        private System.Windows.Forms.PictureBox pictureBox1;

        private System.Windows.Forms.CheckBox checkSize;

        private System.Windows.Forms.CheckBox checkBoxRotateColumn;

        private System.Windows.Forms.Label lblBladeWidth;

        private System.Windows.Forms.CheckBox checkBoxOnlyOnePage;

        private System.Windows.Forms.Label lblMargin1;

        private System.Windows.Forms.Label lblMargin2;

        private System.Windows.Forms.Label lblMargin3;

        private System.Windows.Forms.Label lblMargin4;

        private System.Windows.Forms.Button btnLastPage;

        private System.Windows.Forms.Button btnPreviousPage;

        private System.Windows.Forms.Button btnNextPage;

        private System.Windows.Forms.Label lblPageCount;

        private System.Windows.Forms.Label lblSheetUtilization;

        private System.Windows.Forms.Panel panelPageNumber;

        private System.Windows.Forms.Label lblPageSeparator;

        private System.Windows.Forms.Label lblCurrentPage;

        private System.Windows.Forms.Panel panelUtilization;

        private System.Windows.Forms.Button btnSaveImage;

        private System.Windows.Forms.Label lblRemainingCount;

        private System.Windows.Forms.Button btnAddingJam;

        private System.Windows.Forms.Button btnInfo;

        private System.Windows.Forms.Button btnGoToPage;

        private System.Windows.Forms.DataGridView myDataGridView1;

        private System.Windows.Forms.DataGridView myDataGridView2;

        private System.Windows.Forms.Button btnSaveDxf;

        private System.Windows.Forms.Button btnSettings;

        private System.Windows.Forms.CheckBox checkBoxCutWaste;

        private System.Windows.Forms.Button btnReport;

        private System.Windows.Forms.PictureBox pictureBoxMaximizeItems;

        private System.Windows.Forms.PictureBox pictureBoxMaximizeSizes;

        private System.Windows.Forms.Button btnPrint;

        private System.Windows.Forms.PictureBox pictureBoxCalculate;

        private System.Windows.Forms.PictureBox pictureBoxDxfImport;

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;

        private System.Windows.Forms.Button btnMultiPage;

        private System.Windows.Forms.PictureBox pictureBoxSaveItems;

        private System.Windows.Forms.PictureBox pictureBoxLoadItems;

        private System.Windows.Forms.PictureBox pictureBoxSaveSizes;

        private System.Windows.Forms.PictureBox pictureBoxLoadSizes;

        private System.Windows.Forms.PictureBox pictureBoxSizesIcon;

        private System.Windows.Forms.DataGridViewTextBoxColumn columnLength1;

        private System.Windows.Forms.DataGridViewTextBoxColumn columnWidth1;

        private System.Windows.Forms.DataGridViewTextBoxColumn columnCount1;

        private System.Windows.Forms.DataGridViewTextBoxColumn columnName1;

        private System.Windows.Forms.DataGridViewCheckBoxColumn columnRotate1;

        private System.Windows.Forms.DataGridViewCheckBoxColumn columnActive1;

        private System.Windows.Forms.DataGridViewTextBoxColumn columnLength2;

        private System.Windows.Forms.DataGridViewTextBoxColumn columnWidth2;

        private System.Windows.Forms.DataGridViewTextBoxColumn columnCount2;

        private System.Windows.Forms.DataGridViewTextBoxColumn columnName2;

        private System.Windows.Forms.DataGridViewTextBoxColumn columnRotate2;

        private System.Windows.Forms.DataGridViewCheckBoxColumn columnActive2;

        private System.Windows.Forms.PictureBox pictureBoxMaximize;

        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm3));
            this.panelPicture = new System.Windows.Forms.Panel();
            this.btnGoToPage = new System.Windows.Forms.Button();
            this.btnPreviousPage = new System.Windows.Forms.Button();
            this.btnFirstPage = new System.Windows.Forms.Button();
            this.btnNextPage = new System.Windows.Forms.Button();
            this.btnLastPage = new System.Windows.Forms.Button();
            this.pictureBoxMaximize = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelItems = new System.Windows.Forms.Panel();
            this.pictureBoxDxfImport = new System.Windows.Forms.PictureBox();
            this.pictureBoxSaveItems = new System.Windows.Forms.PictureBox();
            this.pictureBoxLoadItems = new System.Windows.Forms.PictureBox();
            this.pictureBoxCalculate = new System.Windows.Forms.PictureBox();
            this.pictureBoxMaximizeItems = new System.Windows.Forms.PictureBox();
            this.myDataGridView1 = new System.Windows.Forms.DataGridView();
            this.columnLength1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnWidth1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnCount1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRotate1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnActive1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelSizes = new System.Windows.Forms.Panel();
            this.pictureBoxMaximizeSizes = new System.Windows.Forms.PictureBox();
            this.pictureBoxSaveSizes = new System.Windows.Forms.PictureBox();
            this.pictureBoxLoadSizes = new System.Windows.Forms.PictureBox();
            this.pictureBoxSizesIcon = new System.Windows.Forms.PictureBox();
            this.myDataGridView2 = new System.Windows.Forms.DataGridView();
            this.columnLength2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnWidth2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnCount2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRotate2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnActive2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnInfo = new System.Windows.Forms.Button();
            this.lblRemainingCount = new System.Windows.Forms.Label();
            this.btnAddingJam = new System.Windows.Forms.Button();
            this.btnSaveDxf = new System.Windows.Forms.Button();
            this.btnSaveImage = new System.Windows.Forms.Button();
            this.lblBladeWidth = new System.Windows.Forms.Label();
            this.checkBoxOnlyOnePage = new System.Windows.Forms.CheckBox();
            this.checkBoxRotateColumn = new System.Windows.Forms.CheckBox();
            this.checkSize = new System.Windows.Forms.CheckBox();
            this.panelOptions = new System.Windows.Forms.Panel();
            this.checkBoxCutWaste = new System.Windows.Forms.CheckBox();
            this.lblMargin1 = new System.Windows.Forms.Label();
            this.lblMargin2 = new System.Windows.Forms.Label();
            this.lblMargin3 = new System.Windows.Forms.Label();
            this.lblMargin4 = new System.Windows.Forms.Label();
            this.txtMargin4 = new System.Windows.Forms.TextBox();
            this.txtMargin3 = new System.Windows.Forms.TextBox();
            this.txtMargin2 = new System.Windows.Forms.TextBox();
            this.txtBladeWidth = new System.Windows.Forms.TextBox();
            this.txtMargin1 = new System.Windows.Forms.TextBox();
            this.btnMultiPage = new System.Windows.Forms.Button();
            this.panelToolbar = new System.Windows.Forms.Panel();
            this.panelUtilization = new System.Windows.Forms.Panel();
            this.lblSheetUtilization = new System.Windows.Forms.Label();
            this.lblAverageUtilization = new System.Windows.Forms.Label();
            this.panelPageNumber = new System.Windows.Forms.Panel();
            this.lblCurrentPage = new System.Windows.Forms.Label();
            this.lblPageCount = new System.Windows.Forms.Label();
            this.lblPageSeparator = new System.Windows.Forms.Label();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnNewCalculation = new System.Windows.Forms.Button();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialogMain = new System.Windows.Forms.SaveFileDialog();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.panelPicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMaximize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDxfImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSaveItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoadItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCalculate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMaximizeItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).BeginInit();
            this.panelSizes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMaximizeSizes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSaveSizes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoadSizes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSizesIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView2)).BeginInit();
            this.panelOptions.SuspendLayout();
            this.panelToolbar.SuspendLayout();
            this.panelUtilization.SuspendLayout();
            this.panelPageNumber.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPicture
            // 
            this.panelPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPicture.AutoScroll = true;
            this.panelPicture.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelPicture.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelPicture.Controls.Add(this.btnGoToPage);
            this.panelPicture.Controls.Add(this.btnPreviousPage);
            this.panelPicture.Controls.Add(this.btnFirstPage);
            this.panelPicture.Controls.Add(this.btnNextPage);
            this.panelPicture.Controls.Add(this.btnLastPage);
            this.panelPicture.Controls.Add(this.pictureBoxMaximize);
            this.panelPicture.Controls.Add(this.pictureBox1);
            this.panelPicture.Location = new System.Drawing.Point(444, 68);
            this.panelPicture.Name = a.ab.aep();
            this.panelPicture.Size = new System.Drawing.Size(886, 574);
            this.panelPicture.TabIndex = 5;
            // 
            // btnGoToPage
            // 
            this.btnGoToPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGoToPage.BackgroundImage = global::Landario.ir.c.v.qc();
            this.btnGoToPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnGoToPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGoToPage.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGoToPage.Location = new System.Drawing.Point(107, 543);
            this.btnGoToPage.Name = a.ab.aeq();
            this.btnGoToPage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnGoToPage.Size = new System.Drawing.Size(39, 24);
            this.btnGoToPage.TabIndex = 0;
            this.btnGoToPage.UseVisualStyleBackColor = true;
            this.btnGoToPage.Click += new System.EventHandler(this.BtnGoToPage_Click);
            // 
            // btnPreviousPage
            // 
            this.btnPreviousPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPreviousPage.BackgroundImage = global::Landario.ir.c.v.qa();
            this.btnPreviousPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnPreviousPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreviousPage.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreviousPage.Location = new System.Drawing.Point(62, 543);
            this.btnPreviousPage.Name = a.ab.yi();
            this.btnPreviousPage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPreviousPage.Size = new System.Drawing.Size(39, 24);
            this.btnPreviousPage.TabIndex = 1;
            this.btnPreviousPage.UseVisualStyleBackColor = true;
            this.btnPreviousPage.Click += new System.EventHandler(this.PreviousPage);
            // 
            // btnFirstPage
            // 
            this.btnFirstPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFirstPage.BackgroundImage = global::Landario.ir.c.v.qa();
            this.btnFirstPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFirstPage.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFirstPage.Location = new System.Drawing.Point(17, 543);
            this.btnFirstPage.Name = a.ab.aer();
            this.btnFirstPage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnFirstPage.Size = new System.Drawing.Size(39, 24);
            this.btnFirstPage.TabIndex = 2;
            this.btnFirstPage.UseVisualStyleBackColor = true;
            this.btnFirstPage.Click += new System.EventHandler(this.FirstPage_Click);
            // 
            // btnNextPage
            // 
            this.btnNextPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNextPage.BackgroundImage = global::Landario.ir.c.v.qb();
            this.btnNextPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnNextPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextPage.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNextPage.Location = new System.Drawing.Point(152, 543);
            this.btnNextPage.Name = a.ab.abg();
            this.btnNextPage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnNextPage.Size = new System.Drawing.Size(39, 24);
            this.btnNextPage.TabIndex = 3;
            this.btnNextPage.UseVisualStyleBackColor = true;
            this.btnNextPage.Click += new System.EventHandler(this.NextPage);
            // 
            // btnLastPage
            // 
            this.btnLastPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLastPage.BackgroundImage = global::Landario.ir.c.v.qb();
            this.btnLastPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLastPage.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLastPage.Location = new System.Drawing.Point(197, 543);
            this.btnLastPage.Name = a.ab.aes();
            this.btnLastPage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnLastPage.Size = new System.Drawing.Size(39, 24);
            this.btnLastPage.TabIndex = 4;
            this.btnLastPage.UseVisualStyleBackColor = true;
            this.btnLastPage.Click += new System.EventHandler(this.LastPage_Click);
            // 
            // pictureBoxMaximize
            // 
            this.pictureBoxMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxMaximize.BackgroundImage = global::Landario.ir.c.v.qe();
            this.pictureBoxMaximize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxMaximize.Location = new System.Drawing.Point(849, 536);
            this.pictureBoxMaximize.Name = a.ab.aet();
            this.pictureBoxMaximize.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxMaximize.TabIndex = 5;
            this.pictureBoxMaximize.TabStop = false;
            this.pictureBoxMaximize.Click += new System.EventHandler(this.PictureBoxMaximize_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = a.ab.aeu();
            this.pictureBox1.Size = new System.Drawing.Size(882, 570);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // panelItems
            // 
            this.panelItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelItems.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelItems.Controls.Add(this.pictureBoxDxfImport);
            this.panelItems.Controls.Add(this.pictureBoxSaveItems);
            this.panelItems.Controls.Add(this.pictureBoxLoadItems);
            this.panelItems.Controls.Add(this.pictureBoxCalculate);
            this.panelItems.Controls.Add(this.pictureBoxMaximizeItems);
            this.panelItems.Controls.Add(this.myDataGridView1);
            this.panelItems.Location = new System.Drawing.Point(5, 5);
            this.panelItems.Name = a.ab.aev();
            this.panelItems.Size = new System.Drawing.Size(430, 319);
            this.panelItems.TabIndex = 4;
            // 
            // pictureBoxDxfImport
            // 
            this.pictureBoxDxfImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxDxfImport.BackgroundImage = global::Landario.ir.c.v.py();
            this.pictureBoxDxfImport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxDxfImport.Location = new System.Drawing.Point(5, 276);
            this.pictureBoxDxfImport.Name = a.ab.aew();
            this.pictureBoxDxfImport.Size = new System.Drawing.Size(35, 35);
            this.pictureBoxDxfImport.TabIndex = 0;
            this.pictureBoxDxfImport.TabStop = false;
            this.pictureBoxDxfImport.Click += new System.EventHandler(this.PictureBoxDxfImport_Click);
            // 
            // pictureBoxSaveItems
            // 
            this.pictureBoxSaveItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxSaveItems.BackgroundImage = global::Landario.ir.c.v.qd();
            this.pictureBoxSaveItems.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxSaveItems.Location = new System.Drawing.Point(267, 276);
            this.pictureBoxSaveItems.Name = a.ab.aex();
            this.pictureBoxSaveItems.Size = new System.Drawing.Size(35, 35);
            this.pictureBoxSaveItems.TabIndex = 1;
            this.pictureBoxSaveItems.TabStop = false;
            this.pictureBoxSaveItems.Click += new System.EventHandler(this.PictureBoxSaveItems_Click);
            // 
            // pictureBoxLoadItems
            // 
            this.pictureBoxLoadItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxLoadItems.BackgroundImage = global::Landario.ir.c.v.pz();
            this.pictureBoxLoadItems.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxLoadItems.Location = new System.Drawing.Point(308, 276);
            this.pictureBoxLoadItems.Name = a.ab.aey();
            this.pictureBoxLoadItems.Size = new System.Drawing.Size(35, 35);
            this.pictureBoxLoadItems.TabIndex = 2;
            this.pictureBoxLoadItems.TabStop = false;
            this.pictureBoxLoadItems.Click += new System.EventHandler(this.PictureBoxLoadItems_Click);
            // 
            // pictureBoxCalculate
            // 
            this.pictureBoxCalculate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxCalculate.BackgroundImage = global::Landario.ir.c.v.px();
            this.pictureBoxCalculate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxCalculate.Location = new System.Drawing.Point(349, 276);
            this.pictureBoxCalculate.Name = a.ab.aez();
            this.pictureBoxCalculate.Size = new System.Drawing.Size(35, 35);
            this.pictureBoxCalculate.TabIndex = 3;
            this.pictureBoxCalculate.TabStop = false;
            this.pictureBoxCalculate.Click += new System.EventHandler(this.PictureBoxCalculate_Click);
            // 
            // pictureBoxMaximizeItems
            // 
            this.pictureBoxMaximizeItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxMaximizeItems.BackgroundImage = global::Landario.ir.c.v.qe();
            this.pictureBoxMaximizeItems.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxMaximizeItems.Location = new System.Drawing.Point(388, 276);
            this.pictureBoxMaximizeItems.Name = a.ab.afa();
            this.pictureBoxMaximizeItems.Size = new System.Drawing.Size(35, 35);
            this.pictureBoxMaximizeItems.TabIndex = 4;
            this.pictureBoxMaximizeItems.TabStop = false;
            this.pictureBoxMaximizeItems.Click += new System.EventHandler(this.PictureBoxMaximizeItems_Click);
            // 
            // myDataGridView1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.myDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.myDataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.myDataGridView1.ColumnHeadersHeight = 30;
            this.myDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnLength1,
            this.columnWidth1,
            this.columnCount1,
            this.columnName1,
            this.columnRotate1,
            this.columnActive1});
            this.myDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myDataGridView1.EnableHeadersVisualStyles = false;
            this.myDataGridView1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.myDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.myDataGridView1.Name = a.ab.yl();
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Violet;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.myDataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.myDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.myDataGridView1.Size = new System.Drawing.Size(426, 315);
            this.myDataGridView1.TabIndex = 0;
            this.myDataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellClick);
            this.myDataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.myDataGridView1_EditingControlShowing);
            this.myDataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.Grid_RowsAdded);
            this.myDataGridView1.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.Grid_UserAddedRow);
            this.myDataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MyDataGridView1_MouseClick);
            // 
            // columnLength1
            // 
            this.columnLength1.HeaderText = a.ab.afb();
            this.columnLength1.MaxInputLength = 5;
            this.columnLength1.Name = a.ab.afc();
            this.columnLength1.Width = 82;
            // 
            // columnWidth1
            // 
            this.columnWidth1.HeaderText = a.ab.afd();
            this.columnWidth1.MaxInputLength = 5;
            this.columnWidth1.Name = a.ab.afe();
            this.columnWidth1.Width = 85;
            // 
            // columnCount1
            // 
            this.columnCount1.FillWeight = 75F;
            this.columnCount1.HeaderText = a.ab.aff();
            this.columnCount1.MaxInputLength = 5;
            this.columnCount1.Name = a.ab.acf();
            this.columnCount1.Width = 50;
            // 
            // columnName1
            // 
            this.columnName1.HeaderText = a.ab.afg();
            this.columnName1.Name = a.ab.aen();
            // 
            // columnRotate1
            // 
            this.columnRotate1.FalseValue = a.ab.afh();
            this.columnRotate1.HeaderText = a.ab.afi();
            this.columnRotate1.IndeterminateValue = a.ab.qq();
            this.columnRotate1.Name = a.ab.aeo();
            this.columnRotate1.TrueValue = a.ab.afj();
            this.columnRotate1.Width = 80;
            // 
            // columnActive1
            // 
            this.columnActive1.FalseValue = a.ab.afh();
            this.columnActive1.HeaderText = a.ab.afk();
            this.columnActive1.Name = a.ab.afl();
            this.columnActive1.TrueValue = a.ab.afj();
            this.columnActive1.Width = 50;
            // 
            // panelSizes
            // 
            this.panelSizes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelSizes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelSizes.Controls.Add(this.pictureBoxMaximizeSizes);
            this.panelSizes.Controls.Add(this.pictureBoxSaveSizes);
            this.panelSizes.Controls.Add(this.pictureBoxLoadSizes);
            this.panelSizes.Controls.Add(this.pictureBoxSizesIcon);
            this.panelSizes.Controls.Add(this.myDataGridView2);
            this.panelSizes.Location = new System.Drawing.Point(5, 330);
            this.panelSizes.Name = a.ab.afm();
            this.panelSizes.Size = new System.Drawing.Size(430, 162);
            this.panelSizes.TabIndex = 3;
            // 
            // pictureBoxMaximizeSizes
            // 
            this.pictureBoxMaximizeSizes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxMaximizeSizes.BackgroundImage = global::Landario.ir.c.v.qe();
            this.pictureBoxMaximizeSizes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxMaximizeSizes.Location = new System.Drawing.Point(388, 120);
            this.pictureBoxMaximizeSizes.Name = a.ab.afn();
            this.pictureBoxMaximizeSizes.Size = new System.Drawing.Size(35, 35);
            this.pictureBoxMaximizeSizes.TabIndex = 0;
            this.pictureBoxMaximizeSizes.TabStop = false;
            this.pictureBoxMaximizeSizes.Click += new System.EventHandler(this.PictureBoxMaximizeSizes_Click);
            // 
            // pictureBoxSaveSizes
            // 
            this.pictureBoxSaveSizes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxSaveSizes.BackgroundImage = global::Landario.ir.c.v.qd();
            this.pictureBoxSaveSizes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxSaveSizes.Location = new System.Drawing.Point(267, 120);
            this.pictureBoxSaveSizes.Name = a.ab.afo();
            this.pictureBoxSaveSizes.Size = new System.Drawing.Size(35, 35);
            this.pictureBoxSaveSizes.TabIndex = 1;
            this.pictureBoxSaveSizes.TabStop = false;
            this.pictureBoxSaveSizes.Click += new System.EventHandler(this.PictureBoxSaveSizes_Click);
            // 
            // pictureBoxLoadSizes
            // 
            this.pictureBoxLoadSizes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxLoadSizes.BackgroundImage = global::Landario.ir.c.v.pz();
            this.pictureBoxLoadSizes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxLoadSizes.Location = new System.Drawing.Point(308, 120);
            this.pictureBoxLoadSizes.Name = a.ab.afp();
            this.pictureBoxLoadSizes.Size = new System.Drawing.Size(35, 35);
            this.pictureBoxLoadSizes.TabIndex = 2;
            this.pictureBoxLoadSizes.TabStop = false;
            this.pictureBoxLoadSizes.Click += new System.EventHandler(this.PictureBoxLoadSizes_Click);
            // 
            // pictureBoxSizesIcon
            // 
            this.pictureBoxSizesIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxSizesIcon.BackgroundImage = global::Landario.ir.c.v.px();
            this.pictureBoxSizesIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxSizesIcon.Location = new System.Drawing.Point(349, 120);
            this.pictureBoxSizesIcon.Name = a.ab.afq();
            this.pictureBoxSizesIcon.Size = new System.Drawing.Size(35, 35);
            this.pictureBoxSizesIcon.TabIndex = 3;
            this.pictureBoxSizesIcon.TabStop = false;
            // 
            // myDataGridView2
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.myDataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.myDataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.myDataGridView2.ColumnHeadersHeight = 30;
            this.myDataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnLength2,
            this.columnWidth2,
            this.columnCount2,
            this.columnName2,
            this.columnRotate2,
            this.columnActive2});
            this.myDataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myDataGridView2.EnableHeadersVisualStyles = false;
            this.myDataGridView2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.myDataGridView2.Location = new System.Drawing.Point(0, 0);
            this.myDataGridView2.Name = a.ab.afr();
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Violet;
            dataGridViewCellStyle5.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.myDataGridView2.RowHeadersVisible = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.myDataGridView2.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.myDataGridView2.Size = new System.Drawing.Size(426, 158);
            this.myDataGridView2.TabIndex = 4;
            this.myDataGridView2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellClick);
            this.myDataGridView2.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.myDataGridView2_EditingControlShowing);
            this.myDataGridView2.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.Grid_RowsAdded);
            this.myDataGridView2.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.Grid_UserAddedRow);
            // 
            // columnLength2
            // 
            this.columnLength2.HeaderText = a.ab.afb();
            this.columnLength2.MaxInputLength = 5;
            this.columnLength2.Name = a.ab.afs();
            this.columnLength2.Width = 85;
            // 
            // columnWidth2
            // 
            this.columnWidth2.HeaderText = a.ab.afd();
            this.columnWidth2.MaxInputLength = 5;
            this.columnWidth2.Name = a.ab.aft();
            this.columnWidth2.Width = 85;
            // 
            // columnCount2
            // 
            this.columnCount2.FillWeight = 75F;
            this.columnCount2.HeaderText = a.ab.aff();
            this.columnCount2.MaxInputLength = 5;
            this.columnCount2.Name = a.ab.afu();
            this.columnCount2.Width = 50;
            // 
            // columnName2
            // 
            this.columnName2.HeaderText = a.ab.afg();
            this.columnName2.Name = a.ab.afv();
            this.columnName2.Visible = false;
            // 
            // columnRotate2
            // 
            this.columnRotate2.HeaderText = a.ab.afw();
            this.columnRotate2.Name = a.ab.afx();
            this.columnRotate2.Visible = false;
            // 
            // columnActive2
            // 
            this.columnActive2.FalseValue = a.ab.afh();
            this.columnActive2.HeaderText = a.ab.afk();
            this.columnActive2.Name = a.ab.afy();
            this.columnActive2.TrueValue = a.ab.afj();
            this.columnActive2.Width = 50;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(282, 5);
            this.btnPrint.Name = a.ab.afz();
            this.btnPrint.Size = new System.Drawing.Size(75, 22);
            this.btnPrint.TabIndex = 11;
            this.btnPrint.Text = a.ab.aga();
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettings.Location = new System.Drawing.Point(251, 5);
            this.btnSettings.Name = a.ab.agb();
            this.btnSettings.Size = new System.Drawing.Size(61, 41);
            this.btnSettings.TabIndex = 4;
            this.btnSettings.Text = a.ab.aav();
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.BtnSettings_Click);
            // 
            // btnInfo
            // 
            this.btnInfo.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfo.Location = new System.Drawing.Point(313, 5);
            this.btnInfo.Name = a.ab.agc();
            this.btnInfo.Size = new System.Drawing.Size(61, 41);
            this.btnInfo.TabIndex = 2;
            this.btnInfo.Text = a.ab.agd();
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Click += new System.EventHandler(this.BtnInfo_Click);
            // 
            // lblRemainingCount
            // 
            this.lblRemainingCount.AutoSize = true;
            this.lblRemainingCount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.lblRemainingCount.Font = new System.Drawing.Font(a.ab.qu(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemainingCount.ForeColor = System.Drawing.Color.DarkRed;
            this.lblRemainingCount.Location = new System.Drawing.Point(376, 37);
            this.lblRemainingCount.Name = a.ab.age();
            this.lblRemainingCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblRemainingCount.Size = new System.Drawing.Size(140, 13);
            this.lblRemainingCount.TabIndex = 0;
            this.lblRemainingCount.Text = a.ab.agf();
            // 
            // btnAddingJam
            // 
            this.btnAddingJam.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddingJam.Location = new System.Drawing.Point(380, 5);
            this.btnAddingJam.Name = a.ab.agg();
            this.btnAddingJam.Size = new System.Drawing.Size(166, 29);
            this.btnAddingJam.TabIndex = 3;
            this.btnAddingJam.Text = a.ab.agh();
            this.btnAddingJam.UseVisualStyleBackColor = true;
            this.btnAddingJam.Click += new System.EventHandler(this.BtnAddingJam_Click);
            // 
            // btnSaveDxf
            // 
            this.btnSaveDxf.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveDxf.Location = new System.Drawing.Point(189, 5);
            this.btnSaveDxf.Name = a.ab.agi();
            this.btnSaveDxf.Size = new System.Drawing.Size(61, 41);
            this.btnSaveDxf.TabIndex = 6;
            this.btnSaveDxf.Text = a.ab.agj();
            this.btnSaveDxf.UseVisualStyleBackColor = true;
            this.btnSaveDxf.Click += new System.EventHandler(this.BtnSaveDxf_Click);
            // 
            // btnSaveImage
            // 
            this.btnSaveImage.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveImage.Location = new System.Drawing.Point(127, 5);
            this.btnSaveImage.Name = a.ab.agk();
            this.btnSaveImage.Size = new System.Drawing.Size(61, 41);
            this.btnSaveImage.TabIndex = 7;
            this.btnSaveImage.Text = a.ab.agl();
            this.btnSaveImage.UseVisualStyleBackColor = true;
            this.btnSaveImage.Click += new System.EventHandler(this.BtnSaveImage_Click);
            // 
            // lblBladeWidth
            // 
            this.lblBladeWidth.AutoSize = true;
            this.lblBladeWidth.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBladeWidth.Location = new System.Drawing.Point(2, 115);
            this.lblBladeWidth.Name = a.ab.wu();
            this.lblBladeWidth.Size = new System.Drawing.Size(89, 14);
            this.lblBladeWidth.TabIndex = 0;
            this.lblBladeWidth.Text = a.ab.agm();
            // 
            // checkBoxOnlyOnePage
            // 
            this.checkBoxOnlyOnePage.AutoSize = true;
            this.checkBoxOnlyOnePage.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxOnlyOnePage.Location = new System.Drawing.Point(216, 7);
            this.checkBoxOnlyOnePage.Name = a.ab.agn();
            this.checkBoxOnlyOnePage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxOnlyOnePage.Size = new System.Drawing.Size(203, 18);
            this.checkBoxOnlyOnePage.TabIndex = 2;
            this.checkBoxOnlyOnePage.Text = a.ab.ago();
            this.checkBoxOnlyOnePage.UseVisualStyleBackColor = true;
            this.checkBoxOnlyOnePage.CheckedChanged += new System.EventHandler(this.OnePageOption_CheckedChanged);
            this.checkBoxOnlyOnePage.CheckStateChanged += new System.EventHandler(this.OnePageOption_CheckStateChanged);
            // 
            // checkBoxRotateColumn
            // 
            this.checkBoxRotateColumn.AutoSize = true;
            this.checkBoxRotateColumn.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxRotateColumn.Location = new System.Drawing.Point(289, 89);
            this.checkBoxRotateColumn.Name = a.ab.agp();
            this.checkBoxRotateColumn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxRotateColumn.Size = new System.Drawing.Size(130, 18);
            this.checkBoxRotateColumn.TabIndex = 5;
            this.checkBoxRotateColumn.Text = a.ab.agq();
            this.checkBoxRotateColumn.UseVisualStyleBackColor = true;
            this.checkBoxRotateColumn.CheckedChanged += new System.EventHandler(this.CheckBoxRotateColumn_CheckedChanged);
            this.checkBoxRotateColumn.CheckStateChanged += new System.EventHandler(this.CheckBoxRotateColumn_CheckStateChanged);
            // 
            // checkSize
            // 
            this.checkSize.AutoSize = true;
            this.checkSize.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkSize.Location = new System.Drawing.Point(284, 63);
            this.checkSize.Name = a.ab.agr();
            this.checkSize.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkSize.Size = new System.Drawing.Size(135, 18);
            this.checkSize.TabIndex = 8;
            this.checkSize.Text = a.ab.ags();
            this.checkSize.UseVisualStyleBackColor = true;
            this.checkSize.CheckedChanged += new System.EventHandler(this.CheckSize_CheckedChanged);
            this.checkSize.CheckStateChanged += new System.EventHandler(this.CheckSize_CheckStateChanged);
            // 
            // panelOptions
            // 
            this.panelOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelOptions.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelOptions.Controls.Add(this.lblBladeWidth);
            this.panelOptions.Controls.Add(this.checkBoxCutWaste);
            this.panelOptions.Controls.Add(this.checkBoxOnlyOnePage);
            this.panelOptions.Controls.Add(this.lblMargin1);
            this.panelOptions.Controls.Add(this.lblMargin2);
            this.panelOptions.Controls.Add(this.checkBoxRotateColumn);
            this.panelOptions.Controls.Add(this.lblMargin3);
            this.panelOptions.Controls.Add(this.lblMargin4);
            this.panelOptions.Controls.Add(this.checkSize);
            this.panelOptions.Controls.Add(this.txtMargin4);
            this.panelOptions.Controls.Add(this.txtMargin3);
            this.panelOptions.Controls.Add(this.txtMargin2);
            this.panelOptions.Controls.Add(this.txtBladeWidth);
            this.panelOptions.Controls.Add(this.txtMargin1);
            this.panelOptions.Location = new System.Drawing.Point(5, 498);
            this.panelOptions.Name = a.ab.agt();
            this.panelOptions.Size = new System.Drawing.Size(430, 139);
            this.panelOptions.TabIndex = 1;
            // 
            // checkBoxCutWaste
            // 
            this.checkBoxCutWaste.AutoSize = true;
            this.checkBoxCutWaste.Enabled = false;
            this.checkBoxCutWaste.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxCutWaste.Location = new System.Drawing.Point(193, 31);
            this.checkBoxCutWaste.Name = a.ab.agu();
            this.checkBoxCutWaste.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxCutWaste.Size = new System.Drawing.Size(195, 18);
            this.checkBoxCutWaste.TabIndex = 1;
            this.checkBoxCutWaste.Text = a.ab.agv();
            this.checkBoxCutWaste.UseVisualStyleBackColor = true;
            this.checkBoxCutWaste.CheckedChanged += new System.EventHandler(this.OnePageOption_CheckedChanged);
            this.checkBoxCutWaste.CheckStateChanged += new System.EventHandler(this.OnePageOption_CheckStateChanged);
            // 
            // lblMargin1
            // 
            this.lblMargin1.AutoSize = true;
            this.lblMargin1.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMargin1.Location = new System.Drawing.Point(21, 11);
            this.lblMargin1.Name = a.ab.xc();
            this.lblMargin1.Size = new System.Drawing.Size(70, 14);
            this.lblMargin1.TabIndex = 3;
            this.lblMargin1.Text = a.ab.agw();
            // 
            // lblMargin2
            // 
            this.lblMargin2.AutoSize = true;
            this.lblMargin2.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMargin2.Location = new System.Drawing.Point(10, 37);
            this.lblMargin2.Name = a.ab.xa();
            this.lblMargin2.Size = new System.Drawing.Size(81, 14);
            this.lblMargin2.TabIndex = 4;
            this.lblMargin2.Text = a.ab.agx();
            // 
            // lblMargin3
            // 
            this.lblMargin3.AutoSize = true;
            this.lblMargin3.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMargin3.Location = new System.Drawing.Point(17, 63);
            this.lblMargin3.Name = a.ab.wy();
            this.lblMargin3.Size = new System.Drawing.Size(74, 14);
            this.lblMargin3.TabIndex = 6;
            this.lblMargin3.Text = a.ab.agy();
            // 
            // lblMargin4
            // 
            this.lblMargin4.AutoSize = true;
            this.lblMargin4.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMargin4.Location = new System.Drawing.Point(26, 89);
            this.lblMargin4.Name = a.ab.ww();
            this.lblMargin4.Size = new System.Drawing.Size(65, 14);
            this.lblMargin4.TabIndex = 7;
            this.lblMargin4.Text = a.ab.agz();
            // 
            // txtMargin4
            // 
            this.txtMargin4.Location = new System.Drawing.Point(94, 83);
            this.txtMargin4.Name = a.ab.aha();
            this.txtMargin4.Size = new System.Drawing.Size(24, 20);
            this.txtMargin4.TabIndex = 9;
            this.txtMargin4.Text = a.ab.rn();
            this.txtMargin4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnlyNumber);
            // 
            // txtMargin3
            // 
            this.txtMargin3.Location = new System.Drawing.Point(94, 57);
            this.txtMargin3.Name = a.ab.ahb();
            this.txtMargin3.Size = new System.Drawing.Size(24, 20);
            this.txtMargin3.TabIndex = 10;
            this.txtMargin3.Text = a.ab.rn();
            this.txtMargin3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnlyNumber);
            // 
            // txtMargin2
            // 
            this.txtMargin2.Location = new System.Drawing.Point(94, 31);
            this.txtMargin2.Name = a.ab.ahc();
            this.txtMargin2.Size = new System.Drawing.Size(24, 20);
            this.txtMargin2.TabIndex = 11;
            this.txtMargin2.Text = a.ab.rn();
            this.txtMargin2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnlyNumber);
            // 
            // txtBladeWidth
            // 
            this.txtBladeWidth.Location = new System.Drawing.Point(94, 109);
            this.txtBladeWidth.Name = a.ab.ahd();
            this.txtBladeWidth.Size = new System.Drawing.Size(24, 20);
            this.txtBladeWidth.TabIndex = 12;
            this.txtBladeWidth.Text = a.ab.rn();
            this.txtBladeWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnlyNumber);
            // 
            // txtMargin1
            // 
            this.txtMargin1.Location = new System.Drawing.Point(94, 5);
            this.txtMargin1.Name = a.ab.ahe();
            this.txtMargin1.Size = new System.Drawing.Size(24, 20);
            this.txtMargin1.TabIndex = 13;
            this.txtMargin1.Text = a.ab.rn();
            this.txtMargin1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnlyNumber);
            // 
            // btnMultiPage
            // 
            this.btnMultiPage.Location = new System.Drawing.Point(282, 27);
            this.btnMultiPage.Name = a.ab.wo();
            this.btnMultiPage.Size = new System.Drawing.Size(75, 23);
            this.btnMultiPage.TabIndex = 10;
            this.btnMultiPage.Text = a.ab.wo();
            this.btnMultiPage.UseVisualStyleBackColor = true;
            this.btnMultiPage.Visible = false;
            this.btnMultiPage.Click += new System.EventHandler(this.BtnMultiPage_Click);
            // 
            // panelToolbar
            // 
            this.panelToolbar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelToolbar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelToolbar.Controls.Add(this.btnInfo);
            this.panelToolbar.Controls.Add(this.btnSettings);
            this.panelToolbar.Controls.Add(this.btnSaveDxf);
            this.panelToolbar.Controls.Add(this.btnSaveImage);
            this.panelToolbar.Controls.Add(this.btnReport);
            this.panelToolbar.Controls.Add(this.btnNewCalculation);
            this.panelToolbar.Controls.Add(this.lblRemainingCount);
            this.panelToolbar.Controls.Add(this.panelUtilization);
            this.panelToolbar.Controls.Add(this.btnAddingJam);
            this.panelToolbar.Controls.Add(this.panelPageNumber);
            this.panelToolbar.Controls.Add(this.btnMultiPage);
            this.panelToolbar.Controls.Add(this.btnPrint);
            this.panelToolbar.Location = new System.Drawing.Point(444, 5);
            this.panelToolbar.Name = a.ab.ahf();
            this.panelToolbar.Size = new System.Drawing.Size(884, 57);
            this.panelToolbar.TabIndex = 2;
            // 
            // panelUtilization
            // 
            this.panelUtilization.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelUtilization.Controls.Add(this.lblSheetUtilization);
            this.panelUtilization.Controls.Add(this.lblAverageUtilization);
            this.panelUtilization.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelUtilization.Location = new System.Drawing.Point(616, 5);
            this.panelUtilization.Name = a.ab.ahg();
            this.panelUtilization.Size = new System.Drawing.Size(261, 41);
            this.panelUtilization.TabIndex = 1;
            // 
            // lblSheetUtilization
            // 
            this.lblSheetUtilization.AutoSize = true;
            this.lblSheetUtilization.Font = new System.Drawing.Font(a.ab.wi(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSheetUtilization.Location = new System.Drawing.Point(18, 21);
            this.lblSheetUtilization.Name = a.ab.ahh();
            this.lblSheetUtilization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSheetUtilization.Size = new System.Drawing.Size(0, 16);
            this.lblSheetUtilization.TabIndex = 0;
            // 
            // lblAverageUtilization
            // 
            this.lblAverageUtilization.AutoSize = true;
            this.lblAverageUtilization.Font = new System.Drawing.Font(a.ab.wi(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAverageUtilization.Location = new System.Drawing.Point(15, 0);
            this.lblAverageUtilization.Name = a.ab.ahi();
            this.lblAverageUtilization.Size = new System.Drawing.Size(0, 16);
            this.lblAverageUtilization.TabIndex = 1;
            // 
            // panelPageNumber
            // 
            this.panelPageNumber.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelPageNumber.Controls.Add(this.lblCurrentPage);
            this.panelPageNumber.Controls.Add(this.lblPageCount);
            this.panelPageNumber.Controls.Add(this.lblPageSeparator);
            this.panelPageNumber.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelPageNumber.Location = new System.Drawing.Point(547, 5);
            this.panelPageNumber.Name = a.ab.ahj();
            this.panelPageNumber.Size = new System.Drawing.Size(64, 41);
            this.panelPageNumber.TabIndex = 5;
            // 
            // lblCurrentPage
            // 
            this.lblCurrentPage.AutoSize = true;
            this.lblCurrentPage.Font = new System.Drawing.Font(a.ab.wi(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentPage.Location = new System.Drawing.Point(-2, 0);
            this.lblCurrentPage.Name = a.ab.ahk();
            this.lblCurrentPage.Size = new System.Drawing.Size(0, 20);
            this.lblCurrentPage.TabIndex = 0;
            this.lblCurrentPage.Tag = a.ab.rn();
            // 
            // lblPageCount
            // 
            this.lblPageCount.AutoSize = true;
            this.lblPageCount.Font = new System.Drawing.Font(a.ab.wi(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageCount.Location = new System.Drawing.Point(-2, 19);
            this.lblPageCount.Name = a.ab.ahl();
            this.lblPageCount.Size = new System.Drawing.Size(0, 20);
            this.lblPageCount.TabIndex = 1;
            // 
            // lblPageSeparator
            // 
            this.lblPageSeparator.AutoSize = true;
            this.lblPageSeparator.Font = new System.Drawing.Font(a.ab.wi(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageSeparator.Location = new System.Drawing.Point(38, 7);
            this.lblPageSeparator.Name = a.ab.ahm();
            this.lblPageSeparator.Size = new System.Drawing.Size(0, 20);
            this.lblPageSeparator.TabIndex = 2;
            // 
            // btnReport
            // 
            this.btnReport.Font = new System.Drawing.Font(a.ab.qu(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReport.Location = new System.Drawing.Point(65, 5);
            this.btnReport.Name = a.ab.ahn();
            this.btnReport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnReport.Size = new System.Drawing.Size(61, 41);
            this.btnReport.TabIndex = 8;
            this.btnReport.Text = a.ab.zc();
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.BtnReport_Click);
            // 
            // btnNewCalculation
            // 
            this.btnNewCalculation.BackColor = System.Drawing.Color.Orange;
            this.btnNewCalculation.Font = new System.Drawing.Font(a.ab.qu(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewCalculation.Location = new System.Drawing.Point(3, 5);
            this.btnNewCalculation.Name = a.ab.aho();
            this.btnNewCalculation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnNewCalculation.Size = new System.Drawing.Size(61, 41);
            this.btnNewCalculation.TabIndex = 9;
            this.btnNewCalculation.Text = a.ab.ahp();
            this.btnNewCalculation.UseVisualStyleBackColor = false;
            this.btnNewCalculation.Click += new System.EventHandler(this.BtnNewCalculation_Click);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject(a.ab.ahq())));
            this.printPreviewDialog1.Name = a.ab.ahr();
            this.printPreviewDialog1.Visible = false;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip1.Name = a.ab.ahs();
            this.contextMenuStrip1.Size = new System.Drawing.Size(103, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = a.ab.aht();
            this.toolStripMenuItem1.Size = new System.Drawing.Size(102, 22);
            this.toolStripMenuItem1.Text = a.ab.ahu();
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = a.ab.ahv();
            this.toolStripMenuItem2.Size = new System.Drawing.Size(102, 22);
            this.toolStripMenuItem2.Text = a.ab.ahw();
            // 
            // MainForm3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1328, 644);
            this.Controls.Add(this.panelOptions);
            this.Controls.Add(this.panelToolbar);
            this.Controls.Add(this.panelSizes);
            this.Controls.Add(this.panelItems);
            this.Controls.Add(this.panelPicture);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(a.ab.rh())));
            this.Name = a.ab.ahx();
            this.Text = a.ab.ahy();
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm3_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm3_KeyDown);
            this.panelPicture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMaximize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDxfImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSaveItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoadItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCalculate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMaximizeItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).EndInit();
            this.panelSizes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMaximizeSizes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSaveSizes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoadSizes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSizesIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView2)).EndInit();
            this.panelOptions.ResumeLayout(false);
            this.panelOptions.PerformLayout();
            this.panelToolbar.ResumeLayout(false);
            this.panelToolbar.PerformLayout();
            this.panelUtilization.ResumeLayout(false);
            this.panelUtilization.PerformLayout();
            this.panelPageNumber.ResumeLayout(false);
            this.panelPageNumber.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        public class RichTextBoxEx : System.Windows.Forms.RichTextBox {

            [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint="SendMessage")]
            private static extern int SendMessage(nint hWnd, int msg, int wParam, nint lParam);

            internal struct RECT
            {

                public int Left;

                public int Top;

                public int Right;

                public int Bottom;
            }

            internal struct CHARRANGE
            {

                public int cpMin;

                public int cpMax;
            }

            internal struct FORMATRANGE
            {

                public nint hdc;

                public nint hdcTarget;

                public MainForm3.RichTextBoxEx.RECT rc;

                public MainForm3.RichTextBoxEx.RECT rcPage;

                public MainForm3.RichTextBoxEx.CHARRANGE chrg;
            }

            private const int WM_USER = 1024;

            private const int EM_FORMATRANGE = 1081;

            public int FormatRange(bool measureOnly, PrintPageEventArgs e, int charFrom, int charTo) {
                MainForm3.RichTextBoxEx.CHARRANGE charRange;
                charRange.cpMin = charFrom;
                charRange.cpMax = charTo;
                MainForm3.RichTextBoxEx.RECT marginRect;
                marginRect.Top = this.HundredthInchToTwips(e.MarginBounds.Top);
                marginRect.Bottom = this.HundredthInchToTwips(e.MarginBounds.Bottom);
                marginRect.Left = this.HundredthInchToTwips(e.MarginBounds.Left);
                marginRect.Right = this.HundredthInchToTwips(e.MarginBounds.Right);
                MainForm3.RichTextBoxEx.RECT pageRect;
                pageRect.Top = this.HundredthInchToTwips(e.PageBounds.Top);
                pageRect.Bottom = this.HundredthInchToTwips(e.PageBounds.Bottom);
                pageRect.Left = this.HundredthInchToTwips(e.PageBounds.Left);
                pageRect.Right = this.HundredthInchToTwips(e.PageBounds.Right);
                nint hdc = e.Graphics.GetHdc();
                MainForm3.RichTextBoxEx.FORMATRANGE formatRange;
                formatRange.chrg = charRange;
                formatRange.hdc = hdc;
                formatRange.hdcTarget = hdc;
                formatRange.rc = marginRect;
                formatRange.rcPage = pageRect;
                int measureOnlyFlag = measureOnly ? 0 : 1;
                nint lParam = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(System.Runtime.InteropServices.Marshal.SizeOf(formatRange));
                System.Runtime.InteropServices.Marshal.StructureToPtr(formatRange, lParam, false);
                int internal1 = MainForm3.RichTextBoxEx.SendMessage(this.Handle, 1081, measureOnlyFlag, lParam);
                System.Runtime.InteropServices.Marshal.FreeCoTaskMem(lParam);
                e.Graphics.ReleaseHdc(hdc);
                return internal1;
            }

            private int HundredthInchToTwips(int x) {
                return ((int)((x * 14.4)));
            }

            public void FormatRangeDone() {
                nint lParam = new System.IntPtr(0);
                MainForm3.RichTextBoxEx.SendMessage(this.Handle, 1081, 0, lParam);
            }

            public RichTextBoxEx() {
            }
        }
    }
}

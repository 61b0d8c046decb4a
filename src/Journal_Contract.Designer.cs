using System;
using System.Collections.Generic;
using Phone.Properties;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Phone
{
    partial class Journal_Contract : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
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
        private SplitContainer splitContainer_Journal_Contract;
        private ToolStrip toolStrip3;
        private ToolStripButton btnNew;
        private ToolStripButton BtnEdit;
        private ToolStripButton btnDelContract;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton btnRefreshContracts;
        private DataGridView GridContract;
        private TreeView TreeCalendar;
        private ImageList imglistTreeCalendar;
        public BindingSource DS_Contracts;
        private ToolStripButton btnFilter;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel Count_Records;
        private ToolStripButton btnDataVision;
        private ToolStripButton btnPrint;
        private DataGridViewTextBoxColumn DATE_CONTR;
        private DataGridViewTextBoxColumn ORG_NAME;
        private DataGridViewTextBoxColumn NUMBER;
        private DataGridViewTextBoxColumn ACT_BEGIN;
        private DataGridViewTextBoxColumn ACT_END;
        private DataGridViewTextBoxColumn SUM_CONTR;
        private DataGridViewTextBoxColumn PERIOD_CLOSING;
        private DataGridViewTextBoxColumn STATUS_CONTRACT;
        private DataGridViewTextBoxColumn ADD_INFO;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn ID_STATUS_CONTRACT;
        private DataGridViewTextBoxColumn ID_PRODUCT_GC;
        private DataGridViewTextBoxColumn PEOPLE_ID_GC;
        private DataGridViewTextBoxColumn ORGANIZATION_ID;
        private DataGridViewTextBoxColumn ID_PERIOD_CLOSING;
        private DataGridViewTextBoxColumn SERVICE_ID_GC;


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Journal_Contract));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer_Journal_Contract = new System.Windows.Forms.SplitContainer();
            this.TreeCalendar = new System.Windows.Forms.TreeView();
            this.imglistTreeCalendar = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.BtnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelContract = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefreshContracts = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnDataVision = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Count_Records = new System.Windows.Forms.ToolStripLabel();
            this.GridContract = new System.Windows.Forms.DataGridView();
            this.DATE_CONTR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORG_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NUMBER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACT_BEGIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACT_END = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SUM_CONTR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PERIOD_CLOSING = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STATUS_CONTRACT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADD_INFO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_STATUS_CONTRACT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_PRODUCT_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PEOPLE_ID_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORGANIZATION_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_PERIOD_CLOSING = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SERVICE_ID_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DS_Contracts = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer_Journal_Contract.Panel1.SuspendLayout();
            this.splitContainer_Journal_Contract.Panel2.SuspendLayout();
            this.splitContainer_Journal_Contract.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Contracts)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer_Journal_Contract
            // 
            this.splitContainer_Journal_Contract.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer_Journal_Contract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Journal_Contract.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Journal_Contract.Name = "splitContainer_Journal_Contract";
            // 
            // splitContainer_Journal_Contract.Panel1
            // 
            this.splitContainer_Journal_Contract.Panel1.Controls.Add(this.TreeCalendar);
            // 
            // splitContainer_Journal_Contract.Panel2
            // 
            this.splitContainer_Journal_Contract.Panel2.Controls.Add(this.toolStrip3);
            this.splitContainer_Journal_Contract.Panel2.Controls.Add(this.GridContract);
            this.splitContainer_Journal_Contract.Size = new System.Drawing.Size(792, 566);
            this.splitContainer_Journal_Contract.SplitterDistance = 138;
            this.splitContainer_Journal_Contract.TabIndex = 0;
            // 
            // TreeCalendar
            // 
            this.TreeCalendar.BackColor = System.Drawing.Color.MintCream;
            this.TreeCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeCalendar.ImageIndex = 0;
            this.TreeCalendar.ImageList = this.imglistTreeCalendar;
            this.TreeCalendar.Location = new System.Drawing.Point(0, 0);
            this.TreeCalendar.Name = "TreeCalendar";
            this.TreeCalendar.SelectedImageIndex = 0;
            this.TreeCalendar.Size = new System.Drawing.Size(136, 564);
            this.TreeCalendar.TabIndex = 1;
            this.TreeCalendar.AfterSelect += new TreeViewEventHandler(this.TreeCalendar_AfterSelect);
            // 
            // imglistTreeCalendar
            // 
            this.imglistTreeCalendar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglistTreeCalendar.ImageStream")));
            this.imglistTreeCalendar.TransparentColor = System.Drawing.Color.Transparent;
            this.imglistTreeCalendar.Images.SetKeyName(0, "bullet_ball_glass_green.png");
            this.imglistTreeCalendar.Images.SetKeyName(1, "bullet_ball_glass_yellow.png");
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.BtnEdit,
            this.btnDelContract,
            this.toolStripSeparator8,
            this.btnRefreshContracts,
            this.btnPrint,
            this.btnFilter,
            this.btnDataVision,
            this.toolStripSeparator1,
            this.Count_Records});
            this.toolStrip3.Location = new System.Drawing.Point(0, 539);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(648, 25);
            this.toolStrip3.TabIndex = 20;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // btnNew
            // 
            this.btnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(23, 22);
            this.btnNew.Text = "Новый";
            this.btnNew.Click += new System.EventHandler(this.NewContract);
            // 
            // BtnEdit
            // 
            this.BtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("BtnEdit.Image")));
            this.BtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnEdit.Name = "BtnEdit";
            this.BtnEdit.Size = new System.Drawing.Size(23, 22);
            this.BtnEdit.Text = "Редактировать";
            this.BtnEdit.ToolTipText = "Редактировать";
            this.BtnEdit.Click += new System.EventHandler(this.EditContract);
            // 
            // btnDelContract
            // 
            this.btnDelContract.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelContract.Image = ((System.Drawing.Image)(resources.GetObject("btnDelContract.Image")));
            this.btnDelContract.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelContract.Name = "btnDelContract";
            this.btnDelContract.Size = new System.Drawing.Size(23, 22);
            this.btnDelContract.Text = "Удалить контракт";
            this.btnDelContract.ToolTipText = "Удалить контракт";
            this.btnDelContract.Click += new System.EventHandler(this.DeleteContract);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefreshContracts
            // 
            this.btnRefreshContracts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefreshContracts.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshContracts.Image")));
            this.btnRefreshContracts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshContracts.Name = "btnRefreshContracts";
            this.btnRefreshContracts.Size = new System.Drawing.Size(23, 22);
            this.btnRefreshContracts.Text = "Обновить";
            this.btnRefreshContracts.Click += new System.EventHandler(this.btnRefreshContracts_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "Печать";
            this.btnPrint.Click += new System.EventHandler(this.PrintExcelContract);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Фильтр";
            this.btnFilter.Click += new System.EventHandler(this.FilterContract);
            // 
            // btnDataVision
            // 
            this.btnDataVision.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDataVision.Image = ((System.Drawing.Image)(resources.GetObject("btnDataVision.Image")));
            this.btnDataVision.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDataVision.Name = "btnDataVision";
            this.btnDataVision.Size = new System.Drawing.Size(23, 22);
            this.btnDataVision.Text = "Видимость данных";
            this.btnDataVision.Click += new System.EventHandler(this.ContractDataVision);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Count_Records
            // 
            this.Count_Records.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Count_Records.Name = "Count_Records";
            this.Count_Records.Size = new System.Drawing.Size(69, 22);
            this.Count_Records.Text = "Нет записей";
            // 
            // GridContract
            // 
            this.GridContract.AllowUserToAddRows = false;
            this.GridContract.AllowUserToDeleteRows = false;
            this.GridContract.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridContract.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GridContract.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridContract.AutoGenerateColumns = false;
            this.GridContract.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridContract.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridContract.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GridContract.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DATE_CONTR,
            this.ORG_NAME,
            this.NUMBER,
            this.ACT_BEGIN,
            this.ACT_END,
            this.SUM_CONTR,
            this.PERIOD_CLOSING,
            this.STATUS_CONTRACT,
            this.ADD_INFO,
            this.ID,
            this.ID_STATUS_CONTRACT,
            this.ID_PRODUCT_GC,
            this.PEOPLE_ID_GC,
            this.ORGANIZATION_ID,
            this.ID_PERIOD_CLOSING,
            this.SERVICE_ID_GC});
            this.GridContract.DataSource = this.DS_Contracts;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridContract.DefaultCellStyle = dataGridViewCellStyle3;
            this.GridContract.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.GridContract.Location = new System.Drawing.Point(3, 3);
            this.GridContract.MultiSelect = false;
            this.GridContract.Name = "GridContract";
            this.GridContract.ReadOnly = true;
            this.GridContract.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridContract.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.GridContract.RowHeadersVisible = false;
            this.GridContract.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.GridContract.RowTemplate.Height = 20;
            this.GridContract.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GridContract.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridContract.ShowCellErrors = false;
            this.GridContract.ShowRowErrors = false;
            this.GridContract.Size = new System.Drawing.Size(642, 536);
            this.GridContract.TabIndex = 19;
            this.GridContract.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridContract_CellDoubleClick);
            this.GridContract.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.GridContract_CellFormatting);
            // 
            // DATE_CONTR
            // 
            this.DATE_CONTR.DataPropertyName = "DATE_CONTR";
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.DATE_CONTR.DefaultCellStyle = dataGridViewCellStyle5;
            this.DATE_CONTR.HeaderText = "Дата";
            this.DATE_CONTR.Name = "DATE_CONTR";
            this.DATE_CONTR.ReadOnly = true;
            this.DATE_CONTR.Width = 65;
            // 
            // ORG_NAME
            // 
            this.ORG_NAME.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ORG_NAME.DataPropertyName = "ORG_NAME";
            this.ORG_NAME.HeaderText = "Организация";
            this.ORG_NAME.Name = "ORG_NAME";
            this.ORG_NAME.ReadOnly = true;
            // 
            // NUMBER
            // 
            this.NUMBER.DataPropertyName = "NUMBER";
            this.NUMBER.HeaderText = "Номер";
            this.NUMBER.Name = "NUMBER";
            this.NUMBER.ReadOnly = true;
            this.NUMBER.Visible = false;
            this.NUMBER.Width = 65;
            // 
            // ACT_BEGIN
            // 
            this.ACT_BEGIN.DataPropertyName = "ACT_BEGIN";
            this.ACT_BEGIN.HeaderText = "Действует с";
            this.ACT_BEGIN.Name = "ACT_BEGIN";
            this.ACT_BEGIN.ReadOnly = true;
            this.ACT_BEGIN.Width = 80;
            // 
            // ACT_END
            // 
            this.ACT_END.DataPropertyName = "ACT_END";
            this.ACT_END.FillWeight = 65F;
            this.ACT_END.HeaderText = "Действует по";
            this.ACT_END.Name = "ACT_END";
            this.ACT_END.ReadOnly = true;
            this.ACT_END.Width = 85;
            // 
            // SUM_CONTR
            // 
            this.SUM_CONTR.DataPropertyName = "SUM_CONTR";
            this.SUM_CONTR.HeaderText = "Сумма";
            this.SUM_CONTR.Name = "SUM_CONTR";
            this.SUM_CONTR.ReadOnly = true;
            this.SUM_CONTR.Width = 50;
            // 
            // PERIOD_CLOSING
            // 
            this.PERIOD_CLOSING.DataPropertyName = "PERIOD_CLOSING";
            this.PERIOD_CLOSING.HeaderText = "Период закрытия";
            this.PERIOD_CLOSING.Name = "PERIOD_CLOSING";
            this.PERIOD_CLOSING.ReadOnly = true;
            // 
            // STATUS_CONTRACT
            // 
            this.STATUS_CONTRACT.DataPropertyName = "STATUS_CONTRACT";
            this.STATUS_CONTRACT.HeaderText = "Статус";
            this.STATUS_CONTRACT.Name = "STATUS_CONTRACT";
            this.STATUS_CONTRACT.ReadOnly = true;
            // 
            // ADD_INFO
            // 
            this.ADD_INFO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ADD_INFO.DataPropertyName = "ADD_INFO";
            this.ADD_INFO.HeaderText = "Примечание";
            this.ADD_INFO.Name = "ADD_INFO";
            this.ADD_INFO.ReadOnly = true;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // ID_STATUS_CONTRACT
            // 
            this.ID_STATUS_CONTRACT.DataPropertyName = "ID_STATUS_CONTRACT";
            this.ID_STATUS_CONTRACT.HeaderText = "ID_STATUS_CONTRACT";
            this.ID_STATUS_CONTRACT.Name = "ID_STATUS_CONTRACT";
            this.ID_STATUS_CONTRACT.ReadOnly = true;
            this.ID_STATUS_CONTRACT.Visible = false;
            // 
            // ID_PRODUCT_GC
            // 
            this.ID_PRODUCT_GC.DataPropertyName = "PRODUCT_ID";
            this.ID_PRODUCT_GC.HeaderText = "ID_PRODUCT";
            this.ID_PRODUCT_GC.Name = "ID_PRODUCT_GC";
            this.ID_PRODUCT_GC.ReadOnly = true;
            this.ID_PRODUCT_GC.Visible = false;
            // 
            // PEOPLE_ID_GC
            // 
            this.PEOPLE_ID_GC.DataPropertyName = "PEOPLE_ID";
            this.PEOPLE_ID_GC.HeaderText = "ID_PEOPLE";
            this.PEOPLE_ID_GC.Name = "PEOPLE_ID_GC";
            this.PEOPLE_ID_GC.ReadOnly = true;
            this.PEOPLE_ID_GC.Visible = false;
            // 
            // ORGANIZATION_ID
            // 
            this.ORGANIZATION_ID.DataPropertyName = "ORGANIZATION_ID";
            this.ORGANIZATION_ID.HeaderText = "ID_ORGANIZATION";
            this.ORGANIZATION_ID.Name = "ORGANIZATION_ID";
            this.ORGANIZATION_ID.ReadOnly = true;
            this.ORGANIZATION_ID.Visible = false;
            // 
            // ID_PERIOD_CLOSING
            // 
            this.ID_PERIOD_CLOSING.DataPropertyName = "ID_PERIOD_CLOSING";
            this.ID_PERIOD_CLOSING.HeaderText = "ID_PERIOD_CLOSING";
            this.ID_PERIOD_CLOSING.Name = "ID_PERIOD_CLOSING";
            this.ID_PERIOD_CLOSING.ReadOnly = true;
            this.ID_PERIOD_CLOSING.Visible = false;
            // 
            // SERVICE_ID_GC
            // 
            this.SERVICE_ID_GC.DataPropertyName = "SERVICE_ID";
            this.SERVICE_ID_GC.HeaderText = "ID_SERVICE";
            this.SERVICE_ID_GC.Name = "SERVICE_ID_GC";
            this.SERVICE_ID_GC.ReadOnly = true;
            this.SERVICE_ID_GC.Visible = false;
            // 
            // Journal_Contract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.splitContainer_Journal_Contract);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Journal_Contract";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Журнал контрактов";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Journal_Contract_FormClosed);
            this.Leave += new EventHandler(this.Journal_Contract_Leave);
            this.splitContainer_Journal_Contract.Panel1.ResumeLayout(false);
            this.splitContainer_Journal_Contract.Panel2.ResumeLayout(false);
            this.splitContainer_Journal_Contract.Panel2.PerformLayout();
            this.splitContainer_Journal_Contract.ResumeLayout(false);
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Contracts)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

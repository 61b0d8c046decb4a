/*
 * A Windows Forms window for managing the records of the people table: it lists them in a grid and
 * lets the operator add, edit or delete them. Each database action first reopens the shared OLE DB
 * connection through Global_Connect, then runs a parameterized command, then reloads the grid
 * through Refresh_Form. Add and edit go through a modal EditUser dialog, and the database is
 * written only when that dialog returns OK. The edit and double-click handlers read the selected
 * row's values from the grid, including columns that are hidden.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using NPOI.HSSF.UserModel; 
using System.IO;



namespace Phone
{
    public class Users : Form
    {
        /// <summary>
        /// Shared by every handler in the form; Global_Connect replaces it with a freshly opened
        /// connection on each call.
        /// </summary>
        public OleDbConnection global_connect;
    


        /// <summary>
        /// Read-only, single, full-row selection, so CurrentRow is the record that edit and delete
        /// act on.
        /// </summary>
        private DataGridView GRID_USER;
        private ToolStrip toolStrip3;
        private ToolStripButton btnNewUser;
        private ToolStripButton BtnEditUser;
        private ToolStripButton btnDeleteUser;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton btnRefreshUsers;
        /// <summary>
        /// Holds the DataTable filled by Refresh_Form; the grid is bound to it, so assigning a new
        /// table redraws the list.
        /// </summary>
        private BindingSource DS_USERS;
        /// <summary>
        /// ID, LOGIN, PASS, ACCESS_CODE_ID and AUTH_TAGS are hidden but still bound, and the
        /// handlers read their cells by column name.
        /// </summary>
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn LOGIN;
        private DataGridViewTextBoxColumn PASS;
        private DataGridViewTextBoxColumn PEOPLE_FIO;
        private DataGridViewTextBoxColumn PEOPLE_FIO_SH;
        private DataGridViewTextBoxColumn ACCESS_CODE;
        private DataGridViewTextBoxColumn ACCESS_CODE_ID;
        private DataGridViewTextBoxColumn AUTH_TAGS;
        private System.ComponentModel.IContainer components = null;

        public Users()
        {
            Utils.ScaleForm(this);
            InitializeComponent();
            // Has to run after InitializeComponent, because DS_USERS is created there.
            Refresh_Form();
        }
        /// <summary>
        /// функция установки соединения с базой
        /// </summary>
       
        public void Global_Connect()
        {
            try
            {
                // Closes the previous connection, if any, before the field is overwritten with a
                // new one.
                if (global_connect != null) global_connect.Close();
                // The OLE DB "file name" keyword loads the connection settings from phone.udl in
                // the executable's folder.
                global_connect = new OleDbConnection("file name=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\phone.udl");
                global_connect.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка подключения " + ex.Message);
                // After showing the message it rethrows, so the calling handler stops before
                // running any command.
                throw;
            }
        }

        /// <summary>
        /// Handler for the Refresh button; it runs the same query as Refresh_Form.
        /// </summary>
        private void RefreshForm(object sender, EventArgs e)
        {          

            Global_Connect();
            // An inner join on access_code_id, so a person whose code has no matching access_code
            // row is left out of the list.
            OleDbCommand command_users = new OleDbCommand("  select people.id, people_fio, people_fio_sh, access_code, access_code_id, login, pass, auth_tags from " +
                                       " people, access_code where access_code.id=access_code_id ", global_connect);
            OleDbDataAdapter da_users = new OleDbDataAdapter(command_users);
            DataTable dt_users = new DataTable();
            da_users.Fill(dt_users);
            DS_USERS.DataSource = dt_users;
        }

        public void Refresh_Form()
        {
            Global_Connect();
            OleDbCommand command_users = new OleDbCommand("  select people.id, people_fio, people_fio_sh, access_code, access_code_id, login, pass, auth_tags from " +
                                       " people, access_code where access_code.id=access_code_id ", global_connect);
            OleDbDataAdapter da_users = new OleDbDataAdapter(command_users);
            DataTable dt_users = new DataTable();
            da_users.Fill(dt_users);
            DS_USERS.DataSource = dt_users;

        
        }

        private void New(object sender, EventArgs e)
        {
            EditUser new_user = new EditUser();
            // Index 1 maps to access_code_id 2 when saved (index + 1), so new records start with
            // that code unless it is changed.
            new_user.ACCESS_CODE.SelectedIndex = 1;
            new_user.ShowDialog();
            if (new_user.DialogResult == DialogResult.OK)
            {
                Global_Connect();
                // OleDb binds the ? markers by position, not by name, so the AddWithValue calls
                // must stay in the same order as the columns.
                OleDbCommand new_polz = new OleDbCommand(" insert into people (people_fio,  people_fio_sh, login, pass, access_code_id, auth_tags) values (?, ?, ?, ?, ?, ?)", global_connect);
                new_polz.Parameters.AddWithValue("@people_fio", new_user.PEOPLE_FIO.Text);
                new_polz.Parameters.AddWithValue("@people_fio_sh", new_user.PEOPLE_FIO_SH.Text);
                new_polz.Parameters.AddWithValue("@login", new_user.LOGIN.Text);
                // Only the value returned by Login.HashPass is stored, never the typed text.
                new_polz.Parameters.AddWithValue("@pass", Login.HashPass(new_user.PASS.Text));
                // The combo index is turned into an id by adding one, e.g. index 0 becomes id 1,
                // so the list order must follow access_code ids starting at 1.
                new_polz.Parameters.AddWithValue("@access_code_id", new_user.ACCESS_CODE.SelectedIndex + 1);
                new_polz.Parameters.AddWithValue("@auth_tags", new_user.textBox1.Text);
                new_polz.ExecuteNonQuery();
                Refresh_Form();
            }
        }

        private void Edit(object sender, EventArgs e)
        {
            EditUser new_user = new EditUser();
            // The reverse of the save mapping: access_code_id 3 selects index 2.
            new_user.ACCESS_CODE.SelectedIndex = Convert.ToInt32(GRID_USER.CurrentRow.Cells["ACCESS_CODE_ID"].Value) - 1;
            new_user.PEOPLE_FIO.Text = GRID_USER.CurrentRow.Cells["PEOPLE_FIO"].Value.ToString();
            new_user.PEOPLE_FIO_SH.Text = GRID_USER.CurrentRow.Cells["PEOPLE_FIO_SH"].Value.ToString();
            new_user.LOGIN.Text =  GRID_USER.CurrentRow.Cells["LOGIN"].Value.ToString();
            // The box is filled with the stored value from the hidden PASS column, so the save
            // step can tell whether it was changed.
            new_user.PASS.Text = GRID_USER.CurrentRow.Cells["PASS"].Value.ToString();
            new_user.textBox1.Text = GRID_USER.CurrentRow.Cells["AUTH_TAGS"].Value.ToString();
            new_user.ShowDialog();
            if (new_user.DialogResult == DialogResult.OK)
            {
                Global_Connect();
                OleDbCommand new_pol = new OleDbCommand(" update people set people_fio= ?, people_fio_sh=?, login=?,pass=?,access_code_id=?, auth_tags=? where id=?", global_connect);
                new_pol.Parameters.AddWithValue("@people_fio", new_user.PEOPLE_FIO.Text);
                new_pol.Parameters.AddWithValue("@people_fio_sh", new_user.PEOPLE_FIO_SH.Text);
                new_pol.Parameters.AddWithValue("@login", new_user.LOGIN.Text);
                // пароль хешируется, только если его изменили (иначе в поле уже хеш из базы)
                new_pol.Parameters.AddWithValue("@pass", new_user.PASS.Text == GRID_USER.CurrentRow.Cells["PASS"].Value.ToString() ? new_user.PASS.Text : Login.HashPass(new_user.PASS.Text));
                new_pol.Parameters.AddWithValue("@access_code_id", new_user.ACCESS_CODE.SelectedIndex + 1);
                new_pol.Parameters.AddWithValue("@auth_tags", new_user.textBox1.Text);
                // The hidden ID cell identifies the row, and this parameter is added last to match
                // the final ? in the where clause.
                new_pol.Parameters.AddWithValue("@id", GRID_USER.CurrentRow.Cells["ID"].Value);
                new_pol.ExecuteNonQuery();
                // The table is reloaded from the database rather than patched, so the grid shows
                // what was actually saved.
                Refresh_Form();
            }
        }

        private void Delete(object sender, EventArgs e)
        {
            Global_Connect();
            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show(" Вы действительно желаете удалить \n всю информацию о пользователе?","Удаление пользователя", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    OleDbCommand del_people = new OleDbCommand(" delete from people where id=?", global_connect);
                    del_people.Parameters.AddWithValue("@id", GRID_USER.CurrentRow.Cells["ID"].Value);
                    del_people.ExecuteNonQuery();
                    Refresh_Form();
                   }
                catch (Exception er)
                {
                    // If the database refuses the delete, its error is shown and the grid is not
                    // reloaded.
                    MessageBox.Show("Невозможно удалить: " + er.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Does the same work as Edit on a double-click, except that a null LOGIN cell is shown as
        /// an empty string.
        /// </summary>
        private void GRID_USER_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            EditUser new_user = new EditUser();
            new_user.ACCESS_CODE.SelectedIndex = Convert.ToInt32(GRID_USER.CurrentRow.Cells["ACCESS_CODE_ID"].Value) - 1;
            new_user.PEOPLE_FIO.Text = GRID_USER.CurrentRow.Cells["PEOPLE_FIO"].Value.ToString();
            new_user.PEOPLE_FIO_SH.Text = GRID_USER.CurrentRow.Cells["PEOPLE_FIO_SH"].Value.ToString();
            new_user.LOGIN.Text = GRID_USER.CurrentRow.Cells["LOGIN"].Value == null ? string.Empty : GRID_USER.CurrentRow.Cells["LOGIN"].Value.ToString();
            new_user.PASS.Text = GRID_USER.CurrentRow.Cells["PASS"].Value.ToString();
            new_user.textBox1.Text = GRID_USER.CurrentRow.Cells["AUTH_TAGS"].Value.ToString();
            new_user.ShowDialog();
            if (new_user.DialogResult == DialogResult.OK)
            {
                Global_Connect();
                OleDbCommand new_pol = new OleDbCommand(" update people set people_fio= ?, people_fio_sh=?, login=?,pass=?,access_code_id=?, auth_tags=? where id=?", global_connect);
                new_pol.Parameters.AddWithValue("@people_fio", new_user.PEOPLE_FIO.Text);
                new_pol.Parameters.AddWithValue("@people_fio_sh", new_user.PEOPLE_FIO_SH.Text);
                new_pol.Parameters.AddWithValue("@login", new_user.LOGIN.Text);
                // пароль хешируется, только если его изменили (иначе в поле уже хеш из базы)
                new_pol.Parameters.AddWithValue("@pass", new_user.PASS.Text == GRID_USER.CurrentRow.Cells["PASS"].Value.ToString() ? new_user.PASS.Text : Login.HashPass(new_user.PASS.Text));
                new_pol.Parameters.AddWithValue("@access_code_id", new_user.ACCESS_CODE.SelectedIndex + 1);
                new_pol.Parameters.AddWithValue("@auth_tags", new_user.textBox1.Text);
                new_pol.Parameters.AddWithValue("@id", GRID_USER.CurrentRow.Cells["ID"].Value);
                new_pol.ExecuteNonQuery();
                Refresh_Form();
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns DS_USERS, which was created with it, so the binding source is
            // disposed here together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with AutoGenerateColumns off, so only the eight declared columns appear,
        /// each bound through DataPropertyName to a field of the query, and wires the toolbar
        /// buttons to New, Edit, Delete and RefreshForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Users));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GRID_USER = new System.Windows.Forms.DataGridView();
            this.DS_USERS = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.btnNewUser = new System.Windows.Forms.ToolStripButton();
            this.BtnEditUser = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteUser = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefreshUsers = new System.Windows.Forms.ToolStripButton();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOGIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PASS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PEOPLE_FIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PEOPLE_FIO_SH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACCESS_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACCESS_CODE_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AUTH_TAGS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_USER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_USERS)).BeginInit();
            this.toolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // GRID_USER
            // 
            this.GRID_USER.AllowUserToAddRows = false;
            this.GRID_USER.AllowUserToDeleteRows = false;
            this.GRID_USER.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GRID_USER.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GRID_USER.AutoGenerateColumns = false;
            this.GRID_USER.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GRID_USER.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.GRID_USER.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.LOGIN,
            this.PASS,
            this.PEOPLE_FIO,
            this.PEOPLE_FIO_SH,
            this.ACCESS_CODE,
            this.ACCESS_CODE_ID,
            this.AUTH_TAGS});
            this.GRID_USER.DataSource = this.DS_USERS;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GRID_USER.DefaultCellStyle = dataGridViewCellStyle2;
            this.GRID_USER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_USER.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.GRID_USER.Location = new System.Drawing.Point(0, 0);
            this.GRID_USER.MultiSelect = false;
            this.GRID_USER.Name = "GRID_USER";
            this.GRID_USER.ReadOnly = true;
            this.GRID_USER.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.GRID_USER.RowHeadersVisible = false;
            this.GRID_USER.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.GRID_USER.RowTemplate.Height = 20;
            this.GRID_USER.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GRID_USER.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GRID_USER.ShowCellErrors = false;
            this.GRID_USER.ShowRowErrors = false;
            this.GRID_USER.Size = new System.Drawing.Size(575, 443);
            this.GRID_USER.TabIndex = 23;
            this.GRID_USER.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_USER_CellDoubleClick);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewUser,
            this.BtnEditUser,
            this.btnDeleteUser,
            this.toolStripSeparator8,
            this.btnRefreshUsers});
            this.toolStrip3.Location = new System.Drawing.Point(0, 418);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(575, 25);
            this.toolStrip3.TabIndex = 24;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // btnNewUser
            // 
            this.btnNewUser.Image = ((System.Drawing.Image)(resources.GetObject("btnNewUser.Image")));
            this.btnNewUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewUser.Name = "btnNewUser";
            this.btnNewUser.Size = new System.Drawing.Size(65, 22);
            this.btnNewUser.Text = "Новый";
            this.btnNewUser.Click += new System.EventHandler(this.New);
            // 
            // BtnEditUser
            // 
            this.BtnEditUser.Image = ((System.Drawing.Image)(resources.GetObject("BtnEditUser.Image")));
            this.BtnEditUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnEditUser.Name = "BtnEditUser";
            this.BtnEditUser.Size = new System.Drawing.Size(107, 22);
            this.BtnEditUser.Text = "Редактировать";
            this.BtnEditUser.ToolTipText = "Редактировать";
            this.BtnEditUser.Click += new System.EventHandler(this.Edit);
            // 
            // btnDeleteUser
            // 
            this.btnDeleteUser.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteUser.Image")));
            this.btnDeleteUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteUser.Name = "btnDeleteUser";
            this.btnDeleteUser.Size = new System.Drawing.Size(71, 22);
            this.btnDeleteUser.Text = "Удалить";
            this.btnDeleteUser.ToolTipText = "Удалить";
            this.btnDeleteUser.Click += new System.EventHandler(this.Delete);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefreshUsers
            // 
            this.btnRefreshUsers.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshUsers.Image")));
            this.btnRefreshUsers.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshUsers.Name = "btnRefreshUsers";
            this.btnRefreshUsers.Size = new System.Drawing.Size(81, 22);
            this.btnRefreshUsers.Text = "Обновить";
            this.btnRefreshUsers.Click += new System.EventHandler(this.RefreshForm);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // LOGIN
            // 
            this.LOGIN.DataPropertyName = "LOGIN";
            this.LOGIN.HeaderText = "LOGIN";
            this.LOGIN.Name = "LOGIN";
            this.LOGIN.ReadOnly = true;
            this.LOGIN.Visible = false;
            // 
            // PASS
            // 
            this.PASS.DataPropertyName = "PASS";
            this.PASS.HeaderText = "PASS";
            this.PASS.Name = "PASS";
            this.PASS.ReadOnly = true;
            this.PASS.Visible = false;
            // 
            // PEOPLE_FIO
            // 
            this.PEOPLE_FIO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PEOPLE_FIO.DataPropertyName = "PEOPLE_FIO";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PEOPLE_FIO.DefaultCellStyle = dataGridViewCellStyle3;
            this.PEOPLE_FIO.FillWeight = 250F;
            this.PEOPLE_FIO.HeaderText = "Фамилия Имя Отчество";
            this.PEOPLE_FIO.Name = "PEOPLE_FIO";
            this.PEOPLE_FIO.ReadOnly = true;
            // 
            // PEOPLE_FIO_SH
            // 
            this.PEOPLE_FIO_SH.DataPropertyName = "PEOPLE_FIO_SH";
            this.PEOPLE_FIO_SH.FillWeight = 70F;
            this.PEOPLE_FIO_SH.HeaderText = "Фамилия И.О.";
            this.PEOPLE_FIO_SH.Name = "PEOPLE_FIO_SH";
            this.PEOPLE_FIO_SH.ReadOnly = true;
            // 
            // ACCESS_CODE
            // 
            this.ACCESS_CODE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.ACCESS_CODE.DataPropertyName = "ACCESS_CODE";
            this.ACCESS_CODE.FillWeight = 80F;
            this.ACCESS_CODE.HeaderText = "Доступ";
            this.ACCESS_CODE.Name = "ACCESS_CODE";
            this.ACCESS_CODE.ReadOnly = true;
            this.ACCESS_CODE.Width = 69;
            // 
            // ACCESS_CODE_ID
            // 
            this.ACCESS_CODE_ID.DataPropertyName = "ACCESS_CODE_ID";
            this.ACCESS_CODE_ID.HeaderText = "ACCESS_COD_ID";
            this.ACCESS_CODE_ID.Name = "ACCESS_CODE_ID";
            this.ACCESS_CODE_ID.ReadOnly = true;
            this.ACCESS_CODE_ID.Visible = false;
            // 
            // AUTH_TAGS
            // 
            this.AUTH_TAGS.DataPropertyName = "AUTH_TAGS";
            this.AUTH_TAGS.HeaderText = "AUTH_TAGS";
            this.AUTH_TAGS.Name = "AUTH_TAGS";
            this.AUTH_TAGS.ReadOnly = true;
            this.AUTH_TAGS.Visible = false;
            // 
            // Users
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 443);
            this.Controls.Add(this.toolStrip3);
            this.Controls.Add(this.GRID_USER);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Users";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Администрирование пользовательских прав";
            ((System.ComponentModel.ISupportInitialize)(this.GRID_USER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_USERS)).EndInit();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

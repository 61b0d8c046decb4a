/*
 * Edits the organization or folder selected in TreeOrgList: it loads the ORGANIZATION row whose ID
 * equals the node's Name, shows either a folder rename dialog or the full organization dialog, and
 * writes the result back with an UPDATE. Before a changed name is saved, FindNode is asked whether
 * the tree already holds that text; if so, that node is selected and nothing is written. After a
 * save, TreeOrgBuilding rebuilds the tree and the edited entry is selected again by its new name.
 * The shared fields global_connect, Cmd_ORG_INFO and ORG_INFO_reader carry the connection and the
 * loaded row, and that row is reread after the dialogs close.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Phone
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Needs a selected node, and that node's Name is used as the organization ID in every
        /// statement below, so tree nodes must be keyed by ID.
        /// </summary>
        private void BtnEditOrg_Click(object sender, EventArgs e)
        {
            if (TreeOrgList.SelectedNode == null)
            {
                MessageBox.Show("Выберете организацию или папку, которую хотите редактировать");
                return;
            }
            // The using block below disposes global_connect when it is left by any path, including
            // the returns inside it, so Global_Connect is called right before it.
            Global_Connect();

            try
            {

                TreeNode findNode;
                New_Organization editOrg;
                Fm_AddNewFolderOrg fmAddFolder;

                using (global_connect)
                {
                    editOrg = new New_Organization();
                    editOrg.Text = "Редактирование организации";

                    Cmd_ORG_INFO = new OleDbCommand(@"Select ORG_NAME, ORG_NAME_FULL, ADRESS, ORG_BOSS, NOTE_ORG, PHONE_NUMBER, NOW, LVL, OFFICE_COD, IS_FOLDER from ORGANIZATION where ID=:PAR_ORG_ID ", global_connect);
                    // The placeholder is replaced with the node Name as plain text, so the ID
                    // reaches the SQL as a literal; a node named 42 gives where ID=42.
                    Cmd_ORG_INFO.CommandText = Cmd_ORG_INFO.CommandText.Replace(":PAR_ORG_ID", TreeOrgList.SelectedNode.Name);
                    ORG_INFO_reader = Cmd_ORG_INFO.ExecuteReader();
                    // Reads the one row for this ID; every later ORG_INFO_reader lookup, including
                    // those made after the dialogs close, uses this same row as the original
                    // values.
                    ORG_INFO_reader.Read();

                    // IS_FOLDER equal to the string T marks a folder, which only gets a name
                    // dialog and then returns; any other value falls through to the full
                    // organization editor.
                    if (ORG_INFO_reader["IS_FOLDER"].Equals("T"))
                    {
                        fmAddFolder = new Fm_AddNewFolderOrg();
                        fmAddFolder.Text = "Переименование папки";
                        fmAddFolder.textBox1.Text = ORG_INFO_reader["ORG_NAME"].ToString();
                        fmAddFolder.ShowDialog();
                        if (fmAddFolder.DialogResult == DialogResult.OK)
                        {
                            // Nothing is written when the dialog is not confirmed or the name is
                            // unchanged.
                            if (fmAddFolder.textBox1.Text.ToString() != ORG_INFO_reader["ORG_NAME"].ToString())
                            {
                                // FindNode searches the tree by text; a hit means the name is
                                // taken, so the user is moved to that node instead of saving.
                                findNode = FindNode(TreeOrgList, fmAddFolder.textBox1.Text.ToString());
                                if (findNode != null)
                                {
                                    MessageBox.Show("Каталог или организация с указанным именем уже существует");
                                    TreeOrgList.SelectedNode = findNode;
                                    TreeOrgList.Focus();
                                    return;
                                }

                                OleDbCommand cmd = null;

                                if (ORG_INFO_reader["IS_FOLDER"].ToString() == "T")
                                {
                                    // Only org_name is an OLE DB positional ? parameter; LVL,
                                    // OFFICE_COD and ID are pasted in as text from the loaded row,
                                    // so the folder keeps its place in the tree.
                                    cmd = new OleDbCommand(@"update organization set org_name=?,is_folder = 'T', LVL = :IN_LVL, office_cod=:office_cod where id=:id", global_connect);
                                    cmd.Parameters.AddWithValue("@org_name", fmAddFolder.textBox1.Text);
                                    cmd.CommandText = cmd.CommandText.Replace(":IN_LVL", ORG_INFO_reader["LVL"].ToString());
                                    cmd.CommandText = cmd.CommandText.Replace(":office_cod", ORG_INFO_reader["OFFICE_COD"].ToString());
                                    cmd.CommandText = cmd.CommandText.Replace(":id", TreeOrgList.SelectedNode.Name);
                                }
                                cmd.ExecuteNonQuery();

                                // Rebuilding replaces the tree's nodes, so the renamed entry is
                                // looked up again by its new text rather than kept by reference.
                                TreeOrgBuilding();

                                findNode = FindNode(TreeOrgList, fmAddFolder.textBox1.Text.ToString());

                                if (findNode != null)
                                {
                                    TreeOrgList.SelectedNode = findNode;
                                    TreeOrgList.Focus();
                                }
                            }
                        }
                        // Every folder path returns here, so a folder never reaches the
                        // organization editor below.
                        return;
                    }

                    editOrg.NAME_ORG.Text = ORG_INFO_reader["ORG_NAME"].ToString();
                    editOrg.ORG_NAME_FULL.Text = ORG_INFO_reader["ORG_NAME_FULL"].ToString();
                    editOrg.ADRESS.Text = ORG_INFO_reader["adress"].ToString();
                    editOrg.ORG_BOSS.Text = ORG_INFO_reader["ORG_BOSS"].ToString();
                    editOrg.PHONE_NUMBER.Text = ORG_INFO_reader["PHONE_NUMBER"].ToString();
                    editOrg.NOTE_ORG.Text = ORG_INFO_reader["NOTE_ORG"].ToString();
                    // NOW holding T checks the box; any other value, NULL included, leaves it
                    // unchecked.
                    if (ORG_INFO_reader["NOW"].Equals("T"))
                        editOrg.NOW_CHK_BX.Checked = true;
                    else
                        editOrg.NOW_CHK_BX.Checked = false;
                    editOrg.ShowDialog();
                    if (editOrg.DialogResult == DialogResult.OK)
                    {
                        if (editOrg.NAME_ORG.Text != ORG_INFO_reader["ORG_NAME"].ToString())
                        {
                            findNode = FindNode(TreeOrgList, editOrg.NAME_ORG.Text.ToString());
                            if (findNode != null)
                            {
                                MessageBox.Show("Каталог или организация с указанным именем уже существует");
                                TreeOrgList.SelectedNode = findNode;
                                TreeOrgList.Focus();
                                return;
                            }
                        }
                        // The value carries its own quotes because it is pasted into the SQL text
                        // as a literal, not bound as a parameter.
                        string nowOrg;
                        if (editOrg.NOW_CHK_BX.Checked)
                            nowOrg = "'T'";
                        else
                            nowOrg = "'F'";
                        string new_office_cod;
                        // A NULL OFFICE_COD reads as an empty string through ToString and is
                        // stored as 0, so the UPDATE never gets an empty office_cod= clause.
                        if (ORG_INFO_reader["OFFICE_COD"].ToString() == "")
                            new_office_cod = "0";
                        else
                            new_office_cod = ORG_INFO_reader["OFFICE_COD"].ToString();

                        OleDbCommand cmd = null;
                        if (ORG_INFO_reader["IS_FOLDER"].ToString() == "T")
                        {
                            cmd = new OleDbCommand(@"update organization set org_name=?,is_folder = 'T', LVL = :IN_LVL, office_cod=:office_cod where id=:id", global_connect);
                            cmd.Parameters.AddWithValue("@org_name", editOrg.NAME_ORG.Text.ToString());
                            cmd.CommandText = cmd.CommandText.Replace(":IN_LVL", ORG_INFO_reader["LVL"].ToString());
                            cmd.CommandText = cmd.CommandText.Replace(":office_cod", new_office_cod);
                            cmd.CommandText = cmd.CommandText.Replace(":id", TreeOrgList.SelectedNode.Name);
                        }
                        else
                        {
                            // The ? markers are bound by position in the order parameters are
                            // added: name, full name, address, note, phone, boss; the names passed
                            // to AddWithValue play no part, so the Add calls must follow the ?
                            // order in this text.
                            cmd = new OleDbCommand(@"update organization set org_name=?, ORG_NAME_FULL=?,adress=?,note_org=?,phone_number=?,now=:now,ORG_BOSS=?,LVL=:lvl,is_folder = 'F', office_cod=:office_cod where id=:id", global_connect);
                            cmd.Parameters.AddWithValue("@org_name", editOrg.NAME_ORG.Text);
                            cmd.Parameters.AddWithValue("@in_org_name_full", editOrg.ORG_NAME_FULL.Text);
                            cmd.Parameters.AddWithValue("@adress", editOrg.ADRESS.Text);
                            cmd.Parameters.AddWithValue("@note_org", editOrg.NOTE_ORG.Text);
                            cmd.Parameters.AddWithValue("@phone_number", editOrg.PHONE_NUMBER.Text);
                            cmd.CommandText = cmd.CommandText.Replace(":now", nowOrg);
                            cmd.Parameters.AddWithValue("@boss_org", editOrg.ORG_BOSS.Text);
                            cmd.CommandText = cmd.CommandText.Replace(":office_cod", new_office_cod);
                            // LVL is written back with its loaded value, so editing an
                            // organization leaves its level in the tree as it was.
                            cmd.CommandText = cmd.CommandText.Replace(":lvl", ORG_INFO_reader["LVL"].ToString());
                            cmd.CommandText = cmd.CommandText.Replace(":id", TreeOrgList.SelectedNode.Name);
                        }
                        
                        cmd.ExecuteNonQuery();

                        TreeOrgBuilding();
                        // The tree was rebuilt, so the edited organization is found again by the
                        // name just saved.
                        findNode = FindNode(TreeOrgList, editOrg.NAME_ORG.Text.ToString());
                        if (findNode != null)
                        {
                            TreeOrgList.SelectedNode = findNode;
                            TreeOrgList.Focus();
                        }
                    }
                }
            }
            catch (Exception Ess)
            {
                // A failure while loading, in the dialogs or in the UPDATE lands here as a
                // message, and the method ends without retrying.
                MessageBox.Show("Ошибка при редактировании организации: " + Ess.Message.ToString());
                return;
            }
        }
    }
}

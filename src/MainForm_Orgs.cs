/*
 * Builds and maintains the organization hierarchy shown in TreeOrgList, and fills the panels that
 * depend on the selected organization. Each organization row links to its parent through
 * office_cod, which holds the parent's id. Its depth is lvl, and every tree node is keyed by the
 * row id in its Name. TreeOrgBuilding rebuilds the whole tree, filtered by show_active_org and
 * Properties.Settings.Default.ID_ALONE_ORG. Selecting a node runs TreeOrgList_AfterSelect, which
 * loads contacts, calls, devices, an HTML summary and, through Contract_Org_Tree_Building, the
 * contract tree. The search box, add, delete and new-organization handlers change the database and
 * then rebuild the tree or edit it in place; each calls Global_Connect first, works through the
 * shared global_connect field, and disposes that connection in its own finally block.
 */
#region USING directives

using System;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;


using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.POIFS.FileSystem;
using NPOI.SS.Formula.Eval;
using NPOI.SS.UserModel;
using NPOI.DDF;

#endregion

namespace Phone
{
  public partial class MainForm : Form
  {
    #region Заполнение дерева организаций
    /// <summary>
    /// Заполнение дерева организаций, из ранее выскочившего open_connect
    /// </summary>
    public void TreeOrgBuilding()
    {
      // The splash window is shown and repainted before the loop, because the loop below keeps the
      // UI thread busy and the window would not otherwise get drawn.
      SplashProgress okno_progress = new SplashProgress();
      okno_progress.Label_action.Text = "Построение дерева организаций";
      okno_progress.Show();
      okno_progress.Update();
      okno_progress.progressBar1.Value = 0;

      // Receives the result of Nodes.Find, used to locate a row's parent node by its key.
      TreeNode[] FIND_NODE;
      //По умолчанию отображаются папки и компании
      int IMG_IDX = 0;
      int TRNODE_IDX = 3;


      //и ужно почистить старые-седые.
      TreeOrgList.Nodes.Clear();

      // Holds the result of GetRootNodeName while ID_ALONE_ORG limits the tree to one top-level
      // organization.
      string TMP_ROOT_NODE = "";

      //открываем соединение
      Global_Connect();


      // Kept as a second reference so the finally block can dispose the connection that this
      // method used.
      OleDbConnection orglistremote = global_connect;

      try
      {
        // Ordering by lvl means every parent row is read before its children, so a child's parent
        // node already exists when Find looks it up by office_cod. The aliases are read back below
        // in upper case, which works because the data reader's column lookup falls back to a
        // case-insensitive match.
        Com_TREE_ORG = new OleDbCommand("SELECT org.org_name as out_name_org, org.id as out_id_org, org.lvl as out_lvl, org.office_cod as out_office_cod, org.is_folder as out_is_folder, org.now as out_now from organization org where org.lvl is not null order by org.lvl, org.org_name ", global_connect);
        TREE_ORG_Reader = Com_TREE_ORG.ExecuteReader();

        //
        //Попробуем получить числюган
        //
        int intMaxOrg = -1;
        // Counts the rows with the same filter as the main query, so the progress bar's maximum
        // matches the number of rows the loop will read.
        OleDbCommand tmp_Com_TREE_ORG = new OleDbCommand("select count(*) as OUT_COL from organization org where org.lvl is not null", global_connect);
        OleDbDataReader tmp_TREE_ORG_Reader = tmp_Com_TREE_ORG.ExecuteReader();
        tmp_TREE_ORG_Reader.Read();
        // The count query returns exactly one row, so a single Read is enough before taking
        // OUT_COL.
        intMaxOrg = int.Parse(tmp_TREE_ORG_Reader["out_col"].ToString());


        try
        {
          while (TREE_ORG_Reader.Read())
          {
            //
            //будем отображать индикатор загрузки=)
            //

            okno_progress.progressBar1.Maximum = intMaxOrg;
            // One step per organization row; the maximum is set again on every pass but never
            // changes.
            okno_progress.progressBar1.Value += 1;


            // Folders get image 0 and selected image 0; other rows get image 1 and selected image
            // 3. An inactive row (NOW = 'F') then overrides both with 2, whatever its folder flag.
            if (TREE_ORG_Reader["OUT_IS_FOLDER"].Equals("T"))
            {
              IMG_IDX = 0;
              TRNODE_IDX = 0;
            }
            else
            {
              IMG_IDX = 1;
              TRNODE_IDX = 3;
            }
            //недействующие организации
            if (TREE_ORG_Reader["OUT_NOW"].Equals("F"))
            {
              // IMG_IDX 2 also marks the row as inactive for the active-only check further down.
              IMG_IDX = 2;
              TRNODE_IDX = 2;
            }

            // Full mode. A top-level row (lvl 0) becomes a root node; when ID_ALONE_ORG is set,
            // only the root whose id equals it is added. Every other row goes under the node whose
            // key equals its office_cod.
            if (!show_active_org)
              if (TREE_ORG_Reader["OUT_LVL"].Equals(0))
                if (Properties.Settings.Default.ID_ALONE_ORG == 0)
                  TreeOrgList.Nodes.Add(TREE_ORG_Reader["OUT_ID_ORG"].ToString(),
                                              TREE_ORG_Reader["OUT_NAME_ORG"].ToString(),
                                              IMG_IDX, TRNODE_IDX);
                else
                {
                  // With ID_ALONE_ORG set, all other top-level organizations are left out of the
                  // tree.
                  if (Convert.ToInt32(TREE_ORG_Reader["OUT_ID_ORG"]) == Properties.Settings.Default.ID_ALONE_ORG)
                    TreeOrgList.Nodes.Add(TREE_ORG_Reader["OUT_ID_ORG"].ToString(),
                                                TREE_ORG_Reader["OUT_NAME_ORG"].ToString(),
                                                IMG_IDX, TRNODE_IDX);
                }
              else
              {
                if (Properties.Settings.Default.ID_ALONE_ORG == 0)
                {
                  // The parent node must already exist. If Find returns an empty array, the [0]
                  // index throws, and the catch below ends the load, leaving the nodes built so
                  // far.
                  FIND_NODE = TreeOrgList.Nodes.Find(TREE_ORG_Reader["OUT_OFFICE_COD"].ToString(), true);
                  FIND_NODE[0].Nodes.Add(TREE_ORG_Reader["OUT_ID_ORG"].ToString(),
                                                      TREE_ORG_Reader["OUT_NAME_ORG"].ToString(),
                                                      IMG_IDX, TRNODE_IDX);
                }
                else
                {
                  // GetRootNodeName receives the parent key and the tree, and its result is parsed
                  // as an integer. The child is attached only when that integer equals
                  // ID_ALONE_ORG, so rows belonging to roots that were not added are skipped.
                  TMP_ROOT_NODE = GetRootNodeName(TREE_ORG_Reader["OUT_OFFICE_COD"].ToString(), TreeOrgList);
                  if (Convert.ToInt32(TMP_ROOT_NODE) == Properties.Settings.Default.ID_ALONE_ORG)
                  {
                    FIND_NODE = TreeOrgList.Nodes.Find(TREE_ORG_Reader["OUT_OFFICE_COD"].ToString(), true);
                    FIND_NODE[0].Nodes.Add(TREE_ORG_Reader["OUT_ID_ORG"].ToString(),
                                                        TREE_ORG_Reader["OUT_NAME_ORG"].ToString(),
                                                        IMG_IDX, TRNODE_IDX);
                  }
                }
              }
            
            //показывать толька активные компании
            if (show_active_org && IMG_IDX != 2)
              if (TREE_ORG_Reader["OUT_LVL"].Equals(0))
                TreeOrgList.Nodes.Add(TREE_ORG_Reader["OUT_ID_ORG"].ToString(),
                                            TREE_ORG_Reader["OUT_NAME_ORG"].ToString(),
                                            IMG_IDX, TRNODE_IDX);
              else
              {
                // Active-only mode ignores ID_ALONE_ORG and skips inactive rows. Children of an
                // inactive organization have no parent node here, so the Length check drops them
                // too.
                FIND_NODE = TreeOrgList.Nodes.Find(TREE_ORG_Reader["OUT_OFFICE_COD"].ToString(), true);
                //под недействующей организацией не показывается
                if (FIND_NODE.Length > 0)
                  FIND_NODE[0].Nodes.Add(TREE_ORG_Reader["OUT_ID_ORG"].ToString(),
                                                      TREE_ORG_Reader["OUT_NAME_ORG"].ToString(),
                                                      IMG_IDX, TRNODE_IDX);
              }
          }
        }
        catch (Exception E)
        {
          // Any failure while reading or attaching nodes lands here. The nodes added before it
          // stay in the tree.
          MessageBox.Show("Построение дерева организаций. Исключение при чтении из таблицы БД:\n" + E.Message);        
        }
        try
        {
          // In single-organization mode the lone root is expanded; the empty catch covers an empty
          // tree, where Nodes[0] throws.
          if(Properties.Settings.Default.ID_ALONE_ORG!=0)
            TreeOrgList.Nodes[0].Expand();
        }
        catch { }
      }
      finally
      {
        // Runs even when a query fails, so the splash window never stays open.
        okno_progress.Close();
        if (orglistremote!= null) orglistremote.Dispose();
      }
    }
    #endregion Заполнение дерева организаций
    #region выбор организации
    /// <summary>
    /// Выбор организации, при щелчке на дереве
    /// </summary>
    private void TreeOrgList_AfterSelect(object sender, TreeViewEventArgs e)
    {
      // Clears the filter state before the grids are refilled for the newly selected organization.
      PanelInfoORG.Visible = false;
      btnFilter.Checked = false;//Отключим фильтр, при щелчке по другой организации

      btnFilterCallsOrg.Checked = false;
      btnFilterContact.Checked = false;

      // Resets the flag that belongs to btnFilterCallsOrg, which was unchecked just above.
      show_filter_call_org = false;
      //Запрос контактов по организации

      Global_Connect();

      try
      {
        OleDbConnection selorginfoconn = global_connect;
        try
        {
          Cmd_Contact = new OleDbCommand("Select contact.NAME, contact.OFFICE, contact.LOGIN,  "+
                                         "contact.PASS, contact.COMP, contact.PHONE_OFFICE, "+
                                         "contact.ID,  contact.NAME_SH, contact.NOTE, "+
                                         "contact.PHONE_MOBILE, contact.PHONE_HOME, contact.NOW, "+
                                         "COALESCE(contact.NOW, 'F') as TNOW,  version.version, "+
                                         "version.id as id_vers, product.id as id_prod, product.name_product "+
                                         "from contact  "+
                                         "left join version on version.id=contact.version_id "+
                                         "left join product  on product.id=version.product_id   "+
                                         "where ORGANIZATION_ID=:PAR_ORG_ID ORDER BY contact.NOW DESC , "+
                                         "contact.NAME ASC", global_connect);

          // The organization id is written into the SQL text by string replacement, not passed as
          // a parameter; e.Node.Name is the id that TreeOrgBuilding gave the node.
          Cmd_Contact.CommandText = Cmd_Contact.CommandText.Replace(":PAR_ORG_ID", e.Node.Name);

          OleDbDataAdapter DA_Contact = new OleDbDataAdapter(Cmd_Contact);
          DataTable table_contact = new DataTable();

          // Fill runs the query and loads every matching contact. Active contacts come first
          // because of ORDER BY NOW DESC; TNOW turns a null NOW into 'F'.
          DA_Contact.Fill(table_contact);
          //Грузим данные в поток данных
          DS_Contact.DataSource = table_contact;

          // The count comes from the DataTable and so includes every contact returned, whatever
          // the grid is showing.
          GridContact_Count_Label.Text = "Кол-во записей: " + table_contact.Rows.Count.ToString();

          //По звонкам
          Cmd_CALL_ORG = new OleDbCommand("SELECT CALL.ID as ID_CALL, CALL_DATE, CALL_TIME, NOTE_CALL, NAME_SH, "+
                                                   " CALL_SERV_TIME,  NAME_PRODUCT as PROD_NAME, VERSION as VERS, PEOPLE_FIO_SH, "+
                                                   " PEOPLE_ID, CALL.PRODUCT_ID, CALL.VERSION_ID as VERS_ID, CONTACT_ID, SERVICE_ID, "+
                                                   " IMPORTANCE,  IMPORTANCE_ID as ID_IMPORTANCE "+
                                                   "from CALL "+
                                                   " left join contact on contact.id=call.contact_id "+
                                                   " left join version on version.id=call.version_id  "+
                                                   " left join product on product.id=call.product_id  "+
                                                   " left join people on people.id=call.people_id "+
                                                   " left join IMPORTANCE on IMPORTANCE.id=call.importance_id "+
                                                   " where call.ORG_ID=:PAR_ORG_ID order by CALL_DATE, CALL_TIME", global_connect);

          Cmd_CALL_ORG.CommandText = Cmd_CALL_ORG.CommandText.Replace(":PAR_ORG_ID", e.Node.Name);

          OleDbDataAdapter DA_CALL_ORG = new OleDbDataAdapter(Cmd_CALL_ORG);
          DataTable TABLE_CALL_ORG = new DataTable();

          DA_CALL_ORG.Fill(TABLE_CALL_ORG);
          //Грузим данные в поток данных
          DS_CALL_ORG.DataSource = TABLE_CALL_ORG;
          // Calls are ordered oldest first, so selecting and scrolling to the last grid row brings
          // the most recent call into view. The check skips organizations with no calls.
          if (Grid_Calls_Org.Rows.Count > 0)
          {
            Grid_Calls_Org.Rows[Grid_Calls_Org.Rows.Count - 1].Selected = true;
            Grid_Calls_Org.FirstDisplayedScrollingRowIndex = Grid_Calls_Org.Rows.Count - 1;
          }
          GridCallsOrg_Count_Label.Text = "Кол-во записей: " + TABLE_CALL_ORG.Rows.Count.ToString();

          //По оборудованию
          Cmd_Device_ORG = new OleDbCommand("SELECT DEVICE.ID as ID_DEVICE, SERIAL_NUMBER, "+
                                                       " INV_NUMBER, NAME_DEVICE, "+
                                                       " NOTE_DEVICE, TYPE_DEVICE, DEVICE.ID_TYPE_DEVICE, "+
                                                       " NAME_SH, "+
                                                       " DEVICE.ID_CONTACT as ID_CONTACT_DEVICE, ID_ORGANIZATION, DEVICE.NOW as NOW_DEVICE "+
                                                       " from DEVICE "+
                                                       " left join contact on contact.id=device.id_contact "+
                                                       " left join organization on organization.id=device.id_organization  "+
                                                       " left join type_device on type_device.id=device.id_type_device  "+
                                                       " where device.id_organization=:PAR_ORG_ID ", global_connect);


          // Devices are matched on device.id_organization, the same id used for contacts and
          // calls.
          Cmd_Device_ORG.CommandText = Cmd_Device_ORG.CommandText.Replace(":PAR_ORG_ID", e.Node.Name);

          OleDbDataAdapter DA_Device_Org = new OleDbDataAdapter(Cmd_Device_ORG);

          DataTable TABLE_Device_Org = new DataTable();
          DA_Device_Org.Fill(TABLE_Device_Org);

          DS_Device_Org.DataSource = TABLE_Device_Org;

          Grid_Device_Org_Count.Text = "Кол-во записей: " + TABLE_Device_Org.Rows.Count.ToString();

          //Информация о выбранной организации
          Cmd_ORG_INFO = new OleDbCommand("Select ORG_NAME, ORG_NAME_FULL, ADRESS, ORG_BOSS, " +
                                          " NOTE_ORG, PHONE_NUMBER, NOW, NUMBER, ACT_END  "+
                                          " from ORGANIZATION  "+
                                          "left join contract on contract.organization_id=organization.id  "+
                                          "where organization.ID=:PAR_ORG_ID order by ACT_END desc", global_connect);
          Cmd_ORG_INFO.CommandText = Cmd_ORG_INFO.CommandText.Replace(":PAR_ORG_ID", e.Node.Name);

          // The left join to contract returns one row per contract, newest ACT_END first, so the
          // single Read below sees the latest contract. With no matching organization row, the
          // column reads below throw and the outer catch shows the message.
          ORG_INFO_reader = Cmd_ORG_INFO.ExecuteReader();
          ORG_INFO_reader.Read();

          // Stays false unless the latest ACT_END can be read as a date later than today.
          bool read_contract = false;

          //Проверяем, вдруг информация о контракте есть
          try
          {
            // A null ACT_END, for an organization without contracts, makes Convert.ToDateTime
            // throw; the empty catch keeps read_contract false.
            if (Convert.ToDateTime(ORG_INFO_reader["ACT_END"]) > DateTime.Today)
              read_contract = true;
          }
          catch
          { }


          // The summary page starts with the node's text as heading and the full name row, which
          // is always present.
          StringBuilder html_org_info =
                  new StringBuilder("<html> <body><h4 align=center style='color&#58;blue'>" +
                                    e.Node.Text.ToString() + 
                                    " </h4>  <font size=8> <table fontsize=10 border=0 cellpadding=5> <tr><td style='color&#58;blue'><i>Полное наименование организации:</i></td><td>" +
                                    ORG_INFO_reader["ORG_NAME_FULL"].ToString() + "</td></tr>");
          // Contract number and service end date are shown only while the latest contract is still
          // running.
          if (read_contract)
          {
            html_org_info.Append("<tr><td style='color&#58;green'><b>Договор №:</b></td><td>" +
                                  ORG_INFO_reader["NUMBER"].ToString() + "</td></tr>");
            html_org_info.Append("<tr><td style='color&#58;green'><i>Обслуживание до:</i></td><td>" +
                                  Convert.ToDateTime(ORG_INFO_reader["ACT_END"]).ToLongDateString() + "</td></tr>");
          }
          // Boss, address, phone and note rows are appended only when the field is not empty.
          if (ORG_INFO_reader["ORG_BOSS"].ToString() != "") html_org_info.Append("<tr><td style='color&#58;blue'><i>Руководитель организации:</i></td><td>" + ORG_INFO_reader["ORG_BOSS"].ToString() + "</td></tr>");
          if (ORG_INFO_reader["ADRESS"].ToString() != "") html_org_info.Append("<tr><td style='color&#58;blue'><i>Адрес организации:</i></td><td>" + ORG_INFO_reader["ADRESS"].ToString() + "</td></tr>");
          if (ORG_INFO_reader["PHONE_NUMBER"].ToString() != "") html_org_info.Append("<tr><td style='color&#58;blue'><i>Контактный телефон:</i></td><td>" + ORG_INFO_reader["PHONE_NUMBER"].ToString() + "</td></tr>");
          if (ORG_INFO_reader["NOTE_ORG"].ToString() != "")
            html_org_info.Append("<tr><td style='color&#58;blue'><i>Примечание организации:</i></td><td>" +
            ORG_INFO_reader["NOTE_ORG"].ToString() + "</td></tr>");


          html_org_info.Append("</table></font> </body></html>");
          // The finished page is not displayed here; it is stored in timer1.Tag and timer1 is
          // started.
          timer1.Tag = html_org_info.ToString();
          timer1.Enabled = true;

          // Node Name is the organization id, so converting it gives the id for the contract
          // query.
          Contract_Org_Tree_Building(Convert.ToInt32(e.Node.Name));
          // Selecting the first node, the earliest year, gives the contract tree a selection
          // whenever it has any contracts.
          if (Contract_Org_Tree.Nodes.Count > 0)
            Contract_Org_Tree.SelectedNode = Contract_Org_Tree.Nodes[0];
        }
        finally
        {
          // Disposes the shared connection after all four queries and the contract tree have used
          // it.
          if (selorginfoconn != null) selorginfoconn.Dispose();
        }
        // Reached only when everything above succeeded, so a failure leaves the previous
        // organization's name on the label.
        LabelOrgName.Text = e.Node.Text;
      }

      catch (Exception E)
      {
        // Any failure from the queries or from building the page ends up in this single message.
        MessageBox.Show("Построение списка пользователей и информации об организации: " + E.Message);
      }
    }
    #endregion
    #region Построение договоров на вкладке с информацией
    /// <summary>
    /// Построение дерева контрактов у данной организации
    /// </summary>
    /// <param name="id_org">id организации</param>
    private void Contract_Org_Tree_Building(int id_org)
    {
      // The property grid is cleared along with the tree, so no rows from the previously shown
      // organization remain.
      Contract_Org_Tree.Nodes.Clear();
      DG_Contract_Property.Rows.Clear();
      Global_Connect();

      OleDbConnection  contractconn = global_connect;
      
      try
      {
        // The organization id is concatenated into the SQL. Rows come oldest contract first, so
        // year nodes appear in the order they are first met.
        OleDbCommand Cmd_Org_Contract = new OleDbCommand("select contract.id, contract.number, contract.date_contr, contract.sum_contr, "+
                                                         "contract.avans, contract.act_begin, contract.act_end, "+
                                                         "contract.sum_avans, period_closing.period_closing, status_contract.status_contract "+
                                                         "from contract "+
                                                         "left join period_closing on period_closing.id=contract.id_period_closing "+
                                                         "left join status_contract on status_contract.id=contract.id_status_contract "+
                                                         "where contract.organization_id=" + id_org.ToString() + " order by contract.date_contr", global_connect);
        OleDbDataReader Rdr_Org_Contract = Cmd_Org_Contract.ExecuteReader();

        // Moves down and back up the levels being built: year, contract, group and item nodes.
        TreeNode TN_ID_CONTR = null;


        //Если контрактов нет, то ничего не делаем
        while (Rdr_Org_Contract.Read())
        {
          // Reset so the loop below can tell whether a node for this year already exists.
          TN_ID_CONTR = null;

          //Занесем в дерево договоров, даты договоров в виде узлов
          String cur_year = (Convert.ToDateTime(Rdr_Org_Contract["act_begin"])).Year.ToString();

          //Пробегаемся по узлам на верхнем уровне дерева и
          //выясняем не встречается ли год в нем ранее
          foreach (TreeNode fin_node in Contract_Org_Tree.Nodes)
          {
            // Year nodes are matched by their text against the year of act_begin. For example, two
            // contracts starting in the same year share one year node; a null act_begin makes
            // Convert throw, and the catch stops the build.
            if (fin_node.Text == cur_year)
            {
              TN_ID_CONTR = fin_node;
              break;
            }
          }

          //Добавляем только в случае если ранее не был добавлен
          //с таким именем
          if (TN_ID_CONTR == null)
          {
            // A new year node uses image 4 for both normal and selected state.
            TN_ID_CONTR = Contract_Org_Tree.Nodes.Add(Convert.ToDateTime(Rdr_Org_Contract["act_begin"]).Year.ToString());
            TN_ID_CONTR.ImageIndex = 4;
            TN_ID_CONTR.SelectedImageIndex = 4;
          }

          // Contract node keyed by contract id, with text such as "№12 от" followed by the short
          // form of date_contr.
          TN_ID_CONTR = TN_ID_CONTR.Nodes.Add(Rdr_Org_Contract["ID"].ToString(), "№"+Rdr_Org_Contract["NUMBER"].ToString()+" от "+(Convert.ToDateTime(Rdr_Org_Contract["date_contr"])).ToShortDateString(), 0, 0);
          
          // Both group nodes are keyed "0", so they never collide with a real document or service
          // id used as a key.
          TN_ID_CONTR = TN_ID_CONTR.Nodes.Add("0", "Документы", 2, 2);

          // The contract id is read from the outer reader, which is still open while this query
          // runs.
          OleDbCommand Cmd_Contract_Docs = new OleDbCommand("select contract_docs.id as id_contract_docs, "+
                                                            " contract_docs.num_doc,      contract_docs.date_doc, type_doc.type_doc from contract_docs "+
                                                            "left join type_doc on type_doc.id=contract_docs.id_type_doc  "+
                                                            "where contract_docs.id_contract=" + Rdr_Org_Contract["ID"].ToString(), global_connect);

          OleDbDataReader Rdr_Contract_Docs = Cmd_Contract_Docs.ExecuteReader();

          while (Rdr_Contract_Docs.Read())
          {
            // Documents without a number show only type and date; otherwise " №" and the number go
            // between them. Both use image 1.
            if (Rdr_Contract_Docs["NUM_DOC"].ToString()=="")
              TN_ID_CONTR.Nodes.Add(Rdr_Contract_Docs["ID_CONTRACT_DOCS"].ToString(), Rdr_Contract_Docs["TYPE_DOC"] + 
                                  " "+"("+Convert.ToDateTime(Rdr_Contract_Docs["DATE_DOC"].ToString()).ToShortDateString()+")", 1, 1);
            else
              TN_ID_CONTR.Nodes.Add(Rdr_Contract_Docs["ID_CONTRACT_DOCS"].ToString(), Rdr_Contract_Docs["TYPE_DOC"] + " №" +
                                  Rdr_Contract_Docs["NUM_DOC"].ToString() + " (" + Convert.ToDateTime(Rdr_Contract_Docs["DATE_DOC"].ToString()).ToShortDateString() + ")", 1, 1);
          }

          //возвращаемся на прежний уровень
          TN_ID_CONTR = TN_ID_CONTR.Parent;


          // The document reader loop left TN_ID_CONTR on the "Документы" node; after stepping back
          // to its parent, "Услуги" is added beside it under the same contract.
          TN_ID_CONTR = TN_ID_CONTR.Nodes.Add("0", "Услуги", 2, 2);

          OleDbCommand Cmd_Contract_Serv = new OleDbCommand(" select contract_service.contract_service, "+
                                                            " list_contract_service.id from list_contract_service "+
                                                            "left join contract_service on contract_service.id=list_contract_service.id_contract_service "+
                                                            "where id_contract=" + Rdr_Org_Contract["ID"].ToString(), global_connect);

          OleDbDataReader Rdr_Contract_Serv = Cmd_Contract_Serv.ExecuteReader();

          while (Rdr_Contract_Serv.Read())
          {
            // Each service node is keyed by the list_contract_service id and uses image 3.
            TN_ID_CONTR.Nodes.Add(Rdr_Contract_Serv["ID"].ToString(), Rdr_Contract_Serv["CONTRACT_SERVICE"].ToString(), 3, 3);
          }
        }
      }
      catch (Exception E)
      {
        // A failure here stops the build, leaving the year and contract nodes added so far.
        MessageBox.Show("Ошибка построения списка контрактов" + E.Message);
      }
      finally
      {
        // Disposes the connection even after an error; TreeOrgList_AfterSelect later disposes the
        // same shared object again.
        if (contractconn != null) contractconn.Dispose();
      }


    }
    #endregion Построение договоров на вкладке с информацией


    #region выбор в бОксике или поиск по имени
    /// <summary>
    /// Кнопка выбора в списке или поиск по имени
    /// </summary>
    private void comboBoxOrg_Find_KeyUp(object sender, KeyEventArgs e)
    {
      //37 - стрелка влево
      if (e.KeyValue.Equals(37))
      {
        // Key code 37 is the left arrow; it closes the list so the next check lets a new search
        // run.
        comboBoxOrg_Find.DroppedDown = false;
      }

      // Searching happens only while the drop-down is closed, so Enter pressed inside an open list
      // does not start a search.
      if (!comboBoxOrg_Find.DroppedDown)
      {
        // Key code 13 is Enter.
        if (e.KeyValue.Equals(13))
        {
          string FIND_STR = comboBoxOrg_Find.Text.ToString();


          Global_Connect();

          OleDbConnection  combobxgetconn = global_connect;
          try
          {
            // Matching is case-insensitive because both sides go through upper, and only rows with
            // a non-null lvl are listed, the same rows the tree is built from.
            Cmd_ComBox_Org = new OleDbCommand("Select ID, ORG_NAME from ORGANIZATION "+
                                              "where upper(ORG_NAME ) like upper(?) " + 
                                              "and lvl is not null order by ORG_NAME", global_connect);
            // OleDb binds ? placeholders by position, so the parameter name does not matter.
            // Wrapping the text in % finds it anywhere in ORG_NAME; empty text matches every
            // organization.
            Cmd_ComBox_Org.Parameters.AddWithValue("@FIND_STR", "%" + FIND_STR + "%");
            ComBox_ORg_reader = Cmd_ComBox_Org.ExecuteReader();
            // The open reader is bound as the data source, with the name shown and the id held as
            // the value that SelectComboOrgInTree later looks up.
            DS_ComBox_Org.DataSource = ComBox_ORg_reader;
            comboBoxOrg_Find.DisplayMember = "ORG_NAME";
            comboBoxOrg_Find.ValueMember = "ID";

            // Opening the list after the search lets the user pick a match with the arrow keys.
            comboBoxOrg_Find.DroppedDown = true;

          
          }
          catch (Exception E)
          {
            MessageBox.Show("Быстрый поиск" + E.Message);
          }
          finally
          {
            // The connection is disposed after the reader has been bound and the list opened.
            if (combobxgetconn != null) combobxgetconn.Dispose();
          }
          
        }
      }
    }
    #endregion выбор в бОксике
    #region наследие
    /// <summary>
    /// выбор в бОксике
    /// </summary>
    private void comboBoxOrg_Find_SelectionChangeCommitted(object sender, EventArgs e)
    {
      // Picking an entry from the list moves the tree selection to that organization.
      SelectComboOrgInTree();
    }

    private void SelectComboOrgInTree()
    {
      try
      {
        // SelectedValue is the organization id, which matches the node key; the search covers all
        // nested levels.
        TreeNode[] tmp_find_node = TreeOrgList.Nodes.Find(comboBoxOrg_Find.SelectedValue.ToString(), true);
        // Clearing the selection first makes the next assignment a change even if that node was
        // already selected, so AfterSelect fires and the panels reload.
        TreeOrgList.SelectedNode = null;
        TreeOrgList.SelectedNode = tmp_find_node[0];
        TreeOrgList.Focus();
      }
      catch (Exception Ex)
      {
        // An organization the current tree does not show, for example an inactive one in
        // active-only mode, gives an empty Find result, and the [0] index error is shown here.
        MessageBox.Show(Ex.Message);
      }
    }
    #endregion
    #region Кнопки 1,2
    /// <summary>
    /// Кнопка показать только дейсвтующие компании
    /// </summary>
    private void BtnShowActiveOrg_Click(object sender, EventArgs e)
    {
      // Switches the active-only flag between on and off.
      if (show_active_org)
        show_active_org = false;
      else
        show_active_org = true;

      // Keeps the button's checked look in step with the flag.
      if (show_active_org)
        BtnShowActiveOrg.Checked = true;
      else
        BtnShowActiveOrg.Checked = false;

      // The tree is rebuilt at once so the new filter takes effect.
      TreeOrgBuilding();
    }

    /// <summary>
    /// Кнопка показать все организации и подразделения
    /// </summary>
    private void BtnShowAllOrg_Click(object sender, EventArgs e)
    {
      // Turns off both filters: active-only mode and the single-organization limit.
      show_active_org = false;
      BtnShowActiveOrg.Checked = false;

      // Only the in-memory setting is changed; nothing in this method calls Save.
      Properties.Settings.Default.ID_ALONE_ORG = 0;
      TreeOrgBuilding();
    }
    #endregion
    #region Кнопка добавить новую папку
    /// <summary>
    /// Кнопка добавить новую папку
    /// </summary>
    private void BtnAddNewFolderOrg_Click(object sender, EventArgs e)
    {
      // The dialog's text box supplies the new folder name.
      Fm_AddNewFolderOrg openAddFolder = new Fm_AddNewFolderOrg();
      openAddFolder.ShowDialog();
      if (openAddFolder.DialogResult == DialogResult.OK)
      {
        //нет названия папки?
        if (openAddFolder.textBox1.Text.ToString().Equals(""))
        {
          MessageBox.Show("Необходимо ввести название каталога");
        }
        else
        {
          // A folder is refused if any node already has the same name, checked by FindNode against
          // the tree as currently shown.
          TreeNode FIND_NODE = FindNode(TreeOrgList, openAddFolder.textBox1.Text.ToString());


          // On a duplicate, the existing node is selected and focused instead of inserting a new
          // one.
          if (FIND_NODE != null)
          {
            MessageBox.Show("Каталог или организация с указанным именем уже существует");
            TreeOrgList.SelectedNode = FIND_NODE;
            TreeOrgList.Focus();
          }
          else
          {
            Global_Connect();

            StringBuilder SEL_ID_ORG;

            // Without a selection, id "0" is used; no organization row has that id, so the new
            // folder becomes top-level.
            if (TreeOrgList.SelectedNode == null)
            {
              SEL_ID_ORG = new StringBuilder("0");
            }
            else
              SEL_ID_ORG = new StringBuilder(TreeOrgList.SelectedNode.Name.ToString());
            try
            {

              OleDbConnection addfldorgconn = global_connect;
              try
              { 
                OleDbCommand comp_org_info = new OleDbCommand("select lvl, is_folder, office_cod from organization where id = :IN_ID_ORG", global_connect);
                // The selected id is put into the SQL text by replacement.
                comp_org_info.CommandText = comp_org_info.CommandText.Replace(":IN_ID_ORG", SEL_ID_ORG.ToString());

                OleDbDataReader comp_org_reader = comp_org_info.ExecuteReader();

                // The return value of Read is not used; HasRows below decides whether the selected
                // id exists.
                comp_org_reader.Read();

                string in_name = openAddFolder.textBox1.Text;
                string in_id_org = SEL_ID_ORG.ToString();

                //дополнительные для новой папки
                if (comp_org_reader.HasRows)
                {
                  // A null lvl would make int.Parse throw; the outer catch then reports the error.
                  int IN_lvl = int.Parse(comp_org_reader["lvl"].ToString());
                  string IN_is_folder = comp_org_reader["is_folder"].ToString();
                  // A null office_cod is treated as 0, the parent code of top-level rows.
                  int IN_office_cod = comp_org_reader["office_cod"] is DBNull ? 0 : int.Parse(comp_org_reader["office_cod"].ToString());
                  // Selected folder: the new folder goes inside it, one level deeper, with the
                  // folder's id as parent code. For example, selecting folder 15 at lvl 1 gives
                  // lvl 2 and office_cod 15; the lvl sum is computed by SQL from "1+1".
                  if (IN_is_folder == "T")
                  {
                    comp_org_info = new OleDbCommand("insert into organization (ORG_NAME, LVL, IS_FOLDER, OFFICE_COD) "+
                                                     "values (?, :var_lvl+1, 'T', :in_id_org)", global_connect);
                    comp_org_info.Parameters.AddWithValue("@IN_NAME", in_name);
                    comp_org_info.CommandText = comp_org_info.CommandText.Replace(":var_lvl", IN_lvl.ToString());
                    comp_org_info.CommandText = comp_org_info.CommandText.Replace(":in_id_org", in_id_org.ToString());

                    comp_org_info.ExecuteNonQuery();
                  }
                  else
                  {
                    // A selected top-level organization gets a new top-level folder beside it.
                    if (IN_lvl == 0)
                    {
                      comp_org_info = new OleDbCommand("insert into organization (ORG_NAME, LVL, IS_FOLDER, OFFICE_COD) "+
                                                       "values (?, 0, 'T', 0);", global_connect);
                      comp_org_info.Parameters.AddWithValue("@IN_NAME", in_name);
                      comp_org_info.ExecuteNonQuery();
                    }
                    else
                    {
                      // A deeper organization gets a sibling folder with the same lvl and parent
                      // code.
                      comp_org_info = new OleDbCommand("insert into organization (ORG_NAME, LVL, IS_FOLDER, OFFICE_COD) "+
                                                       "values (?, :var_lvl, 'T', :var_office_cod);", global_connect);
                      comp_org_info.Parameters.AddWithValue("@IN_NAME", in_name);
                      comp_org_info.CommandText = comp_org_info.CommandText.Replace(":var_lvl", IN_lvl.ToString());
                      comp_org_info.CommandText = comp_org_info.CommandText.Replace(":var_office_cod", IN_office_cod.ToString());
                      comp_org_info.ExecuteNonQuery();
                    }
                  }
                }
                else
                {
                  // The no-row case, including id 0, inserts a top-level folder.
                  comp_org_info = new OleDbCommand("insert into organization (ORG_NAME, LVL, IS_FOLDER, OFFICE_COD) "+
                                                   "values (?, 0, 'T', 0)", global_connect);
                  comp_org_info.Parameters.AddWithValue("@IN_NAME", in_name);
                  comp_org_info.ExecuteNonQuery();
                }


                // Rebuilding reloads the tree, including the new row.
                TreeOrgBuilding();

                // The new folder is found by name and selected, which also fires AfterSelect for
                // it.
                FIND_NODE = FindNode(TreeOrgList, openAddFolder.textBox1.Text.ToString());

                if (FIND_NODE != null)
                {
                  TreeOrgList.SelectedNode = FIND_NODE;
                  TreeOrgList.Focus();
                }
              }
              finally
              {
                if (addfldorgconn != null) addfldorgconn.Dispose();
              }
            }
            catch (Exception E)
            {
              MessageBox.Show("Ошибка при добавлении организации: " + E.Message);
            }
          }
        }
      }
    }
    #endregion Кнопка добавить новую папку
    #region Удаление организации/папки
    /// <summary>
    /// Удаление организации
    /// </summary>
    private void BtnDeleteOrg_Click(object sender, EventArgs e)
    {
      // Called before the selection checks, so it runs even when nothing is deleted.
      Global_Connect();

      // Deletion needs a selected node; its Name is the id of the row to delete.
      if (TreeOrgList.SelectedNode == null)
      {
        MessageBox.Show("Выберете организацию или папку, которую хотите удалить");
      }
      else
      {
        // GetNodeCount(true) counts all descendants, and the count is reported. A node with any
        // children is never deleted.
        if (TreeOrgList.SelectedNode.GetNodeCount(true) > 0)
        {
          MessageBox.Show("Выбранная папка содержит " + TreeOrgList.SelectedNode.GetNodeCount(true).ToString() +
                          " вложенный элемент/вложенных элементов. Сначала необходимо удалить их ");
        }
        else
        {

          // Nothing is touched unless the user answers Yes.
          if (MessageBox.Show(" Вы действительно желаете удалить организацию из списка? \n"+
                            "Вся информация по ней, ее сотрудниках, звонках и т.д. будет потеряна",
                            "Удаление организации/папки", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
          {
            try
            {
              OleDbConnection remoteconn = global_connect;
              try
              {
                //Exist Folder
                OleDbCommand Cmd = new OleDbCommand("select id from organization where office_cod = :office_cod ", global_connect);
                // This second check uses the database, because filtered modes can hide children
                // that the tree count above cannot see.
                Cmd.CommandText = Cmd.CommandText.Replace(":office_cod", TreeOrgList.SelectedNode.Name.ToString());

                OleDbDataReader org_reader = Cmd.ExecuteReader();

                // Read's result is ignored; HasRows tells whether any row has the selected id as
                // its parent code.
                org_reader.Read();

                if (!org_reader.HasRows)
                {
                  // The reader is closed before the same command object is reused for the delete.
                  org_reader.Close();
                  // The statement deletes the organization row by id.
                  Cmd.CommandText = "delete from organization where id=:id_org";
                  Cmd.CommandText = Cmd.CommandText.Replace(":id_org", TreeOrgList.SelectedNode.Name.ToString());

                  Cmd.ExecuteNonQuery();
                  
                  // The node is removed directly instead of rebuilding the whole tree.
                  TreeOrgList.SelectedNode.Remove();
                }else
                {
                  // Raised on purpose so the catch below shows the shared error message.
                  throw new Exception("Данная папка не пуста !!");
                }
              }
              finally
              {
                if (remoteconn!= null) remoteconn.Dispose();
              }
            }
            catch (Exception E)
            {
              MessageBox.Show("Ошибка при удалении организации: " + E.Message);
            }
          }
        }
      }
    }
    #endregion Удаление организации/папки
    #region новая организация
    /// <summary>
    /// Новая организация
    /// </summary>
    private void BtnNewOrg_Click(object sender, EventArgs e)
    {
      // The dialog's text boxes and check box supply the new organization's fields.
      New_Organization openNewOrg = new New_Organization();
      

      openNewOrg.ShowDialog();
      if (openNewOrg.DialogResult == DialogResult.OK)
      {

        // The same duplicate-name check as for folders, done against the tree as currently shown.
        TreeNode FIND_NODE = FindNode(TreeOrgList, openNewOrg.NAME_ORG.Text.ToString());

        if (FIND_NODE != null)
        {
          MessageBox.Show("Каталог или организация с указанным именем уже существует");
          TreeOrgList.SelectedNode = FIND_NODE;
          TreeOrgList.Focus();
        }
        else
        {

          StringBuilder SEL_ID_ORG;

          // Without a selection, id 0 is used, which creates a top-level organization below.
          if (TreeOrgList.SelectedNode == null)
          {
            SEL_ID_ORG = new StringBuilder("0");
          }
          else
            SEL_ID_ORG = new StringBuilder(TreeOrgList.SelectedNode.Name.ToString());


          string now_bool;
          // Quotes are part of the value, because it is pasted into the SQL text as a literal.
          if (openNewOrg.NOW_CHK_BX.Checked) now_bool = "'T'"; else now_bool = "'F'";

          try
          {
            Global_Connect();

            OleDbConnection remoteconn = global_connect;
            try
            {
              //вводим новый
              int in_id_org = int.Parse(SEL_ID_ORG.ToString());
              string in_name = openNewOrg.NAME_ORG.Text;
              string in_fullname = openNewOrg.ORG_NAME_FULL.Text;
              string in_adress = openNewOrg.ADRESS.Text;
              string in_note = openNewOrg.NOTE_ORG.Text;
              string in_phone = openNewOrg.PHONE_NUMBER.Text;
              string in_boss = openNewOrg.ORG_BOSS.Text;

              OleDbCommand comp_org_info= null;
              OleDbDataReader comp_org_reader= null;

              int IN_lvl = 0;
              string IN_is_folder = "";
              int IN_office_cod = 0;

              try
              {
                // Reads the selected row to learn where the new organization belongs.
                comp_org_info = new OleDbCommand("select lvl, is_folder, office_cod from organization where id=:in_id_org", global_connect);
                comp_org_info.CommandText = comp_org_info.CommandText.Replace(":in_id_org", in_id_org.ToString());

                comp_org_reader = comp_org_info.ExecuteReader();

                // For id 0 there is no row, so the column reads below throw and the empty catch
                // leaves lvl 0, folder flag "" and office_cod 0.
                comp_org_reader.Read();

                IN_lvl = int.Parse(comp_org_reader["lvl"].ToString());
                IN_is_folder = comp_org_reader["is_folder"].ToString();
                // A null office_cod makes int.Parse throw here, after lvl and is_folder are
                // already set, so only IN_office_cod stays 0.
                IN_office_cod = int.Parse(comp_org_reader["office_cod"].ToString());
              }
              catch (Exception)
              {
              }

              //Самый верхний уровень
              if (in_id_org == 0)
              {
                // Top level: lvl 0, parent code 0, and the folder flag is 'F' for a real
                // organization.
                comp_org_info = new OleDbCommand("insert into organization (ORG_NAME, ORG_NAME_FULL, ADRESS, NOTE_ORG, " +
                                                 "PHONE_NUMBER, NOW, ORG_BOSS,  LVL, IS_FOLDER, OFFICE_COD) " +
                                                 "  values (?, ?, ?, ?, " +
                                                 "  ?, :in_now, ?, 0, 'F', 0)", global_connect);

                // The six ? placeholders are filled in the order the parameters are added: name,
                // full name, address, note, phone, boss. The :in_now literal is replaced in the
                // text and takes no parameter, so adding the boss parameter after that replacement
                // keeps the order right.
                comp_org_info.Parameters.AddWithValue("@IN_ORG_NAME", in_name);
                comp_org_info.Parameters.AddWithValue("@in_org_name_full", in_fullname);
                comp_org_info.Parameters.AddWithValue("@in_adress", in_adress);
                comp_org_info.Parameters.AddWithValue("@in_note_org", in_note);
                comp_org_info.Parameters.AddWithValue("@in_phone_number", in_phone);
                
                comp_org_info.CommandText = comp_org_info.CommandText.Replace(":in_now", now_bool);
                comp_org_info.Parameters.AddWithValue("@in_org_boss", in_boss);
              }
              else
              {
                // Parent is a folder: the new organization goes inside it at lvl + 1 with the
                // folder id as parent code.
                if (IN_is_folder == "T")
                {
                  comp_org_info = new OleDbCommand("      insert into organization (ORG_NAME, ORG_NAME_FULL, ADRESS, NOTE_ORG, "+
                                                   "    PHONE_NUMBER, NOW, ORG_BOSS, LVL, IS_FOLDER, OFFICE_COD)   "+
                                                   "      values (?, ?, ?, ?, "+
                                                   "       ?, :in_now, ?, :var_lvl+1, 'F', :in_id_org);", global_connect);

                  comp_org_info.Parameters.AddWithValue("@IN_ORG_NAME", in_name);
                  comp_org_info.Parameters.AddWithValue("@in_org_name_full", in_fullname);
                  comp_org_info.Parameters.AddWithValue("@in_adress", in_adress);
                  comp_org_info.Parameters.AddWithValue("@in_note_org", in_note);
                  comp_org_info.Parameters.AddWithValue("@in_phone_number", in_phone);
                  
                  comp_org_info.CommandText = comp_org_info.CommandText.Replace(":in_now", now_bool);
                  comp_org_info.Parameters.AddWithValue("@in_org_boss", in_boss);
                  // ":var_lvl+1" becomes, for example, "2+1", so the database computes the new
                  // level.
                  comp_org_info.CommandText = comp_org_info.CommandText.Replace(":var_lvl", IN_lvl.ToString());
                  comp_org_info.CommandText = comp_org_info.CommandText.Replace(":in_id_org", in_id_org.ToString());

                }
                else
                {
                  // Parent is an organization: the new one is added beside it with the same lvl
                  // and office_cod. For a top-level parent this gives lvl 0 and code 0, the same
                  // as a root insert.
                  comp_org_info = new OleDbCommand("      insert into organization (ORG_NAME, ORG_NAME_FULL, ADRESS, NOTE_ORG,   "+
                                                   "      PHONE_NUMBER, NOW, ORG_BOSS, LVL, IS_FOLDER, OFFICE_COD)  "+
                                                   "         values (?, ?, ?, ?,  "+
                                                   "         ?, :in_now, ?, :var_lvl, 'F', :var_office_cod); ", global_connect);

                  comp_org_info.Parameters.AddWithValue("@IN_ORG_NAME", in_name);
                  comp_org_info.Parameters.AddWithValue("@in_org_name_full", in_fullname);
                  comp_org_info.Parameters.AddWithValue("@in_adress", in_adress);
                  comp_org_info.Parameters.AddWithValue("@in_note_org", in_note);
                  comp_org_info.Parameters.AddWithValue("@in_phone_number", in_phone);
                 
                  comp_org_info.CommandText = comp_org_info.CommandText.Replace(":in_now", now_bool);
                  comp_org_info.Parameters.AddWithValue("@in_org_boss", in_boss);
                  comp_org_info.CommandText = comp_org_info.CommandText.Replace(":var_lvl", IN_lvl.ToString());
                  comp_org_info.CommandText = comp_org_info.CommandText.Replace(":var_office_cod", IN_office_cod.ToString());
                }
              }

              // Runs whichever insert the branches above built.
              comp_org_info.ExecuteNonQuery();
            }
            finally
            {
              // The connection is released before TreeOrgBuilding, which calls Global_Connect
              // itself.
              if (remoteconn!= null) remoteconn.Dispose();
            }


            // The tree is rebuilt after the insert so the new organization appears.
            TreeOrgBuilding();

            // Selecting the new node by name fires AfterSelect and loads its panels.
            FIND_NODE = FindNode(TreeOrgList, openNewOrg.NAME_ORG.Text.ToString());

            if (FIND_NODE != null)
            {
              TreeOrgList.SelectedNode = FIND_NODE;
              TreeOrgList.Focus();
            }
          }
          catch (Exception E)
          {
            MessageBox.Show("Ошибка при добавлении организации: " + E.Message);
          }
        }
      }
    }
    #endregion
  }
}

/*
 * Manages a set of lookup tables in an OleDb database through one WinForms window: a list on the
 * left picks a tab, and each tab shows one table in a grid or, for products, a two-level tree of
 * products and their versions. All reads and writes go through the shared global_connect
 * connection, which Global_Connect recreates from a .udl file beside the executable. Handlers call
 * Global_Connect before each command because RefreshForm disposes the connection at the end of its
 * load. Every insert, update or delete made through a dialog is followed by RefreshForm, which
 * reloads all seven single-column tables and rebuilds the product tree. Grid rows carry the record
 * ID in hidden column 0 and the text in column 1, while tree nodes carry the record ID in Name and
 * the display text in Text, with image index 0 marking products and 1 marking versions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Phone
{
	/// <summary>
	/// The constructor loads data straight away, so creating this form needs the database to be
	/// reachable.
	/// </summary>
	public class Directories : Form
	{

		/// <summary>
		/// Shared connection used by every query in the form. Each Global_Connect call closes it
		/// and replaces it, and it is disposed at the end of RefreshForm's using block, so code
		/// must call Global_Connect before issuing commands.
		/// </summary>
		public OleDbConnection global_connect;
        private SplitContainer splitContainer_Dictionary;
        private TabPage TP_Service;
		private TabPage TP_Importance;
		private ListView listView1;
        private System.Windows.Forms.ImageList imageList1;
		private System.ComponentModel.IContainer components = null;
		private ToolStrip toolStrip3;
        private ToolStripButton btnNewService;
        private ToolStripButton BtnEditService;
        private ToolStripButton btnDeleteService;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton btnRefreshService;
        private DataGridView GRID_SERVICE;
        private ToolStrip toolStrip1;
        private ToolStripButton btnNewImportance;
        private ToolStripButton btnEditImportance;
        private ToolStripButton btnDelImportance;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton4;
        private DataGridView GRID_IMPORTANCE;
        private TabPage TP_Product;
		private TabPage TP_Contract_Status;
        private TabPage TP_Period_Closing;
        private TabPage TP_Doc_Status;
        private TabPage TP_Type_Doc;
        private DataGridViewTextBoxColumn ID_SERVICE;
        private DataGridViewTextBoxColumn SERVICE;
		private DataGridViewTextBoxColumn ID_IMPORTANCE;
		private DataGridViewTextBoxColumn IMPORTANCE;
		/// <summary>
		/// RefreshForm points these binding sources at freshly filled DataTables. Each grid is
		/// bound to one of them in InitializeComponent with AutoGenerateColumns off, so grid
		/// columns map to table columns by DataPropertyName, not by position.
		/// </summary>
		public BindingSource DS_Service;
		public BindingSource DS_Product;
		public BindingSource DS_Version;
		public BindingSource DS_Importance;
		public BindingSource DS_Status_Contract;
		private ToolStrip toolStrip2;
		private ToolStripButton btnNewStatusContract;
		private ToolStripButton btnEditStatusContract;
		private ToolStripButton btnDelStatusContract;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton toolStripButton8;
        private DataGridView GRID_STATUS_CONTRACT;
		private ToolStrip toolStrip4;
		private ToolStripButton btnNewPeriodClosing;
		private ToolStripButton btnEditPeriodClosing;
		private ToolStripButton btnDelPeriodClosing;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton toolStripButton12;
		private DataGridView GRID_PERIOD_CLOSING;
		public BindingSource DS_Period_Closing;
		private ToolStrip toolStrip5;
		private ToolStripButton btnNewStatusDoc;
		private ToolStripButton btnEditStatusDoc;
		private ToolStripButton btnDelStatusDoc;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripButton toolStripButton16;
		private DataGridView GRID_STATUS_DOC;
		private ToolStrip toolStrip6;
		private ToolStripButton btnNewTypeDoc;
		private ToolStripButton btnEditTypeDoc;
		private ToolStripButton btnDelTypeDoc;
		private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton btnRefresh;
		private DataGridView GRID_TYPE_DOC;
		private DataGridViewTextBoxColumn ID_PERIOD_CLOSING;
		private DataGridViewTextBoxColumn PERIOD_CLOSING;
		private DataGridViewTextBoxColumn ID_STATUS_DOC;
		private DataGridViewTextBoxColumn STATUS_DOC;
		public BindingSource DS_Status_Doc;
		public BindingSource DS_Type_Doc;
		private DataGridViewTextBoxColumn ID_STATUS_CONTRACT;
		private DataGridViewTextBoxColumn STATUS_CONTRACT;
		private DataGridViewTextBoxColumn ID_TYPE_DOC;
		private DataGridViewTextBoxColumn TYPE_DOC;
		private TabPage TP_Contract_Service;
		private ToolStrip toolStrip;
		private ToolStripButton btnNewContractService;
		private ToolStripButton btnEditContractService;
		private ToolStripButton btnDelContractService;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripButton toolStripButton24;
		private DataGridView GRID_CONTRACT_SERVICE;
		private DataGridViewTextBoxColumn ID_CONTRACT_SERVICE;
		private DataGridViewTextBoxColumn CONTRACT_SERVICE;
		public BindingSource DS_Contract_Service;
		private SplitContainer splitContainer_Product;
		/// <summary>
		/// Two-level tree: roots are products (image 0) and children are versions (image 1). A
		/// node's Name holds the database ID as a string, and its Text holds the displayed name.
		/// </summary>
		private TreeView Tree_Product;
		private ToolStrip toolStrip8;
		private ToolStripButton btnNewProduct;
		private ToolStripButton btnEditProduct;
		private ToolStripButton btnDeleteProduct;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripButton toolStripButton28;
		/// <summary>
		/// Supplies the two node images whose indexes 0 and 1 double as the level marker tested by
		/// every tree handler.
		/// </summary>
		private ImageList imageListTree;
		/// <summary>
		/// Read-only property sheet for the selected tree node, filled by Tree_Product_AfterSelect.
		/// Row 0 holds the name and row 1 the note, and EditProduct reads the note back from row 1.
		/// </summary>
		private DataGridView GRID_Product_Property;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
		private ToolStripButton btnAddVersion;
		/// <summary>
		/// Index of the list item last seen by listView1_ItemSelectionChanged. The start value of
		/// -1 matches no item, so the first selection event always switches the tab.
		/// </summary>
		private int Number_Tab = -1;
		/// <summary>
		/// Its pages are added in the same order as the items in listView1, so list item i selects
		/// tab page i.
		/// </summary>
		public TabControl Tab_control;
		#region Конструктор и обновление формы
		/// <summary>
		/// InitializeComponent must run before RefreshForm, because RefreshForm sets DataSource on
		/// binding sources and hides columns of grids that InitializeComponent creates. A
		/// connection failure in Global_Connect is rethrown out of RefreshForm, so construction
		/// itself fails.
		/// </summary>
		public Directories()
		{
            Utils.ScaleForm(this);
            InitializeComponent();
			RefreshForm();
		}
		/// <summary>
		/// Closes any previous connection, then opens a new one whose settings come from phone.udl
		/// in the executable's folder, read through the OleDb "file name=" keyword. On failure it
		/// shows the error and rethrows, so the caller's operation stops there.
		/// </summary>
		public void Global_Connect()
		{
			try
			{ 
				if (global_connect != null) global_connect.Close();
				global_connect = new OleDbConnection("file name=" + System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\phone.udl");
				global_connect.Open();
			}
			catch (Exception ex)
			{
					System.Windows.Forms.MessageBox.Show("Ошибка подключения " + ex.Message);
					throw;
			}
		}
		// Поиск вершины в дереве 
		private TreeNode FindNode( TreeNode treenode, string name)
		{
			// Searches below treenode, not treenode itself, for a node whose displayed Text equals
			// name exactly. All direct children are checked before any recursion, then each
			// child's subtree in order. It returns null when nothing matches, and returns the
			// first node found when several match.
			TreeNode Node;

			foreach (TreeNode ChildNode in treenode.Nodes)
			{
				if (ChildNode.Text == name)
				{
					return ChildNode; // узел найден
				}
			} // конец цикла //
			//	Если в текущих вершинах не нашли,ищем в дочерних вершинах
			foreach (TreeNode ChildNode in treenode.Nodes)
			{
				// Recursion is depth-first per child. Example: root has children A and B; A has
				// child X, which has child "v"; B also has child "v". FindNode(root, "v") checks A
				// and B, then descends into A and returns X's "v" at depth three before B's "v" at
				// depth two is ever checked.
				Node = FindNode(ChildNode, name);
				if (Node != null)
				{
					return Node; // нашли в потомке текущей вершины
				}

			} // конец цикла //
			return null;
		}
		private TreeNode FindNode(TreeView tv, string name)
		{
			// Same search, starting from the tree's root nodes. EditProduct uses it to find an
			// edited node again by its new text, so any node anywhere in the tree with that text
			// can match.
			TreeNode Node;

			foreach (TreeNode ChildNode in tv.Nodes)
			{
				if (ChildNode.Text == name)
				{
					return ChildNode; // узел найден
				}
			} // конец цикла //
			//	Если в текущих вершинах не нашли,ищем в дочерних вершинах
			foreach (TreeNode ChildNode in tv.Nodes)
			{
				Node = FindNode(ChildNode, name);
				if (Node != null)
				{
					return Node; // нашли в потомке текущей вершины
				}

			} // конец цикла //
			return null;
		}
		// Поиск вершины дерева по имени вершины
		public TreeNode GetNodeByName(TreeNode treenode, string name)
		{
			// Same search order as FindNode, but it compares Name instead of Text. In this tree
			// Name holds the database ID, so the match is by key rather than by display text.
			TreeNode Node;

			foreach (TreeNode ChildNode in treenode.Nodes)
			{
				if (ChildNode.Name == name)
				{
					return ChildNode; // узел найден
				}
			} // конец цикла //
			//	Если в текущих вершинах не нашли,ищем в дочерних вершинах
			foreach (TreeNode ChildNode in treenode.Nodes)
			{
				Node = GetNodeByName(ChildNode, name);
				if (Node != null)
				{
					return Node; // нашли в потомке текущей вершины
				}

			} // конец цикла //
			return null;
		}
		public TreeNode GetNodeByName(TreeView tv, string name)
		{
			// Tree-wide version of the search by Name, checking root nodes first.
			TreeNode Node;

			foreach (TreeNode ChildNode in tv.Nodes)
			{
				if (ChildNode.Name == name)
				{
					return ChildNode; // узел найден
				}
			} // конец цикла //
			//	Если в текущих вершинах не нашли,ищем в дочерних вершинах
			foreach (TreeNode ChildNode in tv.Nodes)
			{
				Node = GetNodeByName(ChildNode, name);
				if (Node != null)
				{
					return Node; // нашли в потомке текущей вершины
				}

			} // конец цикла //
			return null;
		}
		/// <summary>
		/// Reloads all seven single-column lookup tables into new DataTables and rebinds them, then
		/// hides the ID columns and rebuilds the product tree. Edit and delete handlers read the ID
		/// from Cells[0], which relies on the ID column coming first in each grid's
		/// Columns.AddRange.
		/// </summary>
		public void RefreshForm()
		{
            // This call sits outside the try, so a connection failure escapes to the caller
            // instead of being shown as a refresh error.
            Global_Connect();
            
            try
			{
				// The using disposes global_connect when the block ends, even after an exception.
				// That is why TreeProduct_Building and every handler call Global_Connect again
				// before running their own commands.
				using (OleDbConnection Conn = global_connect)
				{
					//service
					OleDbCommand Command_service = new OleDbCommand("select Service,ID from Service", global_connect);
					OleDbDataAdapter Adapter_service = new OleDbDataAdapter(Command_service);
					DataTable Table_service = new DataTable();
					Adapter_service.Fill(Table_service);
					// Assigning a new DataSource rebinds the grid to the fresh table. Each SELECT
					// lists the text column before ID, but the grid binds by column name, so the
					// order in the query does not matter.
					DS_Service.DataSource = Table_service;

					// Importance
					OleDbCommand Command_Importance = new OleDbCommand("select Importance,ID from Importance", global_connect);
					OleDbDataAdapter Adapter_Importance = new OleDbDataAdapter(Command_Importance);
					DataTable Table_Importance = new DataTable();
					Adapter_Importance.Fill(Table_Importance);
					DS_Importance.DataSource = Table_Importance;
					// Status_Contract
					OleDbCommand Command_Status_Contract = new OleDbCommand("select Status_Contract,ID from Status_Contract", global_connect);
					OleDbDataAdapter Adapter_Status_Contract = new OleDbDataAdapter(Command_Status_Contract);
					DataTable Table_Status_Contract = new DataTable();
					Adapter_Status_Contract.Fill(Table_Status_Contract);
					DS_Status_Contract.DataSource = Table_Status_Contract;
					// Period Closing
					OleDbCommand Command_Period_Clos = new OleDbCommand("select Period_Closing,ID from Period_Closing", global_connect);
					OleDbDataAdapter Adapter_Period_Clos = new OleDbDataAdapter(Command_Period_Clos);
					DataTable Table_Period_Clos = new DataTable();
					Adapter_Period_Clos.Fill(Table_Period_Clos);
					DS_Period_Closing.DataSource = Table_Period_Clos;
					// Status_doc
					OleDbCommand Command_Status_Doc = new OleDbCommand("select STATUS_DOC,ID from STATUS_DOC", global_connect);
					OleDbDataAdapter Adapter_Status_Doc = new OleDbDataAdapter(Command_Status_Doc);
					DataTable Table_Status_Doc = new DataTable();
					Adapter_Status_Doc.Fill(Table_Status_Doc);
					DS_Status_Doc.DataSource = Table_Status_Doc;
					// Type Doc
					OleDbCommand Command_Type_Doc = new OleDbCommand("select TYPE_DOC,ID from TYPE_DOC", global_connect);
					OleDbDataAdapter Adapter_Type_Doc = new OleDbDataAdapter(Command_Type_Doc);
					DataTable Table_Type_Doc = new DataTable();
					Adapter_Type_Doc.Fill(Table_Type_Doc);
					DS_Type_Doc.DataSource = Table_Type_Doc;
					// Contract Service
					OleDbCommand Command_Contract_Service = new OleDbCommand("select CONTRACT_SERVICE,ID from CONTRACT_SERVICE", global_connect);
					OleDbDataAdapter Adapter_Contract_Service = new OleDbDataAdapter(Command_Contract_Service);
					DataTable Table_Contract_Service = new DataTable();
					Adapter_Contract_Service.Fill(Table_Contract_Service);
					DS_Contract_Service.DataSource = Table_Contract_Service;

			  }
			}
			catch (Exception ex)
			{
				// A load failure is only reported. The steps below still run, and the grids keep
				// whatever sources were set before the failing query.
				MessageBox.Show("Ошибка при обновлении справочников " + ex.Message);
			}
			// Column 0 is the ID column, already hidden in the designer. It stays readable through
			// Cells[0] for the edit and delete handlers.
			this.GRID_CONTRACT_SERVICE.Columns[0].Visible = false;
			this.GRID_IMPORTANCE.Columns[0].Visible = false;
			this.GRID_PERIOD_CLOSING.Columns[0].Visible = false;
			this.GRID_SERVICE.Columns[0].Visible = false;
			this.GRID_STATUS_CONTRACT.Columns[0].Visible = false;
			this.GRID_STATUS_DOC.Columns[0].Visible = false;
			this.GRID_TYPE_DOC.Columns[0].Visible = false;
			// Runs after the tables on every refresh, including one where a table load failed.
			TreeProduct_Building();
		}
		#endregion
		#region Обработка вкладок
        /// <summary>
        /// Maps the list item index straight to the tab index. ItemSelectionChanged fires for
        /// deselected items as well as selected ones. SelectTab runs only when the index differs
        /// from the last one seen, so a repeated event for the same item does not reselect the tab.
        /// </summary>
        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			if (Number_Tab != e.ItemIndex)
			{
				try
				{
					// An index with no matching page throws. The error is shown and swallowed, and
					// Number_Tab is still updated below.
					Tab_control.SelectTab(e.ItemIndex);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
			Number_Tab = e.ItemIndex;
		}
		#endregion
		#region Работа с Формой
		/// <summary>
		/// Rebuilds the tree from scratch. Products sorted by name become roots keyed by their ID,
		/// and for each product a parameterized query adds its versions, sorted by version, as
		/// children keyed by version ID. A product with no versions stays a leaf root.
		/// </summary>
		private void TreeProduct_Building()
		{
			// Needed because RefreshForm's using block has already disposed the connection by the
			// time this runs.
			Global_Connect();
			Tree_Product.Nodes.Clear();

			TreeNode Node_Root;

			OleDbCommand command_product = new OleDbCommand("Select id, name_product, note from product order by name_product", this.global_connect);
			OleDbDataReader products = command_product.ExecuteReader();
			while (products.Read())
			{
				// Nodes.Add(key, text, image, selectedImage) stores the key as Name, which
				// Nodes[key] and the handlers later use to get the ID back.
				Node_Root = Tree_Product.Nodes.Add(products["ID"].ToString(), products["NAME_PRODUCT"].ToString(), 0, 0);
				
				OleDbCommand command_version = new OleDbCommand("Select id, version, note from version  where  product_id=?   order by version", this.global_connect);
				// OleDb parameters are positional, so the name "?" is only a label; the single
				// value fills the one placeholder.
				command_version.Parameters.AddWithValue("?", products["ID"]);
				OleDbDataReader versions = command_version.ExecuteReader();

				while (versions.Read())
				{
					Node_Root.Nodes.Add(versions["ID"].ToString(), versions["VERSION"].ToString(), 1, 1);
				}
				versions.Close();
			}
			products.Close();
		}
		/// <summary>
		/// Fills the property grid with two rows for the selected node, name then note, reading the
		/// product or version row by the ID stored in Node.Name. Rows are added once per result
		/// row, so an ID with no record leaves the grid empty. A node with an image index other
		/// than 0 or 1 also leaves it empty.
		/// </summary>
		private void Tree_Product_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// The same two-element array is reused for every Rows.Add, where it supplies the cell
			// values of one new row.
			string[] pair = new String[2]; pair[0] = ""; pair[1] = "";
			Global_Connect();
			// Cleared first so rows from the previously selected node never remain.
			GRID_Product_Property.Rows.Clear();
			// элемент верхнего уровня
			if (e.Node.ImageIndex == 0)
			{
				OleDbCommand command_product = new OleDbCommand("Select name_product, note from product where id=?"
					+ " order by name_product", this.global_connect);
				command_product.Parameters.AddWithValue("?", e.Node.Name.ToString());
				OleDbDataReader products = command_product.ExecuteReader();
				while (products.Read())
				{
					pair[0] = "Программный продукт";
					pair[1] = products["NAME_PRODUCT"].ToString();
					GRID_Product_Property.Rows.Add(pair);
					pair[0] = "Сведения о продукте";
					pair[1] = products["note"].ToString();
					GRID_Product_Property.Rows.Add(pair);
				}
				products.Close();
			}
			// элемент нижнего уровня
			if (e.Node.ImageIndex == 1)
			{
				OleDbCommand command_version = new OleDbCommand("Select version, note from version where id=?"
					, this.global_connect);
				command_version.Parameters.AddWithValue("?", e.Node.Name.ToString());
				OleDbDataReader versions = command_version.ExecuteReader();
				while (versions.Read())
				{
					pair[0] = "Версия";
					pair[1] = versions["VERSION"].ToString();
					GRID_Product_Property.Rows.Add(pair);
					pair[0] = "Сведения о версии";
					pair[1] = versions["note"].ToString();
					GRID_Product_Property.Rows.Add(pair);
				}
				versions.Close();
			}

		}
		/// <summary>
		/// Shows the shared single-field dialog. On OK it inserts the dialog text as a new row
		/// without an ID, so the database assigns one, then reloads everything. The text is sent
		/// unchecked; only the product and version handlers skip empty names.
		/// </summary>
		private void NewService(object sender, EventArgs e)
		{
			New_Item_Sprav m = new New_Item_Sprav();
			m.Text = "Новый вид работ";
			m.label1.Text = "Вид работ";
			m.ShowDialog();
			if (m.DialogResult == DialogResult.OK)
			{
				// Reconnect first, because the previous RefreshForm disposed the shared
				// connection.
				this.Global_Connect();
				OleDbCommand comm1 = new OleDbCommand("insert into service (service) values (?)", this.global_connect);
				comm1.Parameters.AddWithValue("?", m.NAME.Text);
				comm1.ExecuteNonQuery();
				// Reloading after the write makes the new row and its database-assigned ID appear
				// in the grid, where later edits and deletes read it from Cells[0].
				this.RefreshForm();
			}

		}
		/// <summary>
		/// Returns early when no row is current. Otherwise it prefills the dialog from the visible
		/// text cell (index 1) and, on OK, updates the record whose ID sits in hidden cell 0.
		/// </summary>
		private void EditService(object sender, EventArgs e)
		{
			if (GRID_SERVICE.CurrentRow == null) return;
			New_Item_Sprav m = new New_Item_Sprav();
			m.Text = "Редактирование вида работ";
			m.label1.Text = "Вид работ";
			// A NULL text in the database arrives as DBNull, whose ToString is empty, so the
			// dialog opens blank.
			m.NAME.Text = GRID_SERVICE.CurrentRow.Cells[1].Value.ToString();
			m.ShowDialog();
			if (m.DialogResult == DialogResult.OK)
			{
				this.Global_Connect();
				OleDbCommand comm1 = new OleDbCommand("update service set service=? where id= ? ", this.global_connect);
				// Parameters bind by position, so the new text must be added before the ID to
				// match "set service=? where id=?".
				comm1.Parameters.AddWithValue("?", m.NAME.Text);
				comm1.Parameters.AddWithValue("?", GRID_SERVICE.CurrentRow.Cells[0].Value);
				comm1.ExecuteNonQuery();
				this.RefreshForm();
			}

		}
		/// <summary>
		/// Asks for confirmation, then deletes by the ID in hidden cell 0 and reloads.
		/// Global_Connect runs before the question, so the connection is opened even when the user
		/// answers No.
		/// </summary>
		private void DeleteService(object sender, EventArgs e)
		{
			Global_Connect();
			if (MessageBox.Show(" Вы действительно желаете удалить \n элемент справочника?", "Удаление из справочника", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
			{
				try
				{
					OleDbCommand comm2 = new OleDbCommand(" delete from service where id=?", this.global_connect);
					comm2.Parameters.AddWithValue("?", GRID_SERVICE.CurrentRow.Cells[0].Value);
					comm2.ExecuteNonQuery();
					this.RefreshForm();
				}
				catch (Exception ex)
				{
					// Every exception from the try is reported with this one message, whether it
					// comes from a referencing record, another database constraint or a missing
					// current row.
					System.Windows.Forms.MessageBox.Show("Невозможно удалить: Имеется запись в базе,\n имеющая ссылку на удаляемую, либо иное ограничение базы\n" + ex.Message.ToString());
				}

			}
		}
		/// <summary>
		/// Shared Click handler for the refresh button on every tab. It reloads all tables and the
		/// tree, not only the visible tab.
		/// </summary>
		private void Refresh(object sender, EventArgs e)
		{
			RefreshForm();
		}
		/// <summary>
		/// Same insert flow as NewService, writing to the importance table.
		/// </summary>
		private void NewImportance(object sender, EventArgs e)
		{
			New_Item_Sprav m = new New_Item_Sprav();
			m.Text = "Новая категория важности";
			m.label1.Text = "Категория важности";
			m.ShowDialog();
			if (m.DialogResult == DialogResult.OK)
			{
				this.Global_Connect();
				OleDbCommand comm1 = new OleDbCommand("insert into importance (importance) values (?)", this.global_connect);
				comm1.Parameters.AddWithValue("?", m.NAME.Text);
				comm1.ExecuteNonQuery();
				this.RefreshForm();
			}
		}
		/// <summary>
		/// Same flow as EditService. The text parameter is added before the ID to match placeholder
		/// order.
		/// </summary>
		private void EditImportance(object sender, EventArgs e)
		{
			if (GRID_IMPORTANCE.CurrentRow == null) return;
			New_Item_Sprav m = new New_Item_Sprav();
			m.Text = "Редактирование категорияи важности";
			m.label1.Text = "Категория важности";
			m.NAME.Text = GRID_IMPORTANCE.CurrentRow.Cells[1].Value.ToString();
			m.ShowDialog();
			if (m.DialogResult == DialogResult.OK)
			{
				this.Global_Connect();
				OleDbCommand comm1 = new OleDbCommand("update importance set importance=? where id= ? ", this.global_connect);
				comm1.Parameters.AddWithValue("?", m.NAME.Text);
				comm1.Parameters.AddWithValue("?", GRID_IMPORTANCE.CurrentRow.Cells[0].Value);
				comm1.ExecuteNonQuery();
				this.RefreshForm();
			}

		}
		/// <summary>
		/// Same confirm, delete and reload flow as DeleteService, for importance.
		/// </summary>
		private void DelImportance(object sender, EventArgs e)
		{
			Global_Connect();
			if (MessageBox.Show(" Вы действительно желаете удалить \n элемент справочника?", "Удаление из справочника", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
			{
				try
				{
					OleDbCommand comm2 = new OleDbCommand(" delete from importance where id=?", this.global_connect);
					comm2.Parameters.AddWithValue("?", GRID_IMPORTANCE.CurrentRow.Cells[0].Value);
					comm2.ExecuteNonQuery();
					this.RefreshForm();
				}
				catch (Exception ex)
				{
					System.Windows.Forms.MessageBox.Show("Невозможно удалить: Имеется запись в базе,\n имеющая ссылку на удаляемую, либо иное ограничение базы\n" + ex.Message.ToString());
				}

			}
		}

		/// <summary>
		/// Same insert flow as NewService, for contract statuses.
		/// </summary>
		private void NewStatusContract(object sender, EventArgs e)
		{
			New_Item_Sprav m = new New_Item_Sprav();
			m.Text = "Новый статус контракта";
			m.label1.Text = "Статус контракта";
			m.ShowDialog();
			if (m.DialogResult == DialogResult.OK)
			{
				this.Global_Connect();
				OleDbCommand comm1 = new OleDbCommand("insert into status_contract (status_contract) values (?)", this.global_connect);
				comm1.Parameters.AddWithValue("?", m.NAME.Text);
				comm1.ExecuteNonQuery();
				this.RefreshForm();
			}
		}
		/// <summary>
		/// Same edit flow as EditService, keyed by hidden cell 0 of the contract-status grid.
		/// </summary>
		private void EditStatusContract(object sender, EventArgs e)
		{
			if (GRID_STATUS_CONTRACT.CurrentRow == null) return;
			New_Item_Sprav m = new New_Item_Sprav();
			m.Text = "Редактирование статуса контракта";
			m.label1.Text = "Статус контракта";
			m.NAME.Text = GRID_STATUS_CONTRACT.CurrentRow.Cells[1].Value.ToString();
			m.ShowDialog();
			if (m.DialogResult == DialogResult.OK)
			{
				this.Global_Connect();
				OleDbCommand comm1 = new OleDbCommand("update status_contract set status_contract=? where id= ? ", this.global_connect);
				comm1.Parameters.AddWithValue("?", m.NAME.Text);
				comm1.Parameters.AddWithValue("?", GRID_STATUS_CONTRACT.CurrentRow.Cells[0].Value);
				comm1.ExecuteNonQuery();
				this.RefreshForm();
			}
		
		}
		/// <summary>
		/// Same delete flow as DeleteService, for contract statuses.
		/// </summary>
		private void DelStatusContract(object sender, EventArgs e)
		{
			Global_Connect();
			if (MessageBox.Show(" Вы действительно желаете удалить \n элемент справочника?", "Удаление из справочника", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
			{
				try
				{
					OleDbCommand comm2 = new OleDbCommand(" delete from status_contract where id=?", this.global_connect);
					comm2.Parameters.AddWithValue("?", GRID_STATUS_CONTRACT.CurrentRow.Cells[0].Value);
					comm2.ExecuteNonQuery();
					this.RefreshForm();
				}
				catch (Exception ex)
				{
					System.Windows.Forms.MessageBox.Show("Невозможно удалить: Имеется запись в базе,\n имеющая ссылку на удаляемую, либо иное ограничение базы\n" + ex.Message.ToString());
				}

			}
		}
		/// <summary>
		/// Same insert flow as NewService, for closing periods.
		/// </summary>
		private void NewPeriodClosing(object sender, EventArgs e)
		{
			New_Item_Sprav m = new New_Item_Sprav();
			m.Text = "Новый период закрытия";
			m.label1.Text = "Период закрытия";
			m.ShowDialog();
			if (m.DialogResult == DialogResult.OK)
			{
				this.Global_Connect();
				OleDbCommand comm1 = new OleDbCommand("insert into period_closing (period_closing) values (?)", this.global_connect);
				comm1.Parameters.AddWithValue("?", m.NAME.Text);
				comm1.ExecuteNonQuery();
				this.RefreshForm();
			}
		}
		/// <summary>
		/// Same edit flow as EditService, for closing periods.
		/// </summary>
		private void EditPeriodClosing(object sender, EventArgs e)
		{
			if (GRID_PERIOD_CLOSING.CurrentRow == null) return;
			New_Item_Sprav m = new New_Item_Sprav();
			m.Text = "Редактирование периода закрытия";
			m.label1.Text = "Период закрытия";
			m.NAME.Text = GRID_PERIOD_CLOSING.CurrentRow.Cells[1].Value.ToString();
			m.ShowDialog();
			if (m.DialogResult == DialogResult.OK)
			{
				this.Global_Connect();
				OleDbCommand comm1 = new OleDbCommand("update period_closing set period_closing=? where id= ? ", this.global_connect);
				comm1.Parameters.AddWithValue("?", m.NAME.Text);
				comm1.Parameters.AddWithValue("?", GRID_PERIOD_CLOSING.CurrentRow.Cells[0].Value);
				comm1.ExecuteNonQuery();
				this.RefreshForm();
			}
		}
		/// <summary>
		/// Same delete flow as DeleteService, for closing periods.
		/// </summary>
		private void DelPeriodClosing(object sender, EventArgs e)
		{
			Global_Connect();
			if (MessageBox.Show(" Вы действительно желаете удалить \n элемент справочника?", "Удаление из справочника", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
			{
				try
				{
					OleDbCommand comm2 = new OleDbCommand(" delete from period_closing where id=?", this.global_connect);
					comm2.Parameters.AddWithValue("?", GRID_PERIOD_CLOSING.CurrentRow.Cells[0].Value);
					comm2.ExecuteNonQuery();
					this.RefreshForm();
				}
				catch (Exception ex)
				{
					System.Windows.Forms.MessageBox.Show("Невозможно удалить: Имеется запись в базе,\n имеющая ссылку на удаляемую, либо иное ограничение базы\n" + ex.Message.ToString());
				}

			}
		}
		/// <summary>
		/// Same insert flow as NewService, for document statuses.
		/// </summary>
		private void NewStatusDoc(object sender, EventArgs e)
		{
			New_Item_Sprav m = new New_Item_Sprav();
			m.Text = "Новый статус документа";
			m.label1.Text = "Статус документа";
			m.ShowDialog();
			if (m.DialogResult == DialogResult.OK)
			{
				this.Global_Connect();
				OleDbCommand comm1 = new OleDbCommand("insert into status_doc (status_doc) values (?)", this.global_connect);
				comm1.Parameters.AddWithValue("?", m.NAME.Text);
				comm1.ExecuteNonQuery();
				this.RefreshForm();
			}
		}
		/// <summary>
		/// Same edit flow as EditService, for document statuses.
		/// </summary>
		private void EditStatusDoc(object sender, EventArgs e)
		{
			if (GRID_STATUS_DOC.CurrentRow == null) return;
			New_Item_Sprav m = new New_Item_Sprav();
			m.Text = "Редактирование статуса документа";
			m.label1.Text = "Статус документа";
			m.NAME.Text = GRID_STATUS_DOC.CurrentRow.Cells[1].Value.ToString();
			m.ShowDialog();
			if (m.DialogResult == DialogResult.OK)
			{
				this.Global_Connect();
				OleDbCommand comm1 = new OleDbCommand("update status_doc set status_doc=? where id= ? ", this.global_connect);
				comm1.Parameters.AddWithValue("?", m.NAME.Text);
				comm1.Parameters.AddWithValue("?", GRID_STATUS_DOC.CurrentRow.Cells[0].Value);
				comm1.ExecuteNonQuery();
				this.RefreshForm();
			}
	
		}
		/// <summary>
		/// Same delete flow as DeleteService, for document statuses.
		/// </summary>
		private void DelStatusDoc(object sender, EventArgs e)
		{
			Global_Connect();
			if (MessageBox.Show(" Вы действительно желаете удалить \n элемент справочника?", "Удаление из справочника", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
			{
				try
				{
					OleDbCommand comm2 = new OleDbCommand(" delete from status_doc where id=?", this.global_connect);
					comm2.Parameters.AddWithValue("?", GRID_STATUS_DOC.CurrentRow.Cells[0].Value);
					comm2.ExecuteNonQuery();
					this.RefreshForm();
				}
				catch (Exception ex)
				{
					System.Windows.Forms.MessageBox.Show("Невозможно удалить: Имеется запись в базе,\n имеющая ссылку на удаляемую, либо иное ограничение базы\n" + ex.Message.ToString());
				}

			}
		}
		/// <summary>
		/// Same insert flow as NewService, for document types.
		/// </summary>
		private void NewTypeDoc(object sender, EventArgs e)
		{
			New_Item_Sprav m = new New_Item_Sprav();
			m.Text = "Новый вид документа";
			m.label1.Text = "Вид документа";
			m.ShowDialog();
			if (m.DialogResult == DialogResult.OK)
			{
				this.Global_Connect();
				OleDbCommand comm1 = new OleDbCommand("insert into type_doc (type_doc) values (?)", this.global_connect);
				comm1.Parameters.AddWithValue("?", m.NAME.Text);
				comm1.ExecuteNonQuery();
				this.RefreshForm();
			}
		}
		/// <summary>
		/// Same edit flow as EditService, for document types.
		/// </summary>
		private void EditTypeDoc(object sender, EventArgs e)
		{
			if (GRID_TYPE_DOC.CurrentRow == null) return;
			New_Item_Sprav m = new New_Item_Sprav();
			m.Text = "Редактирование вида документа";
			m.label1.Text = "Вид документа";
			m.NAME.Text = GRID_TYPE_DOC.CurrentRow.Cells[1].Value.ToString();
			m.ShowDialog();
			if (m.DialogResult == DialogResult.OK)
			{
				this.Global_Connect();
				OleDbCommand comm1 = new OleDbCommand("update type_doc set type_doc=? where id= ? ", this.global_connect);
				comm1.Parameters.AddWithValue("?", m.NAME.Text);
				comm1.Parameters.AddWithValue("?", GRID_TYPE_DOC.CurrentRow.Cells[0].Value);
				comm1.ExecuteNonQuery();
				this.RefreshForm();
			}

		}
		/// <summary>
		/// Same delete flow as DeleteService, for document types.
		/// </summary>
		private void DelTypeDoc(object sender, EventArgs e)
		{
			Global_Connect();
			if (MessageBox.Show(" Вы действительно желаете удалить \n элемент справочника?", "Удаление из справочника", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
			{
				try
				{
					OleDbCommand comm2 = new OleDbCommand(" delete from type_doc where id=?", this.global_connect);
					comm2.Parameters.AddWithValue("?", GRID_TYPE_DOC.CurrentRow.Cells[0].Value);
					comm2.ExecuteNonQuery();
					this.RefreshForm();
				}
				catch (Exception ex)
				{
					System.Windows.Forms.MessageBox.Show("Невозможно удалить: Имеется запись в базе,\n имеющая ссылку на удаляемую, либо иное ограничение базы\n" + ex.Message.ToString());
				}

			}
		}
		/// <summary>
		/// Same insert flow as NewService, for the contract_service table.
		/// </summary>
		private void NewContractService(object sender, EventArgs e)
		{
			New_Item_Sprav m = new New_Item_Sprav();
			m.Text = "Новая услуга";
			m.label1.Text = "Услуга";
			m.ShowDialog();
			if (m.DialogResult == DialogResult.OK)
			{
				this.Global_Connect();
				OleDbCommand comm1 = new OleDbCommand("insert into contract_service (contract_service) values (?)", this.global_connect);
				comm1.Parameters.AddWithValue("?", m.NAME.Text);
				comm1.ExecuteNonQuery();
				this.RefreshForm();
			}

		}
		/// <summary>
		/// Same edit flow as EditService, for contract_service.
		/// </summary>
		private void EditContractService(object sender, EventArgs e)
		{
			if (GRID_CONTRACT_SERVICE.CurrentRow == null) return;
			New_Item_Sprav m = new New_Item_Sprav();
			m.Text = "Редактирование услуги";
			m.label1.Text = "Услуга";
			m.NAME.Text = GRID_CONTRACT_SERVICE.CurrentRow.Cells[1].Value.ToString();
			m.ShowDialog();
			if (m.DialogResult == DialogResult.OK)
			{
				this.Global_Connect();
				OleDbCommand comm1 = new OleDbCommand("update contract_service set contract_service=? where id= ? ", this.global_connect);
				comm1.Parameters.AddWithValue("?", m.NAME.Text);
				comm1.Parameters.AddWithValue("?", GRID_CONTRACT_SERVICE.CurrentRow.Cells[0].Value);
				comm1.ExecuteNonQuery();
				this.RefreshForm();
			}
		}
		/// <summary>
		/// Same delete flow as DeleteService, for contract_service.
		/// </summary>
		private void DelContractService(object sender, EventArgs e)
		{
			Global_Connect();
			if (MessageBox.Show(" Вы действительно желаете удалить \n элемент справочника?", "Удаление из справочника", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
			{
				try
				{
					OleDbCommand comm2 = new OleDbCommand(" delete from contract_service where id=?", this.global_connect);
					comm2.Parameters.AddWithValue("?", GRID_CONTRACT_SERVICE.CurrentRow.Cells[0].Value);
					comm2.ExecuteNonQuery();
					this.RefreshForm();
				}
				catch (Exception ex)
				{
					System.Windows.Forms.MessageBox.Show("Невозможно удалить: Имеется запись в базе,\n имеющая ссылку на удаляемую, либо иное ограничение базы\n" + ex.Message.ToString());
				}
			}
		}

		/// <summary>
		/// Uses the two-field product dialog. An empty name, or any result other than OK, skips the
		/// insert; the note is stored as typed. After RefreshForm rebuilds the tree, the new
		/// product appears as a root with no versions.
		/// </summary>
		private void NewProduct(object sender, EventArgs e)
		{
			New_Product m = new New_Product();
			m.Text = "Новый программный продукт";
			m.label1.Text = "Программный продукт";
			m.ShowDialog();
			if (m.DialogResult == DialogResult.OK && m.NAME.Text != "")
			{
				this.Global_Connect();
				OleDbCommand comm1 = new OleDbCommand("insert into product (name_product,note) values (?,?)", this.global_connect);
				comm1.Parameters.AddWithValue("?", m.NAME.Text);
				comm1.Parameters.AddWithValue("?", m.NOTE.Text);
				comm1.ExecuteNonQuery();
				this.RefreshForm();
			}

		}
		/// <summary>
		/// Edits the selected node: image 0 edits a product row and image 1 a version row, both
		/// keyed by the ID in Node.Name. The note is prefilled from property-grid row 1, so this
		/// depends on Tree_Product_AfterSelect having filled the grid for this node.
		/// </summary>
		private void EditProduct(object sender, EventArgs e)
		{
			if (Tree_Product.SelectedNode != null)
			{
				New_Product m;

				if (Tree_Product.SelectedNode.ImageIndex == 0)
				{
					m = new New_Product();
					m.Text = "Редактирование продукта";
					m.label1.Text = "Программный продукт";
					m.NAME.Text = Tree_Product.SelectedNode.Text.ToString();
					m.NOTE.Text = GRID_Product_Property.Rows[1].Cells[1].Value.ToString();
					m.ShowDialog();

					if (m.DialogResult == DialogResult.OK)
					{
						this.Global_Connect();
						OleDbCommand comm1 = new OleDbCommand("update product set name_product=?, note=?"
							+ "  where id= ? ", this.global_connect);
						comm1.Parameters.AddWithValue("?", m.NAME.Text);
						comm1.Parameters.AddWithValue("?", m.NOTE.Text);
						comm1.Parameters.AddWithValue("?", Tree_Product.SelectedNode.Name.ToString());
						comm1.ExecuteNonQuery();
						this.RefreshForm();
                        // RefreshForm rebuilt the tree, so the old node object is gone and the
                        // edited node is found again by its new text. When several nodes share
                        // that text, the first in FindNode's order is selected. Setting
                        // SelectedNode raises AfterSelect, which refills the property grid.
                        TreeNode FindPr = FindNode(Tree_Product, m.NAME.Text.ToString());
						if (FindPr != null)
						{
							Tree_Product.SelectedNode = FindPr;
							Tree_Product.Focus();
						}
					}

				}

				// This is a separate if, not an else. After the product branch runs, the selection
				// is a product node (image 0), so this test is false and only one branch runs.
				if (Tree_Product.SelectedNode.ImageIndex == 1)
				{
					m = new New_Product();
					m.Text = "Редактирование версии";
					m.label1.Text = "Версия";
					m.NAME.Text = Tree_Product.SelectedNode.Text.ToString();
					m.NOTE.Text = GRID_Product_Property.Rows[1].Cells[1].Value.ToString();
					m.ShowDialog();

					if (m.DialogResult == DialogResult.OK)
					{
						this.Global_Connect();
						OleDbCommand comm1 = new OleDbCommand("update version set version=?, note=?"
							+ "  where id= ? ", this.global_connect);
						comm1.Parameters.AddWithValue("?", m.NAME.Text);
						comm1.Parameters.AddWithValue("?", m.NOTE.Text);
						comm1.Parameters.AddWithValue("?", Tree_Product.SelectedNode.Name.ToString());
						comm1.ExecuteNonQuery();
						this.RefreshForm();
                        // Searches the whole tree from the roots, so a product whose name equals
                        // the new version text is checked before any version. Example: renaming a
                        // version of product B to "2.0" while product A, sorted first, also has a
                        // version "2.0" selects A's node.
                        TreeNode FindPr = FindNode(Tree_Product, m.NAME.Text.ToString());
						if (FindPr != null)
						{
							Tree_Product.SelectedNode = FindPr;
							Tree_Product.Focus();
						}
					}

				}
			
			}
		}
		/// <summary>
		/// Deletes the selected product or version by the ID in Node.Name after confirmation. It
		/// then removes the node from the tree directly instead of reloading.
		/// </summary>
		private void DelProduct(object sender, EventArgs e)
		{
			if (Tree_Product.SelectedNode != null)
			{
				if (Tree_Product.SelectedNode.ImageIndex == 0)
				{
					Global_Connect();
					if (MessageBox.Show(" Вы действительно желаете удалить \n элемент справочника?", "Удаление из справочника", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
					{
						try
						{
							OleDbCommand comm = new OleDbCommand(" delete from product where id=?", this.global_connect);
							comm.Parameters.AddWithValue("?", Tree_Product.SelectedNode.Name.ToString());
							comm.ExecuteNonQuery();
							// Remove runs only after ExecuteNonQuery succeeds, so a refused delete
							// leaves the node in place. Removing a product node also takes its
							// version nodes out of the view.
							Tree_Product.SelectedNode.Remove();
						}
						catch (Exception ex)
						{
							System.Windows.Forms.MessageBox.Show("Невозможно удалить: Имеется запись в базе,\n имеющая ссылку на удаляемую, либо иное ограничение базы\n" + ex.Message.ToString());
						}
					}
				}
				else if (Tree_Product.SelectedNode.ImageIndex == 1)
				{
					Global_Connect();
					if (MessageBox.Show(" Вы действительно желаете удалить \n элемент справочника?", "Удаление из справочника", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
					{
						try
						{
							OleDbCommand comm = new OleDbCommand(" delete from version where id=?", this.global_connect);
							comm.Parameters.AddWithValue("?", Tree_Product.SelectedNode.Name.ToString());
							comm.ExecuteNonQuery();
							Tree_Product.SelectedNode.Remove();
						}
						catch (Exception ex)
						{
							System.Windows.Forms.MessageBox.Show("Невозможно удалить: Имеется запись в базе,\n имеющая ссылку на удаляемую, либо иное ограничение базы\n" + ex.Message.ToString());
						}
					}
				}
			}
		}
		/// <summary>
		/// Adds a version under the selected product, or under the parent product when a version is
		/// selected. The product node's Name is written to product_id.
		/// </summary>
		private void NewVersion(object sender, EventArgs e)
		{
			if (Tree_Product.SelectedNode != null)
			{
				// Placeholder that both branches below replace, since every node built by
				// TreeProduct_Building has image 0 or 1.
				TreeNode OldNode = new TreeNode();

				if (Tree_Product.SelectedNode.ImageIndex == 0)
					OldNode = Tree_Product.SelectedNode;
				if (Tree_Product.SelectedNode.ImageIndex == 1)
					OldNode = Tree_Product.SelectedNode.Parent;
				
				New_Product m = new New_Product();
				m.Text = "Новая версия";
				m.label1.Text = "Версия";
				m.ShowDialog();

				// Empty names are skipped, as in NewProduct.
				if (m.DialogResult == DialogResult.OK && m.NAME.Text != "")
				{
					this.Global_Connect();
					OleDbCommand comm1 = new OleDbCommand("insert into version (version,note,product_id) values (?,?,?)", this.global_connect);
					comm1.Parameters.AddWithValue("?", m.NAME.Text);
					comm1.Parameters.AddWithValue("?", m.NOTE.Text);
					comm1.Parameters.AddWithValue("?", OldNode.Name.ToString());
					comm1.ExecuteNonQuery();
					this.RefreshForm();

                    // OldNode was discarded by the rebuild, so the fresh product node is fetched
                    // by its key, the product ID. Only its children are searched, so a same-named
                    // version of another product is never selected.
                    TreeNode FindPr = FindNode(Tree_Product.Nodes[OldNode.Name], m.NAME.Text.ToString());
					if (FindPr != null)
					{
						Tree_Product.SelectedNode = FindPr;
						Tree_Product.Focus();
					}
				}
			}
		}

		private void Directories_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Looks up the open form registered under the name Form1 and calls its
			// Status_Panel_Hiding when this window closes.
			Form1 Main = Application.OpenForms["Form1"] as Form1;
			Main.Status_Panel_Hiding();
		}
		private void Directories_Leave(object sender, EventArgs e)
		{
			// Wired to the form's Leave event in InitializeComponent.
			WindowState = FormWindowState.Minimized;
		}
		#region Обработчики двойного клика по записи

		private void GRID_SERVICE_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Forwards to the edit handler, which uses the grid's CurrentRow rather than
			// e.RowIndex. A double-click on the column header, row index -1, still reaches the
			// edit and acts on whichever row is current.
			EditService(sender, e);
		}
		
		private void GRID_IMPORTANCE_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{	
			// Same forwarding for the importance grid.
			EditImportance(sender, e);
		}
		private void GRID_STATUS_CONTRACT_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Same forwarding for the contract-status grid.
			EditStatusContract(sender, e);
		}
		private void GRID_PERIOD_CLOSING_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Same forwarding for the closing-period grid.
			EditPeriodClosing(sender, e);
		}
		private void GRID_STATUS_DOC_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Same forwarding for the document-status grid.
			EditStatusDoc(sender, e);
		}
		private void GRID_TYPE_DOC_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Same forwarding for the document-type grid.
			EditTypeDoc(sender, e);
		}
		private void GRID_CONTRACT_SERVICE_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Same forwarding for the contract_service grid.
			EditContractService(sender, e);
		}
		#endregion
		#endregion
		#region Дизайнер формы
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components owns the image lists and binding sources that InitializeComponent
			// constructs with it, so disposing it releases them along with the form.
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
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Вид работ", 0);
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Важность", 1);
			System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Продукты", 2);
			System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("Статус контракта", 3);
			System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("Период закрытия", 4);
			System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("Статус документа", 5);
			System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("Вид документа", 6);
			System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("Услуги", 7);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Directories));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			this.splitContainer_Dictionary = new System.Windows.Forms.SplitContainer();
			this.listView1 = new System.Windows.Forms.ListView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.Tab_control = new System.Windows.Forms.TabControl();
			this.TP_Service = new System.Windows.Forms.TabPage();
			this.toolStrip3 = new System.Windows.Forms.ToolStrip();
			this.btnNewService = new System.Windows.Forms.ToolStripButton();
			this.BtnEditService = new System.Windows.Forms.ToolStripButton();
			this.btnDeleteService = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.btnRefreshService = new System.Windows.Forms.ToolStripButton();
			this.GRID_SERVICE = new System.Windows.Forms.DataGridView();
			this.ID_SERVICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SERVICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DS_Service = new System.Windows.Forms.BindingSource(this.components);
			this.TP_Importance = new System.Windows.Forms.TabPage();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnNewImportance = new System.Windows.Forms.ToolStripButton();
			this.btnEditImportance = new System.Windows.Forms.ToolStripButton();
			this.btnDelImportance = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.GRID_IMPORTANCE = new System.Windows.Forms.DataGridView();
			this.ID_IMPORTANCE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IMPORTANCE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DS_Importance = new System.Windows.Forms.BindingSource(this.components);
			this.TP_Product = new System.Windows.Forms.TabPage();
			this.toolStrip8 = new System.Windows.Forms.ToolStrip();
			this.btnNewProduct = new System.Windows.Forms.ToolStripButton();
			this.btnEditProduct = new System.Windows.Forms.ToolStripButton();
			this.btnAddVersion = new System.Windows.Forms.ToolStripButton();
			this.btnDeleteProduct = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton28 = new System.Windows.Forms.ToolStripButton();
			this.splitContainer_Product = new System.Windows.Forms.SplitContainer();
			this.Tree_Product = new System.Windows.Forms.TreeView();
			this.imageListTree = new System.Windows.Forms.ImageList(this.components);
			this.GRID_Product_Property = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TP_Contract_Status = new System.Windows.Forms.TabPage();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.btnNewStatusContract = new System.Windows.Forms.ToolStripButton();
			this.btnEditStatusContract = new System.Windows.Forms.ToolStripButton();
			this.btnDelStatusContract = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
			this.GRID_STATUS_CONTRACT = new System.Windows.Forms.DataGridView();
			this.ID_STATUS_CONTRACT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.STATUS_CONTRACT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DS_Status_Contract = new System.Windows.Forms.BindingSource(this.components);
			this.TP_Period_Closing = new System.Windows.Forms.TabPage();
			this.toolStrip4 = new System.Windows.Forms.ToolStrip();
			this.btnNewPeriodClosing = new System.Windows.Forms.ToolStripButton();
			this.btnEditPeriodClosing = new System.Windows.Forms.ToolStripButton();
			this.btnDelPeriodClosing = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
			this.GRID_PERIOD_CLOSING = new System.Windows.Forms.DataGridView();
			this.ID_PERIOD_CLOSING = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PERIOD_CLOSING = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DS_Period_Closing = new System.Windows.Forms.BindingSource(this.components);
			this.TP_Doc_Status = new System.Windows.Forms.TabPage();
			this.toolStrip5 = new System.Windows.Forms.ToolStrip();
			this.btnNewStatusDoc = new System.Windows.Forms.ToolStripButton();
			this.btnEditStatusDoc = new System.Windows.Forms.ToolStripButton();
			this.btnDelStatusDoc = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
			this.GRID_STATUS_DOC = new System.Windows.Forms.DataGridView();
			this.ID_STATUS_DOC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.STATUS_DOC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DS_Status_Doc = new System.Windows.Forms.BindingSource(this.components);
			this.TP_Type_Doc = new System.Windows.Forms.TabPage();
			this.toolStrip6 = new System.Windows.Forms.ToolStrip();
			this.btnNewTypeDoc = new System.Windows.Forms.ToolStripButton();
			this.btnEditTypeDoc = new System.Windows.Forms.ToolStripButton();
			this.btnDelTypeDoc = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.GRID_TYPE_DOC = new System.Windows.Forms.DataGridView();
			this.ID_TYPE_DOC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TYPE_DOC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DS_Type_Doc = new System.Windows.Forms.BindingSource(this.components);
			this.TP_Contract_Service = new System.Windows.Forms.TabPage();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.btnNewContractService = new System.Windows.Forms.ToolStripButton();
			this.btnEditContractService = new System.Windows.Forms.ToolStripButton();
			this.btnDelContractService = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton24 = new System.Windows.Forms.ToolStripButton();
			this.GRID_CONTRACT_SERVICE = new System.Windows.Forms.DataGridView();
			this.ID_CONTRACT_SERVICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CONTRACT_SERVICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DS_Contract_Service = new System.Windows.Forms.BindingSource(this.components);
			this.DS_Product = new System.Windows.Forms.BindingSource(this.components);
			this.DS_Version = new System.Windows.Forms.BindingSource(this.components);
			this.splitContainer_Dictionary.Panel1.SuspendLayout();
			this.splitContainer_Dictionary.Panel2.SuspendLayout();
			this.splitContainer_Dictionary.SuspendLayout();
			this.Tab_control.SuspendLayout();
			this.TP_Service.SuspendLayout();
			this.toolStrip3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GRID_SERVICE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DS_Service)).BeginInit();
			this.TP_Importance.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GRID_IMPORTANCE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DS_Importance)).BeginInit();
			this.TP_Product.SuspendLayout();
			this.toolStrip8.SuspendLayout();
			this.splitContainer_Product.Panel1.SuspendLayout();
			this.splitContainer_Product.Panel2.SuspendLayout();
			this.splitContainer_Product.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GRID_Product_Property)).BeginInit();
			this.TP_Contract_Status.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GRID_STATUS_CONTRACT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DS_Status_Contract)).BeginInit();
			this.TP_Period_Closing.SuspendLayout();
			this.toolStrip4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GRID_PERIOD_CLOSING)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DS_Period_Closing)).BeginInit();
			this.TP_Doc_Status.SuspendLayout();
			this.toolStrip5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GRID_STATUS_DOC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DS_Status_Doc)).BeginInit();
			this.TP_Type_Doc.SuspendLayout();
			this.toolStrip6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GRID_TYPE_DOC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DS_Type_Doc)).BeginInit();
			this.TP_Contract_Service.SuspendLayout();
			this.toolStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GRID_CONTRACT_SERVICE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DS_Contract_Service)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DS_Product)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DS_Version)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainer_Dictionary
			// 
			this.splitContainer_Dictionary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer_Dictionary.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer_Dictionary.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer_Dictionary.Location = new System.Drawing.Point(0, 0);
			this.splitContainer_Dictionary.Name = "splitContainer_Dictionary";
			// 
			// splitContainer_Dictionary.Panel1
			// 
			this.splitContainer_Dictionary.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.splitContainer_Dictionary.Panel1.Controls.Add(this.listView1);
			this.splitContainer_Dictionary.Panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			// 
			// splitContainer_Dictionary.Panel2
			// 
			this.splitContainer_Dictionary.Panel2.Controls.Add(this.Tab_control);
			this.splitContainer_Dictionary.Size = new System.Drawing.Size(840, 526);
			this.splitContainer_Dictionary.SplitterDistance = 190;
			this.splitContainer_Dictionary.TabIndex = 0;
			// 
			// listView1
			// 
			this.listView1.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.listView1.BackColor = System.Drawing.Color.AliceBlue;
			this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8});
			this.listView1.LargeImageList = this.imageList1;
			this.listView1.Location = new System.Drawing.Point(0, 0);
			this.listView1.MultiSelect = false;
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(188, 524);
			this.listView1.TabIndex = 1;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// Tab_control
			// 
			this.Tab_control.Controls.Add(this.TP_Service);
			this.Tab_control.Controls.Add(this.TP_Importance);
			this.Tab_control.Controls.Add(this.TP_Product);
			this.Tab_control.Controls.Add(this.TP_Contract_Status);
			this.Tab_control.Controls.Add(this.TP_Period_Closing);
			this.Tab_control.Controls.Add(this.TP_Doc_Status);
			this.Tab_control.Controls.Add(this.TP_Type_Doc);
			this.Tab_control.Controls.Add(this.TP_Contract_Service);
			this.Tab_control.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Tab_control.Location = new System.Drawing.Point(0, 0);
			this.Tab_control.Name = "Tab_control";
			this.Tab_control.SelectedIndex = 0;
			this.Tab_control.Size = new System.Drawing.Size(644, 524);
			this.Tab_control.TabIndex = 0;
			// 
			// TP_Service
			// 
			this.TP_Service.Controls.Add(this.toolStrip3);
			this.TP_Service.Controls.Add(this.GRID_SERVICE);
			this.TP_Service.Location = new System.Drawing.Point(4, 22);
			this.TP_Service.Name = "TP_Service";
			this.TP_Service.Padding = new System.Windows.Forms.Padding(3);
			this.TP_Service.Size = new System.Drawing.Size(636, 498);
			this.TP_Service.TabIndex = 0;
			this.TP_Service.Text = "Вид работ";
			this.TP_Service.UseVisualStyleBackColor = true;
			// 
			// toolStrip3
			// 
			this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewService,
            this.BtnEditService,
            this.btnDeleteService,
            this.toolStripSeparator8,
            this.btnRefreshService});
			this.toolStrip3.Location = new System.Drawing.Point(3, 470);
			this.toolStrip3.Name = "toolStrip3";
			this.toolStrip3.Size = new System.Drawing.Size(630, 25);
			this.toolStrip3.TabIndex = 22;
			this.toolStrip3.Text = "toolStrip3";
			// 
			// btnNewService
			// 
			this.btnNewService.Image = ((System.Drawing.Image)(resources.GetObject("btnNewService.Image")));
			this.btnNewService.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNewService.Name = "btnNewService";
			this.btnNewService.Size = new System.Drawing.Size(65, 22);
			this.btnNewService.Text = "Новый";
			this.btnNewService.Click += new System.EventHandler(this.NewService);
			// 
			// BtnEditService
			// 
			this.BtnEditService.Image = ((System.Drawing.Image)(resources.GetObject("BtnEditService.Image")));
			this.BtnEditService.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.BtnEditService.Name = "BtnEditService";
			this.BtnEditService.Size = new System.Drawing.Size(107, 22);
			this.BtnEditService.Text = "Редактировать";
			this.BtnEditService.ToolTipText = "Редактировать";
			this.BtnEditService.Click += new System.EventHandler(this.EditService);
			// 
			// btnDeleteService
			// 
			this.btnDeleteService.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteService.Image")));
			this.btnDeleteService.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDeleteService.Name = "btnDeleteService";
			this.btnDeleteService.Size = new System.Drawing.Size(71, 22);
			this.btnDeleteService.Text = "Удалить";
			this.btnDeleteService.ToolTipText = "Удалить";
			this.btnDeleteService.Click += new System.EventHandler(this.DeleteService);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
			// 
			// btnRefreshService
			// 
			this.btnRefreshService.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshService.Image")));
			this.btnRefreshService.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefreshService.Name = "btnRefreshService";
			this.btnRefreshService.Size = new System.Drawing.Size(81, 22);
			this.btnRefreshService.Text = "Обновить";
			this.btnRefreshService.Click += new System.EventHandler(this.Refresh);
			// 
			// GRID_SERVICE
			// 
			this.GRID_SERVICE.AllowUserToAddRows = false;
			this.GRID_SERVICE.AllowUserToDeleteRows = false;
			this.GRID_SERVICE.AllowUserToOrderColumns = true;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_SERVICE.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.GRID_SERVICE.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GRID_SERVICE.AutoGenerateColumns = false;
			this.GRID_SERVICE.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.GRID_SERVICE.BackgroundColor = System.Drawing.Color.AliceBlue;
			this.GRID_SERVICE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_SERVICE,
            this.SERVICE});
			this.GRID_SERVICE.DataSource = this.DS_Service;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_SERVICE.DefaultCellStyle = dataGridViewCellStyle2;
			this.GRID_SERVICE.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.GRID_SERVICE.Location = new System.Drawing.Point(3, 6);
			this.GRID_SERVICE.MultiSelect = false;
			this.GRID_SERVICE.Name = "GRID_SERVICE";
			this.GRID_SERVICE.ReadOnly = true;
			this.GRID_SERVICE.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.GRID_SERVICE.RowHeadersVisible = false;
			this.GRID_SERVICE.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
			this.GRID_SERVICE.RowTemplate.Height = 20;
			this.GRID_SERVICE.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_SERVICE.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.GRID_SERVICE.ShowCellErrors = false;
			this.GRID_SERVICE.ShowRowErrors = false;
			this.GRID_SERVICE.Size = new System.Drawing.Size(619, 461);
			this.GRID_SERVICE.TabIndex = 21;
			this.GRID_SERVICE.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_SERVICE_CellDoubleClick);
			// 
			// ID_SERVICE
			// 
			this.ID_SERVICE.DataPropertyName = "ID";
			this.ID_SERVICE.HeaderText = "ID_SERVICE";
			this.ID_SERVICE.Name = "ID_SERVICE";
			this.ID_SERVICE.ReadOnly = true;
			this.ID_SERVICE.Visible = false;
			// 
			// SERVICE
			// 
			this.SERVICE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.SERVICE.DataPropertyName = "SERVICE";
			this.SERVICE.HeaderText = "Вид работ";
			this.SERVICE.Name = "SERVICE";
			this.SERVICE.ReadOnly = true;
			// 
			// TP_Importance
			// 
			this.TP_Importance.Controls.Add(this.toolStrip1);
			this.TP_Importance.Controls.Add(this.GRID_IMPORTANCE);
			this.TP_Importance.Location = new System.Drawing.Point(4, 22);
			this.TP_Importance.Name = "TP_Importance";
			this.TP_Importance.Padding = new System.Windows.Forms.Padding(3);
			this.TP_Importance.Size = new System.Drawing.Size(465, 428);
			this.TP_Importance.TabIndex = 1;
			this.TP_Importance.Text = "Важность";
			this.TP_Importance.UseVisualStyleBackColor = true;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewImportance,
            this.btnEditImportance,
            this.btnDelImportance,
            this.toolStripSeparator1,
            this.toolStripButton4});
			this.toolStrip1.Location = new System.Drawing.Point(3, 400);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(459, 25);
			this.toolStrip1.TabIndex = 24;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// btnNewImportance
			// 
			this.btnNewImportance.Image = ((System.Drawing.Image)(resources.GetObject("btnNewImportance.Image")));
			this.btnNewImportance.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNewImportance.Name = "btnNewImportance";
			this.btnNewImportance.Size = new System.Drawing.Size(65, 22);
			this.btnNewImportance.Text = "Новый";
			this.btnNewImportance.Click += new System.EventHandler(this.NewImportance);
			// 
			// btnEditImportance
			// 
			this.btnEditImportance.Image = ((System.Drawing.Image)(resources.GetObject("btnEditImportance.Image")));
			this.btnEditImportance.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEditImportance.Name = "btnEditImportance";
			this.btnEditImportance.Size = new System.Drawing.Size(107, 22);
			this.btnEditImportance.Text = "Редактировать";
			this.btnEditImportance.ToolTipText = "Редактировать";
			this.btnEditImportance.Click += new System.EventHandler(this.EditImportance);
			// 
			// btnDelImportance
			// 
			this.btnDelImportance.Image = ((System.Drawing.Image)(resources.GetObject("btnDelImportance.Image")));
			this.btnDelImportance.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelImportance.Name = "btnDelImportance";
			this.btnDelImportance.Size = new System.Drawing.Size(71, 22);
			this.btnDelImportance.Text = "Удалить";
			this.btnDelImportance.ToolTipText = "Удалить";
			this.btnDelImportance.Click += new System.EventHandler(this.DelImportance);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(81, 22);
			this.toolStripButton4.Text = "Обновить";
			this.toolStripButton4.Click += new System.EventHandler(this.Refresh);
			// 
			// GRID_IMPORTANCE
			// 
			this.GRID_IMPORTANCE.AllowUserToAddRows = false;
			this.GRID_IMPORTANCE.AllowUserToDeleteRows = false;
			this.GRID_IMPORTANCE.AllowUserToOrderColumns = true;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_IMPORTANCE.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			this.GRID_IMPORTANCE.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GRID_IMPORTANCE.AutoGenerateColumns = false;
			this.GRID_IMPORTANCE.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.GRID_IMPORTANCE.BackgroundColor = System.Drawing.Color.AliceBlue;
			this.GRID_IMPORTANCE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_IMPORTANCE,
            this.IMPORTANCE});
			this.GRID_IMPORTANCE.DataSource = this.DS_Importance;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_IMPORTANCE.DefaultCellStyle = dataGridViewCellStyle4;
			this.GRID_IMPORTANCE.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.GRID_IMPORTANCE.Location = new System.Drawing.Point(3, 5);
			this.GRID_IMPORTANCE.MultiSelect = false;
			this.GRID_IMPORTANCE.Name = "GRID_IMPORTANCE";
			this.GRID_IMPORTANCE.ReadOnly = true;
			this.GRID_IMPORTANCE.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.GRID_IMPORTANCE.RowHeadersVisible = false;
			this.GRID_IMPORTANCE.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
			this.GRID_IMPORTANCE.RowTemplate.Height = 20;
			this.GRID_IMPORTANCE.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_IMPORTANCE.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.GRID_IMPORTANCE.ShowCellErrors = false;
			this.GRID_IMPORTANCE.ShowRowErrors = false;
			this.GRID_IMPORTANCE.Size = new System.Drawing.Size(448, 391);
			this.GRID_IMPORTANCE.TabIndex = 23;
			this.GRID_IMPORTANCE.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_IMPORTANCE_CellDoubleClick);
			// 
			// ID_IMPORTANCE
			// 
			this.ID_IMPORTANCE.DataPropertyName = "ID";
			this.ID_IMPORTANCE.HeaderText = "";
			this.ID_IMPORTANCE.Name = "ID_IMPORTANCE";
			this.ID_IMPORTANCE.ReadOnly = true;
			this.ID_IMPORTANCE.Visible = false;
			// 
			// IMPORTANCE
			// 
			this.IMPORTANCE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.IMPORTANCE.DataPropertyName = "IMPORTANCE";
			this.IMPORTANCE.HeaderText = "Важность";
			this.IMPORTANCE.Name = "IMPORTANCE";
			this.IMPORTANCE.ReadOnly = true;
			// 
			// TP_Product
			// 
			this.TP_Product.Controls.Add(this.toolStrip8);
			this.TP_Product.Controls.Add(this.splitContainer_Product);
			this.TP_Product.Location = new System.Drawing.Point(4, 22);
			this.TP_Product.Name = "TP_Product";
			this.TP_Product.Padding = new System.Windows.Forms.Padding(3);
			this.TP_Product.Size = new System.Drawing.Size(636, 498);
			this.TP_Product.TabIndex = 2;
			this.TP_Product.Text = "Продукты";
			this.TP_Product.UseVisualStyleBackColor = true;
			// 
			// toolStrip8
			// 
			this.toolStrip8.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewProduct,
            this.btnEditProduct,
            this.btnAddVersion,
            this.btnDeleteProduct,
            this.toolStripSeparator7,
            this.toolStripButton28});
			this.toolStrip8.Location = new System.Drawing.Point(3, 470);
			this.toolStrip8.Name = "toolStrip8";
			this.toolStrip8.Size = new System.Drawing.Size(630, 25);
			this.toolStrip8.TabIndex = 25;
			this.toolStrip8.Text = "toolStrip8";
			// 
			// btnNewProduct
			// 
			this.btnNewProduct.Image = ((System.Drawing.Image)(resources.GetObject("btnNewProduct.Image")));
			this.btnNewProduct.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNewProduct.Name = "btnNewProduct";
			this.btnNewProduct.Size = new System.Drawing.Size(65, 22);
			this.btnNewProduct.Text = "Новый";
			this.btnNewProduct.Click += new System.EventHandler(this.NewProduct);
			// 
			// btnEditProduct
			// 
			this.btnEditProduct.Image = ((System.Drawing.Image)(resources.GetObject("btnEditProduct.Image")));
			this.btnEditProduct.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEditProduct.Name = "btnEditProduct";
			this.btnEditProduct.Size = new System.Drawing.Size(107, 22);
			this.btnEditProduct.Text = "Редактировать";
			this.btnEditProduct.ToolTipText = "Редактировать";
			this.btnEditProduct.Click += new System.EventHandler(this.EditProduct);
			// 
			// btnAddVersion
			// 
			this.btnAddVersion.Image = ((System.Drawing.Image)(resources.GetObject("btnAddVersion.Image")));
			this.btnAddVersion.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAddVersion.Name = "btnAddVersion";
			this.btnAddVersion.Size = new System.Drawing.Size(124, 22);
			this.btnAddVersion.Text = "Добавить версию";
			this.btnAddVersion.Click += new System.EventHandler(this.NewVersion);
			// 
			// btnDeleteProduct
			// 
			this.btnDeleteProduct.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteProduct.Image")));
			this.btnDeleteProduct.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDeleteProduct.Name = "btnDeleteProduct";
			this.btnDeleteProduct.Size = new System.Drawing.Size(71, 22);
			this.btnDeleteProduct.Text = "Удалить";
			this.btnDeleteProduct.ToolTipText = "Удалить";
			this.btnDeleteProduct.Click += new System.EventHandler(this.DelProduct);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton28
			// 
			this.toolStripButton28.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton28.Image")));
			this.toolStripButton28.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton28.Name = "toolStripButton28";
			this.toolStripButton28.Size = new System.Drawing.Size(81, 22);
			this.toolStripButton28.Text = "Обновить";
			this.toolStripButton28.Click += new System.EventHandler(this.Refresh);
			// 
			// splitContainer_Product
			// 
			this.splitContainer_Product.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer_Product.Location = new System.Drawing.Point(3, 3);
			this.splitContainer_Product.Name = "splitContainer_Product";
			this.splitContainer_Product.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer_Product.Panel1
			// 
			this.splitContainer_Product.Panel1.Controls.Add(this.Tree_Product);
			// 
			// splitContainer_Product.Panel2
			// 
			this.splitContainer_Product.Panel2.Controls.Add(this.GRID_Product_Property);
			this.splitContainer_Product.Size = new System.Drawing.Size(630, 492);
			this.splitContainer_Product.SplitterDistance = 384;
			this.splitContainer_Product.TabIndex = 0;
			// 
			// Tree_Product
			// 
			this.Tree_Product.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Tree_Product.ImageIndex = 0;
			this.Tree_Product.ImageList = this.imageListTree;
			this.Tree_Product.Location = new System.Drawing.Point(0, 0);
			this.Tree_Product.Name = "Tree_Product";
			this.Tree_Product.SelectedImageIndex = 0;
			this.Tree_Product.Size = new System.Drawing.Size(630, 384);
			this.Tree_Product.TabIndex = 0;
			this.Tree_Product.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Product_AfterSelect);
			// 
			// imageListTree
			// 
			this.imageListTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTree.ImageStream")));
			this.imageListTree.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// GRID_Product_Property
			// 
			this.GRID_Product_Property.AllowUserToAddRows = false;
			this.GRID_Product_Property.AllowUserToDeleteRows = false;
			this.GRID_Product_Property.AllowUserToOrderColumns = true;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_Product_Property.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
			this.GRID_Product_Property.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.GRID_Product_Property.BackgroundColor = System.Drawing.Color.AliceBlue;
			this.GRID_Product_Property.ColumnHeadersHeight = 4;
			this.GRID_Product_Property.ColumnHeadersVisible = false;
			this.GRID_Product_Property.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16});
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_Product_Property.DefaultCellStyle = dataGridViewCellStyle6;
			this.GRID_Product_Property.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GRID_Product_Property.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.GRID_Product_Property.Location = new System.Drawing.Point(0, 0);
			this.GRID_Product_Property.MultiSelect = false;
			this.GRID_Product_Property.Name = "GRID_Product_Property";
			this.GRID_Product_Property.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.GRID_Product_Property.RowHeadersVisible = false;
			this.GRID_Product_Property.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
			this.GRID_Product_Property.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Beige;
			this.GRID_Product_Property.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.GRID_Product_Property.RowTemplate.Height = 20;
			this.GRID_Product_Property.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_Product_Property.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.GRID_Product_Property.Size = new System.Drawing.Size(630, 104);
			this.GRID_Product_Property.TabIndex = 19;
			// 
			// dataGridViewTextBoxColumn15
			// 
			this.dataGridViewTextBoxColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn15.DataPropertyName = "GRID_PROPERTY";
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.dataGridViewTextBoxColumn15.DefaultCellStyle = dataGridViewCellStyle7;
			this.dataGridViewTextBoxColumn15.FillWeight = 55.3918F;
			this.dataGridViewTextBoxColumn15.HeaderText = "Свойство";
			this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
			// 
			// dataGridViewTextBoxColumn16
			// 
			this.dataGridViewTextBoxColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn16.DataPropertyName = "GRID_VALUE";
			this.dataGridViewTextBoxColumn16.FillWeight = 239.5321F;
			this.dataGridViewTextBoxColumn16.HeaderText = "Значение";
			this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
			// 
			// TP_Contract_Status
			// 
			this.TP_Contract_Status.Controls.Add(this.toolStrip2);
			this.TP_Contract_Status.Controls.Add(this.GRID_STATUS_CONTRACT);
			this.TP_Contract_Status.Location = new System.Drawing.Point(4, 22);
			this.TP_Contract_Status.Name = "TP_Contract_Status";
			this.TP_Contract_Status.Padding = new System.Windows.Forms.Padding(3);
			this.TP_Contract_Status.Size = new System.Drawing.Size(465, 428);
			this.TP_Contract_Status.TabIndex = 3;
			this.TP_Contract_Status.Text = "Статус контракта";
			this.TP_Contract_Status.UseVisualStyleBackColor = true;
			// 
			// toolStrip2
			// 
			this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewStatusContract,
            this.btnEditStatusContract,
            this.btnDelStatusContract,
            this.toolStripSeparator2,
            this.toolStripButton8});
			this.toolStrip2.Location = new System.Drawing.Point(3, 400);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new System.Drawing.Size(459, 25);
			this.toolStrip2.TabIndex = 24;
			this.toolStrip2.Text = "toolStrip2";
			// 
			// btnNewStatusContract
			// 
			this.btnNewStatusContract.Image = ((System.Drawing.Image)(resources.GetObject("btnNewStatusContract.Image")));
			this.btnNewStatusContract.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNewStatusContract.Name = "btnNewStatusContract";
			this.btnNewStatusContract.Size = new System.Drawing.Size(65, 22);
			this.btnNewStatusContract.Text = "Новый";
			this.btnNewStatusContract.Click += new System.EventHandler(this.NewStatusContract);
			// 
			// btnEditStatusContract
			// 
			this.btnEditStatusContract.Image = ((System.Drawing.Image)(resources.GetObject("btnEditStatusContract.Image")));
			this.btnEditStatusContract.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEditStatusContract.Name = "btnEditStatusContract";
			this.btnEditStatusContract.Size = new System.Drawing.Size(110, 22);
			this.btnEditStatusContract.Text = "Редактировать ";
			this.btnEditStatusContract.ToolTipText = "Редактировать";
			this.btnEditStatusContract.Click += new System.EventHandler(this.EditStatusContract);
			// 
			// btnDelStatusContract
			// 
			this.btnDelStatusContract.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStatusContract.Image")));
			this.btnDelStatusContract.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelStatusContract.Name = "btnDelStatusContract";
			this.btnDelStatusContract.Size = new System.Drawing.Size(71, 22);
			this.btnDelStatusContract.Text = "Удалить";
			this.btnDelStatusContract.ToolTipText = "Удалить";
			this.btnDelStatusContract.Click += new System.EventHandler(this.DelStatusContract);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton8
			// 
			this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
			this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton8.Name = "toolStripButton8";
			this.toolStripButton8.Size = new System.Drawing.Size(81, 22);
			this.toolStripButton8.Text = "Обновить";
			this.toolStripButton8.Click += new System.EventHandler(this.Refresh);
			// 
			// GRID_STATUS_CONTRACT
			// 
			this.GRID_STATUS_CONTRACT.AllowUserToAddRows = false;
			this.GRID_STATUS_CONTRACT.AllowUserToDeleteRows = false;
			this.GRID_STATUS_CONTRACT.AllowUserToOrderColumns = true;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_STATUS_CONTRACT.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
			this.GRID_STATUS_CONTRACT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GRID_STATUS_CONTRACT.AutoGenerateColumns = false;
			this.GRID_STATUS_CONTRACT.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.GRID_STATUS_CONTRACT.BackgroundColor = System.Drawing.Color.AliceBlue;
			this.GRID_STATUS_CONTRACT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_STATUS_CONTRACT,
            this.STATUS_CONTRACT});
			this.GRID_STATUS_CONTRACT.DataSource = this.DS_Status_Contract;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_STATUS_CONTRACT.DefaultCellStyle = dataGridViewCellStyle9;
			this.GRID_STATUS_CONTRACT.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.GRID_STATUS_CONTRACT.Location = new System.Drawing.Point(3, 5);
			this.GRID_STATUS_CONTRACT.MultiSelect = false;
			this.GRID_STATUS_CONTRACT.Name = "GRID_STATUS_CONTRACT";
			this.GRID_STATUS_CONTRACT.ReadOnly = true;
			this.GRID_STATUS_CONTRACT.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.GRID_STATUS_CONTRACT.RowHeadersVisible = false;
			this.GRID_STATUS_CONTRACT.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
			this.GRID_STATUS_CONTRACT.RowTemplate.Height = 20;
			this.GRID_STATUS_CONTRACT.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_STATUS_CONTRACT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.GRID_STATUS_CONTRACT.ShowCellErrors = false;
			this.GRID_STATUS_CONTRACT.ShowRowErrors = false;
			this.GRID_STATUS_CONTRACT.Size = new System.Drawing.Size(448, 391);
			this.GRID_STATUS_CONTRACT.TabIndex = 23;
			this.GRID_STATUS_CONTRACT.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_STATUS_CONTRACT_CellDoubleClick);
			// 
			// ID_STATUS_CONTRACT
			// 
			this.ID_STATUS_CONTRACT.DataPropertyName = "ID";
			this.ID_STATUS_CONTRACT.FillWeight = 1F;
			this.ID_STATUS_CONTRACT.HeaderText = "ID_SERVICE";
			this.ID_STATUS_CONTRACT.Name = "ID_STATUS_CONTRACT";
			this.ID_STATUS_CONTRACT.ReadOnly = true;
			this.ID_STATUS_CONTRACT.Visible = false;
			this.ID_STATUS_CONTRACT.Width = 5;
			// 
			// STATUS_CONTRACT
			// 
			this.STATUS_CONTRACT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.STATUS_CONTRACT.DataPropertyName = "STATUS_CONTRACT";
			this.STATUS_CONTRACT.HeaderText = "Статус контракта";
			this.STATUS_CONTRACT.Name = "STATUS_CONTRACT";
			this.STATUS_CONTRACT.ReadOnly = true;
			// 
			// TP_Period_Closing
			// 
			this.TP_Period_Closing.Controls.Add(this.toolStrip4);
			this.TP_Period_Closing.Controls.Add(this.GRID_PERIOD_CLOSING);
			this.TP_Period_Closing.Location = new System.Drawing.Point(4, 22);
			this.TP_Period_Closing.Name = "TP_Period_Closing";
			this.TP_Period_Closing.Padding = new System.Windows.Forms.Padding(3);
			this.TP_Period_Closing.Size = new System.Drawing.Size(465, 428);
			this.TP_Period_Closing.TabIndex = 4;
			this.TP_Period_Closing.Text = "Период закрытия";
			this.TP_Period_Closing.UseVisualStyleBackColor = true;
			// 
			// toolStrip4
			// 
			this.toolStrip4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewPeriodClosing,
            this.btnEditPeriodClosing,
            this.btnDelPeriodClosing,
            this.toolStripSeparator3,
            this.toolStripButton12});
			this.toolStrip4.Location = new System.Drawing.Point(3, 400);
			this.toolStrip4.Name = "toolStrip4";
			this.toolStrip4.Size = new System.Drawing.Size(459, 25);
			this.toolStrip4.TabIndex = 24;
			this.toolStrip4.Text = "toolStrip4";
			// 
			// btnNewPeriodClosing
			// 
			this.btnNewPeriodClosing.Image = ((System.Drawing.Image)(resources.GetObject("btnNewPeriodClosing.Image")));
			this.btnNewPeriodClosing.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNewPeriodClosing.Name = "btnNewPeriodClosing";
			this.btnNewPeriodClosing.Size = new System.Drawing.Size(65, 22);
			this.btnNewPeriodClosing.Text = "Новый";
			this.btnNewPeriodClosing.Click += new System.EventHandler(this.NewPeriodClosing);
			// 
			// btnEditPeriodClosing
			// 
			this.btnEditPeriodClosing.Image = ((System.Drawing.Image)(resources.GetObject("btnEditPeriodClosing.Image")));
			this.btnEditPeriodClosing.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEditPeriodClosing.Name = "btnEditPeriodClosing";
			this.btnEditPeriodClosing.Size = new System.Drawing.Size(107, 22);
			this.btnEditPeriodClosing.Text = "Редактировать";
			this.btnEditPeriodClosing.ToolTipText = "Редактировать";
			this.btnEditPeriodClosing.Click += new System.EventHandler(this.EditPeriodClosing);
			// 
			// btnDelPeriodClosing
			// 
			this.btnDelPeriodClosing.Image = ((System.Drawing.Image)(resources.GetObject("btnDelPeriodClosing.Image")));
			this.btnDelPeriodClosing.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelPeriodClosing.Name = "btnDelPeriodClosing";
			this.btnDelPeriodClosing.Size = new System.Drawing.Size(71, 22);
			this.btnDelPeriodClosing.Text = "Удалить";
			this.btnDelPeriodClosing.ToolTipText = "Удалить";
			this.btnDelPeriodClosing.Click += new System.EventHandler(this.DelPeriodClosing);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton12
			// 
			this.toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
			this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton12.Name = "toolStripButton12";
			this.toolStripButton12.Size = new System.Drawing.Size(81, 22);
			this.toolStripButton12.Text = "Обновить";
			this.toolStripButton12.Click += new System.EventHandler(this.Refresh);
			// 
			// GRID_PERIOD_CLOSING
			// 
			this.GRID_PERIOD_CLOSING.AllowUserToAddRows = false;
			this.GRID_PERIOD_CLOSING.AllowUserToDeleteRows = false;
			this.GRID_PERIOD_CLOSING.AllowUserToOrderColumns = true;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_PERIOD_CLOSING.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
			this.GRID_PERIOD_CLOSING.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GRID_PERIOD_CLOSING.AutoGenerateColumns = false;
			this.GRID_PERIOD_CLOSING.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.GRID_PERIOD_CLOSING.BackgroundColor = System.Drawing.Color.AliceBlue;
			this.GRID_PERIOD_CLOSING.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_PERIOD_CLOSING,
            this.PERIOD_CLOSING});
			this.GRID_PERIOD_CLOSING.DataSource = this.DS_Period_Closing;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_PERIOD_CLOSING.DefaultCellStyle = dataGridViewCellStyle11;
			this.GRID_PERIOD_CLOSING.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.GRID_PERIOD_CLOSING.Location = new System.Drawing.Point(3, 5);
			this.GRID_PERIOD_CLOSING.MultiSelect = false;
			this.GRID_PERIOD_CLOSING.Name = "GRID_PERIOD_CLOSING";
			this.GRID_PERIOD_CLOSING.ReadOnly = true;
			this.GRID_PERIOD_CLOSING.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.GRID_PERIOD_CLOSING.RowHeadersVisible = false;
			this.GRID_PERIOD_CLOSING.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
			this.GRID_PERIOD_CLOSING.RowTemplate.Height = 20;
			this.GRID_PERIOD_CLOSING.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_PERIOD_CLOSING.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.GRID_PERIOD_CLOSING.ShowCellErrors = false;
			this.GRID_PERIOD_CLOSING.ShowRowErrors = false;
			this.GRID_PERIOD_CLOSING.Size = new System.Drawing.Size(448, 391);
			this.GRID_PERIOD_CLOSING.TabIndex = 23;
			this.GRID_PERIOD_CLOSING.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_PERIOD_CLOSING_CellDoubleClick);
			// 
			// ID_PERIOD_CLOSING
			// 
			this.ID_PERIOD_CLOSING.DataPropertyName = "ID";
			this.ID_PERIOD_CLOSING.HeaderText = "ID_SERVICE";
			this.ID_PERIOD_CLOSING.Name = "ID_PERIOD_CLOSING";
			this.ID_PERIOD_CLOSING.ReadOnly = true;
			this.ID_PERIOD_CLOSING.Visible = false;
			// 
			// PERIOD_CLOSING
			// 
			this.PERIOD_CLOSING.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.PERIOD_CLOSING.DataPropertyName = "PERIOD_CLOSING";
			this.PERIOD_CLOSING.HeaderText = "Период закрытия";
			this.PERIOD_CLOSING.Name = "PERIOD_CLOSING";
			this.PERIOD_CLOSING.ReadOnly = true;
			// 
			// TP_Doc_Status
			// 
			this.TP_Doc_Status.Controls.Add(this.toolStrip5);
			this.TP_Doc_Status.Controls.Add(this.GRID_STATUS_DOC);
			this.TP_Doc_Status.Location = new System.Drawing.Point(4, 22);
			this.TP_Doc_Status.Name = "TP_Doc_Status";
			this.TP_Doc_Status.Padding = new System.Windows.Forms.Padding(3);
			this.TP_Doc_Status.Size = new System.Drawing.Size(465, 428);
			this.TP_Doc_Status.TabIndex = 5;
			this.TP_Doc_Status.Text = "Статус документа";
			this.TP_Doc_Status.UseVisualStyleBackColor = true;
			// 
			// toolStrip5
			// 
			this.toolStrip5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewStatusDoc,
            this.btnEditStatusDoc,
            this.btnDelStatusDoc,
            this.toolStripSeparator4,
            this.toolStripButton16});
			this.toolStrip5.Location = new System.Drawing.Point(3, 400);
			this.toolStrip5.Name = "toolStrip5";
			this.toolStrip5.Size = new System.Drawing.Size(459, 25);
			this.toolStrip5.TabIndex = 24;
			this.toolStrip5.Text = "toolStrip5";
			// 
			// btnNewStatusDoc
			// 
			this.btnNewStatusDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnNewStatusDoc.Image")));
			this.btnNewStatusDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNewStatusDoc.Name = "btnNewStatusDoc";
			this.btnNewStatusDoc.Size = new System.Drawing.Size(65, 22);
			this.btnNewStatusDoc.Text = "Новый";
			this.btnNewStatusDoc.Click += new System.EventHandler(this.NewStatusDoc);
			// 
			// btnEditStatusDoc
			// 
			this.btnEditStatusDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnEditStatusDoc.Image")));
			this.btnEditStatusDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEditStatusDoc.Name = "btnEditStatusDoc";
			this.btnEditStatusDoc.Size = new System.Drawing.Size(107, 22);
			this.btnEditStatusDoc.Text = "Редактировать";
			this.btnEditStatusDoc.ToolTipText = "Редактировать";
			this.btnEditStatusDoc.Click += new System.EventHandler(this.EditStatusDoc);
			// 
			// btnDelStatusDoc
			// 
			this.btnDelStatusDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStatusDoc.Image")));
			this.btnDelStatusDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelStatusDoc.Name = "btnDelStatusDoc";
			this.btnDelStatusDoc.Size = new System.Drawing.Size(71, 22);
			this.btnDelStatusDoc.Text = "Удалить";
			this.btnDelStatusDoc.ToolTipText = "Удалить";
			this.btnDelStatusDoc.Click += new System.EventHandler(this.DelStatusDoc);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton16
			// 
			this.toolStripButton16.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton16.Image")));
			this.toolStripButton16.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton16.Name = "toolStripButton16";
			this.toolStripButton16.Size = new System.Drawing.Size(81, 22);
			this.toolStripButton16.Text = "Обновить";
			this.toolStripButton16.Click += new System.EventHandler(this.Refresh);
			// 
			// GRID_STATUS_DOC
			// 
			this.GRID_STATUS_DOC.AllowUserToAddRows = false;
			this.GRID_STATUS_DOC.AllowUserToDeleteRows = false;
			this.GRID_STATUS_DOC.AllowUserToOrderColumns = true;
			dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_STATUS_DOC.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
			this.GRID_STATUS_DOC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GRID_STATUS_DOC.AutoGenerateColumns = false;
			this.GRID_STATUS_DOC.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.GRID_STATUS_DOC.BackgroundColor = System.Drawing.Color.AliceBlue;
			this.GRID_STATUS_DOC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_STATUS_DOC,
            this.STATUS_DOC});
			this.GRID_STATUS_DOC.DataSource = this.DS_Status_Doc;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_STATUS_DOC.DefaultCellStyle = dataGridViewCellStyle13;
			this.GRID_STATUS_DOC.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.GRID_STATUS_DOC.Location = new System.Drawing.Point(3, 5);
			this.GRID_STATUS_DOC.MultiSelect = false;
			this.GRID_STATUS_DOC.Name = "GRID_STATUS_DOC";
			this.GRID_STATUS_DOC.ReadOnly = true;
			this.GRID_STATUS_DOC.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.GRID_STATUS_DOC.RowHeadersVisible = false;
			this.GRID_STATUS_DOC.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
			this.GRID_STATUS_DOC.RowTemplate.Height = 20;
			this.GRID_STATUS_DOC.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_STATUS_DOC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.GRID_STATUS_DOC.ShowCellErrors = false;
			this.GRID_STATUS_DOC.ShowRowErrors = false;
			this.GRID_STATUS_DOC.Size = new System.Drawing.Size(448, 391);
			this.GRID_STATUS_DOC.TabIndex = 23;
			this.GRID_STATUS_DOC.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_STATUS_DOC_CellDoubleClick);
			// 
			// ID_STATUS_DOC
			// 
			this.ID_STATUS_DOC.DataPropertyName = "ID";
			this.ID_STATUS_DOC.HeaderText = "ID";
			this.ID_STATUS_DOC.Name = "ID_STATUS_DOC";
			this.ID_STATUS_DOC.ReadOnly = true;
			this.ID_STATUS_DOC.Visible = false;
			// 
			// STATUS_DOC
			// 
			this.STATUS_DOC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.STATUS_DOC.DataPropertyName = "STATUS_DOC";
			this.STATUS_DOC.HeaderText = "Статус документа";
			this.STATUS_DOC.Name = "STATUS_DOC";
			this.STATUS_DOC.ReadOnly = true;
			// 
			// TP_Type_Doc
			// 
			this.TP_Type_Doc.Controls.Add(this.toolStrip6);
			this.TP_Type_Doc.Controls.Add(this.GRID_TYPE_DOC);
			this.TP_Type_Doc.Location = new System.Drawing.Point(4, 22);
			this.TP_Type_Doc.Name = "TP_Type_Doc";
			this.TP_Type_Doc.Padding = new System.Windows.Forms.Padding(3);
			this.TP_Type_Doc.Size = new System.Drawing.Size(465, 428);
			this.TP_Type_Doc.TabIndex = 6;
			this.TP_Type_Doc.Text = "Вид документа";
			this.TP_Type_Doc.UseVisualStyleBackColor = true;
			// 
			// toolStrip6
			// 
			this.toolStrip6.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewTypeDoc,
            this.btnEditTypeDoc,
            this.btnDelTypeDoc,
            this.toolStripSeparator5,
            this.btnRefresh});
			this.toolStrip6.Location = new System.Drawing.Point(3, 400);
			this.toolStrip6.Name = "toolStrip6";
			this.toolStrip6.Size = new System.Drawing.Size(459, 25);
			this.toolStrip6.TabIndex = 24;
			this.toolStrip6.Text = "toolStrip6";
			// 
			// btnNewTypeDoc
			// 
			this.btnNewTypeDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnNewTypeDoc.Image")));
			this.btnNewTypeDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNewTypeDoc.Name = "btnNewTypeDoc";
			this.btnNewTypeDoc.Size = new System.Drawing.Size(65, 22);
			this.btnNewTypeDoc.Text = "Новый";
			this.btnNewTypeDoc.Click += new System.EventHandler(this.NewTypeDoc);
			// 
			// btnEditTypeDoc
			// 
			this.btnEditTypeDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnEditTypeDoc.Image")));
			this.btnEditTypeDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEditTypeDoc.Name = "btnEditTypeDoc";
			this.btnEditTypeDoc.Size = new System.Drawing.Size(107, 22);
			this.btnEditTypeDoc.Text = "Редактировать";
			this.btnEditTypeDoc.ToolTipText = "Редактировать";
			this.btnEditTypeDoc.Click += new System.EventHandler(this.EditTypeDoc);
			// 
			// btnDelTypeDoc
			// 
			this.btnDelTypeDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnDelTypeDoc.Image")));
			this.btnDelTypeDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelTypeDoc.Name = "btnDelTypeDoc";
			this.btnDelTypeDoc.Size = new System.Drawing.Size(71, 22);
			this.btnDelTypeDoc.Text = "Удалить";
			this.btnDelTypeDoc.ToolTipText = "Удалить";
			this.btnDelTypeDoc.Click += new System.EventHandler(this.DelTypeDoc);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(81, 22);
			this.btnRefresh.Text = "Обновить";
			this.btnRefresh.Click += new System.EventHandler(this.Refresh);
			// 
			// GRID_TYPE_DOC
			// 
			this.GRID_TYPE_DOC.AllowUserToAddRows = false;
			this.GRID_TYPE_DOC.AllowUserToDeleteRows = false;
			this.GRID_TYPE_DOC.AllowUserToOrderColumns = true;
			dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_TYPE_DOC.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
			this.GRID_TYPE_DOC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GRID_TYPE_DOC.AutoGenerateColumns = false;
			this.GRID_TYPE_DOC.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.GRID_TYPE_DOC.BackgroundColor = System.Drawing.Color.AliceBlue;
			this.GRID_TYPE_DOC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_TYPE_DOC,
            this.TYPE_DOC});
			this.GRID_TYPE_DOC.DataSource = this.DS_Type_Doc;
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_TYPE_DOC.DefaultCellStyle = dataGridViewCellStyle15;
			this.GRID_TYPE_DOC.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.GRID_TYPE_DOC.Location = new System.Drawing.Point(3, 5);
			this.GRID_TYPE_DOC.MultiSelect = false;
			this.GRID_TYPE_DOC.Name = "GRID_TYPE_DOC";
			this.GRID_TYPE_DOC.ReadOnly = true;
			this.GRID_TYPE_DOC.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.GRID_TYPE_DOC.RowHeadersVisible = false;
			this.GRID_TYPE_DOC.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
			this.GRID_TYPE_DOC.RowTemplate.Height = 20;
			this.GRID_TYPE_DOC.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_TYPE_DOC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.GRID_TYPE_DOC.ShowCellErrors = false;
			this.GRID_TYPE_DOC.ShowRowErrors = false;
			this.GRID_TYPE_DOC.Size = new System.Drawing.Size(448, 391);
			this.GRID_TYPE_DOC.TabIndex = 23;
			this.GRID_TYPE_DOC.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_TYPE_DOC_CellDoubleClick);
			// 
			// ID_TYPE_DOC
			// 
			this.ID_TYPE_DOC.DataPropertyName = "ID";
			this.ID_TYPE_DOC.HeaderText = "ID";
			this.ID_TYPE_DOC.Name = "ID_TYPE_DOC";
			this.ID_TYPE_DOC.ReadOnly = true;
			this.ID_TYPE_DOC.Visible = false;
			// 
			// TYPE_DOC
			// 
			this.TYPE_DOC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.TYPE_DOC.DataPropertyName = "TYPE_DOC";
			this.TYPE_DOC.HeaderText = "Вид документа";
			this.TYPE_DOC.Name = "TYPE_DOC";
			this.TYPE_DOC.ReadOnly = true;
			// 
			// TP_Contract_Service
			// 
			this.TP_Contract_Service.Controls.Add(this.toolStrip);
			this.TP_Contract_Service.Controls.Add(this.GRID_CONTRACT_SERVICE);
			this.TP_Contract_Service.Location = new System.Drawing.Point(4, 22);
			this.TP_Contract_Service.Name = "TP_Contract_Service";
			this.TP_Contract_Service.Padding = new System.Windows.Forms.Padding(3);
			this.TP_Contract_Service.Size = new System.Drawing.Size(465, 428);
			this.TP_Contract_Service.TabIndex = 7;
			this.TP_Contract_Service.Text = "Услуги";
			this.TP_Contract_Service.UseVisualStyleBackColor = true;
			// 
			// toolStrip
			// 
			this.toolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewContractService,
            this.btnEditContractService,
            this.btnDelContractService,
            this.toolStripSeparator6,
            this.toolStripButton24});
			this.toolStrip.Location = new System.Drawing.Point(3, 400);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Size = new System.Drawing.Size(459, 25);
			this.toolStrip.TabIndex = 26;
			this.toolStrip.Text = "toolStrip7";
			// 
			// btnNewContractService
			// 
			this.btnNewContractService.Image = ((System.Drawing.Image)(resources.GetObject("btnNewContractService.Image")));
			this.btnNewContractService.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNewContractService.Name = "btnNewContractService";
			this.btnNewContractService.Size = new System.Drawing.Size(65, 22);
			this.btnNewContractService.Text = "Новый";
			this.btnNewContractService.Click += new System.EventHandler(this.NewContractService);
			// 
			// btnEditContractService
			// 
			this.btnEditContractService.Image = ((System.Drawing.Image)(resources.GetObject("btnEditContractService.Image")));
			this.btnEditContractService.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEditContractService.Name = "btnEditContractService";
			this.btnEditContractService.Size = new System.Drawing.Size(107, 22);
			this.btnEditContractService.Text = "Редактировать";
			this.btnEditContractService.ToolTipText = "Редактировать";
			this.btnEditContractService.Click += new System.EventHandler(this.EditContractService);
			// 
			// btnDelContractService
			// 
			this.btnDelContractService.Image = ((System.Drawing.Image)(resources.GetObject("btnDelContractService.Image")));
			this.btnDelContractService.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelContractService.Name = "btnDelContractService";
			this.btnDelContractService.Size = new System.Drawing.Size(71, 22);
			this.btnDelContractService.Text = "Удалить";
			this.btnDelContractService.ToolTipText = "Удалить";
			this.btnDelContractService.Click += new System.EventHandler(this.DelContractService);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton24
			// 
			this.toolStripButton24.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton24.Image")));
			this.toolStripButton24.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton24.Name = "toolStripButton24";
			this.toolStripButton24.Size = new System.Drawing.Size(81, 22);
			this.toolStripButton24.Text = "Обновить";
			this.toolStripButton24.Click += new System.EventHandler(this.Refresh);
			// 
			// GRID_CONTRACT_SERVICE
			// 
			this.GRID_CONTRACT_SERVICE.AllowUserToAddRows = false;
			this.GRID_CONTRACT_SERVICE.AllowUserToDeleteRows = false;
			this.GRID_CONTRACT_SERVICE.AllowUserToOrderColumns = true;
			dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_CONTRACT_SERVICE.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
			this.GRID_CONTRACT_SERVICE.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GRID_CONTRACT_SERVICE.AutoGenerateColumns = false;
			this.GRID_CONTRACT_SERVICE.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.GRID_CONTRACT_SERVICE.BackgroundColor = System.Drawing.Color.AliceBlue;
			this.GRID_CONTRACT_SERVICE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_CONTRACT_SERVICE,
            this.CONTRACT_SERVICE});
			this.GRID_CONTRACT_SERVICE.DataSource = this.DS_Contract_Service;
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_CONTRACT_SERVICE.DefaultCellStyle = dataGridViewCellStyle17;
			this.GRID_CONTRACT_SERVICE.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.GRID_CONTRACT_SERVICE.Location = new System.Drawing.Point(3, 4);
			this.GRID_CONTRACT_SERVICE.MultiSelect = false;
			this.GRID_CONTRACT_SERVICE.Name = "GRID_CONTRACT_SERVICE";
			this.GRID_CONTRACT_SERVICE.ReadOnly = true;
			this.GRID_CONTRACT_SERVICE.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.GRID_CONTRACT_SERVICE.RowHeadersVisible = false;
			this.GRID_CONTRACT_SERVICE.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
			this.GRID_CONTRACT_SERVICE.RowTemplate.Height = 20;
			this.GRID_CONTRACT_SERVICE.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.GRID_CONTRACT_SERVICE.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.GRID_CONTRACT_SERVICE.ShowCellErrors = false;
			this.GRID_CONTRACT_SERVICE.ShowRowErrors = false;
			this.GRID_CONTRACT_SERVICE.Size = new System.Drawing.Size(448, 391);
			this.GRID_CONTRACT_SERVICE.TabIndex = 25;
			this.GRID_CONTRACT_SERVICE.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRID_CONTRACT_SERVICE_CellDoubleClick);
			// 
			// ID_CONTRACT_SERVICE
			// 
			this.ID_CONTRACT_SERVICE.DataPropertyName = "ID";
			this.ID_CONTRACT_SERVICE.HeaderText = "ID";
			this.ID_CONTRACT_SERVICE.Name = "ID_CONTRACT_SERVICE";
			this.ID_CONTRACT_SERVICE.ReadOnly = true;
			this.ID_CONTRACT_SERVICE.Visible = false;
			// 
			// CONTRACT_SERVICE
			// 
			this.CONTRACT_SERVICE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.CONTRACT_SERVICE.DataPropertyName = "CONTRACT_SERVICE";
			this.CONTRACT_SERVICE.HeaderText = "Услуги";
			this.CONTRACT_SERVICE.Name = "CONTRACT_SERVICE";
			this.CONTRACT_SERVICE.ReadOnly = true;
			// 
			// Directories
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(840, 526);
			this.Controls.Add(this.splitContainer_Dictionary);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "Directories";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Справочники";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Directories_FormClosed);
			this.Leave += new System.EventHandler(this.Directories_Leave);
			this.splitContainer_Dictionary.Panel1.ResumeLayout(false);
			this.splitContainer_Dictionary.Panel2.ResumeLayout(false);
			this.splitContainer_Dictionary.ResumeLayout(false);
			this.Tab_control.ResumeLayout(false);
			this.TP_Service.ResumeLayout(false);
			this.TP_Service.PerformLayout();
			this.toolStrip3.ResumeLayout(false);
			this.toolStrip3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GRID_SERVICE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DS_Service)).EndInit();
			this.TP_Importance.ResumeLayout(false);
			this.TP_Importance.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GRID_IMPORTANCE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DS_Importance)).EndInit();
			this.TP_Product.ResumeLayout(false);
			this.TP_Product.PerformLayout();
			this.toolStrip8.ResumeLayout(false);
			this.toolStrip8.PerformLayout();
			this.splitContainer_Product.Panel1.ResumeLayout(false);
			this.splitContainer_Product.Panel2.ResumeLayout(false);
			this.splitContainer_Product.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GRID_Product_Property)).EndInit();
			this.TP_Contract_Status.ResumeLayout(false);
			this.TP_Contract_Status.PerformLayout();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GRID_STATUS_CONTRACT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DS_Status_Contract)).EndInit();
			this.TP_Period_Closing.ResumeLayout(false);
			this.TP_Period_Closing.PerformLayout();
			this.toolStrip4.ResumeLayout(false);
			this.toolStrip4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GRID_PERIOD_CLOSING)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DS_Period_Closing)).EndInit();
			this.TP_Doc_Status.ResumeLayout(false);
			this.TP_Doc_Status.PerformLayout();
			this.toolStrip5.ResumeLayout(false);
			this.toolStrip5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GRID_STATUS_DOC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DS_Status_Doc)).EndInit();
			this.TP_Type_Doc.ResumeLayout(false);
			this.TP_Type_Doc.PerformLayout();
			this.toolStrip6.ResumeLayout(false);
			this.toolStrip6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GRID_TYPE_DOC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DS_Type_Doc)).EndInit();
			this.TP_Contract_Service.ResumeLayout(false);
			this.TP_Contract_Service.PerformLayout();
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GRID_CONTRACT_SERVICE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DS_Contract_Service)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DS_Product)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DS_Version)).EndInit();
			this.ResumeLayout(false);

        }

		#endregion
		#endregion
	}
}

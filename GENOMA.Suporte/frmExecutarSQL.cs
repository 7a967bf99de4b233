/*
 * Lists a SQL Server database's tables and views with their columns in a tree and keeps a set of
 * query tabs, each holding a ControleSQL editor. The constructor fills the tree from an
 * INFORMATION_SCHEMA query and opens the first tab; the Novo button adds more tabs. The pagina
 * array records every page created, and both the tab-creation code and the tree double-click
 * handler look pages up in it. Double-clicking a table or column node appends text to the editor
 * on the selected tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace GENOMA.Suporte
{
    public partial class frmExecutarSQL : Form
    {
        /// <summary>
        /// Slots for created tab pages, indexed by the y passed to novo; the Novo button starts at
        /// slot 1, and a slot is reused once its page is no longer in tabPrincipal.
        /// </summary>
        XtraTabPage[] pagina = new XtraTabPage[100];

        public frmExecutarSQL()
        {
            InitializeComponent();
            carregarDadosBanco();
            // The tab control is empty here, so this opens slot 1.
            novo(tabPrincipal.TabPages.Count + 1);
        }
        DataTable TabelasViews()
        {
            try
            {
                // Builds one row per column, with a label such as "Id (int, not null)", "Name
                // (varchar(50), null)" or "Price (decimal(10, 2), null)". PK and FK are 1 when any
                // constraint on that column has a name starting with "PK" or "FK". The ordering by
                // Tipo, Nome, Coluna keeps each object's columns together, which
                // carregarDadosBanco depends on.
                string sql = " select \t    " +
                             " \t    t.TABLE_TYPE Tipo, " +
                             " \t    t.TABLE_NAME Nome, " +
                             " \t    case when DATA_TYPE != 'decimal' then  " +
                             " \t\t    c.COLUMN_NAME + ' (' + DATA_TYPE + case when CHARACTER_MAXIMUM_LENGTH is not null then '(' + cast(CHARACTER_MAXIMUM_LENGTH as varchar) + '), ' else ', ' end + case when IS_NULLABLE = 'NO' then 'not null' else 'null' end + ')' " +
                             " \t    else " +
                             " \t\t    c.COLUMN_NAME + ' (decimal(' + cast(NUMERIC_PRECISION as varchar) + ', ' + cast(NUMERIC_SCALE as varchar) + '), ' + case when IS_NULLABLE = 'NO' then 'not null' else 'null' end + ')'  " +
                             " \t    end " +
                             " \t    Coluna, " +
                             " \t    case when exists(select * from INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE u where u.COLUMN_NAME = c.COLUMN_NAME and u.TABLE_NAME = c.TABLE_NAME and substring(u.CONSTRAINT_NAME, 1, 2) = 'FK') then 1 else 0 end FK, " +
                             " \t    case when exists(select * from INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE u where u.COLUMN_NAME = c.COLUMN_NAME and u.TABLE_NAME = c.TABLE_NAME and substring(u.CONSTRAINT_NAME, 1, 2) = 'PK') then 1 else 0 end PK " +
                             " from INFORMATION_SCHEMA.COLUMNS c " +
                             " join INFORMATION_SCHEMA.TABLES t on t.TABLE_NAME = c.TABLE_NAME " +
                             " order by Tipo, Nome, Coluna ";
                var adp = new System.Data.SqlClient.SqlDataAdapter(sql, StringDeConexao);
                System.Data.DataTable p = new DataTable();
                adp.Fill(p);
                adp.Dispose();
                return p;
            }
            catch (Exception ex)
            {
                // Rethrows with only the original message, so the stack trace and exception type
                // are not kept.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Builds the tree in a single pass over the sorted rows, creating an object node whenever
        /// Nome differs from the previous row's.
        /// </summary>
        void carregarDadosBanco()
        {
            tvBanco.Nodes.Clear();
            TreeNode tables = new TreeNode("Tables");
            TreeNode views = new TreeNode("Views");
            DataTable dt = TabelasViews();
            // tabAnt is the name of the object currently being filled, and indiceNo is that
            // object's index under its Tables or Views root.
            string tabAnt = string.Empty;
            int indiceNo = 0;
            foreach (DataRow dr in dt.Rows)
            {
                if (tabAnt != dr["Nome"].ToString())
                {
                    if (dr["Tipo"].ToString() == "BASE TABLE")
                    {
                        tabAnt = dr["Nome"].ToString();
                        TreeNode tab = tables.Nodes.Add(tabAnt);
                        tab.SelectedImageIndex = tab.ImageIndex = 1;
                        // The "T" and "C" tags are what tvBanco_NodeMouseDoubleClick checks to
                        // choose the text it inserts.
                        tab.Tag = "T";
                        TreeNode col = tab.Nodes.Add(dr["Coluna"].ToString());
                        col.SelectedImageIndex = col.ImageIndex = imagemColuna(Convert.ToBoolean(dr["PK"]), Convert.ToBoolean(dr["FK"]));
                        col.Tag = "C";
                        indiceNo = tab.Index;
                    }
                    else if (dr["Tipo"].ToString() == "VIEW")
                    {
                        tabAnt = dr["Nome"].ToString();
                        TreeNode tab = views.Nodes.Add(tabAnt);
                        tab.SelectedImageIndex = tab.ImageIndex = 1;
                        tab.Tag = "T";
                        TreeNode col = tab.Nodes.Add(dr["Coluna"].ToString());
                        col.SelectedImageIndex = col.ImageIndex = imagemColuna(Convert.ToBoolean(dr["PK"]), Convert.ToBoolean(dr["FK"]));
                        col.Tag = "C";
                        indiceNo = tab.Index;
                    }
                }
                else
                {
                    if (dr["Tipo"].ToString() == "BASE TABLE")
                    {
                        // This is a further column of the same object, so it goes under the node
                        // remembered in indiceNo.
                        TreeNode col = tables.Nodes[indiceNo].Nodes.Add(dr["Coluna"].ToString());
                        col.SelectedImageIndex = col.ImageIndex = imagemColuna(Convert.ToBoolean(dr["PK"]), Convert.ToBoolean(dr["FK"]));
                        col.Tag = "C";
                    }
                    else if (dr["Tipo"].ToString() == "VIEW")
                    {
                        TreeNode col = views.Nodes[indiceNo].Nodes.Add(dr["Coluna"].ToString());
                        col.SelectedImageIndex = col.ImageIndex = imagemColuna(Convert.ToBoolean(dr["PK"]), Convert.ToBoolean(dr["FK"]));
                        col.Tag = "C";
                    }
                }
            }
            tvBanco.Nodes.Add(tables);
            tvBanco.Nodes.Add(views);
        }
        /// <summary>
        /// Returns an index into mnuImagens: 5 for a column that is both key types, 4 for a foreign
        /// key only, 3 for a primary key only, and 2 for a plain column.
        /// </summary>
        int imagemColuna(bool pk, bool fk)
        {
            if (pk && fk)
                return 5;
            else if (fk)
                return 4;
            else if(pk)
                return 3;
            else
                return 2;
        }
        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btNovo_Click(object sender, EventArgs e)
        {
            int y = 1;
            // Finds the first slot from 1 upward that is empty or whose page has been removed from
            // the tab control.
            while (pagina[y] != null && tabPrincipal.TabPages.Cast<XtraTabPage>().Contains(pagina[y]))
                y++;
            novo(y);
        }
        void novo(int y)
        {
            // Each caption is "SQL Nº." plus five digits, and the prefix is 7 characters, so
            // Substring(7, 5) reads the number. Only the last page's number survives the loop. For
            // example, if the last tab is "SQL Nº.00003", num becomes 4 and the new tab is "SQL
            // Nº.00004". With no tabs, num stays 1.
            int num = 1;
            foreach (XtraTabPage t in tabPrincipal.TabPages)
                num = Convert.ToInt32(t.Text.Substring(7, 5)) + 1;
            ControleSQL tab = new ControleSQL();
            pagina[y] = new XtraTabPage();
            pagina[y].Text = "SQL Nº." + num.ToString("00000");
            tabPrincipal.TabPages.Add(pagina[y]);
            pagina[y].Padding = pagina[y].Padding;
            pagina[y].ControlRemoved += new ControlEventHandler(pagina_Remover);
            pagina[y].Controls.Add(tab);
            tab.Dock = System.Windows.Forms.DockStyle.Fill;
            tab.Show();
            tabPrincipal.SelectedTabPage = pagina[y];
            // Lets pending window messages run so the newly selected page is shown before the
            // editor receives focus.
            System.Windows.Forms.Application.DoEvents();
            tab.txtComando.Focus();
        }
        /// <summary>
        /// Runs when a control is removed from a page, and removes the currently selected page. It
        /// then selects the tab before it: if index 2 was selected, index 1 is selected next. The
        /// form closes when no tabs remain.
        /// </summary>
        void pagina_Remover(object sender, ControlEventArgs e)
        {
            int indice = tabPrincipal.SelectedTabPageIndex - 1;
            tabPrincipal.TabPages.Remove(tabPrincipal.SelectedTabPage);
            if (tabPrincipal.TabPages.Count > 0)
                tabPrincipal.SelectedTabPageIndex = indice;
            else
                this.Close();
        }

        private void tvBanco_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode no = e.Node;
            if (no.Tag != null)
            {
                if (no.Tag.ToString() == "T")
                {
                    // Finds the selected page among the recorded pages and appends to the
                    // txtComando of each ControleSQL on it.
                    foreach (XtraTabPage p in pagina)
                        if (tabPrincipal.SelectedTabPage == p)
                        {
                            foreach (ControleSQL sql in p.Controls)
                                sql.txtComando.Text += string.Format(" select * from {0} where ", no.Text);
                        }
                }
                else if(no.Tag.ToString() == "C")
                {
                    foreach (XtraTabPage p in pagina)
                        if (tabPrincipal.SelectedTabPage == p)
                        {
                            foreach (ControleSQL sql in p.Controls)
                                sql.txtComando.Text += no.Text.Split(' ')[0] + " ";
                        }
                }
            }
        }
        /// <summary>
        /// Gives an empty string when Util.conexao is null. When Server is empty or "(LocalDB)", it
        /// targets the (localdb)\v11.0 instance with Windows authentication; otherwise it uses SQL
        /// Server login with User and Password.
        /// </summary>
        private string StringDeConexao
        {
            get
            {
                if (Util.conexao != null)
                {
                    string cn = string.Empty;
                    if (string.IsNullOrEmpty(Util.conexao.Server) || Util.conexao.Server == "(LocalDB)")
                        cn = string.Format("Server = (localdb)\\v11.0; Database = {0}; Integrated Security = true", Util.conexao.DataBase);
                    else
                        cn = string.Format("Server = {0}; Database = {1}; User Id = {2}; Password = {3};", Util.conexao.Server, Util.conexao.DataBase, Util.conexao.User, Util.conexao.Password);

                    return cn;
                }
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// A WinForms TreeView does not select a node on right-click, so this selects the node
        /// under the pointer explicitly.
        /// </summary>
        private void tvBanco_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                tvBanco.SelectedNode = tvBanco.GetNodeAt(e.Location);
        }
    }
}

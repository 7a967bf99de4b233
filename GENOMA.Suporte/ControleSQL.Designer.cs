namespace GENOMA.Suporte
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public class ControleSQL : UserControl
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        public ControleSQL()
        {
            InitializeComponent();
        }
        
        private void btSair_Click(object sender, EventArgs e)
        {
            Dispose();
        }
        
        private void txtComando_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5) {
                e.Handled = true;
                executar();
            }
        }
        
        private void executar()
        {
            try
            {
                if (String.IsNullOrEmpty(this.txtComando.Text.Trim()))
                {
                    MessageBox.Show("Não há comando para ser executado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                TextBox txt = new TextBox();
                txt.Text = string.IsNullOrEmpty(this.txtComando.SelectedText.Trim()) ? this.txtComando.Text.Trim() : this.txtComando.SelectedText.Trim();

                if ((txt.Text.Substring(0, 6).ToUpper() == "DELETE" || txt.Text.Substring(0, 6).ToUpper() == "UPDATE")
                    && !txt.Text.ToUpper().Contains("WHERE"))
                {
                    MessageBox.Show("Atenção!!\n\nNão é permitido executar comandos DELETE ou UPDATE\nsem a cláusula WHERE.", "Comando não permitido...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.txtComando.Focus();

                    return;
                }

                StringBuilder sql = new StringBuilder();
                foreach (string str in txt.Lines)
                    sql.AppendLine(str);

                this.Cursor = Cursors.WaitCursor;
                this.lblResultado.Text = string.Empty;
                this.lblResultado.Controls.Remove(painel);

                if (txt.Text.Substring(0, 6).ToUpper() == "SELECT")
                {
                    this.resultSQL = ExecutarSQLDataTable(sql);
                    this.painel = new Panel();
                    this.txtLocalizar = new TextBox();
                    this.txtLocalizar.TextChanged += new EventHandler(this.txtLocalizar_TextChanged);
                    this.txtLocalizar.Dock = DockStyle.Top;
                    this.painel.Controls.Add(this.txtLocalizar);
                    this.dgv = new DataGridView();
                    this.dgv.CellClick += new DataGridViewCellEventHandler(this.dgv_CellClick);
                    this.btImprimir.Enabled = true;
                    this.btDestacarNulos.Visible = true;
                    this.dgv.Font = new Font("Calibri", 10F);
                    this.dgv.DataSource = this.resultSQL;
                    this.dgv.Dock = DockStyle.Fill;
                    this.dgv.BorderStyle = BorderStyle.None;
                    this.painel.Controls.Add(this.dgv);
                    this.txtLocalizar.SendToBack();
                    this.painel.Dock = DockStyle.Fill;
                    this.lblResultado.ForeColor = Color.Black;
                    this.lblResultado.Controls.Add(this.painel);
                }
                else
                {
                    this.btImprimir.Enabled = false;
                    this.btDestacarNulos.Visible = false;
                    int itens = ExecutarSQL(sql);
                    this.lblResultado.ForeColor = Color.Green;
                    this.lblResultado.Text = string.Format("Comando executado com Sucesso !!{0}",
                        itens >= 0 ? string.Format("\n{0} registro{1} afetado{1}.", itens.ToString(), itens != 1 ? "s" : string.Empty) : string.Empty);
                    txt.Text = this.txtComando.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                this.lblResultado.Controls.Remove(this.dgv);
                this.lblResultado.ForeColor = Color.Red;
                this.lblResultado.Text = this.isMensagem(ex.Message);
            }
            finally 
            {
                Cursor = Cursors.Default;
            }
        }

        private void ExecutarSQL(StreamReader sql) 
        {
            var conn = new System.Data.SqlClient.SqlConnection(StringDeConexao);

            try
            {
                conn.Open();

                System.Data.SqlClient.SqlTransaction t = conn.BeginTransaction();
                System.Data.SqlClient.SqlCommand cmd;

                StringBuilder str = new StringBuilder();
                while (!sql.EndOfStream)
                {
                    string l = sql.ReadLine().Trim();

                    if (l != "GO")
                        str.AppendLine(l);
                    else
                    {
                        cmd = conn.CreateCommand();
                        cmd.Transaction = t;
                        cmd.CommandText = str.ToString();
                        cmd.ExecuteNonQuery();

                        str = new StringBuilder();
                    }
                }

                if (str.ToString().Trim().Length > 0)
                {
                    cmd = conn.CreateCommand();
                    cmd.Transaction = t;
                    cmd.CommandText = str.ToString();
                    cmd.ExecuteNonQuery();
                }

                t.Commit();
                conn.Close();
                sql.Close();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally 
            {
                conn.Close();
            }
        }

        private int ExecutarSQL(StringBuilder sql)
        {
            var conn = new System.Data.SqlClient.SqlConnection(StringDeConexao);

            try
            {
                var cmd = new System.Data.SqlClient.SqlCommand(sql.ToString(), conn);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally 
            {
                conn.Close();
            }
        }

        private System.Data.DataTable ExecutarSQLDataTable(StringBuilder sql)
        {
            try
            {
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(sql.ToString(), StringDeConexao);
                System.Data.DataTable tab = new System.Data.DataTable();
                da.Fill(tab);
                da.Dispose();

                return tab;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private String StringDeConexao 
        { 
            get 
            { 
                if (Util.conexao != null)
                {
                    string str = string.Empty;

                    if (string.IsNullOrEmpty(Util.conexao.Server) || Util.conexao.Server == "(LocalDB)")
                        str = string.Format("Server = (localdb)\\v11.0; Database = {0}; Integrated Security = true", Util.conexao.DataBase);
                    else
                        str = string.Format("Server = {0}; Database = {1}; User Id = {2}; Password = {3};", Util.conexao.Server, Util.conexao.DataBase, Util.conexao.User, Util.conexao.Password);

                    return str;
                }
                return string.Empty;
            } 
        }

        private string isMensagem(string mensagem) 
        {
            try
            {
                int posIni = mensagem.LastIndexOf("*") + 1;
                int posFim = mensagem.LastIndexOf("&");

                return mensagem.Substring(posIni, posFim - posIni);
            }
            catch
            {
                return mensagem;
            }
        }

        private void DestacarNulos()
        {
            foreach (DataGridViewRow r in dgv.Rows)
            {
                foreach (DataGridViewCell c in r.Cells)
                {
                    if (c.Value == DBNull.Value)
                        c.Style = new DataGridViewCellStyle() { SelectionBackColor = Color.FromArgb(135, 135, 135), BackColor = Color.FromArgb(255, 255, 192) };
                }
            }
        }

        private void btImprimir_Click(object sender, EventArgs e)
        {
        }

        private void btExecutar_Click(object sender, EventArgs e)
        {
            executar();
        }
        
        private void ControleSQL_Load(object sender, EventArgs e)
        {
            this.txtComando.Focus();
        }
        
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && this.dgv.Rows.Count > 0 && this.dgv.Columns.Count > 0)
                this.campoBusca = this.dgv.Columns[e.ColumnIndex].DataPropertyName.ToString();
        }
        
        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.resultSQL.DefaultView.RowFilter = this.campoBusca + " like '%" + this.txtLocalizar.Text.Replace("'", "''") + "%'";
            }
            catch { }
        }
        
        private void btAbrir_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.DefaultExt = "*.sql";
            ofd.Multiselect = false;
            ofd.Filter = "Arquivo SQL.|*.sql";
            ofd.ShowDialog();

            string enderecoArquivo = ofd.FileName;

            if (!File.Exists(enderecoArquivo))
                return;

            StreamReader res = new StreamReader(enderecoArquivo);
            StringBuilder strtxt = new StringBuilder();
            while (!res.EndOfStream)
            {
                strtxt.AppendLine(res.ReadLine());
            }

            txtComando.Text = strtxt.ToString();

            if (MessageBox.Show("Deseja executar o script agora?", "Excutando SQL...", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                txtComando.Focus();
                return;
            }

            res.BaseStream.Position = 0;
            res.DiscardBufferedData();
            try
            {
                ExecutarSQL(res);
            }
            catch (Exception ex)
            {
                this.lblResultado.Controls.Remove(this.painel);
                this.lblResultado.ForeColor = Color.Red;
                this.lblResultado.Text = this.isMensagem(ex.Message);
            }
        }
        
        private void btDestacarNulos_Click(object sender, EventArgs e)
        {
            DestacarNulos();
        }
        
        /// <summary>
        /// Limpando os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de códigos.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btAbrir = new DevExpress.XtraEditors.SimpleButton();
            this.btSair = new DevExpress.XtraEditors.SimpleButton();
            this.btImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btExecutar = new DevExpress.XtraEditors.SimpleButton();
            this.lblResultado = new System.Windows.Forms.Label();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtComando = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btDestacarNulos = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.btDestacarNulos);
            this.panel1.Controls.Add(this.btAbrir);
            this.panel1.Controls.Add(this.btSair);
            this.panel1.Controls.Add(this.btImprimir);
            this.panel1.Controls.Add(this.btExecutar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(737, 31);
            this.panel1.TabIndex = 1;
            // 
            // btAbrir
            // 
            this.btAbrir.Image = global::Suporte.Properties.Resources.restore;
            this.btAbrir.Location = new System.Drawing.Point(85, 4);
            this.btAbrir.Name = "btAbrir";
            this.btAbrir.Size = new System.Drawing.Size(75, 23);
            this.btAbrir.TabIndex = 2;
            this.btAbrir.Text = "&Abrir SQL";
            this.btAbrir.Click += new System.EventHandler(this.btAbrir_Click);
            // 
            // btSair
            // 
            this.btSair.Image = global::Suporte.Properties.Resources.fechar;
            this.btSair.Location = new System.Drawing.Point(247, 4);
            this.btSair.Name = "btSair";
            this.btSair.Size = new System.Drawing.Size(75, 23);
            this.btSair.TabIndex = 4;
            this.btSair.Text = "Fe&char";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            // 
            // btImprimir
            // 
            this.btImprimir.Image = global::Suporte.Properties.Resources.printer;
            this.btImprimir.Location = new System.Drawing.Point(166, 4);
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.Size = new System.Drawing.Size(75, 23);
            this.btImprimir.TabIndex = 3;
            this.btImprimir.Text = "I&mprimir";
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            // 
            // btExecutar
            // 
            this.btExecutar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btExecutar.Image = global::Suporte.Properties.Resources.icon_register;
            this.btExecutar.Location = new System.Drawing.Point(4, 4);
            this.btExecutar.Name = "btExecutar";
            this.btExecutar.Size = new System.Drawing.Size(75, 23);
            this.btExecutar.TabIndex = 1;
            this.btExecutar.Text = "&Executar";
            this.btExecutar.Click += new System.EventHandler(this.btExecutar_Click);
            // 
            // lblResultado
            // 
            this.lblResultado.BackColor = System.Drawing.Color.White;
            this.lblResultado.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblResultado.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResultado.Location = new System.Drawing.Point(0, 167);
            this.lblResultado.Name = "lblResultado";
            this.lblResultado.Size = new System.Drawing.Size(737, 270);
            this.lblResultado.TabIndex = 0;
            this.lblResultado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitterControl2
            // 
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl2.Location = new System.Drawing.Point(0, 162);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(737, 5);
            this.splitterControl2.TabIndex = 0;
            this.splitterControl2.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txtComando);
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 31);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(737, 131);
            this.panel4.TabIndex = 42;
            // 
            // txtComando
            // 
            this.txtComando.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtComando.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtComando.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComando.Location = new System.Drawing.Point(0, 1);
            this.txtComando.Multiline = true;
            this.txtComando.Name = "txtComando";
            this.txtComando.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtComando.Size = new System.Drawing.Size(737, 129);
            this.txtComando.TabIndex = 0;
            this.txtComando.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtComando_KeyDown);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Silver;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 130);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(737, 1);
            this.panel3.TabIndex = 44;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(737, 1);
            this.panel2.TabIndex = 43;
            // 
            // btDestacarNulos
            // 
            this.btDestacarNulos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btDestacarNulos.Image = global::Suporte.Properties.Resources.Alert_02;
            this.btDestacarNulos.Location = new System.Drawing.Point(622, 4);
            this.btDestacarNulos.Name = "btDestacarNulos";
            this.btDestacarNulos.Size = new System.Drawing.Size(108, 23);
            this.btDestacarNulos.TabIndex = 5;
            this.btDestacarNulos.Text = "Destacar nulos";
            this.btDestacarNulos.Visible = false;
            this.btDestacarNulos.Click += new System.EventHandler(this.btDestacarNulos_Click);
            // 
            // ControleSQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.splitterControl2);
            this.Controls.Add(this.lblResultado);
            this.Controls.Add(this.panel1);
            this.Name = "ControleSQL";
            this.Size = new System.Drawing.Size(737, 437);
            this.Load += new System.EventHandler(this.ControleSQL_Load);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DataGridView dgv;
        private System.Windows.Forms.Panel painel;
        private System.Windows.Forms.TextBox txtLocalizar;
        private string campoBusca;
        private System.Data.DataTable resultSQL;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btSair;
        private DevExpress.XtraEditors.SimpleButton btImprimir;
        private DevExpress.XtraEditors.SimpleButton btExecutar;
        private System.Windows.Forms.Label lblResultado;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.TextBox txtComando;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btAbrir;
        private DevExpress.XtraEditors.SimpleButton btDestacarNulos;
    }
}

/*
 * Shows the NCM table in a read-only grid and lets the user search, filter, print, export, add,
 * edit and import entries. Carregar starts a worker thread that calls BLLTabelaNCM.ListarTabelaNCM
 * with the current filter SQL and marshals the DataTable back to the UI thread, where
 * preencheDataGrid binds it and enables or disables the menu options. Menu items and the buttons
 * built on Load both lead to the same private actions. Add and edit reload the list after their
 * dialogs close. Clicking a cell chooses the field that the find box searches.
 */
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using zFerramentas;
using GENOMA.MontaFiltro;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatTabelaNCM : UserControl
    {
        /// <summary>
        /// Signature used to wrap preencheDataGrid before it is invoked on the UI thread.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);

        /// <summary>
        /// Until a cell is clicked, the find box searches the descricao field as text.
        /// </summary>
        string campo_busca = "descricao";
        string tipo_Busca = "System.String";
        string sqlMontaFiltro = String.Empty;
        /// <summary>
        /// Incremented by each Carregar; a finished read fills the grid only if its captured number
        /// still equals this value.
        /// </summary>
        int versaoCarga;
        /// <summary>
        /// Last filter from frmMontaFiltro; when set, it is passed back so the dialog opens with
        /// it.
        /// </summary>
        public GENOMA.MontaFiltro.Filtros filtro;

        /// <summary>
        /// Ensures ConfigurarDataGrid runs only on the first fill, not on every reload.
        /// </summary>
        private bool confGrid = false;
        public ctrRelatTabelaNCM()
        {
            InitializeComponent();
        }

        /// <summary>A tabela NCM/NBS numa janela: devolve o NCM da linha escolhida com "Selecionar", ou null.</summary>
        public static string Localizar(IWin32Window dono)
        {
            using (Form f = new Form { Text = "Tabela NCM/NBS", Size = new System.Drawing.Size(900, 600), StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false })
            {
                var tabela = new ctrRelatTabelaNCM { Dock = DockStyle.Fill };
                f.Controls.Add(tabela);
                f.Controls.Add(new Button { Text = "Selecionar", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK });
                if (f.ShowDialog(dono) != DialogResult.OK || tabela.dgvRelatTabelaNCM.CurrentRow == null) return null;
                // The cell is converted to an int and padded to eight digits, so 1012100 becomes
                // "01012100".
                return Convert.ToInt32(tabela.dgvRelatTabelaNCM.CurrentRow.Cells["colNCM"].Value).ToString("00000000");
            }
        }
        
        #region Metodos Gerais       
        void ValidarOpcoes(Boolean ativar)
        {
            // Print, filter and export are enabled only when the grid has rows; the button helper
            // is then called so the buttons follow the new menu state.
            mnuImprimir.Enabled = mnuFiltrar.Enabled = mnuExportaExcel.Enabled = ativar;

            var botoes = new UserGeral.BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        void preencheDataGrid(DataTable dt)
        {
            dgvRelatTabelaNCM.DataSource = dt;

            // Zero rows gives "0 registros encontrados."; only exactly one row uses the singular
            // text.
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            mnuGerenciarColunas.Enabled = true;
            ValidarOpcoes((dgvRelatTabelaNCM.Rows.Count > 0) ? true : false);

            if (!confGrid)
            {
                UserGeral.GerenciarColunas.ConfigurarDataGrid(dgvRelatTabelaNCM, string.Empty);
                confGrid = true;
            }


            // Valida se tem filtro no localizar
            if (!String.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            this.Cursor = Cursors.Default;
            dgvRelatTabelaNCM.Cursor = Cursors.Default;
            txtLocalizar.Focus();
        }

        void ThreadSecundaria(string filtro, int versao)
        {

            try
            {
                // The read runs on this worker thread, but the grid must be filled on the UI
                // thread, so the result goes through BeginInvoke.
                var p = new PreencheDataGrid(preencheDataGrid);
                var dt = BLLTabelaNCM.ListarTabelaNCM(filtro);
                // The version check runs on the UI thread, the same thread that increments
                // versaoCarga. For example, calls 1 and 2 both start; if call 1 finishes last,
                // versaoCarga is already 2 and its table is dropped.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) p(dt); }));
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Metodos Gerais

        #region Metodos Privados
        void Imprimir()
        {
            // The subtitle is the count label's current text, so a printout made after a find-box
            // filter shows that filtered count.
            Converter.GerarHTML(new DadosGridToHTML()
            {
                Dgv = dgvRelatTabelaNCM,
                Titulo1 = lblTitulo.Text,
                Titulo2 = "Nomenclatura Comum do Mercosul",
                Subtitulo = lblQtdRegistros.Text,
                Empresa = Modelos.Util.EmitentePadrao.Dados,
                LogoTipo = Modelos.Util.EmitentePadrao.LogoTipo
            });
        }
        void AjustarColunas()
        {
            foreach (DataGridViewColumn dgvColuna in dgvRelatTabelaNCM.Columns)
                dgvRelatTabelaNCM.AutoResizeColumn(dgvColuna.Index);
        }
        void GerenColunas()
        {
            UserGeral.GerenciarColunas.ConfigurarColunas(dgvRelatTabelaNCM, string.Empty);
        }
        void ExportarExcel()
        {
            try
            {
                DataGridViewToExcel obj = new DataGridViewToExcel();
                obj.ExportToExcel(dgvRelatTabelaNCM);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void Fechar()
        {
            // The control hides itself and then disposes, so it cannot be reused after closing.
            Hide();
            Dispose();
        }
        void ClickBotoes(object sender, EventArgs e)
        {
            // The button's Tag must hold the name of a menu item; any name not listed below does
            // nothing.
            var mnuID = (sender as zBotao).Tag.ToString();

            switch (mnuID)
            {
                case "mnuNovo":
                    Novo();
                    break;
                case "mnuAlterar":
                    Alterar();
                    break;
                case "mnuImportarTabela":
                    ImportarTabela();
                    break;
                case "mnuImprimir":
                    Imprimir();
                    break;
                case "mnuAjustarColunas":
                    AjustarColunas();
                    break;
                case "mnuGerenciarColunas":
                    GerenColunas();
                    break;
                case "mnuFiltrar":
                    FiltrarDados();
                    break;
                case "mnuFechar":
                    Fechar();
                    break;
                case "mnuExportaExcel":
                    ExportarExcel();
                    break;
            }
        }

        #endregion Metodos Privados

        #region Metodo Carregar
        /// <summary>
        /// Reads on a new thread so the screen stays responsive. The cursor and the count label are
        /// reset in preencheDataGrid. Each call starts another thread, so repeated refreshes can
        /// overlap; only the latest one fills the grid.
        /// </summary>
        private void Carregar()
        {
            //Cria a thread secundária
            string filtro = sqlMontaFiltro;
            // The filter and version are copied into locals, so a later change to sqlMontaFiltro
            // cannot affect a read already running.
            int versao = ++versaoCarga;
            Thread carregaThread = new Thread(() => ThreadSecundaria(filtro, versao));

            //Muda o cursor
            this.Cursor = Cursors.WaitCursor;
            // Both cursors go back to Default in preencheDataGrid, which runs only when the read
            // succeeds and is still the latest.
            dgvRelatTabelaNCM.Cursor = Cursors.WaitCursor;


            //Muda a label lblQtdRegistros para informar que está fazendo a leitura
            lblQtdRegistros.Text = "Aguarde...";
            // The thread starts only after the label and cursors are set, so the wait state is
            // visible before any result can arrive.
            carregaThread.Start(); //Inicia a thread                                                     
        }
        #endregion Metodo Carregar

        #region Eventos

        private void ctrRelatTabelaNCM_Load(object sender, EventArgs e)
        {
            // Builds toolbar buttons from the mnuOpcoes items and routes their clicks through
            // ClickBotoes.
            var botoes = new UserGeral.BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.CriarBotoes(ClickBotoes);

            Carregar();
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }


        private void FiltrarLocalizar()
        {
            Filtrar.DataGrid(dgvRelatTabelaNCM, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros);
        }

        //Evento atribuido para dentro do metodo FiltrarLocalizar()
        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        private void dgvRelatTabelaNCM_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            // For example, clicking an Alíq. Nac. cell makes the find box search "AliqNac". If the
            // column has no ValueType, the previous type is kept while the field changes.
            campo_busca = dgvRelatTabelaNCM.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatTabelaNCM.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatTabelaNCM.Columns[e.ColumnIndex].ValueType.ToString();

        }

        private void ImportarTabela()
        {
            // Users without the INC_ALT_NCM permission are stopped here.
            if (!UserGeral.Permissao.Permitir("INC_ALT_NCM")) return;

            GENOMA.UserInterface.frmNCM frm = new frmNCM();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
        }

        private void Novo()
        {
            if (!UserGeral.Permissao.Permitir("INC_ALT_NCM")) return;

            // The list is reloaded whatever the dialog returns.
            new frmNCMIncluir().ShowDialog();
            Carregar();
        }

        private void Alterar()
        {
            // Exactly one selected row is required; this check runs before the permission check.
            if (dgvRelatTabelaNCM.SelectedRows.Count != 1)
            {
                MessageBox.Show("É necessário selecionar um NCM/NBS para alteração.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!UserGeral.Permissao.Permitir("INC_ALT_NCM")) return;

            // The record is loaded fresh by its numeric NCM rather than taken from the grid row.
            var ncm = BLLTabelaNCM.Exibir(Convert.ToInt32(dgvRelatTabelaNCM.SelectedRows[0].Cells["colNCM"].Value));

            new frmNCMIncluir(ncm).ShowDialog();
            Carregar();
        }

        private void mnuNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            Alterar();
        }


        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }
        private void mnuExportaExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
        }

        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenColunas();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        private void FiltrarDados()
        {
            MontaFiltro.frmMontaFiltro msg;

            // The first time, there is no previous filter to pass; later calls hand the dialog the
            // last one.
            if (filtro == null)
                msg = new MontaFiltro.frmMontaFiltro(dgvRelatTabelaNCM, "RELAÇÃO DE NCM's", Modelos.Util.UsuarioAtual.idPessoa, Modelos.Util.conexao.StringDeConexao);
            else
                msg = new MontaFiltro.frmMontaFiltro(dgvRelatTabelaNCM, "RELAÇÃO DE NCM's", Modelos.Util.UsuarioAtual.idPessoa, filtro, Modelos.Util.conexao.StringDeConexao);

            msg.ShowInTaskbar = false;
            msg.ShowDialog();

            // Cancelling leaves the filter and the grid as they were.
            if (msg.Cancelou)
                return;

            if (String.IsNullOrEmpty(msg.Query))
                filtro = null;

            // The query is stored for Carregar, which runs the next read with it.
            sqlMontaFiltro = msg.Query;
            filtro = msg.Filtro;
            Carregar();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        private void mnuImportarTabela_Click(object sender, EventArgs e)
        {
            ImportarTabela();
        }

        private void dgvRelatTabelaNCM_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row opens it for editing through the same checks as the Alterar
            // menu item.
            Alterar();
        }
        #endregion Eventos
    }
}

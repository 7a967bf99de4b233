/*
 * Lists fiscal documents in a grid, filtered by a set of SQL condition fragments that Carregar
 * joins into one WHERE clause. The query runs on a background thread and returns to the UI thread
 * through BeginInvoke, where preencheDataGrid binds the result, updates counts, totals and
 * selection, and reapplies the locate box. A version counter makes sure only the most recent load
 * reaches the grid. Rows can be recoloured by status before export, and Novo opens a dialog to
 * start a new document of the chosen type.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatDocFiscais : UserControl
    {
        public MontaFiltro.Filtros filtro;


        /// <summary>
        /// ObjDF runs the report query used by every load.
        /// </summary>
        private readonly BLLDocumentosFiscais ObjDF = new BLLDocumentosFiscais();
        private readonly BLLAtendimentos ObjAtend = new BLLAtendimentos();
        private readonly BLLMDe ObjMDe = new BLLMDe();
        private string campo_busca = "descricao";
        private string tipo_Busca = "System.String";
        /// <summary>
        /// Row index that preencheDataGrid selects after each reload.
        /// </summary>
        private int indice = 0;
        private string sqlFiltro = string.Empty;
        /// <summary>
        /// Raised by each Carregar call and checked again on the UI thread, so a slower earlier
        /// query cannot overwrite the grid after a newer one has started.
        /// </summary>
        private int versaoCarga;
        /// <summary>
        /// Each sqlFiltro* field is either empty or a bare condition with no WHERE or AND; Carregar
        /// adds the keywords.
        /// </summary>
        private string sqlFiltroReferencia = string.Empty;
        private string sqlFiltroStatus = string.Empty;
        private string sqlFiltroTipo = string.Empty;
        private string sqlFiltroPeriodo = string.Empty;
        private string sqlFiltroNO = string.Empty;
        private string sqlMontaFiltro = string.Empty;
        private string sqlFiltroCFOP = string.Empty;
        private string sqlFiltroAmbiente = string.Empty;
        private string sqlFiltroContingencia = string.Empty;
        /// <summary>
        /// Ensures GerenciarColunas.ConfigurarDataGrid runs only on the first fill of this control.
        /// </summary>
        private bool confGrid = false;

        public ctrRelatDocFiscais()
        {
            this.InitializeComponent();
            // Called after InitializeComponent so the controls these lists fill already exist.
            CarregarNOsUtilizadas();
            CarregarCFOPsUtilizados();
        }

        /// <summary>
        /// Aplica cores padronizadas em toda a linha do DataGridView para exportacao Excel.
        /// </summary>
        private void AplicarCoresDaLinha(int rowIndex)
        {
            var row = dgvRelatDocFiscal.Rows[rowIndex];

            // Obter valores das celulas
            string status = row.Cells["colStatus"].Value.ToString();
            // ToString on a DBNull gives an empty string, so a missing protocol counts as empty
            // here.
            bool temProtocolo = !string.IsNullOrEmpty(row.Cells["xcolProtAutorizacao"].Value.ToString());
            bool temProtocoloInutil = !string.IsNullOrEmpty(row.Cells["xcolProtInutil"].Value.ToString());
            int tipoEmissao = Convert.ToInt32(row.Cells["xcolTipoEmissao"].Value);

            // Determinar cor baseada no status
            Color corTexto = Color.Black;

            // Example: status "AU" with tipoEmissao 9 and no authorization protocol gives
            // DarkGoldenrod; with tipoEmissao 1 it is Green whatever the protocol. "NF" turns
            // DarkGray only with an inutilization protocol; other statuses stay Black.
            if (status == "AU")
            {
                if (tipoEmissao != 1 && !temProtocolo)
                    corTexto = Color.DarkGoldenrod;
                else
                    corTexto = Color.Green;
            }
            else if (status == "CA")
                corTexto = Color.Red;
            else if (status == "PR")
                corTexto = Color.Blue;
            else if (status == "DN")
                corTexto = Color.Purple;
            else if (status == "NF" && temProtocoloInutil)
                corTexto = Color.DarkGray;

            // Aplicar cores a todas as celulas da linha
            foreach (DataGridViewCell cell in row.Cells)
            {
                // The colour is written into each cell's own Style, so it stays on the cell.
                cell.Style.ForeColor = corTexto;
            }
        }


        /// <summary>
        /// Prepara a grid ANTES de exportar
        /// </summary>
        private void PrepararEstilosParaExportacao()
        {
            dgvRelatDocFiscal.SuspendLayout();

            // The finally block resumes layout even if reading a cell value throws.
            try
            {
                for (int i = 0; i < dgvRelatDocFiscal.Rows.Count; i++)
                {
                    // The placeholder new row has null cell values, and calling ToString on them
                    // in AplicarCoresDaLinha would throw.
                    if (!dgvRelatDocFiscal.Rows[i].IsNewRow)
                        AplicarCoresDaLinha(i);
                }
            }
            finally
            {
                dgvRelatDocFiscal.ResumeLayout();
            }
        }

        private void ValidarOpcoes(bool ativar)
        {
            mnuExportaExcel.Enabled = ativar;
            mnuImprimir.Enabled = ativar;
            mnuImprimirDANFE.Enabled = ativar;
            mnuExcluir.Enabled = ativar;
            mnuAlterar.Enabled = ativar;
            // Runs after the menu items are set, so AlterarEnabled sees their new states.
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        /// <summary>
        /// Always runs on the UI thread, through BeginInvoke from ThreadSecundaria.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatDocFiscal.DataSource = dt;

            // Zero rows gives "0 registros encontrados."; only exactly one row uses the singular
            // text.
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            mnuGerenciarColunas.Enabled = true;
            ValidarOpcoes(dgvRelatDocFiscal.Rows.Count > 0);

            // Configurar grid
            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatDocFiscal, string.Empty);
                confGrid = true;
            }

            // Posicionar no indice
            int firstVisibleColumn = -1;
            // CurrentCell must be a visible cell, so the first visible column is located first.
            foreach (DataGridViewColumn col in dgvRelatDocFiscal.Columns)
            {
                if (col.Visible)
                {
                    firstVisibleColumn = col.Index;
                    break;
                }
            }

            // If indice is past the new row count, for example 5 after a reload with 3 rows, the
            // current cell is left unchanged.
            if (firstVisibleColumn >= 0 && indice < dgvRelatDocFiscal.Rows.Count)
                dgvRelatDocFiscal.CurrentCell = dgvRelatDocFiscal.Rows[indice].Cells[firstVisibleColumn];

            // Calcular totais
            if (tabTotais.Visible)
                CalcularTotais();

            // Resets the wait cursors that Carregar set before starting the thread.
            this.Cursor = Cursors.Default;
            dgvRelatDocFiscal.Cursor = Cursors.Default;

            // Aplicar filtro da barra de localizacao
            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            txtLocalizar.Focus();
        }


        /// <summary>
        /// Runs the query off the UI thread. The version check happens inside the lambda, so it
        /// compares against versaoCarga at the moment the UI thread processes the result.
        /// </summary>
        private void ThreadSecundaria(string filtro, int versao)
        {
            try
            {
                PreencheDataGrid capturaDataGrid = new PreencheDataGrid(preencheDataGrid);
                var dt = ObjDF.Relatorio(filtro);
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) capturaDataGrid(dt); }));
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message.ToString(), "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Carregar()
        {
            // Three-character mask for reference, status and type. Example: reference and type
            // set, status empty gives "101", so sqlFiltro becomes "WHERE ref AND tipo".
            string opcao = (sqlFiltroReferencia == string.Empty ? "0" : "1")
                + (sqlFiltroStatus == string.Empty ? "0" : "1")
                + (sqlFiltroTipo == string.Empty ? "0" : "1");

            if (opcao == "000") sqlFiltro = string.Empty;
            else if (opcao == "001") sqlFiltro = string.Format("WHERE {0}", sqlFiltroTipo);
            else if (opcao == "010") sqlFiltro = string.Format("WHERE {0}", sqlFiltroStatus);
            else if (opcao == "011") sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroStatus, sqlFiltroTipo);
            else if (opcao == "100") sqlFiltro = string.Format("WHERE {0}", sqlFiltroReferencia);
            else if (opcao == "101") sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroReferencia, sqlFiltroTipo);
            else if (opcao == "110") sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroReferencia, sqlFiltroStatus);
            else if (opcao == "111") sqlFiltro = string.Format("WHERE {0} AND {1} AND {2}", sqlFiltroReferencia, sqlFiltroStatus, sqlFiltroTipo);

            // Each remaining fragment starts the clause with WHERE if sqlFiltro is still empty and
            // otherwise appends with AND. Example: only a period set gives " WHERE periodo ".
            if (!string.IsNullOrEmpty(sqlFiltroNO)) sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroNO);
            if (!string.IsNullOrEmpty(sqlFiltroPeriodo)) sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroPeriodo);
            if (!string.IsNullOrEmpty(sqlMontaFiltro)) sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlMontaFiltro);
            if (!string.IsNullOrEmpty(sqlFiltroCFOP)) sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroCFOP);
            if (!string.IsNullOrEmpty(sqlFiltroAmbiente)) sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroAmbiente);
            if (!string.IsNullOrEmpty(sqlFiltroContingencia)) sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroContingencia);

            // Copied into locals so the thread uses this call's filter and version even if the
            // fields change later.
            string filtro = sqlFiltro;
            // Pre-increment, so the thread's version equals the new value of versaoCarga.
            int versao = ++versaoCarga;
            Thread thrCarregar = new Thread(() => ThreadSecundaria(filtro, versao));
            this.Cursor = Cursors.WaitCursor;
            dgvRelatDocFiscal.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";

            // Started only after the UI shows its waiting state, so a fast result cannot be
            // overwritten by "Aguarde...".
            thrCarregar.Start();
        }

        private void Novo()
        {
            var frm = new frmEscolherTipoDocFiscal();
            frm.ShowInTaskbar = false;
            // Modal dialog; execution continues only after it closes.
            frm.ShowDialog();

            if (frm.TipoDocEscolhido == TipoDocEscolhido.Nenhum)
                return;

            // Each choice runs its own creation method; any value without a branch here does
            // nothing.
            if (frm.TipoDocEscolhido == TipoDocEscolhido.EmitirNotaFiscalEletronica) NovaNFE();
            else if (frm.TipoDocEscolhido == TipoDocEscolhido.EmitirNotaFiscalTalao) NovaNF();
            else if (frm.TipoDocEscolhido == TipoDocEscolhido.EmitirNotaFiscalServico) NovaNFServico();
            else if (frm.TipoDocEscolhido == TipoDocEscolhido.ReceberNotaFiscalMercadorias) NovaNFF();
            else if (frm.TipoDocEscolhido == TipoDocEscolhido.ReceberNotaFiscalEnergia) NovaEE();
            else if (frm.TipoDocEscolhido == TipoDocEscolhido.ReceberNotaFiscalTeleComunicacoes) NovaTC();
            else if (frm.TipoDocEscolhido == TipoDocEscolhido.ReceberNotaFiscalTransporte) NovaCTe();
        }
    }
}

/*
 * Shows a list of protocols in a read-only grid and lets the user create, edit, delete, print and
 * export them. Every refresh goes through Carregar, which joins the user-built filter
 * (sqlMontaFiltro) and the date-period filter (sqlFiltroPeriodo) into one WHERE clause. It then
 * fetches the data on a separate thread, and preencheDataGrid applies the result on the UI thread.
 * A version counter (versaoCarga) ensures that only the most recent load reaches the grid. The
 * text box under the grid filters the loaded rows by whichever column was last clicked. Hidden
 * group panels act as inline dialogs for choosing the period and the protocol print options.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Threading;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.MontaFiltro;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System.Drawing.Drawing2D;
using GENOMA.DAL;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatProtocolos : UserControl
    {
        #region Construtor
        public ctrRelatProtocolos()
        {
            InitializeComponent();
            // Index 0 selects "Emissão", so the period panel filters by issue date unless the user
            // picks otherwise.
            this.cboFiltrarPor.SelectedIndex = 0;
            DateTime dt = BLLGeral.DataHoraServidor;
            this.txtDataIni.Text = this.txtDataFim.Text = dt.ToShortDateString();
            // Both bounds hold the server's current date here, so the first load only shows
            // protocols whose Emissao falls on that day. Casting to date drops the time part that
            // Emissao carries (its column shows it with format "g").
            sqlFiltroPeriodo = string.Format( "cast(Emissao as date) between '{0}' and '{0}'", txtDataIni.Valor.ToString( "yyyyMMdd" ), this.txtDataFim.Valor.ToString( "yyyyMMdd" ) );
        }
        #endregion

        #region Validar Opções
        /// <summary>
        /// Called after every load with whether the grid has rows. Filtering, exporting and
        /// printing are disabled on an empty result.
        /// </summary>
        private void ValidarOpcoes(bool ativar)
        {
            mnuFiltrar.Enabled = mnuExportaExcel.Enabled = mnuImprimir.Enabled = ativar;

            // A new BotoesFormularios is built over the same panel and menu used in Load, and
            // AlterarEnabled is called on it after the menu items' Enabled flags have changed.
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();

        }
        #endregion

        #region Delegates
        private delegate void PreencheDataGrid(DataTable dt);
        #endregion

        #region Preencher DataGrid
        /// <summary>
        /// Runs on the UI thread, invoked from ThreadSecundaria through BeginInvoke.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {

            dgvRelatProtocolos.DataSource = dt;

            // Singular wording for exactly one row; zero and any other count use the plural form.
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = string.Format("1 registro encontrado.");
            else
                lblQtdRegistros.Text = string.Format("{0} registros encontrados.", dt.Rows.Count);

            mnuGerenciarColunas.Enabled = true;
            ValidarOpcoes(dgvRelatProtocolos.Rows.Count > 0);

            // Column configuration is applied once, on the first successful load only. confGrid
            // keeps later reloads from redoing it.
            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatProtocolos, string.Empty);
                confGrid = true;
            }

            // Assigning a new DataSource discards the earlier row filtering, so any text still in
            // the search box is applied again to the fresh rows.
            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            // Restores the cursors that Carregar switched to WaitCursor before starting the
            // thread.
            this.Cursor = Cursors.Default;
            dgvRelatProtocolos.Cursor = Cursors.Default;
            txtLocalizar.Focus();

        }
        #endregion

        #region Thread Secundaria - Preenche Grid
        /// <summary>
        /// Runs off the UI thread, so it touches no control directly. The query result is handed
        /// back through BeginInvoke.
        /// </summary>
        private void ThreadSecundaria(string filtro, int versao)
        {

            try
            {

                BLLProtocolos Bll = new BLLProtocolos();
                PreencheDataGrid psg = new PreencheDataGrid(preencheDataGrid);
                var dt = Bll.Relatorio(filtro);
                // The version check drops stale results. Example: loads 3 and 4 start and load 3
                // finishes last; versaoCarga is already 4, so load 3's table is ignored.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) psg(dt); }));

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion

        #region Imprimir Relatório
        private void Imprimir()
        {

            // The printed report takes the grid as it currently stands, with the record-count
            // label as its subtitle.
            DadosGridToHTML dados = new DadosGridToHTML
            {
                Dgv = dgvRelatProtocolos,
                Titulo1 = lblTitulo.Text.ToString(),
                Subtitulo = lblQtdRegistros.Text.ToString(),
                Empresa = EmitentePadrao.Dados,
                LogoTipo = EmitentePadrao.LogoTipo
            };

            Converter.GerarHTML(dados);

        }
        #endregion

        #region Ajusta Colunas/GerenCols
        private void AjustarColunas()
        {
            // Sizes every column, hidden ones included, to fit its contents.
            foreach (DataGridViewColumn dgvCol in dgvRelatProtocolos.Columns)
                dgvRelatProtocolos.AutoResizeColumn(dgvCol.Index);
        }


        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatProtocolos, string.Empty);
        }
        #endregion

        #region Exportar Para Excel
        private void ExportarExcel()
        {
            try
            {
                DataGridViewToExcel dataGridView = new DataGridViewToExcel();
                dataGridView.ExportToExcel(this.dgvRelatProtocolos);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        #endregion


        #region Fechar
        /// <summary>
        /// Hides the control and then releases it. The control cannot be shown again afterwards.
        /// </summary>
        private void Fechar()
        {
            this.Hide();
            this.Dispose();
        }
        #endregion

        #region Click nos Botoes
        /// <summary>
        /// Handler shared by the toolbar buttons created in Load. Each button's Tag holds the name
        /// of the menu item it stands for, and a Tag not listed here does nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            string botao = ((zFerramentas.zBotao)sender).Tag.ToString();
            switch (botao)
            {
                case "mnuNova":
                    Novo();
                    break;
                case "mnuAlterar":
                    Alterar();
                    break;
                case "mnuExcluir":
                    Excluir();
                    break;
                case "mnuImprimir":
                    Imprimir();
                    break;
                case "mnuImprimirProt":
                    ImprimirProt();
                    break;
                case "mnuPeriodo":
                    Periodo();
                    break;
                case "mnuFiltrar":
                    FiltrarDados();
                    break;
                case "mnuAjustarColunas":
                    AjustarColunas();
                    break;
                case "mnuGerenciarColunas":
                    GerenColunas();
                    break;
                case "mnuFechar":
                    Fechar();
                    break;
                case "mnuExportaExcel":
                    ExportarExcel();
                    break;
            }
        }
        #endregion

        #region Carregar
        /// <summary>
        /// Rebuilds sqlFiltro from scratch on every call. With both parts set it becomes " WHERE
        /// &lt;montaFiltro&gt;  AND &lt;period&gt; "; with only one part, that part gets the WHERE;
        /// with neither it stays empty and all protocols are loaded.
        /// </summary>
        private void Carregar()
        {
            sqlFiltro = string.Empty;
            if ( !string.IsNullOrEmpty( sqlMontaFiltro ) )
                sqlFiltro += string.Format( " {0} {1} ", string.IsNullOrEmpty( sqlFiltro ) ? "WHERE" : "AND", sqlMontaFiltro );
            if ( !string.IsNullOrEmpty( sqlFiltroPeriodo ) )
                sqlFiltro += string.Format( " {0} {1} ", string.IsNullOrEmpty( sqlFiltro ) ? "WHERE" : "AND", sqlFiltroPeriodo );

            // The filter and version are copied into locals so that the thread uses the values
            // from this call, even if another load changes the fields meanwhile.
            string filtro = sqlFiltro;
            // Each load gets a new number, and only the load whose number is still current may
            // fill the grid.
            int versao = ++versaoCarga;
            Thread oThread = new Thread(() => ThreadSecundaria(filtro, versao));
            this.Cursor = Cursors.WaitCursor;
            dgvRelatProtocolos.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            oThread.Start();
        }
        #endregion

        #region Load
        /// <summary>
        /// The toolbar buttons must exist before the first load, because preencheDataGrid enables
        /// and disables options through ValidarOpcoes.
        /// </summary>
        private void ctrRelatProtocolos_Load(object sender, EventArgs e)
        {
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.CriarBotoes(ClickBotoes);


            Carregar();

        }
        #endregion

        #region Menu Fechar
        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }
        #endregion

        #region Localizar Item
        private void FiltrarLocalizar()
        {
            // Searches the grid by the field and type chosen in dgvRelatProtocolos_CellClick. With
            // no click yet, the search runs on Nome as a string.
            Filtrar.DataGrid(dgvRelatProtocolos, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros);
        }


        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }
        #endregion

        #region Grid Cell Click
        /// <summary>
        /// Any click on a cell or column header picks that column as the search column. A negative
        /// ColumnIndex (row header) is ignored.
        /// </summary>
        private void dgvRelatProtocolos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            coluna_Busca = dgvRelatProtocolos.Columns[e.ColumnIndex].HeaderText.ToString();
            campo_busca = dgvRelatProtocolos.Columns[e.ColumnIndex].DataPropertyName.ToString();
            // When a column reports no ValueType, the previous search type is kept even though the
            // field changes.
            if (dgvRelatProtocolos.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatProtocolos.Columns[e.ColumnIndex].ValueType.ToString();

        }

        #endregion

        #region Menu Imprimir
        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }
        #endregion

        #region Exportar Excel
        private void mnuExportaExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
        }
        #endregion

        #region Ajustar Colunas
        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            AjustarColunas();
        }
        #endregion

        #region Gerenciar Colunas
        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenColunas();
        }
        #endregion


        /// <summary>
        /// The list is reloaded after the dialog closes, whether or not a protocol was saved.
        /// </summary>
        private void Novo()
        {
            frmProtocolo frm = new frmProtocolo();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            Carregar();
        }

        private void mnuNova_Click(object sender, EventArgs e)
        {
            Novo();
        }

        private void Alterar()
        {
            // Does nothing unless exactly one row is selected. The protocol id is read from the
            // hidden xcolidProtocolo column.
            if (dgvRelatProtocolos.SelectedRows.Count != 1) return;

            frmProtocolo frm = new frmProtocolo(Convert.ToInt64(dgvRelatProtocolos.SelectedRows[0].Cells["xcolidProtocolo"].Value));
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            Carregar();
        }

        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        private void Excluir()
        {
            try
            {
                if (dgvRelatProtocolos.SelectedRows.Count != 1) return;
                // The confirmation shows the protocol number padded to nine digits, matching the
                // grid's "000000000" display format, followed by the recipient name.
                if (MessageBox.Show(string.Format("Deseja realmente excluir o protocolo\n{0} - {1}?", Convert.ToInt64(dgvRelatProtocolos.SelectedRows[0].Cells["colNumProtocolo"].Value).ToString("000000000"), dgvRelatProtocolos.SelectedRows[0].Cells["colNome"].Value.ToString()), "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                BLLProtocolos bll = new BLLProtocolos();
                bll.Excluir(Convert.ToInt64(dgvRelatProtocolos.SelectedRows[0].Cells["xcolidProtocolo"].Value));

                // Carregar only starts the reload on another thread, so the success message below
                // may appear before the grid is refreshed.
                Carregar();

                MessageBox.Show("Protocolo excluído com sucesso!", "Excluindo...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        private void mnuExcluir_Click( object sender, EventArgs e )
        {
            Excluir();
        }

        private void dgvRelatProtocolos_DoubleClick( object sender, EventArgs e )
        {
            Alterar();
        }

        private void ImprimirProt()
        {
            // Centres the print-options panel within the control each time the menu is used. A
            // second use hides the panel again.
            gpImprimirProt.Location = new Point( ( this.Width - gpImprimirProt.Width ) / 2, ( this.Height - gpImprimirProt.Height ) / 2 );
            gpImprimirProt.Visible = !gpImprimirProt.Visible;
            if ( gpImprimirProt.Visible )
                optTodos.Focus();
        }

        private void mnuImprimirProt_Click( object sender, EventArgs e )
        {
            ImprimirProt();
        }

        private void Periodo()
        {
            // Permission is checked only when opening the panel. Closing it is always allowed.
            if ( !gpPeriodo.Visible )
            {
                if ( !Permissao.Permitir( "FIL_PER_REL", true ) )
                    return;
            }

            gpPeriodo.Location = new Point( ( this.Width - gpPeriodo.Width ) / 2, ( this.Height - gpPeriodo.Height ) / 2 );
            gpPeriodo.Visible = !gpPeriodo.Visible;
            if ( gpPeriodo.Visible )
                cboFiltrarPor.Focus();
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        private void btOkPeriodo_Click( object sender, EventArgs e )
        {
            // If either date is not valid, the period filter is cleared and the next load has no
            // date limit.
            if ( Verificar.isDate( this.txtDataIni.Text ) && Verificar.isDate( this.txtDataFim.Text ) )
            {
                if ( this.txtDataIni.Valor > this.txtDataFim.Valor )
                {
                    MessageBox.Show( "A data inicial deve ser menor que a data final.", "Dados Incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    this.txtDataIni.Focus();
                    return;
                }

                // Dates are written as yyyyMMdd. Example: 1 to 31 March of some year becomes
                // "between 'YYYY0301' and 'YYYY0331'". Emissao is cast to date so that entries
                // with a time on the final day still match; DataRecebimento is compared as stored.
                if ( this.cboFiltrarPor.SelectedIndex == 0 )
                    sqlFiltroPeriodo = string.Format( "cast(Emissao as date) between '{0}' and '{1}'", this.txtDataIni.Valor.ToString( "yyyyMMdd" ), this.txtDataFim.Valor.ToString( "yyyyMMdd" ) );
                else if ( this.cboFiltrarPor.SelectedIndex == 1 )
                    sqlFiltroPeriodo = string.Format( "DataRecebimento between '{0}' and '{1}'", this.txtDataIni.Valor.ToString( "yyyyMMdd" ), this.txtDataFim.Valor.ToString( "yyyyMMdd" ) );
            }
            else
                sqlFiltroPeriodo = string.Empty;

            // The load runs even when the panel was confirmed with invalid dates, so clearing the
            // dates removes the period filter.
            Carregar();
            gpPeriodo.Visible = false;
        }

        private void FiltrarDados()
        {
            frmMontaFiltro frm;

            // When a filter from an earlier use exists, it is handed to the dialog so the user can
            // continue editing it.
            if ( filtro == null )
                frm = new frmMontaFiltro( dgvRelatProtocolos, "RELAÇÃO DE PROTOCOLOS", UsuarioAtual.idPessoa, conexao.StringDeConexao );
            else
                frm = new frmMontaFiltro( dgvRelatProtocolos, "RELAÇÃO DE PROTOCOLOS", UsuarioAtual.idPessoa, filtro, conexao.StringDeConexao );

            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            // Cancelling leaves both the current filter and the grid unchanged.
            if ( frm.Cancelou )
                return;

            if ( string.IsNullOrEmpty( frm.Query ) )
                filtro = null;

            // The dialog's query becomes the user-filter part of the WHERE clause that Carregar
            // builds.
            sqlMontaFiltro = frm.Query;
            filtro = frm.Filtro;
            Carregar();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        private void btCancelarImprimir_Click( object sender, EventArgs e )
        {
            gpImprimirProt.Visible = false;
        }

        private void btOkImprimir_Click( object sender, EventArgs e )
        {
            long[] prots = null;

            // When printing all protocols, each id goes into the slot matching its row index, so
            // the array follows the grid's row order.
            if ( optTodos.Checked )
            {
                prots = new long[dgvRelatProtocolos.Rows.Count];
                foreach ( DataGridViewRow row in dgvRelatProtocolos.Rows )
                    prots[row.Index] = Convert.ToInt64( row.Cells["xcolidProtocolo"].Value );
            }
            else
            {
                // SelectedRows has no index matching the array, so a running counter fills the
                // slots in the order the collection returns them.
                prots = new long[dgvRelatProtocolos.SelectedRows.Count];
                int count = 0;
                foreach ( DataGridViewRow row in dgvRelatProtocolos.SelectedRows )
                    prots[count++] = Convert.ToInt64( row.Cells["xcolidProtocolo"].Value );
            }

            BLLProtocolos bll = new BLLProtocolos();
            // The collected protocol ids are passed to the business layer for printing.
            bll.Imprimir( prots );
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

    }
}

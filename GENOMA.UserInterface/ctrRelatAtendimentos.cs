/*
 * Lists documents in a read-only grid and runs the actions on them: new, alter, delete, cancel,
 * undo a cancellation, conclude, merge, print and export. Carregar joins the status, period, type
 * and assembled-filter fragments into one WHERE clause. It then starts a worker thread that calls
 * objA.RelatorioOutrosDoc. The worker hands the table back with BeginInvoke, tagged with a version
 * number, and preencheDataGrid binds it only if no newer load has started. Selecting a single row
 * fills the item list and the merged-documents list below the grid. Every action that changes data
 * ends by calling Carregar, so the grid, the counts and the totals are rebuilt from the database.
 */
#region Bibliotecas
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using DevExpress.Utils;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using GENOMA.UserGeral;
using GENOMA.MontaFiltro;
#endregion

namespace GENOMA.UserInterface
{
	/// <summary>
	/// Controle de exibição e impressão de relatórios gerenciais de atendimentos
	/// </summary>
	public partial class ctrRelatAtendimentos : UserControl
	{
		#region Variáveis Globais
		/// <summary>
		/// Business-layer object used for every read and write in this control, including the
		/// RelatorioOutrosDoc call made on the worker thread.
		/// </summary>
		private BLLAtendimentos objA = new BLLAtendimentos();
		/// <summary>
		/// Data property name that FiltrarLocalizar searches; dgvRelatAtendimentos_CellClick
		/// replaces it with the clicked column's DataPropertyName.
		/// </summary>
		private string campo_busca = "nome";
		/// <summary>
		/// Type name passed with campo_busca to the search; it changes only when the clicked column
		/// has a non-null ValueType.
		/// </summary>
		private string tipo_Busca = "System.String";
		/// <summary>
		/// Row index to reselect after the next load, read in preencheDataGrid; -1 selects the last
		/// row. Alterar, Cancelar, Descancelar and Concluir set it before reloading.
		/// </summary>
		private int indice = -1;

		/// <summary>
		/// Complete WHERE clause, rebuilt from empty on every Carregar call.
		/// </summary>
		private string sqlFiltro = string.Empty;
		/// <summary>
		/// Load counter: Carregar increments it, and a worker result is applied only if its version
		/// still equals this value.
		/// </summary>
		private int versaoCarga;
		/// <summary>
		/// Condition fragments without a leading WHERE or AND; an empty fragment adds no condition.
		/// Type comes from FiltrarPorTipo.
		/// </summary>
		private string sqlFiltroTipo = string.Empty;
		/// <summary>
		/// Status condition set by FiltrarPorStatus.
		/// </summary>
		private string sqlFiltroStatus = string.Empty;
		/// <summary>
		/// Date-range condition, set in the Load handler and again by btOkPeriodo_Click.
		/// </summary>
		private string sqlFiltroPeriodo = string.Empty;
        /// <summary>
        /// Query returned by the frmMontaFiltro dialog in FiltrarDados.
        /// </summary>
        private string sqlMontaFiltro = string.Empty;

        /// <summary>
        /// False until the first load has run ConfigurarDataGrid. While it is false,
        /// ColumnWidthChanged saves nothing, so width changes made during that configuration are
        /// not stored.
        /// </summary>
        private bool confGrid = false;

        //determina se esse formulário está mostrando Orçamentos ou DAV's
        private bool isDAV = false;

		/// <summary>
		/// Signature matching preencheDataGrid, so the worker can hand its table to the UI thread.
		/// </summary>
		private delegate void PreencheDataGrid(DataTable dt);
		#endregion
		#region Métodos de Leitura e Gravação da Base de Dados
		/// <summary>
		/// Lista os itens do atendimentos
		/// </summary>
		/// <param name="ids">ID dos atendimentos</param>
		private void ListarItensPorAtendimento(List<long> ids)
		{
			// Cleared first, so a null or empty id list leaves the item list empty rather than
			// stale.
			lvItens.Items.Clear();

			// The null-conditional covers both cases: a null list gives null, which ?? turns into
			// false, and an empty list gives false; both return.
			if (!(ids?.Any() ?? false)) return;

            List<AtendimentosItens> lstIt = new List<AtendimentosItens>();

            // Several ids use the multi-document query RelacaoItensAtendimento; exactly one id
            // uses ListaAtendItens for that document.
            if (ids.Count > 1)
                lstIt = objA.RelacaoItensAtendimento(ids);
            else
                lstIt = objA.ListaAtendItens(ids.First());

            foreach (AtendimentosItens At in lstIt)
            {
                ListViewItem lvI = new ListViewItem();
                lvI.Text = Converter.toCodigo(At.idItem.ToString(), 13);

                // Subitems are added in the order of lvItens columns: NCM, description, quantity
                // with 3 decimals, then unit value, discount, surcharge and total with 2 decimals,
                // then attendant and technicians.
                lvI.SubItems.Add(At.NCM.ToString());
                lvI.SubItems.Add(At.Descricao);
                lvI.SubItems.Add(At.Quantidade.ToString("N3"));
                lvI.SubItems.Add(At.ValorUnitario.ToString("N2"));
                lvI.SubItems.Add(At.DescontoTotal.ToString("N2"));
                lvI.SubItems.Add(At.AcrescimoTotal.ToString("N2"));
                lvI.SubItems.Add(At.Total.ToString("N2"));
                // An item with no attendant shows an empty cell instead of failing.
                lvI.SubItems.Add(At.Atendente?.Nome ?? string.Empty);
                lvI.SubItems.Add(At.NomesTecnicosVirgula);

                // The cancelled test comes second, so a cancelled service item ends up red, not
                // blue.
                if (At.Tipo == 9) //Serviço
                    lvI.ForeColor = Color.Blue;

                if (At.Cancelado)
                    lvI.ForeColor = Color.Red;

                lvItens.Items.Add(lvI);
            }
		}
		#endregion
		#region Métodos de Controle Interno
		/// <summary>
		/// Ativa as opções para os botões assim como os botões do menu
		/// </summary>
		/// <param name="ativar"></param>
		private void ValidarOpcoes(bool ativar)
		{
            // Print, export, delete and alter are enabled together from this one flag.
            bool ativaOp = ativar;

			//menu
			mnuImprimir.Enabled = mnuExportaExcel.Enabled =
			mnuExcluir.Enabled = mnuAlterar.Enabled = ativaOp;

			// A new BotoesFormularios is built over the same panel and menu used in the Load
			// handler. AlterarEnabled is called after the menu flags above have changed.
			BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
			botoes.AlterarEnabled();
		}
		/// <summary>
		/// Preenche o DataGrid
		/// </summary>
		/// <param name="dt">Tabela preenchida</param>
		private void preencheDataGrid(DataTable dt)
		{
			// Runs on the UI thread, called through the BeginInvoke in ThreadSecundaria.
			this.dgvRelatOutrosAtendimentos.DataSource = dt;

            // Exactly one row gives the singular text; any other count, including 0, gives "N
            // registros encontrados.".
            lblQtdRegistros.Text = dt.Rows.Count == 1 ? "1 registro encontrado." : string.Format("{0} registros encontrados.", dt.Rows.Count.ToString());

            mnuNovo.Enabled = mnuGerenciarColunas.Enabled = true;
            // Enabled whenever rows exist; dgvRelatAtendimentos_SelectionChanged then narrows them
            // to the state of the selected row.
            mnuCancelar.Enabled = mnuDescancelar.Enabled = mnuConcluir.Enabled = dgvRelatOutrosAtendimentos.Rows.Count > 0;

			ValidarOpcoes(dgvRelatOutrosAtendimentos.Rows.Count > 0);

			// Column configuration is applied only on the first load; later loads keep the user's
			// layout.
			if (!confGrid)
			{
				GerenciarColunas.ConfigurarDataGrid(this.dgvRelatOutrosAtendimentos, string.Empty);
                confGrid = true;
			}

			// CurrentCell must be a visible cell, and DataGridView throws when it is set to a
			// hidden column, so the first visible column is looked up.
			int primeiraColunaVisivel = -1;
			foreach (DataGridViewColumn col in dgvRelatOutrosAtendimentos.Columns)
				if (col.Visible)
				{
					primeiraColunaVisivel = col.Index;
					break;
				}

            // With 10 rows, indice 3 selects row 3, and indice -1 selects row 9. An indice of 12
            // matches neither branch and leaves the current cell where binding put it.
            if (primeiraColunaVisivel >= 0 && dgvRelatOutrosAtendimentos.Rows.Count > 0)
            {
                //Se a propriedade 'indice' estiver diferente de '-1' seta a CurrentCell na linha atual
                if (indice >= 0 && indice < dgvRelatOutrosAtendimentos.Rows.Count)
                    dgvRelatOutrosAtendimentos.CurrentCell = dgvRelatOutrosAtendimentos.Rows[indice].Cells[primeiraColunaVisivel];
                else if (indice == -1) //Senão, coloca na última linha
                    dgvRelatOutrosAtendimentos.CurrentCell = dgvRelatOutrosAtendimentos.Rows[dgvRelatOutrosAtendimentos.Rows.Count - 1].Cells[primeiraColunaVisivel];
            }

			// The search box text is applied again to the newly bound rows.
			if (!string.IsNullOrEmpty(txtLocalizar.Text))
				FiltrarLocalizar();

            Cursor = Cursors.Default;
            dgvRelatOutrosAtendimentos.Cursor = Cursors.Default;

            // CalcularTotais reads the grid rows, so it runs only after DataSource has been
            // replaced.
            if (pnTitulo.Visible)
                CalcularTotais();

            txtLocalizar.Focus();
		}

		/// <summary>
		/// Thread para preencher os registro no datagridview de forma independente
		/// </summary>
		private void ThreadSecundaria(string filtro, int versao)
		{
			// Only the database read runs off the UI thread; every control is touched inside the
			// BeginInvoke callback.
			try
			{
				PreencheDataGrid dgv =
						new PreencheDataGrid(preencheDataGrid);

				var dt = objA.RelatorioOutrosDoc(filtro);
				// Example: load 5 starts, then load 6 starts, and load 5 finishes last.
				// versaoCarga is then 6, so load 5's table is dropped and load 6's table stays.
				this.BeginInvoke(new Action(() => { if (versao == versaoCarga) dgv(dt); }));
			}
			catch (Exception ex)
			{
				// The message is shown from the worker thread, and the grid keeps whatever it
				// showed before.
				MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region Métodos para os Botões do Menu e Botões do Formulário
		/// <summary>
		/// Inicia um novo registro e chama o formulário
		/// </summary>
		private void Novo()
		{
			// Opens a modal document form built with the "TR" argument, then reloads. indice is -1
			// here, so the last row is selected.
			frmAtendimento frmAtend = new frmAtendimento("TR");
			frmAtend.ShowInTaskbar = false;
			frmAtend.ShowDialog();
			Carregar();
		}
		/// <summary>
		/// Carrega um registro existente para alteração
		/// </summary>
		private void Alterar()
		{
			// Remembers the current row so the reload after editing can reselect it.
			indice = this.dgvRelatOutrosAtendimentos.CurrentRow.Index;

            // Reads the document id from the current row's colIDAtendimento cell, so a current row
            // must exist.
            frmAtendimento frmAtend = new frmAtendimento(Convert.ToInt64(this.dgvRelatOutrosAtendimentos.CurrentRow.Cells["colIDAtendimento"].Value));
			frmAtend.ShowInTaskbar = false;
			frmAtend.ShowDialog();

			Carregar();

			indice = -1;
		}
		/// <summary>
		/// Exclui o registro atual
		/// </summary>
		private void Excluir()
		{
			// Returns with no rows, or when Permissao.Permitir refuses the "EXC_ATE" key.
			if (this.dgvRelatOutrosAtendimentos.Rows.Count <= 0)
				return;

			if (!Permissao.Permitir("EXC_ATE", true))
				return;

            // Loads the record from the database to get the id shown in the confirmation; the name
            // comes from the grid's colNome cell.
            Atendimentos atend = objA.Exibir(Convert.ToInt64(this.dgvRelatOutrosAtendimentos.CurrentRow.Cells["colIDAtendimento"].Value));
			if (MessageBox.Show("Confirma a exclusão do seguinte documento:\n\n" +
				atend.idAtendimento.ToString() + " - " + this.dgvRelatOutrosAtendimentos.CurrentRow.Cells["colNome"].Value.ToString() + ".",
				"Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				try
				{
					// The grid is reloaded with the current filters. Both detail lists are cleared
					// so the deleted document's items and merges are not left on screen.
					objA.Excluir(atend.idAtendimento, false);
					// The list is loaded again with the current filters and search.
					Carregar();

					lvMesclados.Items.Clear();
					lvItens.Items.Clear();
				}
				catch (Exception ex)
				{
					MessageBox.Show("Erro ao excluir!\n\n" + ex.Message, "Atenção...",
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		/// <summary>
		/// Cria o relatório para impressão do DataGridView
		/// </summary>
		private void Imprimir()
		{
			// Builds an HTML report from the grid, the title and the record count. The totals list
			// is included only while the totals tab is visible.
			Converter.GerarHTML(new DadosGridToHTML()
			{
				Dgv = this.dgvRelatOutrosAtendimentos,
				Titulo1 = this.lblTitulo.Text,
                Subtitulo = this.lblQtdRegistros.Text,
				Empresa = Modelos.Util.EmitentePadrao.Dados,
				Totais = tabTotais.Visible ? lvTotais : null,
				LogoTipo = Modelos.Util.EmitentePadrao.LogoTipo
			});
		}
		/// <summary>
		/// Ajustar automaticamente a largura das colunas no Datagrid
		/// </summary>
		private void AjustarColunas()
		{
			// Sizes each column, hidden ones included, to fit its content.
			foreach (DataGridViewColumn dgvc in this.dgvRelatOutrosAtendimentos.Columns)
				this.dgvRelatOutrosAtendimentos.AutoResizeColumn(dgvc.Index);
		}
		/// <summary>
		/// Mostra o formulario para gerenciamento das colunas do DataGridView
		/// </summary>
		private void GerenColunas()
		{
            GerenciarColunas.ConfigurarColunas(this.dgvRelatOutrosAtendimentos, string.Empty);
		}
		/// <summary>
		/// Exporta o DataGridView para o Excel
		/// </summary>
		private void ExportarExcel()
		{
			try
			{
				DataGridViewToExcel dt = new DataGridViewToExcel();
				dt.ExportToExcel(this.dgvRelatOutrosAtendimentos);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Erro...",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Fecha o formulário
		/// </summary>
		private void Fechar()
		{
			Hide();
			Dispose();
		}
		/// <summary>
		/// Executa a opção do menu correspondente ao botão clicado
		/// </summary>
		private void ClickBotoes(object sender, EventArgs e)
		{
			// The toolbar buttons built in the Load handler carry a menu item name in Tag. This
			// switch maps each name to the same action as that menu's handler, and an unknown Tag
			// does nothing.
			string opcao = ((zFerramentas.zBotao)sender).Tag.ToString();

			switch (opcao)
			{
				case "mnuNovo":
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
				case "mnuExportaExcel":
					ExportarExcel();
					break;
				case "mnuTotais":
					Totais();
					break;
				case "mnuConcluir":
					Concluir();
					break;
				case "mnuCancelar":
					Cancelar();
					break;
				case "mnuDescancelar":
					Descancelar();
					break;
				case "mnuMesclar":
					Mesclar();
					break;
				case "mnuFiltrar":
					FiltrarDados();
					break;
				case "mnuPeriodo":
					Periodo();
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
			}
		}
		/// <summary>
		/// Exibe o formulário de filtro de datas
		/// </summary>
		private void Periodo()
		{
			// Permission is asked only when opening the period box; closing it needs no check.
			if (!gpPeriodo.Visible)
				if (!Permissao.Permitir("FIL_PER_REL", true))
					return;

			// Centres the box, e.g. a 1160x735 control and a 180x171 box give the location (490,
			// 282).
			gpPeriodo.Location = new Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
			gpPeriodo.Visible = !gpPeriodo.Visible;

			if (gpPeriodo.Visible)
				cboFiltrarPor.Focus();
		}
		/// <summary>
		/// Cancelar um documento aberto na linha selecionada (se estiver aberto)
		/// </summary>
		private void Cancelar()
		{
			try
			{
				// Works on the first selected row only.
				if (dgvRelatOutrosAtendimentos.SelectedRows.Count <= 0)
					return;

				if (!Permissao.Permitir("CAN_ATE_ABE", true))
					return;

                // Reads the document from the database rather than the grid cells, so its closed
                // or cancelled state is current.
                Atendimentos AtTemp = objA.Exibir(Convert.ToInt64(dgvRelatOutrosAtendimentos.SelectedRows[0].Cells["colIDAtendimento"].Value));

                // A closed document is rejected first, then an already cancelled one, before any
                // confirmation is asked.
                if (AtTemp.Fechamento != null)
                {
                    MessageBox.Show("O Documento selecionado está fechado e portanto,\nnão poderá ser cancelado.", "Documento fechado...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (AtTemp.DataCancelamento != null)
                {
                    MessageBox.Show("O Documento selecionado já está cancelado.", "Documento fechado...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

				if (MessageBox.Show("Confirma o cancelamento do documento selecionado?", "Cancelando...",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					return;

				// Keeps the row so the reload selects it again.
				indice = this.dgvRelatOutrosAtendimentos.SelectedRows[0].Index;

                // The same BLL call with false is what Descancelar uses to undo a cancellation.
                objA.Cancelamento(AtTemp.idAtendimento, true);

				Carregar();
				MessageBox.Show("Documento cancelado com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Descancelar um documento aberto na linha selecionada (se estiver aberto)
		/// </summary>
		private void Descancelar()
		{
			try
			{
				if (dgvRelatOutrosAtendimentos.SelectedRows.Count <= 0)
					return;

				if (!Permissao.Permitir("DES_CAN_ATE", true))
					return;

                Atendimentos AtTemp = objA.Exibir(Convert.ToInt64(dgvRelatOutrosAtendimentos.SelectedRows[0].Cells["colIDAtendimento"].Value));

                // A document with DAV greater than zero is refused before its cancellation state
                // is even checked.
                if (AtTemp.DAV > 0)
                {
                    MessageBox.Show("Atenção!\n\nO cancelamento não poderá ser desfeito, pois este documento é um\nDocumento Auxiliar de Venda (DAV).", "Documento cancelado...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (AtTemp.DataCancelamento == null)
                {
                    MessageBox.Show("O Documento selecionado não está cancelado.", "Documento não cancelado...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (MessageBox.Show("Deseja realmente desfazer o cancelamento do documento selecionado?", "Desfazendo Cancelamento...",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

				indice = dgvRelatOutrosAtendimentos.SelectedRows[0].Index;
                objA.Cancelamento(AtTemp.idAtendimento, false);

				Carregar();
				MessageBox.Show("Cancelamento desfeito com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Mesclar dois ou mais documentos em um único documento
		/// </summary>
		private void Mesclar()
		{
			//Se não houver no mínimo dois documentos selecionados...
			if (!(dgvRelatOutrosAtendimentos.SelectedRows.Count > 1))
			{
				MessageBox.Show("É necessário selecionar dois ou mais documentos para realizar a mesclagem.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			//Erro que indica se um ou mais documento selecionado está o fechado ou cancelado
			bool erroAberto = false;
			// Next free slot in ids, advanced once per accepted row.
			int x = 0;
            long[] ids = new long[dgvRelatOutrosAtendimentos.SelectedRows.Count];

			//Verifica se algum documento selecionado está fechado ou cancelado
			foreach (DataGridViewRow dr in dgvRelatOutrosAtendimentos.SelectedRows)
			{
				// A row with a cancellation date or a closing date stops the loop and aborts the
				// merge, so the partly filled ids are never used.
				if (dr.Cells["colDataCancelamento"].Value != DBNull.Value ||
					dr.Cells["colFechamento"].Value != DBNull.Value)
				{
					erroAberto = true;
					break;
				}

				// ids follows the SelectedRows enumeration order.
				ids[x++] = Convert.ToInt64(dr.Cells["colIDAtendimento"].Value);
			}

			//Se encontrar erro de documento fechado ou cancelado o Sistema avisa e não prossegue com a mesclagem de documentos
			if (erroAberto)
			{
				MessageBox.Show("Um ou mais documento selecionado para mesclagem está cancelado ou fechado.\nSelecione apenas documentos abertos para mesclagem.", "Documento inválido para mesclagem...", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			//Pergunta confirmação para realizar a mesclagem
            if (MessageBox.Show(string.Format("{0} documentos selecionados serão mesclados.\nDeseja continuar?", dgvRelatOutrosAtendimentos.SelectedRows.Count),
				"Mesclando Documentos...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;

            // Replaced by frmMesc.atend after the dialog closes; the catch block checks whatever
            // value it holds at that point.
            Atendimentos atend = new Atendimentos();

			try
			{
                //Chama o formulário de mesclagem passando os IDs para a trigger que realiza a manipulação do banco de dados e geração do novo documento
                frmAtendimentosMesclar frmMesc = new frmAtendimentosMesclar(ids, isDAV);
				frmMesc.ShowInTaskbar = false;
				frmMesc.ShowDialog();

                //Busca os dados do novo documento e retorna para esse formulario realizar os ajustes adequados e dar continuidade no processo de fechar o documento
                atend = frmMesc.atend;

                // A null result means the merge dialog produced no document, so nothing is opened
                // or reloaded.
                if (atend != null)
                {
                    frmAtendimento frmAtend = new frmAtendimento(atend.idAtendimento);
                    frmAtend.ShowInTaskbar = false;
                    frmAtend.ShowDialog();

                    Carregar();
                }
			}
			catch (Exception ex)
			{
                //Se houver algum erro e o documento já tiver um Identificador, exclui os registros desse documento
                if(atend != null)
                    if (atend.idAtendimento > 0)
                    {
                        // Only a document that already has an id greater than zero is deleted
                        // before the error is shown.
                        objA.Excluir(atend.idAtendimento, false);
                    }
				MessageBox.Show("Ocorreu um erro ao tentar mesclar os documentos selecionados.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion
		#region Métodos para os Filtros de Linhas
		/// <summary>
		/// Filtrar as linhas de acordo com os digitos informado na caixa de texto
		/// </summary>
		private void FiltrarLocalizar()
		{
			// The totals callback is passed only while the totals tab is visible, so filtering
			// recalculates totals just in that case.
			Filtrar.DataGrid(
				this.dgvRelatOutrosAtendimentos,
				this.txtLocalizar.Text,
				this.campo_busca,
				this.tipo_Busca,
				this.lblQtdRegistros, tabTotais.Visible ? (Action)CalcularTotais : null, false);
		}
		/// <summary>
		/// Filtrar por tipos de atendimento
		/// </summary>
		/// <param name="t">Filtrar por</param>
		private void FiltrarPorTipo(string t)
		{
			switch (t)
			{
				case "CONSUMO INTERNO":
					sqlFiltroTipo = "Tipo = 'CONSUMO INTERNO'";
					break;
				case "TRANSFERÊNCIAS":
					sqlFiltroTipo = "Tipo = 'TRANSFERÊNCIA'";
					break;
                case "PERDAS":
                    sqlFiltroTipo = "Tipo = 'PERDAS'";
                    break;
				default:
					sqlFiltroTipo = string.Empty;
					break;
			}
			// Reloads so the new type condition takes effect.
			Carregar();
		}
		/// <summary>
		/// Filtrar por status
		/// </summary>
		/// <param name="s">Tipo</param>
		private void FiltrarPorStatus(string s)
		{
			switch (s)
			{
				case "ABERTOS":
					// ABERTOS needs all three dates null. The other cases test one date each, so a
					// document that is both closed and invoiced matches both FECHADOS and
					// FATURADOS.
					sqlFiltroStatus = "Fechamento is null and DataCancelamento is null and DataFatura is null";
					break;
				case "FECHADOS":
					sqlFiltroStatus = "Fechamento is not null";
					break;
				case "CANCELADOS":
					sqlFiltroStatus = "DataCancelamento is not null";
					break;
				case "FATURADOS":
					sqlFiltroStatus = "DataFatura is not null";
					break;
				default:
					sqlFiltroStatus = string.Empty;
					break;
			}
            Carregar();
		}
		#endregion
		#region Eventos Automatizados
		private void mnuNovo_Click(object sender, EventArgs e) { Novo(); }
		private void mnuAlterar_Click(object sender, EventArgs e) { Alterar(); }
		private void mnuExcluir_Click(object sender, EventArgs e) { Excluir(); }
		private void mnuImprimir_Click(object sender, EventArgs e) { Imprimir(); }
		private void mnuExportaExcel_Click(object sender, EventArgs e) { ExportarExcel(); }
		private void mnuAjustarColunas_Click(object sender, EventArgs e) { AjustarColunas(); }
		private void mnuGerenciarColunas_Click(object sender, EventArgs e) { GerenColunas(); }
        private void mnuFechar_Click(object sender, EventArgs e) { Fechar(); }
		private void mnuPeriodo_Click(object sender, EventArgs e) { Periodo(); }

		/// <summary>
		/// Colours the whole row by precedence: a cancellation date gives red, then a closing date
		/// blue, then an invoice date purple; otherwise green. Any exception while reading the
		/// cells leaves the default colour.
		/// </summary>
		private void dgvRelatAtendimentos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
            try
            {
                if (dgvRelatOutrosAtendimentos.Rows[e.RowIndex].Cells["colDataCancelamento"].Value != DBNull.Value)
                {
                    e.CellStyle.ForeColor = Color.Red;
                }
                else if (dgvRelatOutrosAtendimentos.Rows[e.RowIndex].Cells["colFechamento"].Value != DBNull.Value)
                {
                    e.CellStyle.ForeColor = Color.Blue;
                }
                else if (dgvRelatOutrosAtendimentos.Rows[e.RowIndex].Cells["colDataFatura"].Value != DBNull.Value)
                {
                    e.CellStyle.ForeColor = Color.Purple;
                }
                else
                {
                    e.CellStyle.ForeColor = Color.Green;
                }
            }
            catch
            { }
			
		}
		
		private void dgvRelatAtendimentos_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			// Columns whose name starts with "x", such as the hidden id columns, are skipped.
			// Other widths are saved per user, grid name and column name.
			if (confGrid && !e.Column.Name.IndexOf("x").Equals(0))
			{
                BLLDataGridColumns _blldVM = new BLLDataGridColumns();
				_blldVM.GravarLargura(Modelos.Util.UsuarioAtual.idPessoa,
                    dgvRelatOutrosAtendimentos.Name, e.Column.Name, e.Column.Width);
			}
		}

		private void dgvRelatAtendimentos_CellClick(object sender, DataGridViewCellEventArgs e)
		{
            // Clicks on the row header (column index -1) are ignored; clicking a column header
            // still picks that column for the search.
            if (e.ColumnIndex < 0)
                return;
            campo_busca = this.dgvRelatOutrosAtendimentos.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (this.dgvRelatOutrosAtendimentos.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = this.dgvRelatOutrosAtendimentos.Columns[e.ColumnIndex].ValueType.ToString();
		}
		private void txtLocalizar_TextChanged(object sender, EventArgs e) { FiltrarLocalizar(); }
		private void ClickTipos_Click(object sender, EventArgs e)
		{
			lvItens.Items.Clear();

			// Unchecks every item, skipping separators through the type test, and then checks the
			// clicked one, so exactly one type stays checked.
			foreach (object mnu in mnuTipos.DropDownItems)
				if (mnu is ToolStripMenuItem)
					((ToolStripMenuItem)mnu).Checked = false;

			ToolStripMenuItem mnuSender = (ToolStripMenuItem)sender;

			if (mnuSender.Text.Trim() != "(Todos)")
			{
				lblTipos.Text = mnuSender.Text.Trim();
				lblTipos.Visible = lblDivisorTipos.Visible = true;
			}
			else
			{
				lblTipos.Text = string.Empty;
				lblTipos.Visible = lblDivisorTipos.Visible = false;
			}

			mnuSender.Checked = true;

            // The upper-cased text must match the case labels in FiltrarPorTipo.
            FiltrarPorTipo(mnuSender.Text.ToUpper());
		}
		private void ClickStatus_Click(object sender, EventArgs e)
		{
			// Same one-checked-item pattern as ClickTipos_Click, applied to the status menu.
			lvItens.Items.Clear();

			foreach (object mnu in mnuStatus.DropDownItems)
				if (mnu is ToolStripMenuItem)
					((ToolStripMenuItem)mnu).Checked = false;

			ToolStripMenuItem mnuSender = (ToolStripMenuItem)sender;

			if (mnuSender.Text.Trim() != "(Todos)")
			{
				lblStatus.Text = mnuSender.Text.Trim();
				lblStatus.Visible = lblDivisorStatus.Visible = true;
			}
			else
			{
				lblStatus.Text = string.Empty;
				lblStatus.Visible = lblDivisorStatus.Visible = false;
			}

			mnuSender.Checked = true;

			// E.g. "Faturados" becomes "FATURADOS", which matches a FiltrarPorStatus case.
			FiltrarPorStatus(mnuSender.Text.ToUpper());
		}
		#endregion
		#region Métodos Outros...
		private void ctrRelatAtendimentos_Load(object sender, EventArgs e)
		{
            // Index 0 is "Abertura", so the period box filters on opening date by default.
            cboFiltrarPor.SelectedIndex = 0;

            // The default period uses the server's clock, not the local machine's.
            DateTime AgoraServidor = BLLGeral.DataHoraServidor;

			// The start date is the server date minus Config.RelatDiasAtendimentos days; a value
			// of 7 gives a week ending on the server's current date.
			txtDataIni.Text = AgoraServidor.AddDays((Modelos.Util.Config.RelatDiasAtendimentos * (-1))).ToShortDateString();
			txtDataFim.Text = AgoraServidor.ToShortDateString();

			// Builds the toolbar buttons from mnuOpcoes and sends their clicks to ClickBotoes.
			BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
			botoes.CriarBotoes(new EventHandler(this.ClickBotoes));

            // The first period filter always uses Abertura, with both dates written as yyyyMMdd.
            sqlFiltroPeriodo = String.Format("cast(Abertura as date) between '{0}' and '{1}'", txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));

			// First load, using only the period condition.
			Carregar();
		}
		/// <summary>
		/// Carregar os registros do atendimento
		/// </summary>
		private void Carregar()
		{
            // The first non-empty fragment is prefixed with WHERE and each later one with AND.
            // E.g. status "Fechamento is not null" plus a period gives " WHERE Fechamento is not
            // null  AND cast(Abertura as date) between ... ".
            sqlFiltro = string.Empty;

			if (!string.IsNullOrEmpty(sqlFiltroStatus))
				sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroStatus);

			if (!string.IsNullOrEmpty(sqlFiltroPeriodo))
				sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroPeriodo);

			if (!string.IsNullOrEmpty(sqlFiltroTipo))
				sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroTipo);

            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlMontaFiltro);

			// Copies the clause and version into locals so the thread lambda keeps this call's
			// values even if the fields change before it runs.
			string filtro = sqlFiltro;
			// Pre-increment, so this load gets a version newer than any load still running.
			int versao = ++versaoCarga;
			Thread oThread = new Thread(() => ThreadSecundaria(filtro, versao));
			this.Cursor = Cursors.WaitCursor;
            dgvRelatOutrosAtendimentos.Cursor = Cursors.WaitCursor;
			lblQtdRegistros.Text = "Aguarde...";
			// The thread starts only after the wait cursor and "Aguarde..." are shown;
			// preencheDataGrid later resets the cursor and replaces the label.
			oThread.Start();
		}
		/// <summary>
		/// Exibe o documento para edição
		/// </summary>
		private void dgvRelatAtendimentos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
            // Alterar needs a current row, so it is called only when rows exist.
            if (dgvRelatOutrosAtendimentos.Rows.Count > 0)
				Alterar();
		}
		/// <summary>
		/// Valida os datas e aplica o filtro por datas
		/// </summary>
		private void btOkPeriodo_Click(object sender, EventArgs e)
		{
			// With both dates valid, only their order is checked. If either date is invalid, both
			// are reset to the server's current date.
			if (Verificar.isDate(txtDataIni.Text) && Verificar.isDate(txtDataFim.Text))
			{
				if (txtDataIni.Valor > txtDataFim.Valor)
				{
					MessageBox.Show("A data inicial deve ser menor ou igual a data final.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
					txtDataIni.Focus();
					return;
				}
			}
			else
			{
                DateTime AgoraServidor = BLLGeral.DataHoraServidor;

				txtDataIni.Text = AgoraServidor.ToShortDateString();
				txtDataFim.Text = AgoraServidor.ToShortDateString();
			}

			string sqlFiltradoPor = string.Empty;

			// Combo index 0 filters on Abertura, 1 on DataCancelamento and 2 on Fechamento; any
			// other index falls back to Abertura.
			switch (cboFiltrarPor.SelectedIndex)
			{
				case 0:
					sqlFiltradoPor = "Abertura";
					break;
				case 1:
					sqlFiltradoPor = "DataCancelamento";
					break;
				case 2:
					sqlFiltradoPor = "Fechamento";
					break;
				default:
					sqlFiltradoPor = "Abertura";
					break;
			}

            // The cast to date ignores the time of day, and BETWEEN includes both ends, so the end
            // date counts in full.
            sqlFiltroPeriodo = String.Format("cast({0} as date) between '{1}' and '{2}'", sqlFiltradoPor, txtDataIni.Valor.ToString("yyyyMMdd"), txtDataFim.Valor.ToString("yyyyMMdd"));

			Carregar();

			// Hidden after the reload has been started.
			gpPeriodo.Visible = false;
		}
		/// <summary>
		/// Limpa a grid de itens se a lista acima estiver vazia
		/// </summary>
		private void dgvRelatAtendimentos_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
            // Only the item list is cleared here; lvMesclados is left as it is.
            if (dgvRelatOutrosAtendimentos.Rows.Count <= 0)
				lvItens.Items.Clear();
		}
		private void mnuCancelar_Click(object sender, EventArgs e) { Cancelar(); }
		private void mnuDescancelar_Click(object sender, EventArgs e) { Descancelar(); }
		/// <summary>
		/// Valida as opções do menu
		/// </summary>
		private void dgvRelatAtendimentos_SelectionChanged(object sender, EventArgs e)
		{
			// All three are disabled first; only a single selected row can enable them again.
			mnuConcluir.Enabled = mnuCancelar.Enabled = mnuDescancelar.Enabled = false;

			if (dgvRelatOutrosAtendimentos.SelectedRows.Count == 1)
			{
                // Conclude and cancel need a row with neither a cancellation date nor a closing
                // date; undo needs a cancellation date.
                mnuConcluir.Enabled = mnuCancelar.Enabled = dgvRelatOutrosAtendimentos.SelectedRows[0].Cells["colDataCancelamento"].Value == DBNull.Value&&
                    dgvRelatOutrosAtendimentos.SelectedRows[0].Cells["colFechamento"].Value == DBNull.Value;

                mnuDescancelar.Enabled = dgvRelatOutrosAtendimentos.SelectedRows[0].Cells["colDataCancelamento"].Value != DBNull.Value;

				//Preenche os itens do atendimento selecionado
                long id = Convert.ToInt64(dgvRelatOutrosAtendimentos.SelectedRows[0].Cells["colIDAtendimento"].Value);
                // A one-element list takes the single-document path of ListarItensPorAtendimento.
                ListarItensPorAtendimento(new List<long>() { id });

				//Preenche os mesclados
				ListarMesclados(id);
			}
			else if (dgvRelatOutrosAtendimentos.SelectedRows.Count > 1)
			{
				// A multi-row selection clears both detail lists; no selection at all leaves them
				// as they were.
				lvItens.Items.Clear();
				lvMesclados.Items.Clear();
			}

			// Updates the toolbar after the menu Enabled flags change.
			BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
			botoes.AlterarEnabled();
		}

		private void ListarMesclados(long id)
		{
			try
			{
				lvMesclados.Items.Clear();
				// Errors from the BLL call are caught below and shown in a message.
				List<Modelos.Dados.DadosAtendMesclados> lstAt = objA.RelatMesclados(id);

				// A null or empty result returns, leaving the cleared list empty.
				if (!(lstAt?.Any() ?? false))
					return;

				foreach (Modelos.Dados.DadosAtendMesclados At in lstAt)
				{
					ListViewItem lvI = new ListViewItem
					{
						Text = Converter.toCodigo(At.IdAtendimento.ToString(), 13)
					};
					
					// Subitems follow the lvMesclados columns: type, opening in "G" format, name,
					// products, services, total.
					lvI.SubItems.Add(At.Tipo);
					lvI.SubItems.Add(At.Abertura.ToString("G"));

					lvI.SubItems.Add(At.Nome);
					lvI.SubItems.Add(At.TotalProdutos.ToString("N2"));
					lvI.SubItems.Add(At.TotalServicos.ToString("N2"));
					lvI.SubItems.Add(At.Total.ToString("N2"));
					lvMesclados.Items.Add(lvI);
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void mnuTotais_Click(object sender, EventArgs e) { Totais(); }
		/// <summary>
		/// Calcular os totais
		/// </summary>
		private void CalcularTotais()
		{
			// Rebuilt from scratch by summing every entry in dgvRelatOutrosAtendimentos.Rows.
			lvTotais.Items.Clear();

			decimal Total_Nao_Fechado = 0;
			decimal Total_Fechado = 0;
			decimal Total_Cancelado = 0;

            foreach (DataGridViewRow dr in dgvRelatOutrosAtendimentos.Rows)
			{
				// The closing date is tested before the cancellation date, so a row with both
				// counts as closed.
				if (dr.Cells["colFechamento"].Value != DBNull.Value)
					Total_Fechado += Convert.ToDecimal(dr.Cells["colTotal"].Value);

				else if (dr.Cells["colDataCancelamento"].Value != DBNull.Value)
					Total_Cancelado += Convert.ToDecimal(dr.Cells["colTotal"].Value);

				else
					Total_Nao_Fechado += Convert.ToDecimal(dr.Cells["colTotal"].Value);
			}

			ListViewItem lviNaoFechado = new ListViewItem();
			lviNaoFechado.Text = "Total - Aberto:";
			lviNaoFechado.SubItems.Add(Total_Nao_Fechado.ToString("N2"));
			lviNaoFechado.ForeColor = Color.Green;
			lvTotais.Items.Add(lviNaoFechado);

			ListViewItem lviFechado = new ListViewItem();
			lviFechado.Text = "Total - Fechado:";
			lviFechado.SubItems.Add(Total_Fechado.ToString("N2"));
			lviFechado.ForeColor = Color.Blue;
			lvTotais.Items.Add(lviFechado);

			ListViewItem lviCancelado = new ListViewItem();
			lviCancelado.Text = "Total - Cancelado:";
			lviCancelado.SubItems.Add(Total_Cancelado.ToString("N2"));
			lviCancelado.ForeColor = Color.Red;
			lvTotais.Items.Add(lviCancelado);

			// The general total is the sum of the three groups, e.g. 100 open, 50 closed and 20
			// cancelled give 170.
			ListViewItem lviGeral = new ListViewItem();
			lviGeral.Text = "Total - Geral:";
			lviGeral.SubItems.Add((Total_Nao_Fechado + Total_Fechado + Total_Cancelado).ToString("N2"));
			// Bold marks the general total line.
			lviGeral.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
			lvTotais.Items.Add(lviGeral);
		}

		private void Totais()
		{
			// Permission is needed only to show the panel. Totals are computed before the panel
			// becomes visible; hiding needs no check.
			if (!tabTotais.Visible)
			{
				if (!Permissao.Permitir("VIS_TOT_REL", true))
					return;

				CalcularTotais();
				tabTotais.Visible = divisorTotais.Visible = true;
            }
			else
                tabTotais.Visible = divisorTotais.Visible = false;
        }

		private void mnuConcluir_Click(object sender, EventArgs e) { Concluir(); }
        
		/// <summary>
		/// Concluir o documento selecionado no DataGrid
		/// </summary>
		private void Concluir()
        {
            // Works on the first selected row.
            if (this.dgvRelatOutrosAtendimentos.SelectedRows.Count <= 0)
                return;

            if (!Permissao.Permitir("CON_ATE_POR_NOT_FIS", true))
                return;

            // Checked in order: cancelled, then already closed, then an empty or null address.
            // Each shows a message and stops.
            if (dgvRelatOutrosAtendimentos.SelectedRows[0].Cells["colDataCancelamento"].Value != DBNull.Value)
            {
                MessageBox.Show("O Documento selecionado está cancelado e portanto,\nnão poderá ser concluído.", "Documento Cancelado...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (dgvRelatOutrosAtendimentos.SelectedRows[0].Cells["colFechamento"].Value != DBNull.Value)
            {
                MessageBox.Show(string.Format("O Documento selecionado já foi concluído.\n\nData do Fechamento: {0}",
                    dgvRelatOutrosAtendimentos.SelectedRows[0].Cells["colFechamento"].FormattedValue.ToString()), "Documento Fechado...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if ((dgvRelatOutrosAtendimentos.SelectedRows[0].Cells["colEndereco"].Value == DBNull.Value ||
                string.IsNullOrEmpty(dgvRelatOutrosAtendimentos.SelectedRows[0].Cells["colEndereco"].Value.ToString())))
            {
                MessageBox.Show("Não será possível concluir este documento, pois não há um endereço válido registrado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Keeps the row for reselection after the reload.
            indice = dgvRelatOutrosAtendimentos.SelectedRows[0].Index;

            Atendimentos atend = objA.Exibir(Convert.ToInt64(this.dgvRelatOutrosAtendimentos.SelectedRows[0].Cells["colIDAtendimento"].Value));
            BLLDocumentosFiscais blldfis = new BLLDocumentosFiscais();
            // True when the row's colTipo value equals "TR"; it is passed to frmNF.
            bool entrada = this.dgvRelatOutrosAtendimentos.SelectedRows[0].Cells["colTipo"].Value.ToString() == "TR";

            frmSelTipoFechamento fechamento = new frmSelTipoFechamento(atend, true);
            fechamento.ShowDialog();

            // The stock check runs only when a closing type was chosen, the document is neither
            // invoiced nor marked Parcial_P, and TotalP is above zero. If stock is lacking, the
            // user sees the form and can stop.
            if (fechamento.Fechamento != TipoFechamento.Nenhum &&
                (!atend.Faturado && !atend.Parcial_P) && atend.TotalP > 0m)
            {
                //verifica se todos as baixas de estoque puderem ser feitas
                frmEstoqueIndisponivel erro = new frmEstoqueIndisponivel
                {
                    Ids = new List<long>() { atend.idAtendimento }
                };
                if (erro.EstoqueIndisponivel())
                {
                    erro.ShowDialog();
                    if (!erro.Continuar)
                        return;
                }
            }

            // Branches on the chosen closing type; each branch reloads only when its form or
            // Faturar call reports success.
            if (fechamento.Fechamento == TipoFechamento.NFe)
            {
                // NF-e documents are built with the "55" argument, while the NF branch uses the
                // model chosen in the dialog.
                frmNFe nfe = new frmNFe(blldfis.AtendimentoToDFiscal(atend, true, "55", fechamento.TipoItens, fechamento.DestOperacao), false);
                nfe.ShowDialog();

                if (nfe.IdDFiscal > 0)
                    Carregar();
            }
            else if (fechamento.Fechamento == TipoFechamento.NF)
            {
                frmNF nf = new frmNF(blldfis.AtendimentoToDFiscal(atend, false, fechamento.Modelo, fechamento.TipoItens,
                    fechamento.DestOperacao).idDFiscal, entrada, atend.Tipo != "CI" ? "TRANSFERENCIA DE MERCADORIA" : "CONSUMO INTERNO");
                nf.ShowDialog();

                if (nf.idDFiscal > 0)
                    Carregar();

            }
            else if (fechamento.Fechamento == TipoFechamento.CF)
            {
                // Other types go through frmConcluir and then Faturar with extra arguments.
                // Consumo interno is invoiced directly without that step.
                if (atend.TipoAtendimento != TipoAtendimento.ConsumoInterno)//Faturar documento e movimentar estoque do documento como NFC-e
                {
                    frmConcluir frmCon = new frmConcluir(atend.idAtendimento);
                    frmCon.ShowDialog();

                    if (!frmCon.concluido)
                        return;

                    if (objA.Faturar(atend, 0, 0, true))
                        Carregar();
                }
                else
                {
                    //Não permite fechar CI como NFC-e
                    if (objA.Faturar(atend))
                        Carregar();
                }
            }
            else if (fechamento.Fechamento == TipoFechamento.Faturamento)//Faturar documento e movimentar estoque
            {
                if (objA.Faturar(atend))
                    Carregar();
            }
            else if (fechamento.DesFatura)
            {
                // No closing type but DesFatura set: only the list is reloaded.
                Carregar();
            }
            
		}

		private void lvItens_DoubleClick(object sender, EventArgs e)
		{
			// Needs a selected item.
			if (!(lvItens.SelectedItems.Count > 0))
				return;

			if (Permissao.Permitir("ALT_CAD_PRO", true))
			{
				// Builds a detached one-column grid holding every item id in list order, so
				// frmItens receives the ids and the selected index.
				DataGridViewTextBoxColumn colIDItem = new DataGridViewTextBoxColumn();
				colIDItem.Name = "colIDItem";
				colIDItem.ReadOnly = true;

				DataGridView dgvItens = new DataGridView();
				dgvItens.Columns.AddRange(new DataGridViewColumn[] { colIDItem });

				// A new DataGridView with a column already has its blank new row, so adding Count
				// - 1 gives one row per item, e.g. 4 items give rows 0 to 3.
				if (lvItens.Items.Count > 1)
					dgvItens.Rows.Add(lvItens.Items.Count - 1);

				foreach (ListViewItem lvi in lvItens.Items)
					if (lvi != null)
						dgvItens.Rows[lvi.Index].Cells["colIDItem"].Value = Convert.ToInt64(lvi.Text);

				// Opens the item form on the selected id and its position in the list.
				frmItens frmI = new frmItens(Convert.ToInt64(lvItens.SelectedItems[0].Text), dgvItens, lvItens.SelectedItems[0].Index, AbaFormItens.Principal);
				frmI.ShowInTaskbar = false;
				frmI.ShowDialog();
			}
		}

		private void mnuMesclar_Click(object sender, EventArgs e) { Mesclar(); }

		/// <summary>
		/// Abre o atendimento selecionado na lista de mesclagem
		/// </summary>
		private void lvMesclados_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				// The wait cursor covers building the form and is reset before the modal dialog
				// opens.
				Cursor = Cursors.WaitCursor;

				// With no selected item this index access throws, and the catch shows the message.
				long IDat = Convert.ToInt64(lvMesclados.SelectedItems[0].Text);
				frmAtendimento frmAtend = new frmAtendimento(IDat);
				frmAtend.ShowInTaskbar = false;

				Cursor = Cursors.Default;
				frmAtend.ShowDialog();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
        
		private void mnuFiltrar_Click(object sender, EventArgs e) { FiltrarDados(); }
		/// <summary>
		/// Chama o formulario para utilização dos filtros do Datagridview
		/// </summary>
		private void FiltrarDados()
		{
			frmMontaFiltro frmMF;

			// With no saved Filtros a blank filter form opens; otherwise the saved criteria are
			// passed back in.
			if (filtro == null)
				frmMF = new frmMontaFiltro(
					this.dgvRelatOutrosAtendimentos,
					"RELAÇÃO DE OUTROS DOCUMENTOS",
					Modelos.Util.UsuarioAtual.idPessoa,
					Modelos.Util.conexao.StringDeConexao);
			else
				frmMF = new frmMontaFiltro(
					this.dgvRelatOutrosAtendimentos,
					"RELAÇÃO DE OUTROS DOCUMENTOS",
					Modelos.Util.UsuarioAtual.idPessoa,
					filtro,
					Modelos.Util.conexao.StringDeConexao);

			frmMF.ShowInTaskbar = false;
			frmMF.ShowDialog();

			// Cancelling the dialog keeps the previous filter and does not reload.
			if (frmMF.Cancelou)
				return;

			if (string.IsNullOrEmpty(frmMF.Query))
				filtro = null;

            // The query is appended by Carregar with WHERE or AND. Filtro is kept so the next call
            // reopens with the same criteria.
            sqlMontaFiltro = frmMF.Query;
			filtro = frmMF.Filtro;

            Carregar();
		}

		/// <summary>
		/// Reloads with every current filter fragment.
		/// </summary>
		private void btAtualizar_Click(object sender, EventArgs e) { Carregar(); }
        #endregion
        #region Variáveis e Métodos Globais
        //MontaFiltro
        public Filtros filtro = null;
        #endregion

        public ctrRelatAtendimentos(bool DAV)
        {
            // Must run first, since the menu items changed below are created here.
            InitializeComponent();
            isDAV = DAV;
            mnuTipoConsumoInterno.Visible = mnuTipoTransferencias.Visible = !DAV;
        }
    }
}

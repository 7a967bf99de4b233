/*
 * Drives the incoming-invoice screen: it clears the screen for a new note, loads a saved one, and
 * handles the buttons and grids that edit a note's items, installments and expense titles.
 * NovaNota and ExibirDados set the shared state that the other handlers read: DF, ObjDF,
 * idDFiscal, ListaDFItemAux, CabecalhoGravado, tipo and Status. Items live in the database. Each
 * change goes through ObjDF, then ListarItens reloads the grid and the auxiliary list, and
 * CalcularNF or Ratear rebuild the totals from the stored items. The item and expense inclusion
 * handlers call gravarNF(false) first when DF has no idDFiscal, so they always work on a stored
 * header. The tax helpers copy ICMS, IPI, II, ISSQN, PIS and COFINS values from the NF-e XML
 * classes into DocumentosFiscaisItens, treating missing text as zero. GravarPagamento,
 * GravarFormaPagto and GerenciarEstoqueCusto post titles, a cash entry and stock movements; the
 * first and last catch their own errors and show a warning.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using static GENOMA.Modelos.Util;
using XmlSources.Classes.NFe.Interface;
using XmlSources.Classes.NFe.procNFe_v4_00;
using zFerramentas;

namespace GENOMA.UserInterface
{
    // Rotinas e eventos que o Designer liga e que a nota de entrada chama (escritos como os das
    // irmãs frmNF, frmNFTransp e frmNFTelefone).
    public partial class frmNFEntrada
    {
        #region Nota

        /// <summary>
        /// Limpa a tela para uma nova nota. Um cabeçalho gravado só para receber itens (nem
        /// concluído nem pendente) é excluído; com perguntar, só depois de o usuário confirmar.
        /// </summary>
        private void NovaNota(bool perguntar)
        {
            // A header with an id and a status other than AU or PR is deleted before the screen is
            // cleared. When DF is null or has no id, nothing is deleted and no question is asked.
            if (DF != null && DF.idDFiscal > 0 && DF.Status != "AU" && DF.Status != "PR")
            {
                // With perguntar, answering No leaves both the screen and the stored header
                // untouched. btExcluir_Click passes false because it has already deleted the note
                // and cleared DF.
                if (perguntar && MessageBox.Show("A nota fiscal ainda NÃO foi gravada.\n\nDeseja realmente desistir do lançamento desta nota?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                // Runs while DF still holds the id, because ExcluirNFNaoConcluida reads
                // DF.idDFiscal and the lines below set DF to null.
                ExcluirNFNaoConcluida();
            }

            DF = null;
            idDFiscal = 0;
            // A fresh business object without DF, so later calls start with no note attached.
            // ExibirDados replaces it with one built from the loaded DF.
            ObjDF = new BLLDocumentosFiscais();
            // Emptied so that Ratear and btIdentificar_Click see no items left over from the
            // previous note.
            ListaDFItemAux = new List<DocumentosFiscaisItens>();
            CabecalhoGravado = considerarComoTransferencia = false;
            GerirFinanceiro = GerirEstoque = true;
            // tipo and Status go back to the values a new entry starts with. ExibirDados later
            // sets tipo to "A" and copies Status from the stored note.
            tipo = "I";
            Status = "NF";
            ArqXML = CNPJFornecedor = CNPJDestinatario = CNPJAgenfa = null;

            txtNumNF.Text = txtChaveNFe.Text = txtProtocoloNFe.Text = txtFaturaNumero.Text = txt1Vencto.Text = string.Empty;
            txtModelo.Text = "01";
            txtSerie.Text = "001";
            lblDescricaoModelo.Text = Util.ModeloNFDescricao(txtModelo.Text);
            txtEmissao.Text = txtDEntrada.Text = DateTime.Today.ToShortDateString();
            // Index 0 is the starting choice of each combo. cboFormaPagto is switched between 0
            // and 1 afterwards by the duplicate grid's RowsAdded and RowsRemoved handlers.
            cboFinalidade.SelectedIndex = cboTipoOperacao.SelectedIndex = cboSituacao.SelectedIndex = cboFormaPagto.SelectedIndex = 0;
            cboModalidadeFrete.SelectedIndex = 3;
            // verificarExistenciaNF and btFornecedorAlterar_Click treat index 0 as no supplier
            // (SelectedIndex <= 0). The count guard avoids setting an index on an empty list.
            if (cboFornecedor.Items.Count > 0) cboFornecedor.SelectedIndex = 0;
            // These two checkboxes take their defaults from configuration, not from any note.
            chkDiponibilizarEstoque.Checked = Config.xNFEntradaDisponibilizar;
            chkConcluir.Checked = Config.xNFEntradaConcluirGravar;
            // The key, protocol and query controls stay disabled until the model is 55, which
            // VerExistNFe_Leave and ExibirDados check.
            lblChaveNFe.Enabled = txtChaveNFe.Enabled = lblProtocoloNFe.Enabled = txtProtocoloNFe.Enabled = btConsultar.Enabled = false;
            pnNotaExistente.Visible = false;

            // Every value box in the totals, invoice and volume areas is reset to zero with two
            // decimals, formatted by the current culture, for example "0,00".
            foreach (zCaixaValores txt in new[] { txtBaseCalculoICMS, txtValorICMS, txtBaseCalculoICMSST, txtICMSRetidoST, txtValorIPI, txtValorPIS,
                txtValorCOFINS, txtPISRetidoST, txtCOFINSRetidoST, txtAbatimentoNaoTributado, txtValorMercadorias, txtValorFrete, txtValorSeguro,
                txtValorDesconto, txtValorOutrasDespesas, txtValorTotalDocumento, txtBaseCalculoIBSCBS, txtTotalIBSUF, txtTotalIBSMun, txtTotalIBS,
                txtTotalCBS, txtFaturaValOriginal, txtFaturaValDesconto, txtFaturaValLiquido, txtQuantidade, txtPesoBruto, txtPesoLiquido })
                txt.Text = 0m.ToString("N2");
            txtQtdParcela.Text = "1";

            txtTransportador.Text = txtEnderecoTransportador.Text = txtCPFCNPJTransportador.Text = txtIETransportador.Text = string.Empty;
            txtEspecie.Text = txtMarca.Text = txtNumeracao.Text = txtInfoAdicional.Text = txtInfoComplementar.Text = string.Empty;
            chkIEIsentoTransportador.Checked = false;

            // The bound grids have DataSource cleared, while dgvDuplicatas has its rows removed
            // directly, because ExibirDados and btGerarDuplicata_Click fill it row by row.
            dgvItens.DataSource = null;
            dgvDuplicatas.Rows.Clear();
            dgvPagar.DataSource = null;
            lblPagarQtd.Text = "0";
            lblPagarTotal.Text = 0m.ToString("N2");
            // Runs after the grid is emptied, so the product totals start from zero.
            CalcularTotaisProdutos();

            tpCobranca.PageVisible = true;
            btImportarXML.Enabled = btIncluirItem.Visible = btExcluirItem.Visible = true;
            // Deletion stays off until a stored note is shown; ExibirDados enables it.
            btIdentificar.Visible = btExcluir.Enabled = false;
            tabNotaFiscal.SelectedTabPage = tpPrincipal;
        }

        /// <summary>
        /// Mostra a nota de idDFiscal. Os dados que os construtores de inclusão preenchem da
        /// configuração (responsável, naturezas, grupo financeiro, fornecedores) vêm aqui da nota.
        /// </summary>
        private void ExibirDados()
        {
            try
            {
                // If Exibir returns null the method stops here, leaving the screen and ObjDF as
                // they were.
                DF = ObjDF.Exibir(idDFiscal);
                if (DF == null) return;

                // ObjDF is rebuilt around the loaded DF before the item and expense lists are read
                // through it.
                ObjDF = new BLLDocumentosFiscais(DF);
                tipo = "A";
                // CabecalhoGravado true and tipo "A" mark the screen as showing a stored header;
                // NovaNota sets both back.
                CabecalhoGravado = true;
                Status = DF.Status;
                CNPJAgenfa = string.Empty;

                // Each list is loaded before its SelectedValue is set. Otherwise the saved id
                // might not be among the items, and the selection would not take.
                CarregarDestEnd(DF.idPessoa);
                cboFornecedor.SelectedValue = DF.idPessoa;
                cboFornecedorEndereco.SelectedValue = DF.idEndereco;
                CarregarResponsavel(DF.idResponsavel);
                cboResponsavel.SelectedValue = DF.idResponsavel;
                // TipoOperacao 1 loads the "R" groups and any other value loads the "D" groups.
                // This is the same choice cboTipoOperacao_SelectedIndexChanged makes from the
                // combo index.
                CarregarGFinanceiro(DF.TipoOperacao == 1 ? "R" : "D");

                txtNumNF.Text = DF.Numero.ToString();
                txtModelo.Text = DF.Modelo;
                txtSerie.Text = DF.Serie;
                lblDescricaoModelo.Text = Util.ModeloNFDescricao(DF.Modelo);
                txtEmissao.Text = DF.Emissao.ToShortDateString();
                // DataEntrada may be null; the field is then left blank rather than showing a
                // date.
                txtDEntrada.Text = DF.DataEntrada?.ToShortDateString() ?? string.Empty;
                // RetornarIndice maps stored codes to combo positions, whereas Situacao below is
                // used directly as the index.
                cboFinalidade.SelectedIndex = RetornarIndice(DF.Finalidade, "Finalidade");
                cboTipoOperacao.SelectedIndex = RetornarIndice(DF.TipoOperacao, "TipoOperacao");
                // Runs after cboTipoOperacao is set. If that change raises
                // cboTipoOperacao_SelectedIndexChanged, the handler loads a default nature, and
                // this call puts back DF.Natureza.
                CarregarNaturezaOperacao(DF.TipoOperacao == 1 ? TipoNatOpe.Saida : TipoNatOpe.Entrada, DF.Natureza);
                cboFormaPagto.SelectedIndex = RetornarIndice(DF.FormaPagamento, "FormaPagamento");
                cboSituacao.SelectedIndex = DF.Situacao;
                txtChaveNFe.Text = DF.ChaveNFe;
                txtProtocoloNFe.Text = DF.ProtAutorizacao;
                lblChaveNFe.Enabled = txtChaveNFe.Enabled = lblProtocoloNFe.Enabled = txtProtocoloNFe.Enabled = btConsultar.Enabled = DF.Modelo == "55";
                // The checkbox is ticked only when the stored status is AU.
                chkConcluir.Checked = DF.Status == "AU";

                txtBaseCalculoICMS.Text = DF.BaseCalculoICMS.ToString("N2");
                txtValorICMS.Text = DF.TotalICMS.ToString("N2");
                txtBaseCalculoICMSST.Text = DF.BaseCalculoICMSST.ToString("N2");
                txtICMSRetidoST.Text = DF.TotalICMSST.ToString("N2");
                txtValorIPI.Text = DF.TotalIPI.ToString("N2");
                txtValorPIS.Text = DF.PIS.ToString("N2");
                txtValorCOFINS.Text = DF.COFINS.ToString("N2");
                txtValorMercadorias.Text = DF.TotalProdutos.ToString("N2");
                txtValorFrete.Text = DF.TotalFrete.ToString("N2");
                txtValorSeguro.Text = DF.TotalSeguro.ToString("N2");
                txtValorDesconto.Text = DF.TotalDesconto.ToString("N2");
                txtValorOutrasDespesas.Text = DF.OutrasDespesas.ToString("N2");
                txtValorTotalDocumento.Text = DF.TotalNota.ToString("N2");

                txtFaturaNumero.Text = DF.FaturaNumero;
                txtFaturaValOriginal.Text = DF.FaturaValOriginal.ToString("N2");
                txtFaturaValDesconto.Text = DF.FaturaValDesconto.ToString("N2");
                txtFaturaValLiquido.Text = DF.FaturaValLiquido.ToString("N2");

                cboModalidadeFrete.SelectedIndex = RetornarIndice(DF.ModFrete, "ModFrete");
                txtTransportador.Text = DF.TranspNome;
                txtCPFCNPJTransportador.Text = DF.TranspCPFCNPJ;
                txtEnderecoTransportador.Text = DF.TranspLogradouro;
                // UF, IE state and city are set only when the note has a UF. An empty UF leaves
                // those three controls as they were.
                if (!string.IsNullOrEmpty(DF.TranspUF))
                {
                    // Setting SelectedValue from code does not raise SelectionChangeCommitted. So
                    // the IE state and the CFOP list, which
                    // cboUFTransportador_SelectionChangeCommitted would refresh, are set here and
                    // just below.
                    cboUFTransportador.SelectedValue = DF.TranspUF;
                    txtIETransportador.UF = DF.TranspUF;
                    cboCidadeTransportador.Text = DF.TranspCidade;
                }
                txtIETransportador.Text = DF.TranspIE;
                chkIEIsentoTransportador.Checked = DF.TranspIsentoIE;
                // The CFOP list is loaded before TranspCFOP is selected. A CFOP of 0 keeps
                // whatever the freshly loaded list selects.
                CarregarCFOPTransporte();
                if (DF.TranspCFOP > 0) cboCFOPTransp.SelectedValue = DF.TranspCFOP;
                txtQuantidade.Text = DF.Quantidade.ToString("N2");
                txtEspecie.Text = DF.Especie;
                txtMarca.Text = DF.Marca;
                txtNumeracao.Text = DF.Numeracao;
                txtPesoLiquido.Text = DF.PesoLiquido.ToString("N2");
                txtPesoBruto.Text = DF.PesoBruto.ToString("N2");
                txtInfoAdicional.Text = DF.InfoAdicionais;
                txtInfoComplementar.Text = DF.InfoContribuinte;

                // Parcelas já lançadas como títulos a pagar desta nota.
                dgvDuplicatas.Rows.Clear();
                // Each row is added in the grid's column order: title id, due date, document,
                // value, holder, issue date, control number and financial group. A filled title id
                // is what GravarPagamento skips and GravarFormaPagto updates.
                foreach (DataRow r in new BLLTitulos().ListarDuplicatasDFiscais(DF.idDFiscal, false).Rows)
                    dgvDuplicatas.Rows.Add(r["idTitulo"], r["Vencimento"], r["Documento"], r["Valor"], r["Portador"], r["Emissao"], r["NumControle"], r["idGFinanceiro"]);

                // Items and expense titles are loaded last, because both read DF.idDFiscal set
                // above.
                ListarItens();
                ListarPagar();

                // A stored note cannot receive an XML import, and deletion becomes available.
                btImportarXML.Enabled = false;
                btExcluir.Enabled = true;
            }
            catch (Exception erro)
            {
                // Errors only show a message. Controls filled before the failure keep their new
                // values.
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Itens gravados da nota na grade; a lista auxiliar passa a ser a gravada.</summary>
        private void ListarItens()
        {
            // Without a stored id there is nothing to read, and the grid keeps its current
            // content.
            if (DF == null || DF.idDFiscal <= 0) return;

            dgvItens.AutoGenerateColumns = false;
            // Turning off AutoGenerateColumns first means only the Designer columns, such as
            // colIDDFiscalItem and colIDItem, appear.
            dgvItens.DataSource = ObjDF.ListarItensNFF(DF.idDFiscal);
            // The grid shows ItemNFF rows, while ListaDFItemAux holds the DocumentosFiscaisItens
            // used by Ratear and btIdentificar_Click. A null result becomes an empty list, so
            // those callers never meet null.
            ListaDFItemAux = ObjDF.ExibirItens(DF.idDFiscal) ?? new List<DocumentosFiscaisItens>();
            CalcularTotaisProdutos();
        }

        /// <summary>Outras despesas da nota (títulos a pagar de despesas acessórias).</summary>
        private void ListarPagar()
        {
            // Same guard as ListarItens: nothing is listed for a note not yet stored.
            if (DF == null || DF.idDFiscal <= 0) return;

            dgvPagar.AutoGenerateColumns = false;
            DataTable dt = new BLLTitulos().RelatTitulosNF(DF.idDFiscal, true);
            dgvPagar.DataSource = dt;
            lblPagarQtd.Text = dt.Rows.Count.ToString();
            // Count and total come from the same table. For example, two titles of 100 and 50.25
            // show "2" and 150.25 formatted with two decimals.
            lblPagarTotal.Text = dt.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["Valor"])).ToString("N2");
        }

        /// <summary>
        /// Deletes the header by DF.idDFiscal and clears idDFiscal but leaves DF as it is. NovaNota
        /// sets DF to null right after, and the FormClosing handler is already closing the form.
        /// </summary>
        private void ExcluirNFNaoConcluida()
        {
            ObjDF.ExcluirNFF(DF.idDFiscal);
            idDFiscal = 0;
        }

        /// <summary>
        /// Shows pnNotaExistente when a note with the same number, model, series and supplier is
        /// already stored; VerExistNFe_Leave calls it.
        /// </summary>
        private void verificarExistenciaNF()
        {
            // An empty identifying field, or the index-0 supplier, skips the lookup and leaves the
            // panel as it was.
            if (string.IsNullOrEmpty(txtNumNF.Text) || string.IsNullOrEmpty(txtModelo.Text) || string.IsNullOrEmpty(txtSerie.Text) || cboFornecedor.SelectedIndex <= 0)
                return;

            // The lookup is always made in the production environment.
            long id = ObjDF.ExisteNFe(Convert.ToInt32(txtNumNF.Text), txtModelo.Text, txtSerie.Text, AmbienteNFe.Producao, Convert.ToInt64(cboFornecedor.SelectedValue));
            // The panel stays hidden when the match is the note already on screen. After
            // ExibirDados loads id 42, a match of 42 keeps it hidden while a match of 57 shows it.
            pnNotaExistente.Visible = id > 0 && (DF == null || DF.idDFiscal != id);
        }

        /// <summary>
        /// Há manifesto do destinatário 210220 (desconhecimento da operação) ou 210240 (operação
        /// não realizada) para a chave: a nota não pode entrar.
        /// </summary>
        private bool ExisteMDeImpedimento(string chave)
            => new BLLMDe().ExibirPorChave(chave)?.Exists(x => x.Evento == 210220 || x.Evento == 210240) ?? false;

        #endregion

        #region Estoque e financeiro

        /// <summary>
        /// Cada parcela da grade vira um título da nota (a receber numa nota de saída, a pagar na de
        /// entrada); sem parcelas, um lançamento no Livro Caixa pelo valor líquido da fatura, no
        /// grupo escolhido (como em frmNFTransp).
        /// </summary>
        private void GravarPagamento(bool ExibirMensagem)
        {
            // The financial group comes from the Tag of the node selected in objCGF's tree. It is
            // used both for the titles and for the cash entry.
            long idGFinanceiro = Convert.ToInt64(objCGF.tvGFinanceiro.SelectedNode.Tag);
            // Any rows in the grid send the method down the title branch, even when all of them
            // are already titles. In that case no title and no cash entry is created.
            if (dgvDuplicatas.Rows.Count > 0)
            {
                // One try covers the whole loop. If a title fails, the rows after it are not
                // posted, while those already included remain.
                try
                {
                    BLLTitulos bll = new BLLTitulos();
                    foreach (DataGridViewRow row in dgvDuplicatas.Rows)
                    {
                        // Uma parcela que já é título (nota reaberta) não é lançada de novo.
                        if (row.Cells["colIDTitulo"].Value != null && row.Cells["colIDTitulo"].Value != DBNull.Value) continue;

                        Titulos l = new Titulos();
                        // TipoOperacao 1 makes receivable titles ("R"); any other value makes
                        // payable ones ("P").
                        l.RP = DF.TipoOperacao == 1 ? "R" : "P";
                        l.idPessoa = DF.idPessoa;
                        l.idDFiscal = DF.idDFiscal;
                        l.idCentro = Convert.ToInt64(cboCentroP.SelectedValue);
                        l.Documento = row.Cells["colDocumento"].Value.ToString();
                        l.Historico = l.Documento + " - " + DF.Nome;
                        l.Vencimento = Convert.ToDateTime(row.Cells["colVencimento"].Value);
                        // Emission is the server's current date and time, not the note's emission
                        // date.
                        l.Emissao = BLLGeral.DataHoraServidor;
                        l.Valor = l.Total = Convert.ToDecimal(row.Cells["colValor"].Value);
                        l.Portador = row.Cells["colPortador"].Value?.ToString() ?? string.Empty;
                        // Every title of the note gets the invoice number as its control number.
                        l.NumControle = txtFaturaNumero.Text;
                        l.idEmitente = EmitentePadrao.idEmitente;
                        l.idGFinanceiro = idGFinanceiro;
                        // The planned account is set only when an account is selected in the
                        // combo.
                        if (cboContaFinanceira.SelectedIndex >= 0) l.idContaPrevista = Convert.ToInt64(cboContaFinanceira.SelectedValue);
                        l.Obs = string.Format("Título gerado pelo gerenciador de NF de Entrada referente a Nota número {0}, modelo {1} e série {2}.", DF.Numero, DF.Modelo, DF.Serie);

                        bll.Incluir(l, l.Valor, 1, 0);
                    }
                }
                catch (Exception e2)
                {
                    MessageBox.Show("ATENÇÃO!\n\nHouve um erro ao lançar os Títulos a Pagar referentes a esta nota.\n" +
                        "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + e2.Message +
                        "\n\nOs procedimentos referentes a Nota Fiscal foram concluídos com sucesso. Apenas os Títulos a Pagar não foram realizados.",
                        "Erro ao lançar Títulos a Pagar...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // With no installments, one cash-book entry is made for the net invoice value. Its
                // compensation, posting, occurrence and due dates are all the same server time.
                try
                {
                    Lancamentos l = new Lancamentos();
                    l.idDFiscal = DF.idDFiscal;
                    l.idPessoa = DF.idPessoa;
                    l.idCentro = Convert.ToInt64(cboCentroP.SelectedValue);
                    l.DataCompensado = l.DataLancamento = l.DataOcorrencia = l.DataVencimento = BLLGeral.DataHoraServidor;
                    // The document is "NFE" plus the typed number, so note 123 gives "NFE123".
                    l.Documento = "NFE" + txtNumNF.Text;
                    l.Historico = l.Documento + " - " + DF.Nome;
                    l.Valor = txtFaturaValLiquido.Valor;
                    l.idGFinanceiro = idGFinanceiro;
                    l.idEmitente = EmitentePadrao.idEmitente;
                    l.NumControle = txtFaturaNumero.Text;
                    l.Obs = string.Format("Lançamento gerado pelo gerenciador de NF de Entrada referente a Nota número {0}, modelo {1} e série {2}.", DF.Numero, DF.Modelo, DF.Serie);
                    l.idConta = Convert.ToInt64(cboContaFinanceira.SelectedValue);

                    new BLLLancamentos().Incluir(l, null);
                }
                catch (Exception e4)
                {
                    MessageBox.Show("ATENÇÃO!\n\nHouve um erro ao lançar a saída no Livro Caixa referente a esta nota.\n" +
                        "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + e4.Message +
                        "\n\nOs procedimentos referentes a Nota Fiscal foram concluídos com sucesso. Apenas o lançamento no Livro Caixa não foi realizado.", "Erro ao lançar Livro Caixa...",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Sem concluir (ou já concluída): as parcelas que já são títulos guardam o que foi
        /// alterado na grade (vencimento, valor, portador).
        /// </summary>
        private void GravarFormaPagto()
        {
            // Only rows that are already titles are touched. Rows just generated in the grid have
            // a null title id and are left for GravarPagamento.
            BLLTitulos bll = new BLLTitulos();
            foreach (DataGridViewRow row in dgvDuplicatas.Rows)
            {
                if (row.Cells["colIDTitulo"].Value == null || row.Cells["colIDTitulo"].Value == DBNull.Value) continue;
                // The stored title takes its control number, holder, due date and value from the
                // row. Convert.ToString gives an empty string for a null cell.
                bll.AlterarParcelasGrid(Convert.ToInt64(row.Cells["colIDTitulo"].Value), Convert.ToString(row.Cells["xcolNumControle"].Value),
                    Convert.ToString(row.Cells["colPortador"].Value), Convert.ToDateTime(row.Cells["colVencimento"].Value),
                    Convert.ToDecimal(row.Cells["colValor"].Value), string.Empty, 0, "P");
            }
        }

        /// <summary>
        /// Entrada no estoque dos itens da nota, com o custo real de cada um (valor com frete,
        /// seguro, outras despesas, IPI e ICMS ST, menos o desconto) refazendo o custo médio; numa
        /// nota de saída, a baixa dos itens. A hora em que o estoque se moveu vai com a conclusão
        /// (AtualizarStatus grava DataAutorizacao), e por ela a movimentação do item lista a nota.
        /// </summary>
        private void GerenciarEstoqueCusto()
        {
            try
            {
                // Taken from the server clock before any item moves, so it is set on DF even if
                // the loop fails part way.
                DF.DataAutorizacao = BLLGeral.DataHoraServidor;
                BLLItens objItens = new BLLItens();
                // Items are read fresh from the database, so only what is stored moves stock.
                foreach (ItemNFF item in ObjDF.ListarItensNFF(DF.idDFiscal))
                {
                    // Items without a catalogue id, or with zero quantity, are skipped. The zero
                    // check also keeps the unit-cost division below from dividing by zero.
                    if (item.idItem <= 0 || item.QtdeComercial == 0) continue;
                    // TipoOperacao 1 removes stock. Any other value adds it at unit cost
                    // CustoRealTotal / QtdeComercial, so 550.00 over 10 units enters at 55.00
                    // each.
                    if (DF.TipoOperacao == 1) objItens.EstoqueRemove(new DocumentosFiscaisItens { idItem = item.idItem, idCodBarras = item.idCodBarras, QtdeComercial = item.QtdeComercial });
                    else objItens.EstoqueAdd(item.idItem, item.idCodBarras, item.QtdeComercial, item.CustoRealTotal / item.QtdeComercial);
                }
            }
            catch (Exception erro)
            {
                // One try surrounds the loop: a failure stops the remaining items, while items
                // already moved stay moved.
                MessageBox.Show("ATENÇÃO!\n\nHouve um erro ao lançar os itens desta nota no estoque.\n" +
                    "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + erro.Message, "Erro ao atualizar o estoque...",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Totais da nota a partir dos itens gravados; a fatura acompanha o total (como CalcularNF
        /// de frmNF).
        /// </summary>
        private void CalcularNF()
        {
            // Totals are recalculated only for a stored note; otherwise the boxes keep their
            // current values.
            if (DF == null || DF.idDFiscal <= 0) return;

            List<DocumentosFiscaisItens> itens = ObjDF.ExibirItens(DF.idDFiscal) ?? new List<DocumentosFiscaisItens>();
            // Items with Tipo 9 are left out of the ICMS, ICMS ST and IPI sums. They still count
            // toward freight, insurance, other costs, discount, PIS and COFINS.
            var produtos = itens.Where(x => x.Tipo != 9).ToList();

            // Only items flagged CompoeTotalNF count toward the goods total.
            decimal TotalProdutos = itens.Where(x => x.CompoeTotalNF).Sum(x => x.ValorTotal);
            decimal Frete = itens.Sum(x => x.Frete), Seguro = itens.Sum(x => x.Seguro), Outros = itens.Sum(x => x.Outros);
            decimal Desconto = itens.Sum(x => x.DescontoTotal), IPI = produtos.Sum(x => x.IPI), ICMS_ST = produtos.Sum(x => x.ICMS_ST);
            // For example, goods 1000, freight 50, insurance 0, other 10, IPI 100, ICMS ST 40 and
            // discount 20 give 1180.
            decimal Total = TotalProdutos + Frete + Seguro + Outros + IPI + ICMS_ST - Desconto;

            txtBaseCalculoICMS.Text = produtos.Sum(x => x.BC_ICMS).ToString("N2");
            txtValorICMS.Text = produtos.Sum(x => x.ICMS).ToString("N2");
            txtBaseCalculoICMSST.Text = produtos.Sum(x => x.BC_ICMS_ST).ToString("N2");
            txtICMSRetidoST.Text = ICMS_ST.ToString("N2");
            txtValorIPI.Text = IPI.ToString("N2");
            txtValorPIS.Text = itens.Sum(x => x.PIS).ToString("N2");
            txtValorCOFINS.Text = itens.Sum(x => x.COFINS).ToString("N2");
            txtPISRetidoST.Text = itens.Sum(x => x.PISST).ToString("N2");
            txtCOFINSRetidoST.Text = itens.Sum(x => x.COFINSST).ToString("N2");
            txtValorMercadorias.Text = TotalProdutos.ToString("N2");
            txtValorFrete.Text = Frete.ToString("N2");
            txtValorSeguro.Text = Seguro.ToString("N2");
            txtValorDesconto.Text = Desconto.ToString("N2");
            txtValorOutrasDespesas.Text = Outros.ToString("N2");
            txtValorTotalDocumento.Text = Total.ToString("N2");

            // The original invoice value adds the discount back. In the example above, that is
            // original 1200, discount 20 and net 1180.
            txtFaturaValOriginal.Text = (Total + Desconto).ToString("N2");
            txtFaturaValDesconto.Text = Desconto.ToString("N2");
            txtFaturaValLiquido.Text = Total.ToString("N2");
            // An empty invoice number takes the note number; a filled one is kept.
            if (string.IsNullOrEmpty(txtFaturaNumero.Text)) txtFaturaNumero.Text = txtNumNF.Text;
        }

        /// <summary>Reparte o valor pelos itens de produto na proporção do valor de cada um.</summary>
        private void Ratear(string local, decimal valor)
        {
            // Needs a stored note and at least one item row in the grid; otherwise nothing is
            // apportioned.
            if (DF == null || DF.idDFiscal <= 0 || dgvItens.Rows.Count <= 0) return;

            // The base is summed from ListaDFItemAux without Tipo 9 items, so it relies on
            // ListarItens having kept that list current.
            decimal totalProdutos = ListaDFItemAux.Where(x => x.Tipo != 9).Sum(x => x.ValorTotal);
            // A zero or negative base returns before the division below.
            if (totalProdutos <= 0) return;
            // For example, freight of 50 over products worth 1000 gives 0.05, which is passed
            // along with the value itself.
            decimal percentual = valor / totalProdutos;

            try
            {
                // Any local other than DESCONTO, FRETE or SEGURO, including "OUTRAS", apportions
                // other expenses.
                switch (local)
                {
                    case "DESCONTO": ObjDF.RatearDesconto(DF.idDFiscal, percentual, valor); break;
                    case "FRETE": ObjDF.RatearFrete(DF.idDFiscal, percentual, valor); break;
                    case "SEGURO": ObjDF.RatearSeguro(DF.idDFiscal, percentual, valor); break;
                    default: ObjDF.RatearOutrasDespesas(DF.idDFiscal, percentual, valor); break;
                }
                // Items are reloaded first so the grid and ListaDFItemAux show the new values.
                // Totals are then recomputed from the stored items.
                ListarItens();
                CalcularNF();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Impostos do XML

        /// <summary>
        /// Null or empty text counts as zero; anything else goes through Parse.
        /// </summary>
        private decimal ValorXML(string valor) => string.IsNullOrEmpty(valor) ? 0 : Parse(valor);

        /// <summary>Um valor escolhido (XmlChoiceIdentifier) dos grupos Outr e ST.</summary>
        private decimal ValorEscolhido<T>(T[] nomes, string[] valores, T nome)
        {
            // When either choice array is null, the value counts as zero.
            if (nomes == null || valores == null) return 0;
            // The arrays are parallel: nomes[i] names the element whose text is valores[i]. Names
            // [vBC, pIPI] with values ["100.00", "10.00"] give 10.00 for pIPI. A name not present,
            // or an index past the values, gives zero.
            int i = Array.IndexOf(nomes, nome);
            return i >= 0 && i < valores.Length ? ValorXML(valores[i]) : 0;
        }

        /// <summary>ICMS, IPI, II ou ISSQN do item da NF-e.</summary>
        private DocumentosFiscaisItens ObterValorImposto(IImpostoNfe imposto, DocumentosFiscaisItens item)
        {
            // One branch runs per call, chosen by the concrete type of imposto. Any other type
            // returns the item unchanged.
            if (imposto is TNFeInfNFeDetImpostoICMS icmsGrupo)
            {
                // The ST interface is tested before the general one, so a group implementing it
                // always takes this branch.
                if (icmsGrupo.Item is ITNFeInfNFeDetImpostoICMSICMSST st)
                {
                    item.idTabelaA = st.orig.GetDisplayXmlEnum();
                    item.idTabelaB = st.CST.GetDisplayXmlEnum();
                    item.BC_ICMS_ST_UF_DESTINO = ValorXML(st.vBCSTDest);
                    item.ICMS_ST_UF_DESTINO = ValorXML(st.vICMSSTDest);
                    item.BC_ICMS_ST_RETIDO_ANTERIORMENTE = ValorXML(st.vBCSTRet);
                    item.ICMS_ST_RETIDO_ANTERIORMENTE = ValorXML(st.vICMSSTRet);
                }
                else if (icmsGrupo.Item is IICMSNfe icms)
                {
                    item.idTabelaA = icms.orig.GetDisplayXmlEnum();
                    // Os grupos do Simples Nacional (ICMSSN) trazem CSOSN no lugar do CST.
                    item.idTabelaB = icms.GetType().Name.Contains("ICMSSN") ? icms.CSOSN.GetDisplayXmlEnum() : icms.CST.GetDisplayXmlEnum();
                    // The mode is read only when its Specified flag is set, since an absent
                    // element would otherwise read as the enum's default.
                    if (icms.modBCSpecified) item.MOD_BC_ICMS = Convert.ToInt16(icms.modBC.GetDisplayXmlEnum());
                    item.P_RED_BC_ICMS = ValorXML(icms.pRedBC);
                    item.BC_ICMS = ValorXML(icms.vBC);
                    item.ALIQT_ICMS = ValorXML(icms.pICMS);
                    item.ICMS = ValorXML(icms.vICMS);
                    if (icms.modBCSTSpecified) item.MOD_BC_ICMS_ST = Convert.ToInt16(icms.modBCST.GetDisplayXmlEnum());
                    item.P_RED_BC_ICMS_ST = ValorXML(icms.pRedBCST);
                    item.P_MARG_VAL_ADIC_ICMS_ST = ValorXML(icms.pMVAST);
                    item.BC_ICMS_ST = ValorXML(icms.vBCST);
                    item.ALIQT_ICMS_ST = ValorXML(icms.pICMSST);
                    item.ICMS_ST = ValorXML(icms.vICMSST);
                    item.BC_ICMS_ST_RETIDO_ANTERIORMENTE = ValorXML(icms.vBCSTRet);
                    item.ICMS_ST_RETIDO_ANTERIORMENTE = ValorXML(icms.vICMSSTRet);
                    item.ALIQT_APLIC_CALC_CREDITO = ValorXML(icms.pCredSN);
                    item.CREDITO_ICMS_APROVEITADO = ValorXML(icms.vCredICMSSN);
                    item.vBCFCP = ValorXML(icms.vBCFCP);
                    item.pFCP = ValorXML(icms.pFCP);
                    item.vFCP = ValorXML(icms.vFCP);
                    item.vBCFCPST = ValorXML(icms.vBCFCPST);
                    item.pFCPST = ValorXML(icms.pFCPST);
                    item.vFCPST = ValorXML(icms.vFCPST);
                }
            }
            else if (imposto is TIpi ipi)
            {
                item.CodEnquadIPI = ipi.cEnq;
                item.CNPJProdutor = ipi.CNPJProd;
                item.CodSeloControleIPI = ipi.cSelo;
                // An empty seal quantity is zero; any other text is converted to an integer.
                item.QtdSeloControleIPI = string.IsNullOrEmpty(ipi.qSelo) ? 0 : Convert.ToInt32(ipi.qSelo);
                if (ipi.Item is TIpiIPITrib trib)
                {
                    item.SITTRIBIPI = trib.CST.GetDisplayXmlEnum();
                    // Com quantidade o IPI é por unidade ("Em Valor"); sem ela, alíquota sobre a base.
                    item.QuantUnidIPI = ValorEscolhido(trib.ItemsElementName, trib.Items, ItemsChoiceType.qUnid);
                    // qUnid 12 with vUnid 0.50 gives "Em Valor". A group carrying only vBC and
                    // pIPI leaves QuantUnidIPI at 0 and gives "Percentual".
                    item.TipoCalculoIPI = item.QuantUnidIPI > 0 ? "Em Valor" : "Percentual";
                    item.BCIPI = ValorEscolhido(trib.ItemsElementName, trib.Items, ItemsChoiceType.vBC);
                    item.AliquotaIPI = ValorEscolhido(trib.ItemsElementName, trib.Items, ItemsChoiceType.pIPI);
                    item.ValUnidIPI = ValorEscolhido(trib.ItemsElementName, trib.Items, ItemsChoiceType.vUnid);
                    item.IPI = ValorXML(trib.vIPI);
                }
                else if (ipi.Item is TIpiIPINT nt)
                {
                    // Non-taxed IPI keeps only the CST, with "Percentual" as the calculation type.
                    item.SITTRIBIPI = nt.CST.GetDisplayXmlEnum();
                    item.TipoCalculoIPI = "Percentual";
                }
            }
            else if (imposto is TNFeInfNFeDetImpostoII ii)
            {
                // Import tax copies base, customs expenses, IOF and tax value, with missing text
                // as zero.
                item.BC_II = ValorXML(ii.vBC);
                item.DespAduaneiras_II = ValorXML(ii.vDespAdu);
                item.ValorIOF_II = ValorXML(ii.vIOF);
                item.Valor_II = ValorXML(ii.vII);
            }
            else if (imposto is TNFeInfNFeDetImpostoISSQN iss)
            {
                // ISSQN fills only base, rate and value.
                item.BCISS = ValorXML(iss.vBC);
                item.ALIQT_ISS = ValorXML(iss.vAliq);
                item.ValorISS = ValorXML(iss.vISSQN);
            }
            // The instance passed in is returned after being filled in place.
            return item;
        }

        private DocumentosFiscaisItens ObterValorPIS(IPisNFe pis, DocumentosFiscaisItens item)
        {
            // A missing PIS group leaves the item as it came.
            if (pis == null) return item;
            item.SITTRIBPIS = Convert.ToInt16(pis.CST.GetDisplayXmlEnum());
            // Each value is read both from the direct property and from the choice array, then
            // added. It therefore comes from whichever form the group uses, and an absent form
            // adds zero.
            decimal vBC = ValorXML(pis.vBC) + ValorEscolhido(pis.ItemsElementName, pis.Items, ItemsChoiceType1.vBC);
            decimal qBCProd = ValorXML(pis.qBCProd) + ValorEscolhido(pis.ItemsElementName, pis.Items, ItemsChoiceType1.qBCProd);
            // Aliq e Outr com alíquota são percentuais; Qtde e Outr com quantidade, em valor.
            item.TipoCalculoPIS = qBCProd > 0 ? "Em Valor" : "Percentual";
            item.BCPIS = vBC;
            item.PISAliquota_P = ValorXML(pis.pPIS) + ValorEscolhido(pis.ItemsElementName, pis.Items, ItemsChoiceType1.pPIS);
            item.PISQtdVendida = qBCProd;
            item.PISAliquota_V = ValorXML(pis.vAliqProd) + ValorEscolhido(pis.ItemsElementName, pis.Items, ItemsChoiceType1.vAliqProd);
            item.PIS = ValorXML(pis.vPIS);
            return item;
        }

        private DocumentosFiscaisItens ObterValorPISST(TNFeInfNFeDetImpostoPISST pisst, DocumentosFiscaisItens item)
        {
            if (pisst == null) return item;
            // Only quantity, base and rates are read from the PIS ST choices. As for PIS, a
            // quantity above zero means "Em Valor".
            item.PISSTQtdVendida = ValorEscolhido(pisst.ItemsElementName, pisst.Items, ItemsChoiceType2.qBCProd);
            item.TipoCalculoPISST = item.PISSTQtdVendida > 0 ? "Em Valor" : "Percentual";
            item.BCPISST = ValorEscolhido(pisst.ItemsElementName, pisst.Items, ItemsChoiceType2.vBC);
            item.PISSTAliquota_P = ValorEscolhido(pisst.ItemsElementName, pisst.Items, ItemsChoiceType2.pPIS);
            item.PISSTAliquota_V = ValorEscolhido(pisst.ItemsElementName, pisst.Items, ItemsChoiceType2.vAliqProd);
            return item;
        }

        private DocumentosFiscaisItens ObterValorCOFINS(ICofinsNfe cofins, DocumentosFiscaisItens item)
        {
            if (cofins == null) return item;
            // Mirrors ObterValorPIS for COFINS: direct and choice values are added, and a quantity
            // above zero means "Em Valor".
            item.SITTRIBCOFINS = Convert.ToInt16(cofins.CST.GetDisplayXmlEnum());
            decimal vBC = ValorXML(cofins.vBC) + ValorEscolhido(cofins.ItemsElementName, cofins.Items, ItemsChoiceType3.vBC);
            decimal qBCProd = ValorXML(cofins.qBCProd) + ValorEscolhido(cofins.ItemsElementName, cofins.Items, ItemsChoiceType3.qBCProd);
            item.TipoCalculoCOFINS = qBCProd > 0 ? "Em Valor" : "Percentual";
            item.BCCOFINS = vBC;
            item.COFINSAliquota_P = ValorXML(cofins.pCOFINS) + ValorEscolhido(cofins.ItemsElementName, cofins.Items, ItemsChoiceType3.pCOFINS);
            item.COFINSQtdVendida = qBCProd;
            item.COFINSAliquota_V = ValorXML(cofins.vAliqProd) + ValorEscolhido(cofins.ItemsElementName, cofins.Items, ItemsChoiceType3.vAliqProd);
            item.COFINS = ValorXML(cofins.vCOFINS);
            return item;
        }

        private DocumentosFiscaisItens ObterValorCOFINSST(TNFeInfNFeDetImpostoCOFINSST cofinsst, DocumentosFiscaisItens item)
        {
            if (cofinsst == null) return item;
            // Mirrors ObterValorPISST for COFINS ST, reading quantity, base and both rates from
            // the choice array.
            item.COFINSSTQtdVendida = ValorEscolhido(cofinsst.ItemsElementName, cofinsst.Items, ItemsChoiceType4.qBCProd);
            item.TipoCalculoCOFINSST = item.COFINSSTQtdVendida > 0 ? "Em Valor" : "Percentual";
            item.BCCOFINSST = ValorEscolhido(cofinsst.ItemsElementName, cofinsst.Items, ItemsChoiceType4.vBC);
            item.COFINSSTAliquota_P = ValorEscolhido(cofinsst.ItemsElementName, cofinsst.Items, ItemsChoiceType4.pCOFINS);
            item.COFINSSTAliquota_V = ValorEscolhido(cofinsst.ItemsElementName, cofinsst.Items, ItemsChoiceType4.vAliqProd);
            return item;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Focus goes to the supplier once the form is first displayed.
        /// </summary>
        private void frmNFEntrada_Shown(object sender, EventArgs e) => cboFornecedor.Focus();

        private void frmNFEntrada_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e) => PedirAjuda.Ajudar();

        /// <summary>Um cabeçalho gravado só para receber itens e nunca gravado de fato sai com a tela.</summary>
        private void frmNFEntrada_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Same condition as in NovaNota, but without asking: closing the form deletes a header
            // that was stored only to receive items.
            if (DF != null && DF.idDFiscal > 0 && DF.Status != "AU" && DF.Status != "PR")
                ExcluirNFNaoConcluida();
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();

        private void btNovo_Click(object sender, EventArgs e) => NovaNota(true);

        private void btGravar_Click(object sender, EventArgs e)
        {
            // Only when recording succeeds is the XML import disabled, alterado set and the item
            // list reloaded.
            if (gravarNF(true))
            {
                btImportarXML.Enabled = false;
                alterado = true;
                ListarItens();
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            // Checks run in order: no stored note returns silently, then the permission, then the
            // confirmation.
            if (DF == null || DF.idDFiscal <= 0) return;
            if (!Permissao.Permitir("EXC_NOT_FIS_ENT", true)) return;
            if (MessageBox.Show("Deseja realmente excluir a entrada desta nota fiscal?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            try
            {
                ObjDF.ExcluirNFF(DF.idDFiscal);
                alterado = true;
                MessageBox.Show("Nota Fiscal excluída com sucesso.", "Excluindo...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // DF is cleared before NovaNota(false), so NovaNota finds no header and does not
                // try to delete the removed note again.
                DF = null;
                NovaNota(false);
            }
            catch (Exception erro)
            {
                MessageBox.Show("Ocorreu um erro ao tentar excluir a nota fiscal.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + erro.Message,
                    "Excluindo...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btEtiquetas_Click(object sender, EventArgs e)
        {
            // Cada chave é o item seguido do código de barras, como em ctrRelatItens.
            string codigos = string.Join(",", dgvItens.Rows.Cast<DataGridViewRow>()
                .Select(r => string.Format("'{0}{1}'", r.Cells["colIDItem"].Value, r.Cells["xcolidCodBarras"].Value)));
            // An empty grid joins to an empty string and no dialog opens. Rows (15, 2) and (7, 1)
            // give '152','71'.
            if (codigos == string.Empty) return;
            new frmImprimirEtiqueta(codigos, 0) { ShowInTaskbar = false }.ShowDialog();
        }

        private void btFornecedorBuscar_Click(object sender, EventArgs e)
        {
            frmPessoasLocalizar f = new frmPessoasLocalizar(false);
            f.ShowInTaskbar = false;
            f.ShowDialog();
            // A search closed without a choice leaves Pessoa null and the supplier unchanged.
            if (f.Pessoa != null) cboFornecedor.SelectedValue = f.Pessoa.idPessoa;
            // If the chosen person is not in the list the combo ends at -1. It then falls back to
            // index 0, meaning no supplier.
            if (cboFornecedor.SelectedIndex < 0) cboFornecedor.SelectedIndex = 0;
            if (f.Endereco != null) cboFornecedorEndereco.SelectedValue = f.Endereco.idEndereco;
            txtNumNF.Focus();
        }

        private void btFornecedorAlterar_Click(object sender, EventArgs e)
        {
            if (cboFornecedor.SelectedIndex <= 0) return;

            long id = Convert.ToInt64(cboFornecedor.SelectedValue);
            new frmPessoas(id, null, 0) { ShowInTaskbar = false }.ShowDialog();
            // The list is reloaded to pick up changes made in the dialog. The same id is then
            // reselected, falling back to 0 if it is no longer listed.
            CarregarDestEnd(id);
            cboFornecedor.SelectedValue = id;
            if (cboFornecedor.SelectedIndex < 0) cboFornecedor.SelectedIndex = 0;
        }

        private void cboFornecedorEndereco_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the number field and is marked handled, so the combo does not process
            // it too.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                txtNumNF.Focus();
            }
        }

        private void VerExistNFe_Leave(object sender, EventArgs e)
        {
            // Leave handler for the fields that identify the note. It refreshes the model
            // description and the NF-e controls, then checks for a duplicate.
            lblDescricaoModelo.Text = Util.ModeloNFDescricao(txtModelo.Text);
            // Só o modelo 55 (NF-e) tem chave de acesso e protocolo.
            lblChaveNFe.Enabled = txtChaveNFe.Enabled = lblProtocoloNFe.Enabled = txtProtocoloNFe.Enabled = btConsultar.Enabled = txtModelo.Text.Trim() == "55";
            verificarExistenciaNF();
        }

        private void btExibirDadosNF_Click(object sender, EventArgs e)
        {
            // Repeats verificarExistenciaNF's lookup with the current fields. A zero or negative
            // id means nothing was found and nothing changes.
            long id = ObjDF.ExisteNFe(Convert.ToInt32(txtNumNF.Text), txtModelo.Text, txtSerie.Text, AmbienteNFe.Producao, Convert.ToInt64(cboFornecedor.SelectedValue));
            if (id <= 0) return;
            // idDFiscal is set before ExibirDados, which reads it.
            idDFiscal = id;
            pnNotaExistente.Visible = false;
            ExibirDados();
        }

        private void btConsultar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtChaveNFe.Text))
            {
                MessageBox.Show("Não há chave para consultar.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtChaveNFe.Focus();
                return;
            }

            // A chave vai para a área de transferência para colar na página de consulta do portal.
            Clipboard.SetDataObject(txtChaveNFe.Text);
            // Opens the consultation page in the default browser with the key appended.
            // UseShellExecute true is what lets a URL be opened this way.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("http://www.nfe.fazenda.gov.br/Portal/consultaRecaptcha.aspx?tipoConsulta=resumo&tipoConteudo=7PhJ+gAVw2g=&nfe=" + txtChaveNFe.Text) { UseShellExecute = true });
        }

        private void cboTipoOperacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The new operation is also written to DF when one is loaded, so code reading
            // DF.TipoOperacao sees the choice.
            if (DF != null) DF.TipoOperacao = Convert.ToInt16(cboTipoOperacao.SelectedIndex);
            // Index 1 loads exit natures with "VENDA" preselected. Any other index loads entry
            // natures with "COMPRA PARA COMERCIALIZACAO".
            CarregarNaturezaOperacao(cboTipoOperacao.SelectedIndex == 1 ? TipoNatOpe.Saida : TipoNatOpe.Entrada, cboTipoOperacao.SelectedIndex == 1 ? "VENDA" : "COMPRA PARA COMERCIALIZACAO");
            CarregarGFinanceiro(cboTipoOperacao.SelectedIndex == 1 ? "R" : "D");
        }

        private void btAlterarNatOpe_Click(object sender, EventArgs e)
        {
            // The current nature is remembered before the dialog so the reloaded list keeps it.
            // With none selected, it falls back to the purchase nature.
            string natureza = cboNatureza.SelectedValue?.ToString() ?? "COMPRA PARA COMERCIALIZACAO";
            new frmNaturezas { ShowInTaskbar = false }.ShowDialog();
            CarregarNaturezaOperacao(cboTipoOperacao.SelectedIndex == 1 ? TipoNatOpe.Saida : TipoNatOpe.Entrada, natureza);
        }

        private void tabNotaFiscal_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Expense titles are reloaded each time their tab is shown. Opening the billing tab
            // with no invoice number copies the note number into it.
            if (e.Page == tpOutrasDespesas) ListarPagar();
            else if (e.Page == tpCobranca && string.IsNullOrEmpty(txtFaturaNumero.Text)) txtFaturaNumero.Text = txtNumNF.Text;
        }

        private void chkIEIsentoTransportador_CheckedChanged(object sender, EventArgs e)
        {
            // An exempt transporter has its IE field disabled and cleared.
            lblIETransportador.Enabled = txtIETransportador.Enabled = !chkIEIsentoTransportador.Checked;
            if (chkIEIsentoTransportador.Checked) txtIETransportador.Text = string.Empty;
        }

        private void cboUFTransportador_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only for user choices. That is why ExibirDados sets
            // the UF and CFOP list itself.
            txtIETransportador.UF = Convert.ToString(cboUFTransportador.SelectedValue);
            CarregarCFOPTransporte();
        }

        #endregion

        #region Itens

        private void btIncluirItem_Click(object sender, EventArgs e)
        {
            // O item entra na nota já gravada; o cabeçalho é gravado sem mensagens antes.
            if ((DF == null || DF.idDFiscal <= 0) && !gravarNF(false)) return;

            // The item form gets DF and considerarComoTransferencia. After it closes, the list is
            // reloaded whether or not anything changed.
            new frmNFEntradaItem(DF, considerarComoTransferencia) { ShowInTaskbar = false }.ShowDialog();
            ListarItens();
        }

        private void AlterarItem()
        {
            if (DF == null || dgvItens.CurrentRow == null) return;

            // The item is read again from the database by the id in colIDDFiscalItem, not taken
            // from the grid.
            DocumentosFiscaisItens item = ObjDF.ExibirItem(DF.idDFiscal, Convert.ToInt32(dgvItens.CurrentRow.Cells["colIDDFiscalItem"].Value));
            new frmNFEntradaItem(DF, item, considerarComoTransferencia) { ShowInTaskbar = false }.ShowDialog();
            ListarItens();
        }

        private void btAlterarItem_Click(object sender, EventArgs e) => AlterarItem();

        private void dgvItens_DoubleClick(object sender, EventArgs e) => AlterarItem();

        private void btExcluirItem_Click(object sender, EventArgs e)
        {
            if (DF == null || dgvItens.CurrentRow == null) return;
            // Any answer other than Yes cancels.
            if (MessageBox.Show("Deseja realmente excluir o item selecionado?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // The item is deleted at once. ListarItens then refreshes the grid, the auxiliary list
            // and the product totals.
            ObjDF.ExcluirItens(DF.idDFiscal, Convert.ToInt32(dgvItens.CurrentRow.Cells["colIDDFiscalItem"].Value));
            ListarItens();
        }

        /// <summary>Refaz a identificação dos itens do XML importado.</summary>
        private void btIdentificar_Click(object sender, EventArgs e)
        {
            var ObjDePara = new BLLNFFornItensDePara();
            // Every supplier code is sent, while barcodes are filtered to non-empty ones.
            var codigos = ListaDFItemAux.Select(x => x.codForn).ToList();
            var eans = ListaDFItemAux.Select(x => x.EANComercial).Where(x => !string.IsNullOrEmpty(x)).ToList();
            // The supplier document comes from CNPJFornecedor, else DF.CPFCNPJ, else an empty
            // string.
            DePara(ListaDFItemAux, ObjDePara.Exibir(Converter.toCPFCNPJ(CNPJFornecedor ?? DF?.CPFCNPJ ?? string.Empty), codigos), ObjDePara.ListaItensCodBarrasFornItens(eans));
        }

        private void btCalcularNFe_Click(object sender, EventArgs e) => CalcularNF();

        /// <summary>
        /// Each apportion button passes the value currently in its own box.
        /// </summary>
        private void btRatearDesconto_Click(object sender, EventArgs e) => Ratear("DESCONTO", txtValorDesconto.Valor);

        private void btRatearFrete_Click(object sender, EventArgs e) => Ratear("FRETE", txtValorFrete.Valor);

        private void btRatearSeguro_Click(object sender, EventArgs e) => Ratear("SEGURO", txtValorSeguro.Valor);

        private void btRatearOutrasDespesas_Click(object sender, EventArgs e) => Ratear("OUTRAS", txtValorOutrasDespesas.Valor);

        #endregion

        #region Outras despesas (títulos a pagar da nota)

        private void btPagarIncluir_Click(object sender, EventArgs e)
        {
            if ((DF == null || DF.idDFiscal <= 0) && !gravarNF(false)) return;
            // Titles added here are payables ("P") linked to the note id obtained above.
            new frmTitulosIncluir("P", DF.idDFiscal) { ShowInTaskbar = false }.ShowDialog();
            ListarPagar();
        }

        private void btPagarAlterar_Click(object sender, EventArgs e)
        {
            if (dgvPagar.CurrentRow == null) return;
            new frmTitulosAlterar(Convert.ToInt64(dgvPagar.CurrentRow.Cells["xcolPagarIdTitulo"].Value)) { ShowInTaskbar = false }.ShowDialog();
            ListarPagar();
        }

        private void btPagarExcluir_Click(object sender, EventArgs e)
        {
            if (dgvPagar.CurrentRow == null) return;
            if (MessageBox.Show("Deseja realmente excluir o título selecionado?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                new BLLTitulos().Excluir(Convert.ToInt64(dgvPagar.CurrentRow.Cells["xcolPagarIdTitulo"].Value), false);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The list is reloaded even when deletion fails, so the grid matches the database.
            ListarPagar();
        }

        #endregion

        #region Duplicatas

        private void btGerarDuplicata_Click(object sender, EventArgs e)
        {
            // Checks run in order: net value, installment count, then first due date. The first
            // failure focuses its field, and nothing is generated.
            if (txtFaturaValLiquido.Valor <= 0)
            {
                MessageBox.Show("É necessário informar o valor líquido da fatura.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtFaturaValLiquido.Focus();
            }
            else if (txtQtdParcela.Valor <= 0)
            {
                MessageBox.Show("É necessário informar a quantidade de duplicatas a serem geradas.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtQtdParcela.Focus();
            }
            else if (!Verificar.isDate(txt1Vencto.Text))
            {
                MessageBox.Show("É necessário informar a data do primeiro vencimento.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt1Vencto.Focus();
            }
            else
            {
                // The grid is emptied first, so each run replaces the previous rows.
                dgvDuplicatas.Rows.Clear();
                // toParcelas splits the net value into the given count, honouring
                // Config.evitarCentavos; values[i] feeds row i.
                decimal[] valores = Converter.toParcelas((int)txtQtdParcela.Valor, txtFaturaValLiquido.Valor, Config.evitarCentavos);
                string numero = string.IsNullOrEmpty(txtFaturaNumero.Text) ? txtNumNF.Text : txtFaturaNumero.Text;
                // AddMonths keeps the day when it exists and otherwise uses the month's last day,
                // so a first due date of 31/01 gives 28/02 or 29/02 next. A null title id marks
                // each row as new for GravarPagamento.
                for (int i = 0; i < txtQtdParcela.Valor; i++)
                    // A parcela 2 de 3 da fatura 123 é "123.02.03"; a parcela i vence i meses depois da primeira.
                    dgvDuplicatas.Rows.Add(null, Convert.ToDateTime(txt1Vencto.Text).AddMonths(i), numero + "." + (i + 1).ToString("00") + "." + txtQtdParcela.Valor.ToString("00"),
                        valores[i], "DUPLICATA", txtEmissao.Valor.Date, null, null);
                dgvDuplicatas.Focus();
            }
        }

        private void btExcluirDuplicata_Click(object sender, EventArgs e)
        {
            if (dgvDuplicatas.CurrentRow != null) dgvDuplicatas.Rows.Remove(dgvDuplicatas.CurrentRow);
        }

        private void btLimparDuplicata_Click(object sender, EventArgs e) => dgvDuplicatas.Rows.Clear();

        private void dgvDuplicatas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && dgvDuplicatas.CurrentRow != null)
            {
                e.Handled = true;
                dgvDuplicatas.Rows.Remove(dgvDuplicatas.CurrentRow);
            }
        }

        /// <summary>Com parcelas a forma de pagamento é a prazo; sem elas, à vista (como em frmNFe).</summary>
        private void dgvDuplicatas_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) => cboFormaPagto.SelectedIndex = dgvDuplicatas.Rows.Count > 0 ? 1 : 0;

        private void dgvDuplicatas_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) => cboFormaPagto.SelectedIndex = dgvDuplicatas.Rows.Count > 0 ? 1 : 0;

        /// <summary>Reparte o restante da fatura pelas parcelas seguintes à editada.</summary>
        private void AjustarValores(int rowIndex)
        {
            // Runs only when rows follow the edited one. With 3 rows, editing index 2 gives 3 - 3
            // = 0 and nothing changes. Editing index 0 passes all three values to toParcelas to
            // rework the two after it.
            if (dgvDuplicatas.Rows.Count - (rowIndex + 1) > 0)
            {
                decimal[] valores = new decimal[dgvDuplicatas.Rows.Count];
                // Each value is placed at its row index, so the array keeps the grid's order.
                foreach (DataGridViewRow row in dgvDuplicatas.Rows) valores[row.Index] = Convert.ToDecimal(row.Cells["colValor"].Value);
                decimal[] novosvalores = Converter.toParcelas(valores, rowIndex, txtFaturaValLiquido.Valor);
                foreach (DataGridViewRow row in dgvDuplicatas.Rows) row.Cells["colValor"].Value = novosvalores[row.Index];
            }
        }

        private void dgvDuplicatas_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Column 3 holds the value, in the order used by Rows.Add. editado limits the
            // recalculation to cells actually opened for editing, and resetting it makes a later
            // validation of the same cell do nothing.
            if (e.ColumnIndex == 3 && editado)
            {
                AjustarValores(e.RowIndex);
                editado = false;
            }
        }

        private void dgvDuplicatas_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                // Column 1 holds the due date. Unparsable text in it, or in the value column
                // below, cancels validation and keeps the user in the cell.
                if (!DateTime.TryParse(e.FormattedValue.ToString(), out DateTime data)) e.Cancel = true;
            }
            else if (e.ColumnIndex == 3)
            {
                if (!decimal.TryParse(e.FormattedValue.ToString(), out decimal valor)) e.Cancel = true;
            }
        }

        private void dgvDuplicatas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.CellStyle.BackColor = Color.FromArgb(255, 255, 192);
                // The grid reuses its editing control across cells. So the handler is removed
                // first, to avoid attaching it twice, and added back only for the date and value
                // columns.
                e.Control.KeyPress -= dgvDuplicatas_KeyPress;
                if (dgvDuplicatas.CurrentCell.ColumnIndex == 1 || dgvDuplicatas.CurrentCell.ColumnIndex == 3)
                    e.Control.KeyPress += dgvDuplicatas_KeyPress;
            }
            if (e.Control is TextBox) ((TextBox)e.Control).CharacterCasing = CharacterCasing.Upper;
            // Marks that an edit began; dgvDuplicatas_CellValidated reads and resets it.
            editado = true;
        }

        /// <summary>Na coluna do valor só números e separadores; na do vencimento, números e o separador de data.</summary>
        private void dgvDuplicatas_KeyPress(object sender, KeyPressEventArgs e)
        {
            string str = e.KeyChar.ToString();
            if (dgvDuplicatas.CurrentCell.ColumnIndex == 3)
            {
                // Digits, the decimal and group separators, the minus sign and backspace (char 8)
                // pass; anything else is swallowed.
                if (char.IsDigit(e.KeyChar) || str.Equals(separadorDecimal) || str.Equals(separadorGrupo) || str.Equals(sinalNegativo) || e.KeyChar == (char)8)
                {
                    // Separators are counted in the text before this key applies. With one decimal
                    // separator already present, a second is rejected, so "10,5" refuses another
                    // "," when that is separadorDecimal.
                    qtdSeparadorDecimal = Verificar.qtdCaracteres(dgvDuplicatas.CurrentRow.Cells[3].EditedFormattedValue.ToString(), separadorDecimal);
                    if (str.Equals(separadorDecimal) && qtdSeparadorDecimal == 1) e.Handled = true;
                }
                else e.Handled = true;
            }
            else if (dgvDuplicatas.CurrentCell.ColumnIndex == 1)
            {
                if (char.IsDigit(e.KeyChar) || str.Equals(separadorData) || e.KeyChar == (char)8)
                {
                    qtdSeparadorData = Verificar.qtdCaracteres(dgvDuplicatas.CurrentRow.Cells[1].EditedFormattedValue.ToString(), separadorData);
                    // At most two date separators are allowed. When separadorData is "/", "01/02"
                    // accepts one more "/" and a third is rejected.
                    if (str.Equals(separadorData) && qtdSeparadorData == 2) e.Handled = true;
                }
                else e.Handled = true;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components holds the Designer's components. It is disposed only on an explicit
            // dispose, before the base class cleans up.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
    }
}

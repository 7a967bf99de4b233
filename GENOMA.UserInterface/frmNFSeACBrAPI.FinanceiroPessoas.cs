/*
 * Turns a fiscal document's payment details into financial records, converts tax withholding
 * fields between values and percentages, and handles choosing the document's recipient.
 * GerirFinanceiro reads the shared DF and, depending on each detail's payment type and on Config,
 * saves either a settled Lancamentos through BLLLancamentos or a Titulos through BLLTitulos. The
 * withholding handlers work from txtBaseCalcISS and end by calling CalcularNF. Person lookup runs
 * on a worker thread and returns to the UI thread through BeginInvoke into preencheDataGrid. The
 * grid is then filtered in memory by name, and the chosen person is copied into the labels, the
 * pessoa field and DF.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;

using GENOMA.BLL;
using GENOMA.UserGeral;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    public partial class frmNFSeACBrAPI : Form
    {
        /// <summary>
        /// Creates the financial records for DF once it is issued. All records share one server
        /// timestamp, and a separate installment counter is kept for each payment type.
        /// </summary>
        private void GerirFinanceiro()
        {
            // The CFOP is loaded on demand from the first item's CFOP code. First() throws if
            // DF.Itens is empty.
            if (DF.Cfop == null)
                DF.Cfop = ObjDF.ExibirCFOP(DF.Itens.First().CFOP);
            // No records are generated when Finalidade is 2, when the document already has billed
            // service calls, when the CFOP is flagged NaoGeraFinanceiro, or when the service calls
            // are of the bonus type.
            if ((DF?.Finalidade ?? 0) == 2 || DF.TemAtendimentoFaturado || DF.Cfop.NaoGeraFinanceiro || DF.AtendimentosDoTipoBonificacao)
                return;
            // Details already held on DF are used when there is at least one. Otherwise they are
            // read again by document id through ListarDetalhePagto.
            var detalhesPagamento = (DF.DetalhesPagto?.Any() == true) ? DF.DetalhesPagto.ToList() : ObjDF.ListarDetalhePagto(DF.idDFiscal, false);
            // dct counts credit-card details, dbt debit-card details, doc wallet details and nDupl
            // cheque details. Each starts at 1 and advances only in its own branch. For example,
            // two credit details and one cheque give credit numbers 1 and 2 and cheque number 1.
            int dct = 1;
            int dbt = 1;
            int doc = 1;
            int nDupl = 1;
            // Read once, so every date and emission field written in the loop has the same value.
            DateTime hoje = BLLGeral.DataHoraServidor;
            // A null or empty detail list means nothing is generated and nothing is logged.
            if (detalhesPagamento?.Any() == true)
            {

                // Each detail is handled by the first flag that is true, in this order: Dinheiro,
                // Cheque, Credito, Debito, Carteira, Pix. A detail with none of these flags set is
                // only logged.
                foreach (var detalhe in detalhesPagamento)
                {
                    #region Gera Lançamento e Título financeiro

                    // Cash is always saved as a settled Lancamentos, with launch, compensation,
                    // occurrence and due dates all set to today.
                    if (detalhe.Dinheiro)
                    {
                        var lanc = new Lancamentos();
                        lanc.idDFiscal = DF.idDFiscal;
                        lanc.idPessoa = DF.idPessoa;
                        lanc.idCentro = DF.IdCentroDeCusto;
                        lanc.DataLancamento = hoje;
                        lanc.DataCompensado = hoje;
                        lanc.DataOcorrencia = hoje;
                        lanc.DataVencimento = hoje;
                        // When a cash register with idCaixa above 0 is attached, the document
                        // becomes "SANGRIA". Otherwise it is the model text followed by the
                        // number, so number 123 gives ModeloExtenso + "123".
                        lanc.Documento = DF?.Caixa?.idCaixa > 0 ? "SANGRIA" : $"{DF.ModeloExtenso}{DF.Numero}";
                        lanc.Historico = $"{DF.ModeloExtenso}{DF.Numero} - {DF.Nome}";
                        lanc.Valor = detalhe.vPagFinal;
                        lanc.idGFinanceiro = detalhe.GFinanceiro.idGFinanceiro;
                        lanc.idEmitente = EmitentePadrao.idEmitente;
                        lanc.NumControle = DF.idDFiscal.ToString();
                        lanc.Obs = $"Lançamento gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}." + $"\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}";
                        // A DF.IdContaCaixa of zero or less falls back to
                        // Config.idContaCaixaPadrao.
                        lanc.idConta = DF.IdContaCaixa > 0 ? DF.IdContaCaixa : Config.idContaCaixaPadrao;
                        // Without a cash register, idCaixa is stored as 0.
                        lanc.idCaixa = DF.Caixa?.idCaixa ?? 0;
                        var objLanc = lanc;
                        var bllLanc = new BLLLancamentos();
                        bllLanc.Incluir(objLanc);
                    }
                    else if (detalhe.Cheque)
                    {
                        // Config.Cheque equal to 3 saves the cheque as settled today. Any other
                        // value creates a receivable cheque title due on the detail's Vencimento.
                        if (Config.Cheque == 3)
                        {
                            var lanc = new Lancamentos();
                            lanc.idDFiscal = DF.idDFiscal;
                            lanc.idPessoa = DF.idPessoa;
                            lanc.idCentro = DF.IdCentroDeCusto;
                            lanc.DataLancamento = hoje;
                            lanc.DataCompensado = hoje;
                            lanc.DataOcorrencia = hoje;
                            lanc.DataVencimento = hoje;
                            // nDupl is read here and post-incremented in Historico, so both fields
                            // carry the same number. With qtdParcelas 3, the first cheque gets
                            // ".1.3" and the next gets ".2.3".
                            lanc.Documento = $"{DF.ModeloExtenso}{DF.Numero}.{nDupl}.{detalhe.qtdParcelas}";
                            lanc.Historico = $"N{DF.ModeloExtenso}{DF.Numero}.{nDupl++}.{detalhe.qtdParcelas} - {DF.Nome}";
                            // Uses the "CK." prefix plus the cheque number as the control number,
                            // the same value the title branch uses.
                            lanc.NumControle = $"CK.{detalhe.ckNumero}";
                            lanc.Valor = detalhe.vPagFinal;
                            lanc.idGFinanceiro = detalhe.GFinanceiro.idGFinanceiro;
                            lanc.idEmitente = EmitentePadrao.idEmitente;
                            lanc.Obs = $"Lançamento gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}." + $"\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}";
                            lanc.idConta = DF.IdContaCaixa > 0 ? DF.IdContaCaixa : Config.idContaCaixaPadrao;
                            var objLanc = lanc;
                            var bllLanc = new BLLLancamentos();
                            bllLanc.Incluir(objLanc);
                        }
                        else
                        {
                            // Cheque titles use vPag for both Valor and Total. The settled entries
                            // in this method use vPagFinal.
                            var titulo = new Titulos();
                            titulo.RP = "R";
                            titulo.idCentro = DF.IdCentroDeCusto;
                            titulo.idPessoa = DF.idPessoa;
                            titulo.idDFiscal = DF.idDFiscal;
                            titulo.Documento = $"{DF.ModeloExtenso}{DF.Numero}.{nDupl}.{detalhe.qtdParcelas}";
                            titulo.Historico = $"{DF.ModeloExtenso}{DF.Numero}.{nDupl++}.{detalhe.qtdParcelas} - {DF.Nome}";
                            titulo.Vencimento = detalhe.Vencimento;
                            titulo.Emissao = hoje;
                            titulo.Portador = "CHEQUE";
                            titulo.Valor = detalhe.vPag;
                            titulo.Total = detalhe.vPag;
                            // Both the CK-prefixed control number and the raw cheque data are
                            // stored, so the title keeps the bank, agency, account, holder and
                            // change amount of the cheque.
                            titulo.NumControle = $"CK.{detalhe.ckNumero}";
                            titulo.CkNumero = detalhe.ckNumero;
                            titulo.CkidBanco = detalhe.ckidBanco;
                            titulo.CkTitular = detalhe.ckTitular;
                            titulo.CkCPFCNPJ = detalhe.ckCPFCNPJ;
                            titulo.ckAgencia = detalhe.ckAgencia;
                            titulo.ckNumConta = detalhe.ckNumConta;
                            titulo.CkTroco = detalhe.Troco;
                            titulo.Cheque = true;
                            titulo.idEmitente = EmitentePadrao.idEmitente;
                            titulo.idGFinanceiro = detalhe.GFinanceiro.idGFinanceiro;
                            titulo.Obs = $"Título gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}." + $"\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}";
                            var bllTitulo = new BLLTitulos();
                            // Every title created in this method is saved with the same extra
                            // arguments: its own Valor, 1 and 0.
                            bllTitulo.Incluir(titulo, titulo.Valor, 1, 0);
                        }
                    }
                    else if (detalhe.Credito)
                    {
                        // Config.cCredito equal to 2 creates a card receivable title, and 3
                        // creates a settled entry. Any other value saves nothing for a credit
                        // detail, which is then only logged.
                        if (Config.cCredito == 2)
                        {
                            var titulo = new Titulos();
                            titulo.RP = "R";
                            titulo.Cartao = true;
                            titulo.idCartao = detalhe.Cartao.idCartao;
                            // The fee is Tarifa × vPag, formatted with "N2" and parsed back, which
                            // rounds it to two decimals. Tarifa 0.025 with vPag 100.00 gives 2.50.
                            titulo.TarifaCartao = Convert.ToDecimal((detalhe.Cartao.Tarifa * detalhe.vPag).ToString("N2"));
                            titulo.idCentro = DF.IdCentroDeCusto;
                            titulo.idPessoa = DF.idPessoa;
                            titulo.idDFiscal = DF.idDFiscal;
                            titulo.Documento = $"{DF.ModeloExtenso}{DF.Numero}.{dct}.{detalhe.qtdParcelas}";
                            // dct is post-incremented here, after Documento has used the same
                            // value.
                            titulo.Historico = $"{DF.ModeloExtenso}{DF.Numero}.{dct++}.{detalhe.qtdParcelas} - {DF.Nome}";
                            titulo.Vencimento = detalhe.Vencimento;
                            titulo.Emissao = hoje;
                            titulo.Valor = detalhe.vPag;
                            titulo.Total = detalhe.vPag;
                            // For card titles, the card's description becomes the bearer.
                            titulo.Portador = detalhe.Cartao.Descricao;
                            titulo.NumControle = detalhe.cAut_Opc;
                            titulo.idEmitente = EmitentePadrao.idEmitente;
                            titulo.idGFinanceiro = detalhe.GFinanceiro.idGFinanceiro;
                            // The expected account comes from the detail's idCCP.
                            titulo.idContaPrevista = detalhe.idCCP;
                            titulo.Obs = $"Título gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}." + $"\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}";
                            var bllTitulo = new BLLTitulos();
                            bllTitulo.Incluir(titulo, titulo.Valor, 1, 0);
                        }
                        else if (Config.cCredito == 3)
                        {
                            var lanc = new Lancamentos();
                            lanc.idDFiscal = DF.idDFiscal;
                            lanc.idPessoa = DF.idPessoa;
                            lanc.idCentro = DF.IdCentroDeCusto;
                            lanc.DataLancamento = hoje;
                            lanc.DataCompensado = hoje;
                            lanc.DataOcorrencia = hoje;
                            lanc.DataVencimento = hoje;
                            lanc.Documento = $"{DF.ModeloExtenso}{DF.Numero}.{dct}.{detalhe.qtdParcelas}";
                            lanc.Historico = $"{DF.ModeloExtenso}{DF.Numero}.{dct++}.{detalhe.qtdParcelas} - {DF.Nome}";
                            lanc.NumControle = detalhe.cAut_Opc;
                            lanc.Valor = detalhe.vPagFinal;
                            lanc.idGFinanceiro = detalhe.GFinanceiro.idGFinanceiro;
                            lanc.idEmitente = EmitentePadrao.idEmitente;
                            lanc.Obs = $"Lançamento gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}." + $"\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}";
                            // A settled card entry goes to the card's own account, not the cash
                            // account used for cash and cheque.
                            lanc.idConta = detalhe.Cartao.idConta;
                            var bllLanc = new BLLLancamentos();
                            bllLanc.Incluir(lanc);
                        }
                    }
                    else if (detalhe.Debito)
                    {
                        // Mirrors the credit branch using Config.cDebito and the dbt counter.
                        // Values other than 2 or 3 save nothing.
                        if (Config.cDebito == 2)
                        {
                            var titulo = new Titulos();
                            titulo.RP = "R";
                            titulo.Cartao = true;
                            titulo.idCartao = detalhe.Cartao.idCartao;
                            // The debit fee is Tarifa × vPag, rounded to two decimals the
                            // same way as the credit fee.
                            titulo.TarifaCartao = Convert.ToDecimal((detalhe.Cartao.Tarifa * detalhe.vPag).ToString("N2"));
                            titulo.idCentro = DF.IdCentroDeCusto;
                            titulo.idPessoa = DF.idPessoa;
                            titulo.idDFiscal = DF.idDFiscal;
                            // dbt is read here and incremented in Historico, so debit numbering is
                            // independent of credit numbering.
                            titulo.Documento = $"{DF.ModeloExtenso}{DF.Numero}.{dbt}.{detalhe.qtdParcelas}";
                            titulo.Historico = $"{DF.ModeloExtenso}{DF.Numero}.{dbt++}.{detalhe.qtdParcelas} - {DF.Nome}";
                            titulo.Vencimento = detalhe.Vencimento;
                            titulo.Emissao = hoje;
                            titulo.Valor = detalhe.vPag;
                            titulo.Total = detalhe.vPag;
                            titulo.Portador = detalhe.Cartao.Descricao;
                            titulo.NumControle = detalhe.cAut_Opc;
                            titulo.idEmitente = EmitentePadrao.idEmitente;
                            titulo.idGFinanceiro = detalhe.GFinanceiro.idGFinanceiro;
                            titulo.idContaPrevista = detalhe.idCCP;
                            titulo.Obs = $"Título gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}." + $"\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}";
                            var bllTitulo = new BLLTitulos();
                            bllTitulo.Incluir(titulo, titulo.Valor, 1, 0);
                        }
                        else if (Config.cDebito == 3)
                        {
                            var lanc = new Lancamentos();
                            lanc.idDFiscal = DF.idDFiscal;
                            lanc.idPessoa = DF.idPessoa;
                            lanc.idCentro = DF.IdCentroDeCusto;
                            lanc.DataLancamento = hoje;
                            lanc.DataCompensado = hoje;
                            lanc.DataOcorrencia = hoje;
                            lanc.DataVencimento = hoje;
                            lanc.Documento = $"{DF.ModeloExtenso}{DF.Numero}.{dbt}.{detalhe.qtdParcelas}";
                            lanc.Historico = $"{DF.ModeloExtenso}{DF.Numero}.{dbt++}.{detalhe.qtdParcelas} - {DF.Nome}";
                            lanc.NumControle = detalhe.cAut_Opc;
                            // The settled debit entry takes vPagFinal, like cash and credit.
                            lanc.Valor = detalhe.vPagFinal;
                            lanc.idGFinanceiro = detalhe.GFinanceiro.idGFinanceiro;
                            lanc.idEmitente = EmitentePadrao.idEmitente;
                            lanc.Obs = $"Lançamento gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}." + $"\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}";
                            lanc.idConta = detalhe.Cartao.idConta;
                            var bllLanc = new BLLLancamentos();
                            bllLanc.Incluir(lanc);
                        }
                    }
                    else if (detalhe.Carteira)
                    {
                        var titulo = new Titulos();
                        titulo.RP = DF.TipoOperacao == 1 ? "R" : "P";
                        titulo.idCentro = DF.IdCentroDeCusto;
                        titulo.idPessoa = DF.idPessoa;
                        titulo.idDFiscal = DF.idDFiscal;
                        // A non-empty Documento on the detail replaces the generated number, both
                        // here and in Historico. The generated form uses the doc counter.
                        titulo.Documento = !string.IsNullOrEmpty(detalhe.Documento) ? detalhe.Documento : $"{DF.ModeloExtenso}{DF.Numero}.{doc}.{detalhe.qtdParcelas}";
                        titulo.Historico = ($"{(!string.IsNullOrEmpty(detalhe.Documento) ? detalhe.Documento : $"{DF.ModeloExtenso}{DF.Numero}.{doc}.{detalhe.qtdParcelas}")} - {DF.Nome}");
                        // doc advances for every wallet detail, whatever PreencherBolNumDocNFe
                        // says. Example with the flag on: invoice 57 gives "57/1", then "57/2".
                        titulo.BoletoNumeroDocumento = Config.PreencherBolNumDocNFe ? $"{DF.Numero}/{doc}" : string.Empty;
                        doc++;
                        titulo.Vencimento = detalhe.Vencimento;
                        titulo.Emissao = hoje;
                        titulo.Valor = detalhe.vPag;
                        titulo.Total = detalhe.vPag;
                        // The bearer comes from the detail itself, unlike the fixed "CHEQUE" or
                        // the card description used elsewhere.
                        titulo.Portador = detalhe.Portador;
                        titulo.NumControle = detalhe.cAut_Opc;
                        titulo.idEmitente = EmitentePadrao.idEmitente;
                        titulo.idGFinanceiro = detalhe.GFinanceiro.idGFinanceiro;
                        titulo.idContaPrevista = detalhe.idCCP;
                        titulo.Obs = $"Título gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}.\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}";
                        var bllTitulo = new BLLTitulos();
                        bllTitulo.Incluir(titulo, titulo.Valor, 1, 0);
                    }
                    else if (detalhe.Pix)
                    {
                        // Pix is saved as settled today into the account given by the detail's
                        // idCCP.
                        var lanc = new Lancamentos();
                        lanc.idDFiscal = DF.idDFiscal;
                        lanc.idPessoa = DF.idPessoa;
                        lanc.idCentro = DF.IdCentroDeCusto;
                        lanc.DataLancamento = hoje;
                        lanc.DataCompensado = hoje;
                        lanc.DataOcorrencia = hoje;
                        lanc.DataVencimento = hoje;
                        // The Documento is copied from the detail unchanged, so it is whatever the
                        // payment screen stored.
                        lanc.Documento = detalhe.Documento;
                        lanc.Historico = $"{DF.ModeloExtenso}{DF.Numero} - {DF.Nome}";
                        lanc.Valor = detalhe.vPagFinal;
                        lanc.idGFinanceiro = detalhe.GFinanceiro.idGFinanceiro;
                        lanc.idEmitente = EmitentePadrao.idEmitente;
                        // As in the cash branch, the control number is the fiscal document id.
                        lanc.NumControle = DF.idDFiscal.ToString();
                        lanc.Obs = $"Lançamento gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}." + $"\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}";
                        lanc.idConta = detalhe.idCCP;
                        var objLanc = lanc;
                        var bllLanc = new BLLLancamentos();
                        bllLanc.Incluir(objLanc);
                    }
                    #endregion

                    // Logged after any record is saved, including for details that matched no
                    // branch.
                    ExibirLinhaLog(detalhe.ToString());
                }
            }
        }

        #region Retenções

        /// <summary>
        /// Keeps a live character count of the description next to the text box.
        /// </summary>
        private void txtDiscriminacao_TextChanged(object sender, EventArgs e) => lblQtdCarac.Text = txtDiscriminacao.Text.Length.ToString();

        /// <summary>
        /// Recomputes every withholding percentage as value ÷ ISS base × 100, then recalculates the
        /// invoice. For example, base 1000 and PIS 6.50 give 0.65. With a zero base, the
        /// percentages are left as they are and CalcularNF is not called.
        /// </summary>
        private void CamposRetencao_Leave(object sender, EventArgs e)
        {
            decimal valor = txtBaseCalcISS.Valor;
            // <- para não gerar DivisionByZero
            if (valor == 0) return;
            txtPercRetPIS.Text = (txtValRetPIS.Valor / valor * 100).ToString();
            txtPercRetCSLL.Text = (txtValRetCSLL.Valor / valor * 100).ToString();
            txtPercBaseCalcIRRF.Text = (txtBaseCalcIRRF.Valor / valor * 100).ToString();
            txtPercRetIRRF.Text = (txtValRetIRRF.Valor / valor * 100).ToString();
            txtPercBaseRetPrevSocial.Text = (txtBaseRetPrevSocial.Valor / valor * 100).ToString();
            txtPercRetCOFINS.Text = (txtValRetCOFINS.Valor / valor * 100).ToString();
            txtPercRetPrevSocial.Text = (txtRetPrevSocial.Valor / valor * 100).ToString();
            CalcularNF();
        }

        /// <summary>
        /// The reverse of CamposRetencao_Leave: each value becomes the ISS base × the control's
        /// ValorPercentual. A zero base sets all values to zero without an early return, since
        /// nothing is divided. The results are written without rounding, and the invoice is then
        /// recalculated.
        /// </summary>
        private void CamposPorcentagemRetencao_Leave(object sender, EventArgs e)
        {
            decimal valor = txtBaseCalcISS.Valor;
            txtValRetPIS.Text = (valor * txtPercRetPIS.ValorPercentual).ToString();
            txtValRetCSLL.Text = (valor * txtPercRetCSLL.ValorPercentual).ToString();
            txtBaseCalcIRRF.Text = (valor * txtPercBaseCalcIRRF.ValorPercentual).ToString();
            txtValRetIRRF.Text = (valor * txtPercRetIRRF.ValorPercentual).ToString();
            txtBaseRetPrevSocial.Text = (valor * txtPercBaseRetPrevSocial.ValorPercentual).ToString();
            txtValRetCOFINS.Text = (valor * txtPercRetCOFINS.ValorPercentual).ToString();
            txtRetPrevSocial.Text = (valor * txtPercRetPrevSocial.ValorPercentual).ToString();
            CalcularNF();
        }
        #endregion

        #region Pessoa

        /// <summary>
        /// Runs on the UI thread as the BeginInvoke target. It stores the loaded list as the master
        /// copy used for filtering and binds it to the grid.
        /// </summary>
        private void preencheDataGrid(List<PessoasGrid> dt)
        {
            ListaDePessoas = dt;
            dgvListarPessoas.DataSource = ListaDePessoas;
            // Column layout is applied only on the first load. confGridPessoas stops it from
            // running again on later reloads.
            if (confGridPessoas == false)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvListarPessoas, string.Empty);
                confGridPessoas = true;
            }
            // Any text already typed is applied again to the fresh list.
            if (txtPessoa.Text != string.Empty)
                FiltrarLocalizar();
            // When a person is already chosen and the grid is hidden, focus moves on to the nature
            // field. Otherwise it returns to the search box with the text selected so it can be
            // typed over.
            if (pessoa != null && !dgvListarPessoas.Visible)
            {
                cboNatureza.Focus();
            }
            else
            {
                txtPessoa.Focus();
                txtPessoa.SelectAll();
            }
            // Clears the wait cursors that CarregarGridPessoas set before starting the thread.
            dgvListarPessoas.Cursor = Cursors.Default;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs on the worker thread started by CarregarGridPessoas. The query runs here, and
        /// binding is handed to the UI thread through BeginInvoke.
        /// </summary>
        private void ThreadPessoas()
        {
            try
            {
                CarregarPessoas d = preencheDataGrid;
                // With an invoice open, only its current recipient is loaded. Without one, all
                // clients are loaded.
                if (DF != null)
                    BeginInvoke(d, ObjP.LocalizarPessoa("AND p.idPessoa = " + DF.idPessoa, TipoPessoa.Cliente, true));
                else
                    BeginInvoke(d, ObjP.LocalizarPessoa(string.Empty, TipoPessoa.Cliente, false));
            }
            catch (Exception Ex)
            {
                // Errors from the query are shown in a message box instead of ending the thread.
                MessageBox.Show(Ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads every person (TipoPessoa.Todos) into the same grid.
        /// </summary>
        private void ThreadPessoasTodos()
        {
            try
            {
                CarregarPessoas d = preencheDataGrid;
                // Queries every person type, passing true as the third argument just as the
                // open-invoice case does, and fills the same grid through preencheDataGrid.
                BeginInvoke(d, ObjP.LocalizarPessoa(string.Empty, TipoPessoa.Todos, true));
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts a new worker thread on each call. The wait cursors set here stay until
        /// preencheDataGrid resets them.
        /// </summary>
        private void CarregarGridPessoas()
        {
            Thread thread = new Thread(ThreadPessoas);
            Cursor = Cursors.WaitCursor;
            dgvListarPessoas.Cursor = Cursors.WaitCursor;
            thread.Start();
        }

        private void FiltrarLocalizar()
        {
            // Matching is a case-insensitive substring test on the trimmed text, so "ana" matches
            // "Mariana".
            string termo = txtPessoa.Text?.Trim().ToLower();

            if (string.IsNullOrEmpty(termo))
            {
                // An empty term rebinds the full list loaded by preencheDataGrid.
                dgvListarPessoas.DataSource = ListaDePessoas;
            }
            else
            {
                // Names that are null never match. The filtered result is a new list, so
                // ListaDePessoas itself is never reduced.
                dgvListarPessoas.DataSource = ListaDePessoas.Where(p => p.Nome?.ToLower().Contains(termo) == true).ToList();
            }
        }

        private void txtPessoa_TextChanged(object sender, EventArgs e) => FiltrarLocalizar();

        /// <summary>
        /// The recipient panel grows to 302 pixels while the grid is shown and shrinks back to 72
        /// pixels when it is hidden.
        /// </summary>
        private void dgvListarPessoas_VisibleChanged(object sender, EventArgs e) =>
            pnDestinatario.Height = dgvListarPessoas.Visible ? 302 : 72;

        /// <summary>
        /// Up or Down moves focus into the grid when it has rows. Enter loads the grid if nothing
        /// is bound yet, opens the grid if more than one row matches, and otherwise selects the
        /// single match directly.
        /// </summary>
        private void txtPessoa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                if (dgvListarPessoas.Rows.Count > 0) dgvListarPessoas.Focus();
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // A DataSource that is null, or is not a List<PessoasGrid>, counts as empty and
                // triggers a fresh load.
                if (((dgvListarPessoas.DataSource as List<PessoasGrid>)?.Count ?? 0) == 0)
                {
                    dgvListarPessoas.Visible = true;
                    CarregarGridPessoas();
                }
                else
                {
                    if (dgvListarPessoas.Rows.Count > 1)
                    {
                        dgvListarPessoas.Visible = true;
                        dgvListarPessoas.Focus();
                    }
                    else
                        SelecionarPessoa();
                }
            }
        }

        /// <summary>
        /// Shows the chosen person and copies it into DF. The caller must have set pessoa to a
        /// non-null value first.
        /// </summary>
        private void TrocarPessoa(long idPessoa, int idEndereco)
        {
            // The address is loaded only for a positive id. An id of 0 clears both the address and
            // its text.
            if (idEndereco > 0)
                endereco = ObjP.ExibirEndereco(idPessoa, idEndereco);
            else
                endereco = null;
            if (endereco != null)
                txtEndereco.Text = endereco.Extenso;
            else
                txtEndereco.Text = string.Empty;
            dgvListarPessoas.Visible = false;
            pnDestinatario.Height = 72;
            txtPessoa.Text = pessoa.Nome;
            lblCodigo.Text = pessoa.idPessoa.ToString();
            lblIdentificacao.Text = pessoa.idAuxiliar.ToString();
            lblCPFCNPJ.Text = pessoa.CPFCNPJ;
            lblDataAtualizacao.Text = pessoa.Atualizacao.ToString("g");
            // Password requirements are reset only before the document is issued, meaning when
            // there is no DF or its status is "NF".
            if (DF == null || DF.Status == "NF")
            {
                solSenhaCheque = pessoa.xCheque;
                // Title payments need a password when the person is flagged xPrazo, or when they
                // have overdue titles and Config.FormaPagtoBloqTitVenc is on.
                solSenhaTitulo = pessoa.xPrazo || (pessoa.TitulosVencidos && Config.FormaPagtoBloqTitVenc);
            }
            if (DF != null)
            {
                // The person's message and note pop-ups appear only while the document still has
                // status "NF".
                if (DF.Status == "NF")
                {
                    if (pessoa.xExibirMensagem)
                        MessageBox.Show($"MENSAGEM:\n\n{pessoa.Mensagem}",
                                        "Atenção...",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);

                    if (pessoa.xExibirObs)
                        MessageBox.Show($"OBSERVAÇÃO:\n\n{pessoa.Obs}",
                                        "Atenção...",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                }
                // DF always takes the new recipient, whatever its status.
                DF.idPessoa = pessoa.idPessoa;
                DF.destinatario = pessoa;
            }
        }

        /// <summary>
        /// Does nothing unless exactly one row is selected and that row is bound to a PessoasGrid.
        /// </summary>
        private void SelecionarPessoa()
        {
            if (dgvListarPessoas.SelectedRows.Count == 1)
            {
                if (dgvListarPessoas.SelectedRows[0].DataBoundItem is PessoasGrid p)
                {
                    SelecionarPessoa(p.idPessoa, p.idEndereco);
                }
            }
        }

        private void SelecionarPessoa(long idPessoa, int idEndereco)
        {
            // Loads the full person record by id.
            pessoa = ObjP.Exibir(idPessoa);
            // Set before the null check, so an unknown id still clears the ISS deduction box. The
            // method then returns without changing what is displayed.
            chkDeduzir.Checked = pessoa?.xDeduzISS ?? false;
            if (pessoa == null) return;
            TrocarPessoa(idPessoa, idEndereco);
            cboNatureza.Focus();
        }

        private void dgvListarPessoas_DoubleClick(object sender, EventArgs e) => SelecionarPessoa();

        private void dgvListarPessoas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                SelecionarPessoa();
            }
        }

        /// <summary>
        /// Opens the person search dialog modally. The grid reloads when the dialog reports a save,
        /// and a person picked in the dialog is selected with its address id, or 0 if no address
        /// was chosen.
        /// </summary>
        private void btLocalizarPessoa_Click(object sender, EventArgs e)
        {
            frmPessoasLocalizar frmPLocalizar = new frmPessoasLocalizar(false);
            frmPLocalizar.ShowInTaskbar = false;
            frmPLocalizar.ShowDialog();
            if (frmPLocalizar.ClicouGravar)
                CarregarGridPessoas();
            if (frmPLocalizar.SelecionouPessoa)
            {
                // The grid loads on a background thread, so SelecionarPessoa runs before that load
                // finishes, and preencheDataGrid later sets the focus again.
                if (dgvListarPessoas.DataSource == null)
                    CarregarGridPessoas();
                SelecionarPessoa(frmPLocalizar.Pessoa.idPessoa, frmPLocalizar.Endereco?.idEndereco ?? 0);
            }
        }
        /// <summary>
        /// Leaving the box with the grid hidden puts back the chosen person's name, discarding any
        /// half-typed search text.
        /// </summary>
        private void txtPessoa_Leave(object sender, EventArgs e)
        {
            if (!dgvListarPessoas.Visible && pessoa != null)
                txtPessoa.Text = pessoa.Nome;
        }

        #endregion
    }
}

/*
 * Turns the payment details of the fiscal document held in DF into financial records, keeps the
 * tax retention amounts and percentages in step, and runs the customer picker of this form.
 * GerirFinanceiro walks each payment and, by its kind and the Config settings, writes either an
 * immediate entry through BLLLancamentos or an open title through BLLTitulos. The picker loads
 * people on a worker thread and hands the list back to the UI thread through BeginInvoke to
 * preencheDataGrid, which keeps the full list in ListaDePessoas for FiltrarLocalizar to narrow. A
 * pick goes through SelecionarPessoa, which loads pessoa and then lets TrocarPessoa fill the
 * labels and copy the person into DF.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public partial class frmNFSeFocus : Form
    {
        #region NFe

        /// <summary>
        /// Builds the financial records for DF from its payment details: one record per payment,
        /// all stamped with the same server time, each numbered from a counter kept for its payment
        /// kind.
        /// </summary>
        private void GerirFinanceiro()
        {
            // The CFOP is resolved from the first item's code when DF does not carry it yet,
            // because the guard below reads its NaoGeraFinanceiro flag.
            if (DF.Cfop == null)
                DF.Cfop = ObjDF.ExibirCFOP(DF.Itens.First().CFOP);

            List<DetalhesPagto> DPagto;

            // Goes on only when the document is not complementary, has no already billed service
            // and its CFOP allows financial records; if any one of these fails, nothing is
            // written.
            if (!(DF?.Finalidade != (short)FinalidadeNFe.Complementar && !DF.TemAtendimentoFaturado && !DF.Cfop.NaoGeraFinanceiro))
                return;

            // Bonus-type services produce no financial records at all.
            if (DF.AtendimentosDoTipoBonificacao)
                return;

            // Payments already held in memory on DF are preferred; only when that list is null or
            // empty are they read back by idDFiscal.
            DPagto = DF.DetalhesPagto != null && DF.DetalhesPagto.Any() ? DF.DetalhesPagto.ToList() : ObjDF.ListarDetalhePagto(DF.idDFiscal);

            // Separate numbering per kind: PrefixoLancto for credit cards, PrefixoLcDeb for debit
            // cards, PrefixoTitAReceber for cheques and PrefixoTitAPagar for carteira titles. Each
            // starts at 1. Documento reads the current value and Historico post-increments it, so
            // both show the same number. With Numero 120 and qtdParcelas 2, two credit payments
            // get "…120.1.2" and then "…120.2.2".
            var PrefixoLancto = 1;
            var PrefixoLcDeb = 1;
            var PrefixoTitAReceber = 1;
            var PrefixoTitAPagar = 1;
            // Server time is read once so every record of this document carries the same
            // timestamp.
            var now = BLLGeral.DataHoraServidor;

            if (DPagto != null && DPagto.Any())
            foreach (var item in DPagto)
            {
                // Cash is settled at once, so every date of the entry is now. The Documento
                // becomes "SANGRIA" when the document is tied to a cash register with a positive
                // id.
                if (item.Dinheiro)
                {
                    Lancamentos Lcto = new Lancamentos
                    {
                        idDFiscal = DF.idDFiscal,
                        idPessoa = DF.idPessoa,
                        idCentro = DF.IdCentroDeCusto,
                        DataLancamento = now,
                        DataCompensado = now,
                        DataOcorrencia = now,
                        DataVencimento = now,
                        Documento = (DF?.Caixa?.idCaixa > 0) ? "SANGRIA" : $"{DF.ModeloExtenso}{DF.Numero}",
                        Historico = $"{DF.ModeloExtenso}{DF.Numero} - {DF.Nome}",
                        Valor = item.vPagFinal,
                        idGFinanceiro = item.GFinanceiro.idGFinanceiro,
                        idEmitente = EmitentePadrao.idEmitente,
                        NumControle = DF.idDFiscal.ToString(),
                        Obs = $"Lançamento gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}.\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}",
                        idConta = (DF.IdContaCaixa > 0) ? DF.IdContaCaixa : Config.idContaCaixaPadrao,
                        idCaixa = DF?.Caixa?.idCaixa ?? 0
                    };

                    var objL = new BLLLancamentos();
                    objL.Incluir(Lcto, null);
                }
                else if (item.Cheque)
                {
                    // Cheque setting 3 books the cheque as an immediate entry. Any other value of
                    // Config.Cheque creates a receivable title that keeps the cheque's bank data.
                    if (Config.Cheque == 3)
                    {
                        var LcDeb = new Lancamentos
                        {
                            idDFiscal = DF.idDFiscal,
                            idPessoa = DF.idPessoa,
                            idCentro = DF.IdCentroDeCusto,
                            DataLancamento = now,
                            DataCompensado = now,
                            DataOcorrencia = now,
                            DataVencimento = now,
                            Documento = $"{DF.ModeloExtenso}{DF.Numero}.{PrefixoTitAReceber}.{item.qtdParcelas}",
                            Historico = $"N{DF.ModeloExtenso}{DF.Numero}.{PrefixoTitAReceber++}.{item.qtdParcelas} - {DF.Nome}",
                            NumControle = $"CK.{item.ckNumero}",
                            Valor = item.vPagFinal,
                            idGFinanceiro = item.GFinanceiro.idGFinanceiro,
                            idEmitente = EmitentePadrao.idEmitente,
                            Obs = $"Lançamento gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}.\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}",
                            idConta = (DF.IdContaCaixa > 0) ? DF.IdContaCaixa : Config.idContaCaixaPadrao,
                        };

                        var objLDeb = new BLLLancamentos();
                        objLDeb.Incluir(LcDeb, null);
                    }
                    else
                    {
                        // Unlike the immediate entries, the title uses vPag as both Valor and
                        // Total, not vPagFinal.
                        Titulos Cheque = new Titulos
                        {
                            RP = "R",
                            idCentro = DF.IdCentroDeCusto,
                            idPessoa = DF.idPessoa,
                            idDFiscal = DF.idDFiscal,
                            Documento = $"{DF.ModeloExtenso}{DF.Numero}.{PrefixoTitAReceber}.{item.qtdParcelas}",
                            Historico = $"{DF.ModeloExtenso}{DF.Numero}.{PrefixoTitAReceber++}.{item.qtdParcelas} - {DF.Nome}",
                            Vencimento = item.Vencimento,
                            Emissao = now,
                            Portador = "CHEQUE",
                            Valor = item.vPag,
                            Total = item.vPag,
                            NumControle = $"CK.{item.ckNumero}",
                            CkNumero = item.ckNumero,
                            CkidBanco = item.ckidBanco,
                            CkTitular = item.ckTitular,
                            CkCPFCNPJ = item.ckCPFCNPJ,
                            ckAgencia = item.ckAgencia,
                            ckNumConta = item.ckNumConta,
                            CkTroco = item.Troco,
                            Cheque = true,
                            idEmitente = EmitentePadrao.idEmitente,
                            idGFinanceiro = item.GFinanceiro.idGFinanceiro,
                            Obs = $"Título gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}.\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}",
                        };

                        var objTit = new BLLTitulos();
                        // The title is included with its own Valor as the amount, with the fixed
                        // arguments 1 and 0.
                        objTit.Incluir(Cheque, Cheque.Valor, 1, 0);
                    }
                }
                else if (item.Credito)
                {                    
                    // Credit setting 2 creates a receivable title for the card, and setting 3
                    // books an immediate entry into the card's account. Any other value writes
                    // nothing for this payment, though it is still logged below.
                    if (Config.cCredito == 2)
                    {
                        Titulos Cartao = new Titulos
                        {
                            RP = "R",
                            Cartao = true,
                            idCartao = item.Cartao.idCartao,
                            TarifaCartao = Convert.ToDecimal((item.Cartao.Tarifa * item.vPag).ToString("N2")),
                            idCentro = DF.IdCentroDeCusto,
                            idPessoa = DF.idPessoa,
                            idDFiscal = DF.idDFiscal,
                            Documento = $"{DF.ModeloExtenso}{DF.Numero}.{PrefixoLancto}.{item.qtdParcelas}",
                            Historico = $"{DF.ModeloExtenso}{DF.Numero}.{PrefixoLancto++}.{item.qtdParcelas} - {DF.Nome}",
                            Vencimento = item.Vencimento,
                            Emissao = now,
                            Valor = item.vPag,
                            Total = item.vPag,
                            Portador = item.Cartao.Descricao,
                            NumControle = item.cAut_Opc,
                            idEmitente = EmitentePadrao.idEmitente,
                            idGFinanceiro = item.GFinanceiro.idGFinanceiro,
                            idContaPrevista = item.idCCP,
                            Obs = $"Título gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}.\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}",
                        };

                        var objTit = new BLLTitulos();
                        objTit.Incluir(Cartao, Cartao.Valor, 1, 0);
                    }
                    else if (Config.cCredito == 3)
                    {
                        // The immediate card entry goes to the card's own account
                        // (item.Cartao.idConta), not to the cash account used for money.
                        var Lctao = new Lancamentos
                        {
                            idDFiscal = DF.idDFiscal,
                            idPessoa = DF.idPessoa,
                            idCentro = DF.IdCentroDeCusto,
                            DataLancamento = now,
                            DataCompensado = now,
                            DataOcorrencia = now,
                            DataVencimento = now,
                            Documento = $"{DF.ModeloExtenso}{DF.Numero}.{PrefixoLancto}.{item.qtdParcelas}",
                            Historico = $"{DF.ModeloExtenso}{DF.Numero}.{PrefixoLancto++}.{item.qtdParcelas} - {DF.Nome}",
                            NumControle = item.cAut_Opc,
                            Valor = item.vPagFinal,
                            idGFinanceiro = item.GFinanceiro.idGFinanceiro,
                            idEmitente = EmitentePadrao.idEmitente,
                            Obs = $"Lançamento gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}.\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}",
                            idConta = item.Cartao.idConta,
                        };

                        var objL = new BLLLancamentos();
                        objL.Incluir(Lctao, null);
                    }
                }
                else if (item.Debito)
                {
                    // Same two choices as for credit, driven by Config.cDebito and numbered with
                    // PrefixoLcDeb. A value other than 2 or 3 writes nothing.
                    if (Config.cDebito == 2)
                    {
                        Titulos Debito = new Titulos
                        {
                            RP = "R",
                            Cartao = true,
                            idCartao = item.Cartao.idCartao,
                            TarifaCartao = Convert.ToDecimal((item.Cartao.Tarifa * item.vPag).ToString("N2")),
                            idCentro = DF.IdCentroDeCusto,
                            idPessoa = DF.idPessoa,
                            idDFiscal = DF.idDFiscal,
                            Documento = $"{DF.ModeloExtenso}{DF.Numero}.{PrefixoLcDeb}.{item.qtdParcelas}",
                            Historico = $"{DF.ModeloExtenso}{DF.Numero}.{PrefixoLcDeb++}.{item.qtdParcelas} - {DF.Nome}",
                            Vencimento = item.Vencimento,
                            Emissao = now,
                            Valor = item.vPag,
                            Total = item.vPag,
                            Portador = item.Cartao.Descricao,
                            NumControle = item.cAut_Opc,
                            idEmitente = EmitentePadrao.idEmitente,
                            idGFinanceiro = item.GFinanceiro.idGFinanceiro,
                            idContaPrevista = item.idCCP,
                            Obs = $"Título gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}.\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}",
                        };

                        var objTit = new BLLTitulos();
                        objTit.Incluir(Debito, Debito.Valor, 1, 0);
                    }
                    else if (Config.cDebito == 3)
                    {
                        var LctDeb = new Lancamentos
                        {
                            idDFiscal = DF.idDFiscal,
                            idPessoa = DF.idPessoa,
                            idCentro = DF.IdCentroDeCusto,
                            DataLancamento = now,
                            DataCompensado = now,
                            DataOcorrencia = now,
                            DataVencimento = now,
                            Documento = $"{DF.ModeloExtenso}{DF.Numero}.{PrefixoLcDeb}.{item.qtdParcelas}",
                            Historico = $"{DF.ModeloExtenso}{DF.Numero}.{PrefixoLcDeb++}.{item.qtdParcelas} - {DF.Nome}",
                            NumControle = item.cAut_Opc,
                            Valor = item.vPagFinal,
                            idGFinanceiro = item.GFinanceiro.idGFinanceiro,
                            idEmitente = EmitentePadrao.idEmitente,
                            Obs = $"Lançamento gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}.\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}",
                            idConta = item.Cartao.idConta,
                        };

                        var objLDeb = new BLLLancamentos();
                        objLDeb.Incluir(LctDeb, null);
                    }
                }
                else if (item.Carteira)
                {
                    // A carteira payment always becomes a title. It is receivable ("R") when
                    // TipoOperacao is 1 and payable ("P") for any other value.
                    Titulos Titulo = new Titulos()
                    {
                        RP = (DF.TipoOperacao == 1) ? "R" : "P",
                        idCentro = DF.IdCentroDeCusto,
                        idPessoa = DF.idPessoa,
                        idDFiscal = DF.idDFiscal,
                        Documento = !string.IsNullOrEmpty(item.Documento) ? item.Documento : $"{DF.ModeloExtenso}{DF.Numero}.{PrefixoTitAPagar}.{item.qtdParcelas}",
                        Historico = $"{(!string.IsNullOrEmpty(item.Documento) ? item.Documento : $"{DF.ModeloExtenso}{DF.Numero}.{PrefixoTitAPagar}.{item.qtdParcelas}")} - {DF.Nome}",
                        BoletoNumeroDocumento = Config.PreencherBolNumDocNFe ? $"{DF.Numero}/{PrefixoTitAPagar}" : string.Empty,
                        Vencimento = item.Vencimento,
                        Emissao = now,
                        Valor = item.vPag,
                        Total = item.vPag,
                        Portador = item.Portador,
                        NumControle = item.cAut_Opc,
                        idEmitente = EmitentePadrao.idEmitente,
                        idGFinanceiro = item.GFinanceiro.idGFinanceiro,
                        idContaPrevista = item.idCCP,
                        Obs = $"Título gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}.\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}",
                    };
                    // The counter is raised here rather than inline because it is read three times
                    // above, and all three must see the same value.
                    PrefixoTitAPagar++;

                    var objTit = new BLLTitulos();
                    objTit.Incluir(Titulo, Titulo.Valor, 1, 0);
                }
                else if (item.Pix)
                {
                    // Pix is booked at once into the account chosen on the payment (idCCP), using
                    // the payment's own Documento.
                    var LctPix = new Lancamentos
                    {
                        idDFiscal = DF.idDFiscal,
                        idPessoa = DF.idPessoa,
                        idCentro = DF.IdCentroDeCusto,
                        DataLancamento = now,
                        DataCompensado = now,
                        DataOcorrencia = now,
                        DataVencimento = now,
                        Documento = item.Documento,
                        Historico = $"{DF.ModeloExtenso}{DF.Numero} - {DF.Nome}",
                        Valor = item.vPagFinal,
                        idGFinanceiro = item.GFinanceiro.idGFinanceiro,
                        idEmitente = EmitentePadrao.idEmitente,
                        NumControle = DF.idDFiscal.ToString(),
                        Obs = $"Lançamento gerado pelo emissor de {DF.ModeloExtenso} referente a Nota número {DF.Numero}, série {DF.Serie}.\nChave de acesso: {DF.ChaveNFe}\n{DF.InfoContribuinte}",
                        idConta = item.idCCP
                    };

                    var objLPix = new BLLLancamentos();
                    objLPix.Incluir(LctPix, null);
                }

                // Every payment is logged, including those whose kind or setting produced no
                // record.
                ExibirLinhaLog(item.ToString());
            }
        }

        #region Info Pagamento

        /// <summary>
        /// Shows the live character count of the service description.
        /// </summary>
        private void txtDiscriminacao_TextChanged(object sender, EventArgs e)
        {
            lblQtdCarac.Text = txtDiscriminacao.Text.Length.ToString();
        }

        #endregion

        #region Info retenções (ISSQN e Retenção Federal)

        /// <summary>
        /// Turns each retention amount into a percentage of the ISS base, e.g. a PIS of 6.50 on a
        /// base of 1000.00 gives 0.65. Then the note totals are recalculated.
        /// </summary>
        private void CamposRetencao_Leave(object sender, EventArgs e)
        {
            Decimal baseCalculo = txtBaseCalcISS.Valor;

            // A zero base would make the decimal division throw, so the percentages are left
            // untouched.
            if (baseCalculo == 0)
                return;

            txtPercRetPIS.Text = ((txtValRetPIS.Valor / baseCalculo) * 100).ToString();
            txtPercRetCSLL.Text = ((txtValRetCSLL.Valor / baseCalculo) * 100).ToString();
            txtPercBaseCalcIRRF.Text = ((txtBaseCalcIRRF.Valor / baseCalculo) * 100).ToString();
            txtPercRetIRRF.Text = ((txtValRetIRRF.Valor / baseCalculo) * 100).ToString();
            txtPercBaseRetPrevSocial.Text = ((txtBaseRetPrevSocial.Valor / baseCalculo) * 100).ToString();
            txtPercRetCOFINS.Text = ((txtValRetCOFINS.Valor / baseCalculo) * 100).ToString();
            txtPercRetPrevSocial.Text = ((txtRetPrevSocial.Valor / baseCalculo) * 100).ToString();

            CalcularNF();
        }

        /// <summary>
        /// The reverse of CamposRetencao_Leave: each amount is rebuilt as the ISS base times the
        /// field's ValorPercentual. A zero base simply yields zero amounts, so no guard is needed.
        /// </summary>
        private void CamposPorcentagemRetencao_Leave(object sender, EventArgs e)
        {
            Decimal baseCalculo = txtBaseCalcISS.Valor;

            txtValRetPIS.Text = (baseCalculo * txtPercRetPIS.ValorPercentual).ToString();
            txtValRetCSLL.Text = (baseCalculo * txtPercRetCSLL.ValorPercentual).ToString();
            txtBaseCalcIRRF.Text = (baseCalculo * txtPercBaseCalcIRRF.ValorPercentual).ToString();
            txtValRetIRRF.Text = (baseCalculo * txtPercRetIRRF.ValorPercentual).ToString();
            txtBaseRetPrevSocial.Text = (baseCalculo * txtPercBaseRetPrevSocial.ValorPercentual).ToString();
            txtValRetCOFINS.Text = (baseCalculo * txtPercRetCOFINS.ValorPercentual).ToString();
            txtRetPrevSocial.Text = (baseCalculo * txtPercRetPrevSocial.ValorPercentual).ToString();

            CalcularNF();
        }

        #endregion

        #region Grid Pessoa

        #region Preenche Datagrid

        /// <summary>
        /// Receives the loaded people on the UI thread. It keeps the full list in ListaDePessoas as
        /// the unfiltered source for FiltrarLocalizar, binds it, and restores the cursors that
        /// CarregarGridPessoas set to wait.
        /// </summary>
        private void preencheDataGrid(List<PessoasGrid> dt)
        {
            ListaDePessoas = dt;

            dgvListarPessoas.DataSource = ListaDePessoas;

            // Column layout is applied once per form instance; confGridPessoas stops reloads from
            // reconfiguring the grid.
            if (!confGridPessoas)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvListarPessoas, string.Empty);
                confGridPessoas = true;
            }

            // Text typed while the load was running is applied as a filter once the data arrives.
            if (txtPessoa.Text != string.Empty)
                FiltrarLocalizar();

            // With a person already chosen and the list collapsed, focus moves on to the nature
            // field; otherwise it returns to the search box for more typing.
            if (pessoa != null && !dgvListarPessoas.Visible)
            {
                cboNatureza.Focus();
            }
            else
            {
                txtPessoa.Focus();
                txtPessoa.SelectAll();
            }

            dgvListarPessoas.Cursor = Cursors.Default;
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region Thread

        /// <summary>
        /// Runs on a worker thread. The query executes here, and BeginInvoke passes the result to
        /// preencheDataGrid so the grid is only touched on the UI thread.
        /// </summary>
        private void ThreadPessoas()
        {
            try
            {
                CarregarPessoas Carregar = preencheDataGrid;
                // When a document exists, the query is narrowed to its current person by an extra
                // SQL clause built from DF.idPessoa; without one, every client is loaded.
                if (DF != null)
                    this.BeginInvoke(Carregar, ObjP.LocalizarPessoa($"AND p.idPessoa = {DF.idPessoa}", TipoPessoa.Cliente, true));
                else
                    this.BeginInvoke(Carregar, ObjP.LocalizarPessoa(string.Empty, TipoPessoa.Cliente, false));
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same hand-off as ThreadPessoas but loads people of every type, with no narrowing clause.
        /// </summary>
        private void ThreadPessoasTodos()
        {
            try
            {
                CarregarPessoas Carregar = preencheDataGrid;
                this.BeginInvoke(Carregar, ObjP.LocalizarPessoa(string.Empty, TipoPessoa.Todos, true));
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region CarregarGrid

        /// <summary>
        /// Starts the load without blocking the form. The wait cursor is set before the thread
        /// starts and is cleared by preencheDataGrid when the data arrives.
        /// </summary>
        private void CarregarGridPessoas()
        {
            System.Threading.Thread t;

            t = new System.Threading.Thread(ThreadPessoas);

            this.Cursor = Cursors.WaitCursor;
            dgvListarPessoas.Cursor = Cursors.WaitCursor;

            t.Start();
        }

        #endregion

        #region Filtrar Grid

        /// <summary>
        /// Narrows the grid to people whose name, CPF/CNPJ, auxiliary id or person id contains the
        /// typed text. A new list is bound each time, so ListaDePessoas stays complete for later
        /// searches.
        /// </summary>
        private void FiltrarLocalizar()
        {
            var termo = txtPessoa.Text?.Trim().ToLower();

            // Empty or blank text restores the full list.
            if (string.IsNullOrEmpty(termo))
            {
                dgvListarPessoas.DataSource = ListaDePessoas;
                return;
            }

            // Only the name is lowercased before matching. The other fields are matched as plain
            // text, so "12" matches person id 312 as well as a name containing "12".
            bool _busca(PessoasGrid item) =>
                (item.Nome ?? "").ToLower().Contains(termo) ||
                Convert.ToString((item.CPFCNPJ ?? "")).Contains(termo) ||
                Convert.ToString(item.idAuxiliar).Contains(termo) ||
                Convert.ToString(item.idPessoa).Contains(termo);

            dgvListarPessoas.DataSource = ListaDePessoas
                .Where(_busca)
                .ToList();
        }

        #endregion

        #region Ação do grid

        private void txtPessoa_TextChanged(object sender, EventArgs e) => FiltrarLocalizar();

        private void dgvListarPessoas_VisibleChanged(object sender, EventArgs e)
        {
            // The panel grows to 302 to show the list and shrinks back to 72 for the compact view.
            pnDestinatario.Height = dgvListarPessoas.Visible ? 302 : 72;
        }

        /// <summary>
        /// Arrow keys hand focus to the list when it has rows. Enter either loads the list, opens
        /// it to choose among several rows, or picks the only row.
        /// </summary>
        private void txtPessoa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;

                if (dgvListarPessoas.Rows.Count > 0)
                    dgvListarPessoas.Focus();
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;

                // An empty or unbound list means nothing has been loaded yet, so the list is shown
                // and the asynchronous load is started instead of selecting.
                if (((dgvListarPessoas.DataSource as List<PessoasGrid>)?.Count ?? 0) == 0)
                {
                    dgvListarPessoas.Visible = true;
                    CarregarGridPessoas();
                    return;
                }

                if (dgvListarPessoas.Rows.Count > 1)
                {
                    dgvListarPessoas.Visible = true;
                    dgvListarPessoas.Focus();
                }
                else SelecionarPessoa();
            }
        }

        /// <summary>
        /// Fills the destination fields from pessoa, which the caller must already have loaded. It
        /// also loads the chosen address and collapses the list.
        /// </summary>
        private void TrocarPessoa(long idPessoa, int idEndereco)
        {
            // An address id of zero or less means no address, and the address box is cleared.
            if (idEndereco > 0)
            {
                endereco = ObjP.ExibirEndereco(idPessoa, idEndereco);
            }
            else endereco = null;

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

            // Authorization flags are set only for a new document or one with status "NF". Titles
            // need authorization when the person is flagged xPrazo, or has overdue titles while
            // Config.FormaPagtoBloqTitVenc is on.
            if (DF == null || DF.Status == "NF")
            {
                solSenhaCheque = pessoa.xCheque;
                solSenhaTitulo = pessoa.xPrazo || (pessoa.TitulosVencidos && Config.FormaPagtoBloqTitVenc);
            }

            // The person's message and observation pop up only for status "NF". Any existing
            // document still takes the new person's id and data.
            if (DF != null)
            {
                if (DF.Status == "NF")
                {
                    if (pessoa.xExibirMensagem)
                        MessageBox.Show($"MENSAGEM:\n\n{pessoa.Mensagem}", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    if (pessoa.xExibirObs)
                        MessageBox.Show($"OBSERVAÇÃO:\n\n{pessoa.Obs}", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                DF.idPessoa = pessoa.idPessoa;
                DF.destinatario = pessoa;
            }
        }

        /// <summary>
        /// Acts only when exactly one row is selected and it is bound to a PessoasGrid item.
        /// </summary>
        private void SelecionarPessoa()
        {
            if (dgvListarPessoas.SelectedRows.Count == 1)
            {
                var obj = dgvListarPessoas.SelectedRows[0].DataBoundItem as PessoasGrid;

                if (obj != null)
                {
                    SelecionarPessoa(obj.idPessoa, obj.idEndereco);
                }
            }
        }

        private void SelecionarPessoa(long idPessoa, int idEndereco)
        {
            // The full record is loaded here because TrocarPessoa reads its fields from pessoa, so
            // this assignment must come first.
            pessoa = ObjP.Exibir(idPessoa);
            // The ISS deduction box follows the person's setting and becomes unchecked when the
            // person is not found. In that case the rest of the form is left as it was.
            chkDeduzir.Checked = pessoa?.xDeduzISS ?? false;

            if (pessoa == null)
                return;

            TrocarPessoa(idPessoa, idEndereco);

            cboNatureza.Focus();
        }

        #endregion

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
        /// Opens the search dialog modally. A save there reloads the list, and a pick selects that
        /// person with their address, or with no address (0) when none was chosen.
        /// </summary>
        private void btLocalizarPessoa_Click(object sender, EventArgs e)
        {
            var tela = new frmPessoasLocalizar(false);
            tela.ShowInTaskbar = false;
            tela.ShowDialog();

            if (tela.ClicouGravar)
                CarregarGridPessoas();

            if (tela.SelecionouPessoa)
            {
                // The load started here runs on its own thread, so the selection below goes ahead
                // without waiting for it.
                if (dgvListarPessoas.DataSource == null)
                {
                    CarregarGridPessoas();
                }

                SelecionarPessoa(tela.Pessoa.idPessoa, tela.Endereco?.idEndereco ?? 0);
            }
        }

        /// <summary>
        /// Leaving the box with the list closed puts back the chosen person's name, discarding any
        /// half-typed search text.
        /// </summary>
        private void txtPessoa_Leave(object sender, EventArgs e)
        {
            if (!dgvListarPessoas.Visible && pessoa != null)
                txtPessoa.Text = pessoa.Nome;
        }

        /// <summary>
        /// The first click triggers the load. Every click opens the list and selects the text so a
        /// new search can be typed over it.
        /// </summary>
        private void txtPessoa_Click(object sender, EventArgs e)
        {
            if (dgvListarPessoas.DataSource == null)
                CarregarGridPessoas();

            dgvListarPessoas.Visible = true;
            txtPessoa.Focus();
            txtPessoa.SelectAll();
        }

        #endregion
        #endregion
    }
}

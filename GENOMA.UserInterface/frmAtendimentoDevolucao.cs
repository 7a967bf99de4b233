/*
 * Loads a return document by id, together with the sale it came from and that sale's client and
 * address. It then builds one item control per non-cancelled sale item and keeps the quantity and
 * value totals current as return quantities are typed. Gravar checks the quantities and asks for
 * the financial option before writing the header and the item rows. It then either offers to
 * conclude the return, when there is no register and cash was chosen, or concludes it here.
 * Concluding means a cash entry or a voucher title, stock added back, the document closed, and a
 * register withdrawal with printing when a register is set. Closing the form before a successful
 * save deletes the return document.
 */
using DevExpress.Utils;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimentoDevolucao : Form
    {
        /// <summary>
        /// One business-layer instance is shared for loading, updating, inserting items, closing,
        /// reopening, deleting and printing the return document.
        /// </summary>
        private readonly BLLAtendimentos objAtend = new BLLAtendimentos();
        /// <summary>
        /// Holds the return document being edited, loaded in Exibir and read by every later step.
        /// Its idAtendimentoOrigem points to the sale whose items are listed for return.
        /// </summary>
        private Atendimentos OutroDoc;
        /// <summary>
        /// Becomes true only inside Gravar after the header and items are saved. While it is false,
        /// FormClosing deletes OutroDoc.
        /// </summary>
        public bool gravou = false;
        /// <summary>
        /// Holds the item controls whose rows were already inserted. When Gravar runs again after a
        /// later step failed, these controls are skipped, so the same row is not inserted twice.
        /// </summary>
        private readonly HashSet<ctrAtendimentoDevolucaoItem> itensGravados = new HashSet<ctrAtendimentoDevolucaoItem>();

        /// <summary>
        /// This constructor sets no register, so caixa stays null and Gravar treats the return as
        /// having no register.
        /// </summary>
        public frmAtendimentoDevolucao(long idAtendimento)
        {
            InitializeComponent();
            Exibir(idAtendimento);
        }

        /// <summary>
        /// Keeps the register for Gravar. There, a register with idCaixa above zero turns a cash
        /// refund into a SANGRIA entry, a withdrawal and a print.
        /// </summary>
        public frmAtendimentoDevolucao(long _idAtendimento, Caixas _caixa)
        {
            InitializeComponent();
            caixa = _caixa;
            Exibir(_idAtendimento);
        }
        /// <summary>
        /// Stays null when the first constructor is used. Gravar checks for null and for idCaixa
        /// above zero before using register fields.
        /// </summary>
        private Caixas caixa;

        /// <summary>
        /// Adds up, over the item controls on tpItens, the quantity to return and ValorUnitarioReal
        /// times that quantity. The header panel and the separator fail the type test and are
        /// skipped. Example: 2 at 10.50 and 1.5 at 4.00 gives 3.500 and 27.00. Gravar parses
        /// lblValorTotal back, so this label is the value that gets saved.
        /// </summary>
        private void CalcularTotais()
        {
            decimal qtdDevolvidar = 0;
            decimal totalItens = 0;
            foreach (Control ctrl in tpItens.Controls)
            {
                if (ctrl is ctrAtendimentoDevolucaoItem)
                {
                    ctrAtendimentoDevolucaoItem atItem = (ctrAtendimentoDevolucaoItem)ctrl;
                    qtdDevolvidar += atItem.txtQtdDevolver.Valor;
                    totalItens += (atItem.atendItem.ValorUnitarioReal * atItem.txtQtdDevolver.Valor);
                }
            }
            lblQtdItens.Text = qtdDevolvidar.ToString("N3");
            lblValorTotal.Text = totalItens.ToString("N2");
        }

        /// <summary>
        /// Exibir attaches this to every item's txtQtdDevolver.TextChanged, so the totals refresh
        /// on each edit.
        /// </summary>
        private void CalcularTotais_TextChanged(object sender, EventArgs e)
        {
            CalcularTotais();
        }


        private void Exibir(long idAtendimento)
        {
            OutroDoc = objAtend.Exibir(idAtendimento);
            // The item list comes from the origin sale, while client, address and header data come
            // from the return document itself.
            Atendimentos tip = objAtend.Exibir(OutroDoc.idAtendimentoOrigem);
            BLLPessoas blPessPessoa = new BLLPessoas();
            Pessoas pessoa = blPessPessoa.Exibir(OutroDoc.idPessoa);
            Enderecos endereco = blPessPessoa.ExibirEndereco(OutroDoc.idPessoa, OutroDoc.idEndereco);
            lblNomeCliente.Text = pessoa.idAuxiliar.ToString() + " - " + pessoa.Nome + " (" + pessoa.CPFCNPJ + ")";
            // Addresses of type R show TipoRural and NomeRural instead of street and number.
            if (endereco.Tipo != "R") lblEnderecoCliente.Text = endereco.Logradouro + ", " + endereco.Numero + " - " + endereco.Bairro + " - " + endereco.Cidade + "/" + endereco.idUF;
            else lblEnderecoCliente.Text = endereco.TipoRural + " " + endereco.NomeRural + " - " + endereco.Bairro + " - " + endereco.Cidade + "/" + endereco.idUF;

            ctrAtendimentoDevolucaoItem atendItem;
            foreach (var item in tip.Itens)
            {
                // Cancelled sale items are never offered for return.
                if (item.Cancelado) continue;
                atendItem = new ctrAtendimentoDevolucaoItem(item);
                atendItem.Dock = DockStyle.Top;
                tpItens.Controls.Add(atendItem);
                atendItem.txtQtdDevolver.TextChanged += new EventHandler(CalcularTotais_TextChanged);
                // Each control is brought to the front of the z-order, so it docks after the
                // earlier ones. Rows therefore stack below the column header in the sale's item
                // order.
                atendItem.BringToFront();
                atendItem.Show();
            }
            #region "Dados"
            lblNumero2.Text = OutroDoc.idAtendimento.ToString();
            lblAbertura2.Text = Convert.ToDateTime(OutroDoc.Abertura).ToString("G");
            lblAtualizacao2.Text = Convert.ToDateTime(OutroDoc.Atualizacao).ToString("G");
            // Neither date set means Aberto. Fechamento is tested first, so it wins over a
            // cancellation date, shows the closing panel and tints blue. A cancellation alone
            // tints coral.
            if (OutroDoc.Fechamento == null && OutroDoc.DataCancelamento == null)
            {
                lblStatus2.Text = "Aberto";
            }
            if (OutroDoc.Fechamento != null)
            {
                lblFechamento2.Text = Convert.ToDateTime(OutroDoc.Fechamento).ToString("G");
                pnFechamento.Visible = true;
                lblStatus2.Text = "Fechado";
                pnNumero.BackColor2 = pnStatus.BackColor2 = Color.LightBlue;
            }
            else if (OutroDoc.DataCancelamento != null)
            {
                lblStatus2.Text = "Cancelado";
                pnNumero.BackColor2 = pnStatus.BackColor2 = Color.LightCoral;
            }
            txtInfoInterna.Text = OutroDoc.InfoInterna;
            txtObs.Text = OutroDoc.Observacoes;
            // Processes pending window messages so the filled labels and rows repaint.
            Application.DoEvents();
            #endregion
        }

        /// <summary>
        /// Returns true when any item reports qtdInvalida, stopping at the first one, or when no
        /// item has a quantity above zero. Example: quantities 0 and 0 give true, and 0 and 2 give
        /// false. An empty list also counts as invalid.
        /// </summary>
        private bool QuantidadeInvalida()
        {
            bool qtdInvalida = false;
            bool todasenvala = true;
            foreach (Control ctrl in tpItens.Controls)
            {
                if (ctrl is ctrAtendimentoDevolucaoItem)
                {
                    ctrAtendimentoDevolucaoItem atItem = (ctrAtendimentoDevolucaoItem)ctrl;
                    if (atItem.qtdInvalida)
                    {
                        qtdInvalida = true;
                        break;
                    }
                    if (atItem.txtQtdDevolver.Valor > 0) todasenvala = false;
                }
            }
            return qtdInvalida || todasenvala;
        }

        /// <summary>
        /// Checks come first, then the option dialog, the header update, the item inserts, and
        /// finally the conclusion steps. The conclusion steps and the gravou flag only run when
        /// exibirMensagem is true, which is what btGravar passes.
        /// </summary>
        private void Gravar(bool exibirMensagem)
        {
            if (exibirMensagem)
            {
                // The button is disabled for the whole operation and re-enabled in the outer
                // finally, so a second click cannot start a parallel save.
                this.btGravar.Enabled = false;
                Application.DoEvents();
            }

            try
            {
                if (QuantidadeInvalida())
                {
                    MessageBox.Show("Um ou mais itens estão com a quantidade a devolver inválida.\n\nA quantidade a ser devolvida deve ser maior que zero e menor ou igual a quantidade vendida menos a quantidade já devolvida.", "Quantidade inválida...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // This group is used by both the cash entry and the voucher title, so the check
                // stops the save before anything is written.
                if (Config.idGFinanceiroDevolvVenda <= 0)
                {
                    MessageBox.Show("É necessário configurar o Grupo Financeiro\npara Devolução de Venda.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                #region "Forma de devolução em crédito ou venda"
                frmOpcoesDevolucaoFinanceiro frmOpcoDev = new frmOpcoesDevolucaoFinanceiro(OutroDoc);
                frmOpcoDev.ShowInTaskbar = true;
                frmOpcoDev.ShowDialog();
                // Closing the options dialog without a choice returns before any data is changed.
                if (frmOpcoDev.formaEscolhida == OpcaoDevolucaoFinanceiro.Nenhuma) return;
                #endregion
                #region "Gravar altereções na devolução"
                // Total and TotalP both take the displayed total, parsed with the current culture
                // like its N2 formatting.
                OutroDoc.Total = OutroDoc.TotalP = Convert.ToDecimal(lblValorTotal.Text);
                OutroDoc.Observacoes = txtObs.Text;
                OutroDoc.InfoInterna = txtInfoInterna.Text;
                // Alterar returns the new update time, which is shown after the items are saved.
                OutroDoc.Atualizacao = objAtend.Alterar(OutroDoc, false, true);
                #endregion
                #region "Itens da devolução"
                ctrAtendimentoDevolucaoItem atItem;
                AtendimentosItens item;
                foreach (Control ctrl in tpItens.Controls)
                {
                    if (ctrl is ctrAtendimentoDevolucaoItem)
                    {
                        atItem = (ctrAtendimentoDevolucaoItem)ctrl;
                        // Only rows with a quantity above zero that were not inserted in an
                        // earlier attempt are written.
                        if (atItem.txtQtdDevolver.Valor > 0 && !itensGravados.Contains(atItem))
                        {
                            item = atItem.atendItem;
                            // The item object is the control's copy of the sale item. Its fields
                            // are overwritten for the insert and restored if the insert throws, so
                            // a retry starts again from the sale values.
                            var qtdOriginal = item.Quantidade;
                            var descontoOriginal = item.DescontoTotal;
                            var acrescimoOriginal = item.AcrescimoTotal;
                            var idAtendOriginal = item.idAtendimento;
                            item.Quantidade = atItem.txtQtdDevolver.Valor;
                            // Discount and surcharge are prorated by returned over sold quantity.
                            // Example: a discount of 6.00 on 3 sold with 2 returned gives 6 / 3 ×
                            // 2 = 4.00.
                            item.DescontoTotal = atItem.atendItem.DescontoTotal / Convert.ToDecimal(atItem.lblQtdVendida.Text) * atItem.txtQtdDevolver.Valor;
                            item.AcrescimoTotal = atItem.atendItem.AcrescimoTotal / Convert.ToDecimal(atItem.lblQtdVendida.Text) * atItem.txtQtdDevolver.Valor;
                            // The row is inserted under the return document, and the sale id is
                            // passed separately.
                            item.idAtendimento = OutroDoc.idAtendimento;
                            try
                            {
                                objAtend.IncluirItemDevolucao(item, OutroDoc.idAtendimentoOrigem);
                            }
                            catch
                            {
                                item.Quantidade = qtdOriginal;
                                item.DescontoTotal = descontoOriginal;
                                item.AcrescimoTotal = acrescimoOriginal;
                                item.idAtendimento = idAtendOriginal;
                                throw;
                            }
                            // The control is recorded only after a successful insert, so a failed
                            // row is retried on the next Gravar.
                            itensGravados.Add(atItem);
                        }
                    }
                }
                #endregion
                lblAtualizacao2.Text = Convert.ToDateTime(OutroDoc.Atualizacao).ToString("G");
                Application.DoEvents();
                if (exibirMensagem)
                {
                    gravou = true;

                    #region "Pergunta se pode finalizar devolução"
                    // With no register and a cash refund, the user may conclude through the
                    // separate concluding form, which needs the CON_DEV_ATE_FAT permission. Every
                    // other case is concluded below in this form.
                    if (caixa == null && frmOpcoDev.formaEscolhida == OpcaoDevolucaoFinanceiro.EmDinheiro)
                    {
                        if (MessageBox.Show("Devolução gravada com sucesso!\n\nDeseja concluir essa devolução agora?", "Gravando e/ou Concluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (!Permissao.Permitir("CON_DEV_ATE_FAT", true)) return;
                            frmAtendimentoDevolucaoConcluir frm = new frmAtendimentoDevolucaoConcluir(OutroDoc.idAtendimento, caixa);
                            frm.ShowInTaskbar = false;
                            frm.ShowDialog();
                        }
                    }
                    else
                    {
                        #region "Concluir a devolução no próprio módulo"
                        // Tells the catch block whether stock was already increased, so
                        // DevolucaoAbrir receives that fact.
                        bool devolvidoEstoque = false;
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            if (frmOpcoDev.formaEscolhida == OpcaoDevolucaoFinanceiro.EmDinheiro)
                            {
                                #region "Fazer lançamentos"
                                DateTime data = BLLGeral.DataHoraServidor;
                                BLLLancamentos objLanc = new BLLLancamentos();
                                Lancamentos lanc = new Lancamentos();
                                lanc.DataCompensado = data;
                                lanc.DataLancamento = data;
                                lanc.DataOcorrencia = data;
                                lanc.DataVencimento = data;
                                // With a register, Documento is SANGRIA and the history carries DV
                                // plus the id. Without one, Documento is DV plus the id, for
                                // example DV152.
                                if (caixa != null && caixa.idCaixa > 0)
                                {
                                    lanc.Documento = "SANGRIA";
                                    lanc.Historico = "DV" + OutroDoc.idAtendimento.ToString() + " - " + OutroDoc.Pessoa.Nome;
                                }
                                else
                                {
                                    lanc.Documento = "DV" + OutroDoc.idAtendimento.ToString();
                                    lanc.Historico = lanc.Documento + " - " + OutroDoc.Pessoa.Nome;
                                }
                                lanc.idAtendimento = OutroDoc.idAtendimento;
                                lanc.idConta = caixa.idConta;
                                lanc.idEmitente = EmitentePadrao.idEmitente;
                                lanc.idGFinanceiro = Config.idGFinanceiroDevolvVenda;
                                lanc.Obs = "Lançamento efetuado pelo sistema de Fatura.\n" + OutroDoc.Observacoes;
                                lanc.Valor = Convert.ToDecimal(lblValorTotal.Text);
                                // The cost center is fixed at 1 here and on the voucher title.
                                lanc.idCentro = 1;
                                if (caixa != null && caixa.idCaixa > 0)
                                    lanc.idCaixa = caixa.idCaixa;
                                objLanc.Incluir(lanc);
                                #endregion
                            }
                            else if (frmOpcoDev.formaEscolhida == OpcaoDevolucaoFinanceiro.GerarValeCompra)
                            {
                                #region "Título de Vale Compra"
                                Titulos titVale = new Titulos();
                                titVale.RP = "P";
                                titVale.idCentro = 1;
                                titVale.idPessoa = OutroDoc.idPessoa;
                                titVale.idAtendimento = OutroDoc.idAtendimento;
                                titVale.Documento = "VC." + OutroDoc.idAtendimento.ToString();
                                titVale.Historico = titVale.Documento + " - " + OutroDoc.Pessoa.Nome;
                                titVale.Emissao = BLLGeral.DataHoraServidor;
                                // The due date is 30 days after the server time, with the time of
                                // day dropped.
                                titVale.Vencimento = titVale.Emissao.AddDays(30).Date;
                                titVale.Valor = OutroDoc.TotalP;
                                titVale.Total = OutroDoc.TotalP;
                                titVale.Portador = "VALE COMPRA";
                                titVale.NumControle = OutroDoc.idAtendimento.ToString();
                                titVale.idEmitente = EmitentePadrao.idEmitente;
                                titVale.idGFinanceiro = Config.idGFinanceiroDevolvVenda;
                                if (caixa != null) titVale.idContaPrevista = caixa.idConta;
                                titVale.Nominal = frmOpcoDev.nominal;
                                titVale.Obs = String.Format("Título gerado pela Devolução número {0}", OutroDoc.idAtendimento);

                                BLLTitulos bllTit = new BLLTitulos();
                                // After inclusion the title is read back by its id, so the voucher
                                // is printed from the stored record.
                                bllTit.Incluir(titVale, titVale.Valor, 1, 0);
                                titVale = bllTit.Exibir(titVale.idTitulo, false);

                                // The voucher is output as HTML unless a mini printer is
                                // configured, in which case its model is used.
                                if (!Config.MiniImpressora)
                                    bllTit.ValeCompra_HTML(titVale);
                                else
                                    bllTit.ValeCompra_MiniImpressora(titVale, Config.ModeloMiniImpressora);
                                #endregion
                            }

                            // Every item of the return document is read back from storage and its
                            // quantity added to stock, whichever financial option was taken.
                            BLLItens objItens = new BLLItens();
                            List<AtendimentosItens> l = objAtend.ListaAtendItens(OutroDoc.idAtendimento);
                            foreach (AtendimentosItens it in l)
                            {
                                objItens.EstoqueAdd(it.idItem, it.idCodBarras, it.Quantidade);
                                devolvidoEstoque = true;
                            }

                            // Closes the document with the total, using the register's account and
                            // id when idCaixa is above zero, and otherwise the default cash
                            // account and 0.
                            objAtend.DevolucaoFechar(OutroDoc.idAtendimento, Convert.ToDecimal(lblValorTotal.Text), 0, (caixa != null && caixa.idCaixa > 0) ? caixa.idConta : Config.idContaCaixaPadrao, (caixa != null && caixa.idCaixa > 0) ? caixa.idCaixa : 0);
                            #region "Se tiver caixa e for em dinheiro..."
                            // With a register, the total is withdrawn from it and the print dialog
                            // follows.
                            if (caixa != null && caixa.idCaixa > 0)
                            {
                                BLLCaixas objCax = new BLLCaixas();
                                objCax.Sangria(Convert.ToDecimal(lblValorTotal.Text), caixa.idCaixa);
                                Imprimir();
                            }
                            #endregion

                            MessageBox.Show("Devolução concluída com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Close();
                        }
                        catch (Exception ex)
                        {
                            // Any failure while concluding reopens the document, passing whether
                            // stock was already added, then reports the error.
                            objAtend.DevolucaoAbrir(OutroDoc.idAtendimento, true, devolvidoEstoque);
                            MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                        #endregion
                    }
                    #endregion
                    // Because gravou is already true, FormClosing keeps the document.
                    Close();

                }
            }
            catch (Exception ex)
            {
                // On a failure in the checks, the header or the items, the form stays open and
                // rows already inserted stay in itensGravados.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (exibirMensagem)
                {
                    this.btGravar.Enabled = true;
                    Application.DoEvents();
                }
            }
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            Gravar(true);
        }

        private void btSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmAtendimentoDevolucao_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void btObs_Click(object sender, EventArgs e)
        {
            frmObservacoesSelecionar frm = new frmObservacoesSelecionar();
            frm.ShowDialog();
            if (!String.IsNullOrEmpty(frm.obsSelecionada))
                txtObs.Text = frm.obsSelecionada;
        }

        /// <summary>
        /// Leaving through Sair, the window button, or after Gravar returned early (invalid
        /// quantities, missing group, no option chosen) deletes the return document.
        /// </summary>
        private void frmAtendimentoDevolucao_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!gravou)
                objAtend.Excluir(OutroDoc.idAtendimento, false);
        }

        #region "IMPRESSÃO"

        /// <summary>
        /// Passes the eleven print choices unchanged, together with the document id.
        /// </summary>
        private void CriaHtml(Boolean imprimirValores_produtos, Boolean imprimirValores_servicos, Boolean imprimirValores_total, Boolean imprimirDocumentos, Boolean imprimirEndereco, Boolean imprimirTelefones, bool impDuasVias, bool impIdentificadores, bool impCanhoto, bool impDeclaracao, bool impFormaPagto)
        {
            objAtend.ImprimeHtml(OutroDoc.idAtendimento, imprimirValores_produtos, imprimirValores_servicos, imprimirValores_total, imprimirDocumentos, imprimirEndereco, imprimirTelefones, impDuasVias, impIdentificadores, impCanhoto, impDeclaracao, impFormaPagto);
        }
        /// <summary>
        /// Prints only when a mini printer is configured; otherwise it does nothing.
        /// </summary>
        private void ImprimirMatricial()
        {
            if (Config.MiniImpressora)
                objAtend.AtendimentoNaoFiscal(OutroDoc.idAtendimento, Config.ModeloMiniImpressora);
        }

        /// <summary>
        /// The print dialog receives the client's e-mail addresses, and nothing happens unless
        /// print or e-mail is chosen. For printing, impressao.html from the startup folder opens
        /// when no attendant printer path and no mini printer are set; otherwise ImprimirMatricial
        /// runs.
        /// </summary>
        private void Imprimir()
        {
            BLLPessoas objPess = new BLLPessoas();
            Pessoas pessoa = objPess.Exibir(OutroDoc.idPessoa);
            frmOutroDocumentoImprime frmImp = new frmOutroDocumentoImprime(pessoa.Emails, 0);
            frmImp.ShowDialog();
            if (!frmImp.Imprimir && !frmImp.Email) return;
            CriaHtml(frmImp.ImprimirValores_Produtos, frmImp.ImprimirValores_Servicos, frmImp.ImprimirValores_Total, frmImp.ImprimirDocumentos, frmImp.ImprimirEndereco, frmImp.ImprimirTelefones, frmImp.ImprimirDuasVias, frmImp.ImprimirIdentificadores, frmImp.ImprimirCanhoto, frmImp.ImprimirDeclaracao, frmImp.ImprimirFormaPagto);
            if (frmImp.Imprimir)
            {
                if (String.IsNullOrEmpty(Config.CaminhoImpressoraAtendimento) && !Config.MiniImpressora) Auxiliar.Abrir.HTML(Application.StartupPath + @"\impressao.html");
                else ImprimirMatricial();
            }
        }
        #endregion
    }
}

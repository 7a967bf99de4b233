/*
 * Handles the editing and saving of a service invoice (NFS-e) on this form. NovaNota puts the form
 * in insert mode. gravarNF validates the screen, copies it into the shared DF document and inserts
 * or updates it through ObjDF. Gravar wraps that call and sets the menus from its result, while
 * Alterar reopens a stored note for editing. The tipo field ("I" or "A"), DF, pessoa and endereco
 * are shared across these methods, and the first successful insert switches tipo to "A" so later
 * saves update the same DF. Closing the form may delete a note left in status "NF".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using zFerramentas;
using GENOMA.Modelos;
using GENOMA.BLL;
using GENOMA.UserGeral;
using Auxiliar;

namespace GENOMA.UserInterface
{
    public partial class frmNFSeFocus : Form
    {
        #region"Métodos"

        /// <summary>
        /// Sets tipo to "I" and drops DF so the next gravarNF builds a new document. It clears the
        /// tabs and disables the actions that need a stored note. It then sets defaults for dates,
        /// combos and series, and asks for the next number.
        /// </summary>
        private void NovaNota()
        {
            Cursor = Cursors.WaitCursor;

            this.tipo = "I";
            AtivarEdicao(true);
            Utilidades.LimparTelas(tabNotaFiscal, false);
            DF = null;
            arquivoPDF = string.Empty;
            txtNumNF.Text = string.Empty;
            this.mnuCancelarNFe.Enabled = false;
            this.mnuEnviarEmail.Enabled = false;
            this.mnuEnviarWhats.Enabled = false;
            this.mnuConsultarNFSe.Enabled = false;
            this.mnuAlterar.Enabled = false;
            this.mnuGerarBoleto.Enabled = false;
            this.mnuImprimir.Enabled = false;
            this.pnNotaExistente.Visible = false;
            this.tabNotaFiscal.SelectedTabPage = this.tpPrincipal;
            this.txtDSaida.Text = DateTime.Today.ToShortDateString();
            this.txtHSaida.Text = DateTime.Now.ToShortTimeString();
            // The chained assignment puts all three combos on index 1 at once.
            cboTipoOperacao.SelectedIndex = cboFormaPagto.SelectedIndex = cboFinalidade.SelectedIndex = 1;
            this.txtDEmissao.Text = DateTime.Today.ToShortDateString();


            CarregarNaturezaOperacao(TipoNatOpe.Saida, NatOperacao);

            CarregarResponsavel(-1);

            Cursor = Cursors.Default;

            // Rows are removed from the top one at a time until the grid is empty.
            while (dgvItens.Rows.Count > 0)
                dgvItens.Rows.Remove(dgvItens.Rows[0]);

            // An empty list leaves the payments grid with zero rows. gravarNF checks that row
            // count, and ExcluirNFNaoConcluida treats any row as an existing payment.
            dgvPagtos.DataSource = new List<DetalhesPagtoResumo>();
            lblTotalN.Text = lblTotalInformado.Text = "0,00";
            // This series is only a default, because ProximoNumero below overwrites txtSerie with
            // the series it receives.
            this.txtSerie.Text = "1";

            ProximoNumero();
            lblNumeroNota.Enabled = txtNumNF.Enabled = lblSerieNota.Enabled = txtSerie.Enabled = this.mnuImpAtend.Enabled = true;

            BotoesFormularios BOTOES = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            BOTOES.AlterarEnabled();

            this.txtSerie.Focus();
        }
        /// <summary>
        /// Asks ObjDF for the next "SE" number in production, passing DF's id or 0 when DF is null.
        /// Item1 is the number, kept in previa_numNFS and shown in txtNumNF, and Item2 is the
        /// series.
        /// </summary>
        private void ProximoNumero()
        {
            Tuple<int, int> nfDados = ObjDF.ProximoNumDFiscal(false, "SE", DF?.idDFiscal ?? 0, AmbienteNFe.Producao);
            previa_numNFS = nfDados.Item1.ToString();
            txtNumNF.Text = previa_numNFS;
            txtSerie.Text = nfDados.Item2.ToString();
        }
        /// <summary>
        /// Returns true only when Incluir or Alterar completes without an exception. ExibirMensagem
        /// turns on the payment checks and the success message. The checks on net value, recipient,
        /// address and responsible run in either case.
        /// </summary>
        private bool gravarNF(bool ExibirMensagem)
        {
            if (ExibirMensagem)
            {
                // Payment details are checked only for a positive total while the collection tab
                // is visible.
                if (txtTotNota.Valor > 0 && this.tpCobranca.PageVisible)
                {
                    if (chkGerarFinanceiro.Enabled)
                    {
                        if (dgvPagtos.Rows.Count <= 0)
                        {
                            MessageBox.Show("É necessário informar o detalhe do pagamento.\nDinheiro, Cartão, Cheque ou Carteira.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.tabNotaFiscal.SelectedTabPage = this.tpCobranca;
                            return false;
                        }

                        // The difference between the two values returned by DetPagto must not be
                        // below the note total. For example, 100 minus 0 against a total of 100
                        // passes, while 90 minus 0 is rejected.
                        Tuple<decimal, decimal> ValoresTotais = DetPagto();
                        if ((ValoresTotais.Item1 - ValoresTotais.Item2) < lblTotalNFe.Valor)
                        {
                            MessageBox.Show("Há uma diferença entre o valor total da nota\ne os detalhes sobre o pagamento.",
                                "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.tabNotaFiscal.SelectedTabPage = this.tpCobranca;
                            return false;
                        }

                        int FormaPgto = FormaPagto();
                        // Only indexes 0 and 1 are compared with the form of payment derived from
                        // the payment rows. When financial generation is disabled, the combo is
                        // forced to index 2 instead.
                        if (cboFormaPagto.SelectedIndex < 2 && cboFormaPagto.SelectedIndex != FormaPgto)
                        {
                            MessageBox.Show("A forma de pagamento escolhida difere dos\ndetalhes sobre o pagamento.\n\nCorrija esta informação e tente novamente.",
                                "Forma de pagamento incorreta...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.tabNotaFiscal.SelectedTabPage = this.tpCobranca;
                            return false;
                        }
                    }
                    else
                        cboFormaPagto.SelectedIndex = 2;
                }
            }

            // For the operation index equal to TipoNatOpe.Saida, the invoice net value must match
            // the note total exactly.
            if (cboTipoOperacao.SelectedIndex == (int)TipoNatOpe.Saida)
            {
                if (txtFaturaValLiquido.Valor != txtTotNota.Valor)
                {
                    MessageBox.Show("O valor líquido da fatura deve ser igual ao total da nota.", "Atenção...", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    this.tabNotaFiscal.SelectedTabPage = this.tpCobranca;
                    txtFaturaValLiquido.Focus();
                    return false;
                }
            }


            // Recipient, address and responsible must all be chosen, and index 0 of cboResponsavel
            // counts as no choice.
            if ((pessoa?.idPessoa ?? 0) <= 0 || (endereco?.idEndereco ?? 0) <= 0 || cboResponsavel.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário informar os seguintes dados:\n\nDestinatário;\nEndereço do Destinatário e\nResponsável pela emissão da NF.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            try
            {
                // Person and address are reloaded from the store, so DF is filled from stored data
                // rather than what the form held.
                pessoa = this.ObjP.Exibir(pessoa.idPessoa);
                endereco = this.ObjP.ExibirEndereco(pessoa.idPessoa, endereco.idEndereco);

                // Outside "A" mode a fresh DocumentosFiscais replaces DF. In "A" mode the existing
                // DF is updated, and its idDFiscal goes to the duplicate check below.
                if (this.tipo != "A")
                    DF = new DocumentosFiscais();
                DF.destinatario = pessoa;

                // If the number is taken, the user either cancels the save or accepts the next
                // number. ProximoNumero then replaces number and series, and the invoice number is
                // copied from the new number.
                if (ObjDF.NumeracaoDuplicada(this.txtNumNF.Valor32, "SE", this.txtSerie.Text, DF.idDFiscal, AmbienteNFe.Producao))
                {
                    if (MessageBox.Show("Atenção!\n\nO número informado para esta NF já foi utilizado em outra nota.\nDeseja que o sistema utilize o próximo número disponível?", "Numeração já utilizada...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        MessageBox.Show("A gravação foi cancelada!", "Gravação cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                    ProximoNumero();
                    this.txtFaturaNumero.Text = this.txtNumNF.Text;
                }

                DF.Bairro = endereco.Bairro;
                DF.CancAntesSubTotal = true;
                DF.Cep = endereco.CEP;
                DF.Cidade = endereco.Cidade;
                DF.codCidade = endereco.CodCidade;
                DF.codPais = endereco.CodPais;
                DF.codSuframa = pessoa.SUFRAMA;
                DF.codUF = endereco.CodUF;
                DF.Complemento = endereco.Complemento;
                DF.CPFCNPJ = pessoa.CPFCNPJ;
                DF.DataEntrada = null;
                if (Verificar.isDate(this.txtDSaida.Text))
                    DF.DataSaida = this.txtDSaida.Valor;
                else
                    DF.DataSaida = null;
                DF.Email = pessoa.Emails[0];
                // Emission is the emission date box value plus the emission time box value.
                DF.Emissao = this.txtDEmissao.Valor + this.txtHEmissao.Valor;
                DF.EmitenteCNPJ = Modelos.Util.EmitentePadrao.CNPJ;
                DF.Especie = "VOLUME(S)";
                DF.FaturaNumero = this.txtFaturaNumero.Text;
                DF.FaturaValDesconto = this.txtFaturaValDesconto.Valor;
                DF.FaturaValLiquido = this.txtFaturaValLiquido.Valor;
                DF.FaturaValOriginal = this.txtFaturaValOriginal.Valor;
                // The first character of the combo text is converted to a number. A non-digit
                // there throws, and the catch below reports it.
                DF.Finalidade = Convert.ToInt16(this.cboFinalidade.Text.Substring(0, 1));
                DF.FormaPagamento = Convert.ToInt16(this.cboFormaPagto.Text.Substring(0, 1));
                DF.HoraEntrada = null;
                if (!string.IsNullOrEmpty(this.txtHSaida.Text))
                {
                    // Only hours, minutes and seconds of the parsed text are kept, and its date
                    // part is discarded.
                    DateTime hSai = Convert.ToDateTime(this.txtHSaida.Text);
                    TimeSpan hSaida = new TimeSpan(hSai.Hour, hSai.Minute, hSai.Second);
                    DF.HoraSaida = hSaida;
                }
                else
                    DF.HoraSaida = null;

                DF.idEmitente = Modelos.Util.EmitentePadrao.idEmitente;
                DF.idEndereco = endereco.idEndereco;
                DF.idPessoa = pessoa.idPessoa;
                DF.idResponsavel = Convert.ToInt64(cboResponsavel.SelectedValue);
                DF.IdAtendDocFiscal = this.idsAtends;
                // Address type "R" takes the IE from the address. Otherwise it comes from the
                // person by kind "J" or "F", and any other kind leaves the IE fields as DF already
                // had them.
                if (endereco.Tipo == "R")
                {
                    DF.IE = endereco.IE;
                    DF.IsentoIE = false;
                }
                else
                {
                    if (pessoa.Pessoa == "J")
                    {
                        DF.IE = pessoa.IE;
                        DF.IM = pessoa.IM;
                        DF.IsentoIE = pessoa.IEIsento;
                    }
                    if (pessoa.Pessoa == "F")
                    {
                        DF.IE = string.Empty;
                        DF.IsentoIE = true;
                    }
                }
                DF.IndIEDest = pessoa.IndIEDest;
                DF.InfoContribuinte = this.txtInfoComplementar.Text;
                DF.Logradouro = endereco.Logradouro;
                // idDest is 1 when the address state equals the default emitter's state, otherwise
                // 2.
                DF.idDest = (short)((endereco.idUF != Modelos.Util.EmitentePadrao.idEstado) ? 2 : 1);
                DF.Marca = "VARIA(S)";
                DF.Modelo = "SE";
                DF.ModFrete = 9;
                DF.Natureza = this.cboNatureza.Text;
                DF.Nome = pessoa.Nome;
                DF.NumEndereco = endereco.Numero;
                DF.Numeracao = string.Empty;
                // An empty number box stores 0.
                DF.Numero = (!string.IsNullOrEmpty(this.txtNumNF.Text) ? Convert.ToInt32(this.txtNumNF.Text) : 0);
                DF.Pais = endereco.Pais;
                DF.PesoBruto = 0m;
                DF.PesoLiquido = 0m;
                DF.Quantidade = 0m;
                DF.Serie = this.txtSerie.Text;
                DF.Status = this.status;
                // The first non-empty phone among residential, commercial and mobile is used. If
                // all are empty, Telefone is not assigned.
                if (!string.IsNullOrEmpty(pessoa.TelefoneRes))
                    DF.Telefone = pessoa.TelefoneRes;
                else if (!string.IsNullOrEmpty(pessoa.TelefoneCom))
                    DF.Telefone = pessoa.TelefoneCom;
                else if (!string.IsNullOrEmpty(pessoa.Celular))
                    DF.Telefone = pessoa.Celular;
                DF.Tipo = "N";
                DF.TipoEmissao = 1;
                DF.TipoOperacao = Convert.ToInt16(this.cboTipoOperacao.Text.Substring(0, 1));
                DF.UF = endereco.idUF;
                DF.TotalServicos = this.txtTotServicos.Valor;
                DF.OutrasDespesas = this.txtOutDesp.Valor;
                DF.TotalDesconto = this.txtTotDesconto.Valor;
                DF.TotalNota = this.txtTotNota.Valor;
                DF.BaseCalculoISS = this.txtBaseCalcISS.Valor;
                DF.PISServico = this.txtPISServ.Valor;
                DF.TotalISS = this.txtTotISS.Valor;
                DF.DeduzirISS = this.chkDeduzir.Checked;
                DF.DestacarISS = true;
                DF.COFINSServico = this.txtCOFINSServ.Valor;
                DF.ValorRetidoPIS = this.txtValRetPIS.Valor;
                DF.ValorRetidoCSLL = this.txtValRetCSLL.Valor;
                DF.ValorRetidoCOFINS = this.txtValRetCOFINS.Valor;
                DF.PercentRetidoPIS = this.txtPercRetPIS.Valor;
                DF.PercentRetidoCSLL = this.txtPercRetCSLL.Valor;
                DF.PercentRetidoCOFINS = this.txtPercRetCOFINS.Valor;
                DF.ValorRetidoIRRF = this.txtValRetIRRF.Valor;
                DF.RetencaoPrevSocial = this.txtRetPrevSocial.Valor;
                DF.BaseCalculoIRRF = this.txtBaseCalcIRRF.Valor;
                DF.BCRetencaoPrevSocial = this.txtBaseRetPrevSocial.Valor;

                // Only a two-character state text is stored; anything else stores null.
                if (this.cboUFIESubstituto.Text.Length == 2)
                    DF.UFIESubstituto = this.cboUFIESubstituto.Text;
                else
                    DF.UFIESubstituto = null;

                DF.IESubstituto = this.txtIESubstituto.Text;
                DF.IND_DEC = RetornarValor(cboIND_DEC);
                DF.IND_NAT_REC = RetornarValor(cboIND_NAT_REC);
                DF.IND_NAT_RET = RetornarValor(cboIND_NAT_RET);
                DF.COD_REC = txtCOD_REC.Text;

                // Index 0 maps to "A" and every other index to "R".
                DF.TipoRecolhimento = this.cboTipoRecolhimento.SelectedIndex == 0 ? "A" : "R";
                DF.TipoRetenPisCofinsCsll = Convert.ToInt16(this.cboTipoRetenPisCofinsCsll.SelectedIndex);

                string msg = string.Empty;
                // The first successful save inserts, shows the idAPI read from DF afterwards and
                // switches tipo to "A". Later saves on this form therefore call Alterar. If
                // Incluir throws, tipo stays unchanged.
                if (this.tipo != "A")
                {
                    msg = "NFS-e cadastrada com Sucesso.";
                    ObjDF.Incluir(DF);
                    this.lblIdAPI.Text = DF.idAPI.ToString();
                    this.tipo = "A";
                }
                else
                {
                    msg = "NFS-e alterada com Sucesso.";
                    ObjDF.Alterar(DF);
                }
                if (ExibirMensagem)
                    MessageBox.Show(msg, string.Format("GENOMA {0:yyyy}...", DateTime.Today), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions from reloading, conversions or persistence end here as a message and
                // a false result.
                MessageBox.Show(ex.Message, "Erro ao gravar NFS-e...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // This runs for every exit from the try, including the cancelled duplicate-number
                // case. It does not run for returns made before the try. Gravar overwrites
                // mnuAlterar with the result afterwards.
                mnuAlterar.Enabled = ExibirMensagem;
                BotoesFormularios BOTOES = new BotoesFormularios(pnFerramentas, mnuOpcoes);
                BOTOES.AlterarEnabled();
            }
        }
        /// <summary>
        /// Opens the main tab and raises exit date and time to the emission values when they are
        /// earlier, for Saida only. It then saves with messages on. Success enables Alterar and
        /// Enviar and locks editing, while failure re-enables Gravar and keeps editing on. The
        /// other actions are disabled either way.
        /// </summary>
        private bool Gravar()
        {
            tabNotaFiscal.SelectedTabPage = tpPrincipal;
            if (cboTipoOperacao.SelectedIndex == (int)TipoNatOpe.Saida)
            {
                // For example, an exit date one day before emission is replaced by the emission
                // date.
                if (txtDSaida.Valor < txtDEmissao.Valor)
                    txtDSaida.Text = txtDEmissao.Text;
                if (txtHSaida.Valor < txtHEmissao.Valor)
                    txtHSaida.Text = txtHEmissao.Text;
            }
            mnuAlterar.Enabled = Alterado = mnuEnviar.Enabled = gravarNF(true);

            this.mnuGerarBoleto.Enabled = this.mnuEnviarEmail.Enabled = this.mnuEnviarWhats.Enabled = this.mnuConsultarNFSe.Enabled = this.mnuImprimir.Enabled =
                this.mnuDuplicatas.Enabled = mnuCancelarNFe.Enabled = false;
            mnuGravar.Enabled = mnuAlterar.Enabled == false;

            AtivarEdicao(mnuAlterar.Enabled == false);

            return Alterado;
        }
        /// <summary>
        /// Refuses to reopen a note whose status is not NF and whose emission day differs from the
        /// server's current day; the server clock is used, not the local one. Otherwise it removes
        /// the note's movements, sets the status back to NF, stores that status and reopens
        /// editing.
        /// </summary>
        private void Alterar(bool exibirMensagem = true)
        {
            DateTime dtHoraServ = BLLGeral.DataHoraServidor;
            if (this.DF.StatusWrapper != Modelos.Enums.StatusNotasFiscais.NF && this.DF.Emissao.Date != dtHoraServ.Date)
            {
                if (exibirMensagem)
                {
                    MessageBox.Show("Alteração cancelada!\n\nNão será permitido alteração de Notas Fiscais emitidas em data diferente da atual.",
                        "Alterando...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }

            // Movements are removed before the status reset is stored.
            ObjDF.ExcluirMovimetacao(DF.idDFiscal, DF.idEmitente);
            DF.StatusWrapper = Modelos.Enums.StatusNotasFiscais.NF;
            Alterado = true;

            ObjDF.AtualizarStatus(DF);

            AtivarEdicao(true);
            mnuAlterar.Enabled = false;
        }
        /// <summary>
        /// Runs only in insert mode. Leaving txtNumNF copies the number into an empty invoice
        /// number field. The existence check then runs for any TextBox sender.
        /// </summary>
        private void VerExistNF_Leave(object sender, EventArgs e)
        {
            if (tipo != "A")
            {
                var obj = sender as TextBox;
                if (obj != null)
                    if (obj.Name == "txtNumNF")
                        if (string.IsNullOrEmpty(txtFaturaNumero.Text.Trim()))
                            txtFaturaNumero.Text = txtNumNF.Text;

                verificarExistenciaNF();
            }
        }

        /// <summary>
        /// Shows the data with ExibirDados(true) and then turns editing off.
        /// </summary>
        private void btExibirDadosNF_Click(object sender, EventArgs e)
        {
            ExibirDados(true);
            AtivarEdicao(false);
        }
        private void cboUFIESubstituto_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Keeps the state used by the IE field in step with the selected substitute state.
            txtIESubstituto.UF = this.cboUFIESubstituto.Text;
        }
        /// <summary>
        /// Recomputes totals from items stored for DF's id, or id 0 when DF is null. It stops with
        /// fields untouched when no items come back. The ISS rate is taken from the first item only
        /// and applied to the summed ISS bases.
        /// </summary>
        private void CalcularNF()
        {
            List<DocumentosFiscaisItens> Itens = ObjDF.ExibirItens(DF?.idDFiscal ?? 0);

            if (!(Itens?.Any() ?? false)) return;

            decimal aliquotaIss = Itens.First().ALIQT_ISS;
            decimal totalServicos = Itens.Sum(x => x.ValorTotal);
            decimal totSeguro = Itens.Sum(x => x.Seguro);
            decimal totOutDesp = Itens.Sum(x => x.Outros);
            decimal totFrete = Itens.Sum(x => x.Frete);
            decimal totDesc = Itens.Sum(x => x.DescontoTotal);
            decimal bcIss = Itens.Sum(x => x.BCISS);
            decimal totPIS = Itens.Sum(x => x.PIS);
            decimal totCOFINS = Itens.Sum(x => x.COFINS);
            // For example, a base of 1000 at rate 2 gives 20.00. The result is rounded to two
            // places with midpoints away from zero, so 0.125 becomes 0.13.
            decimal valIss = Decimal.Round((bcIss * aliquotaIss) / 100, 2, MidpointRounding.AwayFromZero);

            // The gross value is services plus freight, insurance and other charges. The
            // retentions typed on the form are subtracted, and ISS too when chkDeduzir is checked.
            // Example: 1000 with 50 retained and 20 ISS deducted gives 930.
            decimal vlrNota = (totalServicos + totFrete + totSeguro + totOutDesp);
            decimal retPIS = txtValRetPIS.Valor;
            decimal retCOFINS = txtValRetCOFINS.Valor;
            decimal retCSLL = txtValRetCSLL.Valor;
            decimal retIRRF = txtValRetIRRF.Valor;
            decimal retPrevSocial = txtRetPrevSocial.Valor;

            vlrNota -= retPIS + retCOFINS + retCSLL + retIRRF + retPrevSocial;

            if (chkDeduzir.Checked)
                vlrNota -= valIss;

            decimal fatDesconto = totDesc;
            decimal faturaValLiquido = (vlrNota - fatDesconto);

            txtOutDesp.Text = totOutDesp.ToString();
            txtTotDesconto.Text = totDesc.ToString();
            txtTotServicos.Text = totalServicos.ToString();
            txtBaseCalcISS.Text = bcIss.ToString();
            txtPISServ.Text = totPIS.ToString();
            txtTotISS.Text = valIss.ToString();
            txtCOFINSServ.Text = totCOFINS.ToString();

            // The total is the value less item discounts, equal to the invoice net; with a 30
            // discount the example gives 900 for both.
            txtTotNota.Text = (vlrNota - totDesc).ToString();

            txtFaturaValOriginal.Text = vlrNota.ToString();
            txtFaturaValDesconto.Text = fatDesconto.ToString();
            txtFaturaValLiquido.Text = faturaValLiquido.ToString();
            if (string.IsNullOrEmpty(txtFaturaNumero.Text))
                txtFaturaNumero.Text = txtNumNF.Text;
            // Net value and the label are set again here. The change label is then the total minus
            // the amount already informed in payments.
            lblTotalNFe.Text = txtFaturaValLiquido.Text = faturaValLiquido.ToString();
            lblTroco.Text = (lblTotalNFe.Valor - lblTotalInformado.Valor).ToString();
        }
        /// <summary>
        /// Leaving the net field derives the discount as original minus net, so 100 and 90 give 10.
        /// Leaving any other field derives net as original minus discount and mirrors it into
        /// lblTotalNFe.
        /// </summary>
        private void CalcularFatura_Leave(object sender, EventArgs e)
        {
            zCaixaValores obj = (zCaixaValores)sender;
            if (obj.Name == "txtFaturaValLiquido")
            {
                txtFaturaValDesconto.Text = (txtFaturaValOriginal.Valor - txtFaturaValLiquido.Valor).ToString();
            }
            else
            {
                lblTotalNFe.Text = txtFaturaValLiquido.Text = (txtFaturaValOriginal.Valor - txtFaturaValDesconto.Valor).ToString();
            }
        }
        /// <summary>
        /// Recomputes net value and label as original minus discount whenever the original value
        /// text changes.
        /// </summary>
        private void txtFaturaValOriginal_TextChanged(object sender, EventArgs e)
        {
            lblTotalNFe.Text = txtFaturaValLiquido.Text = (txtFaturaValOriginal.Valor - txtFaturaValDesconto.Valor).ToString();
        }
        /// <summary>
        /// Unless the note was deleted or has status AU, CA or PR, closing proceeds to delete an
        /// unfinished note. A null DF also passes this test, because its null status is not in the
        /// list. When attendances are linked, answering No cancels the close first.
        /// </summary>
        private void frmNFSeFocus_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.excluido && !new[] { "AU", "CA", "PR" }.Contains(DF?.Status))
            {
                if (DF?.TemAtendimentoRelacionado ?? false)
                {
                    // The plural suffix depends on the full id count, while the listed ids are
                    // deduplicated.
                    var plural = DF.IdAtendDocFiscal.Count > 1 ? "s" : string.Empty;
                    var atendimentos = string.Join(", ", DF.IdAtendDocFiscal.Distinct());
                    var msg = "A NFS-e ainda NÃO foi gravada." + Environment.NewLine + Environment.NewLine +
                        "Deseja realmente desistir da emissão desta nota fiscal e manter o" + plural +
                        " atendimento" + plural + " número" + plural + " " + atendimentos + ", aberto" + plural + "?";
                    var result = MessageBox.Show(msg, "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                ExcluirNFNaoConcluida();
            }
        }
        /// <summary>
        /// Works on values read before the await. Being async void, it is not awaited by
        /// FormClosing, so the close continues while the remote check runs. Without a RefAPI the
        /// remote check is skipped and the note counts as not found. Deletion happens only for
        /// status "NF" with no remote note and no payment rows.
        /// </summary>
        private async void ExcluirNFNaoConcluida()
        {
            if (DF == null) return;

            var briviliaId = DF.RefAPI;
            var temPagamento = dgvPagtos.Rows.Count > 0;
            var dfStatus = DF.Status;
            var idDFiscal = DF.idDFiscal;
            var encontrouNota = false;
            if (!string.IsNullOrWhiteSpace(DF?.RefAPI))
            {
                try
                {
                    // Any failure of the remote check counts as found, so the note is kept
                    // locally.
                    encontrouNota = await ObjZfocus.ExisteAsync(briviliaId);
                }
                catch { encontrouNota = true; }
            }

            if (dfStatus == "NF" && !encontrouNota && !temPagamento)
            {
                ObjDF.Excluir(idDFiscal);
            }
        }

        private void btNumeroNF_Click(object sender, EventArgs e)
        {
            // The permission result enables or disables the number and series controls together.
            txtSerie.Enabled = lblSerieNota.Enabled = lblNumeroNota.Enabled = txtNumNF.Enabled = Permissao.Permitir("ALT_NUM_NOT_FIS_DUR_EMI", true);
        }

        /// <summary>
        /// With no DF yet, changing the operation type does not reload natures.
        /// </summary>
        private void cboTipoOperacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DF != null)
            {
                VerificarTipoOperacao();
            }
        }

        private void VerificarTipoOperacao()
        {
            // The nature list follows the operation type selected in the combo, which is then
            // stored on the document below.
            CarregarNaturezaOperacao(cboTipoOperacao.SelectedIndex == (int)TipoNatOpe.Entrada ? TipoNatOpe.Entrada : TipoNatOpe.Saida, NatOperacao);
            // Here the operation is stored as the combo index, while gravarNF takes the first
            // character of the combo text.
            if (DF != null)
                DF.TipoOperacao = Convert.ToInt16(cboTipoOperacao.SelectedIndex);
        }

        /// <summary>
        /// Opens frmNaturezas as a dialog, takes its chosen nature and reloads the list. Any index
        /// other than Saida is loaded as Entrada. The previous selection is restored only when that
        /// index still exists.
        /// </summary>
        private void btAlterarNatOpe_Click(object sender, EventArgs e)
        {
            var indCFOP = cboNatureza.SelectedIndex;

            using (var frm = new frmNaturezas())
            {
                frm.ShowDialog();
                NatOperacao = frm.Natureza;
            }
            CarregarNaturezaOperacao(cboTipoOperacao.SelectedIndex != (int)TipoNatOpe.Saida ? TipoNatOpe.Entrada : TipoNatOpe.Saida, NatOperacao);

            if (indCFOP < cboNatureza.Items.Count)
                cboNatureza.SelectedIndex = indCFOP;
        }
        #endregion
    }
}

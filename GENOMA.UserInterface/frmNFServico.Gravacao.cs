/*
 * Drives the service invoice form through its life cycle: starting a blank note, validating and
 * saving it, reopening it for changes and switching controls and menu items between editing and
 * read-only states. NovaNota resets the screen and asks ProximoNumero for the next number.
 * gravarNF checks payment, invoice and recipient data, copies every field into DF and inserts or
 * updates it, and Gravar wraps it to set the menus from the result. Alterar reopens a saved note,
 * and the reaberta flag it sets makes NovaNota save that note before clearing the screen. The
 * shared fields tipo ("I" new, "A" existing), DF and Alterado carry state between these calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GENOMA.BLL;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using Auxiliar;
using static GENOMA.Modelos.Util;
using System.Linq;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using static GENOMA.Modelos.Enums;

namespace GENOMA.UserInterface
{
    public partial class frmNFServico : Form
    {
        /// <summary>
        /// Turns editing on (opcao true) or off, then sets the menu items from the note's state.
        /// With NFS-e on and a loaded note, the Status code decides: "NF" allows only Alterar and
        /// only while not editing, "PR" blocks delete, change and cancel, "AU" offers billing,
        /// print and sending only outside editing, and "CA" leaves the menus as they are. Other
        /// statuses, and the case without NFS-e or without a note, tie the menu items to the
        /// opposite of opcao.
        /// </summary>
        private void AtivarEdicao(bool opcao)
        {
            GENOMA.UserGeral.BotoesFormularios objB = new GENOMA.UserGeral.BotoesFormularios(pnFerramentas, mnuOpcoes);

            mnuGravar.Enabled = btIncluirItem.Enabled = btAlterarItem.Enabled = btExcluirItem.Enabled = pagina1.Enabled = pagina3.Enabled = pagina4.Enabled = pagina5.Enabled = pnFatura.Enabled = txtInfoComplementar.Enabled = opcao;
            
            if (DF != null && GENOMA.Modelos.Util.Config.UsaNFSe)
            {
                if (DF.Status == "NF")
                {
                    if (opcao)
                    {
                        mnuAlterar.Enabled = mnuCancelarNFe.Enabled = mnuGerarBoleto.Enabled = mnuImprimir.Enabled = mnuEnviarWhats.Enabled = mnuEnviarEmail.Enabled = false;
                    }
                    else
                    {
                        mnuAlterar.Enabled = true;
                        mnuCancelarNFe.Enabled = mnuGerarBoleto.Enabled = mnuImprimir.Enabled = mnuEnviarWhats.Enabled = mnuEnviarEmail.Enabled = false;
                    }
                }
                else if (DF.Status == "PR")
                {
                    mnuExcluir.Enabled = mnuAlterar.Enabled = mnuCancelarNFe.Enabled = false;
                }
                else if ((new[] { "AU", "CA" }).Contains(DF.Status))
                {
                    if (DF.Status == "AU")
                    {
                        mnuGerarBoleto.Enabled = mnuImprimir.Enabled = !opcao;
                        mnuEnviarWhats.Enabled = mnuEnviarEmail.Enabled = !opcao;

                        mnuAlterar.Enabled = false;
                    }
                }
                else
                {
                    mnuAlterar.Enabled = !opcao;
                }
            }
            else
            {
                mnuGerarBoleto.Enabled = mnuImprimir.Enabled = mnuEnviarWhats.Enabled = mnuEnviarEmail.Enabled = !opcao;
                mnuAlterar.Enabled = !opcao;
            }

            // Invoked only after all menu states above are settled, with the same toolbar panel
            // and menu used elsewhere in this form.
            objB.AlterarEnabled();

            pnDetalhePagto.Enabled = dgvPagtos.Enabled = btRemovePagto.Enabled = btPagPIX.Enabled = btDinheiro.Enabled = btCarteira.Enabled = btRemovePagto.Enabled = txtInfoComplementar.Enabled = opcao;
            // Card and cheque payments stay off unless the form is editing and the operation type
            // is the one at index 1.
            btCartao.Enabled = btCheque.Enabled = opcao && cboTipoOperacao.SelectedIndex == 1;
        }

        /// <summary>
        /// Clears the form for a new note with tipo "I", today's dates and the next free number.
        /// </summary>
        private void NovaNota()
        {
            // A reopened note that is still in status "NF" is saved first. If that save fails, the
            // new note is not started and the current data stays on screen.
            if (reaberta && DF != null && DF.Status == "NF" && !Gravar()) return;
            reaberta = false;
            Cursor = Cursors.WaitCursor;
            tipo = "I";
            AtivarEdicao(true);

            Utilidades.LimparTelas(tabNotaFiscal, false);

            // DF is cleared before ProximoNumero runs, so the number lookup gets id 0 instead of
            // the previous note's id.
            DF = null;

            ArquivoPDF = string.Empty;

            txtNumNF.Text = string.Empty;

            mnuExcluir.Enabled = false;
            mnuCancelarNFe.Enabled = mnuAlterar.Enabled = mnuEnviarEmail.Enabled = mnuEnviarWhats.Enabled = mnuImprimir.Enabled = mnuGerarBoleto.Enabled = pnNotaExistente.Visible = false;
            tabNotaFiscal.SelectedTabPage = tpPrincipal;

            txtDSaida.Text = DateTime.Today.ToShortDateString();
            txtHSaida.Text = DateTime.Now.ToShortTimeString();
            cboFormaPagto.SelectedIndex = cboTipoOperacao.SelectedIndex = cboFinalidade.SelectedIndex = 1;
            txtDEmissao.Text = DateTime.Today.ToShortDateString();

            CarregarNaturezaOperacao(TipoNatOpe.Saida, NatOperacao);
            CarregarResponsavel();

            Cursor = Cursors.Default;

            // Rows are removed from the front one by one until the grid is empty.
            while (dgvItens.Rows.Count > 0)
                this.dgvItens.Rows.Remove(this.dgvItens.Rows[0]);

            dgvPagtos.DataSource = new List<DetalhesPagtoResumo>();

            lblTotalN.Text = lblTotalInformado.Text = "0,00";

            // The series "1" is only a default, because ProximoNumero overwrites txtSerie with the
            // series it returns.
            txtSerie.Text = "1";
            ProximoNumero();
            lblNumeroNota.Enabled = txtNumNF.Enabled = lblSerieNota.Enabled = txtSerie.Enabled = mnuImpAtend.Enabled = true;

            GENOMA.UserGeral.BotoesFormularios objB = new GENOMA.UserGeral.BotoesFormularios(pnFerramentas, mnuOpcoes);
            objB.AlterarEnabled();

            txtSerie.Focus();
        }

        /// <summary>
        /// Fetches the next number and series for model "SE" (NFS-e) or "SV" in the homologation
        /// environment. It passes the loaded note's id, or 0 with no note, and stores the number in
        /// previa_numNFS and the text boxes.
        /// </summary>
        private void ProximoNumero()
        {
            var proximosDados = objDF.ProximoNumDFiscal(false, GENOMA.Modelos.Util.Config.UsaNFSe ? "SE" : "SV", (DF != null ? DF.idDFiscal : 0), GENOMA.Modelos.AmbienteNFe.Homologacao);

            previa_numNFS = proximosDados.Item1.ToString();
            txtNumNF.Text = previa_numNFS;
            txtSerie.Text = proximosDados.Item2.ToString();
        }

        /// <summary>
        /// Validates the screen, builds DF from it and inserts it (tipo not "A") or updates it. It
        /// returns true only after the database call finishes. With ExibirMensagem false, the
        /// payment checks and the success message are skipped, but the invoice, recipient and
        /// duplicate-number checks still run.
        /// </summary>
        private bool gravarNF(bool ExibirMensagem)
        {
            if (ExibirMensagem)
            {
                if (txtTotNota.Valor > 0 && tpCobranca.PageVisible)
                {
                    if (chkGerarFinanceiro.Enabled)
                    {
                        // When financial records can be generated, at least one payment detail row
                        // is required.
                        if (dgvPagtos.Rows.Count <= 0)
                        {
                            MessageBox.Show("É necessário informar o detalhe do pagamento.\nDinheiro, Cartão, Cheque ou Carteira.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tabNotaFiscal.SelectedTabPage = tpCobranca;

                            return false;
                        }

                        // The first value from DetPagto minus the second must reach the note
                        // total. For example, 100 and 10 against a total of 95 gives 90 < 95, so
                        // the save is rejected.
                        Tuple<decimal, decimal> dadosValor = DetPagto();
                        if ((dadosValor.Item1 - dadosValor.Item2) < lblTotalNFe.Valor)
                        {
                            MessageBox.Show("Há uma diferença entre o valor total da nota\ne os detalhes sobre o pagamento.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tabNotaFiscal.SelectedTabPage = tpCobranca;

                            return false;
                        }

                        // Only the first two payment-form choices (index 0 or 1) must match the
                        // form FormaPagto derives from the payment details. Index 2 and above are
                        // not compared.
                        int _int = FormaPagto();
                        if (cboFormaPagto.SelectedIndex < 2 && cboFormaPagto.SelectedIndex != _int)
                        {
                            MessageBox.Show("A forma de pagamento escolhida difere dos\ndetalhes sobre o pagamento.\n\nCorrija esta informação e tente novamente.", "Forma de pagamento incorreta...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tabNotaFiscal.SelectedTabPage = tpCobranca;

                            return false;
                        }
                    } 
                    else
                    {
                        // Without financial generation the payment form is forced to the third
                        // option.
                        cboFormaPagto.SelectedIndex = 2;
                    }
                }
            }

            // For operation type index 1, the invoice net value must equal the note total exactly,
            // so 99.99 against 100.00 blocks the save.
            if (cboTipoOperacao.SelectedIndex == 1)
            {
                if (txtFaturaValLiquido.Valor != txtTotNota.Valor)
                {
                    MessageBox.Show("O valor líquido da fatura deve ser igual ao total da nota.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    tabNotaFiscal.SelectedTabPage = tpCobranca;
                    txtFaturaValLiquido.Focus();

                    return false;
                }
            }
            
            // A missing recipient or address counts as id 0. cboResponsavel index 0 also counts as
            // no responsible person chosen.
            if ((pessoa?.idPessoa ?? 0) <= 0 || (endereco?.idEndereco ?? 0) <= 0 || cboResponsavel.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário informar os seguintes dados:\n\nDestinatário;\nEndereço do Destinatário e\nResponsável pela emissão da NF.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            try
            {
                //Atualizar dados do DEstinatário e seus endereços
                pessoa = objP.Exibir(pessoa.idPessoa);
                // Reloads the recipient and address so the note gets their current stored data and
                // not what the screen loaded earlier.
                endereco = objP.ExibirEndereco(pessoa.idPessoa, endereco.idEndereco);

                // Editing an existing note ("A") reuses the DF object and so keeps its idDFiscal.
                // Any other tipo starts a new object.
                if (tipo != "A")
                    this.DF = new DocumentosFiscais();

                this.DF.destinatario = pessoa;

                //Verificar se não é uma numeração já utilizada
                if (objDF.NumeracaoDuplicada(txtNumNF.Valor32, GENOMA.Modelos.Util.Config.UsaNFSe ? "SE" : "SV", txtSerie.Text, DF.idDFiscal, GENOMA.Modelos.AmbienteNFe.Homologacao))
                {
                    if (MessageBox.Show("Atenção!\n\nO número informado para esta NF já foi utilizado em outra nota.\nDeseja que o sistema utilize o próximo número disponível?", "Numeração já utilizada...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        // Inside the try block, this return still runs the finally block.
                        MessageBox.Show("A gravação foi cancelada!", "Gravação cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                    ProximoNumero();

                    txtFaturaNumero.Text = txtNumNF.Text;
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

                if (Verificar.isDate(txtDSaida.Text)) DF.DataSaida = txtDSaida.Valor;
                else DF.DataSaida = null;

                // An empty Emails list throws here, and the catch block turns that into an error
                // message and a false result.
                DF.Email = pessoa.Emails[0];
                DF.Emissao = txtDEmissao.Valor + txtHEmissao.Valor;
                DF.EmitenteCNPJ = EmitentePadrao.CNPJ;
                DF.Especie = "VOLUME(S)";
                DF.FaturaNumero = txtFaturaNumero.Text;
                DF.FaturaValDesconto = txtFaturaValDesconto.Valor;
                DF.FaturaValLiquido = txtFaturaValLiquido.Valor;
                DF.FaturaValOriginal = txtFaturaValOriginal.Valor;
                // Only the first character of the combo text is converted, so a text starting with
                // "2" stores 2, and a non-digit first character throws.
                DF.Finalidade = Convert.ToInt16(cboFinalidade.Text.Substring(0, 1));
                DF.FormaPagamento = Convert.ToInt16(cboFormaPagto.Text.Substring(0, 1));
                DF.HoraEntrada = null;

                if (!string.IsNullOrEmpty(txtHSaida.Text))
                {
                    // Only hours, minutes and seconds of the typed exit time are kept.
                    DateTime dtAux = Convert.ToDateTime(txtHSaida.Text);
                    TimeSpan tsTime = new TimeSpan(dtAux.Hour, dtAux.Minute, dtAux.Second);
                    DF.HoraSaida = tsTime;
                }
                else
                    DF.HoraSaida = null;

                DF.idEmitente = EmitentePadrao.idEmitente;
                DF.idEndereco = endereco.idEndereco;
                DF.idPessoa = pessoa.idPessoa;
                DF.idResponsavel = Convert.ToInt64(cboResponsavel.SelectedValue);
                DF.IdAtendDocFiscal = idsAtends;

                // An address of type "R" takes its own IE. Otherwise a legal person ("J") supplies
                // IE, IM and the exemption flag, and a natural person ("F") is stored as exempt
                // with no IE. Any other value leaves these DF fields unchanged.
                if (endereco.Tipo == "R")
                {
                    DF.IE = endereco.IE;
                    DF.IsentoIE = false;
                }
                else if (pessoa.Pessoa == "J")
                {
                    DF.IE = pessoa.IE;
                    DF.IM = pessoa.IM;
                    DF.IsentoIE = pessoa.IEIsento;
                }
                else if (pessoa.Pessoa == "F")
                {
                    DF.IE = string.Empty;
                    DF.IsentoIE = true;
                }

                DF.IndIEDest = pessoa.IndIEDest;

                DF.InfoContribuinte = txtInfoComplementar.Text;
                DF.Logradouro = endereco.Logradouro;

                // 2 when the recipient's state differs from the issuer's state, 1 when they are
                // the same.
                DF.idDest = (short)(endereco.idUF != EmitentePadrao.idEstado ? 2 : 1);
                
                DF.Marca = "VARIA(S)";
                DF.Modelo = GENOMA.Modelos.Util.Config.UsaNFSe ? "SE" : "SV";
                DF.ModFrete = 9;
                DF.Natureza = cboNatureza.Text;
                DF.Nome = pessoa.Nome;
                DF.NumEndereco = endereco.Numero;
                DF.Numeracao = string.Empty;
                // An empty number box stores 0.
                DF.Numero = !string.IsNullOrEmpty(txtNumNF.Text) ? Convert.ToInt32(txtNumNF.Text) : 0;
                DF.Pais = endereco.Pais;
                DF.PesoBruto = 0;
                DF.PesoLiquido = 0;
                DF.Quantidade = 0;
                DF.Serie = txtSerie.Text;
                DF.Status = Status;

                // Uses the first non-empty phone among residential, commercial and mobile. If all
                // three are empty, DF.Telefone is left as it was.
                if (!string.IsNullOrEmpty(pessoa.TelefoneRes))
                    DF.Telefone = pessoa.TelefoneRes;
                else if (!string.IsNullOrEmpty(pessoa.TelefoneCom))
                    DF.Telefone = pessoa.TelefoneCom;
                else if (!string.IsNullOrEmpty(pessoa.Celular))
                    DF.Telefone = pessoa.Celular;

                DF.Tipo = "N";
                DF.TipoEmissao = 1;
                DF.TipoOperacao = Convert.ToInt16(cboTipoOperacao.Text.Substring(0, 1));
                DF.UF = endereco.idUF;
                DF.BaseCalculoICMS = txtBaseCalcICMS.Valor;
                DF.BaseCalculoICMSST = txtBaseCalcICMSST.Valor;
                DF.TotalProdutos = txtTotProdutos.Valor;
                DF.TotalServicos = txtTotServicos.Valor;
                DF.TotalSeguro = txtTotSeguro.Valor;
                DF.TotalII = txtTotII.Valor;
                DF.PIS = txtPIS.Valor;
                DF.OutrasDespesas = txtOutDesp.Valor;
                DF.TotalICMS = txtTotICMS.Valor;
                DF.TotalICMSST = txtTotICMSST.Valor;
                DF.TotalFrete = txtTotFrete.Valor;
                DF.TotalDesconto = txtTotDesconto.Valor;
                DF.TotalIPI = txtTotIPI.Valor;
                DF.COFINS = txtCOFINS.Valor;
                DF.TotalNota = txtTotNota.Valor;

                DF.BaseCalculoISS = txtBaseCalcISS.Valor;
                DF.PISServico = txtPISServ.Valor;
                DF.TotalISS = txtTotISS.Valor;
                DF.DeduzirISS = chkDeduzir.Checked;
                DF.DestacarISS = chkDestacar.Checked;
                DF.COFINSServico = txtCOFINSServ.Valor;
                DF.ISSNaoTributICMS = txtTotServNaoTributICMS.Valor;

                DF.ValorRetidoPIS = txtValRetPIS.Valor;
                DF.ValorRetidoCSLL = txtValRetCSLL.Valor;
                DF.ValorRetidoIRRF = txtValRetIRRF.Valor;
                DF.RetencaoPrevSocial = txtRetPrevSocial.Valor;
                DF.ValorRetidoCOFINS = txtValRetCOFINS.Valor;
                DF.BaseCalculoIRRF = txtBaseCalcIRRF.Valor;
                DF.BCRetencaoPrevSocial = txtBaseRetPrevSocial.Valor;

                // Only a two-character state is accepted. Anything else stores null.
                if (cboUFIESubstituto.Text.Length == 2)
                    DF.UFIESubstituto = cboUFIESubstituto.Text;
                else
                    DF.UFIESubstituto = null;
                DF.IESubstituto = txtIESubstituto.Text;

                //Dados do Transportador/Volumes Transportados***********
                DF.idTransportador = 0;
                DF.idEnderecoTrans = 0;
                DF.TranspNome = string.Empty;
                DF.TranspCPFCNPJ = string.Empty;
                DF.TranspUF = string.Empty;
                DF.TranspIE = string.Empty;
                DF.TranspIsentoIE = false;
                DF.TranspLogradouro = string.Empty;
                DF.TranspCidade = string.Empty;
                DF.TranspCodUF = 0;
                DF.TranspCodCidade = 0;
                DF.TranspBaseCalculo = 0;
                DF.TranspValorServico = 0;
                DF.TranspAliquota = 0;
                DF.TranspICMSRetido = 0;
                DF.TranspRetencaoUF = string.Empty;
                DF.TranspRetencaoCidade = string.Empty;
                DF.TranspCFOP = 0;

                DF.TranspVeiculoPlaca = string.Empty;
                DF.TranspVeiculoUF = string.Empty;
                DF.TranspVeiculoRNTC = string.Empty;

                DF.UFEmbarque = string.Empty;
                DF.LocalEmbarque = string.Empty;
                
                DF.IND_DEC = RetornarValor(cboIND_DEC);
                DF.IND_NAT_REC = RetornarValor(cboIND_NAT_REC);
                DF.IND_NAT_RET = RetornarValor(cboIND_NAT_RET);
                DF.COD_REC = txtCOD_REC.Text;
                
                // Index 0 stores "A". Every other choice, including no selection (-1), stores "R".
                DF.TipoRecolhimento = cboTipoRecolhimento.SelectedIndex == 0 ? "A" : "R";

                string strMsg = string.Empty;
                if (tipo != "A")
                { 
                    strMsg = "NF cadastrada com Sucesso.";
                    objDF.Incluir(DF);
                    // After the insert, tipo becomes "A", so later saves of the same note update
                    // it and do not insert a copy.
                    tipo = "A";
                }
                else
                {
                    strMsg = "NF alterada com Sucesso.";
                    objDF.Alterar(DF);

                    // Without NFS-e, an updated note is set to Autorizada at once. Financial
                    // handling runs only when no linked attendance is already billed.
                    if (!GENOMA.Modelos.Util.Config.UsaNFSe)
                    {
                        DF.StatusWrapper = GENOMA.Modelos.Enums.StatusNotasFiscais.Autorizada;
                        objDF.AtualizarStatus(DF);

                        if (!DF.TemAtendimentoFaturado)
                            GerenciarFinanceiro(false);
                    }
                }

                // Notes of model "SE" save silently, even when messages are requested.
                if (ExibirMensagem && DF.Modelo != "SE") 
                    MessageBox.Show(strMsg, "GENOMA " + DateTime.Today.Year.ToString() + "...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro ao gravar NF...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            finally
            {
                // Runs after success, failure and in-try returns. Checks that return before the
                // try block skip it. Gravar overwrites mnuAlterar right after gravarNF returns.
                mnuAlterar.Enabled = ExibirMensagem;
                GENOMA.UserGeral.BotoesFormularios objB = new GENOMA.UserGeral.BotoesFormularios(pnFerramentas, mnuOpcoes);
                objB.AlterarEnabled();
            }
        }

        /// <summary>
        /// Saves with messages on and stores the result in Alterado and in the delete, cancel,
        /// change, send, print and billing menu items. On success editing is locked and Gravar
        /// disabled. On failure editing stays open.
        /// </summary>
        private bool Gravar()
        {
            this.tabNotaFiscal.SelectedTabPage = tpPrincipal;
            mnuExcluir.Enabled = mnuCancelarNFe.Enabled = mnuAlterar.Enabled = mnuEnviarEmail.Enabled = mnuEnviarWhats.Enabled = mnuImprimir.Enabled = mnuGerarBoleto.Enabled = Alterado = gravarNF(true);

            if (GENOMA.Modelos.Util.Config.UsaNFSe)
            {
                // With NFS-e, billing, sending, printing and cancelling stay off after a save.
                mnuGerarBoleto.Enabled = mnuEnviarEmail.Enabled = mnuEnviarWhats.Enabled = mnuImprimir.Enabled = mnuCancelarNFe.Enabled = false; 
            }

            mnuGravar.Enabled = !mnuAlterar.Enabled;

            // AtivarEdicao can disable Alterar (for example for status "AU"), so the next line
            // sets it back from the save result.
            AtivarEdicao(!mnuAlterar.Enabled);
            mnuAlterar.Enabled = Alterado;

            return Alterado;
        }

        /// <summary>
        /// Reopens the loaded note for editing, but only when its issue date is the server's
        /// current day.
        /// </summary>
        private void Alterar(bool exibirMensagem = true)
        {
            DateTime dataNF = DF.Emissao;

            DateTime servidor = GENOMA.BLL.BLLGeral.DataHoraServidor;

            // Only the day, month and year are compared, so an issue date of 10/03 blocks changes
            // on 11/03 whatever the time.
            if (dataNF.ToString("ddMMyyyy") != servidor.ToString("ddMMyyyy"))
            {
                if (exibirMensagem)
                    MessageBox.Show("Alteração cancelada!\n\nNão será permitido alteração de Notas Fiscais emitidas em data diferente da atual.", "Alterando...", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                return;
            }

            // The note's stock and finance movements are deleted before it returns to status "NF".
            // Setting reaberta makes NovaNota save it before a new note is started.
            objDF.ExcluirMovimetacao(DF.idDFiscal, DF.idEmitente);
            reaberta = true;
            DF.StatusWrapper = GENOMA.Modelos.Enums.StatusNotasFiscais.NF;
            Alterado = true;
            objDF.AtualizarStatus(DF);

            AtivarEdicao(true);
            mnuAlterar.Enabled = false;
        }

        /// <summary>
        /// Leave handler for the number fields, active only while the note is not an existing one
        /// (tipo not "A").
        /// </summary>
        private void VerExistNF_Leave(object sender, EventArgs e)
        {
            if (this.tipo != "A") {
                // Leaving the number box copies the note number into an empty invoice number
                // before the existence check runs.
                if (sender is System.Windows.Forms.TextBox)
                    if (((TextBox)sender).Name == "txtNumNF" && string.IsNullOrEmpty(txtFaturaNumero.Text.Trim()))
                        txtFaturaNumero.Text = txtNumNF.Text;
                verificarExistenciaNF();
            }
        }

        private void btExibirDadosNF_Click(object sender, EventArgs e)
        {            
            // The found note is loaded and then shown read-only.
            ExibirDados(true);
            AtivarEdicao(false);
        }

        private void cboUFIESubstituto_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Passes the chosen state to the substitute IE box through its UF property.
            this.txtIESubstituto.UF = cboUFIESubstituto.Text;
        }
    }
}

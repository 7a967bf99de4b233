/*
 * Creates, checks, saves and edits a service invoice (model "SE") held in the shared DF object.
 * NovaNota clears the screen, sets tipo to "I" and gets the next number through ProximoNumero.
 * Gravar adjusts the exit date and time, then calls gravarNF, which checks payment, invoice and
 * recipient data, reloads person and address, copies the form fields into DF and inserts or
 * updates it through ObjDF; after the first insert tipo becomes "A", so later saves update the
 * same note. CalcularNF fills the totals and invoice fields from the stored items. Alterar reopens
 * a note, and closing the form may keep linked attendances or delete the unfinished note.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Auxiliar;
using DevExpress.XtraEditors;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using zFerramentas;
using Permissao = GENOMA.UserGeral.Permissao;

namespace GENOMA.UserInterface
{
    /// <summary>
    ///     Formulario para controlar todas as funcionalidades relacionadas a emissão e gerenciamento de NFS-e
    /// </summary>
    public partial class frmNFSeACBrAPI : Form
    {
        #region Funções

        /// <summary>
        ///     Inicialização de nova Nota Fiscal
        /// </summary>
        private void NovaNota()
        {
            Cursor = Cursors.WaitCursor;
            // Setting tipo to "I" makes gravarNF build a new DocumentosFiscais and insert it
            // instead of altering DF.
            tipo = "I";
            AtivarEdicao(true);

            Utilidades.LimparTelas(tabNotaFiscal, false);
            // With DF null, ProximoNumero passes 0 as the current note id.
            DF = null;
            arquivoPDF = string.Empty;
            txtNumNF.Text = string.Empty;
            // Actions that need a saved note stay disabled until a save succeeds.
            mnuGerarBoleto.Enabled = mnuEnviarEmail.Enabled = mnuEnviarWhats.Enabled = mnuCancelarNFe.Enabled = mnuAlterar.Enabled = pnNotaExistente.Visible = mnuConsultarNFSe.Enabled = mnuImprimir.Enabled = false;
            tabNotaFiscal.SelectedTabPage = tpPrincipal;
            txtDSaida.Text = DateTime.Today.ToShortDateString();
            txtHSaida.Text = DateTime.Now.ToShortTimeString();
            // Index 1 of TipoOperacao is the case where Gravar pulls the exit date up and gravarNF
            // requires the invoice net value to equal the note total.
            cboTipoOperacao.SelectedIndex = cboFormaPagto.SelectedIndex = cboFinalidade.SelectedIndex = 1;
            txtDEmissao.Text = DateTime.Today.ToShortDateString();
            CarregarNaturezaOperacao(TipoNatOpe.Saida, NatOperacao);
            CarregarResponsavel(-1L);
            Cursor = Cursors.Default;
            // Rows are removed from the front one at a time until the grid is empty.
            while (dgvItens.Rows.Count > 0)
                dgvItens.Rows.Remove(dgvItens.Rows[0]);

            dgvPagtos.DataSource = new List<DetalhesPagtoResumo>();
            lblTotalN.Text = lblTotalInformado.Text = "0,00";
            txtSerie.Text = "1";
            // ProximoNumero overwrites the series "1" set above with the series returned by the
            // business layer.
            ProximoNumero();
            lblNumeroNota.Enabled = txtNumNF.Enabled = lblSerieNota.Enabled = txtSerie.Enabled = mnuImpAtend.Enabled = true;
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
            txtSerie.Focus();
        }

        /// <summary>
        ///     Atualiza sequência do número da Nota Fiscal
        /// </summary>
        private void ProximoNumero()
        {
            // Requests the next number for model "SE" in production, passing DF's id when a note
            // is loaded or 0 otherwise; Item1 is the number, kept in previa_numNFS, and Item2 is
            // the series.
            var tuple = ObjDF.ProximoNumDFiscal(false, "SE", DF != null ? DF.idDFiscal : 0, AmbienteNFe.Producao);
            previa_numNFS = tuple.Item1.ToString();
            txtNumNF.Text = previa_numNFS;
            txtSerie.Text = tuple.Item2.ToString();
        }

        /// <summary>
        ///     Grava Nota Fiscal
        /// </summary>
        /// <param name="ExibirMensagem">If <c>true</c>, mensagens de erro serão exibidas</param>
        /// <returns>Retorna <c>true</c> caso a operação de gravação sejá concluída com sucesso</returns>
        private bool gravarNF(bool ExibirMensagem)
        {
            // The payment checks run only when messages are shown, so a silent call skips them.
            if (ExibirMensagem)
            {
                // They apply only to a positive total with the billing tab visible.
                if (txtTotNota.Valor > 0 && tpCobranca.PageVisible)
                {
                    if (chkGerarFinanceiro.Enabled)
                    {
                        if (dgvPagtos.Rows.Count <= 0)
                        {
                            MessageBox.Show("É necessário informar o detalhe do pagamento.\nDinheiro, Cartão, Cheque ou Carteira.", @"Faltam dados...", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                            tabNotaFiscal.SelectedTabPage = tpCobranca;
                            return false;
                        }
                        // The first value of the pair minus the second must reach the note total:
                        // 110 and 10 pass a total of 100, but fail a total of 100.01.
                        var soma = DetPagto();
                        if (soma.Item1 - soma.Item2 < lblTotalNFe.Valor)
                        {
                            MessageBox.Show("Há uma diferença entre o valor total da nota\ne os detalhes sobre o pagamento.", @"Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            tabNotaFiscal.SelectedTabPage = tpCobranca;
                            return false;
                        }
                        var formaCalc = FormaPagto();
                        // Only payment form indexes 0 and 1 are compared with the form derived
                        // from the payment rows; index 2 or higher passes unchecked.
                        if (cboFormaPagto.SelectedIndex < 2 && !(cboFormaPagto.SelectedIndex == formaCalc))
                        {
                            MessageBox.Show("A forma de pagamento escolhida difere dos\ndetalhes sobre o pagamento.\n\nCorrija esta informação e tente novamente.", @"Forma de pagamento incorreta...", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                            tabNotaFiscal.SelectedTabPage = tpCobranca;
                            return false;
                        }
                    }
                    else
                    {
                        // Without financial generation, the payment form is forced to index 2.
                        cboFormaPagto.SelectedIndex = 2;
                    }
                }
            }

            if (cboTipoOperacao.SelectedIndex == 1)
            {
                // The comparison is exact, so a net value of 100.00 against a total of 100.01
                // blocks the save.
                if (!txtFaturaValLiquido.Valor.Equals(txtTotNota.Valor))
                {
                    MessageBox.Show(@"O valor líquido da fatura deve ser igual ao total da nota.", @"Atenção...",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    tabNotaFiscal.SelectedTabPage = tpCobranca;
                    txtFaturaValLiquido.Focus();
                    return false;
                }
            }

            // A null person or address counts as id 0, and responsible index 0 counts as no choice
            // made.
            if ((pessoa?.idPessoa ?? 0) <= 0 || (endereco?.idEndereco ?? 0) <= 0 || cboResponsavel.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário informar os seguintes dados:\n\nDestinatário;\nEndereço do Destinatário e\nResponsável pela emissão da NF.", @"Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            try
            {
                // Person and address are reloaded from storage, so the note copies their current
                // data rather than the copy held by the form.
                pessoa = ObjP.Exibir(pessoa.idPessoa);
                endereco = ObjP.ExibirEndereco(pessoa.idPessoa, endereco.idEndereco);
                // In "A" mode the loaded DF is edited in place and keeps its idDFiscal, which the
                // duplicate check below excludes; in any other mode a fresh object is used.
                if (tipo != @"A")
                    DF = new DocumentosFiscais();

                DF.destinatario = pessoa;
                // Checks whether this number and series for model "SE" in production already
                // belong to another note, leaving out this note's own id.
                if (ObjDF.NumeracaoDuplicada(txtNumNF.Valor32, "SE", txtSerie.Text, DF.idDFiscal, AmbienteNFe.Producao))
                {
                    if (
                        MessageBox.Show("Atenção!\n\nO número informado para esta NF já foi utilizado em outra nota.\nDeseja que o sistema utilize o próximo número disponível?", @"Numeração já utilizada...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        MessageBox.Show(@"A gravação foi cancelada!", @"Gravação cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                    // On "Yes" the next free number replaces the typed one and is also copied into
                    // the invoice number.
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
                if (Verificar.isDate(txtDSaida.Text))
                    DF.DataSaida = txtDSaida.Valor;
                else DF.DataSaida = null;
                DF.Email = pessoa.Emails[0];
                // Emission combines the emission date field with the emission time field.
                DF.Emissao = (txtDEmissao.Valor + txtHEmissao.Valor);
                DF.EmitenteCNPJ = EmitentePadrao.CNPJ;
                DF.Especie = @"VOLUME(S)";
                DF.FaturaNumero = txtFaturaNumero.Text;
                DF.FaturaValDesconto = txtFaturaValDesconto.Valor;
                DF.FaturaValLiquido = txtFaturaValLiquido.Valor;
                DF.FaturaValOriginal = txtFaturaValOriginal.Valor;
                // Finalidade and FormaPagamento come from the first character of the combo text,
                // so each item must start with a digit; an item text such as "1 - ..." gives 1,
                // and a non-digit throws into the catch below.
                DF.Finalidade = Convert.ToInt16(cboFinalidade.Text.Substring(0, 1));
                DF.FormaPagamento = Convert.ToInt16(cboFormaPagto.Text.Substring(0, 1));
                DF.HoraEntrada = null;
                if (!string.IsNullOrEmpty(txtHSaida.Text))
                {
                    // Only hour, minute and second of the typed exit time are kept.
                    DateTime dtHora = Convert.ToDateTime(txtHSaida.Text);
                    TimeSpan tsHora = new TimeSpan(dtHora.Hour, dtHora.Minute, dtHora.Second);
                    DF.HoraSaida = tsHora;
                }
                else DF.HoraSaida = null;
                DF.idEmitente = EmitentePadrao.idEmitente;
                DF.idEndereco = endereco.idEndereco;
                DF.idPessoa = pessoa.idPessoa;
                DF.idResponsavel = Convert.ToInt64(cboResponsavel.SelectedValue);
                DF.IdAtendDocFiscal = idsAtends;
                // Address type "R" takes its IE from the address; otherwise a "J" person supplies
                // IE, IM and exemption, and an "F" person gets an empty, exempt IE. Any other
                // combination leaves these fields unset, so an edited note keeps its earlier
                // values.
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
                // idDest is 2 when the recipient's state differs from the issuer's state and 1
                // when they match.
                DF.idDest = (short)(endereco.idUF != EmitentePadrao.idEstado ? 2 : 1);
                DF.Marca = @"VARIA(S)";
                DF.Modelo = "SE";
                DF.ModFrete = 9;
                DF.Natureza = cboNatureza.Text;
                DF.Nome = pessoa.Nome;
                DF.NumEndereco = endereco.Numero;
                DF.Numeracao = string.Empty;
                // An empty number field is stored as 0.
                DF.Numero = !string.IsNullOrEmpty(txtNumNF.Text) ? Convert.ToInt32(txtNumNF.Text) : 0;
                DF.Pais = endereco.Pais;
                DF.PesoBruto = 0;
                DF.PesoLiquido = 0;
                DF.Quantidade = 0;
                DF.Serie = txtSerie.Text;
                DF.Status = status;
                // The phone is taken in order residential, commercial, mobile; if all three are
                // empty, Telefone is not assigned.
                if (!string.IsNullOrEmpty(pessoa.TelefoneRes))
                    DF.Telefone = pessoa.TelefoneRes;
                else if (!string.IsNullOrEmpty(pessoa.TelefoneCom))
                    DF.Telefone = pessoa.TelefoneCom;
                else if (!string.IsNullOrEmpty(pessoa.Celular))
                    DF.Telefone = pessoa.Celular;
                DF.Tipo = @"N";
                DF.TipoEmissao = 1;
                DF.TipoOperacao = Convert.ToInt16(cboTipoOperacao.Text.Substring(0, 1));
                DF.UF = endereco.idUF;
                DF.TotalServicos = txtTotServicos.Valor;
                DF.OutrasDespesas = txtOutDesp.Valor;
                DF.TotalDesconto = txtTotDesconto.Valor;
                DF.TotalNota = txtTotNota.Valor;
                DF.BaseCalculoISS = txtBaseCalcISS.Valor;
                DF.PISServico = txtPISServ.Valor;
                DF.TotalISS = txtTotISS.Valor;
                DF.DeduzirISS = chkDeduzir.Checked;
                DF.DestacarISS = true;
                DF.COFINSServico = txtCOFINSServ.Valor;
                DF.ValorRetidoPIS = txtValRetPIS.Valor;
                DF.ValorRetidoCSLL = txtValRetCSLL.Valor;
                DF.ValorRetidoCOFINS = txtValRetCOFINS.Valor;
                DF.PercentRetidoPIS = txtPercRetPIS.Valor;
                DF.PercentRetidoCSLL = txtPercRetCSLL.Valor;
                DF.PercentRetidoCOFINS = txtPercRetCOFINS.Valor;
                DF.ValorRetidoIRRF = txtValRetIRRF.Valor;
                DF.RetencaoPrevSocial = txtRetPrevSocial.Valor;
                DF.BaseCalculoIRRF = txtBaseCalcIRRF.Valor;
                DF.BCRetencaoPrevSocial = txtBaseRetPrevSocial.Valor;
                // The substitute UF is kept only when the combo text has exactly two characters.
                if (cboUFIESubstituto.Text.Length == 2)
                    DF.UFIESubstituto = cboUFIESubstituto.Text;
                else DF.UFIESubstituto = null;
                DF.IESubstituto = txtIESubstituto.Text;
                DF.IND_DEC = RetornarValor(cboIND_DEC);
                DF.IND_NAT_REC = RetornarValor(cboIND_NAT_REC);
                DF.IND_NAT_RET = RetornarValor(cboIND_NAT_RET);
                DF.COD_REC = txtCOD_REC.Text;
                // Index 0 stores "A"; any other index stores "R".
                DF.TipoRecolhimento = this.cboTipoRecolhimento.SelectedIndex == 0 ? "A" : "R";
                string msg = string.Empty;

                // After an insert the returned idAPI is shown and tipo switches to "A", so the
                // next save updates this same DF.
                if (tipo != @"A")
                {
                    msg = @"NFS-e cadastrada com Sucesso.";
                    ObjDF.Incluir(DF);
                    lblIdAPI.Text = DF.idAPI.ToString();
                    tipo = "A";
                }
                else
                {
                    msg = @"NFS-e alterada com Sucesso.";
                    ObjDF.Alterar(DF);
                }
                if (ExibirMensagem) MessageBox.Show(msg, "GENOMA " + DateTime.Today.ToString("yyyy") + "...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from reloading, numbering or persisting is shown even when
                // ExibirMensagem is false, and the save returns false.
                MessageBox.Show(ex.Message, @"Erro ao gravar NFS-e...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            finally
            {
                // The finally block covers only the try block, including the cancelled
                // renumbering; the checks above it return without reaching it. mnuAlterar follows
                // ExibirMensagem, not the outcome.
                mnuAlterar.Enabled = ExibirMensagem;
                BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
                botoes.AlterarEnabled();
            }
        }

        /// <summary>
        ///     Valida se nota esta correta e chama a função de gravação de NF
        /// </summary>
        private bool Gravar()
        {
            // Switches to the main tab before validating, so a check that fails can move to
            // another tab afterwards.
            tabNotaFiscal.SelectedTabPage = tpPrincipal;
            if (cboTipoOperacao.SelectedIndex == 1)
            {
                // Date and time are compared separately: with emission at 10:00 and exit at 09:30,
                // the exit time becomes 10:00.
                if (txtDSaida.Valor < txtDEmissao.Valor) txtDSaida.Text = txtDEmissao.Text;
                if (txtHSaida.Valor < txtHEmissao.Valor) txtHSaida.Text = txtHEmissao.Text;
            }
            // The save result drives Enviar, Alterar and Alterado. On success, editing and Gravar
            // are turned off; on failure, the form stays editable.
            mnuEnviar.Enabled = mnuAlterar.Enabled = gravarNF(true);
            Alterado = mnuAlterar.Enabled;
            // These actions are disabled whatever the save outcome.
            mnuGerarBoleto.Enabled = mnuEnviarEmail.Enabled = mnuEnviarWhats.Enabled = mnuCancelarNFe.Enabled = mnuDuplicatas.Enabled = mnuConsultarNFSe.Enabled = mnuImprimir.Enabled = false;
            mnuGravar.Enabled = !mnuAlterar.Enabled;
            AtivarEdicao(!mnuAlterar.Enabled);
            return Alterado;
        }

        /// <summary>
        /// Reopens the loaded note for editing. A note whose status is not NF can be reopened only
        /// on the server's current date, comparing date parts only.
        /// </summary>
        private void Alterar(bool exibirMensagem = true)
        {
            var dataAtual = BLLGeral.DataHoraServidor;

            if (DF.StatusWrapper != StatusNotasFiscais.NF && DF.Emissao.Date != dataAtual.Date)
            {
                if (exibirMensagem)
                    MessageBox.Show("Alteração cancelada!\n\nNão será permitido alteração de Notas Fiscais emitidas em data diferente da atual.",
                        @"Alterando...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Movements for this note and issuer are deleted before the status is set back to NF
            // and persisted.
            ObjDF.ExcluirMovimetacao(DF.idDFiscal, DF.idEmitente);
            DF.StatusWrapper = StatusNotasFiscais.NF;
            Alterado = true;
            ObjDF.AtualizarStatus(DF);
            AtivarEdicao(true);
            mnuAlterar.Enabled = false;
        }

        /// <summary>
        /// Runs only while the note is not yet saved. Leaving the number box copies it into a blank
        /// invoice number, then the number is checked for an existing note.
        /// </summary>
        private void VerExistNF_Leave(object sender, EventArgs e)
        {
            if (tipo != @"A")
            {
                if (sender is TextBox txt)
                    if (txt.Name == @"txtNumNF")
                        if (string.IsNullOrWhiteSpace(txtFaturaNumero.Text))
                            txtFaturaNumero.Text = txtNumNF.Text;
                verificarExistenciaNF();
            }
        }

        private void btExibirDadosNF_Click(object sender, EventArgs e)
        {
            // Shows the existing note's data and locks editing.
            ExibirDados(true);
            AtivarEdicao(false);
        }

        private void cboUFIESubstituto_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The IE field receives the chosen UF text through its UF property.
            txtIESubstituto.UF = cboUFIESubstituto.Text;
        }

        /// <summary>
        ///     Calcula campos da Nota Fiscal
        /// </summary>
        private void CalcularNF()
        {
            // Reads the items stored for DF, using id 0 when there is no note; with no items,
            // nothing on screen changes.
            var itens = ObjDF.ExibirItens(DF?.idDFiscal ?? 0);

            if (!(itens?.Any() ?? false)) return;


            // The first item's ISS rate applies to the summed base and is rounded away from zero:
            // a base of 333.33 at 2% gives 6.6666, shown as 6.67.
            var aliquotaISSNFSe = itens.First().ALIQT_ISS;
            var calcServicos = itens.Sum(x => x.ValorTotal);
            var calcSeguro = itens.Sum(x => x.Seguro);
            var calcOutro = itens.Sum(x => x.Outros);
            var calcFrete = itens.Sum(x => x.Frete);
            var calcDesconto = itens.Sum(x => x.DescontoTotal);
            var calcBase = itens.Sum(x => x.BCISS);
            var calcPIS = itens.Sum(x => x.PIS);
            var calcCOFINS = itens.Sum(x => x.COFINS);
            var calcISS = decimal.Round(calcBase * aliquotaISSNFSe / 100, 2, MidpointRounding.AwayFromZero);
            // The gross total adds services, freight, insurance and other charges; the retentions
            // typed on screen and, when chkDeduzir is checked, the ISS are then subtracted.
            var Total = calcServicos + calcFrete + calcSeguro + calcOutro;
             
            var vr_pis = txtValRetPIS.Valor;
            var vr_cofins = txtValRetCOFINS.Valor;
            var vr_csll = txtValRetCSLL.Valor;
            var vr_irrf = txtValRetIRRF.Valor;
            var vr_retPrevSocial = txtRetPrevSocial.Valor;

            Total -= vr_pis + vr_cofins + vr_csll + vr_irrf + vr_retPrevSocial;

            if (chkDeduzir.Checked)
                Total -= calcISS;

            // Example: services 1000, retentions 46.50, deducted ISS 50 and discount 100 give an
            // invoice original of 903.50 and a net value and note total of 803.50, so the
            // net-equals-total check in gravarNF passes.
            var valorDesconto = calcDesconto;
            var valorFinal = Total - valorDesconto;

            txtOutDesp.Text = calcOutro.ToString();
            txtTotDesconto.Text = calcDesconto.ToString();
            txtTotServicos.Text = calcServicos.ToString();
            txtBaseCalcISS.Text = calcBase.ToString();
            txtPISServ.Text = calcPIS.ToString();
            txtTotISS.Text = calcISS.ToString();
            txtCOFINSServ.Text = calcCOFINS.ToString();
            txtTotNota.Text = (Total - calcDesconto).ToString();
            txtFaturaValOriginal.Text = Total.ToString();
            txtFaturaValDesconto.Text = valorDesconto.ToString();
            txtFaturaValLiquido.Text = valorFinal.ToString();

            if (string.IsNullOrEmpty(txtFaturaNumero.Text))
                txtFaturaNumero.Text = txtNumNF.Text;

            //Campo adicional para facilitar a validação das diferenças dos pagamento
            lblTotalNFe.Text = txtFaturaValLiquido.Text = valorFinal.ToString();
            // lblTroco is the note total minus the amount entered in payments.
            lblTroco.Text = (lblTotalNFe.Valor - lblTotalInformado.Valor).ToString();
        }

        /// <summary>
        ///     Atualiza Valor Líquido dos campos Valor Original e Desconto
        /// </summary>
        private void CalcularFatura_Leave(object sender, EventArgs e)
        {
            // The sender is cast directly, so this handler must be attached only to zCaixaValores
            // controls. Editing the net value recomputes the discount (original 500, net 450 gives
            // a discount of 50); editing any other field recomputes the net value and the note
            // total.
            var txt = (zCaixaValores)sender;
            if (txt.Name == @"txtFaturaValLiquido")
            {
                txtFaturaValDesconto.Text = (txtFaturaValOriginal.Valor - txtFaturaValLiquido.Valor).ToString();
            }
            else
            {
                lblTotalNFe.Text =
                    txtFaturaValLiquido.Text = (txtFaturaValOriginal.Valor - txtFaturaValDesconto.Valor).ToString();
            }
        }

        /// <summary>
        /// Atualiza valores de Valor Líquido e Valor Total NF-e
        /// </summary>
        private void txtFaturaValOriginal_TextChanged(object sender, EventArgs e)
        {
            // Any change to the original value recomputes the net value and lblTotalNFe from the
            // current discount.
            lblTotalNFe.Text =
                txtFaturaValLiquido.Text = (txtFaturaValOriginal.Valor - txtFaturaValDesconto.Valor).ToString();
        }

        #endregion

        private void frmNFSeACBrAPI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Notes with status AU, CA or PR, or already deleted, close with no action. With no
            // note loaded, the status is null, so execution reaches the deletion routine, which
            // returns at once.
            if (!excluido && !new[] { "AU", "CA", "PR" }.Contains(DF?.Status))
            {
                if (DF?.TemAtendimentoRelacionado ?? false)
                {
                    // The plural "s" depends on the raw id count, duplicates included, while the
                    // listed ids are distinct.
                    var s = DF.IdAtendDocFiscal.Count > 1 ? "s" : string.Empty;
                    var atendimentos = string.Join(", ", DF.IdAtendDocFiscal.Distinct());
                    var message = "A NFS-e ainda NÃO foi gravada." + Environment.NewLine + Environment.NewLine +
                                  $"Deseja realmente desistir da emissão desta nota fiscal e manter o{s} atendimento{s} número{s} {atendimentos}, aberto{s}?";
                    var result = MessageBox.Show(message, @"Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Answering "No" keeps the form open; "Yes" closes it and leaves the note and
                    // its attendances untouched.
                    if (result == DialogResult.No)
                        e.Cancel = true;
                }
                else
                {
                    ExcluirNFNaoConcluida();
                }
            }
        }

        /// <summary>
        /// Being async void, this runs without the closing handler waiting for it. Status, id and
        /// payment presence are read into locals before the await, so the decision uses their
        /// values at closing time.
        /// </summary>
        private async void ExcluirNFNaoConcluida()
        {
            if (string.IsNullOrWhiteSpace(DF?.BriviliaACBr?.Id))
                return;

            var briviliaId = DF.BriviliaACBr.Id;
            var temPagamento = dgvPagtos.Rows.Count > 0;
            var dfStatus = DF.Status;
            var idDFiscal = DF.idDFiscal;
            bool encontrouNota;

            try
            {
                // A failed lookup counts as found, so deletion then depends only on the payment
                // rows.
                encontrouNota = await ObjZacbr.ExisteId(briviliaId);
            }
            catch
            {
                //Não foi possível consultar se o Id existe no serviço
                encontrouNota = true;
            }

            // Deletes only a note still in status NF, and only if the service did not find its id
            // or no payment rows exist; a found note with payments is kept.
            if ((!encontrouNota || !temPagamento) && dfStatus == "NF")
                ObjDF.Excluir(idDFiscal, false);
        }
        /// <summary>
        ///     Habilita e desabilita campos e controla permissão caso Usuario queira lançar numeração manualmente
        /// </summary>
        private void btNumeroNF_Click(object sender, EventArgs e)
        {
            // The permission check decides whether the number and series fields become editable or
            // locked.
            lblNumeroNota.Enabled = txtNumNF.Enabled = lblSerieNota.Enabled = txtSerie.Enabled = GENOMA.UserGeral.Permissao.Permitir("ALT_NUM_NOT_FIS_DUR_EMI", true);
        }

        private void cboTipoOperacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // VerificarTipoOperacao runs only once a note object exists.
            if (DF != null)
            {
                VerificarTipoOperacao();
            }
        }

        private void VerificarTipoOperacao()
        {
            // Reads the operation type selected in the combo, which is then stored on the note.
            CarregarNaturezaOperacao(cboTipoOperacao.SelectedIndex == 0 ? TipoNatOpe.Entrada : TipoNatOpe.Saida, NatOperacao);
            // The stored value is the combo index itself, whereas gravarNF stores the first
            // character of the item text.
            if (DF != null) DF.TipoOperacao = Convert.ToInt16(cboTipoOperacao.SelectedIndex);
        }

        private void btAlterarNatOpe_Click(object sender, EventArgs e)
        {
            // The current nature index is saved before the modal dialog reloads the list, and it
            // is restored only if it is still within the new item count.
            int selectedItemID = cboNatureza.SelectedIndex;
            frmNaturezas fNat = new frmNaturezas();
            fNat.ShowDialog();
            NatOperacao = fNat.Natureza;
            CarregarNaturezaOperacao(cboTipoOperacao.SelectedIndex == 1 ? TipoNatOpe.Saida : TipoNatOpe.Entrada,
                NatOperacao);
            if (selectedItemID < cboNatureza.Items.Count) cboNatureza.SelectedIndex = selectedItemID;
        }
    }
}

/*
 * Runs one service invoice (NFS-e) on frmNFSe from a blank note to an authorized, cancelled or
 * deleted one. The shared field DF holds the note being edited, and the string tipo tells gravarNF
 * whether to insert ("I") or update ("A"). NovaNota resets both, gravarNF copies the screen into
 * DF and persists it through ObjDF, and Enviar saves silently before passing the note to ObjZpn.
 * CalcularNF fills the totals from the stored items. The payment buttons write payment rows, which
 * DetPagto and AnalisarPagamento turn back into a paid amount and a difference or change.
 * TratandoStatus reacts to the status: an authorized note gets its financial records, and a note
 * back in NF status is reopened.
 */
using Auxiliar;
using DevExpress.XtraEditors;
using GENOMA.BLL;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using GENOMA.UserInterface.Formularios;
using Permissao = GENOMA.UserGeral.Permissao;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using zFerramentas;
using BeldeBex.Geral.Classes;
using Enums = BeldeBex.Geral.Enumeradores.Enums;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// The main part of frmNFSe, as its sibling frmNFSeACBrAPI has it: new note, numbering, save, edit, totals, payments, finance, send, cancel, files and the
    /// status handling, with the invoicing service of this screen (BeldeBex's PlugNFSe) in place
    /// of the sibling's.
    /// </summary>
    public partial class frmNFSe : Form
    {
        /// <summary>
        ///     Inicialização de nova Nota Fiscal
        /// </summary>
        private void NovaNota()
        {
            Cursor = Cursors.WaitCursor;
            // "I" makes the next gravarNF build a new DocumentosFiscais and call Incluir; gravarNF
            // switches tipo to "A" after the first insert, so later saves call Alterar instead.
            tipo = "I";
            AtivarEdicao(true);

            GENOMA.UserGeral.Utilidades.LimparTelas(tabNotaFiscal, false);
            // DF is cleared before ProximoNumero runs below, so the numbering query receives 0 as
            // the document id for the new note.
            DF = null;
            arquivoPDF = string.Empty;
            txtNumNF.Text = string.Empty;
            // These actions need a stored note, so they stay off until a save or a status change
            // turns them back on.
            mnuGerarBoleto.Enabled = mnuEnviarEmail.Enabled = mnuEnviarWhats.Enabled = mnuCancelarNFe.Enabled = mnuAlterar.Enabled = pnNotaExistente.Visible = mnuConsultarNFSe.Enabled = mnuImprimir.Enabled = false;
            tabNotaFiscal.SelectedTabPage = tpPrincipal;
            txtDSaida.Text = DateTime.Today.ToShortDateString();
            txtHSaida.Text = DateTime.Now.ToShortTimeString();
            // In this form, index 1 of cboTipoOperacao is the outgoing (Saida) operation, as
            // VerificarTipoOperacao shows. gravarNF later parses the first character of each of
            // these combos' text as a number.
            cboTipoOperacao.SelectedIndex = cboFormaPagto.SelectedIndex = cboFinalidade.SelectedIndex = 1;
            txtDEmissao.Text = DateTime.Today.ToShortDateString();
            CarregarNaturezaOperacao(TipoNatOpe.Saida, NatOperacao);
            CarregarResponsavel(-1L);
            Cursor = Cursors.Default;
            // Rows are removed one at a time from the front until the item grid is empty.
            while (dgvItens.Rows.Count > 0)
                dgvItens.Rows.Remove(dgvItens.Rows[0]);

            // An empty typed list is bound, not null, so the payment grid keeps its columns and
            // DetPagto finds zero rows.
            dgvPagtos.DataSource = new List<DetalhesPagtoResumo>();
            lblTotalN.Text = lblTotalInformado.Text = "0,00";
            // This is only a placeholder: ProximoNumero overwrites the series with the value
            // returned by the numbering query.
            txtSerie.Text = "1";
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
            // Asks the data layer for the next number of model "SE" in production. Item1 is the
            // number and Item2 the series. An existing note passes its own id, and a new note
            // passes 0.
            var tuple = ObjDF.ProximoNumDFiscal(false, "SE", DF != null ? DF.idDFiscal : 0, AmbienteNFe.Producao);
            // Kept in previa_numNFS as well as shown, so the suggested number stays available
            // after the user edits txtNumNF.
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
            // The payment checks run only on an interactive save. Enviar calls this method with
            // false, so a silent save skips them and goes straight to the net-value and recipient
            // checks.
            if (ExibirMensagem)
            {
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
                        // Item1 is the paid amount and Item2 the change. Example: one cash row of
                        // 100 with 20 change gives 100 - 20 = 80, which passes only if lblTotalNFe
                        // is 80 or less.
                        var soma = DetPagto();
                        if (soma.Item1 - soma.Item2 < lblTotalNFe.Valor)
                        {
                            MessageBox.Show("Há uma diferença entre o valor total da nota\ne os detalhes sobre o pagamento.", @"Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            tabNotaFiscal.SelectedTabPage = tpCobranca;
                            return false;
                        }
                        // Indices 0 and 1 of cboFormaPagto must match the form worked out from the
                        // payment rows. Index 2 is exempt, and it is forced below when financial
                        // generation is disabled.
                        var formaCalc = FormaPagto();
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
                        cboFormaPagto.SelectedIndex = 2;
                    }
                }
            }

            // For outgoing notes the invoice's net value must equal the note total exactly. This
            // check runs even on a silent save.
            if (cboTipoOperacao.SelectedIndex == 1)
            {
                if (!txtFaturaValLiquido.Valor.Equals(txtTotNota.Valor))
                {
                    MessageBox.Show(@"O valor líquido da fatura deve ser igual ao total da nota.", @"Atenção...",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    tabNotaFiscal.SelectedTabPage = tpCobranca;
                    txtFaturaValLiquido.Focus();
                    return false;
                }
            }

            // A null person or address, or an id of 0 or less, fails here. cboResponsavel index 0
            // also fails, so it acts as a "not chosen" entry.
            if ((pessoa?.idPessoa ?? 0) <= 0 || (endereco?.idEndereco ?? 0) <= 0 || cboResponsavel.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário informar os seguintes dados:\n\nDestinatário;\nEndereço do Destinatário e\nResponsável pela emissão da NF.", @"Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            try
            {
                // Person and address are reloaded from the database, so the note copies current
                // stored data rather than what was loaded when they were picked.
                pessoa = ObjP.Exibir(pessoa.idPessoa);
                endereco = ObjP.ExibirEndereco(pessoa.idPessoa, endereco.idEndereco);
                if (tipo != @"A")
                    DF = new DocumentosFiscais();

                DF.destinatario = pessoa;
                // DF.idDFiscal is 0 for a new note at this point, since DF was just created above;
                // an existing note passes its own id.
                if (ObjDF.NumeracaoDuplicada(txtNumNF.Valor32, "SE", txtSerie.Text, DF.idDFiscal, AmbienteNFe.Producao))
                {
                    if (
                        MessageBox.Show("Atenção!\n\nO número informado para esta NF já foi utilizado em outra nota.\nDeseja que o sistema utilize o próximo número disponível?", @"Numeração já utilizada...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        MessageBox.Show(@"A gravação foi cancelada!", @"Gravação cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                    // On "Yes" the form takes the next free number and copies it into the invoice
                    // number, so both stay equal.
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
                // An unparsable exit date leaves DataSaida null instead of failing the save.
                if (Verificar.isDate(txtDSaida.Text))
                    DF.DataSaida = txtDSaida.Valor;
                else DF.DataSaida = null;
                DF.Email = pessoa.Emails[0];
                DF.Emissao = (txtDEmissao.Valor + txtHEmissao.Valor);
                DF.EmitenteCNPJ = EmitentePadrao.CNPJ;
                DF.Especie = @"VOLUME(S)";
                DF.FaturaNumero = txtFaturaNumero.Text;
                DF.FaturaValDesconto = txtFaturaValDesconto.Valor;
                DF.FaturaValLiquido = txtFaturaValLiquido.Valor;
                DF.FaturaValOriginal = txtFaturaValOriginal.Valor;
                // The number comes from the first character of the combo text, so each item's text
                // must start with its one-digit code. For example, "1 - ..." gives 1.
                DF.Finalidade = Convert.ToInt16(cboFinalidade.Text.Substring(0, 1));
                DF.FormaPagamento = Convert.ToInt16(cboFormaPagto.Text.Substring(0, 1));
                DF.HoraEntrada = null;
                if (!string.IsNullOrEmpty(txtHSaida.Text))
                {
                    // Only hour, minute and second of the parsed text are kept as a TimeSpan; the
                    // date part Convert gives is dropped.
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
                // The state registration comes from an address of type "R" first. Otherwise a
                // company ("J") uses its own IE, IM and exemption flag, and an individual ("F") is
                // always exempt with a blank IE. Any other person type leaves these fields as they
                // are.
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
                // 2 when the recipient's state differs from the issuer's state, otherwise 1. For
                // example, an address in another state gives 2.
                DF.idDest = (short)(endereco.idUF != EmitentePadrao.idEstado ? 2 : 1);
                DF.Marca = @"VARIA(S)";
                DF.Modelo = "SE";
                DF.ModFrete = 9;
                DF.Natureza = cboNatureza.Text;
                DF.Nome = pessoa.Nome;
                DF.NumEndereco = endereco.Numero;
                DF.Numeracao = string.Empty;
                DF.Numero = !string.IsNullOrEmpty(txtNumNF.Text) ? Convert.ToInt32(txtNumNF.Text) : 0;
                DF.Pais = endereco.Pais;
                DF.PesoBruto = 0;
                DF.PesoLiquido = 0;
                DF.Quantidade = 0;
                DF.Serie = txtSerie.Text;
                DF.Status = status;
                // The first non-empty phone wins, in this order: home, business, mobile. If all
                // three are empty, DF.Telefone is not assigned.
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
                if (cboUFIESubstituto.Text.Length == 2)
                    DF.UFIESubstituto = cboUFIESubstituto.Text;
                else DF.UFIESubstituto = null;
                DF.IESubstituto = txtIESubstituto.Text;
                DF.IND_DEC = RetornarValor(cboIND_DEC);
                DF.IND_NAT_REC = RetornarValor(cboIND_NAT_REC);
                DF.IND_NAT_RET = RetornarValor(cboIND_NAT_RET);
                DF.COD_REC = txtCOD_REC.Text;
                // Index 0 of the withholding combo stores "A", and any other selection stores "R".
                DF.TipoRecolhimento = this.cboTipoRecolhimento.SelectedIndex == 0 ? "A" : "R";
                string msg = string.Empty;

                // After a successful insert tipo becomes "A", so a second save of the same form
                // updates the same record instead of inserting it again.
                if (tipo != @"A")
                {
                    msg = @"NFS-e cadastrada com Sucesso.";
                    ObjDF.Incluir(DF);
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
                MessageBox.Show(ex.Message, @"Erro ao gravar NFS-e...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            finally
            {
                // Runs on success, validation failure and exception alike. It leaves mnuAlterar
                // matching the ExibirMensagem argument, not the save result.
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
            // For outgoing notes, exit date and time are raised to the emission date and time when
            // they are earlier. For example, an exit time of 08:00 with an emission time of 09:00
            // becomes 09:00.
            tabNotaFiscal.SelectedTabPage = tpPrincipal;
            if (cboTipoOperacao.SelectedIndex == 1)
            {
                if (txtDSaida.Valor < txtDEmissao.Valor) txtDSaida.Text = txtDEmissao.Text;
                if (txtHSaida.Valor < txtHEmissao.Valor) txtHSaida.Text = txtHEmissao.Text;
            }
            // A successful interactive save enables Send and Change and disables Save and editing.
            // A failed save does the reverse.
            mnuEnviar.Enabled = mnuAlterar.Enabled = gravarNF(true);
            Alterado = mnuAlterar.Enabled;
            mnuGerarBoleto.Enabled = mnuEnviarEmail.Enabled = mnuEnviarWhats.Enabled = mnuCancelarNFe.Enabled = mnuDuplicatas.Enabled = mnuConsultarNFSe.Enabled = mnuImprimir.Enabled = false;
            mnuGravar.Enabled = !mnuAlterar.Enabled;
            AtivarEdicao(!mnuAlterar.Enabled);
            return Alterado;
        }

        private void Alterar(bool exibirMensagem = true)
        {
            // The server's clock is used, not the workstation's, to decide whether the note is
            // still on its emission day.
            var dataAtual = BLLGeral.DataHoraServidor;

            // A note still in NF status can always be reopened. Any other status is reopened only
            // on the same calendar day as its emission.
            if (DF.StatusWrapper != StatusNotasFiscais.NF && DF.Emissao.Date != dataAtual.Date)
            {
                if (exibirMensagem)
                    MessageBox.Show("Alteração cancelada!\n\nNão será permitido alteração de Notas Fiscais emitidas em data diferente da atual.",
                        @"Alterando...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The stored movements of the note are removed before its status goes back to NF, so
            // they can be generated again on the next authorization.
            ObjDF.ExcluirMovimetacao(DF.idDFiscal, DF.idEmitente);
            DF.StatusWrapper = StatusNotasFiscais.NF;
            Alterado = true;
            ObjDF.AtualizarStatus(DF);
            AtivarEdicao(true);
            mnuAlterar.Enabled = false;
        }

        private void VerExistNF_Leave(object sender, EventArgs e)
        {
            // Runs only while the note is not yet in update mode. When the number box loses focus
            // and the invoice number is empty, the invoice number copies the note number before
            // the existence check.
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
            ExibirDados(true);
            AtivarEdicao(false);
        }

        private void cboUFIESubstituto_SelectionChangeCommitted(object sender, EventArgs e)
        {
            txtIESubstituto.UF = cboUFIESubstituto.Text;
        }

        /// <summary>
        ///     Calcula campos da Nota Fiscal
        /// </summary>
        private void CalcularNF()
        {
            // Totals come from the items stored in the database, not from the grid. A note not yet
            // saved asks with id 0, and nothing is recalculated when no items come back.
            var itens = ObjDF.ExibirItens(DF?.idDFiscal ?? 0);

            if (!(itens?.Any() ?? false)) return;


            // The ISS rate is taken from the first item only. Enviar rejects notes whose items
            // have different tax data.
            var aliquotaISSNFSe = itens.First().ALIQT_ISS;
            var calcServicos = itens.Sum(x => x.ValorTotal);
            var calcSeguro = itens.Sum(x => x.Seguro);
            var calcOutro = itens.Sum(x => x.Outros);
            var calcFrete = itens.Sum(x => x.Frete);
            var calcDesconto = itens.Sum(x => x.DescontoTotal);
            var calcBase = itens.Sum(x => x.BCISS);
            var calcPIS = itens.Sum(x => x.PIS);
            var calcCOFINS = itens.Sum(x => x.COFINS);
            // The ISS is the summed base times the rate, rounded away from zero. For example, a
            // base of 100.25 at 2% gives 2.005, which becomes 2.01.
            var calcISS = decimal.Round(calcBase * aliquotaISSNFSe / 100, 2, MidpointRounding.AwayFromZero);
            var Total = calcServicos + calcFrete + calcSeguro + calcOutro;
             
            var vr_pis = txtValRetPIS.Valor;
            var vr_cofins = txtValRetCOFINS.Valor;
            var vr_csll = txtValRetCSLL.Valor;
            var vr_irrf = txtValRetIRRF.Valor;
            var vr_retPrevSocial = txtRetPrevSocial.Valor;

            // The retained PIS, COFINS, CSLL, IRRF and social-security amounts are read from the
            // boxes as the user typed them, not recalculated.
            Total -= vr_pis + vr_cofins + vr_csll + vr_irrf + vr_retPrevSocial;

            // Example: services 1000, ISS 50, no retentions. With the box checked, Total is 950;
            // with a discount of 20, the net value becomes 930.
            if (chkDeduzir.Checked)
                Total -= calcISS;

            var valorDesconto = calcDesconto;
            var valorFinal = Total - valorDesconto;

            txtOutDesp.Text = calcOutro.ToString();
            txtTotDesconto.Text = calcDesconto.ToString();
            txtTotServicos.Text = calcServicos.ToString();
            txtBaseCalcISS.Text = calcBase.ToString();
            txtPISServ.Text = calcPIS.ToString();
            txtTotISS.Text = calcISS.ToString();
            txtCOFINSServ.Text = calcCOFINS.ToString();
            // Continuing the example: total 930, invoice original 950, discount 20 and net 930.
            txtTotNota.Text = (Total - calcDesconto).ToString();
            txtFaturaValOriginal.Text = Total.ToString();
            txtFaturaValDesconto.Text = valorDesconto.ToString();
            txtFaturaValLiquido.Text = valorFinal.ToString();

            if (string.IsNullOrEmpty(txtFaturaNumero.Text))
                txtFaturaNumero.Text = txtNumNF.Text;

            //Campo adicional para facilitar a validação das diferenças dos pagamento
            lblTotalNFe.Text = txtFaturaValLiquido.Text = valorFinal.ToString();
            // The difference is the note's net total minus the amount already entered as payment,
            // and the payment buttons are based on it.
            lblTroco.Text = (lblTotalNFe.Valor - lblTotalInformado.Valor).ToString();
        }

        /// <summary>
        ///     Atualiza Valor Líquido dos campos Valor Original e Desconto
        /// </summary>
        private void CalcularFatura_Leave(object sender, EventArgs e)
        {
            // The same handler serves several money boxes. Editing the net value recomputes the
            // discount, and editing any other box recomputes the net value. Example: original 500
            // with net 450 gives a discount of 50.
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
            // Keeps the net value and the payment total following the original value as it is
            // typed.
            lblTotalNFe.Text =
                txtFaturaValLiquido.Text = (txtFaturaValOriginal.Valor - txtFaturaValDesconto.Valor).ToString();
        }

        private void frmNFSe_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Notes with status AU, CA or PR, or a note this form has just deleted, close without
            // any prompt.
            if (!excluido && !new[] { "AU", "CA", "PR" }.Contains(DF?.Status))
            {
                if (DF?.TemAtendimentoRelacionado ?? false)
                {
                    // The plural "s" depends on the raw count of linked ids, while the message
                    // lists each id once.
                    var s = DF.IdAtendDocFiscal.Count > 1 ? "s" : string.Empty;
                    var atendimentos = string.Join(", ", DF.IdAtendDocFiscal.Distinct());
                    var message = "A NFS-e ainda NÃO foi gravada." + Environment.NewLine + Environment.NewLine +
                                  $"Deseja realmente desistir da emissão desta nota fiscal e manter o{s} atendimento{s} número{s} {atendimentos}, aberto{s}?";
                    var result = MessageBox.Show(message, @"Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.No)
                        e.Cancel = true;
                }
                else
                {
                    // Runs without a prompt when no attendance is linked. The deletion itself is
                    // decided inside ExcluirNFNaoConcluida.
                    ExcluirNFNaoConcluida();
                }
            }
        }

        private async void ExcluirNFNaoConcluida()
        {
            // Without a service id the note was never sent, and nothing is removed here.
            if (string.IsNullOrWhiteSpace(DF?.BriviliaPlug?.Id))
                return;

            // DF fields and the grid count are copied before the await, so the later check uses
            // the state at the time of closing.
            var briviliaId = DF.BriviliaPlug.Id;
            var temPagamento = dgvPagtos.Rows.Count > 0;
            var dfStatus = DF.Status;
            var idDFiscal = DF.idDFiscal;
            bool encontrouNota;

            try
            {
                // When the query fails, the note is treated as found. Then only a note without
                // payments is removed.
                encontrouNota = await ObjZpn.ExisteId(briviliaId);
            }
            catch
            {
                //Não foi possível consultar se o Id existe no serviço
                encontrouNota = true;
            }

            // The row is removed only while still in status NF, and either when the service does
            // not know the id or when no payment was entered. Example: status NF, id unknown and a
            // payment entered still removes it.
            if ((!encontrouNota || !temPagamento) && dfStatus == "NF")
                ObjDF.Excluir(idDFiscal, false);
        }
        /// <summary>
        ///     Habilita e desabilita campos e controla permissão caso Usuario queira lançar numeração manualmente
        /// </summary>
        private void btNumeroNF_Click(object sender, EventArgs e)
        {
            // Number and series become editable only if the user holds this permission; otherwise
            // they are disabled.
            lblNumeroNota.Enabled = txtNumNF.Enabled = lblSerieNota.Enabled = txtSerie.Enabled = GENOMA.UserGeral.Permissao.Permitir("ALT_NUM_NOT_FIS_DUR_EMI", true);
        }

        private void cboTipoOperacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing happens before a note exists, so the reset in NovaNota does not reload the
            // operation natures.
            if (DF != null)
            {
                VerificarTipoOperacao();
            }
        }

        private void VerificarTipoOperacao()
        {
            // Reads the operation type selected in the combo, which is then stored on the note.
            CarregarNaturezaOperacao(cboTipoOperacao.SelectedIndex == 0 ? TipoNatOpe.Entrada : TipoNatOpe.Saida, NatOperacao);
            // The selected index itself is stored (0 or 1), not the first character of the combo
            // text that gravarNF parses.
            if (DF != null) DF.TipoOperacao = Convert.ToInt16(cboTipoOperacao.SelectedIndex);
        }

        private void btAlterarNatOpe_Click(object sender, EventArgs e)
        {
            int selectedItemID = cboNatureza.SelectedIndex;
            frmNaturezas fNat = new frmNaturezas();
            fNat.ShowDialog();
            // Whatever nature the dialog returns is kept in NatOperacao and used as the selection
            // when the combo is reloaded.
            NatOperacao = fNat.Natureza;
            CarregarNaturezaOperacao(cboTipoOperacao.SelectedIndex == 1 ? TipoNatOpe.Saida : TipoNatOpe.Entrada,
                NatOperacao);
            // The old position is restored only if the reloaded list still has that many items.
            if (selectedItemID < cboNatureza.Items.Count) cboNatureza.SelectedIndex = selectedItemID;
        }
        private void Cancelar(DateTime dataCancelamento)
        {
            // Status and cancellation date are saved first. Then GerenciarFinanceiro(true) runs
            // for the cancelled note.
            DF.StatusWrapper = StatusNotasFiscais.Cancelada;
            DF.DataCancelamento = dataCancelamento;
            ObjDF.AtualizarStatus(DF);
            GerenciarFinanceiro(true);
            Alterado = true;
            MessageBox.Show("Documento Fiscal cancelado com sucesso.", "GENOMA ERP...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private async void CancelarNFSe()
        {
            try
            {
                if (DF == null)
                    return;

                // Cancelling needs the permission check in addition to an open note.
                if (!Permissao.Permitir("CAN_NOT_FIS_SAI", true))
                    return;

                var frm = new frmNFSeCancelar(MotivoCancelamentoNFSe.ErroEmissao);
                frm.ShowDialog();

                // A null reason means the dialog was closed without choosing, and nothing is sent.
                if (frm.MotivoCancelamento == null)
                    return;

                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                // The text saved as the cancellation justification is the display description of
                // the chosen reason.
                DF.JustCancelamento = GENOMA.Modelos.Base.Infraestructure.Extensions.EnumExtension.GetDisplayDescription(frm.MotivoCancelamento);

                // ErroEmissao maps to ErroNaEmissao and ServicoNaoPrestado maps to
                // ServicoNaoPrestado; every other reason maps to Outros.
                var motivo = frm.MotivoCancelamento == MotivoCancelamentoNFSe.ErroEmissao ? Enums.MotivoCancelamentoNFse.ErroNaEmissao :
                        frm.MotivoCancelamento == MotivoCancelamentoNFSe.ServicoNaoPrestado ? Enums.MotivoCancelamentoNFse.ServicoNaoPrestado : Enums.MotivoCancelamentoNFse.Outros;

                // This method only sends the cancellation request with the service id, the note id
                // and its emission date. It does not change DF.StatusWrapper.
                await ObjZpn.Cancelar(DF.BriviliaPlug.Id, DF.idDFiscal.ToString(), DF.Emissao, motivo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Excluir()
        {
            try
            {
                if (DF != null)
                {
                    // Verificar se o mês e ano são diferentes do atual
                    DateTime dataAtual = BLLGeral.DataHoraServidor;
                    // Deletion is allowed only within the current month and year of the server's
                    // clock.
                    if (DF.Emissao.Month != dataAtual.Month || DF.Emissao.Year != dataAtual.Year)
                    {
                        MessageBox.Show("Não será possível excluir Nota Fiscal emitida em mês e ano diferente do atual.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (MessageBox.Show("Deseja realmente excluir esta Nota Fiscal?", "Excluindo Nota Fiscal...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;

                    // The permission is asked after the confirmation, so a user without rights
                    // still sees the question first.
                    if (!Permissao.Permitir("EXC_NOT_FIS_EMI", true))
                        return;

                    // The status is set to NF and the financial records are handled before
                    // the row is deleted, while DF.idDFiscal still refers to an existing record.
                    DF.StatusWrapper = StatusNotasFiscais.NF;
                    ObjDF.AtualizarStatus(DF);

                    GerenciarFinanceiro(true);

                    ObjDF.Excluir(DF.idDFiscal, true);
                    Alterado = true;
                    // This flag stops the closing handler from prompting again or removing the
                    // note a second time.
                    excluido = true;

                    MessageBox.Show("Documento Fiscal excluído com sucesso.", string.Format("GENOMA {0}...", DateTime.Today.Year.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// async void, so callers cannot await it. Each file is fetched from the service only when
        /// it is missing and asked for.
        /// </summary>
        private async void ObterArquivos(bool abrirPdf = true, bool pdf = true, bool xml = true)
        {
            await ObterArquivosAsync(abrirPdf, pdf, xml);
        }

        private async Task ObterArquivosAsync(bool abrirPdf, bool pdf, bool xml)
        {
            try
            {
                // The folders depend on the note's emission date, and separate folders hold the
                // PDF and the processed XML.
                var pastas = new PathDFe(Config.GetDFeFileDirectories.Principal, DF.Emissao, Enums.TipoDFe.NFSe);

                // Files are named by emission date and document id. A cancelled note's PDF gets a
                // "_cancelada" suffix, so it is downloaded again rather than reusing the
                // authorized one.
                arquivoPDF = Path.Combine(pastas.PdfMesAno, string.Format("{0:yyyyMMdd}_{1}{2}.pdf", DF.Emissao, DF.idDFiscal, DF.Status == "CA" ? "_cancelada" : ""));
                arquivoXML = Path.Combine(pastas.ProcMesAno, string.Format("{0:yyyyMMdd}_{1}.xml", DF.Emissao, DF.idDFiscal));

                // A file is downloaded only when it is missing on disk and asked for. An existing
                // file is reused as it is.
                if (!File.Exists(arquivoXML) & xml) await ObjZpn.ObterArquivo(DF.BriviliaPlug.Id, DF.idDFiscal.ToString(), DF.Emissao, Enums.TipoArquivo.XML, arquivoXML);
                if (!File.Exists(arquivoPDF) & pdf) await ObjZpn.ObterArquivo(DF.BriviliaPlug.Id, DF.idDFiscal.ToString(), DF.Emissao, Enums.TipoArquivo.PDF, arquivoPDF);
                // The PDF opens with the program registered for PDF files.
                if (abrirPdf) Process.Start(arquivoPDF);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success and on error, so the progress bar is hidden and the cursor reset
                // either way.
                progressBar.Visible = false;
                this.Cursor = Cursors.Default;
            }
        }

        // Manipulador para o clique no ?
        private void frmNFSe_HelpButtonClicked(object sender, CancelEventArgs e) => PedirAjuda.Ajudar();

        private void btObs_Click(object sender, EventArgs e)
        {
            frmObservacoesSelecionar f = new frmObservacoesSelecionar();
            f.ShowDialog();
            if (!string.IsNullOrEmpty(f.obsSelecionada))
                txtInfoComplementar.Text += (string.IsNullOrEmpty(txtInfoComplementar.Text) ? string.Empty : " | ") + f.obsSelecionada;
        }

        private void btCalcularNF_Click(object sender, EventArgs e) => CalcularNF();

        private void chkDeduzir_CheckedChanged(object sender, EventArgs e)
        {
            // The retention flag is written to the database only while the note is still in NF
            // status; the totals are recalculated in every case.
            if (DF?.Status == "NF") ObjDF.ReterISS(DF.idDFiscal, chkDeduzir.Checked);

            CalcularNF();
        }

        private void TratarFinanceiro(bool ExibirMensagem)
        {
            // The status is saved as Autorizada only when it differs, to avoid an extra update.
            if (DF.StatusWrapper != StatusNotasFiscais.Autorizada)
            {
                DF.StatusWrapper = StatusNotasFiscais.Autorizada;
                ObjDF.AtualizarStatus(DF);
            }

            if (ExibirMensagem)
            {
                // An unbilled attendance gets its financial records generated. An already billed
                // one keeps its titles, and only the ISS deductions are spread over them.
                if (!DF.TemAtendimentoFaturado)
                {
                    GerenciarFinanceiro(false);
                }
                else
                {
                    RegistrarDeducoes();          
                }
            }
        }
        private void RegistrarDeducoes()
        {
            // Busco os títulos da venda
            var titulos = ObjT.ExibirTitulosPorAtendimento(DF.ListaAtendimentosRelacionados?.FirstOrDefault())?
                              .Where(x => x.Conta is not null);

            // Verifico se existe algum título vinculado a uma conta
            if (titulos?.Any() == true)
            {
                // Filtro os títulos sem boleto emitido, pois não é possível alterar a dedução após o boleto ir para o banco
                var titulosBoleto = titulos.Where(x => string.IsNullOrWhiteSpace(x.BoletoNossoNumero))?.ToList();
                // Nothing is registered when there are no ISS deductions or when every title
                // already has a bank slip number.
                if (DF.ISSTotDeducoes > 0 && titulosBoleto?.Any() == true)
                {
                    // Faço o rateio de dedução para cada um
                    DistribuirDeducaoProporcionalComAjuste(titulosBoleto, DF.ISSTotDeducoes);

                    // Registro as deduções no banco de dados
                    ObjT.RegistrarDeducoes(titulosBoleto);
                }
            }
        }

        /// <summary>
        /// Splits the deduction over the titles in proportion to their values. Every title but the
        /// last gets its share rounded to two places, and the last gets the remainder, so the
        /// shares add up exactly. Example: 10.00 over three titles of 100 gives 3.33, 3.33 and
        /// 3.34.
        /// </summary>
        public void DistribuirDeducaoProporcionalComAjuste(List<Titulos> titulos, decimal deducaoTotal)
        {
            // Soma total dos valores dos títulos
            decimal totalValores = titulos.Sum(t => t.Valor);

            // Distribuição da dedução proporcionalmente e ajuste na última parcela
            decimal totalRateado = 0;
            for (int i = 0; i < titulos.Count; i++)
            {
                var titulo = titulos[i];

                if (i == titulos.Count - 1) // Última parcela
                    titulo.Deducao = deducaoTotal - totalRateado; // Ajuste o restante
                else
                {
                    titulo.Deducao = Math.Round(deducaoTotal * (titulo.Valor / totalValores), 2); // Proporcional ao valor
                    totalRateado += titulo.Deducao;
                }
            }
        }

        private async void Enviar()
        {
            tabNotaFiscal.SelectedTabPage = tpPrincipal;

            // The menus are locked first. Each early return below calls AtivarAlteracao to unlock
            // them again.
            TravarAlteracao();
            this.Cursor = Cursors.WaitCursor;

            // Descriptions longer than 2000 characters are refused before anything is saved, and
            // the description tab is shown.
            if (txtDiscriminacao.Text.Length > 2000)
            {
                tpDiscriminacao.PageVisible = true;
                tabNotaFiscal.SelectedTabPage = tpDiscriminacao;
                MessageBox.Show("Discriminação dos serviços ultrapassou o limite estabelecido pela prefeitura.", "Excesso de caracteres...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDiscriminacao.Focus();
                AtivarAlteracao();
                this.Cursor = Cursors.Default;
                return;
            }

            // Saves without messages or payment checks, so the data sent is what is stored.
            if (!gravarNF(false))
            {
                AtivarAlteracao();
                this.Cursor = Cursors.Default;
                return;
            }
            // If the form has no attendance ids of its own, it takes them from the saved note.
            if ((DF.IdAtendDocFiscal?.Count ?? 0) > 0 && !(idsAtends?.Count > 0)) idsAtends = DF.IdAtendDocFiscal;

            try
            {
                string trib = string.Empty;
                foreach (DataGridViewRow row in dgvItens.Rows)
                {
                    // Each grid row is read again from the database. A missing item means the note
                    // was removed elsewhere, and sending stops.
                    var item = ObjDF.ExibirItem(DF.idDFiscal, Convert.ToInt32(row.Cells["colIDDFiscalItem"].Value));
                    if (item == null)
                    {
                        MessageBox.Show("Esta nota já foi excluída por outro usuário!", "NFS-e não encontrada na base de dados...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        AtivarAlteracao();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // All items must have the same service tax data as the first one. The first
                    // mismatch stops sending.
                    if (string.IsNullOrEmpty(trib))
                    {
                        trib = item.DadosTributacaoServico;
                    }
                    else if (trib != item.DadosTributacaoServico)
                    {
                        MessageBox.Show("Não é permitido emitir Nota Fiscal de Serviços\ncontendo serviços com tributações diferentes.\n\nVerifique o código da LC116, CNAE, NBS e Alíquota.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        AtivarAlteracao();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }

                DF.Itens = ObjDF.ExibirItens(DF.idDFiscal);
                DF.DiscriminacaoServico = txtDiscriminacao.Text;

                // Sends the note to the invoicing service. On success the menus stay locked.
                await ObjZpn.Emitir(new Modelos.BeldeBex(DF).PlugNFSe);
            }
            catch (Exception ex)
            {
                AtivarAlteracao();
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void AtivarAlteracao()
        {
            // The status display is refreshed before Save, New and Change are enabled again and
            // Send is disabled.
            SetStatusNF();

            mnuGravar.Enabled =
            mnuNovo.Enabled = 
            mnuAlterar.Enabled = true;

            mnuEnviar.Enabled = false;
            var botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        private void TravarAlteracao()
        {
            mnuNovo.Enabled =
            mnuAlterar.Enabled =
            mnuGravar.Enabled =
            mnuImpAtend.Enabled =
            mnuEnviar.Enabled = false;

            var botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        private void TratandoStatus()
        {
            // Resets the cursor left by Enviar, whatever the status turns out to be.
            this.Cursor = Cursors.Default;

            mnuCancelarNFe.Enabled = DF.StatusWrapper == StatusNotasFiscais.Autorizada;

            if (DF.StatusWrapper == StatusNotasFiscais.Autorizada)
            {
                // Authorization creates the financial records or deductions through
                // TratarFinanceiro, and then enables the actions for a finished note.
                TratarFinanceiro(true);

                this.Cursor = Cursors.Default;

                mnuGravar.Enabled = false;
                mnuAlterar.Enabled = false;
                mnuEnviarEmail.Enabled = true;
                mnuEnviarWhats.Enabled = true;
                mnuConsultarNFSe.Enabled = true;
                mnuImprimir.Enabled = true;
                mnuGerarBoleto.Enabled = true;
                mnuCancelarNFe.Enabled = true;
            }
            else if (DF.StatusWrapper == StatusNotasFiscais.NF)
            {
                // A note back in NF status is reopened silently. Alterar(false) still declines,
                // without a message, when it is not in NF status and was emitted on a different
                // day.
                Alterar(false);
            }

            var botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        private void ImportarAtendimentos()
        {
            if (!Permissao.Permitir("IMP_ATE_NOT_FIS_ELE", true))
                return;

            // The document model passed is "SE" when the configuration uses NFS-e and "SV"
            // otherwise, together with the current number and the responsible person.
            frmNFeImportAtend f = new frmNFeImportAtend(txtNumNF.Valor32, Config.UsaNFSe ? "SE" : "SV", Convert.ToInt64(cboResponsavel.SelectedValue));
            f.ShowDialog();
            if (f.IdDFiscal > 0)
            {
                // The document created by the import becomes the current note. It is shown and
                // recalculated before its attendance ids are kept.
                Id = f.IdDFiscal;
                ExibirDados(false);
                CalcularNF();
                idsAtends = f.AtendsSelecionados?.Select(x => x.idAtendimento)?.ToList();
            }
        }

        private async void EnviarWhats()
        {
            // The download is awaited, so this check runs after a fresh download has finished.
            await ObterArquivosAsync(false, true, false);

            // Sending is skipped when the PDF is still missing after the download.
            if (File.Exists(arquivoPDF))
            {
                frmEnviarWhats f = new UserGeral.frmEnviarWhats(DF, arquivoPDF);
                f.ShowDialog();
            }
        }

        private void Boleto()
        {
            if (DF == null) return;
            // Incoming notes cannot generate bank slips.
            if (DF.TipoOperacao == (int)TipoNatOpe.Entrada)
            {
                MessageBox.Show("Somente notas de saída poderão gerar boletos bancários.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var titulos = ObjT.RelatTitulosBoletoNFe(DF.idDFiscal);
            if (titulos?.Any() ?? false)
            {
                using (var frm = new frmBoletosEmitir(titulos))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        var caminhos = frm.BoletosPDF;
                        if (caminhos == null || !caminhos.Any())
                        {
                            MessageBox.Show("Nenhum boleto foi gerado para impressão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // Each existing PDF is opened in turn, and a failure on one file is shown
                        // without stopping the others.
                        foreach (var caminho in caminhos)
                        {
                            try
                            {
                                if (File.Exists(caminho))
                                    System.Diagnostics.Process.Start(caminho);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Erro ao abrir boleto: " + ex.Message);
                            }
                        }
                    }
                }
            }
        }

        private Tuple<decimal, decimal> DetPagto()
        {
            decimal det_valor = 0;
            decimal det_troco = 0;

            // *** Formas de Pagamento *** 
            foreach (DataGridViewRow row in dgvPagtos.Rows)
                if (row.Cells["xcolDPtPag"].Value.ToString() != "2")
                {
                    det_valor += Convert.ToDecimal(row.Cells["colDPValorTotal"].Value);
                    det_troco += Convert.ToDecimal(row.Cells["colDPTroco"].Value);
                }
                else
                {
                    det_valor += Convert.ToDecimal(row.Cells["colDPValorTotal"].Value) - Convert.ToDecimal(row.Cells["colDPTroco"].Value);
                }

            return new Tuple<decimal, decimal>(det_valor, det_troco);
        }

        private void CarregarPagtos()
        {
            //** Buscando Detalhes da NFe **
            dgvPagtos.DataSource = ObjDF.RelatDFiscalDetalhesPagto(DF.idDFiscal);

            // The payment form is derived from the stored payment rows, and the paid amount and
            // difference are then recalculated.
            cboFormaPagto.SelectedIndex = FormaPagto();

            Tuple<decimal, decimal> tp = DetPagto();

            AnalisarPagamento(tp.Item1, tp.Item2);
        }

        private void AnalisarPagamento(decimal _valor, decimal _troco)
        {
            lblTotalInformado.Text = _valor.ToString("N2");

            // The remaining amount is the note total minus the net amount paid. Example: total 150
            // and cash 100 gives 50, shown as "Diferença". Paying 200 with 50 change gives 0, so
            // the change of 50 is shown instead.
            decimal Valor_Troco = lblTotalNFe.Valor - (_valor - _troco);
            if (Valor_Troco > 0)
            {
                lblTroco.Text = Valor_Troco.ToString("N2");
                lblInfoTroco.Text = "Diferença:";
            }
            else
            {
                lblTroco.Text = _troco.ToString("N2");
                lblInfoTroco.Text = "Troco:";
            }
            // Lets the labels repaint before the buttons are updated.
            Application.DoEvents();

            // Cash, account and PIX are offered only while something is still owed. Cheque and
            // card are offered only when something is owed on an outgoing note.
            btDinheiro.Enabled =
            btCarteira.Enabled =
            btPagPIX.Enabled = Valor_Troco > 0 ? true : false;

            btCheque.Enabled =
            btCartao.Enabled = (Valor_Troco > 0 && cboTipoOperacao.SelectedIndex == 1);
        }

        private bool AnalisePessoa(decimal valTotalAtendimento)
        {
            // Lança mensagem se cliente estiver no limite do crédito
            if (DF.destinatario != null)
            {
                if (DF.destinatario.xLimitar)
                {
                    var msg = new frmMensagemLimeteCliente(DF.destinatario.ValorLimite, DF.destinatario.ValorTitulosR, valTotalAtendimento);
                    msg.ShowInTaskbar = false;
                    msg.ShowDialog();

                    // Exceeding the limit needs a permission. Example: limit 1000, open titles 800
                    // and an amount of 300 gives -100, so the permission is asked.
                    if ((DF.destinatario.ValorLimite - DF.destinatario.ValorTitulosR - valTotalAtendimento) < 0)
                        if (!Permissao.Permitir("VEN_ACI_LIM_CLI", true))
                            return false;
                }
            }
            return true;
        }

        private bool Validar(bool aceitaConsumidor)
        {
            // Forms of payment that do not accept the default consumer refuse a note whose
            // recipient is that consumer.
            if (!aceitaConsumidor && DF.destinatario != null && DF.idPessoa == Config.idConsumidor)
            {
                MessageBox.Show("É necessário identificar um cliente\npara a forma de pagamento selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Forms that require a customer also go through the credit-limit check, using the
            // amount still owed as the value.
            return aceitaConsumidor || AnalisePessoa(lblTroco.Valor);
        }

        private void btDinheiro_Click(object sender, EventArgs e)
        {
            if (DF == null || DF.idDFiscal <= 0)
            {
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Verificando se já encerrou o caixa
            frmPagtoDinheiro frm = new frmPagtoDinheiro(lblTroco.Valor, cboTipoOperacao.SelectedIndex == 0 ? TipoDetalhePagamento_DR.Despesa : TipoDetalhePagamento_DR.Receita, cboFinalidade.SelectedIndex == 3);
            // Checked before the dialog is shown, so a dialog whose constructor already set Abort
            // is never opened.
            if (frm.DialogResult == DialogResult.Abort) return;
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            if (frm.cancelado || frm.totalInformado <= 0)
                return;

            // Verificando diferença de troco
            var tp = DetPagto();
            // A negative result is change owed. Example: total 150, nothing paid before and 200
            // entered gives -50, so the row stores 50 as change.
            decimal trocoFaltante = lblTotalNFe.Valor - (tp.Item1 - tp.Item2) - frm.totalInformado;

            // Cria detalhes do pagamento
            DetalhesPagto dp = new DetalhesPagto();
            dp.id = DF.idDFiscal;
            dp.Documento = txtFaturaNumero.Text;
            dp.Vencimento = BLLGeral.DataHoraServidor.Date;
            // Type 1 is the cash row type.
            dp.tPag = 1;
            dp.vPag = frm.totalInformado;
            dp.Troco = trocoFaltante < 0 ? trocoFaltante * -1 : 0;
            dp.GFinanceiro = new GFinanceiros { idGFinanceiro = frm.idGFinanceiro };

            // Grava dados do pagto
            ObjDF.IncluirDetalhePagto(dp);

            // Atualiza DataGrid
            CarregarPagtos();
        }

        private void btCheque_Click(object sender, EventArgs e)
        {
            if (!Validar(false))
                return;

            // Manipulação por configuração do Sistema
            switch (Config.Cheque)
            {
                default:
                    MessageBox.Show("O sistema está configurado para:\n\n1 - Não trabalhar com cheques ou\n3 - Não controlar cheques, considerar como dinheiro", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;

                case 2:
                    // Verificando se é entrada de dinheiro
                    if (cboTipoOperacao.SelectedIndex == 0)
                    {
                        btCheque.Enabled = false;
                        break;
                    }

                    if (DF == null || DF.idDFiscal <= 0)
                    {
                        MessageBox.Show("É necessário salvar o documento fiscal antes de informar os detalhes sobre o pagamento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }

                    // When cheque approval is required, the user needs this permission to go on.
                    if (solSenhaCheque) if (!Permissao.Permitir("ACE_CHE_CLI_RES", true)) return;

                    frmPagtoCheque frm = new frmPagtoCheque(lblTroco.Valor, DF.idDFiscal, TipoDoc.DocumentoFiscal, cboTipoOperacao.SelectedIndex == 0 ? TipoDetalhePagamento_DR.Despesa : TipoDetalhePagamento_DR.Receita);
                    frm.ShowInTaskbar = false;
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.Abort) return;

                    if (frm.totalInformado <= 0)
                        break;

                    // ** Antes, excluo cheques da nota **
                    ObjDF.ExcluirDetalhePagto_tPag(DF.idDFiscal, 2);

                    // *** Grava Detalhes de Cheques ***
                    foreach (DataGridViewRow row in frm.dgvParc.Rows)
                        if (Convert.ToDecimal(row.Cells["colValor"].Value) > 0)
                        {
                            DetalhesPagto dp = new DetalhesPagto();
                            dp.id = DF.idDFiscal;
                            dp.Documento = txtFaturaNumero.Text;
                            dp.ckNumero = row.Cells["colNumCheque"].Value.ToString();
                            dp.ckCMC7 = row.Cells["xcolCMC7"].Value.ToString();
                            dp.ckidBanco = Convert.ToInt32(row.Cells["xcolCodBanco"].Value);
                            dp.ckAgencia = row.Cells["xcolAgencia"].Value.ToString();
                            dp.ckNumConta = row.Cells["xcolConta"].Value.ToString();
                            dp.ckCPFCNPJ = row.Cells["xcolCPFCNPJ"].Value.ToString();
                            dp.ckTitular = row.Cells["xcolTitular"].Value.ToString();
                            dp.Vencimento = Convert.ToDateTime(row.Cells["colDatado"].Value);
                            dp.tPag = 2;
                            dp.vPag = Convert.ToDecimal(row.Cells["colValor"].Value);
                            dp.Troco = Convert.ToDecimal(row.Cells["colTroco"].Value);
                            dp.GFinanceiro = new GFinanceiros { idGFinanceiro = Convert.ToInt64(row.Cells["xcolidGFinanceiro"].Value) };

                            // ** Grava informações dos Cheques **
                            ObjDF.IncluirDetalhePagto(dp);
                        }

                    // Atualiza DataGrid
                    CarregarPagtos();

                    break;
            }
        }
    }
}

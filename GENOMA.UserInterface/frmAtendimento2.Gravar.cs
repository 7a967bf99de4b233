/*
 * Saves, prints and handles several controls of an attendance-record editing form, working through
 * the shared business object objAtend and the current record held in OutroDoc. Gravar checks the
 * stored record's state, copies the form's fields into OutroDoc, and then saves in order: payment
 * forms, the record itself, and the purchase-order data of the items. GravarSemItens first creates
 * a record when none exists yet. The shared fields Pessoa, endereco, idPessoaInicial and gravou
 * carry the selected customer, the address, the last saved customer and the save result between
 * calls. Printing sends the record to a PDF export dialog, a mini printer or a matrix layout,
 * depending on configuration.
 */
using GENOMA.BLL;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using Newtonsoft.Json;
using System.Xml.Serialization;
using zFerramentas;
using System.Xml.Schema;
using Auxiliar;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Dynamic;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimento2 : Form
    {
        #region Métodos Privados

        #region Tarefas
        /// <summary>
        /// Returns true only when the record was written. The exibirMensagem flag controls the
        /// abort prompt, the material-withdrawal print, the success message and whether gravou is
        /// set. A save with exibirMensagem false writes the data but leaves gravou untouched. The
        /// verificarAtendimentoBloqueado flag is passed unchanged to objAtend.Alterar.
        /// </summary>
        private bool Gravar(bool exibirMensagem, bool verificarAtendimentoBloqueado = true)
        {
            // A save goes ahead when a record is already loaded, or when configuration allows a
            // record without items. In both cases VerificarAtualizacao must also pass, and it runs
            // only after the first part is true.
            if ((OutroDoc != null || Modelos.Util.Config.AtendSemItens) && VerificarAtualizacao())
            {
                // With no record loaded, GravarSemItens creates and fills one first, so OutroDoc
                // refers to the new record from here on.
                if (OutroDoc == null && Modelos.Util.Config.AtendSemItens)
                    GravarSemItens();

                // When the customer is the configured generic consumer and identification is
                // required but empty, a modal dialog collects it on OutroDoc, and that text
                // becomes the window title.
                if (Modelos.Util.Config.idConsumidor == OutroDoc.idPessoa && Modelos.Util.Config.xIdentAtend && string.IsNullOrEmpty(OutroDoc.Identificacao))
                {
                    UserInterface.frmAtendimentoIdentificarCliente Identificar = new frmAtendimentoIdentificarCliente(OutroDoc);
                    Identificar.ShowInTaskbar = false;
                    Identificar.ShowDialog();

                    Text = OutroDoc.Identificacao;
                }

                // Reloads the record from storage so the DAV, partial and closed checks below see
                // its current state. The in-memory object is replaced, so every editable value is
                // copied again from the controls further down.
                OutroDoc = objAtend.Exibir(OutroDoc.idAtendimento, false);
                if (OutroDoc != null && OutroDoc.isDAV)
                {
                    MessageBox.Show("Este atendimento já foi convertido em DAV e portando,\nnão poderá ser alterado.", "Documento Auxiliar de Venda...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (OutroDoc.Parcial || OutroDoc.Faturado_E_Fechado)
                {
                    if (OutroDoc.Parcial)
                        MessageBox.Show("Atendimento fechado parcialmente,\nnão pode ser alterado.", string.Format("Atendimento parcialmente fechado..."), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show("Este atendimento está " + (OutroDoc.Fechado ? "fechado" : "faturado") + " e portanto,\nnão poderá ser alterado.", string.Format("Atendimento " + (OutroDoc.Fechado ? "fechado" : "faturado") + "..."), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Redisplays the stored record, so the form no longer shows edits that were
                    // refused.
                    Exibir(OutroDoc);
                    return false;
                }

                // A missing customer or address becomes id 0, and the next check treats 0 as not
                // selected.
                if (Pessoa != null)
                    OutroDoc.idPessoa = Pessoa.idPessoa;
                else
                    OutroDoc.idPessoa = 0;

                if (endereco != null)
                    OutroDoc.idEndereco = endereco.idEndereco;
                else
                    OutroDoc.idEndereco = 0;

                // A customer is always required. An address is required only when configuration
                // does not allow incomplete data.
                if ((OutroDoc.idPessoa <= 0) || ((OutroDoc.idEndereco <= 0) && !Config.PermiteDadosIncompletos))
                {
                    MessageBox.Show("Para gravar o Atendimento é necessário selecionar um Destinatário.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtPessoa.Focus();
                    return false;
                }
                else
                {
                    #region Tipo atendimento
                    // The meaning of each combo index depends on PrestaServico, because the
                    // service order entry exists only when services are enabled. For example,
                    // index 4 gives "PE" with services on and "LC" with them off. A "BO" record is
                    // index 6 with services on and index 5 with them off. An index outside 0 to 6,
                    // such as -1, leaves the Tipo loaded from storage.
                    switch (cboTipoAtendimento.SelectedIndex)
                    {
                        case 0:
                            OutroDoc.Tipo = "CD";
                            break;
                        case 1:
                            OutroDoc.Tipo = "GA";
                            break;
                        case 2:
                            OutroDoc.Tipo = "OR";
                            break;
                        case 3:
                            OutroDoc.Tipo = Config.PrestaServico ? "OS" : "PE";
                            break;
                        case 4:
                            OutroDoc.Tipo = Config.PrestaServico ? "PE" : "LC";
                            break;
                        case 5:
                            OutroDoc.Tipo = Config.PrestaServico ? "LC" : "BO";
                            break;
                        case 6:
                            OutroDoc.Tipo = "BO";
                            break;
                    }

                    #endregion

                    // The overdue-titles check runs only for non-"BO" records, and only when the
                    // customer differs from the one last saved. Re-saving with the same customer
                    // does not ask again.
                    if (OutroDoc.Tipo != "BO" && OutroDoc.idPessoa != idPessoaInicial)
                    {
                        BLLPessoas PessoaBLL = new BLLPessoas();
                        Pessoas pessoa = PessoaBLL.Exibir(OutroDoc.idPessoa);

                        // The block applies only when liberarVenda is false, the customer has
                        // overdue titles and configuration enables the block. The permission check
                        // may then let the user override it.
                        if (!liberarVenda && pessoa.TitulosVencidos && Config.FormaPagtoBloqTitVenc)
                            if (!UserGeral.Permissao.Permitir("REA_ATE_CLI_TIT_VEN", true))
                            {
                                // When the override is refused, the form's customer goes back to
                                // the last saved one and the save stops before anything is
                                // written.
                                Pessoa = PessoaBLL.Exibir(idPessoaInicial);
                                txtPessoa.Focus();
                                return false;
                            }
                    }

                    // abortar is consulted only on interactive saves. When it returns true,
                    // nothing below runs, including payment storage.
                    if (exibirMensagem && abortar())
                        return false;

                    #region Tratando formas de pagamento
                    // Payment forms are written to storage here, before objAtend.Alterar. If the
                    // later record update fails, the payments stay saved. TratandoFormasPagto
                    // catches its own errors, so a failure there does not stop this save.
                    TratandoFormasPagto();

                    #endregion

                    #region Tratando dados
                    OutroDoc.Ocorrencia = txtOcorrencia.Valor;
                    OutroDoc.Prisma = txtPrisma.Text;
                    OutroDoc.Observacoes = txtObs.Text;
                    OutroDoc.InfoInterna = txtInfoInterna.Text;
                    OutroDoc.ProblemaReclamado = txtProblema.Text;
                    // Index 0 and no selection (-1) both map to class 1.
                    if (cboClasse.SelectedIndex > 0)
                        OutroDoc.idClasse = Convert.ToInt32(cboClasse.SelectedValue);
                    else
                        OutroDoc.idClasse = 1;
                    if (Verificar.isDate(txtEntregaPrev.Text))
                        OutroDoc.DataEntregaPrev = txtEntregaPrev.Valor;
                    else
                        OutroDoc.DataEntregaPrev = (DateTime?)null;
                    // Non-empty hour text goes through Convert.ToDateTime outside the try block.
                    // Text that cannot be parsed throws out of Gravar instead of showing the error
                    // dialog.
                    if (!string.IsNullOrEmpty(txtHoraEntregaPrev.Text))
                        OutroDoc.HoraEntregaPrev = Convert.ToDateTime(txtHoraEntregaPrev.Text).TimeOfDay;
                    else
                        OutroDoc.HoraEntregaPrev = (TimeSpan?)null;
                    if (Verificar.isDate(txtEntrega.Text))
                        OutroDoc.DataEntrega = txtEntrega.Valor;
                    else
                        OutroDoc.DataEntrega = (DateTime?)null;
                    if (!string.IsNullOrEmpty(txtHoraEntrega.Text))
                        OutroDoc.HoraEntrega = Convert.ToDateTime(txtHoraEntrega.Text).TimeOfDay;
                    else
                        OutroDoc.HoraEntrega = (TimeSpan?)null;
                    OutroDoc.Identificador1 = txtIdentificador1.Text;
                    OutroDoc.Identificador2 = txtIdentificador2.Text;
                    OutroDoc.Identificador3 = txtIdentificador3.Text;
                    OutroDoc.Identificador4 = txtIdentificador4.Text;
                    OutroDoc.Identificador5 = txtIdentificador5.Text;
                    OutroDoc.Renavam = txtRenavam.Text;
                    OutroDoc.Chassi = txtChassi.Text;
                    OutroDoc.Autorizacao = txtAutorizacao.Text;
                    OutroDoc.Anotacoes = txtAnotacoes.Text;
                    OutroDoc.FormaPagtoDetalhes = txtFormaPagtoDetalhes.Text;
                    OutroDoc.InfCpl = txtInfCpl.Text;
                    OutroDoc.InfAdFisco = txtInfAdFisco.Text;

                    if (string.IsNullOrEmpty(txtCondicionalData.Text))
                        OutroDoc.CondicData = null;
                    else
                        OutroDoc.CondicData = txtCondicionalData.Valor;
                    if (string.IsNullOrEmpty(txtCondicionalObs.Text))
                        OutroDoc.CondicObs = string.Empty;
                    else
                        OutroDoc.CondicObs = txtCondicionalObs.Text;
                    // Pessoa cannot be null here, because a null Pessoa sets idPessoa to 0 and the
                    // customer check above would already have returned.
                    OutroDoc.CPFCNPJ = Pessoa.CPFCNPJ;

                    // Because && binds tighter than ||, transport data is built when a carrier and
                    // a carrier address are both selected, or when a freight value above zero is
                    // typed. Otherwise Transporte keeps the value loaded from storage.
                    if (cboTranspTransportadora.SelectedValue != DBNull.Value && cboTranspTransportadora.SelectedValue != null &&
                        cboTranspEndereco.SelectedValue != DBNull.Value && cboTranspEndereco.SelectedValue != null ||
                        txtTranspValorFrete.Valor > 0)
                    {
                        // ModFrete takes the modality combo index directly for 0 to 4 and maps any
                        // higher index to 9. For example, index 5 gives 9. The carrier and its
                        // billing address are left null when their combos have no selection.
                        OutroDoc.Transporte = new AtendimentosTransp()
                        {
                            idAtendimento = OutroDoc.idAtendimento,
                            ModFrete = (short)(cboTranspModalidade.SelectedIndex > 4 ? 9 : cboTranspModalidade.SelectedIndex),
                            Transportador = cboTranspTransportadora.SelectedValue == null || cboTranspTransportadora.SelectedValue == DBNull.Value ? null :
                                    new Pessoas()
                                    {
                                        idPessoa = (long)cboTranspTransportadora.SelectedValue,
                                        EnderecoCobranca = cboTranspEndereco.SelectedValue == null || cboTranspEndereco.SelectedValue == DBNull.Value ? null :
                                            new Enderecos()
                                            {
                                                idPessoa = (long)cboTranspTransportadora.SelectedValue,
                                                idEndereco = (int)cboTranspEndereco.SelectedValue
                                            }
                                    },
                            TotalFrete = txtTranspValorFrete.Valor,
                            Quantidade = txtTranspQuantidade.Valor,
                            Especie = txtTranspEspecie.Text,
                            Marca = txtTranspMarca.Text,
                            Numeracao = txtTranspNumeracao.Text,
                            PesoBruto = txtTranspPesoBruto.Valor,
                            PesoLiquido = txtTranspPesoLiquido.Valor
                        };
                    }

                    #endregion

                    try
                    {
                        // objAtend.Alterar returns the new update timestamp, which is stored back
                        // on the record. Updating idPessoaInicial afterwards marks this customer
                        // as already checked for overdue titles.
                        OutroDoc.Atualizacao = objAtend.Alterar(OutroDoc, false, verificarAtendimentoBloqueado);
                        idPessoaInicial = OutroDoc.idPessoa;
                        lblAtualizacao2.Text = Convert.ToDateTime(OutroDoc.Atualizacao).ToString("G");
                        // DoEvents lets the timestamp label repaint before the purchase-order and
                        // printing steps run.
                        Application.DoEvents();

                        #region Tratando Dados de Compra
                        // Purchase-order number and item number are read from the grid for every
                        // row. They are set only when the cell holds a value, so empty cells keep
                        // the defaults of AtendimentosItens.
                        var arDadosPedCompra = new List<AtendimentosItens>();
                        AtendimentosItens item;
                        foreach (DataGridViewRow row in dgvItemPedCompra.Rows)
                        {
                            item = new AtendimentosItens();
                            item.idAtendimento = Convert.ToInt64(row.Cells["colnItemPed_idAtendimento"].Value);
                            item.idAtendimentoItem = Convert.ToInt32(row.Cells["colnItemPed_idAtendimentoItem"].Value);
                            if (row.Cells["colxPed"].Value != DBNull.Value && row.Cells["colxPed"].Value != null)
                                item.xPed = row.Cells["colxPed"].Value.ToString();
                            if (row.Cells["colnItemPed"].Value != DBNull.Value && row.Cells["colnItemPed"].Value != null)
                                item.nItemPed = row.Cells["colnItemPed"].Value.ToString();
                            arDadosPedCompra.Add(item);
                        }

                        // The last argument is true only when the grid has no rows, so
                        // objAtend.GravarDadosPedCompra is told the list is empty.
                        objAtend.GravarDadosPedCompra(OutroDoc.idAtendimento, arDadosPedCompra, (arDadosPedCompra.Count <= 0));

                        #endregion

                        // Concluding, printing and cancelling become available only after a
                        // successful write.
                        btConcluir.Enabled = btImprimir.Enabled = btCancelar.Enabled = true;

                        if (exibirMensagem)
                        {
                            #region Impressão para retirada de materiais
                            if (Modelos.Util.Config.xRetiraMaterial)
                            {
                                DialogResult ImpressaoRetirada = MessageBox.Show("Deseja imprimir conferência para retirada de materiais?",
                                                                                 "Retirando materiais...", MessageBoxButtons.YesNo,
                                                                                 MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                                if (ImpressaoRetirada == DialogResult.Yes)
                                {
                                    // The record is reloaded with the second argument true before
                                    // the withdrawal sheet is printed.
                                    OutroDoc = objAtend.Exibir(OutroDoc.idAtendimento, true);
                                    objAtend.ImprimirRetiradaMateriais(OutroDoc);
                                }

                                // The previous quantities are registered whenever withdrawal
                                // printing is configured, whether the user chose to print or not.
                                objAtend.RegistrarQtdAnterior(OutroDoc.idAtendimento);
                            }
                            #endregion

                            MessageBox.Show("Atendimento gravado com sucesso.", "GENOMA Empresarial", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gravou = true;
                        }

                        return true;
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            else
                return false;
        }
        /// <summary>
        /// Creates a new record of type "PE" for the current customer and address, using 0 for
        /// either when missing. It then copies the form's general fields onto it and saves it with
        /// the blocked-record check on. Unlike Gravar, it does not set authorization, payment
        /// details, additional information or transport data. Gravar goes on to fill those after
        /// this returns.
        /// </summary>
        private bool GravarSemItens()
        {
            OutroDoc = objAtend.Incluir(Pessoa != null ? Pessoa.idPessoa : 0, endereco != null ? endereco.idEndereco : 0, "PE", false, string.Empty);

            #region Tratando dados
            OutroDoc.Ocorrencia = txtOcorrencia.Valor;
            OutroDoc.Prisma = txtPrisma.Text;
            OutroDoc.Observacoes = txtObs.Text;
            OutroDoc.InfoInterna = txtInfoInterna.Text;
            OutroDoc.ProblemaReclamado = txtProblema.Text;
            if (cboClasse.SelectedIndex > 0)
                OutroDoc.idClasse = Convert.ToInt32(cboClasse.SelectedValue);
            else
                OutroDoc.idClasse = 1;
            if (Verificar.isDate(txtEntregaPrev.Text))
                OutroDoc.DataEntregaPrev = txtEntregaPrev.Valor;
            else
                OutroDoc.DataEntregaPrev = (DateTime?)null;
            if (!string.IsNullOrEmpty(txtHoraEntregaPrev.Text))
                OutroDoc.HoraEntregaPrev = Convert.ToDateTime(txtHoraEntregaPrev.Text).TimeOfDay;
            else
                OutroDoc.HoraEntregaPrev = (TimeSpan?)null;
            if (Verificar.isDate(txtEntrega.Text))
                OutroDoc.DataEntrega = txtEntrega.Valor;
            else
                OutroDoc.DataEntrega = (DateTime?)null;
            if (!string.IsNullOrEmpty(txtHoraEntrega.Text))
                OutroDoc.HoraEntrega = Convert.ToDateTime(txtHoraEntrega.Text).TimeOfDay;
            else
                OutroDoc.HoraEntrega = (TimeSpan?)null;
            OutroDoc.Identificador1 = txtIdentificador1.Text;
            OutroDoc.Identificador2 = txtIdentificador2.Text;
            OutroDoc.Identificador3 = txtIdentificador3.Text;
            OutroDoc.Identificador4 = txtIdentificador4.Text;
            OutroDoc.Identificador5 = txtIdentificador5.Text;
            OutroDoc.Renavam = txtRenavam.Text;
            OutroDoc.Chassi = txtChassi.Text;
            OutroDoc.Anotacoes = txtAnotacoes.Text;
            if (string.IsNullOrEmpty(txtCondicionalData.Text))
                OutroDoc.CondicData = null;
            else
                OutroDoc.CondicData = txtCondicionalData.Valor;
            if (string.IsNullOrEmpty(txtCondicionalObs.Text))
                OutroDoc.CondicObs = string.Empty;
            else
                OutroDoc.CondicObs = txtCondicionalObs.Text;
            // The null-conditional access is needed here, because this path runs before any check
            // that a customer is selected.
            OutroDoc.CPFCNPJ = Pessoa?.CPFCNPJ;
            #endregion

            try
            {
                // DoEvents follows the write, and any error is shown in a dialog before false is
                // returned.
                OutroDoc.Atualizacao = objAtend.Alterar(OutroDoc, false, true);
                Application.DoEvents();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Rebuilds OutroDoc.FormaPagto from the cash and term payment grids, then stores the whole
        /// list through objAtend. "BO" records skip payment handling entirely. Any exception is
        /// shown in a dialog and not rethrown.
        /// </summary>
        private void TratandoFormasPagto()
        {
            try
            {
                if (OutroDoc.Tipo == "BO") return;

                // The list is cleared first, so the stored payments always mirror the grids rather
                // than adding to earlier entries.
                OutroDoc.FormaPagto.Clear();

                #region Formas de Pagto ... à vista
                foreach (DataGridViewRow row in dgvFormaPagtoVista.Rows)
                {
                    // Only rows with a positive value become payment entries. A null cell converts
                    // to 0 and is skipped.
                    if (Convert.ToDecimal(row.Cells["colFormaPagtoVistaValor"].Value) > 0)
                    {
                        AtendimentosFormaPagto fp = new AtendimentosFormaPagto();

                        // The payment type is chosen by exact description text. A description that
                        // matches none of the listed strings leaves FormaPagto at its default
                        // value.
                        if (row.Cells["colFormaPagtoVistaDescricao"].Value.ToString() == "DINHEIRO")
                            fp.FormaPagto = TipoFormaPagto.Dinheiro;
                        else if (row.Cells["colFormaPagtoVistaDescricao"].Value.ToString() == "CHEQUE À VISTA")
                            fp.FormaPagto = TipoFormaPagto.ChequeVista;

                        fp.idAtendimento = OutroDoc.idAtendimento;
                        fp.Valor = Convert.ToDecimal(row.Cells["colFormaPagtoVistaValor"].Value);
                        // Cash payments always count as a single installment.
                        fp.QtdParcela = 1;
                        fp.Observacoes = Convert.ToString(row.Cells["colFormaPagtoVistaObs"].Value);

                        OutroDoc.FormaPagto.Add(fp);
                    }
                }
                #endregion

                #region Formas de Pagto ... à prazo
                foreach (DataGridViewRow row in dgvFormaPagtoPrazo.Rows)
                {
                    if (Convert.ToDecimal(row.Cells["colFormaPagtoPrazoValor"].Value) > 0)
                    {
                        AtendimentosFormaPagto fp = new AtendimentosFormaPagto();

                        if (row.Cells["colFormaPagtoPrazoDescricao"].Value.ToString() == "CHEQUE A PRAZO")
                            fp.FormaPagto = TipoFormaPagto.ChequePrazo;
                        else if (row.Cells["colFormaPagtoPrazoDescricao"].Value.ToString() == "CONTAS A RECEBER")
                            fp.FormaPagto = TipoFormaPagto.ContaReceber;
                        else if (row.Cells["colFormaPagtoPrazoDescricao"].Value.ToString() == "CARTÃO DE CRÉDITO")
                            fp.FormaPagto = TipoFormaPagto.CartaoCredito;
                        else if (row.Cells["colFormaPagtoPrazoDescricao"].Value.ToString() == "CARTÃO DE DÉBITO")
                            fp.FormaPagto = TipoFormaPagto.CartaoDebito;
                        else if (row.Cells["colFormaPagtoPrazoDescricao"].Value.ToString() == "FINANCIAMENTO")
                            fp.FormaPagto = TipoFormaPagto.Financiamento;

                        fp.idAtendimento = OutroDoc.idAtendimento;
                        fp.Valor = Convert.ToDecimal(row.Cells["colFormaPagtoPrazoValor"].Value);
                        // Term payments take their installment count from the grid row.
                        fp.QtdParcela = Convert.ToInt32(row.Cells["colFormaPagtoPrazoQtdParcela"].Value);
                        fp.Observacoes = Convert.ToString(row.Cells["colFormaPagtoPrazoObs"].Value);

                        OutroDoc.FormaPagto.Add(fp);
                    }
                }
                #endregion

                // Stores the rebuilt list for this record, including an empty list when every row
                // was zero.
                objAtend.GravarFormasPagto(OutroDoc.FormaPagto, OutroDoc.idAtendimento);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Controles
        /// <summary>
        /// Opens the people form in "FUNCIONARIO" mode as a modal dialog. When it closes, the
        /// attendant list is reloaded so a newly added person can be selected.
        /// </summary>
        private void btNovoAtendente_Click(object sender, EventArgs e)
        {
            frmPessoas frm = new frmPessoas("FUNCIONARIO");
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            CarregarAtendentes();
        }
        private void btRefreshAtendente_Click(object sender, EventArgs e)
        {
            CarregarAtendentes();
        }
        #endregion

        #region Impressão
        /// <summary>
        /// Prints either through the configured mini printer, by record id and printer model, or
        /// through the matrix layout. The matrix layout receives items built from the rows the item
        /// grid currently shows.
        /// </summary>
        private void ImprimirMatricial()
        {
            // The total character count of the five identifiers, Renavam and chassis is passed to
            // the matrix print. For example, "ABC" plus "12" with all other fields empty gives 5.
            var identificadores = txtIdentificador1.Text.Length + txtIdentificador2.Text.Length + txtIdentificador3.Text.Length +
                                  txtIdentificador4.Text.Length + txtIdentificador5.Text.Length + txtRenavam.Text.Length +
                                  txtChassi.Text.Length;

            if (Config.MiniImpressora)
            {
                objAtend.AtendimentoNaoFiscal(OutroDoc.idAtendimento, Config.ModeloMiniImpressora);
            }
            else
            {
                // Columns that may hold DBNull default to 0 when empty. The other numeric columns
                // are converted directly, and Marca and idMedida may come through as null.
                var itens = dgvItens.Rows.Cast<DataGridViewRow>().Select(row => new AtendimentosItens
                {
                    idAtendimentoItem = Convert.ToInt32(row.Cells[colAtendnItem.Name].Value),
                    idAtendimento = Convert.ToInt64(row.Cells[xcolAtendIDAtendimento.Name].Value),
                    idItem = (row.Cells[colAtendIdItem.Name].Value != DBNull.Value) ? Convert.ToInt64(row.Cells[colAtendIdItem.Name].Value) : 0,
                    NCM = (row.Cells[colAtendNCM.Name].Value != DBNull.Value) ? Convert.ToInt32(row.Cells[colAtendNCM.Name].Value) : 0,
                    Descricao = row.Cells[colAtendDescricao.Name].Value.ToString(),
                    Quantidade = Convert.ToDecimal(row.Cells[colAtendQuantidade.Name].Value),
                    ValorUnitario = Convert.ToDecimal(row.Cells[colAtendValorUnitario.Name].Value),
                    DescontoTotal = Convert.ToDecimal(row.Cells[colAtendDesconto.Name].Value),
                    AcrescimoTotal = Convert.ToDecimal(row.Cells[colAtendAcrescimo.Name].Value),
                    idAtendente = (row.Cells[xcolAtendIdAtendente.Name].Value != DBNull.Value) ? Convert.ToInt64(row.Cells[xcolAtendIdAtendente.Name].Value) : 0,
                    idTecnico = (row.Cells[xcolAtendIdTecnico.Name].Value != DBNull.Value) ? Convert.ToInt64(row.Cells[xcolAtendIdTecnico.Name].Value) : 0,
                    Tipo = Convert.ToInt16(row.Cells[xcolAtendTipo.Name].Value),
                    idCodBarras = Convert.ToInt32(row.Cells[xcolAtendIDCodBarras.Name].Value),
                    Cancelado = Convert.ToBoolean(row.Cells[xcolAtendCancelado.Name].Value),
                    Estoque = (row.Cells[xcolEstoque.Name].Value != DBNull.Value) ? Convert.ToDecimal(row.Cells[xcolEstoque.Name].Value) : 0M,
                    idAuxiliar = Convert.ToInt32(row.Cells[xcolAtendItemIdAuxiliar.Name].Value),
                    idDFiscal = (row.Cells[xcolidDFiscal.Name].Value != DBNull.Value) ? Convert.ToInt64(row.Cells[xcolidDFiscal.Name].Value) : 0,
                    CodBarras = row.Cells[colAtendItemCodBarras.Name].Value.ToString(),
                    Marca = row.Cells[colAtendItemMarca.Name].Value?.ToString(),
                    idMedida = row.Cells[colAtendidMedida.Name].Value?.ToString(),
                    InfoAdicional = row.Cells[colAtendInfoAdicional.Name].Value.ToString(),
                    PesoBruto = Convert.ToDecimal(row.Cells[colPesoBruto.Name].Value),
                    PesoLiquido = Convert.ToDecimal(row.Cells[colPesoLiquido.Name].Value)
                })?.ToList();

                objAtend.AtendimentoMatricial(identificadores, txtObs, OutroDoc, itens);
            }
        }
        #endregion

        #endregion

        #region Menu - Tarefas
        private void btNovo_Click(object sender, EventArgs e) => Novo();
        /// <summary>
        /// The save result is ignored, because messages and error dialogs are shown inside Gravar.
        /// </summary>
        private void btGravar_Click(object sender, EventArgs e) => Gravar(true);
        private void btImprimir_Click(object sender, EventArgs e)
        {
            // With no printer path configured and no mini printer, the record goes to the PDF
            // export dialog. Otherwise it is printed directly.
            if (string.IsNullOrEmpty(Config.CaminhoImpressoraAtendimento) && !Config.MiniImpressora)
            {
                frmExportarPDF f = new frmExportarPDF(OutroDoc);
                f.ShowDialog();
            }
            else
                ImprimirMatricial();
        }
        private void btCancelar_Click(object sender, EventArgs e) => Cancelar();
        private void btFechar_Click(object sender, EventArgs e) => Close();
        #endregion

        #region Grid
        /// <summary>
        /// Runs for each cell, so the color applies to the whole row. A kit row (type 9) turns
        /// blue. A cancelled row turns red, and because that check comes second, a cancelled kit is
        /// shown in red.
        /// </summary>
        private void dgvItens_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            #region Apenas para informar qual produto é kit
            short xTipo = Convert.ToInt16(dgvItens.Rows[e.RowIndex].Cells[xcolAtendTipo.Name].Value);

            if (xTipo == 9)
                e.CellStyle.ForeColor = Color.Blue;
            #endregion

            #region Frente de Caixa
            bool xCancelado = Convert.ToBoolean(dgvItens.Rows[e.RowIndex].Cells[xcolAtendCancelado.Name].Value);

            if (xCancelado)
                e.CellStyle.ForeColor = Color.Red;
            #endregion
        }
        #endregion

        #region Tratando Botões Radio e Checbox
        /// <summary>
        /// The product discount box and its percent/value options follow the checkbox. Unchecking
        /// it resets the discount to "0,00" in comma-decimal form.
        /// </summary>
        private void chkDescontoProduto_CheckedChanged(object sender, EventArgs e)
        {
            txtDescontoProduto.Enabled = rbPercentualProd.Enabled = rbValorProd.Enabled = chkDescontoProduto.Checked;

            if (!chkDescontoProduto.Checked)
                txtDescontoProduto.Text = "0,00";
        }
        /// <summary>
        /// The service discount box and its percent/value options follow the checkbox. Unchecking
        /// it resets the discount to "0,00", so no stale discount is left behind.
        /// </summary>
        private void chkDescontoServico_CheckedChanged(object sender, EventArgs e)
        {
            txtDescontoServico.Enabled = rbPercentualServ.Enabled = rbValorServ.Enabled = chkDescontoServico.Checked;

            if (!chkDescontoServico.Checked)
                txtDescontoServico.Text = "0,00";
        }
        #endregion
    }
}

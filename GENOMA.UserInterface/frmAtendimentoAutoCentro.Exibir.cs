/*
 * Fills the auto-center service order screen from a stored atendimento, keeps its buttons and
 * editable areas in step with the displayed status, loads the attendant and technician combos, and
 * validates and saves one item line. Exibir copies the record into OutroDoc, which
 * lblStatus2_TextChanged and AdicionarItem then read. The status label text acts as a switch:
 * "..." means no document and resets the screen, while a status word re-derives what may be
 * edited. AdicionarItem checks, in order, the NCM, the attendant, duplicates, stock, the minimum
 * price and the value. It then creates the document on first use and inserts or alters the line
 * through objAtend, with AcaoItem "A" meaning an alteration.
 */
using Auxiliar;
using DevExpress.XtraEditors;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using zFerramentas;


namespace GENOMA.UserInterface
{
    public partial class frmAtendimentoAutoCentro : Form
    {
        #region Código
        #region Métodos públicos
        #region Exibir
        /// <summary>
        /// Loads every part of the screen from atend, which becomes OutroDoc; later steps here and
        /// in lblStatus2_TextChanged read OutroDoc, so it is assigned first.
        /// </summary>
        void Exibir(Modelos.Atendimentos atend)
        {
            OutroDoc = atend;

            // Looks up the vehicle by the plate kept in Identificador1 without also picking the
            // customer; the customer is chosen below from the record's own idPessoa and
            // idEndereco.
            BuscaPlaca(OutroDoc.Identificador1, buscarCliente: false);

            // When no vehicle data came back, the vehicle boxes are filled from the values stored
            // on the document itself, each falling back to an empty string.
            if (DadosVeiculo == null)
            {
                txtMarca.Text = OutroDoc?.Identificador2 ?? string.Empty;
                txtModelo.Text = OutroDoc?.Identificador3 ?? string.Empty;
                txtAno.Text = OutroDoc?.Identificador4 ?? string.Empty;
                txtChassi.Text = OutroDoc?.Chassi ?? string.Empty;
                txtFrota.Text = OutroDoc?.Frota ?? string.Empty;
                txtCor.Text = OutroDoc?.Cor ?? string.Empty;
                txtRenavam.Text = OutroDoc?.Renavam ?? string.Empty;
            }

            // Only a record with a customer (idPessoa > 0) sets gravou and selects that person and
            // address.
            if (OutroDoc.idPessoa > 0)
            {
                gravou = true;
                SelecionarPessoa(OutroDoc.idPessoa, OutroDoc.idEndereco);
            }


            Configurar(OutroDoc);
            // The plate shown prefers the looked-up vehicle's plate and otherwise the stored
            // Identificador1.
            txtPlaca.Text = DadosVeiculo?.Placa ?? OutroDoc.Identificador1;

            btFinalizar.Visible = Config.AtendParcial;
            idPessoaInicial = OutroDoc.idPessoa;
            cboClasse.SelectedValue = OutroDoc.idClasse;
            //Se presta serviço e tem ItensConsumo ou TotalS > 0, utiliza aba de Itens de consumo.
            if (Config.PrestaServico && ((OutroDoc.ItensConsumo?.Any() ?? false) || OutroDoc.TotalS > 0))
                tpItensConsumo.PageVisible = true;

            AtualizarComboTipo(OutroDoc.Tipo);
            // The items grid binds to the ItensDataGrid projection of each stored line, while the
            // consumption grid binds to its list as returned.
            dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();
            dgvItensConsumo.DataSource = objAtend.ListaItensConsumo(OutroDoc.idAtendimento);
            CarregarEntregaRetirada();
            // The conditional tab is shown only for type "CD"; this line overrides any visibility
            // it had before.
            tpCondicional.PageVisible = (OutroDoc.Tipo == "CD");
            // Shows the atendimento number; it is replaced by the DAV number below when the record
            // has one.
            lblNumero2.Text = OutroDoc.idAtendimento.ToString();
            txtOcorrencia.Text = OutroDoc.Ocorrencia.ToShortDateString();
            lblAbertura2.Text = Convert.ToDateTime(OutroDoc.Abertura).ToString("g");
            lblAtualizacao2.Text = Convert.ToDateTime(OutroDoc.Atualizacao).ToString("g");
            // A null conditional date or note becomes empty text instead of being converted.
            txtCondicionalData.Text = OutroDoc.CondicData == null ? string.Empty : Convert.ToDateTime(OutroDoc.CondicData).ToShortDateString();
            txtCondicionalObs.Text = OutroDoc.CondicObs == null ? string.Empty : OutroDoc.CondicObs.ToString();

            // Only the first true flag among Aberto, Fechado, Cancelado and Faturado sets the
            // status text and colour; if none is set the label keeps its previous text. The status
            // text is read again at btCancelar and by lblStatus2_TextChanged, so it is set before
            // those.
            if (OutroDoc.Aberto)
            {
                lblStatus2.Text = "Aberto";
                pnNumero.BackColor2 = pnStatus.BackColor2 = Color.LightGreen;
            }
            else if (OutroDoc.Fechado)
            {
                lblStatus2.Text = "Fechado";
                pnNumero.BackColor2 = pnStatus.BackColor2 = Color.LightBlue;
            }
            else if (OutroDoc.Cancelado)
            {
                lblStatus2.Text = "Cancelado";
                pnNumero.BackColor2 = pnStatus.BackColor2 = Color.LightCoral;
            }
            else if (OutroDoc.Faturado)
            {
                lblStatus2.Text = "Faturado";
                pnNumero.BackColor2 = pnStatus.BackColor2 = Color.Plum;
            }

            // A record with a DAV shows that number instead of idAtendimento, e.g. DAV 120 with
            // linked DAV 7 is shown as "120/7", and the number label gets the mnuDAV menu.
            if (OutroDoc.DAV > 0)
            {
                lblNumero1.Text = "Nº DAV";
                lblNumero2.Text = OutroDoc.DAV.ToString();
                if (OutroDoc.DAVVinculado > 0)
                    lblNumero2.Text = $"{OutroDoc.DAV}/{OutroDoc.DAVVinculado}";
                lblNumero2.ContextMenuStrip = mnuDAV;
            }
            // The customer name falls back in order: address NomeCF, person Nome, Identificacao,
            // then the default consumer name; it is only set when idPessoa > 0.
            if (OutroDoc.idPessoa > 0)
                txtCliente.Text = OutroDoc?.Endereco?.NomeCF ?? OutroDoc?.Pessoa?.Nome ?? OutroDoc?.Identificacao ?? Config.Consumidor.Nome;
            txtProblema.Text = OutroDoc.ProblemaReclamado;
            txtInfoInterna.Text = OutroDoc.InfoInterna;
            // Cancelling is allowed only when the status set above is "Aberto".
            btCancelar.Enabled = lblStatus2.Text == "Aberto";

            if (OutroDoc.DataEntregaPrev != null)
                txtEntregaPrev.Text = Convert.ToDateTime(OutroDoc.DataEntregaPrev).ToString("dd/MM/yyyy");
            if (OutroDoc.HoraEntregaPrev != null)
                txtHoraEntregaPrev.Text = new DateTime(((TimeSpan)OutroDoc.HoraEntregaPrev).Ticks).ToString("HH:mm");

            if (OutroDoc.DataEntrega != null)
                txtEntrega.Text = Convert.ToDateTime(OutroDoc.DataEntrega).ToString("dd/MM/yyyy");
            if (OutroDoc.HoraEntrega != null)
                txtHoraEntrega.Text = new DateTime(((TimeSpan)OutroDoc.HoraEntrega).Ticks).ToString("HH:mm");
            lblDataEntregaDif.Text = OutroDoc.DataEntregaDif.ToLower();

            txtPrisma.Text = OutroDoc.Prisma;
            txtKm.Text = OutroDoc.Identificador5;
            txtAutorizacao.Text = OutroDoc.Autorizacao;
            txtObs.Text = OutroDoc.Observacoes;
            ListarxPed();
            txtAnotacoes.Text = OutroDoc.Anotacoes;
            txtFormaPagtoDetalhes.Text = OutroDoc.FormaPagtoDetalhes;
            txtInfCpl.Text = OutroDoc.InfCpl;
            txtInfAdFisco.Text = OutroDoc.InfAdFisco;
            btImprimir.Enabled = true;

            // Each payment form goes to its row, as CarregarFormaPagto lays the grids out: cash and
            // cheque in cash fill the cash grid, the rest the installment grid (cheque on term,
            // receivable, credit card, debit card, financing). The grids must already have the rows.
            foreach (var forma in OutroDoc.FormaPagto)
            {
                // Any payment type not listed keeps index 0 and so writes into the first row of
                // the installment grid; two entries of the same type leave the later one's values
                // in that row.
                int index = 0;
                switch (forma.FormaPagto)
                {
                    case TipoFormaPagto.Dinheiro:
                        index = 0;
                        break;
                    case TipoFormaPagto.ChequeVista:
                        index = 1;
                        break;
                    case TipoFormaPagto.ChequePrazo:
                        index = 0;
                        break;
                    case TipoFormaPagto.ContaReceber:
                        index = 1;
                        break;
                    case TipoFormaPagto.CartaoCredito:
                        index = 2;
                        break;
                    case TipoFormaPagto.CartaoDebito:
                        index = 3;
                        break;
                    case TipoFormaPagto.Financiamento:
                        index = 4;
                        break;
                }

                // Only these two types use the cash grid, which has just value and note columns;
                // the others also get the installment count and installment value.
                if (forma.FormaPagto == TipoFormaPagto.Dinheiro || forma.FormaPagto == TipoFormaPagto.ChequeVista)
                {
                    dgvFormaPagtoVista.Rows[index].Cells[colFormaPagtoVistaValor.Name].Value = forma.Valor.ToString("N2");
                    dgvFormaPagtoVista.Rows[index].Cells[colFormaPagtoVistaObs.Name].Value = forma.Observacoes;
                }
                else
                {
                    dgvFormaPagtoPrazo.Rows[index].Cells[colFormaPagtoPrazoValor.Name].Value = forma.Valor.ToString("N2");
                    dgvFormaPagtoPrazo.Rows[index].Cells[colFormaPagtoPrazoQtdParcela.Name].Value = forma.QtdParcela.ToString();
                    dgvFormaPagtoPrazo.Rows[index].Cells[colFormaPagtoPrazoValorParcela.Name].Value = forma.ValorParcela.ToString("N2");
                    dgvFormaPagtoPrazo.Rows[index].Cells[colFormaPagtoPrazoObs.Name].Value = forma.Observacoes;
                }
            }
            CarregarTransp(OutroDoc.Transporte);

            // With AlterAtend on and an attendant beyond the first entry already chosen, that
            // choice is kept; otherwise the attendant of the first item row is selected, and with
            // no rows the combo is left as it is.
            if (Config.AlterAtend && cboAtendente.SelectedIndex > 0)
            {
            }
            else if (dgvItens.Rows.Count > 0)
                cboAtendente.SelectedValue = Convert.ToInt64(dgvItens.Rows[0].Cells[xcolAtendIdAtendente.Name].Value);

            // Totals and payments are worked out only after all grids and boxes are filled, and
            // DoEvents lets pending screen messages run before returning.
            CalcularGridItens();
            CarregarPagtos();
            Application.DoEvents();
        }

        /// <summary>
        /// Loads the record by id through objAtend.Exibir, with false as second argument, and shows
        /// it through the overload above.
        /// </summary>
        void Exibir(long idAtendimento) => Exibir(objAtend.Exibir(idAtendimento, false));
        #endregion
        #endregion
        #endregion

        #region Métodos privados
        #region StatusChanged
        /// <summary>
        /// "..." is the no-document state: the labels are blanked, OutroDoc is cleared, both edit
        /// areas are enabled and the action buttons disabled. Any other text re-derives editing
        /// from OutroDoc, and does nothing while OutroDoc is null.
        /// </summary>
        private void lblStatus2_TextChanged(object sender, EventArgs e)
        {
            if (lblStatus2.Text == "...")
            {
                lblNumero2.Text = lblAtualizacao2.Text = lblAbertura2.Text = "...";
                OutroDoc = null;
                Enabled1(true);
                Enabled2(true);
                btFinalizar.Enabled = btConcluir.Enabled = btImprimir.Enabled = btCancelar.Enabled = false;
                btFinalizar.Text = "&Bloquear";
                btFinalizar.Image = Properties.Resources.x;
            }
            else
            {
                if (OutroDoc == null) return;
                // Editing is allowed only for an "Aberto" record without a DAV that is not locked,
                // and locking counts only in partial mode. Example: AtendParcial true with
                // Finalizado true gives false; the same record with AtendParcial false gives true.
                bool habilita = lblStatus2.Text == "Aberto" && (!Config.AtendParcial || !OutroDoc.Finalizado) && OutroDoc.DAV == 0;

                Enabled1(habilita);
                Enabled2(habilita);

                // Concluding works for an open or partial record whatever the label says, while
                // lock/unlock needs the "Aberto" label.
                btConcluir.Enabled = OutroDoc.Aberto || OutroDoc.Parcial;
                btFinalizar.Enabled = lblStatus2.Text == "Aberto";
                // One button acts as lock or unlock: a Finalizado record shows "Desbloq." with the
                // v image, any other shows "Bloquear" with the x image.
                if (OutroDoc.Finalizado)
                {
                    btFinalizar.Text = "&Desbloq.";
                    btFinalizar.Image = Properties.Resources.v;
                }
                else
                {
                    btFinalizar.Text = "&Bloquear";
                    btFinalizar.Image = Properties.Resources.x;
                }
            }
        }

        private void ConfigurarTela()
        {
            TratarAbaPagamentos();
            btAlterarItem.Visible = true;
            // With the first type entry selected, the conditional tab is shown with a return date
            // two days from today, e.g. the 10th gives the 12th, and the default conditional text.
            if (cboTipoAtendimento.SelectedIndex == 0)
            {
                tpCondicional.PageVisible = true;
                txtCondicionalData.Text = DateTime.Today.AddDays(2).ToShortDateString();
                txtCondicionalObs.Text = TextoCondicional;
            }
            if (Config.TecnicoParticipaProdutos)
                lblTecnico.Visible = cboTecnico.Visible = true;
            else
            {
                // Without the technician combo, the attendant combo is stretched to the panel
                // width less 44 pixels to use the freed space.
                cboAtendente.Width = pnLancaItens.Width - 44;
                lblTecnico.Visible = cboTecnico.Visible = false;
            }
            Application.DoEvents();

        }

        /// <summary>
        /// Binds the attendant list and selects the current user; if the user is not in the list,
        /// the first entry is chosen. The combo can only be changed when AlterAtend is set.
        /// </summary>
        void CarregarAtendentes()
        {
            var bll = new BLLPessoas();
            cboAtendente.DataSource = bll.ListarAtendente(true);
            cboAtendente.DisplayMember = "Nome";
            cboAtendente.ValueMember = "Id";
            cboAtendente.SelectedValue = UsuarioAtual.idPessoa;
            if (cboAtendente.SelectedIndex < 0 && cboAtendente.Items.Count > 0)
                cboAtendente.SelectedIndex = 0;
            cboAtendente.Enabled = Config.AlterAtend;
        }

        /// <summary>
        /// Binds the technicians and selects the first entry; AdicionarItem records a technician
        /// only from an entry after index 0.
        /// </summary>
        void CarregarTecnicos()
        {
            var bll = new BLLPessoas();
            cboTecnico.DataSource = bll.ListarTecnico(true);
            cboTecnico.DisplayMember = "Nome";
            cboTecnico.ValueMember = "Id";
            if (cboTecnico.Items.Count > 0)
                cboTecnico.SelectedIndex = 0;
        }

        #endregion
        #region IncluirItem

        /// <summary>
        /// Inclui novo item no outro documento. Caso outro documento
        /// ainda não tenha sido criado, o cria.
        /// </summary>
        /// <returns></returns>
        bool AdicionarItem()
        {
            bool save;
            // The first failing check ends validation: NCM for items with a barcode entry that are
            // not Tipo 9, then an attendant, then duplicates, stock, minimum price and a positive
            // value.
            if (itemSelecionado.ItemCodBarra != null && itemSelecionado.Tipo != 9 && itemSelecionado.NCM <= 0)
            {
                MessageBox.Show("NCM\nÉ uma informação obrigatória.", "Faltam dados...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                save = false;
            }
            else if (String.IsNullOrEmpty(Convert.ToString(cboAtendente.SelectedValue)))
            {
                MessageBox.Show("É necessário selecionar um atendente.", "Faltam dados...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                save = false;
            }
            else
            {
                // Outside alterations (AcaoItem "A"), a grid row that is not cancelled and has the
                // same idItem and idCodBarras counts as a repeat; the user must confirm, and "No",
                // the default button, stops the insertion.
                if ((itemSelecionado.ItemCodBarra != null && dgvItens.Rows.Cast<DataGridViewRow>().Any(x => (x.Cells["colAtendIDItem"].Value != DBNull.Value && Convert.ToInt64(x.Cells["colAtendIDItem"].Value) == itemSelecionado.idItem &&
              Convert.ToInt32(x.Cells[xcolAtendIDCodBarras.Name].Value) == itemSelecionado.ItemCodBarra.idCodBarras && !Convert.ToBoolean(x.Cells[xcolAtendCancelado.Name].Value)))) && AcaoItem != "A")
                {
                    if (MessageBox.Show("Item já inserido neste Atendimento.\n\nDeseja inserí-lo novamente?", "Item já inserido...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        return false;
                    }
                }
                if (itemSelecionado.ItemCodBarra != null && itemSelecionado.Tipo != 9 && itemSelecionado.EhProdutoFabricadoPelaEmpresa == false)
                {
                    // Stock is checked only when negative stock is not allowed for this case: off
                    // globally, off for type index 2 (EstoqueNegativoOrcam), or off for the other
                    // types (EstoqueNegativoAtend).
                    if (!Config.EstoqueNegativo || (cboTipoAtendimento.SelectedIndex == 2 && !Config.EstoqueNegativoOrcam) || (cboTipoAtendimento.SelectedIndex != 2 && !Config.EstoqueNegativoAtend))
                    {
                        decimal qtLoja = objItem.QtdDisponivel(itemSelecionado.ItemCodBarra.idItem, itemSelecionado.ItemCodBarra.idCodBarras);

                        // When the action is not a plain insertion, the quantity already held by
                        // the line being changed is added back, e.g. 3 available plus 2 on the
                        // line gives 5, so asking for 4 passes.
                        if (AcaoItem != "I")
                            qtLoja += QtdAlteracao;

                        if (qtLoja < txtQuantidade.Valor)
                        {
                            // A shortage needs the REA_ATE_SEM_EST_DIS permission plus a Yes;
                            // without the permission the item is refused.
                            if (Permissao.Permitir("REA_ATE_SEM_EST_DIS", true))
                            {
                                string text = $"Não há estoque suficiente!\n\n" +
                                    $"O sistema está configurado para não permitir estoque negativo.\n" +
                                    $"Porém, você tem permissão para realizar tal procedimento.\n\n" +
                                    $"Deseja realmente continuar com o lançamento deste item?";
                                if (MessageBox.Show(text, "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                                    return false;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                }
                // The minimum is rounded to two decimals through N2 text before it is compared
                // with subtotal minus discount. Example: minimum 3.333 times quantity 3 is 9.999,
                // rounded to 10.00; a subtotal of 10 with a 0.50 discount is 9.50, which is below
                // it and triggers the check. It only runs when total and unit value are positive.
                if (itemSelecionado.ItemCodBarra != null &&
                    (txtSubtotal.Valor - txtDesconto.Valor < Convert.ToDecimal((itemSelecionado.PrecoMinimo * txtQuantidade.Valor).ToString("N2")) &&
                    txtTotal.Valor > 0 && txtValorUnitario.Valor > 0))
                {
                    string text = $"Você está tentando vender {itemSelecionado.Descricao} por um valor abaixo de " +
                        $"{itemSelecionado.PrecoMinimo.ToString("C2")} (valor mínimo configurado no sistema).\n" +
                        "Porém seu grupo de acesso permite tal procedimento.\n\n" +
                        "Deseja realmente vender abaixo do mínimo permitido?";
                    // Tipo 9 uses the VEN_SER_ABA_MIN_PER key and other types VEN_PRO_ABA_MIN_PER;
                    // selling below the minimum needs that permission and a Yes.
                    string chave = itemSelecionado.Tipo != 9 ? "VEN_PRO_ABA_MIN_PER" : "VEN_SER_ABA_MIN_PER";
                    if (Permissao.Permitir(chave, true))
                    {
                        if (MessageBox.Show(text, "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                            return false;
                    }
                    else
                        return false;
                }
                // Zero or negative values are rejected here, since the minimum price check skips
                // them.
                if (txtTotal.Valor <= 0 || txtValorUnitario.Valor <= 0)
                {
                    MessageBox.Show("O valor não pode ser zero ou negativo!\nÉ necessário informar um valor válido para o item.",
                        "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    save = false;
                }
                else
                {
                    AtendimentosItens atendItem = new AtendimentosItens();
                    // Changing an existing line starts from the stored line, so fields not set
                    // below, such as its technicians, stay as stored; otherwise an empty line is
                    // built.
                    if (OutroDoc != null && IdAtendimentoItem > 0)
                        atendItem = objAtend.ExibirItem(OutroDoc.idAtendimento, IdAtendimentoItem);
                    if (AcaoItem == "A")
                        atendItem.idAtendimentoItem = IdAtendimentoItem;
                    // For Tipo 9 with any technicians registered, a dialog picks them: a new line
                    // starts from the last chosen idTecnicos, an alteration from the stored line.
                    // The checked entries then replace idTecnicos, which is kept for the next
                    // item.
                    if (itemSelecionado.Tipo == 9)
                    {
                        List<PessoasIdNome> listTecnico = objPessoas.ListarTecnico(false);
                        if (listTecnico != null && listTecnico.Any())
                        {
                            frmOutroDocumentoTecnicos frmTecnico;
                            if (AcaoItem != "A")
                                frmTecnico = new frmOutroDocumentoTecnicos(idTecnicos, listTecnico);
                            else
                                frmTecnico = new frmOutroDocumentoTecnicos(atendItem);
                            frmTecnico.ShowInTaskbar = false;
                            frmTecnico.ShowDialog();
                            idTecnicos = new long[frmTecnico.listaTecnicos.CheckedItems.Count];
                            for (int TecInd = 0; TecInd < frmTecnico.listaTecnicos.CheckedItems.Count; TecInd++)
                            {
                                idTecnicos[TecInd] = ((InsereItens)frmTecnico.listaTecnicos.CheckedItems[TecInd]).Cod;
                            }
                            atendItem.idsTecnicos = idTecnicos;
                        }
                        // When technicians are required, an empty choice cancels; if no
                        // technicians are registered, idTecnicos keeps its earlier value and is
                        // checked as it stands.
                        if (Config.ExigirInfTecnico && idTecnicos.Length == 0)
                        {
                            MessageBox.Show($"Nenhum técnico selecionado.\n{(AcaoItem != "A" ? "Inclusão" : "Alteração")} de serviço cancelada.",
                                "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    // The document is created only on the first item, with the default DAV type,
                    // and saved before the line is attached; if creation fails nothing is written.
                    if (OutroDoc == null)
                    {
                        if (!IncluirOutroDoc(Config.TipoDAVPadrao))
                        {
                            return false;
                        }
                        Gravar(false);
                    }

                    // For items made by the company that have lot stock rows, a lot dialog runs;
                    // when it reports produzir false, the line below is not written here and the
                    // method returns true unless the dialog was cancelled.
                    if (itemSelecionado.EhProdutoFabricadoPelaEmpresa == true)
                    {
                        BLLProducoes bllProd = new BLLProducoes();
                        DataTable dtLotes = bllProd.EstoqueLotes(itemSelecionado.idItem);

                        if (dtLotes != null)
                        {
                            if (dtLotes.Rows.Count > 0)
                            {
                                frmAtendimento2EstoqueLote frmProd = new frmAtendimento2EstoqueLote(OutroDoc, itemSelecionado, itemCodBarraSelecionado, Convert.ToInt64(cboAtendente.SelectedValue), txtValorUnitario.Valor, dtLotes);
                                frmProd.ShowInTaskbar = false;
                                frmProd.ShowDialog();

                                if (frmProd.produzir == false)
                                {
                                    save = !frmProd.cancelado; //Não incluir se clicar em sair no popup de produção
                                    return save;
                                }
                            }
                        }
                    }

                    // trocou is true for any new line or when an alteration changes the product;
                    // only then is InfoAdicional reset to the product's default, so an edit of the
                    // same product keeps its stored text.
                    bool trocou = AcaoItem != "A" || atendItem.idItem != itemSelecionado.idItem;
                    atendItem.ValorUnitario = txtValorUnitario.Valor;
                    atendItem.DescontoTotal = txtDesconto.Valor;
                    atendItem.AcrescimoTotal = txtAcrescimo.Valor;
                    atendItem.idAtendimento = OutroDoc.idAtendimento;
                    atendItem.idItem = itemSelecionado.idItem;
                    atendItem.Quantidade = txtQuantidade.Valor;
                    // A barcode item gets its description plus the DescFator text, while other
                    // items take the typed description.
                    atendItem.Descricao = itemSelecionado.ItemCodBarra != null ? itemSelecionado.Descricao + itemSelecionado.ItemCodBarra.DescFator : txtDescricao.Text;
                    atendItem.idAtendente = Convert.ToInt64(cboAtendente.SelectedValue);
                    // A technician is stored only from a visible, enabled combo with an entry
                    // after index 0.
                    if (cboTecnico.Enabled && cboTecnico.Visible && cboTecnico.SelectedIndex > 0) atendItem.idTecnico = Convert.ToInt64(cboTecnico.SelectedValue);
                    atendItem.Tipo = itemSelecionado.Tipo;
                    atendItem.idCodBarras = itemCodBarraSelecionado?.idCodBarras ?? 0;
                    atendItem.idCarcaca = itemSelecionado.idCarcaca;
                    atendItem.PrecoMinimo = itemSelecionado.PrecoMinimo;
                    atendItem.Custo = itemSelecionado.Custo;
                    atendItem.CustoMedio = itemSelecionado.CustoMedio;
                    if (trocou)
                        atendItem.InfoAdicional = itemSelecionado.InformacaoAdicional;
                    // The delivery type comes from the settings, and type "E" delivers to the
                    // document's own address.
                    atendItem.TipoEntrega = Config.TipoEntregaPadrao;
                    if (Config.TipoEntregaPadrao == "E")
                        atendItem.idEnderecoEntrega = OutroDoc.idEndereco;
                    try
                    {
                        // Items flagged for extra info open an editor whose text replaces
                        // InfoAdicional, while the suggestion dialog only shows the item's Sugerir
                        // text.
                        if (itemSelecionado.xSolInfAdic == true)
                        {
                            frmAtendimentoItensInfoAdic frmInf = new frmAtendimentoItensInfoAdic(atendItem);
                            frmInf.ShowInTaskbar = false;
                            frmInf.ShowDialog();

                            atendItem.InfoAdicional = frmInf.ItemAtend.InfoAdicional;
                        }

                        if (!String.IsNullOrWhiteSpace(itemSelecionado.Sugerir))
                        {
                            frmSugerir fSug = new frmSugerir(itemSelecionado.Sugerir);
                            fSug.ShowInTaskbar = false;
                            fSug.ShowDialog();
                        }
                        // Inserting or altering returns the new update time, which is kept on
                        // OutroDoc.Atualizacao.
                        OutroDoc.Atualizacao = AcaoItem != "A" ? objAtend.IncluirItem(atendItem, true, false, null) : objAtend.AlterarItem(atendItem, true, false, true);
                        
                        // Without multiple attendants, the attendant of the whole document is set
                        // to this line's attendant.
                        if (!Config.MultiplosAtendentes)
                            objAtend.AlterarAtendente(OutroDoc.idAtendimento, Convert.ToInt64(cboAtendente.SelectedValue));

                        save = true;
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the dialogs or in saving shows its message and makes the
                        // method return false.
                        MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        save = false;
                    }
                }
            }
            return save;
        }

        #endregion
        #endregion
    }
}

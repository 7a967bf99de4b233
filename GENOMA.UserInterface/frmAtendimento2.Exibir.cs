/*
 * Loads a saved service record (atendimento) into the form and sets which controls can be used.
 * Exibir stores the record in OutroDoc and selects its person. It then fills the item grids
 * through objAtend, the text fields, the status panels and the two payment grids, and finally
 * recalculates totals and payments. Setting lblStatus2.Text runs lblStatus2_TextChanged, which
 * reads OutroDoc to enable or lock the editing controls; the text "..." instead resets the form to
 * an empty state. ConfigurarTela adapts the screen to the Config flags, and the two Carregar
 * methods fill the attendant and technician combos from BLLPessoas.
 */
using DevExpress.XtraEditors;
using GENOMA.BLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GENOMA.Modelos;
using GENOMA.DAL;
using static GENOMA.Modelos.Util;
using zFerramentas;
using System.Windows.Forms;
using System.Net.Http;
using System.Drawing.Printing;
using ConsultaPlaca;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimento2 : Form
    {
        private void Exibir(Atendimentos atend)
        {
            // OutroDoc must be set before the status label changes below, because
            // lblStatus2_TextChanged reads it and returns early while it is null.
            OutroDoc = atend;
            // A person is selected only for records that have one; records without a person leave
            // gravou and the person fields as they were.
            if (OutroDoc.idPessoa > 0)
            {
                gravou = true;
                SelecionarPessoa(OutroDoc.idPessoa, OutroDoc.idEndereco);
            }
            Configurar(OutroDoc);
            btFinalizar.Visible = Config.AtendParcial;
            idPessoaInicial = OutroDoc.idPessoa;
            cboClasse.SelectedValue = OutroDoc.idClasse;

            // This can only show the consumption tab, never hide it: it needs Config.PrestaServico
            // and at least one consumption item or a positive TotalS.
            if ((Config.PrestaServico && (OutroDoc.ItensConsumo?.Any() == true || OutroDoc.TotalS > 0)))
                tpItensConsumo.PageVisible = true;

            AtualizarComboTipo(OutroDoc.Tipo);
            // Each item row is projected to its ItensDataGrid shape, so the grid binds to those
            // objects rather than to the raw items.
            dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();
            dgvItensConsumo.DataSource = objAtend.ListaItensConsumo(OutroDoc.idAtendimento);
            CarregarEntregaRetirada();
            // The conditional tab is visible only when the record type is "CD".
            tpCondicional.PageVisible = OutroDoc.Tipo == "CD";
            lblNumero2.Text = OutroDoc.idAtendimento.ToString();
            txtOcorrencia.Text = OutroDoc.Ocorrencia.ToShortDateString();
            lblAbertura2.Text = Convert.ToDateTime(OutroDoc.Abertura).ToString("G"); ;
            lblAtualizacao2.Text = Convert.ToDateTime(OutroDoc.Atualizacao).ToString("G"); ;
            txtCondicionalData.Text = OutroDoc.CondicData.HasValue? Convert.ToDateTime(OutroDoc.CondicData).ToShortDateString(): string.Empty;
            txtCondicionalObs.Text = OutroDoc.CondicObs != null ? OutroDoc.CondicObs.ToString() : string.Empty;
            
            // If none of the four status flags is set, the status text and panel colors keep their
            // earlier values.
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

            // A DAV number replaces the record number in the header; for example DAV 15 linked to
            // 3 shows "15/3", and a DAV of 15 with no link shows "15".
            if (OutroDoc.DAV > 0)
            {
                lblNumero1.Text = "Nº DAV";
                lblNumero2.Text = OutroDoc.DAV.ToString();
                if (OutroDoc.DAVVinculado > 0)
                    lblNumero2.Text = OutroDoc.DAV.ToString() + "/" + OutroDoc.DAVVinculado.ToString();
                lblNumero2.ContextMenuStrip = mnuDAV;
            }

            if (OutroDoc.idPessoa > 0)
                txtPessoa.Text = OutroDoc.Pessoa.Nome;

            txtProblema.Text = OutroDoc.ProblemaReclamado;
            txtInfoInterna.Text = OutroDoc.InfoInterna;

            // This reads the status label just set, so cancelling is offered only for an open
            // record.
            btCancelar.Enabled = (lblStatus2.Text == "Aberto");

            if (string.IsNullOrEmpty(OutroDoc.Renavam)) txtRenavam.Text = string.Empty; else txtRenavam.Text = OutroDoc.Renavam.Trim();
            if (string.IsNullOrEmpty(OutroDoc.Chassi)) txtChassi.Text = string.Empty; else txtChassi.Text = OutroDoc.Chassi.Trim();

            // Each delivery date and time is written only when it has a value; a null leaves the
            // field's current text in place.
            if (OutroDoc.DataEntregaPrev.HasValue) txtEntregaPrev.Text = Convert.ToDateTime(OutroDoc.DataEntregaPrev).ToString("dd/MM/yyyy");
            // The tick count is turned into a DateTime only so the time of day can be formatted,
            // e.g. 14:30 shows as "14:30".
            if (OutroDoc.HoraEntregaPrev.HasValue) txtHoraEntregaPrev.Text = new DateTime(OutroDoc.HoraEntregaPrev.Value.Ticks).ToString("HH:mm");

            if (OutroDoc.DataEntrega.HasValue) txtEntrega.Text = Convert.ToDateTime(OutroDoc.DataEntrega).ToString("dd/MM/yyyy");
            if (OutroDoc.HoraEntrega.HasValue) txtHoraEntrega.Text = new DateTime(OutroDoc.HoraEntrega.Value.Ticks).ToString("HH:mm");
            lblDataEntregaDif.Text = OutroDoc.DataEntregaDif.ToLower();
            txtPrisma.Text = OutroDoc.Prisma;
            txtIdentificador1.Text = OutroDoc.Identificador1;
            txtIdentificador2.Text = OutroDoc.Identificador2;
            txtIdentificador3.Text = OutroDoc.Identificador3;
            txtIdentificador4.Text = OutroDoc.Identificador4;
            txtIdentificador5.Text = OutroDoc.Identificador5;
            txtAutorizacao.Text = OutroDoc.Autorizacao;
            txtObs.Text = OutroDoc.Observacoes;
            ListarxPed();
            txtAnotacoes.Text = OutroDoc.Anotacoes;
            txtFormaPagtoDetalhes.Text = OutroDoc.FormaPagtoDetalhes;
            txtInfCpl.Text = OutroDoc.InfCpl;
            txtInfAdFisco.Text = OutroDoc.InfAdFisco;
            btImprimir.Enabled = true;
            // Each payment form goes to its row, as CarregarFormaPagto lays the grids out: cash and
            // cheque in cash are rows 0 and 1 of the cash grid; cheque on term, receivable, credit
            // card, debit card and financing are rows 0 to 4 of the term grid.
            foreach (AtendimentosFormaPagto f in OutroDoc.FormaPagto)
            {
                // A payment form outside the listed cases keeps row 0 and, not being cash or
                // cheque in cash, lands on row 0 of the term grid.
                int Linha = 0;
                switch (f.FormaPagto)
                {
                    case TipoFormaPagto.Dinheiro:
                        Linha = 0;
                        break;
                    case TipoFormaPagto.ChequeVista:
                        Linha = 1;
                        break;
                    case TipoFormaPagto.ChequePrazo:
                        Linha = 0;
                        break;
                    case TipoFormaPagto.ContaReceber:
                        Linha = 1;
                        break;
                    case TipoFormaPagto.CartaoCredito:
                        Linha = 2;
                        break;
                    case TipoFormaPagto.CartaoDebito:
                        Linha = 3;
                        break;
                    case TipoFormaPagto.Financiamento:
                        Linha = 4;
                        break;
                }
                // The cash grid takes only value and notes; term rows also get the installment
                // count and installment value. Amounts use two decimals in the current culture,
                // e.g. 1234.5 becomes "1,234.50" in a culture that uses comma grouping.
                if (f.FormaPagto == TipoFormaPagto.Dinheiro || f.FormaPagto == TipoFormaPagto.ChequeVista)
                {
                    dgvFormaPagtoVista.Rows[Linha].Cells["colFormaPagtoVistaValor"].Value = f.Valor.ToString("N2");
                    dgvFormaPagtoVista.Rows[Linha].Cells["colFormaPagtoVistaObs"].Value = f.Observacoes;
                }
                else
                {
                    dgvFormaPagtoPrazo.Rows[Linha].Cells["colFormaPagtoPrazoValor"].Value = f.Valor.ToString("N2");
                    dgvFormaPagtoPrazo.Rows[Linha].Cells["colFormaPagtoPrazoQtdParcela"].Value = f.QtdParcela.ToString();
                    dgvFormaPagtoPrazo.Rows[Linha].Cells["colFormaPagtoPrazoValorParcela"].Value = f.ValorParcela.ToString("N2");
                    dgvFormaPagtoPrazo.Rows[Linha].Cells["colFormaPagtoPrazoObs"].Value = f.Observacoes;
                }
            }
            CarregarTransp(OutroDoc.Transporte);
            // The attendant comes from the first item's attendant when the attendant cannot be
            // changed or when no attendant past index 0 is selected; with no items the combo keeps
            // its value.
            if (!Config.AlterAtend || cboAtendente.SelectedIndex <= 0)
            {
                if (dgvItens.Rows.Count > 0)
                    cboAtendente.SelectedValue = Convert.ToInt64(dgvItens.Rows[0].Cells["xcolAtendIdAtendente"].Value);
            }
            // Totals and payments are recalculated only after every grid and field is filled,
            // since they read those values.
            CalcularGridItens();
            CarregarPagtos();
            Application.DoEvents();
        }
        /// <summary>
        /// Loads the record by id through objAtend and shows it with the method above.
        /// </summary>
        private void Exibir(long idAtendimento) => Exibir(objAtend.Exibir(idAtendimento, false));

        private void lblStatus2_TextChanged(object sender, EventArgs e)
        {
            // "..." marks the empty state. In that state the record is dropped, editing is opened
            // for a new entry, and finishing, concluding, printing and cancelling are disabled.
            string NomeLabel = "...";
            if (lblStatus2.Text == NomeLabel)
            {
                lblAtualizacao2.Text = lblAbertura2.Text = lblNumero2.Text = NomeLabel;
                OutroDoc = null; cboTipoAtendimento.Enabled = dgvFormaPagtoVista.Enabled = cboClasse.Enabled = dgvFormaPagtoPrazo.Enabled =
                    btItemNovo.Enabled = btItemExcluir.Enabled = btAlterarItem.Enabled = btGravar.Enabled = pnDescontoProduto.Enabled =
                    pnDescontoServico.Enabled = pnDestinatario.Enabled = pnLancaItens.Enabled = true;
                btFinalizar.Enabled = btConcluir.Enabled = btImprimir.Enabled = btCancelar.Enabled = false;
                btFinalizar.Text = "&Bloquear";
                btFinalizar.Image = global::GENOMA.UserInterface.Properties.Resources.x;
            }
            else
            {
                // Any other status needs a record to read. A null record leaves the controls
                // unchanged instead of failing on OutroDoc below.
                if (OutroDoc == null) return;
                // Editing needs an open status, no DAV, and must not be a record already finalized
                // while partial service is configured.
                cboTipoAtendimento.Enabled = dgvFormaPagtoVista.Enabled = cboClasse.Enabled = dgvFormaPagtoPrazo.Enabled =
                    btItemNovo.Enabled = btItemExcluir.Enabled = btAlterarItem.Enabled = btGravar.Enabled = pnDescontoProduto.Enabled =
                    pnDescontoServico.Enabled = pnDestinatario.Enabled = pnLancaItens.Enabled =
                    lblStatus2.Text == "Aberto" && !(Config.AtendParcial && OutroDoc.Finalizado) && OutroDoc.DAV == 0;
                btConcluir.Enabled = OutroDoc.Aberto || OutroDoc.Parcial;
                btFinalizar.Enabled = lblStatus2.Text == "Aberto";
                // The same button toggles the lock state: a finalized record shows the unlock text
                // and image, others show the lock text and image.
                if (OutroDoc.Finalizado)
                {
                    btFinalizar.Text = "&Desbloq.";
                    btFinalizar.Image = global::GENOMA.UserInterface.Properties.Resources.v;
                }
                else
                {
                    btFinalizar.Text = "&Bloquear";
                    btFinalizar.Image = global::GENOMA.UserInterface.Properties.Resources.x;
                }
            }
        }
        private void ConfigurarTela()
        {
            // Payment tab handling runs first, before the type, service and size settings below
            // adjust the screen.
            TratarAbaPagamentos();
            btAlterarItem.Visible = true;
            // When the first type is selected, the conditional tab opens with a return date two
            // days ahead, e.g. the 10th gives the 12th, and the default conditional text.
            if (cboTipoAtendimento.SelectedIndex == 0)
            {
                tpCondicional.PageVisible = true;
                txtCondicionalData.Text = System.DateTime.Today.AddDays(2).ToShortDateString();
                txtCondicionalObs.Text = TextoCondicional;
            }
            if (Config.PrestaServico)
            {
                // Chassis and Renavam fields appear only when autoCentro is set as well.
                lblChassi.Visible = lblRenavam.Visible = txtChassi.Visible = txtRenavam.Visible = Config.autoCentro;
                // Identifier labels take their titles from Config, each followed by a colon.
                lblIdentificador1.Text = Config.TituloIdent1.ToString() + ":";
                lblIdentificador2.Text = Config.TituloIdent2.ToString() + ":";
                lblIdentificador3.Text = Config.TituloIdent3.ToString() + ":";
                lblIdentificador4.Text = Config.TituloIdent4.ToString() + ":";
                lblIdentificador5.Text = Config.TituloIdent5.ToString() + ":";
                if (Config.TecnicoParticipaProdutos)
                    lblTecnico.Visible = cboTecnico.Visible = true;
                else
                {
                    cboAtendente.Width = pnLancaItens.Width - 44;
                    lblTecnico.Visible = cboTecnico.Visible = false;
                }
                // With autoCentro the first identifier accepts at most 7 characters.
                if (Config.autoCentro)
                {
                    txtIdentificador1.MaxLength = 7;
                }
            }
            else
            {
                // The item at index 3 is dropped, so any items after it shift down one index.
                cboTipoAtendimento.Items.Remove(cboTipoAtendimento.Items[3]);
                // This also sets Config.TecnicoParticipaProdutos to false, so any later reads of
                // that flag see it turned off.
                Config.TecnicoParticipaProdutos = pnOS.Visible = pnDescontoServico.Visible = pnDivisorDescontos.Visible = false;
                cboAtendente.Width = pnLancaItens.Width - 44;
                lblTecnico.Visible = cboTecnico.Visible = false;
            }
            Size = Config.AtendimentoSize;
            Application.DoEvents();
        }
        private void CarregarAtendentes()
        {
            // The attendant list is bound to the combo by Nome for display and Id for value.
            var pes = new BLLPessoas().ListarAtendente(true);
            cboAtendente.DataSource = pes;
            cboAtendente.DisplayMember = "Nome";
            cboAtendente.ValueMember = "Id";
            // The current user is preselected. If the user is not in the list, the first attendant
            // is taken, so an attendant is selected whenever the list has one.
            cboAtendente.SelectedValue = Util.UsuarioAtual.idPessoa;
            if (cboAtendente.SelectedIndex < 0 && cboAtendente.Items.Count > 0) cboAtendente.SelectedIndex = 0;
            // The combo can be changed only when Config.AlterAtend allows it; Exibir also checks
            // that flag before copying the attendant from the items.
            cboAtendente.Enabled = Config.AlterAtend;
        }
        private void CarregarTecnicos()
        {
            var pes = new BLLPessoas().ListarTecnico(true);
            cboTecnico.DataSource = pes;
            cboTecnico.DisplayMember = "Nome";
            cboTecnico.ValueMember = "Id";
            // The first technician is selected when the list is not empty; an empty list leaves no
            // selection.
            if (cboTecnico.Items.Count > 0) cboTecnico.SelectedIndex = 0;
        }
    }
}

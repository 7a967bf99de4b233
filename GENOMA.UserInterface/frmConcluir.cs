/*
 * The constructor loads the atendimento once, then every change goes through the same loop. A
 * link, a shortcut key or the remove action calls a Pag* method or ExcluirPagto, and that method
 * writes through Gravar, which always ends in CarregarPagtos. CarregarPagtos rereads the stored
 * payments and recomputes informado, troco and falta, which every later dialog and check reads.
 * The Pag* methods share one pattern: check the link and the customer, open the payment dialog
 * with the current falta, and turn its result into DetalhesPagto objects built by Novo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Os pagamentos de um atendimento antes do faturamento simples: cada forma (PIX, dinheiro,
    /// cartão, cheque, carteira, vale-compra) abre o seu diálogo e grava os detalhes do pagamento
    /// no atendimento (BLLAtendimentos.IncluirDetalhePagto), como frmSelTipoFechamento2 faz; o
    /// troco sai do que passa do total. concluido diz que o total foi pago e quem abriu pode
    /// faturar (BLLAtendimentos.Faturar lê esses detalhes).
    /// </summary>
    public partial class frmConcluir : Form
    {
        /// <summary>
        /// Set to true only by btConcluir_Click. Closing any other way leaves it false for the
        /// caller.
        /// </summary>
        public bool concluido;

        private readonly BLLAtendimentos bll = new BLLAtendimentos();
        private readonly Atendimentos atend;
        private readonly decimal total;
        private decimal informado, troco, falta;

        public frmConcluir(long idAtendimento)
        {
            InitializeComponent();
            atend = bll.Exibir(idAtendimento);
            // A missing atendimento gives a total of 0. Many later methods still dereference atend
            // directly.
            total = atend?.TotalComFrete ?? 0m;
            lblAtendimento.Text = $"{atend?.TipoExtenso} nº {idAtendimento}";
            lblCliente.Text = atend?.Pessoa?.Nome;
            lblTotal.Text = total.ToString("N2");
            CarregarPagtos();
        }

        private void CarregarPagtos()
        {
            // A null result becomes an empty list. The sums are then 0, falta equals the total and
            // Concluir stays disabled.
            List<DetalhesPagtoResumo> pagtos = bll.RelatAtendDetalhesPagto(atend.idAtendimento) ?? new List<DetalhesPagtoResumo>();
            dgvPagtos.DataSource = pagtos;
            // O cheque entra pelo líquido (o troco dele já está no próprio cheque); as demais formas
            // entram pelo valor e somam o troco devolvido.
            informado = pagtos.Sum(p => p.tPag == 2 ? p.vPag - p.Troco : p.vPag);
            // Worked example with a total of 100 and a cash row of vPag 120 with Troco 20:
            // informado is 120, troco is 20, and falta is 100 - (120 - 20) = 0. The label then
            // reads "Troco:" and shows 20.
            troco = pagtos.Where(p => p.tPag != 2).Sum(p => p.Troco);
            falta = total - (informado - troco);
            lblInformado.Text = informado.ToString("N2");
            lblInfoFalta.Text = falta > 0 ? "Falta:" : "Troco:";
            lblFalta.Text = (falta > 0 ? falta : troco).ToString("N2");
            // Once falta is zero or negative, every payment link is disabled. Since each Pag*
            // method checks its link first, the F-keys also stop adding payments.
            lnkPIX.Enabled = lnkDinheiro.Enabled = lnkCartao.Enabled = lnkCheque.Enabled = lnkCarteira.Enabled = lnkVale.Enabled = falta > 0;
            // Requires an exact zero, not just a non-positive falta, and at least one stored
            // payment.
            btConcluir.Enabled = falta == 0 && pagtos.Count > 0;
        }

        /// <summary>
        /// Document defaults to "FT" plus the atendimento id, and Vencimento to the server date.
        /// Cheque, card and carteira overwrite these per row.
        /// </summary>
        private DetalhesPagto Novo(short tPag, decimal valor, string documento = null) => new DetalhesPagto
        {
            id = atend.idAtendimento,
            Documento = documento ?? "FT" + atend.idAtendimento,
            Vencimento = BLLGeral.DataHoraServidor.Date,
            tPag = tPag,
            vPag = valor
        };

        /// <summary>Cheque e carteira pedem um cliente identificado, e passam pelo limite e pela venda a prazo.</summary>
        private bool Validar(bool aceitaConsumidor)
        {
            // Returns false with no message when the atendimento has no Pessoa.
            if (atend.Pessoa == null) return false;
            // Cash, card, PIX and vale pass true, so the consumidor customer is accepted and the
            // limit and prazo checks are skipped.
            if (aceitaConsumidor) return true;
            if (atend.Pessoa.idPessoa == Config.idConsumidor)
            {
                MessageBox.Show("É necessário identificar um cliente\npara a forma de pagamento selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (atend.Pessoa.xLimitar)
            {
                new frmMensagemLimeteCliente(atend.Pessoa.ValorLimite, atend.Pessoa.ValorTitulosR, falta) { ShowInTaskbar = false }.ShowDialog();
                // Example: limit 1000, open títulos 800, falta 300 gives -100. The sale then goes
                // ahead only if permission VEN_ACI_LIM_CLI is granted.
                if (atend.Pessoa.ValorLimite - atend.Pessoa.ValorTitulosR - falta < 0 && !Permissao.Permitir("VEN_ACI_LIM_CLI", true))
                    return false;
            }
            // Customers flagged for prazo or with overdue títulos need permission VEN_PRA_CLI_RES.
            if ((atend.Pessoa.xPrazo || atend.Pessoa.TitulosVencidos) && !Permissao.Permitir("VEN_PRA_CLI_RES", true))
                return false;
            return true;
        }

        private void Gravar(Action acao)
        {
            try
            {
                // Any exception becomes an information message, and CarregarPagtos runs afterwards
                // either way. The grid and totals then show what the store holds after a partial
                // write.
                acao();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            CarregarPagtos();
        }

        private void PagDinheiro()
        {
            if (!lnkDinheiro.Enabled || !Validar(true)) return;
            var f = new frmPagtoDinheiro(falta, TipoDetalhePagamento_DR.Receita);
            // The dialog's result is checked before it is shown. An Abort already set at
            // construction ends the flow without opening it.
            if (f.DialogResult == DialogResult.Abort) return;
            f.ShowInTaskbar = false;
            f.ShowDialog();
            if (f.cancelado || f.totalInformado <= 0) return;
            DetalhesPagto pagto = Novo(1, f.totalInformado);
            // Troco is what exceeds falta. Example: falta 37.50 and 50 handed over gives a Troco
            // of 12.50.
            pagto.Troco = Math.Max(0, f.totalInformado - falta);
            pagto.GFinanceiro = new GFinanceiros { idGFinanceiro = f.idGFinanceiro };
            Gravar(() => bll.IncluirDetalhePagto(pagto));
        }

        private void PagCheque()
        {
            if (!lnkCheque.Enabled) return;
            // Cheques are accepted only when the setting is 2.
            if (Config.Cheque != 2)
            {
                MessageBox.Show("O sistema está configurado para:\n\n1 - Não trabalhar com cheques ou\n3 - Não controlar cheques, considerar como dinheiro",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!Validar(false)) return;
            // Customers flagged xCheque need permission ACE_CHE_CLI_RES.
            if (atend.Pessoa.xCheque && !Permissao.Permitir("ACE_CHE_CLI_RES", true)) return;
            var f = new frmPagtoCheque(falta, atend.idAtendimento, TipoDoc.Atendimento, TipoDetalhePagamento_DR.Receita);
            if (f.DialogResult == DialogResult.Abort) return;
            f.ShowInTaskbar = false;
            f.ShowDialog();
            if (f.totalInformado <= 0) return;
            Gravar(() =>
            {
                // Os cheques da tela substituem os já informados.
                bll.ExcluirDetalhePagto_tPag(atend.idAtendimento, 2, 0);
                foreach (DataGridViewRow row in f.dgvParc.Rows)
                {
                    // Grid rows with a value of zero or less are skipped.
                    if (Convert.ToDecimal(row.Cells["colValor"].Value) <= 0) continue;
                    DetalhesPagto pagto = Novo(2, Convert.ToDecimal(row.Cells["colValor"].Value));
                    pagto.ckNumero = Convert.ToString(row.Cells["colNumCheque"].Value);
                    pagto.ckCMC7 = Convert.ToString(row.Cells["xcolCMC7"].Value);
                    pagto.ckidBanco = Convert.ToInt32(row.Cells["xcolCodBanco"].Value);
                    pagto.ckAgencia = Convert.ToString(row.Cells["xcolAgencia"].Value);
                    pagto.ckNumConta = Convert.ToString(row.Cells["xcolConta"].Value);
                    pagto.ckCPFCNPJ = Convert.ToString(row.Cells["xcolCPFCNPJ"].Value);
                    pagto.ckTitular = Convert.ToString(row.Cells["xcolTitular"].Value);
                    pagto.Vencimento = Convert.ToDateTime(row.Cells["colDatado"].Value);
                    // Each cheque carries its own troco. CarregarPagtos counts a cheque at vPag
                    // minus Troco and leaves it out of the troco total.
                    pagto.Troco = Convert.ToDecimal(row.Cells["colTroco"].Value);
                    pagto.GFinanceiro = new GFinanceiros { idGFinanceiro = Convert.ToInt64(row.Cells["xcolidGFinanceiro"].Value) };
                    bll.IncluirDetalhePagto(pagto);
                }
            });
        }

        private void PagCartao()
        {
            if (!lnkCartao.Enabled) return;
            // If either credit or debit is configured as 1, both card kinds are blocked.
            if (Config.cCredito == 1 || Config.cDebito == 1)
            {
                MessageBox.Show("O sistema está configurado para não trabalhar com cartões.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!Validar(true)) return;
            var f = new frmPagtoCartao(falta, atend.idAtendimento, TipoDoc.Atendimento, TipoDetalhePagamento_DR.Receita, 0);
            if (f.DialogResult == DialogResult.Abort) return;
            f.ShowInTaskbar = false;
            f.ShowDialog();
            if (f.totalInformado <= 0) return;
            Gravar(() =>
            {
                // Crédito e débito: os cartões da tela substituem os já informados.
                bll.ExcluirDetalhePagto_tPag(atend.idAtendimento, 3, 0);
                bll.ExcluirDetalhePagto_tPag(atend.idAtendimento, 4, 0);
                var cartoes = new BLLCartoes();
                foreach (DataGridViewRow row in f.dgvParc.Rows)
                {
                    if (Convert.ToDecimal(row.Cells["colValor"].Value) <= 0) continue;
                    // The registered card supplies the payment type, so one dialog can write both
                    // credit and debit rows. It also supplies the network CNPJ, the brand and the
                    // expected account.
                    Cartoes c = cartoes.Exibir(Convert.ToInt32(row.Cells["xcolidCartao"].Value));
                    DetalhesPagto pagto = Novo(c.tPag, Convert.ToDecimal(row.Cells["colValor"].Value), Convert.ToString(row.Cells["colDocumento"].Value));
                    pagto.cAut_Opc = Convert.ToString(row.Cells["colAutorizacao"].Value);
                    pagto.Vencimento = Convert.ToDateTime(row.Cells["colVencimento"].Value);
                    pagto.Cartao = c;
                    // CNPJ_Opc is set only when the card's network has a non-empty CNPJ.
                    if (!string.IsNullOrEmpty(c.Rede?.CNPJ)) pagto.CNPJ_Opc = c.Rede.CNPJ;
                    pagto.tBand_Opc = c.Bandeira.Opc;
                    pagto.GFinanceiro = new GFinanceiros { idGFinanceiro = Convert.ToInt64(row.Cells["xcolidGFinanceiro"].Value) };
                    pagto.idCCP = c.idConta;
                    bll.IncluirDetalhePagto(pagto);
                }
            });
        }

        private void PagCarteira()
        {
            if (!lnkCarteira.Enabled || !Validar(false)) return;
            var f = new frmPagtoCarteira(falta, atend.idAtendimento, TipoDoc.Atendimento, "FT" + atend.idAtendimento, TipoDetalhePagamento_DR.Receita, false,
                atend.Pessoa.QtdDias1Vencto, atend.Autorizacao);
            if (f.DialogResult == DialogResult.Abort) return;
            f.ShowInTaskbar = false;
            f.ShowDialog();
            if (f.totalInformado <= 0) return;
            Gravar(() =>
            {
                // As with cheques and cards, the carteira rows from the dialog replace every type
                // 5 payment already stored.
                bll.ExcluirDetalhePagto_tPag(atend.idAtendimento, 5, 0);
                foreach (DataGridViewRow row in f.dgvParc.Rows)
                {
                    if (Convert.ToDecimal(row.Cells["colValor"].Value) <= 0) continue;
                    DetalhesPagto pagto = Novo(5, Convert.ToDecimal(row.Cells["colValor"].Value), Convert.ToString(row.Cells["colDocumento"].Value));
                    pagto.Portador = Convert.ToString(row.Cells["colPortador"].Value);
                    pagto.cAut_Opc = Convert.ToString(row.Cells["colNumControle"].Value);
                    pagto.Vencimento = Convert.ToDateTime(row.Cells["colVencimento"].Value);
                    pagto.GFinanceiro = new GFinanceiros { idGFinanceiro = Convert.ToInt64(row.Cells["xcolidGFinanceiro"].Value) };
                    // The expected account and the boleto account are set only when their cells
                    // hold a value.
                    if (row.Cells["colidContaPrevista"].Value != null) pagto.idCCP = Convert.ToInt64(row.Cells["colidContaPrevista"].Value);
                    if (row.Cells["colidContaBoleto"].Value != null) pagto.idContaBoleto = Convert.ToInt64(row.Cells["colidContaBoleto"].Value);
                    bll.IncluirDetalhePagto(pagto);
                }
            });
        }

        private void PagVale()
        {
            if (!lnkVale.Enabled || !Validar(true)) return;
            var f = new frmPagtoValeCompra { ShowInTaskbar = false };
            f.ShowDialog();
            // The vale dialog has no Abort check; only a cancel or a missing title id stops here.
            if (f.cancelado || !(f.idTitulo > 0)) return;
            Gravar(() =>
            {
                // falta is passed along with the title id. Any part of the vale above falta is
                // recorded as troco, and it is booked to the configured cash group and default
                // cash account.
                Titulos vale = new BLLTitulos().ExibirValeCompra(f.idTitulo, falta);
                DetalhesPagto pagto = Novo(12, vale.Valor);
                pagto.Troco = Math.Max(0, vale.Valor - falta);
                pagto.GFinanceiro = new GFinanceiros { idGFinanceiro = Config.idGFinanceiroDinheiro };
                pagto.idTituloVale = vale.idTitulo;
                pagto.idCCP = Config.idContaCaixaPadrao;
                bll.IncluirDetalhePagto(pagto);
            });
        }

        private void PagPIX()
        {
            if (!lnkPIX.Enabled || !Validar(true)) return;
            var f = new frmPagtoPIX(falta) { ShowInTaskbar = false };
            f.ShowDialog();
            // Only Cancelado is checked. The amount entered is recorded as is, with no troco, and
            // the document is "PIX." plus the atendimento id.
            if (f.Cancelado) return;
            DetalhesPagto pagto = Novo(17, f.TotalInformado, "PIX." + atend.idAtendimento);
            pagto.GFinanceiro = new GFinanceiros { idGFinanceiro = f.IdGFinanceiro };
            pagto.idCCP = f.Pix.idConta;
            pagto.ChavePIX = f.Pix.Chave;
            pagto.TipoChavePIXWrapper = f.Pix.TipoWrapper;
            Gravar(() => bll.IncluirDetalhePagto(pagto));
        }

        private void ExcluirPagto()
        {
            // Nothing can be removed once the atendimento is invoiced, closed or cancelled.
            if (dgvPagtos.CurrentRow == null || atend.FaturadoFechadoCancelado) return;
            if (MessageBox.Show("Deseja realmente excluir a forma de pagamento selecionada?", "Atenção...",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The deletion is by payment type, so removing one cheque row removes every cheque of
            // this atendimento.
            short tPag = ((DetalhesPagtoResumo)dgvPagtos.CurrentRow.DataBoundItem).tPag;
            Gravar(() => bll.ExcluirDetalhePagto_tPag(atend.idAtendimento, tPag, 0));
        }

        private void lnkPIX_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => PagPIX();
        private void lnkDinheiro_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => PagDinheiro();
        private void lnkCartao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => PagCartao();
        private void lnkCheque_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => PagCheque();
        private void lnkCarteira_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => PagCarteira();
        private void lnkVale_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => PagVale();
        private void lnkRemover_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => ExcluirPagto();

        /// <summary>
        /// F4 to F8 mirror the PIX, cash, card, cheque and carteira links; vale has no key. Delete
        /// acts only while the grid has focus. Other keys return before e.Handled is set, so they
        /// reach their normal handling.
        /// </summary>
        private void frmConcluir_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4: PagPIX(); break;
                case Keys.F5: PagDinheiro(); break;
                case Keys.F6: PagCartao(); break;
                case Keys.F7: PagCheque(); break;
                case Keys.F8: PagCarteira(); break;
                case Keys.Delete when dgvPagtos.Focused: ExcluirPagto(); break;
                default: return;
            }
            e.Handled = true;
        }

        private void btConcluir_Click(object sender, EventArgs e)
        {
            // Repeats the zero-falta rule, because the button state can lag behind a reload.
            if (falta != 0) return;
            concluido = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}

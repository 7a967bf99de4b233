using System;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Escolha de como concluir um atendimento: faturamento simples (recibo), NFC-e/cupom, NF-e,
    /// nota de serviço ou outro documento fiscal (com o modelo), os itens que entram (produtos,
    /// serviços ou todos) e o destino da operação. Quem abre faz o fechamento escolhido; sem
    /// escolha Fechamento fica Nenhum. Um atendimento faturado e ainda não fechado pode ter o
    /// faturamento desfeito aqui (DesFatura).
    /// <para>outrosAtendimentos: transferências, consumo interno e perdas (ctrRelatAtendimentos),
    /// em que a NFC-e fatura o documento e não há nota de serviço.</para>
    /// </summary>
    public partial class frmSelTipoFechamento : Form
    {
        public TipoFechamento Fechamento { get; private set; } = TipoFechamento.Nenhum;
        public TipoFechamentoItens TipoItens { get; private set; } = TipoFechamentoItens.Todos;
        public DestinoDaOperacao DestOperacao { get; private set; } = DestinoDaOperacao.Interna;
        /// <summary>Modelo do outro documento fiscal (TipoFechamento.NF).</summary>
        public string Modelo { get; private set; } = "01";
        /// <summary>O faturamento do atendimento foi desfeito nesta tela.</summary>
        public bool DesFatura { get; private set; }

        private readonly Atendimentos atend;

        /// <summary>Auto centro: sem outro documento fiscal.</summary>
        public frmSelTipoFechamento(Atendimentos atend) : this(atend, false)
        {
            rbNF.Visible = txtModelo.Visible = false;
            ocultos.Add(rbNF);
            MarcarPrimeiro();
        }

        public frmSelTipoFechamento(Atendimentos atend, bool outrosAtendimentos)
        {
            InitializeComponent();
            this.atend = atend;

            lblTipo.Text = Converter.toPrimeiraMaiuscula(atend.TipoExtenso) + ":";
            lblNumero.Text = atend.idAtendimento.ToString();
            lblNome.Text = Converter.toPrimeiraMaiuscula(atend.Pessoa?.Nome ?? string.Empty);
            lblProdutos.Text = atend.TotalP.ToString("N2");
            lblServicos.Text = atend.TotalS.ToString("N2");
            lblTotal.Text = atend.TotalComFrete.ToString("N2");

            bool produtos = atend.TotalP > 0 && !atend.Parcial_P;
            bool servicos = atend.TotalS > 0 && !atend.Parcial_S;
            // Já faturado, só resta emitir o documento fiscal ou desfazer o faturamento.
            rbFaturamento.Enabled = !atend.EstaFaturado && atend.DAV <= 0;
            rbCupom.Enabled = produtos && atend.TotalS == 0;
            rbNFe.Enabled = produtos && Config.UsaNFe;
            rbNFServico.Enabled = servicos && !outrosAtendimentos;
            rbNFServico.Visible = !outrosAtendimentos;
            if (outrosAtendimentos) ocultos.Add(rbNFServico);
            rbNF.Enabled = produtos || servicos;
            if (outrosAtendimentos)
                rbCupom.Text = "NFC-e (faturar e movimentar o estoque)";

            rbProdutos.Enabled = atend.TotalP > 0;
            rbServicos.Enabled = atend.TotalS > 0;
            if (atend.TotalS == 0) rbProdutos.Checked = true;
            else if (atend.TotalP == 0) rbServicos.Checked = true;
            else rbTodos.Checked = true;

            cboDestino.SelectedIndex = (int)DestinoPadrao(atend);

            btDesfazer.Visible = atend.Faturado;

            MarcarPrimeiro();
        }

        /// <summary>As opções que a tela esconde (o Visible de um controle só vale com a tela à mostra).</summary>
        private readonly System.Collections.Generic.HashSet<RadioButton> ocultos = new System.Collections.Generic.HashSet<RadioButton>();

        private void MarcarPrimeiro()
        {
            foreach (RadioButton rb in new[] { rbFaturamento, rbCupom, rbNFe, rbNFServico, rbNF })
                rb.Checked = false;
            foreach (RadioButton rb in new[] { rbFaturamento, rbCupom, rbNFe, rbNFServico, rbNF })
                if (rb.Enabled && !ocultos.Contains(rb)) { rb.Checked = true; break; }
        }

        /// <summary>
        /// Interna quando a configuração manda, sem endereço ou com o endereço na UF do emitente (como
        /// frmSelTipoFechamento2 decide); exterior com a UF "EX"; senão interestadual.
        /// </summary>
        private static DestinoDaOperacao DestinoPadrao(Atendimentos atend)
        {
            string uf = atend.Endereco?.idUF;
            if (Config.xOperacaoInterna || string.IsNullOrEmpty(uf) || uf == EmitentePadrao?.idEstado) return DestinoDaOperacao.Interna;
            return uf == "EX" ? DestinoDaOperacao.Exterior : DestinoDaOperacao.Interestadual;
        }

        private void rbDocumento_CheckedChanged(object sender, EventArgs e)
        {
            txtModelo.Enabled = rbNF.Checked;
            // A nota de serviço leva só os serviços; o cupom e a NF-e, só os produtos quando há serviços.
            if (rbNFServico.Checked) rbServicos.Checked = true;
            else if ((rbCupom.Checked || rbNFe.Checked) && rbServicos.Checked) rbProdutos.Checked = true;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (rbFaturamento.Checked) Fechamento = TipoFechamento.Faturamento;
            else if (rbCupom.Checked) Fechamento = TipoFechamento.CF;
            else if (rbNFe.Checked) Fechamento = TipoFechamento.NFe;
            else if (rbNFServico.Checked) Fechamento = TipoFechamento.NFServico;
            else if (rbNF.Checked)
            {
                if (string.IsNullOrWhiteSpace(txtModelo.Text))
                {
                    MessageBox.Show("Informe o modelo do documento fiscal.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtModelo.Focus();
                    return;
                }
                Fechamento = TipoFechamento.NF;
                // Modelos de um dígito levam o zero à esquerda, como a tela da nota os grava.
                Modelo = txtModelo.Text.Trim().PadLeft(2, '0');
            }
            else return;

            TipoItens = rbProdutos.Checked ? TipoFechamentoItens.Produtos : rbServicos.Checked ? TipoFechamentoItens.Servicos : TipoFechamentoItens.Todos;
            DestOperacao = (DestinoDaOperacao)Math.Max(0, cboDestino.SelectedIndex);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btDesfazer_Click(object sender, EventArgs e)
        {
            // Desfazer o faturamento de outro dia pede a permissão própria e mantém os lançamentos.
            bool outroDia = atend.DataFatura.HasValue && atend.DataFatura.Value.Date != BLLGeral.DataHoraServidor.Date;
            if (!Permissao.Permitir(outroDia ? "DES_FAT_REA_DIA_DIF_ATU" : "DES_FAT_ATE", true)) return;
            if (MessageBox.Show("O faturamento do documento selecionado será desfeito.\nDeseja continuar?", "Desfazer faturamento...",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                new BLLAtendimentos().DesfazerFaturar(atend, !outroDia, true);
                atend.DataFatura = null;
                DesFatura = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}

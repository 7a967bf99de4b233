using System;
using System.Windows.Forms;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Faixa de números a inutilizar (modelo, série, ano, número inicial e final, ambiente). O NF-e
    /// e o NFC-e a abrem com o modelo e o ambiente da sua configuração; a relação de inutilizadas e a
    /// tela de inutilização deixam escolhê-los, e só a tela de inutilização (que tem a sua própria
    /// justificativa) a abre sem pedir a justificativa. Confirmada, Ok fica true e DFeInutil traz a faixa.
    /// </summary>
    public partial class frmNFeInutilizarNumeros : Form
    {
        public bool Ok { get; private set; }
        public DFeInutilizacao DFeInutil { get; private set; }

        public frmNFeInutilizarNumeros(bool pedirJustificativa)
        {
            InitializeComponent();
            cboModelo.SelectedIndex = 0;
            cboAmbiente.SelectedIndex = Util.EmitentePadrao?.nfeConfig?.Homologacao == true ? 1 : 0;
            lblJustificativa.Visible = txtJustificativa.Visible = pedirJustificativa;
        }

        public frmNFeInutilizarNumeros(string modelo, bool homologacao) : this(true)
        {
            cboModelo.SelectedIndex = modelo == "65" ? 1 : 0;
            cboAmbiente.SelectedIndex = homologacao ? 1 : 0;
            cboModelo.Enabled = cboAmbiente.Enabled = false;
        }

        /// <summary>
        /// Mostra a tela e a descarta em seguida (quem a abre só lê Ok e DFeInutil): deixada ao GC, os finalizadores
        /// do Mono (da tela e da mensagem que ela mostrou) refazem o seu layout na thread do finalizador e encerram o programa.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            var resultado = base.ShowDialog();
            Dispose();
            return resultado;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // a mesma regra da tela de inutilização: de 15 a 200 caracteres
            if (txtJustificativa.Visible && txtJustificativa.Text.Trim().Length < 15)
            {
                MessageBox.Show("A justificativa informada possui menos de 15 caracteres.\nVerifique e tente novamente.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtJustificativa.Focus();
                return;
            }
            DFeInutil = new DFeInutilizacao
            {
                Modelo = cboModelo.SelectedIndex == 1 ? 65 : 55,
                Serie = (int)nudSerie.Value,
                Ano = (int)nudAno.Value,
                NumeroInicial = (int)nudNumeroInicial.Value,
                NumeroFinal = (int)nudNumeroFinal.Value,
                Ambiente = cboAmbiente.SelectedIndex == 1 ? AmbienteNFe.Homologacao : AmbienteNFe.Producao,
                Justificativa = txtJustificativa.Visible ? txtJustificativa.Text.Trim() : null
            };
            Ok = true;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}

/*
 * The form takes an existing attendance object, shows its number and prefills its current
 * identification. OK rejects blank text, writes the trimmed value into that same object and saves
 * it. Because the caller's object is changed before saving, a failed save puts the old value back.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Identificação de um atendimento do consumidor padrão (Config.xIdentAtend): o nome de quem
    /// atende é gravado em Atendimentos.Identificacao (BLLAtendimentos.AnotarIdentificacao) e fica
    /// no atendimento recebido.
    /// </summary>
    public partial class frmAtendimentoIdentificarCliente : Form
    {
        /// <summary>
        /// The caller's own instance, so a saved change is visible to the caller without reloading.
        /// </summary>
        private readonly Atendimentos atend;

        public frmAtendimentoIdentificarCliente(Atendimentos atend)
        {
            InitializeComponent();
            this.atend = atend;
            lblAtendimento.Text = "Atendimento nº " + atend.idAtendimento;
            txtIdentificacao.Text = atend.Identificacao;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtIdentificacao.Text))
            {
                MessageBox.Show("Informe a identificação do cliente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtIdentificacao.Focus();
                return;
            }
            // Kept so the object can be restored if the save throws.
            string anterior = atend.Identificacao;
            atend.Identificacao = txtIdentificacao.Text.Trim();
            try
            {
                new BLLAtendimentos().AnotarIdentificacao(atend);
                // OK is set only after the save succeeds.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                atend.Identificacao = anterior;
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}

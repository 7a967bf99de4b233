/*
 * Shows the index and network name received from the TEF and offers the registered card networks
 * in a combo. Gravar stores the link under gerenciadora 1 and closes the form. The grid lists the
 * links already stored for the same gerenciadora.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Vínculo da credenciadora que o TEF informou (índice e nome da rede na resposta) com uma rede
    /// de cartões cadastrada, para a gerenciadora 1, a que a tela de conclusão consulta. A lista
    /// mostra os vínculos já gravados.
    /// </summary>
    public partial class frmConfigTEF : Form
    {
        private const int idGerenciadora = 1;
        private readonly int indice;
        private readonly string rede;

        public frmConfigTEF(int indiceCredenciadora, string redeCredenciadora)
        {
            InitializeComponent();
            indice = indiceCredenciadora;
            rede = redeCredenciadora;
            lblIndice.Text = indice.ToString();
            lblRede.Text = rede;
            cboRede.DisplayMember = "Nome";
            cboRede.ValueMember = "idRede";
            cboRede.DataSource = new BLLCartoes().RelatRedes();
            Listar();
        }

        private void Listar()
        {
            // Each stored link is reduced to its index, the TEF network name and the registered
            // network's name, which is null when no network is attached.
            dgvVinculos.DataSource = new BLLCartoes().RelatCredenciadoraVinculada(idGerenciadora)
                .Select(v => new { v.IndiceCredenciadora, v.RedeCredenciadora, Rede = v.Rede?.Nome }).ToList();
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            // Nothing is saved without a selected network.
            if (cboRede.SelectedValue == null)
            {
                MessageBox.Show("Selecione a rede de cartões.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                new BLLCartoes().IncluirCredenciadoraVinculada(new CartoesCredenciadorasVinculos
                {
                    idGerenciadora = idGerenciadora,
                    IndiceCredenciadora = indice,
                    RedeCredenciadora = rede,
                    idRede = Convert.ToInt32(cboRede.SelectedValue)
                });
                // The form closes only after a successful insert. On an exception the message is
                // shown and the form stays open for another try.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}

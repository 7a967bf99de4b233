using System;
using System.Windows.Forms;

namespace GENOMA.UserPrincipal
{
    /// <summary>
    /// Aviso de nova versão, aberto pelo splash quando a versão publicada é maior que a em uso.
    /// "Atualizar agora" abre a página de instalação do sistema e marca atualizar: o splash então
    /// fecha o programa para que o instalador possa substituí-lo. "Mais tarde" segue o início.
    /// </summary>
    public partial class frmAtualizacao : Form
    {
        public bool atualizar = false;

        public frmAtualizacao()
        {
            InitializeComponent();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo { UseShellExecute = true, FileName = "https://instalar.fornecedor.example" });
                atualizar = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btDepois_Click(object sender, EventArgs e) => Close();
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Escolha dos endereços para onde um documento é enviado por e-mail (boleto, NF-e, NFS-e, DAMDF-e,
    /// NFC-e): começa com os e-mails da pessoa, aceita outros (controleEmails). Depois de fechada,
    /// <see cref="emails"/> tem os endereços confirmados (vazia quando cancelada) e
    /// <see cref="MeColocarEmCopia"/> diz se o usuário pediu cópia para si.
    /// </summary>
    public partial class frmEmails : Form
    {
        public List<string> emails = new List<string>();

        public bool MeColocarEmCopia => chkMeColocarEmCopia.Checked;

        public frmEmails(IEnumerable<string> emails, string titulo)
        {
            InitializeComponent();
            Text = titulo;
            ctrEmails.AddEmail(emails);
        }

        private void btEnviar_Click(object sender, EventArgs e)
        {
            emails = ctrEmails.ObterDestinatarios().Emails.ToList();
            if (emails.Count == 0)
            {
                MessageBox.Show("Informe ao menos um e-mail.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            emails = new List<string>();
            Close();
        }
    }
}

/*
 * Modal wait dialog that polls for a file. A one-second timer counts down from 4 and, when the
 * count reaches zero, checks whether the file exists; once the file is found, the dialog closes
 * with Retorno true. Cancelar stops the timer, runs one more check and asks the operator to
 * confirm giving up. If confirmed, the dialog closes with Retorno false unless the file was
 * already found.
 */
using System;
using System.Windows.Forms;

namespace ArquivosTEF
{
    public partial class frmAguarde : Form
    {
        private bool Return { get; set; }

        public bool Retorno => Return;
        private string Arquivo { get; set; }
        /// <summary>
        /// Each timer tick or Verificar click takes one off this count. The file is therefore
        /// checked on every fourth call, and the count is then reset to 4.
        /// </summary>
        private int Count = 4;
        public frmAguarde(string Arquivo)
        {
            InitializeComponent();
            this.Arquivo = Arquivo;            

            tempo.Enabled = true;
            btVerifica.Focus();
        }
        private void tempo_Tick(object sender, EventArgs e) => Verifica();
        private void Verifica()
        {
            Count--;
            btVerifica.Text = string.Format("Verificar encerramento da operação. [{0}s]", Count);

            if (Count <= 0)
            {
                Return = System.IO.File.Exists(Arquivo);
                Count = 4;
            }

            if (Return)
            {
                tempo.Enabled = false;
                this.Close();
            }

            btVerifica.Focus();
        }
        private void btVerifica_Click(object sender, EventArgs e) => Verifica();
        private void btCancelar_Click(object sender, EventArgs e)
        {
            tempo.Enabled = false;
            Verifica();

            if (MessageBox.Show("Tem certeza que deseja desistir de esperar a aplicação TEF?","GENOMA NFCe", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                this.Close();
            else
                tempo.Enabled = true;
        }
    }
}

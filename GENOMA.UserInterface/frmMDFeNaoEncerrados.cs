/*
 * Lists the given manifests and lets the user close one that is not yet marked closed, after
 * confirming in frmMDFeAviso. Closing starts with BriviliaMDFe.Encerrar, but the saved outcome
 * comes from On_RetMDFe, which listens on DFeEventHub between Load and FormClosed. The two methods
 * share the chosen manifest through the encerrando field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using WelvaRa;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Os MDF-e do emitente que a SEFAZ dá como não encerrados: o escolhido é encerrado pela SEFAZ
    /// (BriviliaMDFe.Encerrar); com o evento registrado (135, ou 132 encerrado) o manifesto fica
    /// gravado como encerrado. Encerrado diz se algum foi encerrado.
    /// </summary>
    public partial class frmMDFeNaoEncerrados : Form
    {
        private readonly List<GenomaMDFe> lista;
        /// <summary>
        /// The manifest last chosen for closing. It stays set after the attempt, so later hub
        /// returns still apply to it.
        /// </summary>
        private GenomaMDFe encerrando;

        public bool Encerrado { get; private set; }

        public frmMDFeNaoEncerrados(List<GenomaMDFe> _lista)
        {
            InitializeComponent();
            lista = _lista;
            Listar();
        }

        private void Listar()
        {
            dgvMDFe.Rows.Clear();
            // Rows are added in list order, which lets btEncerrar_Click map a row index straight
            // to a list index. D9 pads the number, e.g. 42 becomes "000000042".
            foreach (var mf in lista)
                dgvMDFe.Rows.Add(mf.Numero.ToString("D9"), mf.Serie.ToString("D3"), mf.Emissao.ToString("G"), mf.Veiculo?.Placa, mf.ProtAutorizacao, mf.ChaveMDFe,
                    mf.Encerrado ? "Encerrado" : "Não encerrado");
        }

        private void btEncerrar_Click(object sender, EventArgs e)
        {
            if (dgvMDFe.CurrentRow == null) return;
            // This lookup holds only while grid rows keep the order Listar gave them.
            encerrando = lista[dgvMDFe.CurrentRow.Index];
            if (encerrando.Encerrado) return;

            var aviso = new frmMDFeAviso();
            aviso.ShowDialog();
            if (!aviso.Sim) return;

            try
            {
                Cursor = Cursors.WaitCursor;
                // Only exceptions are caught here; a rejection code is reported through On_RetMDFe
                // instead.
                new BriviliaMDFe(encerrando).Encerrar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void On_RetMDFe(object sender, DFeRetorno e)
        {
            // A return that arrives before any manifest was chosen is ignored.
            if (encerrando == null) return;
            // Both codes count as closed. Any other code only shows the protocol message and
            // leaves the manifest unchanged.
            if (e.Codigo == 135 || e.Codigo == 132)
            {
                encerrando.Status = "EN";
                encerrando.ProtEncerramento = e.Protocolo;
                encerrando.EncerramentoData = e.Data;
                new BLLMDFe().Alterar(encerrando);
                Encerrado = true;
                // After the redraw the row reads "Encerrado", so another click on it stops at the
                // Encerrado check.
                Listar();
            }
            else
                MessageBox.Show(e.MensagemProt, "Encerramento do MDF-e...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void On_Log(object sender, string e) => lblRodape.Text = e;

        private void frmMDFeNaoEncerrados_Load(object sender, EventArgs e)
        {
            // These handlers are removed in FormClosed so the hub stops calling a closed form.
            DFeEventHub.OnRetDFe += On_RetMDFe;
            DFeEventHub.OnLogDFe += On_Log;
        }

        private void frmMDFeNaoEncerrados_FormClosed(object sender, FormClosedEventArgs e)
        {
            DFeEventHub.OnRetDFe -= On_RetMDFe;
            DFeEventHub.OnLogDFe -= On_Log;
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}

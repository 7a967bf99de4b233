/*
 * Lists fiscal documents for a date range in a grid with a checkbox column, and hands the ids of
 * the checked ones back through IdsDFiscal. Buscar loads the grid and adds an unchecked Importar
 * column. btImportar reads the colImportar and colidDFiscal cells, which the designer binds to
 * Importar and idDFiscal. Cancelling empties the list and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Documentos fiscais de um período, com a quantidade de itens (BLLDocumentosFiscais.
    /// RelatDFiscalImportAtend), para trazer os itens dos marcados ao atendimento; IdsDFiscal fica
    /// vazio se nada for importado.
    /// </summary>
    public partial class frmAtendImportNF : Form
    {
        public List<long> IdsDFiscal { get; private set; } = new List<long>();

        public frmAtendImportNF()
        {
            InitializeComponent();
            // The default range is the 30 days before the server's date, up to that date: server
            // day D fills D-30 and D.
            DateTime hoje = BLLGeral.DataHoraServidor.Date;
            txtDataIni.Valor = hoje.AddDays(-30);
            txtDataFim.Valor = hoje;
        }

        private void Buscar()
        {
            try
            {
                DataTable docs = new BLLDocumentosFiscais().RelatDFiscalImportAtend(txtDataIni.Valor, txtDataFim.Valor);
                // The column is added only when the query lacks it. Every row is then reset to
                // false, so nothing starts checked.
                if (!docs.Columns.Contains("Importar"))
                    docs.Columns.Add("Importar", typeof(bool)).DefaultValue = false;
                foreach (DataRow r in docs.Rows) r["Importar"] = false;
                dgvDocumentos.DataSource = docs;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btBuscar_Click(object sender, EventArgs e) => Buscar();

        private void btImportar_Click(object sender, EventArgs e)
        {
            // EndEdit commits a checkbox still being edited, so the last click is counted.
            dgvDocumentos.EndEdit();
            IdsDFiscal = dgvDocumentos.Rows.Cast<DataGridViewRow>()
                .Where(r => Convert.ToBoolean(r.Cells["colImportar"].Value))
                .Select(r => Convert.ToInt64(r.Cells["colidDFiscal"].Value)).ToList();
            // When no row is checked, the dialog stays open and DialogResult is left unset.
            if (IdsDFiscal.Count == 0)
            {
                MessageBox.Show("Marque os documentos cujos itens serão importados.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            IdsDFiscal = new List<long>();
            Close();
        }
    }
}

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using ImpressorasEtiqueta.Classes.Etiquetas;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Etiquetas de itens (relação de itens, itens inseridos, de/para da NF de entrada): os códigos
    /// de barras escolhidos (idAuxiliar, "'&lt;idItem&gt;&lt;idCodBarras&gt;'" separados por vírgula)
    /// com descrição e preço, da tabela de preços informada quando houver
    /// (BLLItens.ListaItensEtiquetas); a quantidade de cada um pode ser alterada antes de imprimir
    /// na impressora de etiquetas configurada (ImpressorasDeEtiqueta).
    /// </summary>
    public partial class frmImprimirEtiqueta : Form
    {
        private readonly string codigos;
        private readonly int idTabelaPreco;

        public frmImprimirEtiqueta(string codigos, int idTabelaPreco)
        {
            InitializeComponent();
            this.codigos = codigos;
            this.idTabelaPreco = idTabelaPreco;
            try
            {
                ImpressorasDeEtiqueta.Carregar(cboImpressora, cboModelo);
                Carregar();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Carregar()
        {
            var dt = new BLLItens().ListaItensEtiquetas(codigos, string.Empty, "Descricao", (short)txtQtdDigitos.Valor32, idTabelaPreco);
            dt.Columns.Add("Quantidade", typeof(int));
            foreach (DataRow dr in dt.Rows) dr["Quantidade"] = 1;
            dgvItens.DataSource = dt;
            lblQtdRegistros.Text = $"{dt.Rows.Count} itens";
        }

        /// <summary>
        /// Returns the printer's refusal, or null when the labels were sent.
        /// </summary>
        private string Imprimir()
        {
            dgvItens.EndEdit();
            var itens = ((DataTable)dgvItens.DataSource).Rows.Cast<DataRow>()
                .Where(x => Convert.ToInt32(x["Quantidade"]) > 0)
                .Select(x => new ItemEtiqueta
                {
                    Descricao = x["Descricao"].ToString(),
                    Referencia = x["Referencia"].ToString(),
                    CodBarras = x["CodBarras"].ToString(),
                    Observacao = x["Obs"].ToString(),
                    Preco = x["Preco"] == DBNull.Value ? (decimal?)null : Convert.ToDecimal(x["Preco"]),
                    Quantidade = Convert.ToInt32(x["Quantidade"])
                }).ToList();
            return ImpressorasDeEtiqueta.Imprimir(cboImpressora, cboModelo, itens, chkPreco.Checked);
        }

        private void btImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                string recusa = Imprimir();
                if (recusa != null)
                    MessageBox.Show(recusa, "Etiquetas...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("Etiquetas enviadas para a impressora.", "Etiquetas...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtQtdDigitos_Leave(object sender, EventArgs e)
        {
            try { Carregar(); }
            catch (Exception erro) { MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}

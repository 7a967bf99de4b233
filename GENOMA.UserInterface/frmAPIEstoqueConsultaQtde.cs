using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Consultar Estoque API (menu Utilitários, emitentes com UsaAPIEstoque): consulta na API de
    /// estoque as quantidades do SKU informado, ou de todos com o SKU em branco
    /// (BLLItens.APIEstoque_ListaSKU), uma linha por produto e empresa.
    /// </summary>
    public partial class frmAPIEstoqueConsultaQtde : Form
    {
        public frmAPIEstoqueConsultaQtde()
        {
            InitializeComponent();
        }

        private void btConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                dgvProdutos.DataSource = new BLLItens().APIEstoque_ListaSKU(txtSKU.Text.Trim())
                    .Select(x => new { x.SKU, x.Descricao, x.Referencia, x.Qtde, x.Preco, Empresa = x.Emitente?.RazaoSocial, Cidade = x.Emitente?.Cidade, x.DataAtualizacao })
                    .ToList();
                lblQtdRegistros.Text = $"{dgvProdutos.Rows.Count} produtos";
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}

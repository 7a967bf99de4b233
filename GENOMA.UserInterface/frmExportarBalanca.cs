using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Exportar para Balança (menu Utilitários): lista os itens de balança (BLLItens.RelatItensBalanca,
    /// códigos de barras que começam por ItensCodBarras.PRIMEIRO_DIGITO_BALANCA) e grava o arquivo
    /// que o programa da balança etiquetadora importa: uma linha por item, campos separados por ';':
    /// código do item na balança (os seis dígitos após o primeiro), descrição, unidade, preço (duas
    /// casas, ponto decimal) e dias de validade.
    /// </summary>
    public partial class frmExportarBalanca : Form
    {
        public frmExportarBalanca()
        {
            InitializeComponent();
            txtArquivo.Text = Path.Combine(Application.StartupPath, "ITENS_BALANCA.TXT");
            Carregar();
        }

        private void Carregar()
        {
            try
            {
                dgvItens.DataSource = new BLLItens().RelatItensBalanca();
                lblQtdRegistros.Text = $"{dgvItens.Rows.Count} itens";
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the listed items to the file and returns how many were written.
        /// </summary>
        private int Exportar(string arquivo)
        {
            var itens = ((DataTable)dgvItens.DataSource).Rows.Cast<DataRow>().ToList();
            var sb = new StringBuilder();
            foreach (var item in itens)
                sb.AppendLine(string.Join(";",
                    item["Codigo"].ToString().Substring(1),
                    item["Descricao"].ToString().Replace(";", " "),
                    item["idMedida"],
                    (item["Preco"] == DBNull.Value ? 0 : Convert.ToDecimal(item["Preco"])).ToString("0.00", CultureInfo.InvariantCulture),
                    item["ValidadeDias"] == DBNull.Value ? 0 : Convert.ToInt32(item["ValidadeDias"])));
            File.WriteAllText(arquivo, sb.ToString(), Encoding.GetEncoding(1252));
            return itens.Count;
        }

        private void btProcurar_Click(object sender, EventArgs e)
        {
            using (var dlg = new SaveFileDialog { FileName = txtArquivo.Text, Filter = "Arquivos texto (*.txt)|*.txt|Todos os arquivos (*.*)|*.*" })
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtArquivo.Text = dlg.FileName;
        }

        private void btExportar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtArquivo.Text))
            {
                MessageBox.Show("Informe o arquivo a ser gerado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                int qtd = Exportar(txtArquivo.Text);
                MessageBox.Show($"{qtd} itens exportados para\n{txtArquivo.Text}", "Exportar para Balança...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}

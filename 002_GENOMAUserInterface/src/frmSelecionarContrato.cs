using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Nota de contrato: lista os títulos dos contratos com vencimento no período e a nota fiscal
    /// de cada um (BLLContratos.RelatContratosNF); o título escolhido sem nota vira a nota de serviço
    /// (BLLDocumentosFiscais.ContratoToDFiscal), que abre em frmNFServico; com nota, abre a nota.
    /// </summary>
    public partial class frmSelecionarContrato : Form
    {
        private readonly BLLContratos objC = new BLLContratos();

        public frmSelecionarContrato()
        {
            InitializeComponent();
            DateTime hoje = DateTime.Today;
            txtDataIni.Valor = new DateTime(hoje.Year, hoje.Month, 1);
            txtDataFim.Valor = txtDataIni.Valor.AddMonths(1).AddDays(-1);
            Carregar();
        }

        private void Carregar()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                dgvContratos.DataSource = objC.RelatContratosNF(txtDataIni.Valor, txtDataFim.Valor);
                lblQtdRegistros.Text = dgvContratos.Rows.Count.ToString() + " registro(s) encontrado(s).";
                btGerar.Enabled = dgvContratos.Rows.Count > 0;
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

        /// <summary>
        /// Gera a nota do título da linha atual (o contrato, o valor do objeto do título e a
        /// tributação do contrato) e devolve o id dela; com a nota já gerada devolve o id dela.
        /// O título do contrato de documento único (objeto 0) não tem valor de objeto: a nota leva
        /// o valor do contrato, o total dos seus itens.
        /// </summary>
        private long GerarNota()
        {
            DataGridViewRow linha = dgvContratos.CurrentRow;
            object idDF = linha.Cells["colidDFiscal"].Value;
            if (idDF != null && idDF != DBNull.Value) return Convert.ToInt64(idDF);

            Titulos titulo = new BLLTitulos().Exibir(Convert.ToInt64(linha.Cells["colidTitulo"].Value));
            Contratos contrato = objC.Exibir(new List<long> { titulo.idContrato }).First();
            var contratoToDFiscal = new ContratosToDFiscal
            {
                Contrato = contrato,
                ContratoValor = contrato.xDocumentoUnico ? new ContratosValores { idContrato = contrato.idContrato, Valor = contrato.ValorTotal }
                    : objC.ExibirContratoValor(titulo.idContrato, titulo.idObjeto),
                Titulo = titulo
            };
            DocumentosFiscais df = new BLLDocumentosFiscais().ContratoToDFiscal(contratoToDFiscal, contrato.Trib?.FirstOrDefault(), txtInfoContribuinte.Text.Trim());
            if (df == null)
            {
                MessageBox.Show("O cliente do contrato não tem endereço cadastrado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
            return df.idDFiscal;
        }

        private void Gerar()
        {
            if (dgvContratos.CurrentRow == null) return;
            long idDFiscal;
            try
            {
                Cursor = Cursors.WaitCursor;
                idDFiscal = GerarNota();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            if (idDFiscal <= 0) return;

            frmNFServico frm = new frmNFServico(idDFiscal, "PRESTAÇÃO DE SERVIÇOS");
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            Carregar();
        }

        private void btPesquisar_Click(object sender, EventArgs e) => Carregar();

        private void btGerar_Click(object sender, EventArgs e) => Gerar();

        private void dgvContratos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) Gerar();
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}

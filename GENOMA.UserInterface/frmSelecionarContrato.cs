using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Nota de contrato: lista os títulos dos contratos com vencimento no período e as notas fiscais
    /// de cada um, uma linha por nota (BLLContratos.RelatContratosNF); o título escolhido sem nota vira a
    /// nota de serviço (BLLDocumentosFiscais.ContratoToDFiscal), vinculada a ele e aberta em frmNFServico;
    /// com nota, abre a nota.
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
        /// Gera as notas do título da linha atual (o contrato, o valor do objeto do título e a
        /// tributação do contrato) e devolve os ids delas; com a nota já gerada devolve o id dela.
        /// O título do contrato de documento único (objeto 0) não tem valor de objeto: uma nota por
        /// tributação do contrato (um código de serviço por NFS-e), cada uma com o valor dos seus itens;
        /// a tributação que já tem nota vinculada ao título (as linhas do título na lista) devolve a dela.
        /// </summary>
        private List<long> GerarNotas()
        {
            DataGridViewRow linha = dgvContratos.CurrentRow;
            object idDF = linha.Cells["colidDFiscal"].Value;
            Titulos titulo = new BLLTitulos().Exibir(Convert.ToInt64(linha.Cells["colidTitulo"].Value));
            Contratos contrato = objC.Exibir(new List<long> { titulo.idContrato }).First();
            if (!contrato.xDocumentoUnico && idDF != null && idDF != DBNull.Value) return new List<long> { Convert.ToInt64(idDF) };

            List<DocumentosFiscais> vinculadas = dgvContratos.Rows.Cast<DataGridViewRow>()
                .Where(r => r.Cells["colidTitulo"].Value.Equals(linha.Cells["colidTitulo"].Value) && r.Cells["colidDFiscal"].Value != DBNull.Value)
                .Select(r => new BLLDocumentosFiscais().Exibir(Convert.ToInt64(r.Cells["colidDFiscal"].Value), true)).ToList();
            var notas = new List<long>();
            foreach (ContratosTributacoes trib in contrato.xDocumentoUnico ? contrato.Trib : new List<ContratosTributacoes> { null })
            {
                DocumentosFiscais vinculada = vinculadas.FirstOrDefault(n => n.Itens.Any(i => i.ListaServico == trib.listaServico && (i.cnaeServico ?? "") == trib.cnaeServico));
                if (vinculada != null)
                {
                    notas.Add(vinculada.idDFiscal);
                    continue;
                }
                var contratoToDFiscal = new ContratosToDFiscal
                {
                    Contrato = contrato,
                    ContratoValor = contrato.xDocumentoUnico ? new ContratosValores { idContrato = contrato.idContrato, Valor = trib.valor }
                        : objC.ExibirContratoValor(titulo.idContrato, titulo.idObjeto),
                    Titulo = titulo
                };
                DocumentosFiscais df = new BLLDocumentosFiscais().ContratoToDFiscal(contratoToDFiscal, trib, txtInfoContribuinte.Text.Trim());
                if (df == null)
                {
                    MessageBox.Show("O cliente do contrato não tem endereço cadastrado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }
                objC.VincularNota(titulo.idTitulo, df.idDFiscal);
                notas.Add(df.idDFiscal);
            }
            return notas;
        }

        private void Gerar()
        {
            if (dgvContratos.CurrentRow == null) return;
            List<long> notas;
            try
            {
                Cursor = Cursors.WaitCursor;
                notas = GerarNotas();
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
            if (notas.Count == 0) return;

            foreach (long idDFiscal in notas)
            {
                frmNFServico frm = new frmNFServico(idDFiscal, "PRESTAÇÃO DE SERVIÇOS");
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
            }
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

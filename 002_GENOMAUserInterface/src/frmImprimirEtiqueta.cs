using GENOMA.BLL;
using GENOMA.Modelos;
using ImpressorasEtiqueta.Classes;
using ImpressorasEtiqueta.Classes.Etiquetas;
using ImpressorasEtiqueta.Classes.Impressoras;
using ImpressorasEtiqueta.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Etiquetas dos itens escolhidos nos relatórios (códigos "idItem + idCodBarras" entre aspas,
    /// separados por vírgula): a quantidade de cada um, o modelo de etiqueta e os campos, impressos
    /// na impressora comum (folha A4).
    /// </summary>
    public partial class frmImprimirEtiqueta : Form
    {
        public frmImprimirEtiqueta(string codigos, int idTabelaPreco)
        {
            InitializeComponent();

            cboModelo.DisplayMember = "Nome";
            cboModelo.ValueMember = "idEtiqueta";
            cboModelo.DataSource = new BLLEtiquetas().Relatorio();

            DataTable dt = new BLLItens().ListaItensEtiquetas(codigos, string.Empty, "Descricao", 0, idTabelaPreco);
            foreach (DataRow r in dt.Rows)
                dgvItens.Rows.Add(r["CodBarras"], r["Descricao"], r["Referencia"], r["Obs"],
                    r["Preco"] == DBNull.Value ? (decimal?)null : Convert.ToDecimal(r["Preco"]), 1);
        }

        private void btImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                dgvItens.EndEdit();
                var itens = new List<IItemEtiqueta>();
                foreach (DataGridViewRow r in dgvItens.Rows)
                    itens.Add(new ItemEtiqueta
                    {
                        CodBarras = r.Cells[colCodBarras.Name].Value?.ToString(),
                        Descricao = r.Cells[colDescricao.Name].Value?.ToString(),
                        Referencia = r.Cells[colReferencia.Name].Value?.ToString(),
                        Observacao = r.Cells[colObs.Name].Value?.ToString(),
                        Preco = r.Cells[colPreco.Name].Value as decimal?,
                        Quantidade = Convert.ToInt32(r.Cells[colQuantidade.Name].Value),
                        ImprimirDataImpressao = chkData.Checked
                    });

                var dados = new DadosImpressao
                {
                    Empresa = Util.EmitentePadrao?.RazaoSocial,
                    ListaItens = itens,
                    SelecionouModelo = cboModelo.SelectedValue != null,
                    IniciarNaLinha = (int)nudLinha.Value,
                    IniciarNaColuna = (int)nudColuna.Value,
                    ExibirDescricao = chkDescricao.Checked,
                    ExibirPreco = chkPreco.Checked,
                    ExibirCodBarras = chkCodBarras.Checked,
                    ExibirReferencia = chkReferencia.Checked,
                    ExibirObservacao = chkObs.Checked,
                    ExibirDataImpressao = chkData.Checked
                };
                if (dados.SelecionouModelo)
                {
                    Etiquetas modelo = new BLLEtiquetas().Exibir(Convert.ToInt32(cboModelo.SelectedValue));
                    dados.MargSup = (float)modelo.MargSup;
                    dados.MargLat = (float)modelo.MargLat;
                    dados.DistVert = (float)modelo.DistVert;
                    dados.DistHori = (float)modelo.DistHori;
                    dados.Altura = (float)modelo.Altura;
                    dados.Largura = (float)modelo.Largura;
                    dados.EtiqLinha = modelo.EtiqLinha;
                    dados.LinhaPagina = modelo.LinhaPagina;
                    dados.Estilo = modelo.Estilo;
                    dados.NomeFonte = modelo.NomeFonte;
                    dados.Size_Font_Descricao = modelo.Size_Font_Descricao;
                    dados.Size_Font_Preco = modelo.Size_Font_Preco;
                    dados.Size_Font_CodBarra = modelo.Size_Font_CodBarra;
                    dados.Size_Font_Obs = modelo.Size_Font_Obs;
                    dados.Size_Font_Referencia = modelo.Size_Font_Referencia;
                }

                IImpressoraEtiqueta impressora = new ComumA4();
                if (!impressora.IsValid(out string mensagem, dados))
                {
                    MessageBox.Show(mensagem, "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                impressora.Imprimir(dados);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Loads a production order in the constructor and fills the labels and quantity from it. Printing
 * goes through ImpressorasDeEtiqueta, using the printer and model combos that class fills.
 * Imprimir builds a single ItemEtiqueta whose Quantidade carries the label count, and
 * btImprimir_Click turns its result into either a refusal message or a success message.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using ImpressorasEtiqueta.Classes.Etiquetas;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Etiquetas de uma ordem de produção (ctrRelatProducoes, também ao fechar a ordem): uma
    /// etiqueta do item produzido por unidade produzida, com o código de barras do item, o preço e
    /// lote, fabricação e validade na observação, na impressora de etiquetas configurada
    /// (ImpressorasDeEtiqueta).
    /// </summary>
    public partial class frmProducaoEtiquetas : Form
    {
        private readonly Producoes producao;

        public frmProducaoEtiquetas(long idProducao)
        {
            InitializeComponent();
            try
            {
                // Any load failure is shown in a message, and the form is still constructed.
                producao = new BLLProducoes().Exibir(idProducao);
                lblTitulo.Text = $"Etiquetas da Ordem de Produção {idProducao}";
                lblItem.Text = producao.Item?.Descricao;
                lblLote.Text = $"Lote: {producao.Lote}   Fabricação: {producao.Fabricacao:d}   Validade: {producao.Validade:d}";
                // A closed order (Fechamento set) uses QtdFinal and an open one the planned
                // Quantidade, truncated to an integer, e.g. 12.7 gives 12 labels.
                txtQuantidade.Text = ((int)(producao.Fechamento.HasValue ? producao.QtdFinal : producao.Quantidade)).ToString();
                ImpressorasDeEtiqueta.Carregar(cboImpressora, cboModelo);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the printer's refusal, or null when the labels were sent.
        /// </summary>
        private string Imprimir()
        {
            // The item's own barcode is preferred; otherwise the one with factor 1 is fetched, and
            // if that is also null the label has no barcode code.
            var codBarras = producao.Item.ItemCodBarra ?? new BLLItens().ExibirItemCodBarraFator1(producao.Item.idItem);
            // The observation reuses the lot line shown on the form, so the label carries the same
            // lot, manufacture and validity dates.
            var etiqueta = new ItemEtiqueta
            {
                Descricao = producao.Item.Descricao,
                Referencia = producao.Item.Referencia,
                CodBarras = codBarras?.Codigo,
                Preco = producao.Item.Preco,
                Observacao = lblLote.Text,
                Quantidade = txtQuantidade.Valor32
            };
            return ImpressorasDeEtiqueta.Imprimir(cboImpressora, cboModelo, new[] { etiqueta }, chkPreco.Checked);
        }

        private void btImprimir_Click(object sender, EventArgs e)
        {
            // Zero or negative quantities stop here, before any printer work.
            if (txtQuantidade.Valor32 <= 0)
            {
                MessageBox.Show("Informe a quantidade de etiquetas.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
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

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}

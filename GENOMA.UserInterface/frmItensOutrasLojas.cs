/*
 * Searches items by description across the group's stores and shows one row per item and store
 * with stock totals. A search runs obj.ItensDataSharing on a worker thread, and BeginInvoke hands
 * the result back to listaDataSharing on the UI thread. That result is cached in ListaItens, so
 * the zero-stock checkbox re-filters it without querying again. The search text is kept in
 * descricaoLocalizar by the TextChanged handler, and is read by the worker thread.
 */
using GENOMA.BLL;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Enums;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class frmItensOutrasLojas : Form
    {
        #region "Variavéis"
        BLLItens obj = new BLLItens();
        private string descricaoLocalizar = string.Empty;
        #endregion

        #region "Propriedades"
        /// <summary>
        /// Last search result, unfiltered. Null until a search completes.
        /// </summary>
        private List<DadosItensDataSharing> ListaItens { get; set; }
        #endregion

        #region "Construttor"
        public frmItensOutrasLojas(string _descricaoLocalizar)
        {
            InitializeComponent();
            // This assignment raises TextChanged, which was wired in InitializeComponent, so
            // descricaoLocalizar is filled before any search runs.
            txtDescricao.Text = _descricaoLocalizar;
        }

        private void frmItensOutrasLojas_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }
        #endregion

        #region "Metodos Pesquisar"
        /// <summary>
        /// Rebuilds the list view and the totals from ListaItens. If naoZerados is true, rows whose
        /// available quantity is exactly 0 are dropped.
        /// </summary>
        private void PreencherLista(bool naoZerados)
        {
            List<DadosItensDataSharing> lista = null;
            if (naoZerados)
            {
                 lista = ListaItens?.Where(x => x.QtdDisponivel != 0).ToList();
            }
            else
            {
                lista = ListaItens;
            }
            
            listaEstoqueOutrasLojas.Items.Clear();
            // With no rows the totals labels keep their previous text, such as the "..." written
            // by FiltrarLocalizar.
            if (lista == null || !lista.Any())
                return;

            foreach (var item in lista)
            {
                // UseItemStyleForSubItems is false so the per-subitem bold font on the
                // available-quantity column is used.
                var itemEstoque = new ListViewItem()
                {
                    UseItemStyleForSubItems = false,
                    Text = item.Descricao
                };
                itemEstoque.SubItems.Add(item.Preco.ToString("C2"));
                itemEstoque.SubItems.Add(item.QtdDisponivel.ToString("N3"), System.Drawing.Color.Black, System.Drawing.Color.White, new System.Drawing.Font(listaEstoqueOutrasLojas.Font, System.Drawing.FontStyle.Bold));
                itemEstoque.SubItems.Add(item.Apelido);
                // D13 left-pads the code with zeros, so 42 becomes "0000000000042".
                itemEstoque.SubItems.Add(item.idItem.ToString("D13"));
                itemEstoque.SubItems.Add(item.Referencia);
                // Average cost uses four decimal places, while price uses two.
                itemEstoque.SubItems.Add(item.CustoMedio.ToString("C4"));
                itemEstoque.SubItems.Add(item.Quantidade.ToString("N3"));
                itemEstoque.SubItems.Add(item.QtdAtend.ToString("N3"));
                itemEstoque.SubItems.Add(item.QtdPendente.ToString("N3"));
                itemEstoque.SubItems.Add(item.CNPJ.ToString());
                itemEstoque.SubItems.Add(item.Fone.ToString());
                itemEstoque.SubItems.Add(item.Celular.ToString());
                itemEstoque.SubItems.Add(item.Endereco.ToString());
                listaEstoqueOutrasLojas.Items.Add(itemEstoque);
            }

            lblTotalItens.Text = lista.Count.ToString();
            lblTotalEstoque.Text = lista.Sum(x => x.Quantidade).ToString("N3");
            lblTotalAtendimento.Text = lista.Sum(x => x.QtdAtend).ToString("N3");
            lblTotalPendente.Text = lista.Sum(x => x.QtdPendente).ToString("N3");
            lblTotalDisponivel.Text = lista.Sum(x => x.QtdDisponivel).ToString("N3");
        }

        private delegate void ListaDataSharing(List<DadosItensDataSharing> Itens);
        /// <summary>
        /// Runs on the UI thread via BeginInvoke. It applies the checkbox state current at arrival,
        /// and it restores the cursor set by FiltrarLocalizar.
        /// </summary>
        private void listaDataSharing(List<DadosItensDataSharing> lista)
        {
            ListaItens = lista;
            PreencherLista(chkNaoZerados.Checked);
            Cursor = listaEstoqueOutrasLojas.Cursor = Cursors.Default;
        }

        private void ThreadDataSharing()
        {
            try
            {
                ListaDataSharing uu = listaDataSharing;
                // The BLL query runs here on the worker thread, while the argument is evaluated.
                // Only the list update is marshalled to the UI thread.
                this.BeginInvoke(uu, new object[] { obj.ItensDataSharing(CampoBuscaDataSharing.Descricao, descricaoLocalizar) });
            }
            catch (Exception erro)
            {
                // A failing query skips BeginInvoke, so the list and totals are not refreshed.
                MessageBox.Show(erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region "Funções do Formulário"
        private void FiltrarLocalizar()
        {
            listaEstoqueOutrasLojas.Items.Clear();
            // The list and totals are cleared before the empty check, so a blank search also wipes
            // the previous result from view.
            lblTotalItens.Text = lblTotalEstoque.Text = lblTotalAtendimento.Text = lblTotalPendente.Text = lblTotalDisponivel.Text = "...";

            // Whitespace-only text starts no query.
            if (string.IsNullOrWhiteSpace(descricaoLocalizar))
                return;

            var t1 = new Thread(new ThreadStart(ThreadDataSharing));
            Cursor = listaEstoqueOutrasLojas.Cursor = Cursors.WaitCursor;
            t1.Start();
        }
        #endregion

        #region "Eventos"
        private void btLocalizar_Click(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        private void txtLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled stops the textbox from processing Enter further after the search starts.
            if (e.KeyCode == Keys.Return) { e.Handled = true; FiltrarLocalizar(); }
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmItensOutrasLojas_Shown(object sender, EventArgs e)
        {
            txtDescricao.Focus();
        }

        private void txtDescricao_TextChanged(object sender, EventArgs e)
        {
            descricaoLocalizar = txtDescricao.Text;
        }

        private void chkNaoZerados_CheckedChanged(object sender, EventArgs e)
        {
            // Re-filters the cached result only, with no new query.
            PreencherLista(chkNaoZerados.Checked);
        }
        #endregion
    }
}

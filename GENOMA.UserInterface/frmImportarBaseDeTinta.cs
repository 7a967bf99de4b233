/*
 * Imports a formulas file into colors and lists the paint bases of the brands given to the
 * constructor, one controleBaseTinta row per base inside pnBases, so that marked bases can be
 * turned into items. Every action that saves data (import, save items) ends by calling Carregar,
 * which rebuilds all rows from the database. Any marks or type choices held by the old rows are
 * lost, and the filter text is not applied again to the new rows. The filter box, the QT/GL/LT
 * checkboxes and the type combo act only on rows already in pnBases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserInterface.Controles;
using static GENOMA.Modelos.Enums;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Bases de tintas (menu Cadastros, "Bases de Tintas", e o botão Importar de frmSelecionarCor):
    /// importa o arquivo de fórmulas da máquina tintométrica (BLLConverterTintometria grava as cores
    /// e corantes pelo BLLTintaCor) e lista as bases das marcas informadas, uma linha
    /// (controleBaseTinta) por base; as bases marcadas tornam-se itens (BLLItens.ConverterBaseTintaEmItens),
    /// um por tamanho marcado que ainda não tenha item.
    /// </summary>
    public partial class frmImportarBaseDeTinta : Form
    {
        /// <summary>
        /// Brands are passed to ObterBasesPorMarcasDeTintas on each reload; the sequence is kept as
        /// given, so a lazy sequence is enumerated again each time.
        /// </summary>
        private readonly IEnumerable<string> marcas;

        /// <summary>
        /// Each read builds a new list from the current pnBases controls, so it always reflects the
        /// rows of the latest Carregar.
        /// </summary>
        private IEnumerable<controleBaseTinta> Bases => pnBases.Controls.OfType<controleBaseTinta>().ToList();

        /// <param name="caminhoArquivo">Arquivo de fórmulas já escolhido; null deixa a escolha ao usuário.</param>
        public frmImportarBaseDeTinta(IEnumerable<string> marcas, string caminhoArquivo = null)
        {
            // Must run first, since the lines below use txtArquivo and cboTipoBase, which it
            // creates.
            InitializeComponent();
            this.marcas = marcas;
            txtArquivo.Text = caminhoArquivo ?? string.Empty;
            cboTipoBase.PopularComboBoxComEnum<TipoDeBase>();
            // Loading in the constructor fills the list before the form is shown; errors are shown
            // in a message box instead of escaping the constructor.
            Carregar();
        }

        private void Carregar()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                var bases = new BLLTintaBase().ObterBasesPorMarcasDeTintas(marcas).OrderBy(x => x.NomeBase).ToList();
                // One query fetches items for the three size names of every base, so 10 bases send
                // 30 descriptions; with no bases the query is skipped and an empty list still lets
                // MarcarBaseComItem run.
                var itens = bases.Any()
                    ? new BLLItens().ExibirPorDescricao(bases.SelectMany(x => new[] { x.NomeBase_QT, x.NomeBase_GL, x.NomeBase_LT })).ToList()
                    : new List<Itens>();

                // Layout is suspended while clearing and adding, so the flow panel lays out once
                // rather than once per row.
                pnBases.SuspendLayout();
                pnBases.Controls.Clear();
                bases.ForEach(x => pnBases.Controls.Add(new controleBaseTinta(x.MarcarBaseComItem(itens))));
                pnBases.ResumeLayout();
                // The count covers every loaded base, including rows later hidden by the filter.
                lblQtdBases.Text = $"{bases.Count} bases";
            }
            catch (Exception erro)
            {
                // If a query fails, the previous rows and count stay, because clearing only
                // happens after both queries succeed.
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btProcurar_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog { Title = "Arquivo de fórmulas", Filter = "Arquivos de fórmulas (*.csv;*.txt)|*.csv;*.txt|Todos os arquivos (*.*)|*.*" })
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtArquivo.Text = dlg.FileName;
        }

        private void btImportar_Click(object sender, EventArgs e)
        {
            // An empty path opens the file dialog first; if the user cancels it, the second check
            // ends without importing.
            if (string.IsNullOrWhiteSpace(txtArquivo.Text)) btProcurar_Click(sender, e);
            if (string.IsNullOrWhiteSpace(txtArquivo.Text)) return;

            try
            {
                Cursor = Cursors.WaitCursor;
                var bll = new BLLConverterTintometria();
                // The list is built once, so the emptiness check, GravarCompleto and the reported
                // count all see the same colors.
                var cores = bll.ConverterCor(bll.EfetuarLeituraDeArquivo(txtArquivo.Text)).ToList();
                if (!cores.Any())
                {
                    MessageBox.Show("Nenhuma cor encontrada no arquivo.", "Importar fórmulas...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                new BLLTintaCor().GravarCompleto(cores);
                // The wait cursor is cleared before the message box; finally resets it again on
                // every path.
                Cursor = Cursors.Default;
                MessageBox.Show($"{cores.Count} cores importadas.", "Importar fórmulas...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloads so the list reflects what the import saved.
                Carregar();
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

        private void btGravar_Click(object sender, EventArgs e)
        {
            // Takes every selected row, including rows hidden by the filter, unlike the QT/GL/LT
            // checkboxes, which touch only visible rows.
            var selecionadas = Bases.Where(x => x.EstaSelecionado).Select(x => x.BaseTinta).ToList();
            if (!selecionadas.Any())
            {
                MessageBox.Show("Selecione ao menos uma base.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                Cursor = Cursors.WaitCursor;
                var bllItens = new BLLItens();
                // Only results with idItem 0 are treated as not yet stored and passed to Incluir.
                var novos = bllItens.ConverterBaseTintaEmItens(selecionadas).Where(x => x.idItem == 0).ToList();
                // Items are included one at a time; if one fails, those before it stay included
                // and the error is shown without a count.
                novos.ForEach(x => bllItens.Incluir(x));
                Cursor = Cursors.Default;
                MessageBox.Show($"{novos.Count} itens incluídos.", "Bases de tintas...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Carregar();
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

        private void txtFiltro_TextChanged(object sender, EventArgs e)
        {
            // The filter is sent as a TintaBase with only NomeBase set; txtFiltro uppercases what
            // is typed.
            var filtro = new TintaBase { NomeBase = txtFiltro.Text };
            Bases.ToList().ForEach(x => x.AplicarFiltro(filtro));
        }

        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Only visible rows change, so checking QT after filtering marks only the matching
            // bases; the sender picks which size.
            foreach (var b in Bases.Where(x => x.Visible))
            {
                if (sender == chkTodosQT) b.Selecionar_QT(chkTodosQT.Checked);
                if (sender == chkTodosGL) b.Selecionar_GL(chkTodosGL.Checked);
                if (sender == chkTodosLT) b.Selecionar_LT(chkTodosLT.Checked);
            }
        }

        private void cboTipoBase_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var tipo = cboTipoBase.GetSelectedItemEnum<TipoDeBase>();
            // The chosen type goes to every selected row, visible or hidden.
            Bases.Where(x => x.EstaSelecionado).ToList().ForEach(x => x.AlterarTipoDeBase(tipo));
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}

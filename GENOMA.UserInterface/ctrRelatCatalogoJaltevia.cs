/*
 * Shows the Jaltevia catalog in a read-only grid filtered by IP code, and replaces it with a text
 * file the user picks. Carregar binds BLLCatalogoJaltevia.Relatorio to the grid, then reapplies
 * the current filter text, which also updates the record count label. Importar reads the file,
 * asks for confirmation showing the item count, then imports and reloads. Printing and Excel
 * export use the grid as it is currently shown. The menu items and the toolbar buttons built on
 * load call the same methods.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.UserGeral;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Importar Catálogo Jaltevia (menu Utilitários, emitentes com UsaJaltevia): lista o catálogo de
    /// preços do fornecedor Jaltevia e o substitui pela planilha do fornecedor salva em texto
    /// (BLLCatalogoJaltevia); os custos do catálogo aparecem nos itens das requisições pelo código IP
    /// (a referência do item).
    /// </summary>
    public partial class ctrRelatCatalogoJaltevia : UserControl
    {
        public ctrRelatCatalogoJaltevia()
        {
            InitializeComponent();
        }

        private void Carregar()
        {
            try
            {
                dgvRelatCatalogo.DataSource = new BLLCatalogoJaltevia().Relatorio();
                // Reapplies the filter after each reload so text already typed in txtLocalizar
                // still narrows the new rows, matching IpCode as a string and updating
                // lblQtdRegistros.
                Filtrar.DataGrid(dgvRelatCatalogo, txtLocalizar.Text, "IpCode", "String", lblQtdRegistros);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Importar()
        {
            using (var dlg = new OpenFileDialog { Title = "Catálogo Jaltevia", Filter = "Planilha salva como texto (*.txt;*.csv)|*.txt;*.csv|Todos os arquivos (*.*)|*.*" })
            {
                // Cancelling the file dialog leaves the catalog and the grid untouched.
                if (dlg.ShowDialog() != DialogResult.OK) return;
                try
                {
                    var bll = new BLLCatalogoJaltevia();
                    // The file is parsed before asking, so the prompt shows the number of parsed
                    // items, and a file that fails to read stops here with nothing replaced.
                    var catalogo = bll.LerArquivo(dlg.FileName);
                    if (MessageBox.Show($"{catalogo.Count} itens no arquivo.\nO catálogo atual será substituído. Confirma a importação?", "Importar Catálogo Jaltevia...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                    // Runs only after a Yes; any other answer returns and leaves the current
                    // catalog intact.
                    bll.Importar(catalogo);
                    Carregar();
                }
                catch (Exception erro)
                {
                    MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void Imprimir()
        {
            // Prints the grid as it is shown, so an active filter limits the printed rows and the
            // count label becomes the subtitle.
            Converter.GerarHTML(new DadosGridToHTML
            {
                Dgv = dgvRelatCatalogo,
                Titulo1 = lblTitulo.Text,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = EmitentePadrao.Dados,
                LogoTipo = EmitentePadrao.LogoTipo
            });
        }

        private void ExportarExcel()
        {
            try
            {
                new DataGridViewToExcel().ExportToExcel(dgvRelatCatalogo);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ClickBotoes(object sender, EventArgs e)
        {
            // Dispatches by the sender's Name; a name outside these four cases does nothing.
            switch (((Control)sender).Name)
            {
                case "mnuImportar": Importar(); break;
                case "mnuImprimir": Imprimir(); break;
                case "mnuExportaExcel": ExportarExcel(); break;
                case "mnuFechar": Fechar(); break;
            }
        }

        private void Fechar()
        {
            // Hiding and then disposing closes the control in place, since it has no window of its
            // own to close.
            this.Hide();
            this.Dispose();
        }

        private void ctrRelatCatalogoJaltevia_Load(object sender, EventArgs e)
        {
            // Builds the toolbar from mnuOpcoes with ClickBotoes as the handler before the first
            // load, so the buttons exist when the data appears.
            new BotoesFormularios(pnFerramentas, mnuOpcoes).CriarBotoes(ClickBotoes);
            Carregar();
        }

        private void mnuImportar_Click(object sender, EventArgs e) => Importar();

        private void mnuImprimir_Click(object sender, EventArgs e) => Imprimir();

        private void mnuExportaExcel_Click(object sender, EventArgs e) => ExportarExcel();

        private void mnuFechar_Click(object sender, EventArgs e) => Fechar();

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
            => Filtrar.DataGrid(dgvRelatCatalogo, txtLocalizar.Text, "IpCode", "String", lblQtdRegistros);
    }
}

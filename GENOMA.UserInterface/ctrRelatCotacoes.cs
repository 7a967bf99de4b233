/*
 * Lists the issuer's quotations registered in a date range and filtered by name, and lets the user
 * open one, create one, or turn one into atendimentos. Carregar builds the query from the date
 * boxes and EmitentePadrao, binds the result and reapplies the name filter. Every action that can
 * change data ends by calling Carregar again: closing the quotation form and generating
 * atendimentos both do. AbrirCotacao renames the id column, so btGerarAtendimento_Click looks the
 * id up under either name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// As cotações cadastradas no período (BLLCotacoes.RelatCotacoes): destinatário, contatos,
    /// atendente, situação e total; o duplo clique abre a cotação (navegando pela relação), Nova abre
    /// uma em branco e Gerar atendimento transforma a escolhida em atendimento.
    /// </summary>
    public partial class ctrRelatCotacoes : UserControl
    {
        public ctrRelatCotacoes()
        {
            InitializeComponent();
            txtDataIni.Valor = DateTime.Today.AddDays(-30);
            txtDataFim.Valor = DateTime.Today;
            Carregar();
        }

        private void Carregar()
        {
            try
            {
                // The end date is extended to 23:59:59 so quotations registered during the last
                // day are included; rows come newest first by idCotacao.
                dgvRelat.DataSource = BLLCotacoes.RelatCotacoes(
                    $"WHERE idEmitente = {EmitentePadrao.idEmitente} AND Cadastro BETWEEN '{txtDataIni.Valor:yyyy-MM-dd}' AND '{txtDataFim.Valor:yyyy-MM-dd} 23:59:59' ORDER BY idCotacao DESC");
                txtLocalizar_TextChanged(txtLocalizar, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            if (!(dgvRelat.DataSource is DataTable tabela)) return;
            // Quotes are doubled and [, % and * are bracketed so the typed text matches literally
            // in the LIKE on Nome; blank text shows every row.
            string texto = txtLocalizar.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            tabela.DefaultView.RowFilter = string.IsNullOrWhiteSpace(texto) ? string.Empty : "Nome LIKE '%" + texto + "%'";
            lblQtdRegistros.Text = tabela.DefaultView.Count + " registro(s)";
        }

        /// <summary>Colunas de id escondidas, valores com duas casas e datas curtas.</summary>
        private void dgvRelat_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn coluna in dgvRelat.Columns)
            {
                // Keeps idCotacao visible; after AbrirCotacao renames it to colIDCotacao it stays
                // visible because that name does not start with "id".
                coluna.Visible = !coluna.Name.StartsWith("id") || coluna.Name == "idCotacao";
                if (coluna.ValueType == typeof(decimal) || coluna.ValueType == typeof(double))
                {
                    coluna.DefaultCellStyle.Format = "N2";
                    coluna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else if (coluna.ValueType == typeof(DateTime))
                    coluna.DefaultCellStyle.Format = "d";
            }
            lblQtdRegistros.Text = dgvRelat.Rows.Count + " registro(s)";
        }

        private void btAtualizar_Click(object sender, EventArgs e) => Carregar();

        private void btImprimir_Click(object sender, EventArgs e)
        {
            Converter.GerarHTML(new DadosGridToHTML
            {
                Dgv = dgvRelat,
                Titulo1 = lblTitulo.Text,
                Subtitulo = txtDataIni.Visible ? $"Período de {txtDataIni.Text} até {txtDataFim.Text}" : lblQtdRegistros.Text,
                Empresa = EmitentePadrao.Dados,
                LogoTipo = EmitentePadrao.LogoTipo
            });
        }

        private void btExcel_Click(object sender, EventArgs e)
        {
            try
            {
                new DataGridViewToExcel().ExportToExcel(dgvRelat);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            Hide();
            Dispose();
        }

        private void AbrirCotacao(int linha)
        {
            // The id column is renamed to colIDCotacao before the grid is passed to frmCotacao;
            // the Contains check makes the rename happen only while the old name is present.
            if (dgvRelat.Columns.Contains("idCotacao")) dgvRelat.Columns["idCotacao"].Name = "colIDCotacao";
            // A negative row opens an empty quotation (btNova passes -1); otherwise the form gets
            // the grid and the chosen row.
            using (var frm = linha < 0 ? new frmCotacao() : new frmCotacao(dgvRelat, linha))
            {
                frm.ShowInTaskbar = false;
                frm.ShowDialog(this);
            }
            // Reloads after the modal form closes so changes made there appear in the list.
            Carregar();
        }

        private void dgvRelat_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks arrive with RowIndex -1 and are ignored, so they don't open a
            // blank quotation.
            if (e.RowIndex >= 0) AbrirCotacao(e.RowIndex);
        }

        private void btNova_Click(object sender, EventArgs e) => AbrirCotacao(-1);

        /// <summary>
        /// Transforma a cotação escolhida em atendimento para o cliente cadastrado dela, no primeiro
        /// endereço dele (BLLCotacoes.ConvertAtendimento): um só, ou um de produtos e outro de
        /// serviços quando a configuração das cotações separa; os serviços levam os técnicos
        /// escolhidos.
        /// </summary>
        private void btGerarAtendimento_Click(object sender, EventArgs e)
        {
            if (dgvRelat.CurrentRow == null) return;
            try
            {
                // Loads the full quotation by the current row's id, reading whichever name the id
                // column has at that moment.
                Cotacoes cotacao = BLLCotacoes.Exibir(Convert.ToInt64(dgvRelat.CurrentRow.Cells[dgvRelat.Columns.Contains("idCotacao") ? "idCotacao" : "colIDCotacao"].Value));
                // A quotation with no status passes; one whose status finishes or cancels it stops
                // here.
                if (cotacao.Status != null && (cotacao.Status.Finaliza || cotacao.Status.Cancela))
                {
                    MessageBox.Show("Cotação finalizada ou cancelada.\n\nEsta cotação não pode gerar atendimento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // A null item list and an empty one both stop here.
                if (!(cotacao.Itens?.Any() ?? false))
                {
                    MessageBox.Show("É necessário inserir ao menos um item na cotação.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // With no registered person (idPessoa of 0 or less) or no address, the check below
                // stops; only the first address returned is used.
                Enderecos endereco = cotacao.idPessoa > 0 ? new BLLEnderecos().ListaEnderecos(cotacao.idPessoa)?.FirstOrDefault() : null;
                if (endereco == null)
                {
                    MessageBox.Show("O destinatário da cotação precisa ser um cliente cadastrado, com endereço.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (MessageBox.Show($"Gerar atendimento da cotação {cotacao.idCotacao} para {cotacao.Nome}?", "Gerando atendimento...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                // Stays empty when no item is of type 9 or no technician is listed, so the
                // conversion then receives no technicians.
                long[] idsTecnicos = new long[0];
                var tecnicos = new BLLPessoas().ListarTecnico(false);
                if (cotacao.Itens.Any(i => i.tipoItem == 9) && (tecnicos?.Any() ?? false))
                {
                    var frm = new frmOutroDocumentoTecnicos(idsTecnicos, tecnicos) { ShowInTaskbar = false };
                    frm.ShowDialog(this);
                    // The dialog starts from the empty array, and the Cod values of the checked
                    // entries become the ids; checking two technicians yields two ids.
                    idsTecnicos = frm.listaTecnicos.CheckedItems.Cast<InsereItens>().Select(t => t.Cod).ToArray();
                }
                var config = BLLCotacoes.ExibirConfiguracao(EmitentePadrao.idEmitente);
                // With no configuration saved, the split into separate product and service
                // atendimentos is off.
                List<Atendimentos> atendimentos = BLLCotacoes.ConvertAtendimento(cotacao, cotacao.idPessoa, endereco.idEndereco, config?.xAtendProdServ ?? false, idsTecnicos, 0);
                // Lists each generated id, for example "12, 13" when products and services are
                // split into two atendimentos.
                MessageBox.Show("Atendimento(s) gerado(s): " + string.Join(", ", atendimentos.Select(a => a.idAtendimento)), "Gerando atendimento...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Carregar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

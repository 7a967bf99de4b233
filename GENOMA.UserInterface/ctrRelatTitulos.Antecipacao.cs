/*
 * Builds and saves an antecipação (a contract that groups boleto titles) and handles the
 * context-menu actions of the titles grid. Boletos selected in dgvRelatTitulos are copied as text
 * rows into dgvAntecipacao, and GravarAntecipacao validates the header fields and saves the
 * contract through obj. It then replaces the contract's item list with the ids in the grid and
 * calls Antecipar. The anteBol field is the state shared by these steps: NovaAntecipacao clears
 * it, and GravarAntecipacao fills it and reuses it, so saving again without clearing updates the
 * same contract. The other handlers read the selected rows of dgvRelatTitulos and pass ids or the
 * grid itself to obj, and most of them check RP, permissions or Config first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.DAL;
using zFerramentas;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System.Collections;
using GENOMA.UserInterface.Formularios;
using FendaTro;
using ImpressorasEtiqueta;
using System.Data;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatTitulos : UserControl
    {
        #region Métodos

        private void NovaAntecipacao()
        {
            // Clearing anteBol makes the next GravarAntecipacao build a new TitulosAntecipacao
            // instead of reusing the one saved before.
            anteBol = null;
            txtAntecipacaoNumero.Text = txtAntecipacaoData.Text = string.Empty;
            txtAntecipacaoDesconto.Text = "0,00";
            while (dgvAntecipacao.Rows.Count > 0) dgvAntecipacao.Rows.Remove(dgvAntecipacao.Rows[0]);
            txtAntecipacaoNumero.Focus();
        }

        /// <summary>
        /// Copies each selected title of the main grid into the antecipação grid, skipping titles
        /// that are already there.
        /// </summary>
        private void AdicionarBoletoAntecipacao()
        {
            if (dgvRelatTitulos.SelectedRows.Count <= 0) return;
            foreach (DataGridViewRow row in dgvRelatTitulos.SelectedRows)
            {
                var selecionado = false;
                // An empty nosso número means the row is not a boleto. The return stops the whole
                // loop, so rows handled earlier in this loop stay added and the rest of the
                // selection is ignored.
                if (string.IsNullOrEmpty(row.Cells["colBoletoNossoNumero"].Value.ToString()))
                {
                    MessageBox.Show("Um ou mais título selecionado não é um boleto.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Finds duplicates by comparing ids as Int64, because the item grid stores the id
                // as formatted text.
                foreach (DataGridViewRow rowAnte in dgvAntecipacao.Rows)
                    if (Convert.ToInt64(rowAnte.Cells["colAntecipacaoIdTitulo"].Value) == Convert.ToInt64(row.Cells["colIDTitulo"].Value))
                    {
                        selecionado = true;
                        break;
                    }

                if (selecionado)
                {
                    MessageBox.Show("O boleto selecionado já foi adicionado a Antecipação.", "Boleto repetido...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // A duplicate only shows the message and is skipped, and the rest of the
                    // selection is still processed.
                    continue;
                }
                dgvAntecipacao.Rows.Add();
                
                // Making the new last row current lets the following lines write to it through
                // CurrentRow.
                dgvAntecipacao.CurrentCell = dgvAntecipacao.Rows[dgvAntecipacao.Rows.Count - 1].Cells["colAntecipacaoIdTitulo"];
                // Each cell gets the FormattedValue text of the source cell, so value, due date
                // and id are kept as display strings.
                dgvAntecipacao.CurrentRow.Cells["colAntecipacaoIdTitulo"].Value = row.Cells["colIDTitulo"].FormattedValue.ToString();
                dgvAntecipacao.CurrentRow.Cells["colAntecipacaoNossoNumero"].Value = row.Cells["colBoletoNossoNumero"].FormattedValue.ToString();
                dgvAntecipacao.CurrentRow.Cells["colAntecipacaoVencimento"].Value = row.Cells["colVencimento"].FormattedValue.ToString();
                dgvAntecipacao.CurrentRow.Cells["colAntecipacaoValor"].Value = row.Cells["colValor"].FormattedValue.ToString();
                dgvAntecipacao.CurrentRow.Cells["colAntecipacaoHistorico"].Value = row.Cells["colHistorico"].FormattedValue.ToString();
            }
        }

        private void ExcluirBoletoAntecipacao()
        {
            if (dgvAntecipacao.Rows.Count <= 0) return;
            if (MessageBox.Show("Deseja realmente excluir os boletos selecionados da antecipação?", "Excluindo boleto da antecipação...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            var rowsToDelete = new List<DataGridViewRow>();
            // A row with several selected cells appears once in rowsToDelete because of the
            // Contains check.
            foreach (DataGridViewCell cell in dgvAntecipacao.SelectedCells)
            {
                var dataGridViewRow = dgvAntecipacao.Rows[cell.RowIndex];
                if (!rowsToDelete.Contains(dataGridViewRow)) rowsToDelete.Add(dataGridViewRow);
            }

            // Removal happens in a second loop so SelectedCells is not changed while it is being
            // enumerated.
            foreach (var dataGridViewRow in rowsToDelete)
            {
                dgvAntecipacao.Rows.Remove(dataGridViewRow);
            }
        }

        /// <summary>
        /// Validation runs in a fixed order. An empty item grid returns without a message, and each
        /// failing check shows a message, focuses its field and returns before anything is saved.
        /// </summary>
        private void GravarAntecipacao()
        {
            try
            {
                if (dgvAntecipacao.Rows.Count <= 0) return;
                // A number of 21 or more characters is rejected here, before the empty check
                // below.
                if (txtAntecipacaoNumero.Text.Length > 20)
                {
                    MessageBox.Show("O número da antecipação não pode ser maior que 20 caracteres.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtAntecipacaoNumero.Focus();
                    return;
                }
                //verificar numero
                if (string.IsNullOrEmpty(txtAntecipacaoNumero.Text))
                {
                    MessageBox.Show("É necessário informar um número para gravar a Antecipação.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtAntecipacaoNumero.Focus();
                    return;
                }
                //verificar data
                if (!Auxiliar.Verificar.isDate(txtAntecipacaoData.Text))
                {
                    MessageBox.Show("É necessário informar a data para gravar a Antecipação.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtAntecipacaoData.Focus();
                    return;
                }
                //verificar grupofinanceiro
                if (string.IsNullOrEmpty(txtAntecipacaoGFinanceiro.Text))
                {
                    MessageBox.Show("É necessário informar um grupo financeiro para gravar a Antecipação.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtAntecipacaoGFinanceiro.Focus();
                    return;
                }

                // Reusing an existing anteBol means the second save of the same contract updates
                // it instead of creating another.
                if (anteBol == null) anteBol = new TitulosAntecipacao();
                anteBol.Numero = txtAntecipacaoNumero.Text;
                anteBol.DataContrato = txtAntecipacaoData.Valor;
                anteBol.Desconto = txtAntecipacaoDesconto.Valor;
                // The Tag holds the id that btAntecipacaoLocGFinanceiro_Click stored when an
                // analytic group was chosen.
                anteBol.idGFinanceiro = Convert.ToInt64(txtAntecipacaoGFinanceiro.Tag);

                // An id above zero means the contract is already stored, so it is altered.
                // Otherwise it is inserted, and the lines below rely on anteBol.idAntecipacao
                // after Incluir.
                if (anteBol != null && anteBol.idAntecipacao > 0)
                    obj.Alterar(anteBol);
                else
                    obj.Incluir(anteBol);

                // Existing items are deleted before the current rows are inserted, so boletos
                // removed from the grid drop out of the contract.
                obj.ExcluirAntecipacaoItens(anteBol.idAntecipacao);
                var ids = String.Empty;
                // Joins the item ids with commas: rows with ids 15, 22 and 30 give "15,22,30".
                foreach (DataGridViewRow row in dgvAntecipacao.Rows)
                    if (String.IsNullOrEmpty(ids))
                        ids = row.Cells["colAntecipacaoIdTitulo"].Value.ToString();
                    else
                        ids = ids + "," + row.Cells["colAntecipacaoIdTitulo"].Value.ToString();

                obj.AntecipacaoIncluirBoletos(anteBol.idAntecipacao, ids);
                MessageBox.Show("Antecipação gravada com sucesso.\n\nPara imprimir e/ou aplicar alterações, vá em \"Relatórios\"\ne em seguida \"Antecipações de Boletos\".\n\n" +
                                $"Procure pela Antecipação: \"{anteBol.Numero}\".",
                                "Antecipação de boletos...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Antecipar runs only after the save and the success message; any exception above
                // skips it.
                Antecipar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // After a failure before the contract is stored, the next save starts from a new
                // TitulosAntecipacao and goes through Incluir.
                if (anteBol != null && anteBol.idAntecipacao <= 0) anteBol = null;
                // The error path leaves the grid rows and field values as they were, so the user
                // can correct the data and save again.
                txtAntecipacaoNumero.Focus();
            }
        }
        #endregion

        #region Eventos
        private void btAntecipacaoAdicionar_Click(object sender, EventArgs e)
        {
            AdicionarBoletoAntecipacao();
        }

        private void btAntecipacaoGravar_Click(object sender, EventArgs e)
        {
            GravarAntecipacao();
        }

        private void btAntecipacaoExcluir_Click(object sender, EventArgs e)
        {
            ExcluirBoletoAntecipacao();
        }

        private void btAntecipacaoNovo_Click(object sender, EventArgs e)
        {
            NovaAntecipacao();
        }

        /// <summary>
        /// Attached to the popup's ControlRemoved event: removing a control from the popup closes
        /// it, and this ends the ShowDialog call in btAntecipacaoLocGFinanceiro_Click.
        /// </summary>
        private void FecharGFinanceiro(object sender, ControlEventArgs e)
        {
            var frm = (Form)sender;
            frm.Close();
        }

        private void mnuCartaCobranca_Click(object sender, EventArgs e)
        {
            ImprimirCartaCobranca();
        }

        private void ImprimirCartaCobranca()
        {
            obj.ImprimirCartaCobranca(dgvRelatTitulos);
        }

        private void mnuAlterarObs_Click(object sender, EventArgs e)
        {
            // Only a single selected row is handled; zero or several selected rows return without
            // a message.
            if (dgvRelatTitulos.SelectedRows.Count != 1) return;
            // A negative id marks a recurring title, which this dialog does not edit.
            long ID = Convert.ToInt64(dgvRelatTitulos.SelectedRows[0].Cells["colIDTitulo"].Value);
            //verificar se é um título recorrente
            if (ID < 0) MessageBox.Show("O título selecionado se refere a um \"Título Recorrente\" e portanto, não poderá ser alterado neste momento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
            {
                // The form gets the grid and the index of CurrentRow, not of the selected row, so
                // the two are expected to be the same row.
                var frm = new frmTitulosObservacoes(ID, dgvRelatTitulos, dgvRelatTitulos.CurrentRow.Index);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Hosts ControleGFinanceiro in a temporary tool window sized like this control, then
        /// validates the group selected there.
        /// </summary>
        private void btAntecipacaoLocGFinanceiro_Click(object sender, EventArgs e)
        {
            var btn = (zBotao)sender;
            var name = btn.Name;

            //criar formulário para posicionar o controle de grupos financeiros
            var frm = new Form();
            frm.Text = "Selecionar um Grupo Financeiro";
            frm.Size = Size;
            frm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ControlRemoved += FecharGFinanceiro;

            var ctr = new ControleGFinanceiro(TagGFinanceiro.idGFinanceiro, true, "D", false, false, 8);
            ctr.Dock = DockStyle.Fill;
            frm.Controls.Add(ctr);

            frm.ShowDialog();

            // The selected tree node's Tag is read as the group id after the dialog closes. Both a
            // missing node and a group that cannot be found show the same message.
            if (ctr.tvGFinanceiro.SelectedNode != null)
            {
                var bllGF = new BLLGFinanceiros();
                GFinanceiros gf = bllGF.Exibir(Convert.ToInt64(ctr.tvGFinanceiro.SelectedNode.Tag));

                if (gf == null)
                    MessageBox.Show("Nenhum grupo financeiro foi selecionado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else if (!gf.Analitico)
                    MessageBox.Show("O grupo financeiro selecionado não é analítico.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else
                {
                    txtAntecipacaoGFinanceiro.Text = gf.DescFull;
                    txtAntecipacaoGFinanceiro.Tag = gf.idGFinanceiro;
                }
            }
            else MessageBox.Show("Nenhum grupo financeiro foi selecionado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void mnuAutorizaBaixa_Click(object sender, EventArgs e)
        {
            AutorizaBaixa();
        }

        private void chkApenasSelecionados_CheckedChanged(object sender, EventArgs e)
        {
            // Totals are recalculated on each toggle, so they follow the option at once.
            CalcularTotais();
        }

        private void mnuImprimirPorFornecedor_Click(object sender, EventArgs e)
        {
            // An empty grid shows a message instead of calling the report.
            if (dgvRelatTitulos.Rows.Count <= 0)
            {
                MessageBox.Show("Não há registros a serem impressos.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            obj.ListaCobranca(dgvRelatTitulos, false, false, false, false, false, false, false, false);
        }

        private void mnuImprimirPorVencimento_Click(object sender, EventArgs e)
        {
            if (dgvRelatTitulos.Rows.Count <= 0)
            {
                MessageBox.Show("Não há registros a serem impressos.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            obj.ListaPagtoVencto(dgvRelatTitulos);
        }

        private void mnuAlterarSelecionados_Click(object sender, EventArgs e)
        {
            AlterarSelecionados();
        }

        private void AlterarSelecionados()
        {
            // The permission code depends on RP: "P" checks ALT_CON_PAG, and any other value
            // checks ALT_CON_REC.
            if (dgvRelatTitulos.SelectedRows.Count <= 0) return;
            //verificar se tem permissão alterar consolidado
            if (!Permissao.Permitir((RP != "P") ? "ALT_CON_REC" : "ALT_CON_PAG", true)) return;
            //montar os ids na mesma ordem selecionada
            var ids = string.Empty;
            // Ids are joined in SelectedRows order, for example "7,3,12".
            foreach (DataGridViewRow row in dgvRelatTitulos.SelectedRows)
                if (string.IsNullOrEmpty(ids))
                    ids = row.Cells["colIDTitulo"].Value.ToString();
                else
                    ids = ids + "," + row.Cells["colIDTitulo"].Value.ToString();

            var frm = new frmTitulosAlterarSelecionados(ids, RP);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            // The grid is reloaded only when the dialog reports that it changed something.
            if (frm.atualizado) Carregar();
        }

        private void mnuValeCompra_Click(object sender, EventArgs e)
        {
            //verificar se é a receber
            if (RP == "R") return;
            if (dgvRelatTitulos.SelectedRows.Count != 1) return;
            long ID = Convert.ToInt64(dgvRelatTitulos.SelectedRows[0].Cells["colIDTitulo"].Value);
            //verificar se é um título recorrente
            if (ID < 0) MessageBox.Show("O título selecionado se refere a um \"Título Recorrente\".", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
            {
                var Titulo = obj.Exibir(ID, false);
                if(Titulo != null)
                {
                    // Config.MiniImpressora chooses between HTML output and printing on the
                    // configured mini printer model.
                    if (!Config.MiniImpressora)
                        obj.ValeCompra_HTML(Titulo);
                    else
                        obj.ValeCompra_MiniImpressora(Titulo, Config.ModeloMiniImpressora);
                }
            }
        }

        private void mnuCartaCorrecaoEmail_Click(object sender, EventArgs e)
        {
            EnviarEmailCartaCobranca();
        }

        /// <summary>
        /// Sends the collection letters, reloads the grid and lists the addresses returned by obj
        /// in one message.
        /// </summary>
        private void EnviarEmailCartaCobranca()
        {
            var emailsEnviados = obj.EnviarEmailCartaCobranca(dgvRelatTitulos, ObterIdDosTitulosSelecionados());
            Carregar();
            MessageBox.Show($"Email enviado para {String.Join(", ", emailsEnviados)}", "Email Enviado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Builds a light Titulos object for each selected row with id, name and email, and groups
        /// them by person name so each person's titles stay together.
        /// </summary>
        private IEnumerable<IGrouping<string, Titulos>> ObterIdDosTitulosSelecionados()
        {
            return dgvRelatTitulos.SelectedRows
                .Cast<DataGridViewRow>()
                .Select(row => new Titulos
                {
                    idTitulo = Convert.ToInt64(row.Cells[NOME_COLUNA_ID_TITULO].Value),
                    Pessoa = new Pessoas
                    {
                        Nome = row.Cells[NOME_COLUNA_NOME].Value.ToString(),
                        Email = row.Cells[NOME_COLUNA_EMAIL].Value.ToString()
                    }
                })
                .ToList()
                .GroupBy(x => x.Pessoa.Nome)
                .ToList();
        }

        /// <summary>
        /// Returns the ids of the selected rows in SelectedRows order.
        /// </summary>
        private List<long> ObterIdTitulosSelecionados() => 
            dgvRelatTitulos.SelectedRows
                .Cast<DataGridViewRow>()
                .Select(row => Convert.ToInt64(row.Cells[NOME_COLUNA_ID_TITULO].Value))
                ?.ToList();

        /// <summary>
        /// Loads the full Titulos records for the given ids through obj.Exibir.
        /// </summary>
        private List<Titulos> ObterTitulosSelecionados(IEnumerable<long> idTitulos) =>
            obj.Exibir(idTitulos, false).ToList();

        /// <summary>
        /// Uses all grid rows, not only the selected ones, whose boleto API flag cell converts to
        /// true.
        /// </summary>
        private IEnumerable<Titulos> ObterTitulosComBoletoApi() => obj.Exibir(dgvRelatTitulos.Rows
                .Cast<DataGridViewRow>()
                .Where(row => Convert.ToBoolean(row.Cells[NOME_COLUNA_POSSUI_BOLETO_API].Value))
                .Select(row => Convert.ToInt64(row.Cells[NOME_COLUNA_ID_TITULO].Value)), false);

        private void mnuFiltrarBoletosApi_Click(object sender, EventArgs e)
        {
            // The menu works as a toggle. The filter text is set when checked and cleared when
            // unchecked, and Carregar reloads the grid with it.
            mnuFiltrarBoletosApi.Checked = !mnuFiltrarBoletosApi.Checked;
            sqlFiltroBoletoApi = mnuFiltrarBoletosApi.Checked ? "PossuiBoletoApi = 1" : string.Empty;
            Carregar();
        }

        /// <summary>
        /// Collects the ids of the selected titles and authorizes their write-off in the name of
        /// the current user. Exceptions are shown in a message box.
        /// </summary>
        private void AutorizaBaixa()
        {
            try
            {
                // When the authorization feature is off in Config, the method returns without any
                // message.
                if (!Config.AutorizaTitulo) return;
                if (dgvRelatTitulos.SelectedRows.Count <= 0) return;
                if (MessageBox.Show("Confirma a autorização para\nbaixar os títulos selecionados?", "Autorizando baixa de títulos...",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                //verificar se é o usuário pode autorizar
                if (Permissao.Permitir((RP != "P") ? "AUT_BAI_TIT_REC" : "AUT_BAI_TIT_PAG", true))
                {
                    var ids = new List<long>();
                    foreach (DataGridViewRow row in dgvRelatTitulos.SelectedRows) ids.Add(Convert.ToInt64(row.Cells["colIDTitulo"].Value));
                    obj.AutorizarBaixa(ids, UsuarioAtual.idPessoa, true);
                    MessageBox.Show("Baixa autorizada com sucesso!", "Autorizando baixa de títulos...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Loads each eligible selected title and opens the boleto email form with that list.
        /// </summary>
        private void EnviarEmailBoleto()
        {
            if (dgvRelatTitulos.SelectedRows.Count <= 0) return;
            var titulosParaEnviado = new List<Titulos>();
            foreach (DataGridViewRow row in dgvRelatTitulos.SelectedRows)
            {
                long ID = Convert.ToInt64(row.Cells["colIDTitulo"].Value);                
                //verificar se é um título recorrente
                if (ID < 0) continue;

                // A row is skipped only when both the file id and the nosso número are DBNull; a
                // row with either one is sent.
                if (row.Cells["colidArquivo"].Value == DBNull.Value && row.Cells["colBoletoNossoNumero"].Value == DBNull.Value)
                    continue;

                // Each title is loaded separately by id.
                titulosParaEnviado.Add(obj.Exibir(ID, false));
            }

            // The form opens even when every selected row was skipped and the list is empty.
            var enviarEmailsTelaFrmBoleto = new frmBoletosEnviarEmail(titulosParaEnviado);
            enviarEmailsTelaFrmBoleto.ShowDialog();

        }

        private void mnuEnviarEmailBoleto_Click(object sender, EventArgs e) => EnviarEmailBoleto();
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit dispose, then lets the base
            // class dispose the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Menu and list actions for the fiscal-document report control. Each handler reads the selected
 * grid rows by column name and checks status, model, type or a permission key before it opens a
 * dialog or calls a business-layer method. The environment and contingency menus store SQL
 * conditions in sqlFiltroAmbiente and sqlFiltroContingencia and then call Carregar. Handlers whose
 * dialogs can change data also call Carregar, but only when the dialog reports a change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static GENOMA.Modelos.Enums;
using GENOMA.Modelos;
using GENOMA.BLL;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatDocFiscais : UserControl
    {
        private void mnuNovoDocFiscal_Click(object sender, EventArgs e) => Novo();
        private void mnuConfMargemPreco_Click(object sender, EventArgs e) => ConfMargemPreco();

        /// <summary>
        /// Works only with exactly one selected row, and that row must be of type RECEBIDO. The
        /// permission check runs only after the type check passes.
        /// </summary>
        private void ConfMargemPreco()
        {
            if (dgvRelatDocFiscal.SelectedRows.Count != 1) return;
            if (dgvRelatDocFiscal.SelectedRows[0].Cells["colTipo"].Value.ToString() != "RECEBIDO")
            {
                MessageBox.Show("A conferência somente poderá ser realiza sobre notas recebidas.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!Permissao.Permitir("REA_CON_PRE_MAR")) return;
            var f = new frmNFEntradaConferePreco(Convert.ToInt64(dgvRelatDocFiscal.SelectedRows[0].Cells["colidDFiscal"].Value)) { ShowInTaskbar = false };
            f.ShowDialog();
        }

        private void MDe()
        {
            // With zero or several rows selected, the dialog opens without an id. With exactly one
            // row, its id is passed only if the row is RECEBIDO; otherwise a message is shown.
            if (dgvRelatDocFiscal.SelectedRows.Count != 1)
            {
                frmNFeMDe fm = new frmNFeMDe() { ShowInTaskbar = false };
                fm.ShowDialog();
            }
            else
            {
                if (dgvRelatDocFiscal.SelectedRows[0].Cells["colTipo"].Value.ToString() != "RECEBIDO")
                    MessageBox.Show("É necessário selecionar um Documento Fiscal de Fornecedor.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                else
                {
                    frmNFeMDe fm = new frmNFeMDe(Convert.ToInt64(dgvRelatDocFiscal.SelectedRows[0].Cells["colidDFiscal"].Value)) { ShowInTaskbar = false };
                    fm.ShowDialog();
                }
            }
        }
        private void mnuMDe_Click(object sender, EventArgs e) => MDe();

        private void listaAtendVinculados_DoubleClick(object sender, EventArgs e)
        {
            // Index 0 is read before the permission check, so an item must be selected. Its Tag is
            // converted to the id passed to whichever form is opened.
            var l = listaAtendVinculados.SelectedItems[0];
            if (!Permissao.Permitir("ALT_ATE")) return;

            // UsaConsultaPlaca decides which form opens. xAtendFlutuante decides between a
            // modeless Show and a modal ShowDialog.
            if (Config.UsaConsultaPlaca)
            {
                var f = new frmAtendimentoAutoCentro(Convert.ToInt64(l.Tag));
                if (!Config.xAtendFlutuante) f.ShowDialog(); else f.Show();
            }
            else
            {
                var f = new frmAtendimento2(Convert.ToInt64(l.Tag));
                if (!Config.xAtendFlutuante)
                {
                    f.ShowInTaskbar = false;
                    f.ShowDialog();
                }
                else
                    f.Show();
            }
        }



        private void ClickAmbiente(object sender, EventArgs e)
        {
            // Unchecks every menu item under mnuStatus and then checks the sender, so the items
            // behave as a single choice. The pattern match skips entries that are not
            // ToolStripMenuItem.
            foreach (var m in mnuStatus.DropDownItems)
            {
                if (m is ToolStripMenuItem t) t.Checked = false;
            }

            var menu = (ToolStripMenuItem)sender;
            menu.Checked = true;
            FiltrarPorAmbiente(menu.Text);
        }

        /// <summary>
        /// Maps the menu text to a SQL condition. For example, "Ambiente de Produção" gives
        /// "Homolog = 0". Any other text clears the filter.
        /// </summary>
        private void FiltrarPorAmbiente(string ambiente)
        {
            switch (ambiente)
            {
                case "Ambiente de Homologação":
                    sqlFiltroAmbiente = "Homolog = 1";
                    break;
                case "Ambiente de Produção":
                    sqlFiltroAmbiente = "Homolog = 0";
                    break;
                default:
                    sqlFiltroAmbiente = string.Empty;
                    break;
            }
            Carregar();
        }

        private void mnuMDFe_Click(object sender, EventArgs e) => MDFe();

        private void MDFe()
        {
            if (dgvRelatDocFiscal.SelectedRows.Count <= 0)
            {
                MessageBox.Show("É necessário selecionar ao menos uma nota fiscal eletrônica.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // The loop stops at the first row that is not both status AU and model 55. If any row
            // fails, the whole selection is rejected and the collected ids are not used.
            var algum = false;
            var idsDFiscal = new List<long>();
            foreach (DataGridViewRow d in dgvRelatDocFiscal.SelectedRows)
            {
                if (d.Cells["colStatus"].Value.ToString().Trim() != "AU" || d.Cells["colModelo"].Value.ToString().Trim() != "55")
                {
                    algum = true;
                    break;
                }
                idsDFiscal.Add(Convert.ToInt64(d.Cells["colidDFiscal"].Value));
            }
            if (algum)
            {
                MessageBox.Show("Selecione apenas notas fiscais eletrônicas (modelo 55)\nque estejam autorizadas na SEFAZ.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // The initial-data dialog can be cancelled. Otherwise its MF value is passed with the
            // ids to GerarMDFeIdDFiscal, and a non-positive result means no MDF-e form opens.
            var f = new frmMDFeDadosIniciais();
            f.ShowDialog();
            if (f.cancelar) return;

            var m = new GENOMA.BLL.BLLMDFe();
            var idMDFe = m.GerarMDFeIdDFiscal(idsDFiscal, f.MF);
            if (idMDFe <= 0) return;

            new frmMDFe(idMDFe).ShowDialog();
        }

        private void Clonar()
        {
            try
            {
                // Only the first selected row is cloned, and its document is loaded through
                // ObjDF.Exibir.
                if (dgvRelatDocFiscal.SelectedRows.Count <= 0) return;
                var dFiscal = ObjDF.Exibir(Convert.ToInt64(dgvRelatDocFiscal.SelectedRows[0].Cells["colIdDFiscal"].Value), false, false);
                var modelo = dFiscal.Modelo.Trim();
                // Only documents of model SE, SV or 55 with Tipo "N" may be cloned.
                if (!new string[] { "SE", "SV", "55" }.Contains(modelo) || dFiscal.Tipo != "N")
                {
                    MessageBox.Show("Somente NF-e emitida pela empresa, poderá ser clonada.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                if (!Permissao.Permitir("INC_NOT_FIS_SAI")) return;

                // A tpAmb of 1 in the default issuer's NF-e settings selects production. Any other
                // value selects homologation.
                var nfeAmbiente = EmitentePadrao.nfeConfig.tpAmb == 1 ? AmbienteNFe.Producao : AmbienteNFe.Homologacao;
                var idDFiscal = ObjDF.ClonarDocFiscal(dFiscal.idDFiscal, nfeAmbiente, modelo);
                if (idDFiscal > 0)
                {
                    var alt = false;
                    // The clone's editor depends on the model: 55 opens frmNFe, SE opens the form
                    // for the configured NFSe API, and SV falls through to frmNFServico. If the
                    // API is not PlugNotas, ACBr or Focus, no form opens and alt stays false.
                    if (modelo == "55")
                    {
                        var f = new frmNFe(idDFiscal, String.Empty);
                        f.ShowDialog();
                        alt = f.HouveAlteracao;
                    }
                    else if (modelo == "SE")
                    {
                        if (Config.ApiNFSe == ApiNFSe.PlugNotas)
                        {
                            var f = new frmNFSe(idDFiscal);
                            f.ShowDialog();
                            alt = f.HouveAlteracao;
                        }
                        else if (Config.ApiNFSe == ApiNFSe.ACBr)
                        {
                            var f = new frmNFSeACBrAPI(idDFiscal);
                            f.ShowDialog();
                            alt = f.HouveAlteracao;
                        }
                        else if (Config.ApiNFSe == ApiNFSe.Focus)
                        {
                            var f = new frmNFSeFocus(idDFiscal);
                            f.ShowDialog();
                            alt = f.HouveAlteracao;
                        }
                    }
                    else
                    {
                        var f = new frmNFServico(idDFiscal, "PRESTAÇÃO DE SERVIÇOS");
                        f.ShowDialog();
                        alt = f.HouveAlteracao;
                    }

                    // The grid reloads only if the edit form reports a change.
                    if (alt) Carregar();
                }
            }
            catch (Exception erro)
            {
                // Any exception from loading, cloning or the forms is shown as a message instead
                // of propagating.
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void mnuClonar_Click(object sender, EventArgs e) => Clonar();

        private void Contingencia_Click(object sender, EventArgs e)
        {
            var menu = (ToolStripMenuItem)sender;
            // Clicking the item that is already checked unchecks it and clears the filter.
            // Clicking another item unchecks both items, checks the clicked one and sets its
            // filter.
            if (menu.Checked)
            {
                menu.Checked = false;
                sqlFiltroContingencia = string.Empty;
                Carregar();
            }
            else
            {
                mnuTipoContingenciaTodos.Checked = mnuTipoContingenciaPendentes.Checked = false;
                menu.Checked = true;
                if (menu.Name == nameof(mnuTipoContingenciaTodos))
                {
                    // All authorized model 55 or 65 documents with TipoEmissao other than 1. The
                    // pending variant also requires ProtAutorizacao to be null.
                    sqlFiltroContingencia = $"Status = 'AU' AND Modelo IN ('55', '65') AND TipoEmissao != 1";
                }
                else if (menu.Name == nameof(mnuTipoContingenciaPendentes))
                {
                    sqlFiltroContingencia = $"Status = 'AU' AND Modelo IN ('55', '65') AND TipoEmissao != 1 AND ProtAutorizacao IS NULL";
                }
                Carregar();
            }
        }

        private void mnuInutilizarDFe_Click(object sender, EventArgs e)
        {
            var inutilizacoes = new List<DFeInutilizacao>();
            // A row is skipped unless its status is NF, its model is 55 or 65, and it is not
            // RECEBIDO. Each kept row becomes a one-number range. For example, number 120 gives
            // NumeroInicial and NumeroFinal of 120, with the year taken from the emission date and
            // the environment from colHomolog.
            foreach (DataGridViewRow d in dgvRelatDocFiscal.SelectedRows)
            {
                if (d.Cells[colStatus.Name].Value.ToString() != "NF") continue;
                if (!new string[] { "55", "65" }.Contains(d.Cells[colModelo.Name].Value.ToString().Trim())) continue;
                if (d.Cells[colTipo.Name].Value.ToString() == "RECEBIDO") continue;
                inutilizacoes.Add(new DFeInutilizacao
                {
                    Ano = Convert.ToDateTime(d.Cells[colEmissao.Name].Value).Year,
                    Modelo = Convert.ToInt32(d.Cells[colModelo.Name].Value),
                    Serie = Convert.ToInt32(d.Cells[colSerie.Name].Value),
                    NumeroInicial = Convert.ToInt32(d.Cells[colNumero.Name].Value),
                    NumeroFinal = Convert.ToInt32(d.Cells[colNumero.Name].Value),
                    Ambiente = Convert.ToBoolean(d.Cells[colHomolog.Name].Value) ? AmbienteNFe.Homologacao : AmbienteNFe.Producao
                });
            }
            // The dialog opens even when no row qualified. The grid reloads only if the list was
            // non-empty and the dialog reports that something was voided.
            var f = new frmInutilizarDFe() { DFes = inutilizacoes };
            f.ShowDialog();
            if (inutilizacoes.Any() && f.InutilizouAlgum)
            {
                Carregar();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, and the base Dispose always
            // runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Handles the actions of a fiscal document list: it creates, edits, deletes, prints and exports
 * the documents shown in dgvRelatDocFiscal, and colours its rows. Each action reads the selected
 * row's colIdDFiscal and colTipo cells and picks a BLL class and a modal form from them. Each
 * action checks Permissao.Permitir before it changes anything. After a dialog closes, Carregar is
 * called, either every time or only when the form's alterado or HouveAlteracao flag is set. The
 * toolbar buttons built on Load and the menu items lead to the same private methods, and CellClick
 * sets the campo_busca and tipo_Busca fields that FiltrarLocalizar passes on to the grid filter.
 */
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatDocFiscais : UserControl
    {
        /// <summary>
        /// Runs three checks in order before opening frmNFe: Config.UsaNFe must be on, the default
        /// emitter must not be IE-exempt, and INC_NOT_FIS_SAI must be granted. Carregar runs after
        /// the dialog however it was closed, but not when any check fails.
        /// </summary>
        private void NovaNFE()
        {
            if (Config.UsaNFe)
            {
                if (EmitentePadrao.IEIsento)
                {
                    MessageBox.Show("O emitente cadastrado não possui Inscrição Estadual e portanto, não poderá emitir Nota Fiscal Eletrônica.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    if (!Permissao.Permitir("INC_NOT_FIS_SAI")) return;
                    frmNFe frm = new frmNFe();
                    frm.ShowDialog();

                    Carregar();
                }

            }
            else
            {
                MessageBox.Show("O sistema está configurado para não emitir Nota Fiscal Eletrônica.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Opens frmNF for a standalone note once REG_NOT_FIS_AVU is granted, then calls Carregar
        /// whatever the dialog did.
        /// </summary>
        private void NovaNF()
        {
            if (!Permissao.Permitir("REG_NOT_FIS_AVU")) return;
            frmNF frm = new frmNF();
            frm.ShowDialog();

            Carregar();
        }

        /// <summary>
        /// Checks the permission here before the configuration, which is the reverse of NovaNFE's
        /// order, so a user without REG_NOT_FIS_SER never sees a configuration message.
        /// </summary>
        private void NovaNFServico()
        {
            if (!Permissao.Permitir("REG_NOT_FIS_SER")) return;

            if (Config.UsaNFSe)
            {
                // If Config.ApiNFSe matches none of the three compared values, no form opens, yet
                // Carregar below still runs.
                if (Config.ApiNFSe == ApiNFSe.PlugNotas)
                    new frmNFSe().ShowDialog();
                else if (Config.ApiNFSe == ApiNFSe.ACBr)
                    new frmNFSeACBrAPI().ShowDialog();
                else if (Config.ApiNFSe == ApiNFSe.Focus)
                    new frmNFSeFocus().ShowDialog();
            }
            else
            {
                // With NFS-e turned off, the service note is entered through frmNFServico instead
                // of an API-backed form.
                new frmNFServico().ShowDialog();
            }
            
            Carregar();
        }

        /// <summary>
        /// Opens an empty frmNFEntrada and calls Carregar afterwards whether or not anything was
        /// saved.
        /// </summary>
        private void NovaNFF()
        {
            if (!Permissao.Permitir("INC_ALT_NOT_FIS_ENT")) return;
            frmNFEntrada frm = new frmNFEntrada();
            frm.ShowDialog();

            Carregar();
        }

        /// <summary>
        /// Unlike NovaNF and NovaNFF, this method and the two after it call Carregar only when the
        /// form reports alterado, so cancelling the dialog leaves the grid as it is.
        /// </summary>
        private void NovaEE()
        {
            if (!Permissao.Permitir("INC_ALT_NOT_FIS_ENT")) return;
            frmNFEnergia frm = new frmNFEnergia();
            frm.ShowDialog();

            if (frm.alterado)
                Carregar();
        }

        private void NovaTC()
        {
            if (!Permissao.Permitir("INC_ALT_NOT_FIS_ENT")) return;
            frmNFTelefone frm = new frmNFTelefone();
            frm.ShowDialog();

            if (frm.alterado)
                Carregar();
        }

        private void NovaCTe()
        {
            if (!Permissao.Permitir("INC_ALT_NOT_FIS_ENT")) return;
            frmNFTransp frm = new frmNFTransp();
            frm.ShowDialog();

            if (frm.alterado)
                Carregar();
        }

        /// <summary>
        /// Dispatches on the grid's colTipo text first. FRETE, ENERGIA and TELECOM each use their
        /// own BLL class, and every other type is fetched through ObjDF and then routed by Tipo and
        /// Modelo. Any selection count above zero is accepted, and the first selected row is used.
        /// </summary>
        private void Alterar()
        {
            if (dgvRelatDocFiscal.SelectedRows.Count <= 0)
                return;

            // Keeps the current row's position in the shared indice field before any dialog opens.
            indice = dgvRelatDocFiscal.CurrentRow.Index;
            // A null colTipo value would throw on ToString here, before any branch is chosen.
            long idDFiscal = Convert.ToInt64(dgvRelatDocFiscal.SelectedRows[0].Cells["colIdDFiscal"].Value);
            string sTipo = dgvRelatDocFiscal.SelectedRows[0].Cells["colTipo"].Value.ToString();

            // NFC-e is in this exclusion list but has no branch of its own below, so for an NFC-e
            // row Alterar does nothing at all.
            if (!new string[] { "FRETE", "ENERGIA", "TELECOM", "NFC-e" }.Contains(sTipo))
            {
                DocumentosFiscais vDF = ObjDF.Exibir(idDFiscal, false, false);

                // A missing record (for example, deleted from another session) is reported, and
                // Carregar runs so the stale row can be dropped from the grid.
                if (vDF == null)
                {
                    MessageBox.Show("O documento fiscal selecionado não foi encontrado ou foi excluído por outro usuário.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Carregar();

                    return;
                }

                // Only Tipo "N" and "F" open a form. Any other Tipo, such as the "C" coupon type
                // rejected in Excluir, falls through without a message.
                if (vDF.Tipo == "N")
                {
                    if (!Permissao.Permitir("ALT_NOT_FIS_SAI")) return;

                    // Modelo is trimmed before comparison, so a padded value such as "55 " still
                    // reaches frmNFe. Values other than 55, SE and SV go to the generic frmNF
                    // branch.
                    if (vDF.Modelo.Trim() == "55")
                    {
                        frmNFe frm = new frmNFe(vDF, false);
                        frm.ShowDialog();
                        if (frm.HouveAlteracao)
                            Carregar();
                    }
                    else if (vDF.Modelo.Trim() == "SE")
                    {
                        // The same Config.ApiNFSe dispatch as NovaNFServico. Each form receives
                        // the document id and an empty second argument, and Carregar runs only if
                        // HouveAlteracao is set.
                        if (Config.ApiNFSe == ApiNFSe.PlugNotas)
                        {
                            var frm = new frmNFSe(idDFiscal, ""); 
                            frm.ShowDialog();
                            
                            if (frm.HouveAlteracao) 
                              Carregar();
                        }
                        else if (Config.ApiNFSe == ApiNFSe.ACBr)
                        {
                            var frm = new frmNFSeACBrAPI(idDFiscal, "");
                            frm.ShowDialog();
                            
                            if (frm.HouveAlteracao)
                              Carregar();
                        }
                        else if (Config.ApiNFSe == ApiNFSe.Focus)
                        {
                            var frm = new frmNFSeFocus(idDFiscal, "");
                            frm.ShowDialog();
                            
                            if (frm.HouveAlteracao) 
                              Carregar();
                        }
                    }
                    else if (vDF.Modelo.Trim() == "SV")
                    {
                        // The SV model is opened with a fixed description text as the second
                        // argument, without consulting the NFS-e configuration.
                        frmNFServico frm = new frmNFServico(idDFiscal, "PRESTAÇÃO DE SERVIÇOS");
                        frm.ShowDialog();
                        if (frm.HouveAlteracao)
                            Carregar();
                    }
                    else
                    {
                        // The generic branch passes the stored Natureza and checks the form's
                        // alterado flag rather than HouveAlteracao.
                        frmNF frm = new frmNF(idDFiscal, false, vDF.Natureza);
                        frm.ShowDialog();
                        if (frm.alterado)
                            Carregar();
                    }
                }
                else if (vDF.Tipo == "F")
                {
                    // Supplier documents share INC_ALT_NOT_FIS_ENT with the freight, energy and
                    // telecom branches.
                    if (!Permissao.Permitir("INC_ALT_NOT_FIS_ENT")) return;

                    frmNFEntrada frm = new frmNFEntrada(idDFiscal);
                    frm.ShowDialog();
                    if (frm.alterado)
                        Carregar();
                }
            }
            else if (sTipo == "FRETE")
            {
                // Here the existence check comes before the permission check, so a user lacking
                // permission is still told about a deleted record.
                BLLDocumentosFiscaisTransp objBLL = new BLLDocumentosFiscaisTransp();
                DocumentosFiscaisTransp vDF = objBLL.Exibir(idDFiscal);

                if (vDF == null)
                {
                    MessageBox.Show("O documento fiscal selecionado não foi encontrado ou foi excluído por outro usuário.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Carregar();

                    return;
                }

                if (!Permissao.Permitir("INC_ALT_NOT_FIS_ENT")) return;
                var frm = new frmNFTransp(idDFiscal);
                frm.ShowDialog();
                if (frm.alterado)
                    Carregar();
            }
            else if (sTipo == "ENERGIA")
            {
                BLLDocumentosFiscaisEnergia objBLL = new BLLDocumentosFiscaisEnergia();
                DocumentosFiscaisEnergia vDF = objBLL.Exibir(idDFiscal);

                if (vDF == null)
                {
                    MessageBox.Show("O documento fiscal selecionado não foi encontrado ou foi excluído por outro usuário.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Carregar();

                    return;
                }

                if (!Permissao.Permitir("INC_ALT_NOT_FIS_ENT")) return;
                frmNFEnergia frm = new frmNFEnergia(idDFiscal);
                frm.ShowDialog();
                if (frm.alterado)
                    Carregar();
            }
            else if (sTipo == "TELECOM")
            {
                BLLDocumentosFiscaisTele objBLL = new BLLDocumentosFiscaisTele();
                DocumentosFiscaisTele vDF = objBLL.Exibir(idDFiscal);

                if (vDF == null)
                {
                    MessageBox.Show("O documento fiscal selecionado não foi encontrado ou foi excluído por outro usuário.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Carregar();

                    return;
                }

                if (!Permissao.Permitir("INC_ALT_NOT_FIS_ENT")) return;
                frmNFTelefone frm = new frmNFTelefone(idDFiscal);
                frm.ShowDialog();
                if (frm.alterado)
                    Carregar();
            }
        }

        /// <summary>
        /// Requires exactly one selected row, whereas Alterar accepts any positive count. The
        /// general path runs several checks in order (month warning, linked titles, coupon type,
        /// status), then asks for confirmation and permission, then deletes. The three specialised
        /// types skip those checks.
        /// </summary>
        private void Excluir()
        {
            if (dgvRelatDocFiscal.SelectedRows.Count != 1)
                return;

            long idDFiscal = Convert.ToInt64(dgvRelatDocFiscal.SelectedRows[0].Cells["colIdDFiscal"].Value);
            string sTipo = dgvRelatDocFiscal.SelectedRows[0].Cells["colTipo"].Value.ToString();

            // NFC-e is not excluded here, so NFC-e rows take the general ObjDF path.
            if (!new string[] { "FRETE", "ENERGIA", "TELECOM" }.Contains(sTipo))
            {
                DocumentosFiscais vDF = ObjDF.Exibir(idDFiscal, false, false);
                // Unlike Alterar, a vanished document is ignored silently and Carregar is not
                // called.
                if (vDF == null) return;

                // Compares month and year as MMyyyy strings. A note registered on the last day of
                // one month and deleted the next day produces two different strings and triggers
                // the warning, while a note from the first day of the current month does not. The
                // same month in a different year also differs.
                if (vDF.Tipo == "F" && vDF.Cadastro.ToString("MMyyyy") != BLLGeral.DataHoraServidor.ToString("MMyyyy"))
                {
                    if (MessageBox.Show("ATENÇÃO!\n\nVocê está tentando excluir uma nota de entrada, que afetou o estoque em mês diferente do atual.\n\nEste procedimento trará problemas em registros fiscais/contábeis.\n\nTem certeza que deseja excluir esta nota?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
                }

                string sMsg;

                if (vDF.Tipo == "F")
                {
                    BLLTitulos objTit = new BLLTitulos();
                    // A supplier document whose titles are reported by VerTituloDFiscal blocks the
                    // deletion before any confirmation is shown.
                    if (objTit.VerTituloDFiscal(idDFiscal))
                    {
                        sMsg = "ATENÇÃO!\n\nO documento fiscal selecionado possui um ou mais títulos vinculados, que já estão baixados, unificados ou reparcelados.\n\nSerá necessário desfazer as baixas, unificações ou reparcelamentos para concluir a exclusão deste documento.";
                        MessageBox.Show(sMsg, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }
                }

                // Coupon documents are rejected whatever their status.
                if (vDF.Tipo == "C")
                {
                    MessageBox.Show("O Documento Fiscal selecionado é um Cupom Fiscal,\nportanto, não poderá ser excluído.", "Excluíndo Documento Fiscal...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if ((vDF.Status == "AU" || vDF.Status == "CA" || vDF.Status == "PR" || vDF.Status == "DN") && vDF.Tipo != "F")
                {
                    // The status block applies only to documents whose Tipo is not "F", so a
                    // supplier document can be deleted in any status once it passes the checks
                    // above.
                    MessageBox.Show("Não será possível excluir Documento Fiscal\ncom os seguintes status:\n\nAUTORIZADO,\nCANCELADO,\nDENEGADO ou\nEM PROCESSAMENTO.", "Excluíndo Documento Fiscal...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Placeholders: Numero padded to nine digits (123 becomes 000000123), Serie
                    // through Converter.toCodigo with 3, and Cadastro in the "G" general date and
                    // long time format of the current culture.
                    sMsg = "O seguinte documento fiscal será excluído:\n\nNúmero do Documento: {0} Série: {1}\nData do Lançamento: {2}\nDestinatário/Fornecedor: {3}\n\n" +
                         "Confirma a exclusão deste documento fiscal?";

                    // Button2 makes No the default, so pressing Enter on the dialog cancels the
                    // deletion.
                    if (MessageBox.Show(string.Format(sMsg, vDF.Numero.ToString("000000000"),
                       Converter.toCodigo(vDF.Serie, 3),
                       vDF.Cadastro.ToString("G"),
                       vDF.Nome), "Excluíndo Documento Fiscal...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                    try
                    {
                        // The permission code is chosen by Tipo. A refusal returns inside the try,
                        // so neither the delete nor Carregar runs.
                        if (!Permissao.Permitir(vDF.Tipo == "F" ? "EXC_NOT_FIS_ENT" : "EXC_NOT_FIS_EMI")) return;

                        // Supplier documents go through ExcluirNFF, and all other types go through
                        // Excluir with false.
                        if (vDF.Tipo != "F")
                            ObjDF.Excluir(idDFiscal, false);
                        else
                            ObjDF.ExcluirNFF(idDFiscal);

                        // The list is loaded again only after the delete call returns without an
                        // exception, so a failed delete leaves the list as it was.
                        Carregar();
                    }
                    catch (Exception e)
                    {
                        // Any exception from the permission check, the delete or Carregar ends
                        // here, and its Message is appended to the text.
                        MessageBox.Show("Ocorreu um erro ao tentar excluir o Documento Fiscal selecionado.\nA mensagem abaixo foi emitida pelo servidor de dados:\n\n" + e.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Erro ao excluir Documento Fiscal...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else if (sTipo == "FRETE")
            {
                // Freight deletion has no month, title or status checks: only confirmation and the
                // EXC_NOT_FIS_ENT permission stand before objBLL.Excluir.
                BLLDocumentosFiscaisTransp objBLL = new BLLDocumentosFiscaisTransp();
                DocumentosFiscaisTransp vDF = objBLL.Exibir(idDFiscal);
                if (vDF == null) return;

                string sMsg = "O seguinte documento fiscal será excluído:\n\nNúmero do Documento: {0} Série: {1}\nData do Lançamento: {2}\nDestinatário/Fornecedor: {3}\n\n" +
                        "Confirma a exclusão deste documento fiscal?";

                if (MessageBox.Show(string.Format(sMsg, vDF.Numero.ToString("000000000"),
                   Converter.toCodigo(vDF.Serie, 3),
                   vDF.Cadastro.ToString("G"),
                   vDF.Nome), "Excluíndo Documento Fiscal...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                try
                {
                    if (!Permissao.Permitir("EXC_NOT_FIS_ENT")) return;
                    objBLL.Excluir(idDFiscal);

                    Carregar();
                }
                catch (Exception e)
                {
                    MessageBox.Show("Ocorreu um erro ao tentar excluir o Documento Fiscal selecionado.\nA mensagem abaixo foi emitida pelo servidor de dados:\n\n" + e.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Erro ao excluir Documento Fiscal...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (sTipo == "ENERGIA")
            {
                // Same sequence as the freight branch, using the energy BLL class and the same
                // EXC_NOT_FIS_ENT permission.
                BLLDocumentosFiscaisEnergia objBLL = new BLLDocumentosFiscaisEnergia();
                DocumentosFiscaisEnergia vDF = objBLL.Exibir(idDFiscal);
                if (vDF == null) return;

                string sMsg = "O seguinte documento fiscal será excluído:\n\nNúmero do Documento: {0} Série: {1}\nData do Lançamento: {2}\nDestinatário/Fornecedor: {3}\n\n" +
                        "Confirma a exclusão deste documento fiscal?";

                if (MessageBox.Show(string.Format(sMsg, vDF.Numero.ToString("000000000"),
                   Converter.toCodigo(vDF.Serie, 3),
                   vDF.Cadastro.ToString("G"),
                   vDF.Nome), "Excluíndo Documento Fiscal...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                try
                {
                    if (!Permissao.Permitir("EXC_NOT_FIS_ENT")) return;
                    objBLL.Excluir(idDFiscal);

                    Carregar();
                }
                catch (Exception e)
                {
                    MessageBox.Show("Ocorreu um erro ao tentar excluir o Documento Fiscal selecionado.\nA mensagem abaixo foi emitida pelo servidor de dados:\n\n" + e.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Erro ao excluir Documento Fiscal...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (sTipo == "TELECOM")
            {
                // Same sequence as the freight and energy branches, using the telecom BLL class.
                BLLDocumentosFiscaisTele objBLL = new BLLDocumentosFiscaisTele();
                DocumentosFiscaisTele vDF = objBLL.Exibir(idDFiscal);
                if (vDF == null) return;

                // Composite formatting is used here: D9 pads Numero to nine digits as the other
                // branches do, but Serie is shown as stored, without Converter.toCodigo.
                string sMsg = "O seguinte documento fiscal será excluído:\n\n" +
                    string.Format("Número do Documento: {0:D9} Série: {1}\n", vDF.Numero, vDF.Serie) +
                    string.Format("Data do Lançamento: {0:G}\nDestinatário/Fornecedor: {1}\n\n", vDF.Cadastro, vDF.Nome) +
                    "Confirma a exclusão deste documento fiscal?";

                if (MessageBox.Show(sMsg, "Excluíndo Documento Fiscal...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }

                try
                {
                    if (!Permissao.Permitir("EXC_NOT_FIS_ENT")) return;
                    objBLL.Excluir(idDFiscal);

                    Carregar();
                }
                catch (Exception e)
                {
                    MessageBox.Show("Ocorreu um erro ao tentar excluir o Documento Fiscal selecionado.\nA mensagem abaixo foi emitida pelo servidor de dados:\n\n" + e.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Erro ao excluir Documento Fiscal...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// PrepararEstilosParaExportacao runs first so the HTML export sees the prepared grid
        /// styles. The totals list is included only while tabTotais is visible.
        /// </summary>
        private void Imprimir()
        {
            PrepararEstilosParaExportacao();

            Converter.GerarHTML(new DadosGridToHTML
            {
                Dgv = dgvRelatDocFiscal,
                Titulo1 = lblTitulo.Text,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = EmitentePadrao.Dados,
                Totais = tabTotais.Visible ? lvTotais : null,
                LogoTipo = EmitentePadrao.LogoTipo
            });
        }

        /// <summary>
        /// Resizes each column to fit its content one at a time, by index.
        /// </summary>
        private void AjustarColunas()
        {
            foreach (DataGridViewColumn c in dgvRelatDocFiscal.Columns)
                dgvRelatDocFiscal.AutoResizeColumn(c.Index);
        }

        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatDocFiscal, string.Empty);
        }

        /// <summary>
        /// Hides the control and then disposes it. After this call the control and its grid can no
        /// longer be used.
        /// </summary>
        private void Fechar()
        {
            Hide();
            Dispose();
        }

        /// <summary>
        /// Builds the toolbar from pnFerramentas and mnuOpcoes, with every button wired to
        /// ClickBotoes. It then fills the date boxes from server time, using
        /// Config.RelatDiasDocFiscais to set how far back the start date goes (a setting of 30 puts
        /// the start 30 days before today). Carregar is called last, after the period fields have
        /// been set.
        /// </summary>
        private void ctrRelatDocFiscais_Load(object sender, EventArgs e)
        {
            BotoesFormularios Estilo = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            Estilo.CriarBotoes(ClickBotoes);

            cboFiltrarPor.SelectedIndex = 3;

            DateTime dt = BLLGeral.DataHoraServidor;
            txtDataIni.Text = dt.AddDays(Config.RelatDiasDocFiscais * -1).ToShortDateString();
            txtDataFim.Text = dt.ToShortDateString();

            // The dates are read back through the text boxes' Valor and written as yyyyMMdd. The
            // cast to date and between make the range inclusive of both whole days, whatever the
            // time part of Cadastro.
            sqlFiltroPeriodo = string.Format("cast(Cadastro as date) between '{0}' and '{1}'",
                txtDataIni.Valor.ToString("yyyyMMdd"),
                txtDataFim.Valor.ToString("yyyyMMdd"));

            Carregar();
        }

        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        private void mnuExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
        }

        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenColunas();
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }

        private void mnuDisponibilizarEstoque_Click(object sender, EventArgs e)
        {
            DisponibilizarEstoque();
        }

        /// <summary>
        /// Works only on a single selected row whose colTipo text is RECEBIDO, and passes that
        /// row's id to frmNFFDisponibilizar. Any exception, including a failed id conversion, is
        /// shown as a message rather than thrown.
        /// </summary>
        private void DisponibilizarEstoque()
        {
            try
            {
                if (dgvRelatDocFiscal.SelectedRows.Count != 1)
                    return;

                if (dgvRelatDocFiscal.SelectedRows[0].Cells["colTipo"].Value.ToString() != "RECEBIDO")
                {
                    MessageBox.Show("É necessário selecionar um Documento Fiscal de Fornecedor.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                frmNFFDisponibilizar frm = new frmNFFDisponibilizar(Convert.ToInt64(dgvRelatDocFiscal.SelectedRows[0].Cells["colidDFiscal"].Value));
                // The dialog is kept off the taskbar.
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports the grid as displayed, and any error from the export is reported in a message
        /// box.
        /// </summary>
        private void ExportarExcel()
        {
            try
            {
                DataGridViewToExcel Exportar = new DataGridViewToExcel();
                Exportar.ExportToExcel(dgvRelatDocFiscal);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuExportarExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
        }

        /// <summary>
        /// The sender's Tag is compared with menu item names through nameof, so each toolbar button
        /// runs the same method as its menu item. A Tag matching no case does nothing, and a null
        /// Tag would throw on ToString.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            string Botao = ((zFerramentas.zBotao)sender).Tag.ToString();

            switch (Botao)
            {
                case nameof(mnuNovoDocFiscal):
                    Novo();
                    break;
                case nameof(mnuClonar):
                    Clonar();
                    break;
                case nameof(mnuAlterar):
                    Alterar();
                    break;
                case nameof(mnuExcluir):
                    Excluir();
                    break;
                case nameof(mnuDevolucao):
                    Devolucao();
                    break;
                case nameof(mnuImprimir):
                    Imprimir();
                    break;
                case nameof(mnuImprimirDANFE):
                    ImprimirDANFE();
                    break;
                case nameof(mnuTotais):
                    Totais();
                    break;
                case nameof(mnuMDe):
                    MDe();
                    break;
                case nameof(mnuMDFe):
                    MDFe();
                    break;
                case nameof(mnuDisponibilizarEstoque):
                    DisponibilizarEstoque();
                    break;
                case nameof(mnuConfMargemPreco):
                    ConfMargemPreco();
                    break;
                case nameof(mnuPeriodo):
                    Periodo();
                    break;
                case nameof(mnuAjustarColunas):
                    AjustarColunas();
                    break;
                case nameof(mnuGerenciarColunas):
                    GerenColunas();
                    break;
                case nameof(mnuFiltrar):
                    FiltrarDados();
                    break;
                case nameof(mnuExibirNO):
                    ExibirNO();
                    break;
                case nameof(mnuFechar):
                    Fechar();
                    break;
                case nameof(mnuExportaExcel):
                    ExportarExcel();
                    break;
            }
        }

        /// <summary>
        /// Column widths are saved per user, grid and column only while confGrid is true.
        /// IndexOf("x") != 0 skips columns whose names start with x: xcolProtAutorizacao is never
        /// saved, colStatus is.
        /// </summary>
        private void dgvRelatDocFiscal_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (confGrid)
            {
                if (e.Column.Name.IndexOf("x") != 0)
                {
                    BLLDataGridColumns objCol = new BLLDataGridColumns();
                    objCol.GravarLargura(UsuarioAtual.idPessoa, dgvRelatDocFiscal.Name, e.Column.Name, e.Column.Width);
                }
            }
        }

        /// <summary>
        /// Uses the column and value type chosen in CellClick as the search target. CalcularTotais
        /// is passed as a callback only while tabTotais is visible.
        /// </summary>
        private void FiltrarLocalizar()
        {
            Filtrar.DataGrid(dgvRelatDocFiscal, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, tabTotais.Visible ? new Action(CalcularTotais) : null);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        /// <summary>
        /// Every cell of a row looks up that row's colStatus, so the whole row takes the status
        /// colour. Any exception, such as a null cell value on ToString, is swallowed and the cell
        /// keeps its default style.
        /// </summary>
        private void dgvRelatDocFiscal_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                string sStatus = dgvRelatDocFiscal.Rows[e.RowIndex].Cells["colStatus"].Value.ToString();

                if (sStatus == "AU")
                {
                    string prot = dgvRelatDocFiscal.Rows[e.RowIndex].Cells["xcolProtAutorizacao"].Value.ToString();
                    // For AU, DarkGoldenrod marks a row whose emission type is not 1 and which has
                    // no authorization protocol. For example, type 9 with an empty protocol is
                    // goldenrod, while type 1 is green even without a protocol.
                    int emissao = Convert.ToInt32(dgvRelatDocFiscal.Rows[e.RowIndex].Cells["xcolTipoEmissao"].Value);

                    if (emissao != 1 && String.IsNullOrEmpty(prot))
                        e.CellStyle.ForeColor = Color.DarkGoldenrod;
                    else
                        e.CellStyle.ForeColor = Color.Green;
                }
                else if (sStatus == "CA")
                    e.CellStyle.ForeColor = Color.Red;
                else if (sStatus == "PR")
                    e.CellStyle.ForeColor = Color.Blue;
                else if (sStatus == "DN")
                    e.CellStyle.ForeColor = Color.Purple;
                else if (sStatus == "NF")
                {
                    // NF rows are greyed only when an inutilization protocol is present. Otherwise
                    // they keep the default colour.
                    string prot = dgvRelatDocFiscal.Rows[e.RowIndex].Cells["xcolProtInutil"].Value.ToString();
                    if (!String.IsNullOrEmpty(prot))
                        e.CellStyle.ForeColor = Color.DarkGray;
                }
            }
            catch
            {
                // ignora erro
            }
        }

        /// <summary>
        /// Row-header clicks (ColumnIndex -1) are ignored, but a column-header click still sets the
        /// search column. tipo_Busca keeps its previous value when the column has no ValueType.
        /// </summary>
        private void dgvRelatDocFiscal_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            campo_busca = dgvRelatDocFiscal.Columns[e.ColumnIndex].DataPropertyName.ToString();

            if (dgvRelatDocFiscal.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatDocFiscal.Columns[e.ColumnIndex].ValueType.ToString();
        }
    }
}

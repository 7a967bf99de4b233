/*
 * Event handlers and helpers for the MDF-e manifest form. On close, an unfinished manifest can be
 * deleted or kept with its number reserved. Users can unlock the number and authorization-protocol
 * fields, attach notes, averbações, vehicles and trailers, open the XML folder and the public
 * status page, and have the NFe grid totals recalculated. `ExibirLinhaLog` writes progress to the
 * on-screen list and to a monthly log file per manifest. The hub's return and log events are
 * subscribed on load and unsubscribed on close.
 */
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WelvaRa;

namespace GENOMA.UserInterface
{
    public partial class frmMDFe : Form
    {
        private void frmMDFe_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close prompt only appears for a stored record (`idMDFe` above zero) that
            // `PermiteAlterar` still allows editing. When `MF` is null, the null-conditional makes
            // the comparison false and the form closes silently.
            if (MF?.idMDFe > 0 && MF.PermiteAlterar)
            {
                DialogResult result = MessageBox.Show("O MDF-e ainda NÃO foi enviado para SEFAZ.\n\nDeseja manter os dados para continuar a emissão\ndeste manifesto mais tarde?", "Atenção...", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                // Answering No deletes the stored record and lets the close go ahead, which frees
                // the manifest number.
                if (result == DialogResult.No) ExcluirMDFeNaoConcluido();
                else if (result == DialogResult.Cancel) e.Cancel = true;
                else
                {
                    // Cancel on this confirmation keeps the form open; the record is saved with
                    // status "MF" only when OK is pressed.
                    e.Cancel = MessageBox.Show("Você escolheu manter os dados para continuar a emissão do MDF-e mais tarde.\nIsso irá reservar o Número do manifesto, fazendo com que o sistema não utilize esse número em um novo MDF-e.", "Atenção...", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel;
                    // The status is written through `ObjMF.Alterar` only after the user confirms
                    // reserving the number.
                    if (!e.Cancel)
                    {
                        MF.Status = "MF";
                        ObjMF.Alterar(MF);
                    }
                }
            }
        }

        private void ExcluirMDFeNaoConcluido()
        {
            // When `MF` is null this passes 0 to `Excluir`. Resetting `IdMDFe` afterwards stops
            // later code from using the deleted id.
            ObjMF.Excluir(MF?.idMDFe ?? 0);
            IdMDFe = 0;
        }

        private void btNumeroMDFe_Click(object sender, EventArgs e)
        {
            // The chained assignment sets all four controls to the opposite of `txtNumNF`'s
            // current state, so each click toggles between locked and editable.
            this.lblSerieNota.Enabled = this.lblNumeroNota.Enabled = this.txtSerie.Enabled = this.txtNumNF.Enabled = !this.txtNumNF.Enabled;
            if (this.txtNumNF.Enabled) this.txtNumNF.Focus();
        }

        private bool CaminhoPadrao(bool solicitarCaminho)
        {
            // `solicitarCaminho` is passed through to `PrepararPastaXMLs`. The result counts only
            // when it is non-empty and names an existing directory.
            var caminho = BLLNFe.PrepararPastaXMLs(solicitarCaminho, GENOMA.UserInterface.Properties.Resources.LogoNFePadrao);

            if (!string.IsNullOrEmpty(caminho) && Directory.Exists(caminho)) return true;

            MessageBox.Show("É necessário selecionar um local para armazenar os XML's.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }

        private void btAlterarProtocolo_Click(object sender, EventArgs e)
        {
            if (this.MF == null) return;

            // The permission result both enables the save button and unlocks the two fields, so
            // they stay in step.
            bool aceitarEditar = Permissao.Permitir("ProtDFe", true);
            this.btSalvarProtocolo.Enabled =
            this.txtProtocoloAutorizacao.AceitarEditar =
            this.txtDataAutorizacao.AceitarEditar = aceitarEditar;

            if (aceitarEditar)
            {
                // Any "..." text is stripped from the fields before editing.
                this.txtProtocoloAutorizacao.Text = this.txtProtocoloAutorizacao.Text.Replace("...", "");
                this.txtDataAutorizacao.Text = this.txtDataAutorizacao.Text.Replace("...", "");
                this.txtProtocoloAutorizacao.Focus();
            }
        }

        private void btSalvarProtocolo_Click(object sender, EventArgs e)
        {
            if (this.MF == null) return;
            try
            {
                this.MF.ProtAutorizacao = this.txtProtocoloAutorizacao.Text;
                // The date is only replaced when the text parses as a date. Otherwise the previous
                // `AutorizacaoData` is kept and the protocol is still saved.
                if (Verificar.isDate(this.txtDataAutorizacao.Text)) this.MF.AutorizacaoData = Convert.ToDateTime(this.txtDataAutorizacao.Text);

                this.ObjMF.Alterar(this.MF);
                this.btSalvarProtocolo.Enabled =
                this.txtProtocoloAutorizacao.AceitarEditar = false;
            }
            catch (Exception ex)
            {
                // On a failed save the fields stay editable and focus returns to the protocol so
                // the user can correct it.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtProtocoloAutorizacao.Focus();
            }
        }

        private void btCaminhoXML_Click(object sender, EventArgs e)
        {
            try
            {
                // The first five characters of the footer label are dropped and the rest is
                // treated as a file path. Its directory is opened in the shell. A label of five
                // characters or fewer throws, and the catch then hides the button.
                FileInfo fin = new FileInfo(lblRodape.Text.Substring(5, lblRodape.Text.Length - 5));
                Process.Start(fin.Directory.ToString());
            }
            catch
            {
                this.btCaminhoXML.Visible = false;
            }
        }

        private void ExibirLinhaLog(string mensagem, bool salvar = true)
        {
            // Each new line is selected so the list scrolls to the latest entry.
            lbLog.Items.Add("» " + mensagem.Trim());
            lbLog.SelectedIndex = lbLog.Items.Count - 1;
            // `DoEvents` lets the list repaint while a long send is still running on the UI
            // thread.
            Application.DoEvents();

            if (salvar)
            {
                // Logs are grouped by the emission's year and month ("yyyyMM"), under the
                // configured MDF-e log directory.
                string pasta = Path.Combine(Config.GetDFeFileDirectories.LogMDFe, MF.Emissao.ToString("yyyyMM"));

                // A failure to create the folder is ignored. If the folder is still missing, the
                // append below fails too and is swallowed as well.
                try { if (!Directory.Exists(pasta)) Directory.CreateDirectory(pasta); } catch { }
                try
                {
                    // Number and series are zero-padded, so number 123, series 1 gives
                    // "000000123_001.txt".
                    string arquivoLog = Path.Combine(pasta, string.Format("{0:D9}_{1:D3}.txt", MF.Numero, MF.Serie));
                    File.AppendAllText(arquivoLog, $"[{DateTime.Now:G}] [{DFeEventHub.NomeOrigem}] {mensagem}" + Environment.NewLine);
                }
                catch { }
            }
        }

        private void frmMDFe_HelpButtonClicked(object sender, CancelEventArgs e)
           => UserGeral.PedirAjuda.Ajudar();

        private void btObs_Click(object sender, EventArgs e)
        {
            frmObservacoesSelecionar f = new frmObservacoesSelecionar();
            f.ShowDialog();
            if (!string.IsNullOrEmpty(f.obsSelecionada))
            {
                // Picked notes are appended with " | " as separator. For example, "A" plus "B"
                // gives "A | B", and an empty box gets just "B".
                txtInfoComplementar.Text += (string.IsNullOrEmpty(txtInfoComplementar.Text) ? "" : " | ") + f.obsSelecionada;
            }
        }

        private bool SalvarXML(long id, string path)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // `RetornarArquivoXML(id)` supplies the stream that is copied line by line to
                // `path` until `Peek` returns -1.
                StreamReader reader = new StreamReader(ObjMF.RetornarArquivoXML(id));
                StreamWriter escritor = new StreamWriter(path);

                while (!(reader.Peek() == -1))
                {
                    escritor.Write(reader.ReadLine());
                }

                escritor.Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            finally
            {
                // The wait cursor is restored in `finally`, so it resets on both success and
                // error.
                this.Cursor = Cursors.Default;
            }
        }

        private void cboUFFim_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter ('\r') is consumed and focus moves to the add-driver button instead.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.btIncluirCondutor.Focus();
            }
        }

        /// <summary>
        /// Totals are recalculated whenever grid rows are added or removed, whether by code or by
        /// the user.
        /// </summary>
        private void dgvNFes_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) => CalcularItens();
        private void dgvNFes_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) => CalcularItens();

        private void dgvNFes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvNFes.SelectedRows.Count != 1) return;
            AlterarItem();
        }

        private void dgvNFes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                // Edit and delete act only when exactly one row is selected.
                if (this.dgvNFes.SelectedRows.Count != 1) return;
                ExcluirItem();
            }
        }

        /// <summary>
        /// The combo's name is recorded on mouse-down so the shared context-menu handlers know
        /// which combo opened the menu.
        /// </summary>
        private void Combos_MouseDown(object sender, MouseEventArgs e) => Nome_Obj_CtxMenu = ((ComboBox)sender).Name; // Identificar o comboBox

        private void mnuCtxNovo_Click(object sender, EventArgs e)
        {
            frmPessoasVeiculos f;
            // When `IdPessoaVeiculo` is positive, the vehicle form opens for that id. After the
            // form closes, the vehicle lists are reloaded either way.
            if (IdPessoaVeiculo > 0)
                f = new frmPessoasVeiculos(IdPessoaVeiculo);
            else
                f = new frmPessoasVeiculos();

            f.ShowInTaskbar = false;
            f.ShowDialog();
            CarregarListaVeiculos();
        }

        private void mnuCtxAlterar_Click(object sender, EventArgs e)
        {
            // Any combo other than `cboVeiculo` is treated as the trailer combo.
            string tipo = Nome_Obj_CtxMenu == this.cboVeiculo.Name ? "veículo" : "reboque";
            // `&&` binds tighter than `||`, so each check pairs a type with its own combo. Index 0
            // counts as no selection.
            if (tipo == "veículo" && cboVeiculo.SelectedIndex <= 0 || tipo == "reboque" && cboReboque.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário selecionar um " + tipo + " para alteração.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            int idVeiculo = tipo == "veículo" ? ((VeiculosMDFe)cboVeiculo.SelectedItem).idVeiculo : ((VeiculosMDFe)cboReboque.SelectedItem).idVeiculo;

            frmPessoasVeiculos f = new frmPessoasVeiculos(IdPessoaVeiculo, idVeiculo);
            f.ShowInTaskbar = false;
            f.ShowDialog();
            CarregarListaVeiculos();
        }

        private void btConsultar_Click(object sender, EventArgs e)
        {
            if (this.MF != null)
            {
                string url = "https://dfe-portal.svrs.rs.gov.br/mdfe/qrCode?chMDFe={0}&tpAmb={1}";
                // The environment parameter is "2" for homologação and "1" otherwise, and it is
                // placed next to the manifest key in the query string.
                url = string.Format(url, MF.ChaveMDFe, (MF.TpAmb == AmbienteMDFe.Homologacao ? "2" : "1"));

                Process p = new Process();
                // `UseShellExecute` opens the URL with the system's default handler.
                p.StartInfo = new ProcessStartInfo(url) { UseShellExecute = true };

                p.Start();
            }
            else
            {
                MessageBox.Show("MDF-e ainda não enviado para SEFAZ.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btInfoCIOT_Click(object sender, EventArgs e)
        {
            System.Text.StringBuilder text = new System.Text.StringBuilder();

            text.AppendLine("CIOT = Código Identificador da Operação de Transporte");
            text.AppendLine("");
            text.AppendLine("O campo CIOT deve ser preenchido no MDF-e sempre que");
            text.AppendLine("o transportador contratado para realizar a prestação");
            text.AppendLine("de serviço de transporte for enquadrado como");
            text.AppendLine("TAC (Transportador Autônomo de Cargas) ou");
            text.AppendLine("ETC (Empresa de transporte de cargas) equiparado a TAC.");
            text.AppendLine("");
            text.AppendLine("A geração do CIOT é de responsabilidade do contratante");
            text.AppendLine("devendo este código estar contido no documento fiscal");
            text.AppendLine("que acobertar o transporte realizado pelo TAC ou");
            text.AppendLine("ETC equiparado a TAC.");
            text.AppendLine("");
            text.AppendLine("Deseja abrir a página da ANTT sobre o CIOT?");

            // Yes opens the external page about CIOT. No moves focus to the CIOT number field.
            if (MessageBox.Show(text.ToString(), "Sobre o CIOT...", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                Process p = new Process();
                p.StartInfo = new ProcessStartInfo("http://www.antt.gov.br/cargas/arquivos/PEF__Pagamento_Eletronico_de_Frete.html") { UseShellExecute = true };

                p.Start();
            }
            else this.txtCIOT_Numero.Focus();
        }

        private void frmMDFe_Load(object sender, EventArgs e)
        {
            // These subscriptions are paired with the removals in `FormClosed`, so the form stops
            // receiving events once it is closed.
            DFeEventHub.OnRetDFe += On_RetMDFe;
            DFeEventHub.OnLogDFe += On_Log;
        }

        private void frmMDFe_FormClosed(object sender, FormClosedEventArgs e)
        {
            DFeEventHub.OnRetDFe -= On_RetMDFe;
            DFeEventHub.OnLogDFe -= On_Log;
        }

        private void btAverbacaoEditar_Click(object sender, EventArgs e)
        {
            var averbacoesEdit = new frmMDFeAverbacao(this.listAverbacoes.Items.Cast<ListViewItem>().Select(item => item.Text).ToList());
            averbacoesEdit.ShowDialog();

            // A cancelled dialog leaves the current list untouched.
            if (averbacoesEdit.Cancelou) return;

            // The list is rebuilt from the dialog's result, so any entries removed there disappear
            // here too.
            ListarAverbacoes(averbacoesEdit.Averbacoes);
        }

        private void ListarAverbacoes(List<string> aver)
        {
            listAverbacoes.Items.Clear();
            // A null or empty list leaves the control empty after `Clear`.
            if (aver?.Any() == true)
            {
                foreach (var nr in aver)
                {
                    listAverbacoes.Items.Add(nr);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // `components` is released only on an explicit dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}

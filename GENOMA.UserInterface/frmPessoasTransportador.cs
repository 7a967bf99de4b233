/*
 * Handles the transporter and shared person tabs of frmPessoas: vehicles, addresses, references,
 * bank accounts, employment and income, partners, exclusive item prices, tax retention and a CNPJ
 * lookup that fills the form. Most child records hang off Pessoa.idPessoa, so the person must
 * already be stored before they are added; vehicles ask to save first. Edits go through modal
 * dialogs that receive the person's id, and after each dialog closes the list is reloaded from
 * storage through ObjPV or ObjPessoa. The gravar* methods write every control in a panel under the
 * current id, and the Exibir* methods clear a panel and rebuild one control per stored record.
 * IdEndereco, set by the address list's selection, is the address that the edit, map, delete and
 * inactivate actions work on.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

using Modelos = GENOMA.Modelos;
using GENOMA.BLL;
using GENOMA.DAL;
using static GENOMA.Modelos.Enums;
using GENOMA.UserGeral;
using GENOMA.UserInterface.Properties;
using Auxiliar;
using ConsultaPlaca;

namespace GENOMA.UserInterface
{
    partial class frmPessoas
    {
        //*Veículos - INICIO*************************************************************
        private void btVeiculoIncluir_Click(object sender, EventArgs e)
        {
            // A null Pessoa or an id of 0 means the person is not stored yet, and vehicles need a
            // stored owner id.
            if (Pessoa != null && Pessoa.idPessoa > 0)
                NovoVeiculo();
            else
            {
                DialogResult resposta = MessageBox.Show("É necessário gravar os dados do transportador antes de incluir veículos.\nDeseja gravar os dados agora e continuar com a inclusão de veículos?", "Gravação necessária...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Answering anything but Yes cancels the inclusion entirely; nothing is saved.
                if (resposta != DialogResult.Yes)
                    return;

                // NovoVeiculo runs right after gravar and reads Pessoa.idPessoa, so it depends on
                // gravar leaving Pessoa set.
                gravar();
                NovoVeiculo();
            }
        }
        private void NovoVeiculo()
        {
            // Only the owner's id is passed, which opens the dialog for a new vehicle;
            // AlterarVeiculo also passes the vehicle id.
            frmPessoasVeiculos frm = new frmPessoasVeiculos(Pessoa.idPessoa);
            frm.ShowInTaskbar = false;
            // ShowDialog blocks until the dialog closes, so the reload on the next line sees
            // whatever the dialog stored.
            frm.ShowDialog();
            CarregarVeiculos();
        }
        private void CarregarVeiculos()
        {
            // With no person loaded, id 0 is still sent to Relatorio, so the grid is rebound
            // rather than left showing an earlier person's vehicles.
            if (Pessoa != null)
                dgvVeiculos.DataSource = ObjPV.Relatorio(Pessoa.idPessoa);
            else
                dgvVeiculos.DataSource = ObjPV.Relatorio(0);
        }
        /// <summary>
        /// VisibleChanged fires both when the tab is shown and when it is hidden, so the list is
        /// reloaded in both cases.
        /// </summary>
        private void tpTransportador_VisibleChanged(object sender, EventArgs e)
        {
            CarregarVeiculos();
        }
        private void AlterarVeiculo()
        {
            // An empty grid or a grid with no selection returns silently, without a message.
            if (dgvVeiculos.Rows.Count == 0 || dgvVeiculos.SelectedRows.Count == 0)
                return;

            // The grid allows several selected rows, but only one vehicle is edited at a time.
            if (dgvVeiculos.SelectedRows.Count > 1)
            {
                MessageBox.Show("Selecione apenas um veículo por vez, para alteração.", "Seleção inválida...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The vehicle id comes from the "colidVeiculo" cell of the selected row;
            // Convert.ToInt32 throws if that value cannot be converted.
            frmPessoasVeiculos frm = new frmPessoasVeiculos(Pessoa.idPessoa, Convert.ToInt32(dgvVeiculos.SelectedRows[0].Cells["colidVeiculo"].Value));
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            CarregarVeiculos();
        }
        private void btVeiculoAlterar_Click(object sender, EventArgs e)
        {
            AlterarVeiculo();
        }
        /// <summary>
        /// Acts on the selected row, not on e.RowIndex, so double-clicking any cell edits whatever
        /// row is currently selected.
        /// </summary>
        private void dgvVeiculos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            AlterarVeiculo();
        }
        private void btVeiculoExcluir_Click(object sender, EventArgs e)
        {
            // Same selection rules as AlterarVeiculo: silent on no selection, a message on more
            // than one.
            if (dgvVeiculos.Rows.Count == 0 || dgvVeiculos.SelectedRows.Count == 0)
                return;

            if (dgvVeiculos.SelectedRows.Count > 1)
            {
                MessageBox.Show("Selecione apenas um veículo por vez, para exclusão.", "Seleção inválida...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            DialogResult resposta = MessageBox.Show("Deseja realmente excluir o veículo selecionado?", "Excluindo veículo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (resposta != DialogResult.Yes)
                return;

            try
            {
                // The vehicle is deleted in storage first, then the vehicles are listed again from
                // it. If Excluir throws, the row stays.
                ObjPV.Excluir(Convert.ToInt32(dgvVeiculos.SelectedRows[0].Cells["colidVeiculo"].Value));
                CarregarVeiculos();
                // Reached only when Excluir and the reload both succeed.
                MessageBox.Show("Veículo excluído com sucesso!", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception erro)
            {
                // On failure the grid is not reloaded, and the exception text is shown as it is.
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        //*Veículos - FIM***************************************************************

        private void chkInativo_CheckedChanged(object sender, EventArgs e)
        {
            // Only in edit mode, for a stored person who is inactive, does unchecking the box need
            // permission "ATI_CAD_PES_INA"; if it is refused the box is checked again. That change
            // raises this handler once more, but Checked is then true, so it stops there.
            if (TipoAcao == Acao.Alterar)
            {
                if (Pessoa.Inativo)
                {
                    if (!chkInativo.Checked)
                    {
                        if (!Permissao.Permitir("ATI_CAD_PES_INA", true))
                            chkInativo.Checked = true;
                    }
                }
            }
        }
        private void cboIndIEDest_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Chained assignment: index 0 enables both the IE state combo and the IE box, and any
            // other index disables both.
            cboUFIE.Enabled = txtIE.Enabled = cboIndIEDest.SelectedIndex == 0;

            // Disabling clears the IE and its error icon, so no number is kept for a recipient
            // without IE.
            if (txtIE.Enabled == false)
            {
                txtIE.Text = string.Empty;
                eProvider.SetError(txtIE, string.Empty);
            }
            else if (string.IsNullOrEmpty(txtIE.Text) && Pessoa != null)
            {
                cboUFIE.SelectedValue = Pessoa.IEUF;
                txtIE.Text = Pessoa.IE;
                eProvider.SetError(txtIE, string.Empty);
            }
        }
        private void btEnderecoNovo_Click(object sender, EventArgs e)
        {
            // Only the person's id is passed, which opens the dialog for a new address;
            // AlterarEndereco also passes IdEndereco.
            frmPessoasEndereco frm = new frmPessoasEndereco(Pessoa.idPessoa);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            CarregarEnderecos();
        }
        /// <summary>
        /// exibirMensagem is true from the button and false from the list's double-click, so a
        /// double-click with no address chosen does nothing visible.
        /// </summary>
        private void AlterarEndereco(bool exibirMensagem)
        {
            // IdEndereco is set by lvEnderecos_SelectedIndexChanged; 0 or less means no address
            // has been chosen.
            if (IdEndereco > 0)
            {
                frmPessoasEndereco frm = new frmPessoasEndereco(Pessoa.idPessoa, IdEndereco);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
                CarregarEnderecos();
            }
            else
            {
                if (exibirMensagem)
                    MessageBox.Show("É necessário selecionar o endereço que deseja alterar.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void btEnderecoAlterar_Click(object sender, EventArgs e)
        {
            AlterarEndereco(true);
        }
        private void lvEnderecos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a single selection updates IdEndereco. Clearing the selection leaves the
            // previous value, so the buttons keep acting on the last address chosen.
            if (lvEnderecos.SelectedItems.Count == 1)
            {
                string Str = lvEnderecos.SelectedItems[0].Text;
                // The first column's text holds the address id; non-numeric text leaves IdEndereco
                // unchanged.
                if (Verificar.isNumero(Str))
                    IdEndereco = Convert.ToInt32(Str);
            }
        }
        private void lvEnderecos_DoubleClick(object sender, EventArgs e)
        {
            AlterarEndereco(false);
        }
        private void btEnderecoMapa_Click(object sender, EventArgs e)
        {
            try
            {
                if (IdEndereco <= 0)
                {
                    MessageBox.Show("É necessário selecionar o endereço que deseja exibir no mapa.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // The address is read again from storage by person and address id, not taken from
                // the list item.
                Modelos.Enderecos objEndereco = ObjPessoa.ExibirEndereco(Pessoa.idPessoa, IdEndereco);
                // CEP, street, state and city are all required; if any is empty, the map is not
                // opened.
                if (string.IsNullOrEmpty(objEndereco.CEP) || string.IsNullOrEmpty(objEndereco.Logradouro) || string.IsNullOrEmpty(objEndereco.idUF) || string.IsNullOrEmpty(objEndereco.Cidade))
                {
                    string msg = "É mecessário informar:\nCEP, Logradouro, Cidade e Estado para localização no mapa.";
                    // The hint about the number is added only when the number is empty as well.
                    if (string.IsNullOrEmpty(objEndereco.Numero))
                        msg += "\n\nSe desejar uma melhor localização informe também o Número.";
                    MessageBox.Show(msg, "Exibindo mapa...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string Logradouro = string.Empty;
                string Cidade = string.Empty;
                string UF = string.Empty;
                string CEP = string.Empty;
                string Numero = string.Empty;

                System.Text.StringBuilder sbEnd = new System.Text.StringBuilder();
                // The query lists street, city, state, CEP and number, joined by ",+", with spaces
                // turned into '+'. For example, street "Rua A", city "Vila Nova", state "SP", CEP
                // "01000-000" and number "10" give "Rua+A,+Vila+Nova,+SP,+01000000,+10".
                sbEnd.Append("http://maps.google.com.br/maps?q=");
                if (!string.IsNullOrEmpty(objEndereco.Logradouro))
                {
                    Logradouro = objEndereco.Logradouro.Replace(' ', '+');
                    sbEnd.Append(Logradouro + ",+");
                }
                if (!string.IsNullOrEmpty(objEndereco.Cidade))
                {
                    Cidade = objEndereco.Cidade.Replace(' ', '+');
                    sbEnd.Append(Cidade + ",+");
                }
                if (!string.IsNullOrEmpty(objEndereco.idUF))
                {
                    UF = objEndereco.idUF.Replace(' ', '+');
                    sbEnd.Append(UF + ",+");
                }
                // Hyphens are removed from the CEP. The separator after it is added only when a
                // number follows, so the query ends with the CEP or the number.
                if (!string.IsNullOrEmpty(objEndereco.CEP))
                {
                    CEP = objEndereco.CEP.Replace("-", "");
                    if (!string.IsNullOrEmpty(objEndereco.Numero))
                        sbEnd.Append(CEP + ",+");
                    else
                        sbEnd.Append(CEP);
                }
                if (!string.IsNullOrEmpty(objEndereco.Numero))
                {
                    // The number is trimmed but its inner spaces are not replaced, unlike the
                    // other parts.
                    Numero = objEndereco.Numero.Trim();
                    sbEnd.Append(Numero);
                }

                // With UseShellExecute set to true, the URL is handed to the system's default
                // handler rather than run as a program.
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo = new System.Diagnostics.ProcessStartInfo(sbEnd.ToString());
                p.StartInfo.UseShellExecute = true;
                p.Start();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Exibindo Mapa...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Used as the fallback when an address cannot be deleted; it reports its own errors, so
        /// callers need no try block.
        /// </summary>
        private void InativarEndereco()
        {
            try
            {
                BLLEnderecos bll = new BLLEnderecos();
                // Works on the current IdEndereco, which is the address the delete attempt used.
                bll.Inativar(Pessoa.idPessoa, IdEndereco, true);
                CarregarEnderecos();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void btEnderecoExcluir_Click(object sender, EventArgs e)
        {
            // The same "no address chosen" rule as the map and edit actions.
            if (IdEndereco <= 0)
            {
                MessageBox.Show("É necessário selecionar o endereço que deseja excluir.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            DialogResult resposta = MessageBox.Show("Deseja realmente excluir o endereço selecionado?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (resposta != DialogResult.Yes)
                return;

            try
            {
                // If the delete succeeds, the list is reloaded with no success message, unlike
                // vehicle deletion.
                ObjPessoa.ExcluirEndereco(Pessoa.idPessoa, IdEndereco);
                CarregarEnderecos();
            }
            catch (Exception erro)
            {
                // An exception whose text contains "FK_" is treated as a foreign-key violation,
                // meaning other records still point at the address; the user can inactivate it
                // instead. Any other error is just shown.
                if (erro.Message.Contains("FK_"))
                {
                    resposta = MessageBox.Show("O endereço que deseja excluir está vinculado a\noutros registros no sistema.\n\nDeseja inativar este endereço?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (resposta != DialogResult.Yes)
                        return;

                    // Runs only after a second Yes; No leaves the address untouched.
                    InativarEndereco();
                }
                else
                    MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void chkMensagensTituloBaixa_CheckedChanged(object sender, EventArgs e)
        {
            // When the box is unchecked, the text box is disabled, so the Focus call has no
            // effect.
            lblMensagemTitulo.Enabled = txtMensagemTitulo.Enabled = chkMensagensTituloBaixa.Checked;
            txtMensagemTitulo.Focus();
        }
        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btImprimir_Click(object sender, EventArgs e)
        {
            // A PNG named foto.png is written into the application's startup folder before
            // Imprimir is called, using the stored photo if there is one.
            if (Pessoa.Foto != null)
            {
                Pessoa.Foto.Save(Application.StartupPath + "\\foto.png", System.Drawing.Imaging.ImageFormat.Png);
            }
            else
            {
                // Fallback order: UserNone first, replaced by UserNoneF when Sexo is not "M", then
                // by UserNoneI when Pessoa.Pessoa is not "F". The last test wins, so Sexo "F" with
                // Pessoa "J" gives UserNoneI.
                Image img = Resources.UserNone;
                if (Pessoa.Sexo != "M")
                    img = Resources.UserNoneF;
                if (Pessoa.Pessoa != "F")
                    img = Resources.UserNoneI;
                img.Save(Application.StartupPath + "\\foto.png", System.Drawing.Imaging.ImageFormat.Png);
            }

            ObjPessoa.Imprimir(Pessoa.idPessoa);
        }
        /// <summary>
        /// Holds the CNPJ text last sent to the lookup, so the same text is not queried twice in a
        /// row.
        /// </summary>
        string UltimoCNPJConsultado { get; set; }
        private async void Buscar(string cnpj)
        {
            // Compares the text box, not the parameter; the only caller shown passes the text box,
            // so both are the same.
            if (txtCNPJ.Text == UltimoCNPJConsultado)
                return;

            // Set before the await, so a second click during a request returns at once. It is also
            // set when the lookup fails, so retrying the same CNPJ is skipped until the text
            // changes.
            UltimoCNPJConsultado = txtCNPJ.Text;
            // await resumes on the UI thread in WinForms, so the controls below can be set
            // directly.
            PersonResult result = await CNPJs.BuscarCNPJ(cnpj);
            // 429 is the HTTP "too many requests" status; the service's message is shown with
            // advice about the query limit.
            if (result.Response.Code == 429)
            {
                string mensagem = result.Response.Message + "\n\nEntre em contato com o suporte da BRIVILIA para configurar gratuitamente um limite maior de consultas.";
                MessageBox.Show(mensagem, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Any other status besides 200 shows the service's message, and no field is changed.
            if (result.Response.Code != 200)
            {
                MessageBox.Show(result.Response.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            txtNome.Text = result.Person.Nome;
            txtFantasia.Text = result.Person.Fantasia;
            txtTelefoneCom.Text = result.Person.TelefoneCom;
            txtTelefoneRes.Text = result.Person.TelefoneRes;
            txtEmail.Text = result.Person.Email;
            txtHomePage.Text = result.Person.URL;
            cboUFIE.SelectedValue = result.Person.IEUF;

            // The address editor is taken as the first child of pnEndereco; the cast throws if
            // another control comes first.
            ControleEndereco controle = (ControleEndereco)pnEndereco.Controls[0];
            controle.ExibirInfo(result.Person.EnderecoCobranca);

            // IndIEDest 1 maps to index 0, the entry that enables the IE fields; any other value
            // maps to index 2. Setting SelectedIndex in code does not raise
            // SelectionChangeCommitted, so the enabling is done explicitly on the next two lines.
            cboIndIEDest.SelectedIndex = result.Person.IndIEDest == 1 ? 0 : 2;
            cboUFIE.Enabled = result.Person.IndIEDest == 1;
            txtIE.Enabled = result.Person.IndIEDest == 1;
            cboUFIE.SelectedValue = result.Person.IEUF;
            txtIE.Text = result.Person.IE;
            txtCNAE.Text = result.Person.CNAE;
            // ExibirSocios does not clear pnSocio, so the partners returned here are added below
            // any already shown.
            ExibirSocios(result.Socios);

            // When the lookup returns an IE that is not active, a note with the current date and
            // time is appended to the notes box. The line break is added first only if the notes
            // already hold text.
            if (!string.IsNullOrEmpty(result.Person.IE) && !result.EnabledIE)
            {
                string mensagem = (string.IsNullOrEmpty(txtObs.Text) ? string.Empty : Environment.NewLine) + "A Inscrição Estadual " + result.Person.IE + " não está ativa.";
                txtObs.Text += mensagem + string.Format("{0}Consulta realizada em {1:G}", Environment.NewLine, DateTime.Now);
                MessageBox.Show(mensagem, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        private void lblCNPJ_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => Buscar(txtCNPJ.Text);
        private void btCadeadoTabelaPreco_Click(object sender, EventArgs e)
        {
            // A lock toggle: locking the price table needs no permission, while unlocking needs
            // "ATR_TAB_PRE_CLI".
            if (cboTabelaPreco.Enabled)
            {
                cboTabelaPreco.Enabled = false;
            }
            else
            {
                if (Permissao.Permitir("ATR_TAB_PRE_CLI", true))
                    cboTabelaPreco.Enabled = true;
            }
        }
        private void ChkPrazos_CheckedChanged(object sender, EventArgs e)
        {
            // When the box is checked, the days to first due date no longer apply, so the field is
            // disabled and cleared.
            lblQtdDias1Vencto.Enabled = txtQtdDias1Vencto.Enabled = !chkPrazos.Checked;
            if (chkPrazos.Checked)
                txtQtdDias1Vencto.Text = string.Empty;
        }
        private void btCadeadoDescAuto_Click(object sender, EventArgs e)
        {
            // All three controls take the permission result, so a refusal disables them even if
            // they were enabled before.
            lblDescAuto.Enabled = txtDescAuto.Enabled = chkDescAutoFinanc.Enabled = Permissao.Permitir("GER_DES_AUT_CLI", true);
            txtDescAuto.Focus();
        }
        private void btAddRefComercial_Click(object sender, EventArgs e)
        {
            // With Dock Top, docking follows reverse z-order, so BringToFront places the new
            // control below those already in the panel.
            controleRefComercial controle = new controleRefComercial();
            pnRefComercial.Controls.Add(controle);
            controle.Dock = DockStyle.Top;
            controle.Show();
            controle.BringToFront();
        }
        private void btAddRefPessoal_Click(object sender, EventArgs e)
        {
            controleRefPessoal controle = new controleRefPessoal();
            pnRefPessoal.Controls.Add(controle);
            controle.Dock = DockStyle.Top;
            controle.Show();
            controle.BringToFront();
        }
        /// <summary>
        /// Each panel is enumerated as a single control type, so any other kind of child in these
        /// panels would make the cast throw. Every control stores its own data under the current
        /// person id.
        /// </summary>
        private void gravarReferencias()
        {
            foreach (controleRefComercial controle in pnRefComercial.Controls)
                controle.Gravar(Pessoa.idPessoa);

            foreach (controleRefPessoal controle in pnRefPessoal.Controls)
                controle.Gravar(Pessoa.idPessoa);
        }
        private void ExibirRefReferencias()
        {
            // The panels are emptied first so that reloading does not duplicate controls.
            while (pnRefPessoal.Controls.Count > 0)
                pnRefPessoal.Controls.Remove(pnRefPessoal.Controls[0]);

            while (pnRefComercial.Controls.Count > 0)
                pnRefComercial.Controls.Remove(pnRefComercial.Controls[0]);

            // A null result leaves both panels empty.
            List<Modelos.PessoasReferencias> PessoasReferencias = ObjPessoa.ExibirPessoasReferencias(Pessoa.idPessoa);
            if (PessoasReferencias != null)
            {
                foreach (Modelos.PessoasReferencias pr in PessoasReferencias)
                {
                    // Each reference goes to the panel matching its Tipo; a reference of any other
                    // Tipo is not shown.
                    if (pr.Tipo == Modelos.PessoaTipoRefencia.Pessoal)
                    {
                        controleRefPessoal controle = new controleRefPessoal(pr);
                        pnRefPessoal.Controls.Add(controle);
                        controle.Dock = DockStyle.Top;
                        controle.Show();
                        controle.BringToFront();
                    }

                    if (pr.Tipo == Modelos.PessoaTipoRefencia.Comercial)
                    {
                        controleRefComercial controle = new controleRefComercial(pr);
                        pnRefComercial.Controls.Add(controle);
                        controle.Dock = DockStyle.Top;
                        controle.Show();
                        controle.BringToFront();
                    }
                }
            }
        }
        private void btAddConta_Click(object sender, EventArgs e)
        {
            controlePessoaConta controle = new controlePessoaConta();
            pnConta.Controls.Add(controle);
            controle.Dock = DockStyle.Top;
            controle.Show();
            controle.BringToFront();
        }
        /// <summary>
        /// The same pattern as gravarReferencias: each account control stores itself under the
        /// current person id.
        /// </summary>
        private void gravarContas()
        {
            foreach (controlePessoaConta controle in pnConta.Controls)
                controle.Gravar(Pessoa.idPessoa);
        }
        private void ExibirContas()
        {
            // Cleared first so that reloading does not duplicate accounts; a null list leaves the
            // panel empty.
            while (pnConta.Controls.Count > 0)
                pnConta.Controls.Remove(pnConta.Controls[0]);

            List<Modelos.PessoasContas> PessoasContas = ObjPessoa.ExibirPessoasContas(Pessoa.idPessoa);
            if (PessoasContas != null)
            {
                foreach (Modelos.PessoasContas pc in PessoasContas)
                {
                    controlePessoaConta controle = new controlePessoaConta(pc);
                    pnConta.Controls.Add(controle);
                    controle.Dock = DockStyle.Top;
                    controle.Show();
                    controle.BringToFront();
                }
            }
        }
        private void gravarEmpregoRenda()
        {
            try
            {
                // When every field is empty and the income is zero or less, the stored complement
                // is deleted instead of saving an empty record.
                if (string.IsNullOrEmpty(txtLocalTrabalho.Text) && string.IsNullOrEmpty(txtEndereco.Text) && string.IsNullOrEmpty(txtProfissao.Text) && string.IsNullOrEmpty(txtTelefones.Text) && string.IsNullOrEmpty(txtAdmissao.Text) && txtRendaMensal.Valor <= 0)
                    ObjPessoa.ExcluirPessoasComplementos(Pessoa.idPessoa);
                else
                {
                    Modelos.PessoasComplementos PessoaComp = new Modelos.PessoasComplementos();
                    PessoaComp.LocalTrabalho = txtLocalTrabalho.Text;
                    PessoaComp.Endereco = txtEndereco.Text;
                    PessoaComp.Profissao = txtProfissao.Text;
                    PessoaComp.Telefones = txtTelefones.Text;
                    PessoaComp.RendaMensal = txtRendaMensal.Valor;
                    // An empty admission date is stored as null rather than read from the box.
                    if (!string.IsNullOrEmpty(txtAdmissao.Text))
                        PessoaComp.Admissao = txtAdmissao.Valor;
                    else
                        PessoaComp.Admissao = null;
                    PessoaComp.idPessoa = Pessoa.idPessoa;
                    ObjPessoa.IncluirAlterar(PessoaComp);
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void ExibirEmpregoRenda()
        {
            // When no complement is stored, the fields keep whatever they already show.
            Modelos.PessoasComplementos PessoasComp = ObjPessoa.ExibirPessoasComplementos(Pessoa.idPessoa);
            if (PessoasComp != null)
            {
                txtLocalTrabalho.Text = PessoasComp.LocalTrabalho;
                txtEndereco.Text = PessoasComp.Endereco;
                txtProfissao.Text = PessoasComp.Profissao;
                txtTelefones.Text = PessoasComp.Telefones;
                if (PessoasComp.Admissao != null)
                    txtAdmissao.Text = PessoasComp.Admissao.Value.ToShortDateString();
                else
                    txtAdmissao.Text = string.Empty;
                // Shown with two decimal places in the current culture, e.g. 1500 becomes
                // "1,500.00" under an English culture.
                txtRendaMensal.Text = PessoasComp.RendaMensal.ToString("N2");
            }
        }
        private void btAddSocio_Click(object sender, EventArgs e)
        {
            controlePessoaSocio controle = new controlePessoaSocio();
            pnSocio.Controls.Add(controle);
            controle.Dock = DockStyle.Top;
            controle.Show();
            controle.BringToFront();
        }
        private void gravarSocios()
        {
            foreach (controlePessoaSocio controle in pnSocio.Controls)
                controle.Gravar(Pessoa.idPessoa);
        }
        /// <summary>
        /// Clears pnSocio and returns the stored partners; the caller then passes the list to
        /// ExibirSocios, which adds controls without clearing.
        /// </summary>
        private List<Modelos.PessoasSocios> BuscaSocios()
        {
            while (pnSocio.Controls.Count > 0)
                pnSocio.Controls.Remove(pnSocio.Controls[0]);

            return ObjPessoa.ExibirPessoasSocio(Pessoa.idPessoa);
        }
        private void ExibirSocios(List<Modelos.PessoasSocios> pSocios)
        {
            if (pSocios != null)
            {
                foreach (Modelos.PessoasSocios pc in pSocios)
                {
                    controlePessoaSocio controle = new controlePessoaSocio(pc) { Dock = DockStyle.Top };
                    pnSocio.Controls.Add(controle);
                    controle.Show();
                    controle.BringToFront();
                }
            }
        }
        private void chkPrecosExclusivos_CheckedChanged(object sender, EventArgs e)
        {
            // The exclusive items tab is shown only while the box is checked.
            tpItens.PageVisible = chkPrecosExclusivos.Checked;
        }
        private void btIncluirItem_Click(object sender, EventArgs e)
        {
            // Permission is checked before the dialog opens. The dialog receives dgvItens itself,
            // and no reload follows here, unlike deletion.
            if (!Permissao.Permitir("GER_CLI_COM_PRE_EXC", true))
                return;

            frmPessoaItem frm = new frmPessoaItem(Pessoa.idPessoa, dgvItens);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
        }
        private void btAlterarItem_Click(object sender, EventArgs e)
        {
            // The selection is checked before the permission, so the permission prompt appears
            // only when a single row is selected.
            if (dgvItens.SelectedRows.Count != 1)
            {
                MessageBox.Show("É necessário selecionar um item para alteração.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (!Permissao.Permitir("GER_CLI_COM_PRE_EXC", true))
                return;

            // The key and price are read from the selected row's cells; a cell that cannot be
            // converted throws before the dialog opens.
            Modelos.PessoasItens objPessoaItem = new Modelos.PessoasItens
            {
                idPessoa = Pessoa.idPessoa,
                idCodBarras = Convert.ToInt32(dgvItens.SelectedRows[0].Cells["xcolidCodBarras"].Value),
                idItem = Convert.ToInt64(dgvItens.SelectedRows[0].Cells["colidItem"].Value),
                Valor = Convert.ToDecimal(dgvItens.SelectedRows[0].Cells["colPreco"].Value)
            };
            frmPessoaItem frm = new frmPessoaItem(objPessoaItem, dgvItens);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
        }
        private void dgvItens_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // The count label follows the grid after each addition; RowsRemoved does the same
            // after removals.
            lblQtdItens.Text = dgvItens.Rows.Count.ToString();
        }
        private void dgvItens_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            lblQtdItens.Text = dgvItens.Rows.Count.ToString();
        }
        private void btExcluirItem_Click(object sender, EventArgs e)
        {
            if (dgvItens.SelectedRows.Count != 1)
            {
                MessageBox.Show("É necessário selecionar um item para exclusão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Confirmation comes before the permission check, so a refused permission still
            // follows a Yes.
            DialogResult resposta = MessageBox.Show("Confirma a exclusão do item selecionado?", "Excluindo item...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (resposta != DialogResult.Yes)
                return;

            if (!Permissao.Permitir("GER_CLI_COM_PRE_EXC", true))
                return;

            Modelos.PessoasItens objPessoaItem = new Modelos.PessoasItens
            {
                idPessoa = Pessoa.idPessoa,
                idCodBarras = Convert.ToInt32(dgvItens.SelectedRows[0].Cells["xcolidCodBarras"].Value),
                idItem = Convert.ToInt64(dgvItens.SelectedRows[0].Cells["colidItem"].Value),
                Valor = Convert.ToDecimal(dgvItens.SelectedRows[0].Cells["colPreco"].Value)
            };

            try
            {
                ObjPessoa.ExcluirPessoaItem(objPessoaItem);
                // The grid is reloaded only after a successful delete; on error it keeps the old
                // rows.
                CarregarItensExclusivos();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void gravarRetemTributos()
        {
            // When xRetemTributos is true, the record is built from the tab's fields, kept in
            // Pessoa.RetemTributos and then stored; when it is false, the stored record is
            // deleted.
            if (Pessoa.xRetemTributos)
            {
                Pessoa.RetemTributos = new Modelos.PessoasRetemTributos
                {
                    idPessoa = Pessoa.idPessoa,
                    pRetPIS = txtPercRetPIS.Valor,
                    pRetCOFINS = txtPercRetCOFINS.Valor,
                    pRetCSLL = txtPercRetCSLL.Valor,
                    pRetIRRF = txtPercRetIRRF.Valor,
                    pRetPrev = txtPercRetINSS.Valor,
                    pRetPIS_servico = txtPercRetPIS_servico.Valor,
                    pRetCOFINS_servico = txtPercRetCOFINS_servico.Valor,
                    pRetCSLL_servico = txtPercRetCSLL_servico.Valor,
                    pRetIRRF_servico = txtPercRetIRRF_servico.Valor,
                    pRetPrev_servico = txtPercRetINSS_servico.Valor,
                    InfComplementarNFe = txtInfComplementarNFe.Text,
                    InfComplementarNFSe = txtInfComplementarNFSe.Text,
                    IND_DEC = RetornarValor(cboIND_DEC),
                    IND_NAT_REC = RetornarValor(cboIND_NAT_REC),
                    IND_NAT_RET = RetornarValor(cboIND_NAT_RET),
                    COD_REC = txtCOD_REC.Text
                };
                ObjPessoa.Gravar(Pessoa.RetemTributos);
            }
            else
            {
                ObjPessoa.ExcluirPessoasRetemTributos(Pessoa.idPessoa);
            }
        }
        private void cboUFIE_SelectedValueChanged(object sender, EventArgs e)
        {
            // Keeps the IE box's UF property in step with the chosen state.
            txtIE.UF = cboUFIE.Text;
        }
        private void chkRetemTributos_CheckedChanged(object sender, EventArgs e)
        {
            tpRetemTributos.PageVisible = chkRetemTributos.Checked;
        }
        private void btCadeadoSituacao_Click(object sender, EventArgs e)
        {
            // One permission check decides all three: the lock button is hidden when access is
            // granted, the inactive box is enabled, and the client-only panel is enabled only if
            // the person is also marked as a client.
            bool permitirDesbloquear = Permissao.Permitir("ALT_SIT_CLI", true);
            btCadeadoSituacao.Visible = !permitirDesbloquear;
            chkInativo.Enabled = permitirDesbloquear;
            pnExclusivoCliente.Enabled = chkCliente.Checked && permitirDesbloquear;
        }
        protected override void Dispose(bool disposing)
        {
            // components is disposed only during explicit disposal, not when disposing is false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Drives the electronic invoice (NF-e, model "55") editing form by keeping its menus, tabs and
 * SEFAZ fields in step with the note's status. The form state it shares is the current document
 * `DF`, the last reply `DFeRet`, `Status`, `Ambiente` and `IdDF`. Replies from the NF-e service
 * object arrive through `On_RetDFe`, which may replace `DF` and then calls `statusNFe` to reset
 * the menus. Item editing always saves the note first, opens the item dialog, then reloads the
 * grid from the database and recalculates the totals. Cancelling, correction letters, status
 * queries and number voiding go to a new service object built around `DF`.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using zFerramentas;
using Brivilia.GenomaNFe.NFeXml.Implementacao;
using Auxiliar;
using WelvaRa;


namespace GENOMA.UserInterface
{
    public partial class frmNFe : Form
    {
        #region Statemachine

        /// <summary>
        /// Maps a status to menu enablement, cursor and SEFAZ fields. A status of 0 is stored as
        /// NF, but every test below still uses the raw argument.
        /// </summary>
        private void statusNFe(StatusNotasFiscais status)
        {
            Status = status == 0 ? StatusNotasFiscais.NF : status;
            mnuNovo.Enabled = true;
            // Shows the wait cursor only when every bit of `status` lies inside the mask
            // NotaEmEspera | Rejeitado and the status isn't NaoConfigurado. `HasFlag(status)` is
            // true when all bits of `status` are set in the mask.
            Cursor = (status == StatusNotasFiscais.NaoConfigurado || !(StatusNotasFiscais.NotaEmEspera | StatusNotasFiscais.Rejeitado).HasFlag(status)) ? Cursors.Default : Cursors.WaitCursor;
            // Authorization fields are filled only when `DF` has a protocol. Otherwise they keep
            // whatever text they already had and are not cleared.
            if (!string.IsNullOrEmpty(this.DF?.ProtAutorizacao))
            {
                txtLote.Text = DF.Lote;
                txtVerAplic.Text = DF.verAplic;
                txtProtocoloAutorizacao.Text = DF.ProtAutorizacao;
                txtDataAutorizacao.Text = DF.DataAutorizacao?.ToShortDateString();
            }
            if (!string.IsNullOrEmpty(this.DF?.ProtCancelamento))
            {
                txtProtocoloCancelamento.Text = DF.ProtCancelamento;
                txtDataCancelamento.Text = DF.DataCancelamento?.ToShortDateString();
            }

            // In the Cancelada branch only the listed menus are switched off. E-mail, WhatsApp,
            // boleto and duplicate menus keep their earlier state.
            if (status != StatusNotasFiscais.Cancelada)
            {
                // Sending and editing are allowed when the status bits fall inside the
                // NotaPodeSerEnviada mask.
                mnuEnviarNotaSefaz.Enabled = mnuAlterar.Enabled = StatusNotasFiscais.NotaPodeSerEnviada.HasFlag(status);
                mnuSalvarXML.Enabled = (StatusNotasFiscais.Autorizada | StatusNotasFiscais.Denegada | StatusNotasFiscais.Cancelada).HasFlag(status);
                mnuEnviarEmail.Enabled = mnuImprimirDANFE.Enabled = mnuConsultaSituacao.Enabled = status == StatusNotasFiscais.Autorizada || status == StatusNotasFiscais.Denegada;
                // These actions need exactly Autorizada. Denegada only gets e-mail, DANFE and the
                // status query from the line above.
                mnuEnviarWhats.Enabled = mnuImpDuplicatas.Enabled = mnuCancelarNFe.Enabled = mnuGerarBoleto.Enabled = mnuMDFe.Enabled = mnuCCe.Enabled = status == StatusNotasFiscais.Autorizada;
            }
            else
            {
                mnuEnviarNotaSefaz.Enabled = mnuAlterar.Enabled = mnuGravar.Enabled = mnuSalvarXML.Enabled = mnuImprimirDANFE.Enabled = mnuConsultaSituacao.Enabled = mnuCancelarNFe.Enabled = mnuMDFe.Enabled = mnuCCe.Enabled = false;
            }
            // Runs after every Enabled flag has been set, so the toolbar helper reads the final
            // menu state.
            BotoesFormularios Botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            Botoes.AlterarEnabled();
        }


        /// <summary>
        /// Reloads the correction letters of the current note. The CCe tab stays visible only when
        /// the list is non-null and has at least one entry.
        /// </summary>
        private void ListarCCe()
        {
            List<CCe> lstCCe = ObjDF.ListarCCe(DF.idDFiscal);
            dgvCCe.DataSource = lstCCe;
            tpCCe.PageVisible = lstCCe == null ? false : lstCCe.Any();
        }

        /// <summary>
        /// Handles a reply from the NF-e service. A null reply is ignored. When the reply carries a
        /// note, `DF` is replaced by it, and the reply is kept in `DFeRet` before branching on the
        /// event and its code.
        /// </summary>
        private void On_RetDFe(object sender, DFeRetorno e)
        {
            if (e == null)
                return;
            if (e.NF != null)
                DF = e.NF;
            DFeRet = e;

            // Only a letter SEFAZ registered (135, 136) is printed and e-mailed; any other answer
            // goes on as a plain reply.
            if (e.Evento == TpEvento.CartaCorrecao && new[] { 135, 136 }.Contains(e.Codigo))
            {
                // Relists the letters so the grid and tab show the one just registered.
                ListarCCe();
                if (e.ExisteXML)
                {
                    ObjDF.ImprimirCCe(DF.idDFiscal, true, e.PathPDF);

                    // The letter is e-mailed only to the note's single `DF.Email` address, with
                    // its XML, PDF and protocol.
                    List<string> emailCce = new List<string> { DF.Email };
                    EnviarCCePorEmail(e.PathXML, e.PathPDF, e.Protocolo, emailCce);
                }
                else
                {
                    MessageBox.Show("A Carta de Correção Eletrônica foi registrada com sucesso na SEFAZ!\n\nPor algum motivo o arquivo XML da CCe não pôde ser gravado no caminho informado ao sistema. E portanto, o sistema não conseguirá enviá-lo por email.\nProvavelmente, não há permissão para gravação em seu disco.\n\nEntre em contato com o suporte técnico para melhor verificação.", "Erro com o arquivo XML...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Without the XML file the letter is still printed, but no e-mail is sent.
                    ObjDF.ImprimirCCe(DF.idDFiscal, true, e.PathPDF);
                }
            }
            else
            {

                // Outside the correction-letter path, codes 128 and 135 start a status query of
                // the sent note. `statusNFe` is not called on this path.
                if (new[] { 128, 135 }.Contains(e.Codigo))
                {
                    new BriviliaNFeNFCe(this.DF).ConsultarStatusEnviada();
                }
                else
                {
                    // Codes 100 and 150 show the protocol message. Unless the reply came from a
                    // plain status query, the DANFE PDF is built when it is missing and the note
                    // may be e-mailed.
                    if (new[] { 100, 150 }.Contains(e.Codigo))
                    {
                        MessageBox.Show(e.MensagemProt, "Emissor de NF-e...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        if (!e.ApenasConsultaStatus)
                        {
                            if (!e.ExistePDF)
                            {
                                // Renders the DANFE from the XML at `e.PathXML` into `e.PathPDF`,
                                // using the default issuer.
                                NFeXml nfeXml = new NFeXml(Util.EmitentePadrao);
                                nfeXml.GerarDANFE(e.PathXML, e.PathPDF);
                            }

                            // Automatic e-mail goes to every address in `DadosPessoa.Emails` only
                            // when the `NFeAutoEmail` setting is on.
                            if (Util.Config.NFeAutoEmail)
                                this.EnviarEmail(this.DadosPessoa.Emails, false);
                        }
                    }
                    else if (new[] { 101, 151 }.Contains(e.Codigo))
                    {
                        MessageBox.Show(e.MensagemProt, "Emissor de NF-e...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Applied to every code that is neither 128 nor 135, including codes not
                    // listed above, which show no message.
                    statusNFe(e.StatusWrapper);
                }
            }
            // Runs for every non-null reply. It resets the cursor to Default even if `statusNFe`
            // just chose the wait cursor.
            progressBar.Visible = false;
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Log lines raised by the service are shown through `ExibirLinhaLog`, with false as its
        /// second argument.
        /// </summary>
        private void On_Log(object sender, string e) => ExibirLinhaLog(e, false);
        #endregion Statemachine


        /// <summary>
        /// Picks the carrier whose CPF/CNPJ equals the default issuer's CNPJ. When the lookup
        /// returns null or nothing, SelectedValue is set to 0.
        /// </summary>
        private void SelecionarTransportadorPadrao()
        {
            var pessoas = ObjP.ExibirPorCPFCNPJ(Util.EmitentePadrao.CNPJ, false);
            cboTransportador.SelectedValue = pessoas?.FirstOrDefault()?.idPessoa ?? 0;
            cboTranspCFOP.SelectedValue = 5359;  //padrão transportadora
        }

        /// <summary>
        /// When the main DFe directory is empty or missing, `CaminhoPadrao` is asked for one, and
        /// the form closes if it returns false.
        /// </summary>
        private void frmNFe_Shown(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Util.Config.GetDFeFileDirectories.Principal) || !Directory.Exists(Util.Config.GetDFeFileDirectories.Principal))
            {
                bool resDialog = this.CaminhoPadrao(false);
                if (!resDialog)
                    this.Close();
            }
            // Outside the normal regime the tax-code column reads CSOSN.
            if (Util.EmitentePadrao.RegimeTributario != RegimeTributarioPessoaJuridica.RegimeNormal)
                colCST.HeaderText = "CSOSN";

            // A note not yet saved (`IdDF` 0 or below) gets the next number when the form is
            // shown.
            if (IdDF <= 0)
                ProximoNumero();

            txtDEmissao.Focus();
        }


        /// <summary>
        /// Fills the centre combo, then selects `idCentro` when it is above 0 or else the first
        /// entry. ValueMember must be set before SelectedValue for the id lookup to work, and an
        /// empty list leaves nothing selected.
        /// </summary>
        private void CarregarCentro(long idCentro)
        {
            BLLCentros ObjCentro = new BLLCentros();
            cboCentroR.DataSource = ObjCentro.Relatorio(string.Empty, true, false);
            cboCentroR.ValueMember = "idCentro";
            cboCentroR.DisplayMember = "Descricao";
            if (cboCentroR.Items.Count > 0)
            {
                if (idCentro > 0)
                    cboCentroR.SelectedValue = idCentro;
                else
                    cboCentroR.SelectedIndex = 0;
            }
        }

        #region Menu

        /// <summary>
        /// Dispatches toolbar buttons by the text in their Tag, so each Tag must match one of these
        /// menu names exactly. Unknown tags do nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            string sOpcao = ((zBotao)sender).Tag.ToString();

            switch (sOpcao)
            {
                case "mnuNovo":
                    NovaNota();
                    break;
                case "mnuImpAtend":
                    ImportarAtendimentos();
                    break;
                case "mnuGravar":
                    Gravar();
                    break;
                case "mnuAlterar":
                    Alterar();
                    break;
                case "mnuEnviarNotaSefaz":
                    EnviarNota();
                    break;
                case "mnuImprimirDANFE":
                    ImprimirDANFE();
                    break;
                case "mnuEnviarEmail":
                    EnviarMaisEmail();
                    break;
                case "mnuEnviarWhats":
                    EnviarWhats();
                    break;
                case "mnuGerarBoleto":
                    Boleto();
                    break;
                case "mnuImpDuplicatas":
                    Duplicata();
                    break;
                case "mnuConsultaSituacao":
                    ConsultarNFe();
                    break;
                case "mnuCancelarNFe":
                    CancelarNFe();
                    break;
                case "mnuFechar":
                    this.Close();
                    break;
                case "mnuEditarXML":
                    EditarXml();
                    break;
            }
        }
        #endregion Menu


        /// <summary>
        /// Looks up a model "55" note with the typed number and series in the current `Ambiente`.
        /// Nothing happens while either field is blank, and `Convert.ToInt32` throws on non-numeric
        /// text.
        /// </summary>
        private void verificarExistenciaNFe()
        {
            if (string.IsNullOrEmpty(txtNumNF.Text.Trim()) || string.IsNullOrEmpty(txtSerie.Text.Trim()))
                return;

            // The result is an id above 0 when a matching note exists. Example: `DF.Numero` is 120
            // and the user types 118, which exists. An imported-service note shows the message and
            // goes back to 120, while any other loaded note just shows `pnNotaExistente`.
            long idNFE = ObjDF.ExisteNFe(Convert.ToInt32(txtNumNF.Text), "55", txtSerie.Text, Ambiente, 0);

            //verificação para quando vier de atendimento e a existe no banco
            if (idNFE > 0 && DF != null && DF.TemAtendimentoRelacionado && txtNumNF.Valor32 != DF.Numero)
            {
                DocumentosFiscais NFeExistente = ObjDF.Exibir(idNFE, false, false);
                string strMsg = string.Format("Nota Fiscal já emitida.\n\nDestinatário: {0}\nData de Emissão: {1:d}\nValor Total: {2:C2}",
                    NFeExistente.Nome, NFeExistente.Emissao, NFeExistente.TotalNota);
                MessageBox.Show(strMsg, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtNumNF.Text = DF.Numero.ToString();
                txtNumNF.Focus();
            }
            //verificação convencional
            else if (DF != null)
                pnNotaExistente.Visible = idNFE > 0 && txtNumNF.Valor32 != DF.Numero;
            else
            {
                // With no note loaded, `IdDF` takes the id found, or a value of 0 or below when
                // none exists, and the panel shows only for a match.
                IdDF = idNFE;
                pnNotaExistente.Visible = idNFE > 0;
            }
        }


        #region Itens da nota fiscal
        /// <summary>
        /// Saves the note through `gravarNFe(false)` before opening the item dialog, so the dialog
        /// always gets a stored `DF`. A responsible selection at index 0 counts as none.
        /// </summary>
        private void IncluirItem()
        {
            if (!gravarNFe(false))
            {
                tabNotaFiscal.SelectedTabPage = tpPrincipal;
            }
            else if (cboResponsavel.SelectedIndex <= 0)
            {
                MessageBox.Show("Informe o responsável pela NF-e.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                cboResponsavel.Focus();
            }
            else
            {
                frmNFeItem FrmNFeItem = new frmNFeItem(DF, dgvItens, Convert.ToInt64(cboResponsavel.SelectedValue), DF.IsTransferencia, DF.CupomFiscalImportado, true, false);
                FrmNFeItem.ShowDialog();

                // When the item was saved without generating receivables, payment switches to
                // option index 2. The loose-duplicates tab then replaces the billing tab and the
                // financial checkbox is cleared.
                if (FrmNFeItem.clickGravar)
                {
                    // Não gerar contas a receber
                    if (!FrmNFeItem.geraFinanceiro)
                    {
                        cboFormaPagto.SelectedIndex = 2;
                        tpDuplicatasAvulsas.PageVisible = true;
                        tpCobranca.PageVisible = false;
                        chkGerarFinanceiro.Checked = false;
                    }
                }
            }
        }


        /// <summary>
        /// The grid is relisted and the note recalculated even when the dialog was cancelled or
        /// saving failed.
        /// </summary>
        private void btIncluirItem_Click(object sender, EventArgs e)
        {
            IncluirItem();
            ListarItens();
            CalcularNFe(null);
        }


        /// <summary>
        /// Reloads items from the database for `DF`. With no note loaded the grid keeps its current
        /// rows.
        /// </summary>
        private void ListarItens(bool calcularItens = true)
        {
            if (DF != null)
            {
                dgvItens.DataSource = ObjDF.ListarItens(DF.idDFiscal);
                if (calcularItens)
                    CalcularItens();
            }
        }


        /// <summary>
        /// Sums `colTotalFinal` by item type: service rows go to `servicos` and every other type to
        /// products. Example: a product of 100 and a service of 50 show 100.00, 50.00 and 150.00 in
        /// the current culture's N2 format.
        /// </summary>
        private void CalcularItens()
        {
            decimal totalProdutos = 0;
            decimal servicos = 0;
            foreach (DataGridViewRow linha in dgvItens.Rows)
            {
                if (Convert.ToInt16(linha.Cells["colTipo"].Value) != (int)Modelos.API.TipoItemAPI.Servico)
                    totalProdutos += Convert.ToDecimal(linha.Cells["colTotalFinal"].Value);
                else
                    servicos += Convert.ToDecimal(linha.Cells["colTotalFinal"].Value);
            }
            lblTotalP.Text = totalProdutos.ToString("N2");
            lblTotalS.Text = servicos.ToString("N2");
            lblTotalN.Text = (totalProdutos + servicos).ToString("N2");
        }


        /// <summary>
        /// Edits the current grid row by its index, after saving the note. An empty grid does
        /// nothing.
        /// </summary>
        private void AlterarItem()
        {
            if (dgvItens.Rows.Count > 0)
            {
                if (!gravarNFe(false))
                {
                    this.tabNotaFiscal.SelectedTabPage = tpPrincipal;
                }
                else
                {
                    // The dialog is handed the row index and the grid. The items are then relisted
                    // from the database and the note recalculated.
                    frmNFeItem FrmNFeItem = new frmNFeItem(DF, dgvItens.CurrentRow.Index, dgvItens, DF.IsTransferencia, DF.CupomFiscalImportado, true, true);
                    FrmNFeItem.ShowDialog();
                    ListarItens();
                    CalcularNFe(null);
                }
            }
        }
        private void btAlterarItem_Click(object sender, EventArgs e) => AlterarItem();


        private void ExcluirItem()
        {
            if (dgvItens.Rows.Count > 0)
            {
                // Only an explicit No aborts the deletion.
                if (MessageBox.Show("Deseja realmente excluir o item:\n" + this.dgvItens.CurrentRow.Cells["ColDescricao"].Value.ToString(), "Excluíndo item...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                // The row is removed in the database, then the grid is listed again from it.
                ObjDF.ExcluirItens(DF.idDFiscal, Convert.ToInt32(dgvItens.CurrentRow.Cells["colIDDFiscalItem"].Value));
                ListarItens();
                CalcularNFe(null);
            }
        }

        /// <summary>
        /// Payments are reloaded after the deletion because the totals may have changed.
        /// </summary>
        private void btExcluirItem_Click(object sender, EventArgs e)
        {
            ExcluirItem();
            CarregarPagtos();
        }
        #endregion


        private void mnuConsultarSEFAZ_Click(object sender, EventArgs e) => new BriviliaNFeNFCe(DF).ConsultarStatusServico();

        /// <summary>
        /// Voiding needs the dialog's Ok, a Yes confirmation and the INU_NUM_DOC_FIS permission, in
        /// that order. Errors from the service are shown, and the cursor is restored in `finally`
        /// either way.
        /// </summary>
        private void mnuInutilizarNumeracao_Click(object sender, EventArgs e)
        {
            frmNFeInutilizarNumeros frm = new frmNFeInutilizarNumeros("55", Util.EmitentePadrao.nfeConfig.Homologacao);
            frm.ShowDialog();

            if (!frm.Ok) return;

            if (MessageBox.Show("Confirma a inutilização de numeração de nota fiscal eletrônica?", "Inutilizando...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            if (!Permissao.Permitir("INU_NUM_DOC_FIS", true))
                return;

            try
            {
                Cursor = Cursors.AppStarting;
                // The service object is built without a note, since voiding works only from
                // `frm.DFeInutil`.
                BriviliaNFeNFCe NF = new BriviliaNFeNFCe(default(DocumentosFiscais));
                NF.InutilizarNumeracao(frm.DFeInutil);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// A `tpAmb` of 1 means production, and any other value homologation. The title marks
        /// homologation, and the menu label offers the opposite environment.
        /// </summary>
        private void AnalisarAmbiente()
        {
            Ambiente = Util.EmitentePadrao.nfeConfig.tpAmb == 1 ? AmbienteNFe.Producao : AmbienteNFe.Homologacao;
            this.Text = "Emissor de NF-e" + ((Ambiente != AmbienteNFe.Producao) ? " [em homologação]" : string.Empty);
            mnuHP.Text = "Ativar " + ((Ambiente != AmbienteNFe.Producao) ? "Produção" : "Homologação") + "...";
        }

        /// <summary>
        /// Writes `tpAmb` as 1 for production and 2 otherwise, stores it through the BLL, then puts
        /// the config back on the default issuer. A failure is only shown.
        /// </summary>
        private void GravarNFeConfig()
        {
            try
            {
                BLLNFeConfig ObjNFeConfig = new BLLNFeConfig();
                NFeConfig NFe = Util.EmitentePadrao.nfeConfig;
                NFe.tpAmb = Convert.ToInt16(Ambiente != AmbienteNFe.Producao ? 2 : 1);
                ObjNFeConfig.Alterar(NFe);
                Util.EmitentePadrao.nfeConfig = NFe;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Order matters here: the environment is flipped, saved, the labels refreshed, and only
        /// then is the next number requested.
        /// </summary>
        private void mnuHP_Click(object sender, EventArgs e)
        {
            Ambiente = Ambiente != AmbienteNFe.Producao ? AmbienteNFe.Producao : AmbienteNFe.Homologacao;
            GravarNFeConfig();
            AnalisarAmbiente();
            ProximoNumero();
        }


        /// <summary>
        /// Cancelling requires an authorization protocol with at least 15 digits after `toNumeros`,
        /// and no linked MDF-e for the access key. It also needs a non-empty reason from the
        /// dialog, a Yes confirmation and the output or input cancel permission.
        /// </summary>
        private void CancelarNFe()
        {
            if (Converter.toNumeros(txtProtocoloAutorizacao.Text).Trim().Length < 15)
            {
                tabNotaFiscal.SelectedTabPage = tpSEFAZ;
                MessageBox.Show("Informe o protocolo de autorização da NFe antes de efetuar o cancelamento da mesma.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtProtocoloAutorizacao.Focus();
                return;
            }

            if (ObjDF.VerificarExistenciaMDFe(txtChaveAcesso.Text))
            {
                MessageBox.Show("Existe MDF-e autorizado ou encerrado vinculado a esta NF-e.\nPortanto, a mesma não poderá ser cancelada.", "Existe MDF-e...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            frmNFeCancelamento frm = new frmNFeCancelamento(DF);
            frm.ShowDialog();

            if (string.IsNullOrEmpty(frm.motivo))
                return;

            if (MessageBox.Show("Confirma o cancelamento da nota fiscal eletrônica selecionada?", "Cancelando...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            if (!Permissao.Permitir((DF.TipoOperacao == (int)OperacaoNota.Saida) ? "CAN_NOT_FIS_SAI" : "CAN_NOT_FIS_ENT", true))
                return;
            // The reason is stored on `DF` before the service object is built from it.
            DF.JustCancelamento = frm.motivo;

            BriviliaNFeNFCe ZNFe = new BriviliaNFeNFCe(DF);
            ZNFe.Cancelar();
        }

        private void mnuCancelarNFe_Click(object sender, EventArgs e) => CancelarNFe();

        /// <summary>
        /// Asks for the correction text and sends the letter with the note's next sequence number;
        /// the answer comes back through On_RetDFe.
        /// </summary>
        private void mnuCCe_Click(object sender, EventArgs e)
        {
            // The correction text is limited to 1000 characters by `tamanho`.
            frmInputText frmIT = new(
                titulo: "Carta de Correção Eletrônica",
                texto: "Informe a correção:",
                tamanho: 1000);
            frmIT.ShowDialog();
            if (frmIT.Cancelado)
                return;
            new BriviliaNFeNFCe(DF).CartaCorrecao(frmIT.TextoInformado, ObjDF.UltimaSequencia(DF.idDFiscal));
        }

        private void ConsultarNFe() => new BriviliaNFeNFCe(DF).Consultar(); 

        private void mnuConsultaSituacao_Click(object sender, EventArgs e) => ConsultarNFe();

        /// <summary>
        /// Ativar Edição
        /// </summary>
        private void AtivarEdicao(bool opcao)
        {
            if (opcao && DF != null)
                DF.ArquivoNFe = string.Empty;

            txtCPFCNPJAutorizado.Enabled = btAdicCPFCNPJAutorizado.Enabled = listaCPFCNPJAutorizados.Enabled = mnuImpAtend.Enabled = mnuGravar.Enabled = btIncluirItem.Enabled = btAlterarItem.Enabled = btExcluirItem.Enabled = btSequencia.Enabled = pagina1.Enabled = pagina3.Enabled = pagina4.Enabled = pagina5.Enabled = pagina6.Enabled = pagina7.Enabled = pagina8.Enabled = pagina9.Enabled = pagina10.Enabled = pnFaturaDuplicatas.Enabled = pagina11.Enabled = pagina12.Enabled = painelFrete.Enabled = pnFatura.Enabled = pnDetalhePagto.Enabled = paginaRetirada.Enabled = paginaEntrega.Enabled = dgvPagtos.Enabled = btRemovePagto.Enabled = btDinheiro.Enabled = btCarteira.Enabled = btRemovePagto.Enabled = btRemovePagto.Enabled = txtInfoAdicional.Enabled = txtInfoComplementar.Enabled = opcao;

            // Card and cheque buttons need edit mode and the operation type at index 1.
            btCartao.Enabled = btCheque.Enabled = opcao && cboTipoOperacao.SelectedIndex == 1;
            BotoesFormularios Botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            Botoes.AlterarEnabled();
        }
    }
}

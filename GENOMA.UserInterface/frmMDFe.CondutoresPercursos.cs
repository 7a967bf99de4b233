/*
 * Drives the MDF-e emitter form's menu state, insurance display, environment switch, cancellation
 * and the lists of drivers, route states and NF-e items of the manifest held in MF, with ObjMF
 * doing the storage. Toolbar clicks reach the actions through ClickBotoes, which matches the
 * button Tag. Adding drivers, routes or items first saves the manifest through gravarMDFe(false),
 * so MF.idMDFe exists before a child dialog receives it. After each dialog or deletion the
 * matching list is reloaded from ObjMF. MF, IdMDFe, Ambiente and TpEmis are shared by every method
 * here, and ProximoNumero creates MF when it is null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    public partial class frmMDFe : Form
    {
        #region Rotina de Carregamento de Layout...

        /// <summary>
        /// Enables menu items from the manifest status code. "DN" leaves only Novo and Consultar
        /// on. An empty code or "MF" allows Gravar, and "MF" alone allows Alterar and Enviar. "AU",
        /// "CA", "EN" and "PR" allow query, XML, e-mail and print. Only "AU" allows adding a
        /// driver, closing and cancelling. For example, "CA" turns query, XML, e-mail and print on
        /// and the six editing and event items off.
        /// </summary>
        private void statusMDFe(string status)
        {
            mnuNovo.Enabled = true;

            if (status == "DN")
            {
                mnuGravar.Enabled = mnuEnviar.Enabled = mnuAlterar.Enabled =
                    mnuIncluirCondutor.Enabled = mnuEncerrar.Enabled = mnuEnviar.Enabled = mnuSalvarXML.Enabled =
                    mnuImprimirDAMDFe.Enabled = mnuCancelarMDFe.Enabled = false;
                mnuConsultarMDFe.Enabled = true;
            }
            else
            {
                mnuGravar.Enabled = (status == "MF" || status == string.Empty);
                mnuAlterar.Enabled = (status == "MF");
                mnuEnviar.Enabled = (status == "MF");
                mnuConsultarMDFe.Enabled = mnuSalvarXML.Enabled = mnuEnviarEmail.Enabled = mnuImprimirDAMDFe.Enabled =
                    (new string[] { "AU", "CA", "EN", "PR" }.Contains(status));
                mnuIncluirCondutor.Enabled = mnuEncerrar.Enabled =
                    mnuCancelarMDFe.Enabled = (status == "AU");
            }

            // Runs after every flag above is set, so the panel and menu are handed over with their
            // final Enabled values.
            var objFormularios = new BotoesFormularios((Panel)pnFerramentas, (ToolStripMenuItem)mnuOpcoes);
            objFormularios.AlterarEnabled();
        }

        private void GravarXMLBanco()
        {
            // Stores the protocol file under the manifest id, so MF must already have been saved.
            ObjMF.GravarXML(MF.idMDFe, ArquivoProtocolado);
        }

        #endregion Rotina de Carregamento de Layout...

        private void ExibirSeguro()
        {
            // With no Seguro object the combo gets enum value 0, every text box is blanked and the
            // endorsement list receives null.
            this.cboRespSeg.SelectedValue = (WelvaRa.EnumsDFe.MDFe_RespSeg)(MF.Seguro?.RespSeg ?? 0);
            this.txtCNPJResp.Text = MF.Seguro?.CNPJResp ?? string.Empty;
            this.txtCNPJXSeg.Text = MF.Seguro?.CNPJXSeg ?? string.Empty;
            this.txtXSeg.Text = MF.Seguro?.XSeg ?? string.Empty;
            this.txtNApol.Text = MF.Seguro?.NApol ?? string.Empty;

            ListarAverbacoes(MF.Seguro?.Averbacoes);
        }

        /// <summary>
        /// Runs once the form is visible.
        /// </summary>
        private void frmMDFe_Shown(object sender, EventArgs e)
        {
            // Under Mono the grid holds its bound NF-e rows only once the form is shown, so a
            // reopened manifest's totals are summed here.
            CalcularItens();

            // When CaminhoPadrao(false) reports false the form is closed.
            var caminho = CaminhoPadrao(false);
            if (!caminho)
                this.Close();

            // An id of zero or below marks a manifest not yet stored, which gets the next free
            // number and series.
            if (IdMDFe <= 0)
                ProximoNumero();

            txtDEmissao.Focus();
        }

        private void ClickBotoes(object sender, EventArgs e)
        {
            // The button Tag carries the menu item name. A tag not listed falls through and does
            // nothing. The toolbar opens the driver dialog with true, the list button with false.
            switch (((zFerramentas.zBotao)sender).Tag.ToString())
            {
                case "mnuNovo": NovoMDFe(); break;
                case "mnuGravar": Gravar(); break;
                case "mnuAlterar": Alterar(); break;
                case "mnuEnviar": Enviar(); break;
                case "mnuEncerrar": Encerrar(); break;
                case "mnuIncluirCondutor": IncluirCondutor(true); break;
                case "mnuConsultarMDFe": ConsultarMDFe(); break;
                case "mnuImprimirDAMDFe": ImprimirDAMDFe(); break;
                case "mnuEnviarEmail": EnviarMaisEmail(); break;
                case "mnuCancelarMDFe": CancelarMDFe(); break;
                case "mnuFechar": Fechar(); break;
            }
        }

        private void listInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblRodape.Text = lbLog.Text;
        }

        private void verificarExistenciaMDFe()
        {
            // Both number and series must be filled before the lookup. The number text goes
            // through Convert.ToInt32.
            if ((string.IsNullOrEmpty(txtNumNF.Text.Trim())) || (string.IsNullOrEmpty(txtSerie.Text.Trim()))) return;

            var idMDFe = ObjMF.ExisteMDFe(Convert.ToInt32(txtNumNF.Text), txtSerie.Valor16, Ambiente);

            // Any id above zero means a manifest with this number, series and environment is
            // already stored, and the warning panel is shown.
            pnNotaExistente.Visible = (idMDFe > 0);
        }

        #region Rotinas de inclusão de condutor...

        /// <summary>
        /// Saves first. On failure the user is sent back to the main tab to correct data. With
        /// evento true the dialog is built from the id alone, otherwise it also gets the driver
        /// list. A cancelled dialog skips both the authority event and the reload.
        /// </summary>
        private void IncluirCondutor(bool evento)
        {
            if (!gravarMDFe(false))
            {
                tabMDFe.SelectedTabPage = tpPrincipal;
            }
            else
            {
                frmMDFeCondutor objMdfe = new frmMDFeCondutor(MF.idMDFe, listaCondutores);
                if (evento) objMdfe = new frmMDFeCondutor(MF.idMDFe);

                objMdfe.ShowInTaskbar = false;
                objMdfe.ShowDialog();

                if (objMdfe.cancelado) return;

                // On an authorised manifest the new driver must also be sent as an event. Other
                // statuses only need the local reload.
                if (MF.Status == "AU")
                    IncluirCondutor(objMdfe.condutor);

                ListarCondutores();
            }
        }

        private void btIncluirCondutor_Click(object sender, EventArgs e)
        {
            IncluirCondutor(false);
        }

        private void mnuIncluirCondutor_Click(object sender, EventArgs e)
        {
            IncluirCondutor(true);
        }

        private void IncluirCondutor(MDFeCondutores condutor)
        {
            // The authorisation protocol must have exactly 15 characters once toNumeros and Trim
            // have been applied.
            if (Auxiliar.Converter.toNumeros(txtProtocoloAutorizacao.Text).Trim().Length != 15)
            {
                tabMDFe.SelectedTabPage = tpSEFAZ;
                MessageBox.Show("Informe o protocolo de autorização do MDF-e antes de efetuar o cancelamento do mesmo.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtProtocoloAutorizacao.Focus();
            }
            else
            {
                tabMDFe.SelectedTabPage = tpAtividade;
                Cursor = Cursors.AppStarting;

                // The driver is sent through BriviliaMDFe before ObjMF.Incluir records it locally.
                var mdfe = new WelvaRa.BriviliaMDFe(MF);
                mdfe.IncluirCondutor(condutor);
                ObjMF.Incluir(condutor);

                Cursor = Cursors.Default;
            }
        }

        private void ListarCondutores()
        {
            if (MF != null)
            {
                DataTable tabela = ObjMF.RelatCondutores(MF.idMDFe);
                // Ten or more stored drivers disable the add button. Fewer leave its current state
                // unchanged.
                if (tabela.Rows.Count >= 10)
                    btIncluirCondutor.Enabled = false;

                listaCondutores.Items.Clear();

                foreach (DataRow row in tabela.Rows)
                {
                    ListViewItem linha = new ListViewItem();

                    linha.Text = row["CPF"].ToString();
                    linha.SubItems.Add(row["Nome"].ToString());

                    // Drivers flagged xInicial are shown in bold.
                    if (Convert.ToBoolean(row["xInicial"]))
                        linha.Font = new System.Drawing.Font(listaCondutores.Font, System.Drawing.FontStyle.Bold);

                    listaCondutores.Items.Add(linha);
                }
            }
        }

        private void ExcluirCondutor()
        {
            // Exactly one selected row is required. Its first column, the CPF, is the key passed
            // to ExcluirCondutor.
            if (listaCondutores.SelectedItems.Count != 1) return;

            string msg = "Deseja realmente excluir o condutor selecionado?";
            if (MessageBox.Show(msg, "Excluíndo condutor...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            ObjMF.ExcluirCondutor(MF.idMDFe, listaCondutores.SelectedItems[0].Text);
            ListarCondutores();
        }

        private void btExcluirCondutor_Click(object sender, System.EventArgs e)
        {
            ExcluirCondutor();
        }

        #endregion

        #region Rotinas de inclusão de Percurso...
        /// <summary>
        /// Same save-then-dialog sequence as IncluirCondutor, but route changes send no event and
        /// only reload the list.
        /// </summary>
        private void IncluirPercurso(bool evento)
        {
            if (!gravarMDFe(false))
            {
                tabMDFe.SelectedTabPage = tpPrincipal;
            }
            else
            {
                frmMDFePercurso objMdfe = new frmMDFePercurso(MF.idMDFe, listaPercursos);
                if (evento) objMdfe = new frmMDFePercurso(MF.idMDFe);

                objMdfe.ShowInTaskbar = false;
                objMdfe.ShowDialog();

                if (objMdfe.cancelado) return;

                ListarPercursos();
            }
        }

        private void btIncluirPercurso_Click(object sender, EventArgs e)
        {
            IncluirPercurso(false);
        }

        private void ListarPercursos()
        {
            if (MF != null)
            {
                listaPercursos.Items.Clear();
                var percursos = ObjMF.ExibirPercursos(MF.idMDFe);
                // A null or empty result leaves the list cleared.
                if (percursos == null ? false : percursos.Any())
                {
                    foreach (var percurso in percursos)
                    {
                        ListViewItem linha = new ListViewItem();
                        // The first column holds the state id, which ExcluirPercurso later passes
                        // as the key.
                        linha.Text = percurso.UF.idEstado;
                        linha.SubItems.Add(percurso.UF.Descricao);
                        listaPercursos.Items.Add(linha);
                    }
                }
            }
        }

        private void ExcluirPercurso()
        {
            if (listaPercursos.SelectedItems.Count != 1) return;

            string msg = "Deseja realmente excluir o Percurso selecionado?";
            if (MessageBox.Show(msg, "Excluíndo percurso...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            ObjMF.ExcluirPercurso(MF.idMDFe, listaPercursos.SelectedItems[0].Text);
            ListarPercursos();
        }

        private void btExcluirPercurso_Click(object sender, System.EventArgs e)
        {
            ExcluirPercurso();
        }
        #endregion

        #region Rotinas de Manutenção dos Itens do MDF-e...
        private void IncluirItem()
        {
            if (!gravarMDFe(false))
            {
                tabMDFe.SelectedTabPage = tpPrincipal;
            }
            else
            {
                // The grid is handed to the item dialog, and the reload afterwards rebinds it to
                // the stored items.
                new frmMDFeItem(MF.idMDFe, (DataGridView)dgvNFes).ShowDialog();
                ListarItens();
            }
        }

        private void btIncluirNFe_Click(object sender, EventArgs e)
        {
            IncluirItem();
            ListarItens();
        }

        private void AlterarItem()
        {
            // Editing works on a single selected row only.
            if (dgvNFes.SelectedRows.Count != 1) return;

            var item = new MDFeItens();
            item.idMDFe = IdMDFe;
            // The item is identified by the form's IdMDFe and the access key in colChave.
            item.ChaveNFe = dgvNFes.SelectedRows[0].Cells["colChave"].Value.ToString();

            var frmItem = new frmMDFeItem(item, (DataGridView)dgvNFes);
            frmItem.ShowInTaskbar = false;
            frmItem.ShowDialog();
            ListarItens();
        }

        private void btAlterarNFe_Click(object sender, EventArgs e)
        {
            AlterarItem();
        }

        private void ListarItens()
        {
            if (MF != null)
            {
                dgvNFes.DataSource = ObjMF.ListarItens(MF.idMDFe);
                // Mono's grid raises no RowsAdded for bound rows, so the totals are summed here too.
                CalcularItens();
            }
        }

        /// <summary>
        /// Recounts from the grid rows rather than from storage, so it reflects whatever is bound
        /// at the time. For example, rows with value 100.5 and 49.5 and weight 1.25 and 2 give
        /// quantity 2, value 150 with two decimals and weight 3.25 with four.
        /// </summary>
        private void CalcularItens()
        {
            int totNFe = 0;
            decimal totValor = 0, totPeso = 0;

            foreach (DataGridViewRow drv in dgvNFes.Rows)
            {
                totNFe++;
                // Convert.ToDecimal turns a null cell into 0, so a row with an empty cell still
                // counts toward the quantity.
                totValor += Convert.ToDecimal(drv.Cells["colValor"].Value);
                totPeso += Convert.ToDecimal(drv.Cells["colPeso"].Value);
            }

            lblTotalQtd.Text = totNFe.ToString();
            lblTotalValor.Text = totValor.ToString("N2");
            lblTotalPeso.Text = totPeso.ToString("N4");
        }

        private void ExcluirItem()
        {
            if (dgvNFes.SelectedRows.Count <= 0) return;

            // The "s" fills all three slots when more than one row is selected, turning the
            // singular question into its plural form.
            string msg = string.Format("Deseja realmente excluir a{0} NF-e{0} selecionada{0}?",
                    (dgvNFes.SelectedRows.Count > 1) ? "s" : string.Empty);
            if (MessageBox.Show(msg, "Excluíndo item...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            // Keys are collected before deletion because ListarItens rebinds the grid and replaces
            // its rows.
            var selecionados = new List<string>();
            foreach (DataGridViewRow linha in dgvNFes.SelectedRows)
                selecionados.Add(linha.Cells["colChave"].Value.ToString());

            ObjMF.Excluir(IdMDFe, selecionados);

            ListarItens();
            CalcularItens();
        }

        private void btExcluirNFe_Click(object sender, EventArgs e)
        {
            ExcluirItem();
        }
        #endregion Itens MDFe...

        private void mnuConsultarSEFAZ_Click(object sender, EventArgs e)
        {
            tabMDFe.SelectedTabPage = tpAtividade;

            try
            {
                Cursor = Cursors.AppStarting;
                // Service status needs no manifest, so no MF is passed.
                var mdfe = new WelvaRa.BriviliaMDFe(null);
                mdfe.ConsultarStatusServico();
            }
            catch (Exception ex)
            {
                // Failures are written to the activity log instead of a message box, and finally
                // restores the cursor in both cases.
                this.ExibirLinhaLog(ex.Message, true);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }


        private void Analisar_Ambiente_TipoEmissao()
        {
            // A tpAmb of 1 means production. Any other value falls to homologation. Emission type
            // is reset to Normal on every call.
            Ambiente = (Util.EmitentePadrao.mdfeConfig.tpAmb == 1) ? AmbienteMDFe.Producao : AmbienteMDFe.Homologacao;
            TpEmis = TipoEmissaoMDFe.Normal;

            if (Ambiente == AmbienteMDFe.Homologacao)
            {
                this.Text = "Emissor de MDF-e [em homologação]";
                mnuHP.Text = "Ativar Produção...";
            }
            else
            {
                this.Text = "Emissor de MDF-e";
                mnuHP.Text = "Ativar Homologação...";
            }
        }

        /// <summary>
        /// Loads the default emitter's config, writes the current environment and emission type as
        /// short values, and saves it. It then replaces the cached config, which
        /// Analisar_Ambiente_TipoEmissao reads.
        /// </summary>
        private void GravarMDFeConfig()
        {
            try
            {
                var mdfeConfigBLL = new BLLMDFeConfig();
                var mdfeConfig = mdfeConfigBLL.Exibir(GENOMA.Modelos.Util.EmitentePadrao.idEmitente);
                mdfeConfig.tpAmb = (short)Ambiente;
                mdfeConfig.tpEmis = (short)TpEmis;

                mdfeConfigBLL.Alterar(mdfeConfig);
                GENOMA.Modelos.Util.EmitentePadrao.mdfeConfig = mdfeConfig;
            }
            catch (Exception ex)
            {
                // On failure the cached config keeps its old values.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuHP_Click(object sender, EventArgs e)
        {
            // Flips between production and homologation.
            Ambiente = (Ambiente != AmbienteMDFe.Producao) ? AmbienteMDFe.Producao : AmbienteMDFe.Homologacao;
            // Must run before Analisar_Ambiente_TipoEmissao, which re-derives Ambiente from the
            // cached config. If the save fails, Ambiente falls back to the stored environment.
            GravarMDFeConfig();

            Analisar_Ambiente_TipoEmissao();

            // Numbering is requested per environment, so a switch needs a fresh number.
            ProximoNumero();

        }

        private void CancelarMDFe()
        {
            // Same 15-character protocol check as the driver event.
            if (Auxiliar.Converter.toNumeros(txtProtocoloAutorizacao.Text).Trim().Length != 15)
            {
                tabMDFe.SelectedTabPage = tpSEFAZ;
                MessageBox.Show("Informe o protocolo de autorização do MDF-e antes de efetuar o cancelamento do mesmo.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtProtocoloAutorizacao.Focus();
            }
            else
            {
                var frmCancelamento = new frmMDFeCancelamento(MF);
                frmCancelamento.ShowInTaskbar = false;
                frmCancelamento.ShowDialog();

                // An empty reason is treated as the user giving up in the cancellation dialog, so
                // nothing is sent.
                var motivo = frmCancelamento.Motivo;

                if (string.IsNullOrEmpty(motivo)) return;
                if (MessageBox.Show("Confirma o cancelamento do MDF-e selecionado?", "Cancelando...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                tabMDFe.SelectedTabPage = tpAtividade;
                // The reason is stored on MF before BriviliaMDFe is built from it and Cancelar is
                // called.
                MF.MotivoCancelamento = motivo;
                var mdfe = new WelvaRa.BriviliaMDFe(MF);
                mdfe.Cancelar();
            }
        }

        private void mnuCancelarMDFe_Click(object sender, EventArgs e) => CancelarMDFe();

        private void AtivarEdicao(bool opcao)
        {
            // A single chained assignment gives every editing control the same Enabled value.
            mnuGravar.Enabled = btIncluirNFe.Enabled = btExcluirNFe.Enabled = btIncluirNFe.Enabled =
                     btExcluirNFe.Enabled = pagina1.Enabled = btObs.Enabled = btIncluirNFe.Enabled =
                     btAlterarNFe.Enabled = btExcluirNFe.Enabled = txtInfoAdicional.Enabled = painelRNTRC.Enabled =
                     painelSeguro.Enabled = listAverbacoes.Enabled = txtInfoComplementar.Enabled = btAverbacaoEditar.Enabled =
                     opcao;

            BotoesFormularios objFormularios = new BotoesFormularios((Panel)pnFerramentas, (ToolStripMenuItem)mnuOpcoes);
            objFormularios.AlterarEnabled();
        }

        private void NovoMDFe()
        {
            Cursor = Cursors.WaitCursor;
            // An empty status leaves only Novo and Gravar enabled among the manifest items.
            statusMDFe(string.Empty);
            tipo = "I";

            AtivarEdicao(true);

            lbLog.Items.Clear();
            lblRodape.Text = string.Empty;

            GENOMA.UserGeral.Utilidades.LimparTelas(tabMDFe, false);

            listaCondutores.Items.Clear();
            while (dgvNFes.Rows.Count > 0) dgvNFes.Rows.Remove(dgvNFes.Rows[0]);

            txtNumNF.Text = string.Empty;
            pnNotaExistente.Visible = false;

            tabMDFe.SelectedTabPage = tpPrincipal;

            cboUFFim.SelectedIndex = 1;

            txtDEmissao.Text = DateTime.Today.ToShortDateString();
            txtHEmissao.Text = DateTime.Now.ToShortTimeString();

            Cursor = Cursors.Default;

            lblTotalQtd.Text = "0";
            lblTotalValor.Text = "0,00";
            lblTotalPeso.Text = "0,0000";

            // ProximoNumero overwrites this series with the stored value.
            txtSerie.Text = "1";
            ProximoNumero();
            // Number and series are locked so the generated values are the ones used.
            lblNumeroNota.Enabled = txtNumNF.Enabled = lblSerieNota.Enabled = txtSerie.Enabled = false;

            MF = null;

            txtNumNF.Focus();
        }

        /// <summary>
        /// Asks ObjMF for the next number (Item1) and series (Item2) for the current id and
        /// environment. It writes both to MF and the form, then sets the issue moment to the date
        /// field's value plus the time field's value.
        /// </summary>
        private void ProximoNumero()
        {
            if (MF == null)
                MF = new GenomaMDFe(Util.EmitentePadrao);

            var numeros = ObjMF.ProximoNumero(MF.idMDFe, Ambiente);

            MF.Numero = numeros.Item1;
            txtNumNF.Text = MF.Numero.ToString();

            MF.Serie = numeros.Item2;
            txtSerie.Text = MF.Serie.ToString();

            MF.Emissao = txtDEmissao.Valor + txtHEmissao.Valor;

            // The access key text is refreshed from MF after the new number, series and issue
            // moment are assigned.
            txtChaveAcesso.Text = MF.ChaveMDFe;
        }

        private void mnuNovo_Click(object sender, EventArgs e)
        {
            NovoMDFe();
        }
    }
}

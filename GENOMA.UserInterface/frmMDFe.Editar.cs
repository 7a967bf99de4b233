/*
 * Checks the MDF-e form, copies its fields into MF and saves them through ObjMF, then runs the
 * later steps on the saved record: sending, closing, querying, printing, e-mailing and exporting
 * the XML. gravarMDFe is the shared save path, and Gravar and Alterar switch the menu items and
 * edit mode around it. On_RetMDFe takes DFeRetorno results and branches on their code to
 * Autorizar, to ConsultarMDFe, or to a status update written back through ObjMF.Alterar. Enviar,
 * Encerrar and ConsultarMDFe each return at once while their own flag (enviando, encerrando,
 * consultandoMDFe) is set, and they clear it in a finally block so a thrown error does not leave
 * it set.
 */
using System;
using System.Windows.Forms;
using GENOMA.Modelos;
using System.Net.Mail;
using GENOMA.BLL;
using System.IO;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Linq;
using Auxiliar;
using WelvaRa;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using System.Xml;
using System.Diagnostics;
using Utilitarios = GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System.Data;

namespace GENOMA.UserInterface
{
    public partial class frmMDFe
    {
        /// <summary>
        /// Returns true only when the record was saved and, with ExibirMensagem, the route check
        /// also passed. With ExibirMensagem false the date, driver, unloading state and invoice
        /// checks are skipped, but the vehicle and loading city are still required. The route check
        /// runs after the save, so a false result from it does not undo the saved data.
        /// </summary>
        private bool gravarMDFe(bool ExibirMensagem)
        {
            if (ExibirMensagem)
            {
                if (!Verificar.isDate(txtDEmissao.Text))
                {
                    MessageBox.Show("É necessário informar a data de emissão do MDF-e.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDEmissao.Focus();
                    return false;
                }

                if (listaCondutores.Items.Count == 0)
                {
                    MessageBox.Show("É necessário informar ao menos um Condutor.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tabMDFe.SelectedTabPage = tpPrincipal;
                    btIncluirCondutor.Focus();
                    return false;
                }

                // SelectedIndex <= 0 rejects both an empty selection and the first entry of the
                // list.
                if (cboUFFim.SelectedIndex <= 0)
                {
                    MessageBox.Show("É necessário informar o estado de descarregamento.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabMDFe.SelectedTabPage = tpPrincipal;
                    cboUFFim.Focus();
                    return false;
                }

                if (dgvNFes.Rows.Count <= 0)
                {
                    MessageBox.Show("É necessário informar ao menos uma nota fiscal.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tabMDFe.SelectedTabPage = tpPrincipal;
                    btIncluirNFe.Focus();
                    return false;
                }
            }

            if (cboVeiculo.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário informar um veículo.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tabMDFe.SelectedTabPage = tpPrincipal;
                cboVeiculo.Focus();
                return false;
            }

            // Uses < 0, unlike the vehicle and state checks, so the first city in the list is
            // accepted.
            if (cboCidadeIni.SelectedIndex < 0)
            {
                MessageBox.Show("É necessário informar a Cidade de carregamento.",
                "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabMDFe.SelectedTabPage = tpPrincipal;
                cboCidadeIni.Focus();
                return false;
            }

            try
            {
                // Any tipo other than "A" starts from a new GenomaMDFe built from the default
                // issuer. With "A", the MF already loaded is edited in place.
                if (tipo != "A") MF = new GenomaMDFe(Utilitarios.EmitentePadrao);
                //Atualizando numeração
                if (ObjMF.NumeracaoDuplicada(txtNumNF.Valor32, txtSerie.Text, MF.idMDFe, this.Ambiente))
                {
                    // On No, the new object is dropped again so a later save starts fresh. On Yes,
                    // ProximoNumero runs before MF.Numero is read from txtNumNF below.
                    if (MessageBox.Show("Atenção!\n\nO número informado para este MDFe\njá foi utilizado em outro manifesto.\n\nDeseja que o sistema utilize o próximo número disponível?", "Numeração já utilizada...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        MessageBox.Show("A gravação foi cancelada!", "Gravação cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        if (tipo != "A") MF = null;
                        return false;
                    }
                    ProximoNumero();
                }

                MF.Numero = txtNumNF.Valor32;
                MF.Serie = txtSerie.Valor16;
                MF.Emissao = txtDEmissao.Valor + txtHEmissao.Valor;                
                MF.EstadoCarreg = BLLEstados.Exibir(cboUFIni.SelectedValue.ToString());
                MF.CidadeCarreg = BLLCidades.Exibir(Convert.ToInt32(cboCidadeIni.SelectedValue));
                // Can only be null when ExibirMensagem is false. That is also the only case in
                // which the route check, which reads EstadoDescar.idEstado, is skipped.
                MF.EstadoDescar = (cboUFFim.SelectedIndex > 0) ? BLLEstados.Exibir(cboUFFim.SelectedValue.ToString()) : null;
                MF.Veiculo = (VeiculosMDFe)cboVeiculo.SelectedItem;
                // Index 0 is the "(Selecione)" entry (id -1): no trailer, as in frmMDFeDadosIniciais.
                MF.Reboque = (cboReboque.SelectedIndex > 0) ? (VeiculosMDFe)cboReboque.SelectedItem : null;
                // The label texts are parsed with Convert.ToDecimal. If a text does not parse, the
                // exception reaches the catch below and the save returns false.
                MF.ValorCargaTotal = Convert.ToDecimal(lblTotalValor.Text);
                MF.PesoBrutoTotal = Convert.ToDecimal(lblTotalPeso.Text);
                MF.InfoAdicionais = txtInfoAdicional.Text;
                MF.InfoContribuinte = txtInfoComplementar.Text;
                MF.TpAmb = this.Ambiente;
                MF.TpEmis = this.TpEmis;

                if (cboTipoEmitente.SelectedValue != null) MF.TpEmit = (TipoEmitenteMDFe)cboTipoEmitente.SelectedValue;

                // The CIOT pair is stored only when the number is filled and the CPF/CNPJ passes
                // isCPFCNPJ(false). Otherwise both are cleared, so a half-filled pair is never
                // saved.
                if (!string.IsNullOrEmpty(txtCIOT_Numero.Text) && txtCIOT_CPFCNPJ.Text.isCPFCNPJ(false))
                {
                    MF.CIOT_Numero = txtCIOT_Numero.Text;
                    MF.CIOT_CPFCNPJ = txtCIOT_CPFCNPJ.Text;
                }
                else
                {
                    MF.CIOT_Numero = string.Empty;
                    MF.CIOT_CPFCNPJ = string.Empty;
                }

                // Index 0 stores 0. Any later entry is cast straight from SelectedItem to int.
                MF.TpTransp = (cboTpTransp.SelectedIndex > 0) ? ((int)cboTpTransp.SelectedItem) : 0;
                // Stores the list position itself, not an item value.
                MF.tpCarga = cboTpCarga.SelectedIndex;
                MF.xProd = txtxProd.Text.Trim();
                // An empty NCM box gives 0 rather than null.
                MF.NCM = (txtNCM.EstaVazio) ? 0 : (int?)txtNCM.Valor32;
                MF.CEPLocalCarrega = txtCEPLocalCarrega.Text.Trim();
                MF.CEPLocalDescarrega = txtCEPLocalDescarrega.Text.Trim();

                // An existing Seguro object is reused and overwritten. A new one is linked to
                // MF.idMDFe. Selecting index 0 removes the insurance entirely. The endorsements
                // are taken from the text of each list item, in list order.
                if (cboRespSeg.SelectedIndex > 0)
                {
                    if (MF.Seguro == null) MF.Seguro = new MDFeSeguros() { idMDFe = MF.idMDFe };
                    MF.Seguro.RespSeg = (int)((EnumItem<EnumsDFe.MDFe_RespSeg?>)cboRespSeg.SelectedItem).Valor.Value;
                    MF.Seguro.CNPJResp = txtCNPJResp.Text;
                    MF.Seguro.CNPJXSeg = txtCNPJXSeg.Text;
                    MF.Seguro.XSeg = txtXSeg.Text;
                    MF.Seguro.NApol = txtNApol.Text;
                    MF.Seguro.Averbacoes = (from x in listAverbacoes.Items.Cast<ListViewItem>() select x.Text).ToList();
                }
                else
                    MF.Seguro = null;
                

                // The key is shown before saving and again after the reload below, so the box ends
                // up with the key of the stored record.
                txtChaveAcesso.Text = MF.ChaveMDFe;

                //=== TIPO - INCLUSÃO === 
                string msg = String.Empty;
                // A new record gets status "MF" and is inserted. tipo then becomes "A" so the next
                // save updates it, and IdMDFe is read from MF after Incluir.
                if (tipo != "A")
                {
                    MF.Status = "MF";

                    msg = "MDF-e cadastrado com sucesso.";
                    ObjMF.Incluir(MF);
                    tipo = "A";
                    IdMDFe = MF.idMDFe;
                }
                else
                {
                    //=== TIPO - ALTERAÇÃO ===                
                    msg = "MDF-e alterado com sucesso.";
                    ObjMF.Alterar(MF);
                }
                //=== GERAL ===
                MF = ObjMF.Exibir(MF.idMDFe);                
                // MF was replaced just above by ObjMF.Exibir, so the route check and later steps
                // use the record as stored.
                txtChaveAcesso.Text = MF.ChaveMDFe;

                if (ExibirMensagem)
                {
                    // The route is the loading state, then each Percursos UF in order, then the
                    // unloading state. For example, SP, MG, BA is passed to PercursoCorreto as
                    // three entries.
                    List<string> ufs = new List<string>() { MF.EstadoCarreg.idEstado };
                    if (MF?.Percursos != null) foreach (MDFePercursos percurso in MF.Percursos) ufs.Add(percurso.UF.idEstado);
                    ufs.Add(MF.EstadoDescar.idEstado);
                    if (!PercursoCorreto(ufs)) return false;

                    MessageBox.Show(msg, "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return true;
            }
            catch (Exception e)
            {
                // Any error while mapping or saving is shown and turned into false.
                MessageBox.Show(e.Message, "Erro ao gravar MDF-e...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // Runs on every exit from the try, including a refused renumbering and a failed
                // route check. It does not run for the validation returns above the try.
                // Alterar/Enviar are set from ExibirMensagem whatever the outcome, and Gravar then
                // overwrites them with the real result.
                if (ExibirMensagem) buscarStatusMDFe();

                mnuAlterar.Enabled = mnuEnviar.Enabled = ExibirMensagem;

                BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
                botoes.AlterarEnabled();
            }
        }

        /// <summary>
        /// On success Alterar and Enviar are enabled, Gravar is disabled and editing is turned off.
        /// On failure the reverse applies and the form stays editable.
        /// </summary>
        private void Gravar()
        {
            tabMDFe.SelectedTabPage = tpPrincipal;

            mnuAlterar.Enabled = mnuEnviar.Enabled = gravarMDFe(true);
            mnuGravar.Enabled = !mnuAlterar.Enabled;
            AtivarEdicao(!mnuAlterar.Enabled);
        }

        void mnuGravar_Click(object sender, System.EventArgs e) => Gravar();

        /// <summary>
        /// Enters edit mode and blocks Alterar, Enviar and Encerrar until the next save re-enables
        /// them.
        /// </summary>
        private void Alterar()
        {
            AtivarEdicao(true);

            mnuAlterar.Enabled = mnuEnviar.Enabled = mnuEncerrar.Enabled = false;
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        #region Enviar / Encerrar MDF-e
        /// <summary>
        /// Checks each consecutive pair of states and stops at the first bad pair. A repeated state
        /// is accepted. Otherwise the next state must appear in the current state's neighbour list,
        /// matched with string.Contains. A state code not in the table passes. For example,
        /// ["SP","BA"] fails because "PR|MS|MG|RJ" has no BA, while ["SP","MG","BA"] passes. A list
        /// with zero or one entry returns true.
        /// </summary>
        private bool PercursoCorreto(List<string> ufs)
        {
            bool result = true;
            int limite = ufs.Count;

            for (int i = 0; i < limite; i++)
            {
                int y = i + 1;
                if (y < limite)
                {
                    string uf = ufs[i];
                    string ufProx = ufs[y];
                    if (uf != ufProx && (
                        (uf == "AC" && !"AM|RO".Contains(ufProx))
                        || (uf == "AL" && !"PE|BA|SE".Contains(ufProx))
                        || (uf == "AM" && !"AC|RO|RR|MT|PA".Contains(ufProx))
                        || (uf == "AP" && !"PA".Contains(ufProx))
                        || (uf == "BA" && !"ES|MG|GO|TO|PI|PE|AL|SE".Contains(ufProx))
                        || (uf == "CE" && !"PI|PE|PB|RN".Contains(ufProx))
                        || (uf == "DF" && !"GO|MG".Contains(ufProx))
                        || (uf == "ES" && !"RJ|MG|BA".Contains(ufProx))
                        || (uf == "GO" && !"MT|MS|MG|BA|TO|DF".Contains(ufProx))
                        || (uf == "MA" && !"PA|TO|PI".Contains(ufProx))
                        || (uf == "MG" && !"ES|RJ|SP|MS|GO|BA|DF".Contains(ufProx))
                        || (uf == "MT" && !"RO|AM|PA|TO|GO|MS".Contains(ufProx))
                        || (uf == "MS" && !"PR|SP|MG|GO|MT".Contains(ufProx))
                        || (uf == "PA" && !"RR|AM|MT|TO|MA|AP".Contains(ufProx))
                        || (uf == "PE" && !"PB|CE|PI|BA|AL".Contains(ufProx))
                        || (uf == "PI" && !"MA|TO|BA|PE|CE".Contains(ufProx))
                        || (uf == "PB" && !"RN|CE|PE".Contains(ufProx))
                        || (uf == "PR" && !"SC|SP|MS".Contains(ufProx))
                        || (uf == "RJ" && !"SP|MG|ES".Contains(ufProx))
                        || (uf == "RN" && !"CE|PB".Contains(ufProx))
                        || (uf == "RO" && !"AM|MT|AC".Contains(ufProx))
                        || (uf == "RR" && !"AM|PA".Contains(ufProx))
                        || (uf == "RS" && !"SC".Contains(ufProx))
                        || (uf == "SC" && !"RS|PR".Contains(ufProx))
                        || (uf == "SE" && !"AL|BA".Contains(ufProx))
                        || (uf == "SP" && !"PR|MS|MG|RJ".Contains(ufProx))
                        || (uf == "TO" && !"PA|MT|GO|BA|PI|MA".Contains(ufProx))
                        ))
                    {
                        MessageBox.Show(string.Format("Os estados {0} e {1} não fazem fronteira.\nNeste caso é necessário informar o percurso.", uf, ufProx), "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        result = false;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Hands MF to BriviliaMDFe.Enviar on the activity tab. No result is read here; errors are
        /// logged and shown instead.
        /// </summary>
        private void Enviar()
        {
            if (enviando) return;
            
            enviando = true;
            tabMDFe.SelectedTabPage = tpAtividade;
            try
            {
                BriviliaMDFe mdfe = new BriviliaMDFe(MF);
                mdfe.Enviar();
            }
            #region catch e finally
            catch (Exception ex)
            {
                // The error is logged and shown to the user here instead of reaching the caller.
                ExibirLinhaLog(ex.Message, true);
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                enviando = false;
            } 
            #endregion                
        }

        /// <summary>
        /// Copies the protocol, date and status "AU" onto MF and into the SEFAZ boxes. It then
        /// persists MF before GravarXMLBanco and statusMDFe run.
        /// </summary>
        private void Autorizar(DFeRetorno retorno)
        {            
            ArquivoProtocolado = retorno.PathXML;
            MF.ProtAutorizacao = retorno.Protocolo;
            MF.AutorizacaoData = retorno.Data;
            MF.Status = "AU";

            txtProtocoloAutorizacao.Text = MF.ProtAutorizacao;
            txtDataAutorizacao.Text = MF.AutorizacaoData.Value.ToString("G");
            ObjMF.Alterar(MF);

            GravarXMLBanco();
            
            statusMDFe("AU");
        }

        /// <summary>
        /// Requires the authorization protocol to be exactly 15 characters after
        /// Converter.toNumeros and Trim. It also requires a Yes from frmMDFeAviso. The early
        /// returns are inside the try, so the finally still clears encerrando and resets the
        /// cursor.
        /// </summary>
        private void Encerrar()
        {
            if (encerrando) return;
            try
            {
                encerrando = true;
                if (Converter.toNumeros(txtProtocoloAutorizacao.Text).Trim().Length != 15)
                {
                    tabMDFe.SelectedTabPage = tpSEFAZ;
                    MessageBox.Show("Informe o protocolo de autorização do MDF-e antes de efetuar o encerramento do mesmo.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtProtocoloAutorizacao.Focus();
                    return;
                }

                frmMDFeAviso mdfeOpcoes = new frmMDFeAviso();
                mdfeOpcoes.ShowDialog();
                if (!mdfeOpcoes.Sim) return;

                tabMDFe.SelectedTabPage = tpAtividade;
                this.Cursor = Cursors.AppStarting;
                BriviliaMDFe mdfe = new BriviliaMDFe(MF);
                mdfe.Encerrar();
            }
            #region catch e finally
            catch (Exception ex)
            {
                ExibirLinhaLog(ex.Message, true);
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                encerrando = false;
                this.Cursor = Cursors.Default;
            }
            #endregion
        }
        #endregion

        #region XML MDF-e
        /// <summary>
        /// Builds an mdfeProc document from the first line of each file only. The receipt line is
        /// wrapped in &lt;Ini&gt; and parsed. Every protMDFe child of its first element is appended
        /// after the MDF-e text. Errors are returned as (false, message) instead of thrown.
        /// </summary>
        public Tuple<bool, string> MontarXmlDB(string xmlRec, string xmlMDF)
        {
            try
            {
                StringBuilder xmlMDFeDB = new StringBuilder();
                //Montando Ini
                StringBuilder xmlRecibo = new StringBuilder();
                xmlRecibo.Append("<Ini>");
                using (StreamReader sr = new StreamReader(xmlRec))
                {
                    xmlRecibo.Append(sr.ReadLine());
                    sr.Dispose();
                }
                
                xmlRecibo.Append("</Ini>");

                //montando xml MDF-e
                xmlMDFeDB.Append("<mdfeProc versao =\"3.00\" xmlns=\"http://www.portalfiscal.inf.br/mdfe\">");
                using (StreamReader sr = new StreamReader(xmlMDF))
                {
                    xmlMDFeDB.Append(sr.ReadLine());
                    sr.Dispose();
                }

                XmlDocument document = new XmlDocument();
                document.LoadXml(xmlRecibo.ToString());
                // This holds the children of the first element inside <Ini>, that is, the
                // receipt's root element.
                XmlNodeList elements = document.ChildNodes[0].ChildNodes[0].ChildNodes;

                foreach (XmlNode node in elements)
                {
                    if (node.Name == "protMDFe")
                        xmlMDFeDB.Append(node.OuterXml);
                }
                xmlMDFeDB.Append("</mdfeProc>");

                if (!string.IsNullOrEmpty(xmlMDFeDB.ToString()))
                    return new Tuple<bool, string>(true, xmlMDFeDB.ToString());
                else
                    return new Tuple<bool, string>(false, "Não foi possível montar o MDF-e DB");
            }
            catch (Exception ex)
            {
                return new Tuple<bool, string>(false, "Não foi possível montar a MDF-e DB:<br/>" + ex.Message);
            }
        }
        #endregion

        #region Tratar Retorno
        /// <summary>
        /// When the result carries its own MF, that replaces the form's MF before the code is
        /// handled.
        /// </summary>
        private void On_RetMDFe(object sender, DFeRetorno e)
        {
            if (e.MF != null) MF = e.MF;

            // Code 100 goes to Autorizar. 135, 609, 631 and 657 trigger a fresh query. Any other
            // code updates MF and persists it.
            if (e.Codigo == 100)
            {
                //autorizado
                Autorizar(e);
            }
            else if (new int[] { 135, 609, 631, 657 }.Contains(e.Codigo)) // Evento registrado
            {
                ConsultarMDFe();
            }
            else // Cancelado ou Encerrado...
            {
                // 101 stores the cancellation data, 105 sets "PR" and 132 stores the closing data.
                // For any other code MF is saved unchanged and only the status display is
                // refreshed.
                if (e.Codigo == 101)
                {
                    MF.Status = "CA";
                    MF.ProtCancelamento = e.Protocolo;
                    MF.CancelamentoData = e.Data;
                    txtProtocoloCancelamento.Text = e.Protocolo;
                    txtDataCancelamento.Text = e.Data.Value.ToString("G");
                }
                else if (e.Codigo == 105)
                {
                    MF.Status = "PR";
                }
                else if (e.Codigo == 132)
                {
                    MF.Status = "EN";
                    MF.ProtEncerramento = e.Protocolo;
                    MF.EncerramentoData = e.Data;
                    txtProtocoloEncerramento.Text = e.Protocolo;
                    txtDataEncerramento.Text = e.Data.Value.ToString("G");
                }

                ObjMF.Alterar(MF);
                buscarStatusMDFe();
            }
        }

        /// <summary>
        /// Log messages from the result source are added with false as the second argument, unlike
        /// the local log lines, which pass true.
        /// </summary>
        private void On_Log(object sender, string e) => ExibirLinhaLog(e, false);
        #endregion

        /// <summary>
        /// The generated PDF is opened through the shell only if the returned path exists.
        /// </summary>
        private void ImprimirDAMDFe()
        {
            BriviliaMDFe mdfe = new BriviliaMDFe(this.MF);
            string file = mdfe.GerarPDFdoDAMDFe();

            if (File.Exists(file)) 
                Process.Start(file);
        }

        #region Consultar MDF-e
        /// <summary>
        /// Same guard pattern as Enviar, but a failure is only shown in a message box, not logged.
        /// </summary>
        private void ConsultarMDFe()
        {
            if (consultandoMDFe) return;
            try
            {
                consultandoMDFe = true;
                this.Cursor = Cursors.WaitCursor;
                tabMDFe.SelectedTabPage = tpAtividade;
                BriviliaMDFe mdfe = new BriviliaMDFe(this.MF);
                mdfe.Consultar();
            }
            #region catch e finally
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                consultandoMDFe = false;
                this.Cursor = Cursors.Default;
            }
            #endregion
        } 
        #endregion

        #region Email
        /// <summary>
        /// Does nothing for an empty list. The XML path is
        /// ProcMDFe\yyyyMM\&lt;key&gt;-procMDFe.xml. The PDF name is built from series and number,
        /// so series 1 and number 123 give MDFe-001-58-000000123.pdf. A missing XML is written by
        /// SalvarXML, and the whole send stops if that fails. A missing PDF is regenerated and its
        /// returned path is used.
        /// </summary>
        private void EnviarEmail(List<string> emails)
        {
            try
            {
                //Se existir email, envia email
                if (emails.Count <= 0) return;

                this.Cursor = Cursors.WaitCursor;

                string path_xmls = Path.Combine(Utilitarios.Config.GetDFeFileDirectories.ProcMDFe, MF.Emissao.ToString("yyyyMM"));
                if (!Directory.Exists(path_xmls))
                    Directory.CreateDirectory(path_xmls);

                ArquivoProtocolado = Path.Combine(path_xmls, txtChaveAcesso.Text + "-procMDFe.xml");
                ArquivoPDF = Path.Combine(Utilitarios.Config.GetDFeFileDirectories.DAMDFe, string.Format("MDFe-{0:D3}-58-{1:D9}.pdf", txtSerie.Valor16, txtNumNF.Valor32));


                if (!File.Exists(ArquivoProtocolado))
                {
                    if (!SalvarXML(MF.idMDFe, ArquivoProtocolado))
                        return;
                }

                if (!File.Exists(ArquivoPDF))
                {
                    BriviliaMDFe mdfe = new BriviliaMDFe(MF);
                    ArquivoPDF = mdfe.GerarPDFdoDAMDFe();
                }

                // Each non-empty address is trimmed and sent as its own message, and the result is
                // logged per address.
                foreach (string email in emails)
                {
                    if (!String.IsNullOrEmpty(email))
                    {
                        ExibirLinhaLog("Enviando email para: " + email.Trim() + ". Aguarde...", true);
                        if (EmailMDFe(ArquivoProtocolado, ArquivoPDF, email.Trim(), "Manifesto Eletrônico de Documentos Fiscais", MF.Numero.ToString("D9"), MF.Serie.ToString("D3"), Utilitarios.EmitentePadrao.RazaoSocial, Utilitarios.EmitentePadrao.Fone))
                            ExibirLinhaLog("Email enviado com sucesso!", true);
                        else
                            ExibirLinhaLog("Falha no envio do email.", true);
                    }
                }
            }
            #region catch e finally
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro ao tentar enviar email." +
                "\nA mensagem abaixo poderá ajudá-lo a identificar o problema:" +
                "\n" +
                "\n" + ex.Message +
                "\n" +
                "\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                "Falha ao enviar email...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            #endregion
        }

        /// <summary>
        /// The attachments are built before the try, so a missing file throws to the caller rather
        /// than reaching the catch here. The SMTP settings and the sender come from EmitentePadrao.
        /// Returns false, after showing the error, if sending fails. All objects are disposed in
        /// the finally.
        /// </summary>
        public bool EmailMDFe(string xml, string pdf, string destinatario, string titulo, string numero, string serie, string razaosocial, string telefone)
        {
            MailMessage emailMessage = new MailMessage();
            SmtpClient SmtpServer = new SmtpClient();
            Attachment anexoPDF = new Attachment(pdf);
            Attachment anexoXML = new Attachment(xml);

            try
            {
                string corpo = String.Empty;
                if (Utilitarios.EmitentePadrao.EmailTemplate)
                {
                    //Email personalizado...
                    string str = BLLGeral.EnvioMDFeHTML.ToString();
                    // The custom template receives numero as {0}, serie as {1}, the company name
                    // as {2} and the phone as {3}.
                    corpo = String.Format(str, numero, serie, razaosocial, telefone);
                }
                else
                {
                    // The built-in body takes the number and series from MF.Numero and MF.Serie,
                    // not from the numero and serie parameters.
                    corpo = ("<html>") +
                    ("\t<body>") +
                    ("\t\t<p align='justify'><font face='Arial' style='font-size:15px; font-weight:bold'>Prezado cliente,</font><br /><br />") +
                    ("\t\t<font face='Arial' style='font-size:15px'>") +
                    String.Format("\t\tVocê está recebendo o Manifesto Eletrônico de Documentos Fiscais número {0}, série {1} de {2}. Além disso, junto com a mercadoria seguirá o DAMDFE (Documento Auxiliar de Manifesto Eletrônico de Documentos Fiscais), impresso em papel que acompanha o transporte da(s) nota(s).<br /><br />", MF.Numero, MF.Serie, Utilitarios.EmitentePadrao.RazaoSocial) +
                    ("\t\tAnexo à este e-mail você está recebendo também o arquivo XML do MDF-e.<br /><br />") +
                    ("\t\tO DAMDFE em papel pode ser arquivado para apresentação ao fisco quando solicitado.<br /><br />") +
                    ("\t\t<font face='Arial' style='font-size:15px; font-weight:bold'>Havendo alguma dúvida, por favor, entre em contato pelo telefone: " + Utilitarios.EmitentePadrao.Fone + "<br /><br />") +
                    ("<br />Atenciosamente,<br />") + Utilitarios.EmitentePadrao.RazaoSocial + ("<br />") +
                    ("Telefone: " + Utilitarios.EmitentePadrao.Fone + "</font><br /><br />") +
                    ("<br /></p>") +
                    ("\t\t<font face='Arial' style='font-size:11px; font-weight:bold'>") +
                    ("<hr />") +
                    ("\t\tMensagem gerada automaticamente. Não é necessário responder.") + ("<br /><br />") +
                    ("\t\tSistema GENOMA Empresarial.") + ("<br />") +
                    ("\t\tFornecedor Sistemas Ltda - (00) 0000 0000 - <a href='http://www.fornecedor.example'>http://www.fornecedor.example</a>") +
                    ("\t\t</font>") +
                    ("\t</body>") +
                    ("</html>");
                }

                emailMessage.From = new MailAddress(Utilitarios.EmitentePadrao.Email);
                emailMessage.To.Add(destinatario);
                emailMessage.Subject = titulo;
                emailMessage.Body = corpo;
                if (!String.IsNullOrEmpty(xml))
                    emailMessage.Attachments.Add(anexoXML);
                emailMessage.Attachments.Add(anexoPDF);
                emailMessage.IsBodyHtml = true;
                emailMessage.Priority = MailPriority.Normal;
                // Subject and body are both encoded as ISO-8859-1.
                emailMessage.SubjectEncoding = System.Text.Encoding.GetEncoding("ISO-8859-1");
                emailMessage.BodyEncoding = System.Text.Encoding.GetEncoding("ISO-8859-1");

                SmtpServer.UseDefaultCredentials = false;
                SmtpServer.Credentials = new NetworkCredential(Utilitarios.EmitentePadrao.Email, Utilitarios.EmitentePadrao.Senha);
                SmtpServer.Host = Utilitarios.EmitentePadrao.SMTPHost;
                SmtpServer.Port = Utilitarios.EmitentePadrao.Porta;
                SmtpServer.EnableSsl = Utilitarios.EmitentePadrao.SSL;

                SmtpServer.Send(emailMessage);

                return true;
            }
            #region catch & finally
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                anexoXML.Dispose();
                anexoPDF.Dispose();
                emailMessage.Dispose();
                SmtpServer.Dispose();
            } 
            #endregion
        }
        #endregion

        #region Eventos de casa
        private void VerExistMDFe_Leave(object sender, EventArgs e)
        {
            verificarExistenciaMDFe();
        }

        private void btExibirDadosMDFe_Click(object sender, EventArgs e)
        {
            ExibirDados(true);
            AtivarEdicao(false);
            buscarStatusMDFe();
        }

        /// <summary>
        /// A blank SEFAZ box is refilled with "...", so these boxes never show empty.
        /// </summary>
        private void txtDadosSEFAZ_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (txt.Text.Trim() == string.Empty) txt.Text = "...";
        }

        void mnuAlterar_Click(object sender, System.EventArgs e) => Alterar();

        void mnuEnviar_Click(object sender, System.EventArgs e) => Enviar();

        void mnuEncerrar_Click(object sender, System.EventArgs e) => Encerrar();

        void mnuImprimirDAMDFe_Click(object sender, System.EventArgs e) => ImprimirDAMDFe();

        void mnuEnviarEmail_Click(object sender, System.EventArgs e) => EnviarMaisEmail();

        /// <summary>
        /// Clears the log, then sends only if the frmEmails dialog returned at least one address.
        /// </summary>
        private void EnviarMaisEmail()
        {
            lbLog.Items.Clear();

            frmEmails fEmails = new frmEmails(null, "Enviar DAMDF-e por Email");
            fEmails.ShowDialog();

            if (fEmails.emails.Count > 0) EnviarEmail(fEmails.emails); 
        }

        void mnuConsultarMDFe_Click(object sender, System.EventArgs e) => ConsultarMDFe();

        /// <summary>
        /// Exports the XML that RetornarArquivoXML returns for MF.idMDFe into a file chosen by the
        /// user. The dialog starts in the same ProcMDFe\yyyyMM folder used for e-mail.
        /// </summary>
        void mnuSalvarXML_Click(object sender, System.EventArgs e)
        {
            lbLog.Items.Clear();

            ExibirLinhaLog("Lendo arquivo XML do banco de dados...", true);
            StreamReader reader = new StreamReader(ObjMF.RetornarArquivoXML(MF.idMDFe));

            SaveFileDialog svFile = new SaveFileDialog();

            string path_xmls = Path.Combine(Utilitarios.Config.GetDFeFileDirectories.ProcMDFe, MF.Emissao.ToString("yyyyMM"));
            if (!Directory.Exists(path_xmls))
                Directory.CreateDirectory(path_xmls);

            svFile.InitialDirectory = path_xmls;
            svFile.Filter = "MDF-e (*.xml)|";
            svFile.Title = "Salvar MDF-e";
            svFile.ShowDialog();

            string caminho = svFile.FileName;
            // An empty file name, as when the dialog is cancelled, only clears the log.
            if (caminho.Trim() == string.Empty)
            {
                lbLog.Items.Clear();
            }
            else
            {
                // Appends .xml when the name does not already end in it, so "manifesto" becomes
                // "manifesto.xml".
                if (caminho.Substring(caminho.Length - 4, 4) != ".xml") caminho += ".xml";
                StreamWriter writer = new StreamWriter(caminho);
                while (reader.Peek() != -1) writer.Write(reader.ReadLine());
                writer.Close();
                ExibirLinhaLog("Arquivo XML salvo com sucesso no caminho abaixo:", true);
                ExibirLinhaLog(caminho, true);
                // Selects the last log line, which is the saved path.
                lbLog.SelectedIndex = lbLog.Items.Count - 1;
            }
        }

        #endregion
    }
}

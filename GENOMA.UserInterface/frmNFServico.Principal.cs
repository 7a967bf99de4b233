using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.BLL.NotasFiscais;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using GENOMA.UserGeral;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// The part of frmNFServico its other slices call, as its siblings (frmNFSe, frmNFSeFocus, frmNFSeACBrAPI) have it, over this screen's controls: the
    /// note shown from the database, the items through frmNFeItem, the cost centres, the e-mail of
    /// the printed note, and the NFS-e service of the issuer's city (BLLNfse) with its answers.
    /// </summary>
    public partial class frmNFServico : Form
    {
        private void ExibirDados(bool botaoExibir)
        {
            tipo = "A";
            string modelo = Config.UsaNFSe ? "SE" : "SV";

            // With botaoExibir the note is looked up by the number and series typed on screen;
            // otherwise the stored Id is used.
            if (botaoExibir)
                Id = objDF.ExisteNFe(txtNumNF.Valor32, modelo, txtSerie.Text, AmbienteNFe.Homologacao, 0);
            DF = objDF.Exibir(Id);
            if (DF == null) return;
            DF.destinatario = objP.Exibir(DF.idPessoa);

            statusAtual = DF.Status;
            Status = DF.Status;
            mnuImpAtend.Enabled = !DF.TemAtendimentoRelacionado && DF.StatusWrapper == StatusNotasFiscais.NF;

            CarregarResponsavel(DF.idResponsavel);
            SelecionarPessoa(DF.idPessoa, DF.idEndereco);
            CarregarNaturezaOperacao(DF.TipoOperacao == 1 ? TipoNatOpe.Saida : TipoNatOpe.Entrada, DF.Natureza);

            tpCobranca.PageVisible = !DF.TemAtendimentoFaturado;
            mnuCancelarNFe.Enabled = DF.Status == "AU";
            btNumeroNF.Visible = DF.TemAtendimentoRelacionado;

            txtDEmissao.Text = DF.Emissao.ToShortDateString();
            txtHEmissao.Text = DF.Emissao.ToLongTimeString();
            txtDSaida.Text = DF.DataSaida?.ToShortDateString() ?? string.Empty;
            txtHSaida.Text = DF.HoraSaida?.ToString().Substring(0, 8) ?? string.Empty;

            cboFinalidade.SelectedIndex = RetornarIndice(DF.Finalidade, "Finalidade");
            cboFormaPagto.SelectedIndex = RetornarIndice(DF.FormaPagamento, "FormaPagamento");
            cboTipoOperacao.SelectedIndex = RetornarIndice(DF.TipoOperacao, "TipoOperacao");
            cboResponsavel.SelectedValue = DF.idResponsavel;
            txtInfoComplementar.Text = DF.InfoContribuinte;

            previa_numNFS = DF.Numero.ToString();
            txtNumNF.Text = previa_numNFS;
            txtSerie.Text = DF.Serie;

            txtTotServicos.Text = DF.TotalServicos.ToString();
            txtOutDesp.Text = DF.OutrasDespesas.ToString();
            txtTotDesconto.Text = DF.TotalDesconto.ToString();
            txtTotNota.Text = DF.TotalNota.ToString();
            txtBaseCalcISS.Text = DF.BaseCalculoISS.ToString();
            txtPISServ.Text = DF.PISServico.ToString();
            txtTotISS.Text = DF.TotalISS.ToString();
            chkDeduzir.Checked = DF.DeduzirISS;
            chkDestacar.Checked = DF.DestacarISS;
            txtCOFINSServ.Text = DF.COFINSServico.ToString();
            txtTotServNaoTributICMS.Text = DF.ISSNaoTributICMS.ToString();
            txtValRetPIS.Text = DF.ValorRetidoPIS.ToString();
            txtValRetCSLL.Text = DF.ValorRetidoCSLL.ToString();
            txtValRetIRRF.Text = DF.ValorRetidoIRRF.ToString();
            txtRetPrevSocial.Text = DF.RetencaoPrevSocial.ToString();
            txtValRetCOFINS.Text = DF.ValorRetidoCOFINS.ToString();
            txtBaseCalcIRRF.Text = DF.BaseCalculoIRRF.ToString();
            txtBaseRetPrevSocial.Text = DF.BCRetencaoPrevSocial.ToString();

            cboIND_DEC.SelectedIndex = RetornarIndice(cboIND_DEC.Name, DF.IND_DEC);
            cboIND_NAT_REC.SelectedIndex = RetornarIndice(cboIND_NAT_REC.Name, DF.IND_NAT_REC);
            cboIND_NAT_RET.SelectedIndex = RetornarIndice(cboIND_NAT_RET.Name, DF.IND_NAT_RET);
            txtCOD_REC.Text = DF.COD_REC;
            cboTipoRecolhimento.SelectedIndex = DF.TipoRecolhimento == "A" ? 0 : 1;

            ExibirDadosNFSe();

            txtFaturaNumero.Text = DF.FaturaNumero;
            txtFaturaValDesconto.Text = DF.FaturaValDesconto.ToString();
            lblTotalNFe.Text = lblTroco.Text = txtFaturaValLiquido.Text = DF.FaturaValLiquido.ToString();
            txtFaturaValOriginal.Text = DF.FaturaValOriginal.ToString();

            if (!string.IsNullOrEmpty(DF.UFIESubstituto)) cboUFIESubstituto.SelectedValue = DF.UFIESubstituto;
            txtIESubstituto.Text = DF.IESubstituto;

            CarregarPagtos();

            // Service orders passed in by the caller are kept; the note's own list is used only
            // when none were given.
            if (!(idsAtends?.Any() ?? false))
                idsAtends = DF.IdAtendDocFiscal;

            ListarItens();

            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        /// <summary>The city's answer as stored on the note (NFS-e tab).</summary>
        private void ExibirDadosNFSe()
        {
            txtCodVerificacao.Text = string.IsNullOrWhiteSpace(DF?.CodVerificacao) ? "..." : DF.CodVerificacao;
            txtDataAutorizacao.Text = DF?.DataAutorizacao?.ToString("G") ?? "...";
            txtDataCancelamento.Text = DF?.DataCancelamento?.ToString("G") ?? "...";
        }

        /// <summary>
        /// Maps a stored code to a combo index. For cboIND_NAT_RET, "01" to "05" map to 0 to 4
        /// and any other code to 5; for the two indicator combos "1" maps to 1 and anything else
        /// to 0.
        /// </summary>
        private int RetornarIndice(string combo, string valor)
        {
            if (combo == cboIND_NAT_RET.Name)
                return new[] { "01", "02", "03", "04", "05" }.Contains(valor) ? Convert.ToInt32(valor) - 1 : 5;
            return valor == "1" ? 1 : 0;
        }

        /// <summary>
        /// The reverse of RetornarIndice: for cboIND_NAT_RET index 5 (or none) gives "99"; for the
        /// other combos only index 0 gives "0".
        /// </summary>
        private string RetornarValor(ComboBox combo)
        {
            if (combo.Name == cboIND_NAT_RET.Name)
                return combo.SelectedIndex >= 0 && combo.SelectedIndex < 5 ? (combo.SelectedIndex + 1).ToString("00") : "99";
            return combo.SelectedIndex == 0 ? "0" : "1";
        }

        /// <summary>A new note gets the next number; the NFS-e service of the city is made ready.</summary>
        private void frmNFServico_Shown(object sender, EventArgs e)
        {
            if (EmitentePadrao.RegimeTributario != RegimeTributarioPessoaJuridica.RegimeNormal)
                colCST.HeaderText = "CSOSN";

            if (Id <= 0)
                ProximoNumero();

            InicializarObjNFSe();
            txtNumNF.Focus();
        }

        /// <summary>
        /// The NFS-e service of the issuer's city (the program's own test cities included), with
        /// its answers shown on this screen. False when the city has no service.
        /// </summary>
        private bool InicializarObjNFSe()
        {
            try
            {
                objNFSe = new BLLNfse(EmitentePadrao.Certificado, (int)EmitentePadrao.CodCidade);
                objNFSe.OnNotify += ObjNFSe_OnNotify;
                objNFSe.OnRefresh += ObjNFSe_OnRefresh;
                objNFSe.AoUltrapassarLimiteDiscriminacao += ObjNFSe_AoUltrapassarLimiteDiscriminacao;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NFS-e...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>The city's message (authorisation, refusal or no connection).</summary>
        private void ObjNFSe_OnNotify(object sender, NotaEletronicaEventArgs e)
        {
            if (InvokeRequired) { BeginInvoke(new Action(() => ObjNFSe_OnNotify(sender, e))); return; }
            string mensagem = !string.IsNullOrEmpty(e.Mensagem) ? e.Mensagem : e.Resposta?.MensagemRetorno;
            bool sucesso = e.Resposta?.Sucesso ?? false;
            if (sucesso && string.IsNullOrEmpty(mensagem))
                mensagem = string.Format("NFS-e autorizada pela prefeitura.\n\nNúmero: {0}\nCódigo de verificação: {1}", e.DocumentoFiscal?.Numero, e.DocumentoFiscal?.CodVerificacao);
            MessageBox.Show(mensagem, "NFS-e...", MessageBoxButtons.OK, sucesso ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
        }

        /// <summary>The note as the city left it: its number, codes and status, then the menus.</summary>
        private void ObjNFSe_OnRefresh(object sender, NotaEletronicaEventArgs e)
        {
            if (InvokeRequired) { BeginInvoke(new Action(() => ObjNFSe_OnRefresh(sender, e))); return; }
            if (e.DocumentoFiscal != null)
            {
                DF = objDF.Exibir(e.DocumentoFiscal.idDFiscal);
                DF.destinatario = DF.destinatario ?? objP.Exibir(DF.idPessoa);
                Status = DF.Status;
                txtNumNF.Text = DF.Numero.ToString();
                txtFaturaNumero.Text = DF.FaturaNumero;
                ExibirDadosNFSe();
                Alterado = true;
            }
            TratandoStatus();
        }

        /// <summary>
        /// Opens the discrimination tab with the text the city refused, so the user can shorten it
        /// to the municipality's limit.
        /// </summary>
        private void ObjNFSe_AoUltrapassarLimiteDiscriminacao(object sender, NotaEletronicaDiscriminacaoEventArgs e)
        {
            if (InvokeRequired) { BeginInvoke(new Action(() => ObjNFSe_AoUltrapassarLimiteDiscriminacao(sender, e))); return; }
            Alterar(false);
            tpDiscriminacao.PageVisible = true;
            tabNotaFiscal.SelectedTabPage = tpDiscriminacao;
            txtDiscriminacao.Text = e.Exception?.Discriminacao;
            gpDiscriminacao.Text = e.Exception?.Message;
            MessageBox.Show("Discriminação dos serviços ultrapassou o limite estabelecido pela prefeitura.", "Excesso de caracteres...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtDiscriminacao.Focus();
        }

        private void CarregarCentro(long idCentro)
        {
            cboCentroR.DataSource = new BLLCentros().Relatorio(string.Empty, true);
            cboCentroR.ValueMember = "idCentro";
            cboCentroR.DisplayMember = "Descricao";
            if (idCentro > 0)
                cboCentroR.SelectedValue = idCentro;
            else
                cboCentroR.SelectedIndex = 0;
        }

        /// <summary>
        /// A note with linked service orders cannot take another saved note's number, so the old
        /// number is restored; otherwise a panel only warns. With no note loaded, the found Id is
        /// adopted.
        /// </summary>
        private void verificarExistenciaNF()
        {
            if (string.IsNullOrWhiteSpace(txtNumNF.Text) || string.IsNullOrWhiteSpace(txtSerie.Text)) return;

            long id = objDF.ExisteNFe(txtNumNF.Valor32, Config.UsaNFSe ? "SE" : "SV", txtSerie.Text, AmbienteNFe.Homologacao, 0);

            if (id > 0 && DF != null && DF.TemAtendimentoRelacionado && txtNumNF.Valor32 != DF.Numero)
            {
                var NFExistente = objDF.Exibir(id);
                MessageBox.Show(string.Format("Nota Fiscal já emitida.\n\nDestinatário: {0}\nData de Emissão: {1:d}\nValor Total: {2:C2}", NFExistente.Nome, NFExistente.Emissao, NFExistente.TotalNota),
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtNumNF.Text = DF.Numero.ToString();
                txtNumNF.Focus();
            }
            else if (DF != null)
                pnNotaExistente.Visible = id > 0 && txtNumNF.Valor32 != DF.Numero;
            else
            {
                Id = id;
                pnNotaExistente.Visible = id > 0;
            }
        }

        private void IncluirItem()
        {
            // A new note is saved before items are added, because items are stored against
            // idDFiscal.
            if (tipo != "A" && !gravarNF(false))
            {
                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                return;
            }

            if (!(cboResponsavel.SelectedIndex > 0))
            {
                MessageBox.Show("Informe o responsável pela NF.", "GENOMA " + DateTime.Today.Year.ToString() + "...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                cboResponsavel.Focus();
                return;
            }

            new frmNFeItem(DF, dgvItens, Convert.ToInt64(cboResponsavel.SelectedValue)).ShowDialog();
            chkDeduzir.Checked = DF?.destinatario?.xDeduzISS ?? false;
        }

        private void btIncluirItem_Click(object sender, EventArgs e)
        {
            IncluirItem();
            ListarItens();
            CalcularNF();
        }

        private void ListarItens()
        {
            if (DF == null) return;
            var dados = objDF.ListarItens(DF.idDFiscal);
            dgvItens.DataSource = dados;
            // The ISS rate shown is the first item's.
            txtAliquotaISS.Text = dados.Rows.Cast<DataRow>().FirstOrDefault()?["ALIQT_ISS"].ToString() ?? "0";
            lblTotalN.Text = dgvItens.Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDecimal(r.Cells["colTotalFinal"].Value)).ToString("N2");
        }

        private void btAlterarItem_Click(object sender, EventArgs e)
        {
            if (dgvItens.CurrentRow == null) return;
            new frmNFeItem(DF, dgvItens.CurrentRow.Index, dgvItens).ShowDialog();
            chkDeduzir.Checked = DF?.destinatario?.xDeduzISS ?? false;
            ListarItens();
            CalcularNF();
        }

        private void btExcluirItem_Click(object sender, EventArgs e)
        {
            if (dgvItens.CurrentRow == null) return;
            if (MessageBox.Show("Deseja realmente excluir o item:" + "\n" + dgvItens.CurrentRow.Cells["colDescricao"].Value, "Excluíndo item...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            objDF.ExcluirItens(DF.idDFiscal, Convert.ToInt32(dgvItens.CurrentRow.Cells["colIDDFiscalItem"].Value));
            ListarItens();
            CalcularNF();
            CarregarPagtos();
        }

        /// <summary>The printed note (PDF) by e-mail to the addresses chosen in frmEmails.</summary>
        private void EnviarMaisEmail()
        {
            Imprimir(true);
            if (!File.Exists(ArquivoPDF)) return;

            frmEmails frmEmails = new frmEmails(DF.destinatario?.Emails, "Enviar Nota Fiscal de Serviços por Email");
            frmEmails.ShowDialog();

            foreach (string email in frmEmails.emails.Where(x => !string.IsNullOrEmpty(x)))
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    using (var mensagem = new MailMessage(EmitentePadrao.Email, email))
                    using (var client = new SmtpClient(EmitentePadrao.SMTPHost, EmitentePadrao.Porta))
                    {
                        if (frmEmails.MeColocarEmCopia) mensagem.CC.Add(EmitentePadrao.Email);
                        mensagem.Subject = EmitentePadrao.nfeConfig.xRemoverAcentosAssuntoEmail ? "Nota Fiscal de Servicos" : "Nota Fiscal de Serviços";
                        mensagem.Body = string.Format("Nota Fiscal de Serviços número {0}, de {1:d}, emitida por {2}.", DF.Numero, DF.Emissao, EmitentePadrao.RazaoSocial);
                        mensagem.Attachments.Add(new Attachment(ArquivoPDF));
                        client.EnableSsl = EmitentePadrao.SSL;
                        client.Credentials = new System.Net.NetworkCredential(EmitentePadrao.Email, EmitentePadrao.Senha);
                        client.Send(mensagem);
                    }
                    MessageBox.Show("Email enviado com sucesso!", "Email...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Falha ao enviar email...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }
    }
}

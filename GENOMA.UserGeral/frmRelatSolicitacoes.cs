  /*
   * Shows access requests in four lists (pending, authorized, denied, used) and lets a supervisor
   * answer pending ones. CarregarListas fills the pending, authorized and denied lists from one
   * ListarSolicitacoes call, sorting rows by Status, and CarregarUtilizadas fills the used list
   * for the date range in txtDataIni and txtDataFim. Answering takes two steps: btResponder_Click
   * loads the selected request into the solicitacao field, checks permission and opens gpResposta,
   * and btGravar_Click writes the decision from that field and reloads every list.
   */
  using Auxiliar;
  using GENOMA.BLL;
  using GENOMA.Modelos;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Linq;
  using System.Windows.Forms;
  using zFerramentas;
  
  namespace GENOMA.UserGeral {
      public partial class frmRelatSolicitacoes : Form {
          /// <summary>
          /// Business object through which every query and update on requests passes.
          /// </summary>
          private BLL.BLLSolicitacoes obj = new BLLSolicitacoes();
          /// <summary>
          /// Set by btResponder_Click and read by btGravar_Click; gpResposta is shown only after
          /// this holds a non-null request.
          /// </summary>
          private Modelos.Solicitacoes solicitacao;
  
          /// <summary>
          /// Any tipo other than "P" opens on the authorized tab. CarregarListas also clears
          /// listaU, so CarregarUtilizadas must run after it; both date boxes start at today, so
          /// the used list first shows only today.
          /// </summary>
          public frmRelatSolicitacoes(string tipo) {
              InitializeComponent();
              txtDataIni.Text = txtDataFim.Text = DateTime.Today.ToShortDateString();
              // Centers the answer panel across the pending tab; with the designer sizes, (771 -
              // 453) / 2 = 159.
              gpResposta.Left = (tpSolicitacoesP.Width - gpResposta.Width) / 2;
              CarregarListas();
              CarregarUtilizadas(txtDataIni.Valor, txtDataFim.Valor);
              if (tipo != "P") tabSolicitacoes.SelectedTabPage = tpSolicitacoesA;
          }
  
          private void CarregarListas() {
              lblInfoUsuario.Text = string.Empty;
              listaP.Items.Clear();
              listaA.Items.Clear();
              listaN.Items.Clear();
              listaU.Items.Clear();
              List<Solicitacoes> lSolic = obj.ListarSolicitacoes();
              // A null or empty result leaves all four lists empty and lblInfoUsuario blank.
              if (!(lSolic != null ? lSolic.Any() : false)) return;
              foreach (Solicitacoes solic in lSolic) {
                  if (solic.Status == "P") {
                      ListViewItem lvP = new ListViewItem();
                      lvP.Text = solic.idSolicitacao.ToString();
                      lvP.SubItems.Add(solic.DataSolicitacao.ToString("G"));
                      lvP.SubItems.Add(solic.Usuario);
                      lvP.SubItems.Add(solic.Permissao.Descricao);
                      // The requester's comment is kept in Tag so listaP_SelectedIndexChanged can
                      // show it in lblInfoUsuario without another query.
                      lvP.Tag = solic.InfoUsuario;
                      listaP.Items.Add(lvP);
                  } else if (solic.Status == "A" || solic.Status == "N") {
                      ListViewItem lv = new ListViewItem();
                      lv.Text = solic.idSolicitacao.ToString();
                      lv.SubItems.Add(solic.DataRetorno.Value.ToString("G"));
                      lv.SubItems.Add(solic.Usuario);
                      lv.SubItems.Add(solic.Permissao.Descricao);
                      lv.SubItems.Add(solic.InfoUsuario);
                      lv.SubItems.Add(solic.Superior);
                      lv.SubItems.Add(solic.InfoSuperior);
                      if (solic.Status == "A") listaA.Items.Add(lv);
                      else if (solic.Status == "N") listaN.Items.Add(lv);
                  }
              }
          }
  
          private void CarregarUtilizadas(DateTime dataIni, DateTime dataFim) {
              listaU.Items.Clear();
              List<Solicitacoes> lSolic = obj.ListarSolicitacoesUtilizadas(dataIni, dataFim);
              if (!(lSolic != null ? lSolic.Any() : false)) return;
              foreach (Solicitacoes solic in lSolic) {
                  ListViewItem lv = new ListViewItem();
                  lv.Text = solic.idSolicitacao.ToString();
                  // DataUso must have a value for each returned request, or .Value throws.
                  lv.SubItems.Add(solic.DataUso.Value.ToString("G"));
                  lv.SubItems.Add(solic.Usuario);
                  lv.SubItems.Add(solic.Permissao.Descricao);
                  lv.SubItems.Add(solic.InfoUsuario);
                  lv.SubItems.Add(solic.Superior);
                  lv.SubItems.Add(solic.InfoSuperior);
                  listaU.Items.Add(lv);
              }
          }
  
          private void listaP_SelectedIndexChanged(object sender, EventArgs e) {
              if (listaP.SelectedItems.Count > 0) {
                  lblInfoUsuario.Text = listaP.SelectedItems[0].Tag.ToString();
                  btResponder.Enabled = true;
              } else {
                  lblInfoUsuario.Text = string.Empty;
                  btResponder.Enabled = false;
              }
          }
  
          /// <summary>
          /// Selecting the first pending row raises listaP_SelectedIndexChanged, which fills
          /// lblInfoUsuario; any other tab turns Responder off.
          /// </summary>
          private void tabSolicitacoes_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
              if (tabSolicitacoes.SelectedTabPage == tpSolicitacoesP && listaP.Items.Count > 0) {
                  btResponder.Enabled = true;
                  listaP.Items[0].Selected = true;
                  listaP.Focus();
              } else btResponder.Enabled = false;
          }
  
          private void btFechar_Click(object sender, EventArgs e) {
              this.Close();
          }
  
          private void btResponder_Click(object sender, EventArgs e) {
              if (!(listaP.SelectedItems.Count > 0)) return;
              // The request is reloaded by the code in the first column, so the decision is
              // written on the stored record rather than on the list text.
              solicitacao = obj.Exibir(Convert.ToInt64(listaP.SelectedItems[0].Text));
              if (solicitacao == null) return;
              if (!Permissao.Permitir(solicitacao.Permissao.Chave, false)) {
                  MessageBox.Show("ATENÇÃO!\n\nSeu grupo de acesso não lhe permite decidir sobre a solicitação selecionada.", "Resposta não permitida...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                  return;
              }
              // Locking the list and Responder while the panel is open keeps the selection, and so
              // solicitacao, from changing before Gravar or Cancelar.
              listaP.Enabled = btResponder.Enabled = false;
              gpResposta.Visible = true;
              txtInfoSupervisor.Focus();
          }
  
          /// <summary>
          /// Puts the panel back to its defaults (empty comment, Autorizar checked) so the next
          /// answer starts clean.
          /// </summary>
          private void btCancelar_Click(object sender, EventArgs e) {
              txtInfoSupervisor.Text = string.Empty;
              gpResposta.Visible = false;
              rbtAutorizar.Checked = true;
              listaP.Enabled = btResponder.Enabled = true;
          }
  
          private void btGravar_Click(object sender, EventArgs e) {
              try {
                  // A comment made only of spaces counts as empty and is refused.
                  if (string.IsNullOrEmpty(txtInfoSupervisor.Text.Trim())) {
                      MessageBox.Show("É necessário escrever um comentário sobre sua decisão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                      txtInfoSupervisor.Focus();
                      return;
                  }
                  solicitacao.idSuperior = Modelos.Util.UsuarioAtual.idPessoa;
                  solicitacao.InfoSuperior = txtInfoSupervisor.Text;
                  // Autorizar gives "A" and Não autorizar gives "N"; after the reload the request
                  // leaves the pending list and appears in the matching list.
                  solicitacao.Status = rbtAutorizar.Checked ? "A" : "N";
                  obj.AlterarPeloSuperior(solicitacao);
                  MessageBox.Show("Resposta registrada com sucesso.", "Solicitação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                  txtInfoSupervisor.Text = string.Empty;
                  gpResposta.Visible = false;
                  rbtAutorizar.Checked = true;
                  listaP.Enabled = btResponder.Enabled = true;
                  CarregarListas();
                  CarregarUtilizadas(txtDataIni.Valor, txtDataFim.Valor);
              } catch (Exception err) {
                  MessageBox.Show(err.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
              }
          }
  
          #region Periodo de utilização
          private void Periodo() {
              // Centers the period box in the used tab; with the designer sizes, ((771 - 180) / 2,
              // (441 - 128) / 2) = (295, 156).
              gpPeriodo.Location = new Point((tpSolicitacoesU.Width - gpPeriodo.Width) / 2, (tpSolicitacoesU.Height - gpPeriodo.Height) / 2);
              // Each calendar click toggles the box, so a second click closes it without
              // reloading.
              gpPeriodo.Visible = !gpPeriodo.Visible;
              if (gpPeriodo.Visible) txtDataIni.Focus();
          }
          #endregion
  
          private void btCalendario_Click(object sender, EventArgs e) {
              Periodo();
          }
  
          private void btOkPeriodo_Click(object sender, EventArgs e) {
              // A start date after the end date keeps the box open; if either date fails isDate,
              // both are reset to the server's date and that single day is loaded.
              if (Verificar.isDate(txtDataIni.Text) && Verificar.isDate(txtDataFim.Text)) {
                  if (txtDataIni.Valor > txtDataFim.Valor) {
                      MessageBox.Show("A data inicial deve ser menor ou igual a data final.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                      txtDataIni.Focus();
                      return;
                  }
              } else {
                  txtDataIni.Text = BLLGeral.DataHoraServidor.ToShortDateString();
                  txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();
              }
              CarregarUtilizadas(txtDataIni.Valor, txtDataFim.Valor);
              gpPeriodo.Visible = false;
          }
  
          private void frmRelatSolicitacoes_HelpButtonClicked(object sender, CancelEventArgs e) {
              PedirAjuda.Ajudar();
          }
      }
  }

/*
 * Lets the current user ask for the permission identified by the key given to the constructor, and
 * lists that user's requests in four tabs by status: P pending, A authorized, N denied and U used.
 * Pending requests can be edited or deleted. Using an authorized one whose key matches sets the
 * public Cancelado, Autorizado and Solicitacao values and closes the dialog, so the caller reads
 * them after the form closes. A checkbox turns on a 3-second timer that reloads the lists until
 * the number of pending requests changes.
 */
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserGeral
{
    public partial class frmSolicitacao : Form
    {
        //Controles
        private int qtdListap = 0;
        /// <summary>
        /// Single business object shared by loading, inserting, editing, deleting and use
        /// registration.
        /// </summary>
        private readonly BLLSolicitacoes ObjSolic = new BLLSolicitacoes();        

        //Propriedades
        private Solicitacoes Solicit { get; set; }
        /// <summary>
        /// Autorize starts false and Cancel starts true. Only a successful Usar flips them, so
        /// closing the dialog any other way reports a cancelled, unauthorized result.
        /// </summary>
        private bool Autorize { get; set; }        
        private bool Cancel { get; set; } = true;

        //Propriedades públicas...
        public Solicitacoes Solicitacao => Solicit;
        public bool Cancelado => Cancel;
        public bool Autorizado => Autorize;

        //Variáveis
        private String Chave = String.Empty;
        /// <summary>
        /// "I" makes btOk_Click insert a new request; "A" is set by Alterar and makes it update the
        /// loaded Solicit. It is reset to "I" after each successful save.
        /// </summary>
        private String tipo = "I"; // Alterar ou incluir

        /// <summary>
        /// InitializeComponent must run first because the following steps write to controls. Chave
        /// must be stored before CarregarAcessoTipo, which looks it up.
        /// </summary>
        public frmSolicitacao(String chave)
        {
            InitializeComponent();

            lblTitulo.Text = "Solicitações de " + Converter.toPrimeiraMaiuscula(Util.UsuarioAtual.Nome);               

            Chave = chave;

            //Carregar nivel de acesso
            CarregarAcessoTipo();
            
            //Carregar todas listas
            CarregarListas();
        }

        /// <summary>
        /// Shows the permission description for the dialog's Chave. Usar later reuses this label's
        /// text in its key-mismatch message.
        /// </summary>
        private void CarregarAcessoTipo() {
            var Objreg = new BLLAcesso();

            AcessoTipo at = Objreg.Exibir(Chave);
            lblAcessoTipo.Text = "Permissão para: " + at.Descricao.ToLower();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }        

        /// <summary>
        /// Rebuilds all four lists from the user's requests, keyed by the code in the first column.
        /// The date column depends on status: pending shows DataSolicitacao, authorized and denied
        /// show DataRetorno, and used shows DataUso. Only the last three get supervisor columns.
        /// Any other status value is skipped.
        /// </summary>
        private void CarregarListas()
        {
            listaP.Items.Clear();
            listaA.Items.Clear();
            listaN.Items.Clear();
            listaU.Items.Clear();

            List<Solicitacoes> lista = ObjSolic.ListarSolicitacoes(Util.UsuarioAtual.idPessoa);
            if (lista != null && lista.Any()) {
                foreach (Solicitacoes item in lista) {
                    if (item.Status == "P") {
                        ListViewItem i = new ListViewItem();
                        i.Text = item.idSolicitacao.ToString();
                        i.SubItems.Add(item.DataSolicitacao.ToString("G"));
                        i.SubItems.Add(item.Permissao.Descricao);
                        i.SubItems.Add(item.InfoUsuario);
                        listaP.Items.Add(i);
                    } else if (item.Status == "A" || item.Status == "N") {
                        ListViewItem i = new ListViewItem();
                        i.Text = item.idSolicitacao.ToString();
                        i.SubItems.Add(item.DataRetorno.Value.ToString("G"));
                        i.SubItems.Add(item.Permissao.Descricao);
                        i.SubItems.Add(item.InfoUsuario);
                        i.SubItems.Add(item.Superior);
                        i.SubItems.Add(item.InfoSuperior);

                        if (item.Status == "A") listaA.Items.Add(i);
                        else if (item.Status == "N") listaN.Items.Add(i);
                    } else if (item.Status == "U") {
                        ListViewItem i = new ListViewItem();
                        i.Text = item.idSolicitacao.ToString();
                        i.SubItems.Add(item.DataUso.Value.ToString("G"));
                        i.SubItems.Add(item.Permissao.Descricao);
                        i.SubItems.Add(item.InfoUsuario);
                        i.SubItems.Add(item.Superior);
                        i.SubItems.Add(item.InfoSuperior);
                        listaU.Items.Add(i);
                    }                    
                }
            }

            //Ativar/Desativar botões
            btAlterar.Enabled = btExcluir.Enabled = tabSolicitacoes.SelectedTabPage == tpSolicitacoesP && listaP.Items.Count > 0 && listaP.SelectedItems.Count > 0;
            // The lists were just cleared and refilled with unselected items, so this line and the
            // one above leave Alterar, Excluir and Usar disabled until an item is selected again.
            // This means every timer reload also drops the selection.
            btUsar.Enabled = tabSolicitacoes.SelectedTabPage == tpSolicitacoesA && listaA.Items.Count > 0 && listaA.SelectedItems.Count > 0;
        }
       
        /// <summary>
        /// A comment that is empty or only whitespace is rejected. In edit mode the Solicit loaded
        /// by Alterar is reused with its own Permissao. Otherwise a new request is built for Chave.
        /// After saving, switching to the pending tab fires SelectedPageChanged, which selects the
        /// first pending row. On an exception, tipo and the text are kept so the user can retry.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(txtInfoUsuario.Text.Trim())) {
                    MessageBox.Show("É necessário escrever um comentário sobre sua solicitação.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (tipo != "A") Solicit = new Solicitacoes();
                if (tipo != "A") Solicit.Permissao = new AcessoTipo() { Chave = Chave };
                Solicit.idUsuario = Util.UsuarioAtual.idPessoa;
                Solicit.InfoUsuario = txtInfoUsuario.Text;                                

                if (tipo != "A") ObjSolic.Incluir(Solicit);
                else ObjSolic.AlterarPeloUsuario(Solicit);
             
                //Carregar listas
                CarregarListas();

                //Limpar formulário...
                txtInfoUsuario.Text = String.Empty;
                tipo = "I";
                tabSolicitacoes.SelectedTabPage = tpSolicitacoesP;

                MessageBox.Show("Solicitação registrada com sucesso.", "Solicitações...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        
        /// <summary>
        /// Loads the selected pending request by its code and puts the form into edit mode. If
        /// Exibir returns null, nothing changes.
        /// </summary>
        private void Alterar()
        {
            if (listaP.SelectedItems.Count == 0) return;

            Solicit = ObjSolic.Exibir(Convert.ToInt64(listaP.SelectedItems[0].Text));
            if (Solicit != null) {
                tipo = "A";
                // Editing keeps the dialog's key; the edited request keeps its own permission.
                                               
                //Carregar nivel de acesso
                CarregarAcessoTipo();
                      
                txtInfoUsuario.Text = Solicit.InfoUsuario;             
                
                // Changing tabs fires SelectedPageChanged, which enables Gravar and disables the
                // list buttons.
                tabSolicitacoes.SelectedTabPage = tpRegistro;                                
                txtInfoUsuario.Focus();                
            }
        }
      
        private void btAlterar_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        private void listaP_DoubleClick(object sender, EventArgs e)
        {
            Alterar();
        }

        private void frmSolicitacao_Shown(object sender, EventArgs e)
        {
            txtInfoUsuario.Focus();
        }

        /// <summary>
        /// Gravar is enabled only on the registration tab. Alterar and Excluir need a selection on
        /// the pending tab, and Usar needs one on the authorized tab.
        /// </summary>
        private void AtivarDesativarBotoes()
        {
            //Ativar/Desativar botões
            btGravar.Enabled = tabSolicitacoes.SelectedTabPage == tpRegistro;
            btAlterar.Enabled = btExcluir.Enabled = tabSolicitacoes.SelectedTabPage == tpSolicitacoesP && listaP.SelectedItems.Count > 0;
            btUsar.Enabled = tabSolicitacoes.SelectedTabPage == tpSolicitacoesA && listaA.SelectedItems.Count > 0;
        }

        private void tabSolicitacoes_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            //Ativar/Desativar botões
            AtivarDesativarBotoes();

            // Selecting the first row raises SelectedIndexChanged, which enables the matching
            // buttons. Focusing listaP lets its Delete key handler work straight away.
            if (tabSolicitacoes.SelectedTabPage == tpSolicitacoesP && listaP.Items.Count > 0) {
                //Selecionar o primeiro item da lista                
                listaP.Items[0].Selected = true;
                listaP.Focus(); //Colocar o foco na lista...
            } else if (tabSolicitacoes.SelectedTabPage == tpSolicitacoesA && listaA.Items.Count > 0) {
                //Selecionar o primeiro item da lista                
                listaA.Items[0].Selected = true;
                listaA.Focus(); //Colocar o foco na lista...
            }

        }
        
        /// <summary>
        /// Deletes only after a Yes answer, then reloads, which clears the selection and disables
        /// the buttons again.
        /// </summary>
        private void Excluir()
        {
            if (listaP.SelectedItems.Count == 0) return;

            //1º) Testar se o usuário confirma (use MessageBox)
            DialogResult resp = MessageBox.Show("Deseja realmente excluir a solicitação selecionada?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (resp == DialogResult.No) return;

            //Excluir...
            try
            {                                
                ObjSolic.Excluir(Convert.ToInt64(listaP.SelectedItems[0].Text));
                
                //Carregar listas
                CarregarListas();

                MessageBox.Show("Solicitação excluída com sucesso.", "Excluindo...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void listaP_KeyDown(object sender, KeyEventArgs e)
        {
            // Marked handled so the ListView does no default processing of the key.
            if (e.KeyCode == Keys.Delete) {
                e.Handled = true;
                Excluir();
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
        }

        private void Listas_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Ativar/Desativar botões
            AtivarDesativarBotoes();
        }
       
        /// <summary>
        /// Uses a request only after three checks in order: it belongs to the current user, its key
        /// equals the dialog's Chave, and RegistrarUso returns true. If RegistrarUso returns false,
        /// the dialog stays open with no message and the result flags are unchanged.
        /// </summary>
        private void Usar()
        {
            try
            {   
                if (listaA.SelectedItems.Count == 0) return;

                Solicitacoes sol = ObjSolic.Exibir(Convert.ToInt64(listaA.SelectedItems[0].Text));
                if (sol != null) {
                    if (Util.UsuarioAtual.idPessoa != sol.idUsuario) {
                        MessageBox.Show("ATENÇÃO!\n\nVocê não pode usar esta solicitação, pois a mesma pertence a outro usuário.", 
                            "Usuário inválido...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    // For example, a request authorized for another key shows that key's
                    // description, followed by this dialog's label text, which already begins with
                    // "Permissão para: ".
                    if(Chave != sol.Permissao.Chave) {
                        var objAcesso = new BLLAcesso();
                        AcessoTipo at = objAcesso.Exibir(sol.Permissao.Chave);

                        String msg = $"ATENÇÃO!\n\nA autorização selecionada é para {at.Descricao.ToLower()}.\n" +
                            $"Portanto, não poderá ser utilizada como {lblAcessoTipo.Text.ToLower()}.";
                        MessageBox.Show(msg, "Chave incorreta...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    if (ObjSolic.RegistrarUso(sol.idSolicitacao)) {
                        Cancel = false;
                        Autorize = true;
                        Solicit = sol;
                        Close();
                    }
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btUsar_Click(object sender, EventArgs e)
        {
            Usar();
        }

        /// <summary>
        /// Records the pending count at the moment the box is checked, so each tick can detect a
        /// change. Unchecking it stops the timer.
        /// </summary>
        private void chkAguardar_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAguardar.Checked) qtdListap = listaP.Items.Count;            
            tempo.Enabled = chkAguardar.Checked;
        }

        private void tempo_Tick(object sender, EventArgs e)
        {
            //Atualizar a lista
            CarregarListas();
            
            // For example, with 2 pending at check time, a reload showing 1 or 3 unchecks the box,
            // and the CheckedChanged handler then disables the timer.
            if (listaP.Items.Count != qtdListap) chkAguardar.Checked = false;                
        }

        /// <summary>
        /// Help button requests are handed to PedirAjuda.Ajudar.
        /// </summary>
        private void frmSolicitacao_HelpButtonClicked(object sender, CancelEventArgs e) => PedirAjuda.Ajudar();        
    }
}

using System;
using System.Windows.Forms;
using System.Globalization;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using GENOMA.UserGeral;
using GENOMA.Modelos;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Tela destinada como finalizador de faturamento na visão de atendimentos.
    /// </summary>
    public partial class frmNFeImportAtendTitulos : Form
    {
        #region Classe de Faturamento de Atendimentos
        /// <summary>
        /// Variável que retorna o estado final da tela se foi ou não cancelada.
        /// </summary>
        public bool cancelado = true;
        /// <summary>
        /// Variável que instancia BLLTitulos
        /// </summary>
        private BLLTitulos objT = new BLLTitulos();
        /// <summary>
        /// Variável que armazena a idAtend
        /// </summary>
        private long idAtend = 0;
        /// <summary>
        /// Variável que armazena o número da NFe
        /// </summary>
        private int _NumeroNota = 0;
        /// <summary>
        /// Variável que determina se há apenas um único título para editar.
        /// </summary>
        private bool tUnico = false;
        /// <summary>
        /// Variável que guarda o separador decimal.
        /// </summary>
        string separadorDecimal;
        /// <summary>
        /// Variável que guarda o separador de grupo.
        /// </summary>
        string separadorGrupo;


        /// <summary>
        /// Inicializa o componente
        /// </summary>
        /// <param name="_atendimentos">Informa a lista de atendimentos a ser editado.</param>
        /// <param name="NumeroNota">Informa a NFe a ser atualizada a fatura</param>
        public frmNFeImportAtendTitulos(List<Atendimentos> _atendimentos, int NumeroNota)
        {
            InitializeComponent();

            // The separators are read once from the current culture, and the key filter compares
            // each typed character against them.
            System.Globalization.NumberFormatInfo aux = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            separadorDecimal = aux.NumberDecimalSeparator;
            separadorGrupo = aux.NumberGroupSeparator;

            _NumeroNota = NumeroNota;
            // An empty list throws here. This first visit's id is the one passed to the merge and
            // split dialogs.
            this.idAtend = _atendimentos[0].idAtendimento;

            Carregar(_atendimentos);
            // This must run after Carregar because it depends on the loaded row count. With no
            // titles only the keep option, checked by default, stays available.
            optUnificarParcelas.Enabled = dgvTitulos.Rows.Count > 0;
            optUnificar1Parcela.Enabled = dgvTitulos.Rows.Count > 0;
        }


        /// <summary>
        /// Método que carrega o DataGrid de atendimentos e carrega a grid de títulos.
        /// </summary>
        /// <param name="atends">Informa a lista de atendimentos a ser lançado no título.</param>
        void Carregar(List<Atendimentos> atends)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                dgvTitulos.DataSource = objT.RelatTitulosNFeAtend(atends);

                if (dgvTitulos.Rows.Count == 1)
                {
                    // With exactly one title there is nothing to merge, so the options are
                    // relabelled to edit or split that title, and btOk_Click takes its
                    // single-title branches.
                    tUnico = true;
                    optUnificar1Parcela.Text = "Alterar os dados do título";
                    optUnificarParcelas.Text = "Parcelar o título em duas ou mais parcelas";
                    optNaoUnificar.Text = "Utilizar o título da forma como está";
                }

                //Exibir valor total.
                decimal aux; aux = 0;
                foreach (DataGridViewRow rows in dgvTitulos.Rows)
                {
                    // Same rule as RecalcularTotalFinal. The checkbox starts checked, so the first
                    // total sums Valor only.
                    if (chkValInicial.Checked)
                        aux = aux + Convert.ToDecimal(rows.Cells["colValor"].Value);
                    else
                        aux = aux + Convert.ToDecimal(rows.Cells["colTotal"].Value);
                }
                lblValTotal.Text = aux.ToString("C2");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Eventos da form

        /// <summary>
        /// Evento específico para tratar a ação do radioBox.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btOk_Click(object sender, EventArgs e)
        {
            // Keeping the titles as they are closes without calling AlterarParcelasGrid, so edits
            // typed into Juros, Multa, Desconto and Dedução are not saved on this path.
            if (optNaoUnificar.Checked)
            {
                //Não efetua modificações.
                this.cancelado = false;
                this.Close();
            }
            else
            {
                //Primeiro, duas ações bilaterais e antes de qualquer ação dos botões de opção.                
                AlterarParcelasGrid();

                //Agora que confirmar.
                if (optUnificar1Parcela.Checked)
                {
                    if (!tUnico)
                    {
                        // frmTitulosUnificar receives SelectedRows, so every row must be selected.
                        // With FullRowSelect, SelectAll selects all rows.
                        dgvTitulos.SelectAll(); //Seleciona tudo. IMPORTANTE!!!!!!!!!
                        frmTitulosUnificar frm = new frmTitulosUnificar(dgvTitulos.SelectedRows, "R", this.idAtend, _NumeroNota, chkValInicial.Checked, false);
                        frm.ShowInTaskbar = false;
                        frm.ShowDialog();
                        if (frm.unificado)
                        {
                            this.cancelado = false;
                            this.Close();
                        }
                    }
                    else
                    {
                        // Editing the single title requires the ALT_CON_REC permission. Without it
                        // the form stays open.
                        if (!UserGeral.Permissao.Permitir("ALT_CON_REC", true)) return;
                        Titulos objTitulo = objT.Exibir(Convert.ToInt64(dgvTitulos.SelectedRows[0].Cells["colidTitulo"].Value), false);
                        // The document is "DF." plus the invoice number, so invoice 123 gives
                        // "DF.123". The history adds the name from the hidden colNome column.
                        objTitulo.Documento = $"DF.{_NumeroNota}";
                        objTitulo.Historico = objTitulo.Documento + " - " + dgvTitulos.Rows[0].Cells["colNome"].Value.ToString();
                        objTitulo.Valor = lblValTotal.Valor;

                        //Colocar o total de juros, desconto e outros em zero.
                        if (chkValInicial.Checked)
                        {
                            // Only the base value is carried, matching the total summed from
                            // Valor, so every extra charge is cleared.
                            objTitulo.Juros = objTitulo.Multa = objTitulo.Desconto = objTitulo.TxCartorio = objTitulo.TxOutras = 0;
                        }

                        frmTitulosAlterar frm = new frmTitulosAlterar(objTitulo);
                        frm.ShowDialog();
                        if (frm.HouveAlteracao)
                        {
                            this.cancelado = false;
                            this.Close();
                        }
                    }
                }
                else if (optUnificarParcelas.Checked)
                {
                    if (!tUnico)
                    {
                        //Objeto Unificado
                        Titulos objTitulo = objT.Exibir(Convert.ToInt64(dgvTitulos.Rows[0].Cells["colidTitulo"].Value), false);
                        // The merged title gets the ".UN" suffix, so invoice 123 gives
                        // "DF.123.UN".
                        objTitulo.Documento = $"DF.{_NumeroNota}.UN";
                        objTitulo.Historico = objTitulo.Documento + " - " + dgvTitulos.Rows[0].Cells["colNome"].Value.ToString();
                        objTitulo.Valor = lblValTotal.Valor;
                        // idTitulo is cleared and U is set before UnificarParcelas receives this
                        // object. The first row's title only serves as a template for the
                        // remaining fields.
                        objTitulo.idTitulo = 0;
                        objTitulo.U = true;

                        //Colocar o total de juros, desconto e outros em zero.
                        if (chkValInicial.Checked)
                        {
                            objTitulo.Juros = objTitulo.Multa = objTitulo.Desconto = objTitulo.TxCartorio = objTitulo.TxOutras = 0;
                        }

                        //Colocar de forma unificada antes.
                        BLLTitulos op = new BLLTitulos();
                        // UnificarParcelas also works from SelectedRows, so all rows are selected
                        // first for the same reason.
                        dgvTitulos.SelectAll(); //Seleciona tudo. IMPORTANTE!!!!!!!!!
                        long id = op.UnificarParcelas(dgvTitulos.SelectedRows, objTitulo);

                        //Exibe somente se tiver idTitulo válido, caso contrário, cancelado.
                        if (id > 0)
                        {
                            // An id of zero or less returns early, leaving the form open and
                            // cancelado true.
                            Titulos objTituloNovo = objT.Exibir(id, false);

                            //Zerar os valores iniciais adicionais: nota fiscal não permite.
                            if (chkValInicial.Checked)
                            {
                                objTituloNovo.Juros = objTituloNovo.Multa = objTituloNovo.Desconto = objTituloNovo.TxCartorio = objTituloNovo.TxOutras = 0;
                                // Total is set equal to Valor so the title handed to
                                // frmTitulosParcelar carries no extra charges.
                                objTituloNovo.Total = objTituloNovo.Valor;
                            }


                            //Agora vincula os itens se algo bem feito, caso contrário, cancele o processa.
                            frmTitulosParcelar frm = new frmTitulosParcelar(objTituloNovo, this.idAtend);
                            frm.ShowInTaskbar = false;
                            frm.ShowDialog();
                            // If the split is not concluded the form stays open with cancelado
                            // still true, while the merged title loaded by id above remains.
                            if (!frm.Concluido) return;
                        }
                        else return;
                    }
                    else
                    {
                        Titulos objTitulo = objT.Exibir(Convert.ToInt64(dgvTitulos.Rows[0].Cells["colidTitulo"].Value), false);
                        objTitulo.Documento = $"DF.{_NumeroNota}";
                        objTitulo.Historico = objTitulo.Documento + " - " + dgvTitulos.Rows[0].Cells["colNome"].Value.ToString();
                        objTitulo.Valor = lblValTotal.Valor;

                        //Desconsiderar valor inicial
                        if (chkValInicial.Checked)
                        {
                            objTitulo.Juros = objTitulo.Multa = objTitulo.Desconto = objTitulo.TxCartorio = objTitulo.TxOutras = 0;
                        }

                        frmTitulosParcelar frm = new frmTitulosParcelar(objTitulo, this.idAtend);
                        frm.ShowInTaskbar = false;
                        frm.ShowDialog();
                        if (!frm.Concluido) return;
                    }
                    // This is reached only after frmTitulosParcelar concluded, in either branch.
                    this.cancelado = false;
                    this.Close();
                }
            }
        }

        //Eventos para efetuar edição na dgvTitulos.

        #region Funções de eventos para a dgvTitulos

        /// <summary>
        /// Atribuir validações para os eventos das caixas de texto.
        /// </summary>
        /// <param name="sender">Caixa de Texto do DataGrid</param>
        /// <param name="e">Não aplicável.</param>
        private void dgvTitulos_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
                e.CellStyle.Font = new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold);

                //Faz que digite maiúsculas.
                if (e.Control is TextBox)
                    ((TextBox)e.Control).CharacterCasing = CharacterCasing.Upper;


                //Atribui para valores.
                e.Control.KeyPress -= new KeyPressEventHandler(dgvTitulos_KeyPress);
                if (dgvTitulos.CurrentCell.ColumnIndex == 2 ||
                    dgvTitulos.CurrentCell.ColumnIndex == 3 ||
                    dgvTitulos.CurrentCell.ColumnIndex == 4 ||
                    dgvTitulos.CurrentCell.ColumnIndex == 5)
                {
                    e.Control.KeyPress += new KeyPressEventHandler(dgvTitulos_KeyPress);
                }
            }
        }


        /// <summary>
        /// Quantidade de separadores decimais já digitados na célula em edição.
        /// </summary>
        int qtdSeparadorDecimal = 0;
        /// <summary>
        /// Valida o KeyPress da Datagridview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvTitulos_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Columns 5 to 7 are Juros, Multa and Desconto. With no current cell the null
            // comparison is false and no key is filtered.
            if (dgvTitulos.CurrentCell?.ColumnIndex >= 5 &&
                dgvTitulos.CurrentCell?.ColumnIndex <= 7)
            {
                string aux = e.KeyChar.ToString();
                if ((char.IsDigit(e.KeyChar) || aux.Equals(separadorDecimal) || aux.Equals(separadorGrupo) || e.KeyChar == '\b') &&
                    dgvTitulos.CurrentRow.Index < dgvTitulos.Rows.Count)
                {
                    // A second decimal separator is refused. In a culture whose separator is a
                    // comma, typing another comma after "12,5" is swallowed.
                    if (aux.Equals(separadorDecimal))//Última coluna
                    {
                        qtdSeparadorDecimal = Auxiliar.Verificar.qtdCaracteres(dgvTitulos.CurrentRow.Cells[dgvTitulos.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorDecimal);
                        if (qtdSeparadorDecimal == 1)//Exceção por causa da última coluna
                            e.Handled = true;
                    }
                }
                else e.Handled = true;
            }
        }

        /// <summary>
        /// Valida e altera lançamento do evento.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvTitulos_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            //Verificar se campo é valor
            if (e.ColumnIndex >= 5 && e.ColumnIndex <= 7)
            {
                decimal aux; aux = 0;

                //Verificar se está com letras, caso esteja, volte o item antigo.
                if (!decimal.TryParse(e.FormattedValue.ToString(), out aux))
                {
                    e.Cancel = true;
                    SendKeys.Send("{0}");
                }
            }
        }

        /// <summary>
        /// Recalcula o total da linha após a validação dos campos de valor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvTitulos_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            //Recalcular o campo total a receber.
            if (e.ColumnIndex >= 5 && e.ColumnIndex <= 7)
            {
                decimal vL = Convert.ToDecimal(dgvTitulos.Rows[e.RowIndex].Cells["colValor"].Value);
                decimal vJ = Convert.ToDecimal(dgvTitulos.Rows[e.RowIndex].Cells["colJuros"].Value);
                decimal vO = Convert.ToDecimal(dgvTitulos.Rows[e.RowIndex].Cells["colMulta"].Value);
                decimal vD = Convert.ToDecimal(dgvTitulos.Rows[e.RowIndex].Cells["colDescontos"].Value);
                // The row total is Valor + Juros + Multa − Desconto, and Dedução is not part of
                // it. Example: 100,00 + 2,00 + 1,00 − 5,00 = 98,00.
                decimal vT = (vL + vJ + vO) - vD;
                // Stored as N2 text in the current culture. Convert.ToDecimal reads it back with
                // the same culture when the totals are summed or saved.
                dgvTitulos.Rows[e.RowIndex].Cells["colTotal"].Value = vT.ToString("N2");

                //Atualiza o total final.
                RecalcularTotalFinal();
            }
        }

        /// <summary>
        /// Recalcula o valor final.
        /// </summary>
        void RecalcularTotalFinal()
        {
            //Exibir valor total.
            decimal aux; aux = 0;
            foreach (DataGridViewRow rows in dgvTitulos.Rows)
            {
                // With the checkbox checked only Valor is summed, so edits to interest, fines and
                // discounts leave the total unchanged. Example: rows (Valor 100, Total 98) and
                // (Valor 50, Total 50) give 150,00 when checked and 148,00 when unchecked.
                if (chkValInicial.Checked)
                    aux = aux + Convert.ToDecimal(rows.Cells["colValor"].Value);
                else
                    aux = aux + Convert.ToDecimal(rows.Cells["colTotal"].Value);
            }
            lblValTotal.Text = aux.ToString("C2");
        }

        #endregion

        /// <summary>
        /// Salvar o que foi alterado antes de concluir.
        /// </summary>
        void AlterarParcelasGrid()
        {
            //Por enquanto, salvar os valores alterados das parcelas, independente de qual opção atribuída no moemnto.
            try
            {
                // Every row is written before any option's dialog opens, so these values stay
                // saved even if the user then cancels that dialog. An exception is only shown, and
                // btOk_Click carries on with the chosen option.
                foreach (DataGridViewRow rows in dgvTitulos.Rows)
                {
                    long id = Convert.ToInt64(rows.Cells["colIDTitulo"].Value);
                    decimal vJ = Convert.ToDecimal(rows.Cells["colJuros"].Value);
                    decimal vO = Convert.ToDecimal(rows.Cells["colMulta"].Value);
                    decimal vD = Convert.ToDecimal(rows.Cells["colDescontos"].Value);
                    decimal vDD = Convert.ToDecimal(rows.Cells["colDeducao"].Value);
                    decimal vT = Convert.ToDecimal(rows.Cells["colTotal"].Value);

                    BLLTitulos objTitulo = new BLLTitulos();
                    objTitulo.AlterarParcelasGrid(id, vJ, vO, vD, vDD, vT);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Fechar a tela, cancelando todos os eventos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btCancelar_Click(object sender, EventArgs e)
        {
            // This leaves cancelado true, as does closing the window any other way.
            this.Close();
        }

        /// <summary>
        /// Recalcula o valor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkValInicial_CheckedChanged(object sender, EventArgs e)
        {
            // Switching the checkbox changes which column is summed, so the total is rebuilt.
            RecalcularTotalFinal();
        }


        #endregion
    }
}

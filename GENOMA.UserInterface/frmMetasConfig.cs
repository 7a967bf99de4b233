/*
 * Lets the user pick a goal indicator from a list and edit whether it is shown, its single monthly
 * goal value, or per-class goal values in a grid, saving each through BLLMetas. The constructor
 * reads the current culture's number separators and fills the list. Selecting an item puts its Tag
 * model into mi and copies its fields into the controls. Toggling chkUsaClasse swaps between the
 * single value box and the class grid, and btGravar writes mi and then each grid row. The editado
 * flag links the grid's EditingControlShowing and CellValidated handlers, and the key filter uses
 * the stored separators.
 */
#region USINGs
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.UserGeral;
using System.Globalization;
using Auxiliar;
using zFerramentas;
#endregion USINGs

namespace GENOMA.UserInterface
{
    public partial class frmMetasConfig : Form
    {
        /// <summary>
        /// Single business-layer instance used for every load and save on this form.
        /// </summary>
        BLLMetas objM = new BLLMetas();
        /// <summary>
        /// Model of the currently selected indicator, taken from the list item's Tag; read by
        /// btGravar_Click and chkUsaClasse_CheckedChanged.
        /// </summary>
        Modelos.MetasIndicadores mi;
        //
        string separadorDecimal; //Virgula
        string separadorGrupo; //PONTO
        string sinalNegativo; //Traço
        /// <summary>
        /// Count of decimal separators already in the cell being edited, refreshed each time a
        /// separator key is pressed.
        /// </summary>
        int qtdSeparadorDecimal = 0;
        //
        bool editado = false;
        
        /// <summary>
        /// Separators are captured before the list is filled so the grid's key filter matches how
        /// the current culture parses decimals.
        /// </summary>
        public frmMetasConfig()
        {
            InitializeComponent();

            //Carregar separadores para uso
            NumberFormatInfo f = CultureInfo.CurrentCulture.NumberFormat;
            this.separadorDecimal = f.NumberDecimalSeparator;
            this.separadorGrupo = f.NumberGroupSeparator;
            this.sinalNegativo = f.NegativeSign;
            //
            CarregarIndicadores();
        }


        #region CARREGAR LISTAS
        /// <summary>
        /// Clears the list and adds one item per indicator, keeping the model in Tag so selection
        /// can recover it without another query.
        /// </summary>
        void CarregarIndicadores()
        {
            List<Modelos.MetasIndicadores> lista = this.objM.ListaIndicadores();
            listIndicadores.Items.Clear();
            foreach (Modelos.MetasIndicadores mi in lista)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = mi.Descricao;
                lvi.Tag = mi;
                listIndicadores.Items.Add(lvi);
            }
        }
        #endregion CARREGAR LISTAS
        private void frmConfigMetas_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }
        /// <summary>
        /// Appends one grid row per class entry without clearing, so callers must empty the grid
        /// first. Moving CurrentCell to column 1 of the new row makes CurrentRow point at it for
        /// the assignments below.
        /// </summary>
        void CarregarMIC(int idIndicador)
        {
            List<Modelos.MetasIndicadoresClasse> lista = this.objM.ListaIndicadoresClasse(idIndicador);
            foreach (Modelos.MetasIndicadoresClasse mic in lista)
            {
                dgvClasses.Rows.Add(1);
                dgvClasses.CurrentCell = dgvClasses.Rows[dgvClasses.Rows.Count - 1].Cells[1];
                dgvClasses.CurrentRow.Cells[colDescricao.Name].Value = mic.Classe.Descricao;
                dgvClasses.CurrentRow.Cells[colValorMeta.Name].Value = mic.ValorMeta;
                // A class with no indicator link gets DBNull here; btGravar_Click uses that DBNull
                // to choose between inserting and updating the row.
                if (mic.Indicador != null)
                    dgvClasses.CurrentRow.Cells[xcolidIndicador.Name].Value = mic.Indicador.idIndicador;
                else
                    dgvClasses.CurrentRow.Cells[xcolidIndicador.Name].Value = System.DBNull.Value;
                dgvClasses.CurrentRow.Cells[xcolIdClasse.Name].Value = mic.Classe.idClasse;
            }
        }
        private void listIndicadores_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so this branch covers having no selection.
            if (listIndicadores.SelectedItems.Count != 1)
            {
                lblIndicador.Text = "...";
                gpConfig.Enabled = false;
            }
            else
            {
                gpConfig.Enabled = true;
                this.mi = (Modelos.MetasIndicadores)listIndicadores.SelectedItems[0].Tag;
                lblIndicador.Text = mi.Descricao;
                chkExibirMeta.Checked = mi.xExibir;
                // Setting Checked raises chkUsaClasse_CheckedChanged when the value changes, which
                // also sets dgvClasses.Enabled; mi must already be assigned because that handler
                // reads mi.idIndicador.
                chkUsaClasse.Checked = mi.xUsaClasse;
                lblValorMeta.Enabled = txtValorMeta.Enabled = !mi.xUsaClasse;
                // N4 shows four decimal places, matching the box's CasasDecimais.
                txtValorMeta.Text = mi.ValorMeta.ToString("N4");

                while (dgvClasses.Rows.Count > 0)
                    dgvClasses.Rows.Remove(dgvClasses.Rows[0]);
                if (mi.xUsaClasse)
                    CarregarMIC(mi.idIndicador);

            }
        }

        /// <summary>
        /// Saves the indicator, then reconciles each grid row by its value and link: above zero
        /// with an existing link is updated; above zero without one is inserted and its id cell
        /// set; zero or less is deleted and the id cell reset to DBNull. Example: a row with 150
        /// and DBNull is inserted, and the next save updates it.
        /// </summary>
        private void btGravar_Click(object sender, EventArgs e)
        {
            if ((listIndicadores.SelectedItems.Count != 1) || (this.mi == null) || (mi.idIndicador <= 0))
            {
                MessageBox.Show("É necessário selecionar um indicador para gravar as alterações.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            //Alterar
            mi.xExibir = chkExibirMeta.Checked;
            mi.xUsaClasse = chkUsaClasse.Checked;
            mi.ValorMeta = txtValorMeta.Valor;
            try
            {
                objM.Alterar(mi);
                listIndicadores.SelectedItems[0].Tag = mi; //Atualizar tag na tela
                // dgvClasses.Enabled mirrors chkUsaClasse, so rows are only written when per-class
                // control is on.
                if(dgvClasses.Enabled)
                {
                    foreach (DataGridViewRow dr in dgvClasses.Rows)
                    {
                        Modelos.AtendimentosClasse ac = new Modelos.AtendimentosClasse();
                        ac.Descricao = dr.Cells[colDescricao.Name].Value.ToString();
                        ac.idClasse = Convert.ToInt32(dr.Cells[xcolIdClasse.Name].Value);
                        Modelos.MetasIndicadoresClasse mic = new Modelos.MetasIndicadoresClasse();
                        mic.ValorMeta = Convert.ToDecimal(dr.Cells[colValorMeta.Name].Value);
                        mic.Indicador = mi;
                        mic.Classe = ac;
                        if ((Convert.ToDecimal(dr.Cells[colValorMeta.Name].Value) > 0) && (dr.Cells[xcolidIndicador.Name].Value != System.DBNull.Value))
                        {
                            objM.Alterar(mic);
                        }
                        else if (Convert.ToDecimal(dr.Cells[colValorMeta.Name].Value) > 0)
                        {
                            objM.Incluir(mic);
                            dr.Cells[xcolidIndicador.Name].Value = mic.Indicador.idIndicador;
                        }
                        else
                        {
                            // excluir
                            objM.ExcluirMetasIndicadoresClasse(mi.idIndicador, ac.idClasse);
                            dr.Cells[xcolidIndicador.Name].Value = System.DBNull.Value;
                        }
                    }
                }
                MessageBox.Show("Indicador alterado com sucesso!", "Metas...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception zErro)
            {
                MessageBox.Show(zErro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// Disabling the box when per-class control is on resets it to zero, so that value goes
        /// into mi.ValorMeta on save.
        /// </summary>
        private void txtValorMeta_EnabledChanged(object sender, EventArgs e)
        {
            if (!txtValorMeta.Enabled)
                txtValorMeta.Text = "0,0000";
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears and reloads the grid so it always reflects the stored class values for mi when
        /// switched on, and is empty when off.
        /// </summary>
        private void chkUsaClasse_CheckedChanged(object sender, EventArgs e)
        {
            // esconde/exibe o campo de valor de meta;
            lblValorMeta.Enabled = txtValorMeta.Enabled = !chkUsaClasse.Checked;
            // habilita/desabilita o grid;
            dgvClasses.Enabled = chkUsaClasse.Checked;
            // limpa o grid;
            while (dgvClasses.Rows.Count > 0)
                dgvClasses.Rows.Remove(dgvClasses.Rows[0]);
            // carrega o grid caso a flag esteja ativa;
            if (chkUsaClasse.Checked)
                CarregarMIC(mi.idIndicador);
        }
        /// <summary>
        /// Re-parses the cell with the current culture and stores it back as an N4 string; anything
        /// that fails to convert becomes zero. Example: "1234,5" under a comma-decimal, dot-group
        /// culture becomes "1.234,5000".
        /// </summary>
        private void AjustarValores(int rowIndex)
        {
            try
            {
                decimal vValor = Convert.ToDecimal(this.dgvClasses.Rows[rowIndex].Cells[colValorMeta.Name].Value);
                dgvClasses.Rows[rowIndex].Cells[colValorMeta.Name].Value = vValor.ToString("N4");
            }
            catch
            {
                dgvClasses.Rows[rowIndex].Cells[colValorMeta.Name].Value = "0,0000";
            }
        }

        /// <summary>
        /// Column 1 is colValorMeta by its position in the grid's columns; editado limits
        /// reformatting to cells that actually opened an editor.
        /// </summary>
        private void dgvClasses_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex == 1) && editado)
            {
                AjustarValores(e.RowIndex);
                editado = false;
            }
        }

        /// <summary>
        /// Canceling keeps the editor open on a value the current culture cannot parse as a
        /// decimal.
        /// </summary>
        private void dgvClasses_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                decimal vvDecimal = 0;
                if (!decimal.TryParse(e.FormattedValue.ToString(), out vvDecimal))
                {
                    e.Cancel = true;
                    SendKeys.Send("{0}");
                }
            }
        }

        /// <summary>
        /// Runs each time a cell editor opens; the key filter is attached only for the value
        /// column.
        /// </summary>
        private void dgvClasses_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.CellStyle.BackColor = Color.FromArgb(255, 255, 192);
                e.CellStyle.Font = new Font("Calibri", 9, FontStyle.Bold);
                if (this.dgvClasses.CurrentCell.ColumnIndex == 1)
                    e.Control.KeyPress += new KeyPressEventHandler(dgvClasses_KeyPress);
            }
            if (e.Control is TextBox)
            {
                TextBox tb = (TextBox)e.Control;
                tb.CharacterCasing = CharacterCasing.Upper;
            }
            // Set for any column; CellValidated checks the column before acting.
            editado = true;
        }
        /// <summary>
        /// Accepts only digits, the culture's decimal and group separators, the negative sign and
        /// backspace (char 8); any other key is swallowed. A second decimal separator is also
        /// swallowed: with "12,5" in the cell, pressing the comma counts one existing separator and
        /// sets Handled.
        /// </summary>
        private void dgvClasses_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvClasses.CurrentCell.ColumnIndex == 1)
            {
                string xKey = e.KeyChar.ToString();

                // Verificação padrão de valor;
                if ((char.IsDigit(e.KeyChar)) || xKey.Equals(this.separadorDecimal) || xKey.Equals(this.separadorGrupo) || xKey.Equals(this.sinalNegativo) || (e.KeyChar == (char)8))
                {
                    if (xKey.Equals(this.separadorDecimal))
                    {
                        // Verificar a quantidade de separadores decimais;
                        this.qtdSeparadorDecimal = Verificar.qtdCaracteres(dgvClasses.CurrentRow.Cells[dgvClasses.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), this.separadorDecimal);
                        if (this.qtdSeparadorDecimal == 1) e.Handled = true;
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
        }
    }
}

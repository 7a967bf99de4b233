/*
 * Lets the user pick a caixa from a date range and exposes its id through IdCaixaSelecionado,
 * which is 0 when nothing was chosen. The search button checks both dates, swaps them if they are
 * reversed, and fills the list from BLLCaixas.RelatCaixa. OK (button or F11) reads the id from the
 * selected row's Tag and closes. Fechar and Esc reset the id to 0 before closing.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserVendaRapida
{
    public partial class frmSelCaixa : Form
    {
        /// <summary>
        /// Starts at 0 and changes only when OK reads a row's Tag.
        /// </summary>
        private long Id_CaixaSelecionado { set; get; }

        public long IdCaixaSelecionado
        {
            get { return Id_CaixaSelecionado; }
        }

        public frmSelCaixa()
        {
            InitializeComponent();

            // Both dates start at the server's current date, so the first search covers that
            // single day.
            txtDataIniCaixa.Text = txtDataFimCaixa.Text = BLLGeral.DataHoraServidor.ToShortDateString();
        }

        #region Eventos dos Controles/Geral

        private void frmSelCaixa_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void frmSelCaixa_Shown(object sender, EventArgs e)
        {
            this.txtDataIniCaixa.Focus();
        }      

        private void frmSelCaixa_KeyDown(object sender, KeyEventArgs e)
        {
            // While the button panel is disabled, F11 and Esc are ignored.
            if (!pnBotoes.Enabled) return;

            if (e.KeyCode == Keys.F11)
            {
                // F11 - OK
                e.Handled = true;
                this.btOk_Click(btOk, new EventArgs());
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // ESC - Sair
                e.Handled = true;
                Id_CaixaSelecionado = 0;
                this.Close();
            }
        }

        #endregion

        #region Eventos dos Botões

        private void btOk_Click(object sender, EventArgs e)
        {
            // With no selected row, OK does nothing and the dialog stays open.
            if (listCaixa.SelectedItems.Count == 1)
            {
                ListViewItem lviItem = listCaixa.SelectedItems[0];
                if (lviItem.Tag != null)
                    Id_CaixaSelecionado = Convert.ToInt64(lviItem.Tag);

                this.Close();
            }
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            Id_CaixaSelecionado = 0;
            this.Close();
        }

        private void btLocalizarCaixa_Click(object sender, EventArgs e)
        {
            //verifica se as datas são datas válidas
            if (!Auxiliar.Verificar.isDate(txtDataIniCaixa.Text) || !Auxiliar.Verificar.isDate(txtDataFimCaixa.Text))
            {
                MessageBox.Show(@"É necessário informar data inicial e final.", @"Faltam dados...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtDataIniCaixa.Focus();
            }
            else
            {
                //verifica se data final é menor do que a inicial
                if (txtDataIniCaixa.Valor > txtDataFimCaixa.Valor)
                {
                    string strAux = txtDataFimCaixa.Text;
                    txtDataFimCaixa.Text = txtDataIniCaixa.Text;
                    txtDataIniCaixa.Text = strAux;
                }

                ListarDados();
            }
        }

        private void ListarDados()
        {
            BLLCaixas bllCaixas     = new BLLCaixas();

            List<Caixas> listaCaixas = bllCaixas.RelatCaixa(txtDataIniCaixa.Valor, txtDataFimCaixa.Valor);

            // The list is cleared before any check, so a null or empty result leaves it empty.
            this.listCaixa.Items.Clear();
            if ((listaCaixas != null) && (listaCaixas.Any()))
            {
                foreach (Caixas caixa in listaCaixas)
                {
                    ListViewItem lvi = new ListViewItem();
                    // "D10" pads the id to ten digits, so 42 shows as 0000000042.
                    lvi.Text = caixa.idCaixa.ToString("D10");
                    lvi.SubItems.Add(caixa.Abertura.ToString("G"));
                    // A caixa with no Fechamento gets no text in the third column.
                    if (caixa.Fechamento.HasValue)
                        lvi.SubItems.Add((caixa.Fechamento.Value.ToString("G")));
                    lvi.Tag = caixa.idCaixa;
                    listCaixa.Items.Add(lvi);
                }
                // The first row is preselected so OK works right after a search.
                listCaixa.Items[0].Selected = true;
            }
        }

        #endregion

    }
}

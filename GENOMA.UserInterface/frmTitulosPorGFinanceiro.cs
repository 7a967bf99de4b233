/*
 * Builds the filter dialog for the report of payable titles by financial group, then hands the
 * chosen filters to BLLTitulos. The constructor fills two checked lists, financial accounts and
 * cost centres, with every item checked, and presets January to December of the current year. When
 * either date box has text, the date range replaces year and months: Datas_TextChanged disables
 * those controls, and btOk_Click picks the date-based report call. The link handlers share one set
 * of helpers and choose the list by the link's Tag, "CC" or "CF".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.UserGeral;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    public partial class frmTitulosPorGFinanceiro : Form
    {
        public frmTitulosPorGFinanceiro()
        {
            InitializeComponent();
            CarregarContas();
            CarregarCentros();

            // Preset to the full year: months 0 to 11 (January to December), and the first filter
            // option, which btOk_Click maps to "E".
            cboMesIni.SelectedIndex = cboData.SelectedIndex = 0;
            cboMesFim.SelectedIndex = 11;
            txtAno.Text = DateTime.Today.Year.ToString();
        }

        private void CarregarContas()
        {
            BLLContas bll = new BLLContas();
            List<Contas> contas = bll.ListarContas(false);
            listaContas.Items.Clear();
            Auxiliar.InsereItens i = null;

            // Accounts with idConta of zero or less are left out of the list. Each added item
            // carries its id in Cod, which is read back when building the report arrays.
            foreach (Contas c in contas)
            {
                if (c.idConta > 0)
                {
                    i = new Auxiliar.InsereItens();
                    i.Texto = c.Descricao;
                    i.Cod = c.idConta;
                    listaContas.Items.Add(i);
                    i = null;
                }
            }

            // Every loaded item starts checked, so by default the report covers all entries.
            for (int a = 0; a < listaContas.Items.Count; a++)
                listaContas.SetItemChecked(a, true);
        }

        private void CarregarCentros()
        {
            BLLCentros bll = new BLLCentros();
            List<Centros> centros = bll.Relatorio(string.Empty, true, false);
            listaCentros.Items.Clear();
            Auxiliar.InsereItens i = null;

            foreach (Centros c in centros)
            {
                i = new Auxiliar.InsereItens();
                // Shows the centre code and description, for example "01 - Admin", while Cod keeps
                // idCentro for the report call.
                i.Texto = c.CodCentro + " - " + c.Descricao;
                i.Cod = c.idCentro;
                listaCentros.Items.Add(i);
                i = null;
            }

            for (int a = 0; a < listaCentros.Items.Count; a++)
                listaCentros.SetItemChecked(a, true);
        }

        private void btSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (DatasInformadas)
            {
                // Comparing Valor but swapping Text puts the earlier date first, so a range typed
                // as 10/05 to 01/05 is sent as 01/05 to 10/05.
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    DateTime temp = txtDataIni.Valor;
                    txtDataIni.Text = txtDataFim.Text;
                    txtDataFim.Text = temp.ToShortDateString();
                }
            }
            else
            {
                // Only a four-digit year, 1000 to 9999, passes this check; a blank or two-digit
                // entry stops here.
                if (txtAno.Valor32 < 1000 || txtAno.Valor32 > 9999)
                {
                    MessageBox.Show("Informe o ano com 4 dígitos.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtAno.Focus();
                    return;
                }

                if (cboMesIni.SelectedIndex > cboMesFim.SelectedIndex)
                {
                    MessageBox.Show("Mês inicial deve ser menor ou igual ao mês final.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cboMesIni.Focus();
                    return;
                }
            }

            // Only the account list must have a checked item; if no centre is checked, an empty
            // array goes to the report.
            if (listaContas.CheckedItems.Count <= 0)
            {
                MessageBox.Show("É necessário selecionar ao menos uma conta financeira.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                listaContas.Focus();
            }
            else
            {
                // Copies the Cod of each checked item, in list order, into plain long arrays for
                // the BLL calls.
                long[] codCentros = new long[listaContas.CheckedItems.Count];
                for (int a = 0; a < listaContas.CheckedItems.Count; a++)
                    codCentros[a] = ((Auxiliar.InsereItens)listaContas.CheckedItems[a]).Cod;

                long[] codContasFin = new long[listaCentros.CheckedItems.Count];
                for (int b = 0; b < listaCentros.CheckedItems.Count; b++)
                    codContasFin[b] = ((Auxiliar.InsereItens)listaCentros.CheckedItems[b]).Cod;

                BLLTitulos bll = new BLLTitulos();
                
                if ( ! DatasInformadas)
                {
                    // SelectedIndex is zero-based, so adding 1 gives month numbers 1 to 12. Index
                    // 0 of cboData ("Data de Emissão") is sent as "E", any other as "V".
                    bll.RelatTitulosPorGFinanceiro(txtAno.Valor32, cboMesIni.SelectedIndex + 1,
                        cboMesFim.SelectedIndex + 1, codCentros, codContasFin, chkBaixados.Checked,
                        cboData.SelectedIndex == 0 ? "E" : "V", chkSemContaPrevista.Checked, chkExibirCentros.Checked);
                }
                else
                {
                    bll.RelatTitulosPorGFinanceiroData(txtDataIni.Valor, txtDataFim.Valor, codCentros, codContasFin, chkBaixados.Checked,
                        cboData.SelectedIndex == 0 ? "E" : "V", chkSemContaPrevista.Checked, chkExibirCentros.Checked);
                }
            }
        }

        private void frmResultado_Shown(object sender, EventArgs e)
        {
            txtAno.Focus();
        }

        private void frmResultado_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void txtDataFim_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
                btOk.Focus();
            }
        }

        private void MarcarTodos(CheckedListBox lista)
        {
            for (int i = 0; i < lista.Items.Count; i++)
                lista.SetItemChecked(i, true);
        }

        private void MarcarTodos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The handler is shared by both lists' links; a Tag other than "CC" or "CF" does
            // nothing.
            if (((LinkLabel)sender).Tag.ToString() == "CC")
                MarcarTodos(listaCentros);
            else if (((LinkLabel)sender).Tag.ToString() == "CF")
                MarcarTodos(listaContas);
        }

        private void DesmarcarTodos(CheckedListBox lista)
        {
            for (int i = 0; i < lista.Items.Count; i++)
                lista.SetItemChecked(i, false);
        }

        private void DesmarcarTodos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (((LinkLabel)sender).Tag.ToString() == "CC")
                DesmarcarTodos(listaCentros);
            else if (((LinkLabel)sender).Tag.ToString() == "CF")
                DesmarcarTodos(listaContas);
        }

        private void Inverter(CheckedListBox lista)
        {
            // The checked codes must be copied before MarcarTodos, because checking every item
            // changes CheckedItems.
            long[] codigos = new long[lista.CheckedItems.Count];

            for (int i = 0; i < lista.CheckedItems.Count; i++)
                codigos[i] = ((Auxiliar.InsereItens)lista.CheckedItems[i]).Cod;

            MarcarTodos(lista);

            // Each item whose code was in the copied set is unchecked again. Example: items 1, 2,
            // 3 with 1 and 3 checked gives codigos [1, 3]; after checking all and unchecking
            // those, only 2 stays checked.
            for (int j = 0; j < lista.Items.Count; )
            {
                foreach (long cod in codigos)
                    if (((Auxiliar.InsereItens)lista.Items[j]).Cod == cod)
                        lista.SetItemChecked(j, false);

                j++;
            }
        }

        private void Inverter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (((LinkLabel)sender).Tag.ToString() == "CC")
                Inverter(listaCentros);
            else if (((LinkLabel)sender).Tag.ToString() == "CF")
                Inverter(listaContas);
        }

        private bool DatasInformadas
        {
            get
            {
                // True if either box has text, so a single typed date is enough to switch to the
                // date-range report.
                return !string.IsNullOrEmpty(txtDataIni.Text) || !string.IsNullOrEmpty(txtDataFim.Text);
            }
        }

        private void Datas_TextChanged(object sender, EventArgs e)
        {
            // Year and month fields are ignored while a date is typed, so they are disabled to
            // show that, and enabled again once both date boxes are empty.
            txtAno.Enabled = !DatasInformadas;
            cboMesIni.Enabled = !DatasInformadas;
            cboMesFim.Enabled = !DatasInformadas;
        }
    }
}

/*
 * Collects report options for service records per attendant and hands them to the business layer.
 * The constructor sets defaults (first sort option, current month as the period) and fills the
 * checklist of attendants. The print handler validates the choices, gathers the checked
 * attendants' ids and calls one of two report methods, depending on which value-split option is
 * checked. Each checklist item carries its attendant's id, which links list filling to printing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BLL = GENOMA.BLL;
using Auxiliar;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimentosPorAtendente : Form
    {
        public frmAtendimentosPorAtendente()
        {
            InitializeComponent();

            // Index 0 is "Data de ocorrência". The selected index, not the text, is passed to the
            // report, so reordering the combo's items changes which column is requested.
            cboOrdem.SelectedIndex = 0;

            // Defaults the period to the whole current month: any day of a month gives that
            // month's first and last day.
            txtDataIni.Text = DetalharData.PrimeiroDia(DateTime.Today).ToShortDateString();
            txtDataFim.Text = DetalharData.UltimoDia(DateTime.Today).ToShortDateString();

            CarregarListaAtendetes();
        }

        /// <summary>
        /// Rebuilds the checklist from the attendants returned by the business layer. Entries
        /// without an id are skipped, because printing reads each checked item's Cod.
        /// </summary>
        private void CarregarListaAtendetes()
        {
            BLL.BLLPessoas nPessoas = new BLL.BLLPessoas();
            System.Collections.Generic.List<Modelos.PessoasIdNome> _lista = nPessoas.ListarAtendente(true);

            listaAtendentes.Items.Clear();

            Auxiliar.InsereItens itemInserido = null;

            foreach (Modelos.PessoasIdNome item in _lista)
            {
                if (item.Id.HasValue == true)
                {
                    itemInserido = new Auxiliar.InsereItens();
                    itemInserido.Texto = Auxiliar.Converter.toPrimeiraMaiuscula(item.Nome);
                    itemInserido.Cod = (Int64)item.Id;
                    listaAtendentes.Items.Add(itemInserido);
                    itemInserido = null;
                }
            }
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmAtendimentosPorAtendente_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void frmAtendimentosPorAtendente_Shown(object sender, EventArgs e)
        {
            txtDataIni.Focus();
        }

        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the header box's state onto every item, so unchecking it also clears
            // individual picks made by hand.
            for (int linha = 0; linha < listaAtendentes.Items.Count; linha++)
                listaAtendentes.SetItemChecked(linha, chkTodos.Checked);
        }

        private void btImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Checks run in order: a selection, then valid dates, then date order. The first
                // failure shows a message, focuses the offending control and returns, and the
                // finally block still restores the cursor.
                if (listaAtendentes.CheckedItems.Count <= 0)
                {
                    MessageBox.Show("É necessário selecionar ao menos um atendente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    listaAtendentes.Focus();
                    return;
                }

                if (Verificar.isDate(txtDataIni.Text) == false || Verificar.isDate(txtDataFim.Text) == false)
                {
                    MessageBox.Show("É necessário informar um período válido.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataIni.Focus();
                    return;
                }

                // Equal dates pass this check, so a single-day period is allowed.
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    MessageBox.Show("A data inicial deve ser menor que a data final.", "Dados Incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataIni.Focus();
                    return;
                }

                // Ids follow the list's order among checked items, not the order in which they
                // were clicked.
                Int64[] attIds = new Int64[listaAtendentes.CheckedItems.Count];

                for (int I = 0; I < listaAtendentes.CheckedItems.Count; I++)
                    attIds[I] = ((Auxiliar.InsereItens)listaAtendentes.CheckedItems[I]).Cod;

                BLL.BLLAtendimentos nAtendimentos = new BLL.BLLAtendimentos();
                // Tipo is checked by default, so the type report runs unless Classificação is
                // chosen. Both report calls receive the same arguments.
                if (optClassificacao.Checked == true)
                    nAtendimentos.AtendPorAtendenteClasse(attIds, chkAbertos.Checked, chkFaturados.Checked, chkFechados.Checked, txtDataIni.Valor, txtDataFim.Valor, cboOrdem.SelectedIndex, chkAgruparCliente.Checked);
                else
                    nAtendimentos.AtendPorAtendenteTipo(attIds, chkAbertos.Checked, chkFaturados.Checked, chkFechados.Checked, txtDataIni.Valor, txtDataFim.Valor, cboOrdem.SelectedIndex, chkAgruparCliente.Checked); 

            }
            catch (Exception erro)
            {
                // Any exception from validation or from the report call is shown by its message
                // instead of propagating.
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void chkAgruparCliente_CheckedChanged(object sender, EventArgs e)
        {
            lblAgruparCliente.Visible = chkAgruparCliente.Checked;
        }
    }
}

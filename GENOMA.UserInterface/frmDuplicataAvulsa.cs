/*
 * Issues standalone duplicates (promissory-style slips) for one sacado. The user picks a client
 * and address, enters a total, an installment count, a frequency and a first due date.
 * gerarDuplicatas validates these and builds a DataTable of installments that the grid binds to.
 * The value cells stay editable, and an edit redistributes the later installments against the
 * total. ImprimirDuplicatas writes every grid row as a slip into an HTML file beside the
 * executable, two slips per sheet, and opens it with the shell. The culture separators read in the
 * constructor drive the keystroke filter for the grid editors.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using GENOMA.Modelos;
using GENOMA.BLL;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public partial class frmDuplicataAvulsa : Form
    {
        /// <summary>
        /// Number of decimal separators already in the value cell being edited, refreshed by
        /// dgv_KeyPress when the user types another separator.
        /// </summary>
        private int qtdSeparadorDecimal = 0;
        /// <summary>
        /// Number of date separators already in the due-date cell being edited; a third one is
        /// refused once this reaches 2.
        /// </summary>
        private int qtdSeparadorData = 0;
        /// <summary>
        /// Set whenever a grid editor opens, and cleared after dgv_CellValidated has rebalanced the
        /// values. This way, rebalancing runs only after a real edit, not on plain cell navigation.
        /// </summary>
        private bool editado = false;
        /// <summary>
        /// First due date as text, set when the form is shown and reused by btNovo_Click to restore
        /// the field.
        /// </summary>
        private string Data1Vencimento = string.Empty;
        private string separadorData, separadorDecimal, separadorGrupo, sinalNegativo;

        /// <summary>
        /// The separators come from the current culture and are read once here. A culture change
        /// while the form is open is not picked up.
        /// </summary>
        public frmDuplicataAvulsa()
        {
            InitializeComponent();

            DateTimeFormatInfo formatoData = CultureInfo.CurrentCulture.DateTimeFormat;
            separadorData = formatoData.DateSeparator;

            NumberFormatInfo formatoValor = CultureInfo.CurrentCulture.NumberFormat;
            separadorDecimal = formatoValor.NumberDecimalSeparator;
            separadorGrupo = formatoValor.NumberGroupSeparator;
            sinalNegativo = formatoValor.NegativeSign;

            //Carregando os combos...
            cboFrequencia.SelectedIndex = 6; //mensal
            // Loads every client with addresses into both combos. The -1 argument is handed
            // unchanged to ListarClienteEnderecos.
            CarregarDestEnd(-1);
        }

        /// <summary>
        /// Binds one DataSet to both combos. The address combo uses the relation path Clientes.CxE
        /// under the same source, so WinForms keeps it on the addresses of whichever client is
        /// current. Rebinding discards the previous selection, so callers that want it back must
        /// restore it.
        /// </summary>
        private void CarregarDestEnd(long idPessoa)
        {
            BLLPessoas gerenPessoas = new BLLPessoas();
            DataSet ds = gerenPessoas.ListarClienteEnderecos(idPessoa, false, false, PessoaTipo.Cliente);

            cboDestinatario.DataSource = ds;
            cboEndereco.DataSource = ds;

            cboDestinatario.DisplayMember = "Clientes.Nome";
            cboDestinatario.ValueMember = "Clientes.idPessoa";

            cboEndereco.DisplayMember = "Clientes.CxE.Descricao";
            cboEndereco.ValueMember = "Clientes.CxE.idEndereco";

            // Index 0 is selected after every load. gerarDuplicatas rejects index 0 as a sacado,
            // so the user has to choose a client explicitly.
            cboDestinatario.SelectedIndex = 0;
        }

        /// <summary>
        /// Printing is enabled only while the grid has at least one row. This handler and
        /// dgv_RowsRemoved keep that in step with manual deletes.
        /// </summary>
        private void dgv_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            btImprimir.Enabled = dgv.Rows.Count > 0;
        }

        private void dgv_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            btImprimir.Enabled = dgv.Rows.Count > 0;
        }

        /// <summary>
        /// Opens the client editor for the chosen client, then reloads the combos so the edits show
        /// up. Index 0 is not editable here, matching the rule in gerarDuplicatas.
        /// </summary>
        private void btDestinatarioAtualizar_Click(object sender, EventArgs e)
        {
            if (cboDestinatario.SelectedIndex > 0)
            {
                int indice = cboDestinatario.SelectedIndex;
                long idPessoa = Convert.ToInt64(cboDestinatario.SelectedValue);
                frmPessoas frmPessoaEditar = new frmPessoas(idPessoa, null, 0);
                frmPessoaEditar.ShowInTaskbar = false;
                frmPessoaEditar.ShowDialog();
                // Passing the edited id reloads the lists; the old index is then reapplied only if
                // the new list is still long enough to hold it.
                CarregarDestEnd(idPessoa);

                if (indice < cboDestinatario.Items.Count)
                    cboDestinatario.SelectedIndex = indice;
            }
        }

        /// <summary>
        /// Shared TextChanged handler for the total, the count and the per-installment boxes. Only
        /// the focused box drives the calculation. Writing the result into another box fires this
        /// handler again, but that box is unfocused, so the two values do not keep rewriting each
        /// other.
        /// </summary>
        private void CalcularValores_TextChanged(object sender, EventArgs e)
        {
            // A zero count is reset to 1, which also keeps the division below from dividing by
            // zero.
            if (txtQtdParcelas.Valor32 == 0) txtQtdParcelas.Text = "1";
            // Typing a per-installment value sets total = value × count. Typing the total or the
            // count sets value = total ÷ count, shown with N2, so 100 over 3 shows 33.33 per
            // installment.
            if (((TextBox)sender).Name == "txtValorParcela" && txtValorParcela.Focused) txtValor.Text = (txtValorParcela.Valor * txtQtdParcelas.Valor32).ToString("N2");
            else if (((TextBox)sender).Name == "txtValor" && txtValor.Focused || (((TextBox)sender).Name == "txtQtdParcelas" && txtQtdParcelas.Focused))
                txtValorParcela.Text = (txtValor.Valor / txtQtdParcelas.Valor32).ToString("N2");
        }

        /// <summary>
        /// Checks the inputs in a fixed order and stops at the first failure, showing a message and
        /// focusing the offending field. Only when all checks pass does it rebuild the installment
        /// table from scratch.
        /// </summary>
        private void gerarDuplicatas()
        {
            if (cboDestinatario.SelectedIndex < 1)
            {
                MessageBox.Show("É necessário selecionar um Sacado", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboDestinatario.Focus();
            }
            else if (cboEndereco.SelectedIndex < 0)
            {
                MessageBox.Show("É necessário selecionar um endereço para o Sacado", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboEndereco.Focus();
            }
            else if (Convert.ToDecimal(txtValor.Text) <= 0)
            {
                MessageBox.Show("É necessário informar um valor.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtValor.Focus();
            }
            else if (txtNumFatura.Text.Trim() == string.Empty)
            {
                MessageBox.Show("É necessário informar o número da fatura.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNumFatura.Focus();
            }
            else if (txtQtdParcelas.Valor32 < 1 || txtQtdParcelas.Valor32 > 99)
            {
                MessageBox.Show("A quantidade de parcelas deve estar entre 1 (uma) e 99 (noventa e nove).",
                                "Dados incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtQtdParcelas.Focus();
            }
            else if (!Auxiliar.Verificar.isDate(txtVencimento.Text))
            {
                MessageBox.Show("É necessário informar a data do primeiro vencimento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtVencimento.Focus();
            }
            else
            {
                BLLTitulos gerenTitulos = new BLLTitulos();

                // The column names match the DataPropertyName of the three designer columns
                // (documento, vencimento, valor), so the grid fills them without new columns.
                DataTable dt = new DataTable();
                DataColumn dcDocumento = new DataColumn("documento", typeof(string));
                DataColumn dcVencimento = new DataColumn("vencimento", typeof(DateTime));
                DataColumn dcValor = new DataColumn("valor", typeof(decimal));

                dt.Columns.Add(dcDocumento);
                dt.Columns.Add(dcVencimento);
                dt.Columns.Add(dcValor);

                // Splits the total into one amount per installment. How cents are distributed, and
                // the effect of Config.evitarCentavos, are decided by toParcelas.
                decimal[] valorParcela = Auxiliar.Converter.toParcelas(txtQtdParcelas.Valor32, txtValor.Valor, Config.evitarCentavos);

                for (int i = 1; i <= txtQtdParcelas.Valor32; i++)
                {
                    DataRow row = dt.NewRow();
                    // The document code joins the fatura number, the installment index and the
                    // count, each of the last two passed through toCodigo with width 2. For fatura
                    // ABC with 3 installments, the second row combines ABC, 2 and 3.
                    row["documento"] = txtNumFatura.Text + "." + Auxiliar.Converter.toCodigo(i.ToString(), 2) + "." + Auxiliar.Converter.toCodigo(txtQtdParcelas.Text, 2);
                    // The third argument is the number of periods after the first due date: 0 for
                    // the first installment, 1 for the second, and so on. The frequency index
                    // follows the order of the designer list, where 6 is the monthly entry.
                    row["vencimento"] = gerenTitulos.Vencimento(txtVencimento.Valor, cboFrequencia.SelectedIndex, i - 1);
                    row["valor"] = valorParcela[i - 1];

                    dt.Rows.Add(row);
                }

                // Binding the table replaces any earlier grid. Mono raises no RowsAdded for it, so
                // printing follows the bound rows here.
                dgv.DataSource = dt;
                // Binding to a new table replaces any grid generated before.
                btImprimir.Enabled = dgv.Rows.Count > 0;
            }
        }

        private void btGerar_Click(object sender, EventArgs e)
        {
            gerarDuplicatas();
            // Focus moves to the grid so the user can adjust values or press Delete straight away.
            dgv.Focus();
        }

        /// <summary>
        /// Delete removes the current installment from the bound DataTable through its DataRowView.
        /// The grid drops the row, and dgv_RowsRemoved updates the print button. Handled stops the
        /// grid's own Delete processing; AllowUserToDeleteRows is off in the designer.
        /// </summary>
        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (dgv.Rows.Count > 0)
                {
                    e.Handled = true;
                    ((DataRowView)dgv.CurrentRow.DataBoundItem).Delete();
                }
            }
        }

        /// <summary>
        /// After the value in row rowIndex is edited, the rows after it are recomputed so the
        /// column still sums to the total in txtValor. For the last row nothing follows, so no
        /// adjustment is made. With 3 rows, editing index 2 gives 3 − 3 = 0 and skips; editing
        /// index 0 recalculates indices 1 and 2.
        /// </summary>
        private void AjustarValores(int rowIndex)
        {
            if (dgv.Rows.Count - (rowIndex + 1) > 0)
            {
                // The current column is copied into an array indexed by grid row, handed to
                // toParcelas with the edited position and the total, and the result is written
                // back row by row.
                decimal[] valores = new decimal[dgv.Rows.Count];
                foreach (DataGridViewRow row in dgv.Rows)
                    valores[row.Index] = Convert.ToDecimal(row.Cells["colValor"].Value);

                decimal[] novoValores = Auxiliar.Converter.toParcelas(valores, rowIndex, txtValor.Valor);

                foreach (DataGridViewRow row in dgv.Rows)
                    row.Cells["colValor"].Value = novoValores[row.Index];
            }
        }

        /// <summary>
        /// Column 2 is Valor in the designer order (Documento, Vencimento, Valor). The flag is
        /// cleared here so that the next validation without an edit leaves the values alone.
        /// </summary>
        private void dgv_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && editado)
            {
                AjustarValores(e.RowIndex);
                editado = false;
            }
        }

        /// <summary>
        /// Rejects a due date or value that does not parse in the current culture. Setting Cancel
        /// keeps the editor open until the text is corrected or the edit is abandoned.
        /// </summary>
        private void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                DateTime data;
                if (!DateTime.TryParse(e.FormattedValue.ToString(), out data))
                    e.Cancel = true;
            }
            else if (e.ColumnIndex == 2)
            {
                decimal valor = 0;
                if (!decimal.TryParse(e.FormattedValue.ToString(), out valor))
                {
                    e.Cancel = true;
                    SendKeys.Send("{0}");
                }
            }
        }

        /// <summary>
        /// Styles the text editor while a cell is being edited and attaches the keystroke filter
        /// only for the date and value columns. Marking editado here is what lets dgv_CellValidated
        /// know that a value may have changed.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.CellStyle.BackColor = Color.FromArgb(255, 255, 192);
                e.CellStyle.Font = new Font("Calibri", 9, FontStyle.Bold);

                if (dgv.CurrentCell.ColumnIndex == 1 || dgv.CurrentCell.ColumnIndex == 2)
                    e.Control.KeyPress += new KeyPressEventHandler(dgv_KeyPress);
            }

            if (e.Control is TextBox)
                ((TextBox)e.Control).CharacterCasing = CharacterCasing.Upper;

            editado = true;
        }

        /// <summary>
        /// Keystroke filter for the grid editors. In the value column only digits, the culture's
        /// decimal and group separators, the negative sign and backspace are let through. A second
        /// decimal separator is refused by counting those already in the edited text. In the date
        /// column a third date separator is refused the same way.
        /// </summary>
        private void dgv_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgv.CurrentCell.ColumnIndex == 2)
            {
                string caracter = e.KeyChar.ToString();
                if (char.IsDigit(e.KeyChar) || caracter.Equals(separadorDecimal) || caracter.Equals(separadorGrupo) || caracter.Equals(sinalNegativo) || e.KeyChar == '\b')
                {
                    if (caracter.Equals(separadorDecimal))
                    {
                        qtdSeparadorDecimal = Auxiliar.Verificar.qtdCaracteres(dgv.CurrentRow.Cells[dgv.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorDecimal);
                        if (qtdSeparadorDecimal == 1)
                            e.Handled = true;
                    }
                }
                else
                    e.Handled = true;
            }
            else if (dgv.CurrentCell.ColumnIndex == 1)
            {
                string caracter = e.KeyChar.ToString();
                if (char.IsDigit(e.KeyChar) || caracter.Equals(separadorData) || e.KeyChar == '\b')
                {
                    if (caracter.Equals(separadorData))
                    {
                        qtdSeparadorData = Auxiliar.Verificar.qtdCaracteres(dgv.CurrentRow.Cells[dgv.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorData);
                        if (qtdSeparadorData == 2)
                            e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the logo first, because each slip links to logotipo.png next to the generated
        /// HTML. It then writes one slip per grid row into dupli.html in the startup folder,
        /// overwriting any earlier file, and opens it with the shell so the user can print from the
        /// browser.
        /// </summary>
        private void ImprimirDuplicatas()
        {
            BLLGeral.AtualizarLogoTipo();

            if (dgv.Rows.Count > 0)
            {
                this.Cursor = Cursors.WaitCursor;

                System.IO.StreamWriter _Arquivo = new System.IO.StreamWriter((Application.StartupPath + @"\dupli" + ".html"), false);

                _Arquivo.WriteLine("<html><style type='text/css'>.folha { page-break-after: always; }</style>");
                _Arquivo.WriteLine("<head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' /><title>.:: Nota Promissória ::.</title></head><center><body>");

                int cont = 1;
                foreach (DataGridViewRow dr in dgv.Rows)
                {
                    // Odd-numbered slips start a sheet with a dashed cut line above. The
                    // page-break div is opened only while cont is below Rows.Count − 1, so with 5
                    // rows slips 1 and 3 open one and slip 5 does not.
                    if (cont % 2 == 1)
                    {
                        if (cont < (dgv.Rows.Count - 1))
                            _Arquivo.WriteLine("<div class='folha'>");

                        _Arquivo.WriteLine("<table style='width: 800px; border-collapse: collapse'>");
                        _Arquivo.WriteLine("<tr><td style='width:800px; height:35px; border-top:1px dashed black'></td></tr>");
                        _Arquivo.WriteLine("</table>");
                    }

                    _Arquivo.WriteLine("<table style='width:800px; border-collapse:collapse; border:1px solid black'>");
                    _Arquivo.WriteLine("<tr><td style='width:800px; padding: 5px 5px 5px 5px'>");

                    //cabeçalho Nome da empresa
                    _Arquivo.WriteLine("<table style='width: 800px; height: 107px; border-collapse: collapse; border:1px solid black'>");
                    _Arquivo.WriteLine("<tr><td style='width:293px; height:107px; border-collapse: collapse; border:1px solid black' align='center' class='style4'>");
                    _Arquivo.WriteLine("<img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='286px' height='90px' /></td>" +
                                       "<td style='width:507px; height:107px; border-collapse: collapse; border:1px solid black' class='style3'>");
                    _Arquivo.WriteLine("<font face='Calibri' style='font-size:15px; font-weight:bold'>&nbsp;&nbsp;" + EmitentePadrao.RazaoSocial + "</font><br />");
                    _Arquivo.WriteLine("<font face='Calibri' style='font-size:12px'>&nbsp;&nbsp;CNPJ: " + EmitentePadrao.CNPJ + " - INSC.EST.: " + (EmitentePadrao.IEIsento ? "ISENTO" : EmitentePadrao.IE) + "</font><br />");
                    _Arquivo.WriteLine("<font face='Calibri' style='font-size:12px'>&nbsp;&nbsp;" + EmitentePadrao.Logradouro + "</font><br />");
                    _Arquivo.WriteLine("<font face='Calibri' style='font-size:12px'>&nbsp;&nbsp;" + EmitentePadrao.Bairro + " - " + EmitentePadrao.Cidade + " - CEP: " + EmitentePadrao.CEP + "</font><br />");
                    _Arquivo.WriteLine("<font face='Calibri' style='font-size:12px'>&nbsp;&nbsp;FONE: " + EmitentePadrao.Fone + " / FAX: " + EmitentePadrao.Fax + " / CELULAR: " + EmitentePadrao.Celular + "</font><br />");
                    _Arquivo.WriteLine("<font face='Calibri' style='font-size:5px'>&nbsp;&nbsp;&nbsp;</font><br />");
                    _Arquivo.WriteLine("<font face='Calibri' style='font-size:13px; font-weight:bold'>&nbsp;&nbsp;DATA DE EMISSÃO: " + BLLGeral.DataHoraServidor.ToShortDateString() + "</font>");
                    _Arquivo.WriteLine("</td></tr></table><font face='Calibri' style='font-size:5px'>&nbsp;</font><br />");

                    //código da parcela
                    _Arquivo.WriteLine("<table style='width: 800px; height: 107px; border-collapse: collapse'><tr>");
                    _Arquivo.WriteLine("<td style='border:1px solid black; background:darkgray' colspan='2' align='center'>");
                    _Arquivo.WriteLine("<font face='Calibri' style='font-size:15px; font-weight:bold'>FATURA</font>");
                    _Arquivo.WriteLine("</td><td style='border:1px solid black; background:darkgray' colspan='3' align='center'>");
                    _Arquivo.WriteLine("<font face='Calibri' style='font-size:15px; font-weight:bold'>NOTA PROMISSÓRIA</font>");
                    _Arquivo.WriteLine("</td><td style='width:5px' rowspan='5'></td>");
                    _Arquivo.WriteLine("<td style='border:1px solid black; font-family:Calibri; font-size:10px' rowspan='5' valign='top' align='center'>" +
                                       "PARA USO DA INSTITUIÇÃO FINANCEIRA");
                    _Arquivo.WriteLine("</td></tr><tr>");
                    _Arquivo.WriteLine("<td style='width:120px; border:1px solid black; background:gainsboro; font-family:Calibri; font-size:13px; font-weight:bold' align='center'>VALOR</td>");
                    _Arquivo.WriteLine("<td style='width:120px; border:1px solid black; background:gainsboro; font-family:Calibri; font-size:13px; font-weight:bold' align='center'>NÚMERO</td>");
                    _Arquivo.WriteLine("<td style='width:120px; border:1px solid black; background:gainsboro; font-family:Calibri; font-size:13px; font-weight:bold' align='center'>VALOR</td>");
                    _Arquivo.WriteLine("<td style='width:140px; border:1px solid black; background:gainsboro; font-family:Calibri; font-size:13px; font-weight:bold' align='center'>DOCUMENTO</td>");
                    _Arquivo.WriteLine("<td style='width:100px; border:1px solid black; background:gainsboro; font-family:Calibri; font-size:13px; font-weight:bold' align='center'>VENCIMENTO</td>");
                    // The first VALOR column repeats the typed total and the fatura number for
                    // every slip, while the second VALOR column and the document and due-date
                    // columns come from this grid row.
                    _Arquivo.WriteLine("</tr><tr><td style='width:120px; border:1px solid black' align='right'><font face='Courier New' style='font-size:14px'>" + txtValor.Text + "&nbsp;</font></td>");
                    _Arquivo.WriteLine("<td style='width:120px; border:1px solid black' align='center'><font face='Courier New' style='font-size:14px'>" + txtNumFatura.Text + "</font></td>");
                    _Arquivo.WriteLine("<td style='width:120px; border:1px solid black' align='right'><font face='Courier New' style='font-size:14px; font-weight:bold'>" + dr.Cells["colValor"].FormattedValue + "&nbsp;</font></td>");
                    _Arquivo.WriteLine("<td style='width:140px; border:1px solid black' align='center'><font face='Courier New' style='font-size:14px'>" + dr.Cells["colDocumento"].Value.ToString() + "</font></td>");
                    _Arquivo.WriteLine("<td style='width:100px; border:1px solid black' align='center'><font face='Courier New' style='font-size:14px; font-weight:bold'>" + dr.Cells["colVencimento"].FormattedValue + "</font></td>");
                    // The late fee and daily interest are derived per slip from its own value:
                    // Config.Multa divided by 100, and Config.Juros divided by 3000, each
                    // multiplied by the installment value.
                    _Arquivo.WriteLine("</tr><tr><td style='width:120px'></td><td colspan='4' rowspan='2'><font face='Calibri' style='font-size:14px'>Multa por atraso:&nbsp;&nbsp;" +
                                               ((Config.Multa / 100) * Convert.ToDecimal(dr.Cells["colValor"].Value)).ToString("N2") + "<br />Juros ao dia:&nbsp;&nbsp;" +
                                               ((Config.Juros / 3000) * Convert.ToDecimal(dr.Cells["colValor"].Value)).ToString("N2") + "</font>");
                    _Arquivo.WriteLine("</td></tr><tr><td style='width:120px'></td></tr></table><font face='Calibri' style='font-size:5px'>&nbsp;</font><br />");

                    //sacado
                    _Arquivo.WriteLine("<table style='width: 800px; border-collapse: collapse'><tr><td style='width:70px; border-right:1px solid black' rowspan='4'></td>");
                    _Arquivo.WriteLine("<td style='width:30px'></td><td style='width:700px; font-family:Courier New; font-size:13px; border:1px solid black' colspan='2'>");

                    // The sacado and address are looked up again for every slip from the current
                    // combo selections, so the same person and address appear on all slips of the
                    // file.
                    BLLPessoas gerenPessoas = new BLLPessoas();
                    Pessoas pessoa = gerenPessoas.Exibir(Convert.ToInt64(cboDestinatario.SelectedValue));
                    Enderecos endereco = gerenPessoas.ExibirEndereco(Convert.ToInt64(cboDestinatario.SelectedValue), Convert.ToInt32(cboEndereco.SelectedValue));

                    _Arquivo.WriteLine("Nome do Sacado: " + pessoa.Nome + "<br />");                    
                    _Arquivo.WriteLine("Endereço: " + endereco.Logradouro + ", " + endereco.Numero + "<br />");
                    _Arquivo.WriteLine("Município: " + endereco.Cidade + " - CEP: " + endereco.CEP + "<br />");
                    // The RG/IE field shows the person's IE when it is non-blank. Otherwise a
                    // legal person ("J") still gets the person's IE, and anyone else gets the
                    // address IE.
                    _Arquivo.WriteLine("Bairro: " + endereco.Bairro + " - CPF/CNPJ: " + pessoa.CPFCNPJ + " - RG/IE: " + (pessoa.IE != null && pessoa.IE.Trim() != string.Empty ? pessoa.IE : (pessoa.Pessoa == "J" ? pessoa.IE : endereco.IE)) + "<br />");
                    _Arquivo.WriteLine("Praça de Pagamento: " + EmitentePadrao.Cidade + " - " + EmitentePadrao.Estado);

                    _Arquivo.WriteLine("</td></tr><tr><td style='width:30px'></td>");
                    _Arquivo.WriteLine("<td style='width:100px; font-family:Impact; font-size:17px; border:1px solid black; background:gainsboro' align='center'>VALOR POR EXTENSO</td>");
                    _Arquivo.WriteLine("<td style='width:600px; font-family:Courier New; font-size:13px; border:1px solid black'>");
                    // The amount in words is wrapped in parentheses and kept at exactly 219
                    // characters. Longer text is cut to 218 characters plus a closing parenthesis,
                    // and shorter text is padded with dots. That fixed length is then printed as
                    // three lines of 73 characters, since 3 × 73 = 219.
                    string contVal = "(" + Auxiliar.Converter.toExtenso(Convert.ToDecimal(dr.Cells["colValor"].Value), "REAL", "REAIS", "CENTAVO", "CENTAVOS", true) + ")";
                    if (contVal.Length > 219) contVal = contVal.Substring(0, 218) + ")";
                    int colLinha = 219 - contVal.Length;
                    while (colLinha > 0)
                    {
                        contVal += ".";
                        colLinha--;
                    }
                    _Arquivo.WriteLine("&nbsp;" + contVal.Substring(0, 73) + "<br />");
                    _Arquivo.WriteLine("&nbsp;" + contVal.Substring(73, 73) + "<br />");
                    _Arquivo.WriteLine("&nbsp;" + contVal.Substring(146, 73));
                    _Arquivo.WriteLine("</td></tr><tr><td style='width:30px'></td>" +
                                       "<td style='width:700px; font-family:Calibri; font-size:13px' colspan='2' align='justify' rowspan='2'>");
                    _Arquivo.WriteLine("Reconhecemos a exatidão desta <font style='font-weight:bold'>nota promissória de venda mercantil</font>, na importância acima");
                    _Arquivo.WriteLine("que pagaremos à <font style='font-weight:bold'>" + EmitentePadrao.RazaoSocial + "</font> ou à sua ordem, na praça e");
                    _Arquivo.WriteLine("vencimentos indicados.</td>");
                    _Arquivo.WriteLine("</tr><tr><td style='width:30px'></td></tr></table><font face='Calibri' style='font-size:15px'>&nbsp;</font><br />");

                    //aceite e assinatura
                    _Arquivo.WriteLine("<table style='width: 800px; border-collapse: collapse'><tr><td style='width:100px'></td>");
                    _Arquivo.WriteLine("<td style='width:200px; font-family:Calibri; font-size:14px' align='center'>___________________<br />Data do aceite</td>");
                    _Arquivo.WriteLine("<td style='width:100px'></td><td style='width:300px; font-family:Calibri; font-size:14px' align='center'>__________________________________________<br />");
                    _Arquivo.WriteLine("Assinatura do Sacado</td><td style='width:100px'></td></tr></table></td></tr></table>");

                    // An odd slip ends with a dashed line plus spacing before its partner; an even
                    // slip ends with the dashed line and closes the sheet's div.
                    if (cont % 2 == 1)
                    {
                        _Arquivo.WriteLine("<table style='width: 800px; border-collapse: collapse'><tr><td style='width:800px; height:35px; border-bottom:1px dashed black'></td></tr>");
                        _Arquivo.WriteLine("<tr><td style='width:800px; height:35px'></td></tr></table>");
                    }
                    else
                    {
                        _Arquivo.WriteLine("<table style='width: 800px; border-collapse: collapse'><tr><td style='width:800px; height:35px; border-bottom:1px dashed black'></td></tr></table></div>");
                    }
                    cont++;
                }
                _Arquivo.WriteLine("</body></center></html>");
                // The writer is closed before the file is opened, so the browser sees the complete
                // document.
                _Arquivo.Close();

                Process ProAbrir = new Process();
                ProAbrir.StartInfo = new ProcessStartInfo(Application.StartupPath + @"\dupli" + ".html");
                ProAbrir.StartInfo.UseShellExecute = true;
                ProAbrir.Start();

                this.Cursor = Cursors.Default;
            }
        }

        private void btImprimir_Click(object sender, EventArgs e)
        {
            ImprimirDuplicatas();
        }

        /// <summary>
        /// Restores the entry fields to their initial state and empties the grid one row at a time.
        /// Each removal raises RowsRemoved, so printing is disabled once the last row is gone.
        /// </summary>
        private void btNovo_Click(object sender, EventArgs e)
        {
            cboDestinatario.SelectedIndex = 0;
            cboEndereco.SelectedIndex = 0;

            txtValor.Text =
            txtValorParcela.Text = "0";
            txtNumFatura.Text = string.Empty;

            txtQtdParcelas.Text = "1";
            // Data1Vencimento is filled only in frmDuplicataAvulsa_Shown, which runs before the
            // user can click this button.
            txtVencimento.Text = Data1Vencimento;

            while (dgv.Rows.Count > 0)
                dgv.Rows.Remove(dgv.Rows[0]);

            cboDestinatario.Focus();
        }

        /// <summary>
        /// The default first due date is one month after the server's date and time, not the local
        /// clock. It is stored so btNovo_Click can restore it.
        /// </summary>
        private void frmDuplicataAvulsa_Shown(object sender, EventArgs e)
        {
            cboDestinatario.Focus();
            Data1Vencimento = BLLGeral.DataHoraServidor.AddMonths(1).ToShortDateString();
            txtVencimento.Text = Data1Vencimento;
        }

        /// <summary>
        /// Enter on the address combo jumps to the fatura number. EnterToTab is off for this combo
        /// in the designer, so this handler does the move instead.
        /// </summary>
        private void cboEndereco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                txtNumFatura.Focus();
            }
        }

        private void frmDuplicataAvulsa_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }
    }
}

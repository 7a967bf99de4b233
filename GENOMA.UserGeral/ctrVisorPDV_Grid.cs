/*
 * Shows a list of sale items in a grid with a footer of totals, lets the user edit quantity,
 * discount and increase in place, and raises EndEdit once an edit is accepted. Add, Remove and
 * Clear keep the public Itens list and the grid rows in step, and each row's Tag holds the same
 * item object as the list. Every row added or removed recomputes the footer from the aggregate
 * properties, which sum over Itens and not over the cells. An edit runs in order:
 * EditingControlShowing records the starting value and hooks a key filter, CellValidating turns
 * "%" input into an amount, and CellEndEdit checks the result, restores the starting value on
 * refusal, nets discount against increase, updates the item and the totals, then raises the event.
 * Font and column choices made in the settings panel are written both to fields here and to
 * Config.ConfigVR.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using GENOMA.Modelos;
using GENOMA.BLL;
using static GENOMA.Modelos.Util;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing.Text;
using System.Linq.Expressions;
using Auxiliar;

namespace GENOMA.UserGeral
{
    public partial class ctrVisorPDV_Grid : UserControl
    {
        #region Variáveis
        // Controle de sobrecarga
        string fontname = "Tahoma";
        /// <summary>
        /// Only applied on Load when greater than zero and paired with a non-blank font name; it
        /// must stay within the 7 to 50 range of nudFonteSize, because btConfig_Click copies it
        /// into that control.
        /// </summary>
        int fontsize = 8;
        /// <summary>
        /// These flags are read by AjustarLargura, where a hidden column's width goes to the
        /// description column, and by OcultarExibirColunas on Load, which sets the checkboxes from
        /// them.
        /// </summary>
        bool ocultarCodigo = false;
        bool ocultarMedida = false;
        bool ocultarSubtotal = false;
        bool ocultarDesconto = false;
        bool ocultarAcrescimo = false;

        /// <summary>
        /// Both separators are replaced in the constructor with the current culture's, and the key
        /// filter accepts exactly these characters besides digits.
        /// </summary>
        string separadorDecimal = ",";
        string separadorGrupo = ".";
        /// <summary>
        /// Recomputed on every decimal-separator keystroke as the count already present in the text
        /// being edited.
        /// </summary>
        int qtdSeparadorDecimal = 0;
        /// <summary>
        /// Cell value captured when an editor opens on columns 3, 7 or 8. CellEndEdit passes it to
        /// Converter.toDecimal with the edited value and writes it back to the cell whenever an
        /// edit is refused.
        /// </summary>
        decimal valInicial = 0;
        #endregion
      
        #region Eventos
        /// <summary>
        /// Raised only after an edit passes every check in CellEndEdit; handlers read the changed
        /// item from ItemAlterado.
        /// </summary>
        public event EventHandler EndEdit;

        private AtendimentosItens itemAlterado { get; set; }

        /// <summary>
        /// Holds the last item passed to OnEndEdit and keeps its value until the next accepted
        /// edit.
        /// </summary>
        public AtendimentosItens ItemAlterado => itemAlterado;

        /// <summary>
        /// The item is stored before invoking, so handlers that read ItemAlterado see the current
        /// edit.
        /// </summary>
        protected virtual void OnEndEdit(AtendimentosItens item)
        {
            itemAlterado = item;
            EndEdit?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region Atributos
        /// <summary>
        /// Assigning this list directly does not refresh the grid; only Add, Remove and Clear
        /// change the rows.
        /// </summary>
        public List<AtendimentosItens> Itens { get; set; }
        /// <summary>
        /// Like the sums below, a null list yields 0 through the null-conditional and ?? operators.
        /// </summary>
        public int Count => Itens?.Count() ?? 0;
        public decimal SubTotal => Itens?.Sum(x => x.Subtotal) ?? 0;
        public decimal DescAcreTotal => Itens?.Sum(x => x.DescAcre) ?? 0;
        /// <summary>
        /// The sum is negated, so item discounts adding up to 10 give -10; with a null list the
        /// lifted multiplication stays null and ?? yields 0.
        /// </summary>
        public decimal DescontoTotal => Itens?.Sum(x => x.DescontoTotal) * -1 ?? 0;
        /// <summary>
        /// Negates DescontoTotal back to positive: subtotal 200 and discounts 10 give -(-10)/200 =
        /// 0.05; a zero subtotal returns 0 instead of dividing.
        /// </summary>
        public decimal PercentualDesconto => SubTotal != 0 ? this.DescontoTotal * -1 / SubTotal : 0;
        public decimal AcrescimoTotal => Itens?.Sum(x => x.AcrescimoTotal) ?? 0;
        public decimal PercentualAcrescimo => SubTotal != 0 ? this.AcrescimoTotal / SubTotal : 0;
        /// <summary>
        /// Only this total adds the freight; TotalProdutos and TotalServicos below leave it out and
        /// split items by whether Tipo is Servico.
        /// </summary>
        public decimal Total => (Itens?.Sum(x => x.Total) ?? 0) + Frete;
        public decimal TotalProdutos => Itens?.Where(x => x.Tipo != (short)Enums.TipoItem.Servico).Sum(x => x.Total) ?? 0;
        public decimal TotalServicos => Itens?.Where(x => x.Tipo == (short)Enums.TipoItem.Servico).Sum(x => x.Total) ?? 0;

        /// <summary>
        /// Read-only from outside; the value is set only through AnotarFrete from the constructor.
        /// </summary>
        public decimal Frete => ValorDoFrete;

        private decimal ValorDoFrete { get; set; }

        /// <summary>
        /// Write-only settings read when Load runs or the settings panel opens, so set them before
        /// the control is loaded for them to show on first display.
        /// </summary>
        public string FontName { set => fontname = value; }
        public int FontSize { set => fontsize = value; }
        public bool OcultarCodigo { set => ocultarCodigo = value; }
        public bool OcultarMedida { set => ocultarMedida = value; }
        public bool OcultarSubtotal { set => ocultarSubtotal = value; }
        public bool OcultarDesconto { set => ocultarDesconto = value; }
        public bool OcultarAcrescimo { set => ocultarAcrescimo = value; }

        #endregion

        #region Métodos

        /// <summary>
        /// InitializeComponent must run first, because AnotarFrete writes lblFrete and
        /// CarregarFonte fills cboFonte.
        /// </summary>
        public ctrVisorPDV_Grid(decimal frete = 0)
        {
            InitializeComponent();
            NumberFormatInfo numberFormatInfo = CultureInfo.CurrentCulture.NumberFormat;
            separadorDecimal = numberFormatInfo.NumberDecimalSeparator;
            separadorGrupo = numberFormatInfo.NumberGroupSeparator;
            AnotarFrete(frete);

            CarregarFonte();
        }

        /// <summary>
        /// Keeps the freight amount and shows it with two decimals in the footer.
        /// </summary>
        private void AnotarFrete(decimal valor)
        {
            ValorDoFrete = valor;
            lblFrete.Text = ValorDoFrete.ToString("N2");
        }

        /// <summary>
        /// Lists every installed font family name in the font drop-down.
        /// </summary>
        private void CarregarFonte()
        {
            InstalledFontCollection fonts = new InstalledFontCollection();
            foreach (var font in fonts.Families) cboFonte.Items.Add(font.Name);
        }

        /// <summary>
        /// Appends one row and makes it current so the writes below go through CurrentRow. The Tag
        /// keeps the item reference that CellEndEdit edits and that Remove matches by reference.
        /// </summary>
        private void InserirItemNaGrid(AtendimentosItens item)
        {
            dgvItensAtend.Rows.Add(1);
            dgvItensAtend.CurrentCell = dgvItensAtend.Rows[dgvItensAtend.Rows.Count - 1].Cells[0];
            dgvItensAtend.CurrentRow.Tag = item;
            dgvItensAtend.CurrentRow.Cells[colidAtendimentoItem.Name].Value = item.idAtendimentoItem;
            dgvItensAtend.CurrentRow.Cells[colCodigo.Name].Value = item.CodBarras;
            dgvItensAtend.CurrentRow.Cells[colDescricao.Name].Value = item.Descricao;
            // Whole quantities are shown as integers: 3.000 becomes 3, while 2.5 keeps its
            // decimals.
            dgvItensAtend.CurrentRow.Cells[colQuantidade.Name].Value = (Math.Round(item.Quantidade, 0) != item.Quantidade ? item.Quantidade : Convert.ToInt32(item.Quantidade));
            dgvItensAtend.CurrentRow.Cells[colUM.Name].Value = item.idMedida;
            dgvItensAtend.CurrentRow.Cells[colValUnitario.Name].Value = item.ValorUnitario;
            dgvItensAtend.CurrentRow.Cells[colSubtotal.Name].Value = item.Subtotal;
            dgvItensAtend.CurrentRow.Cells[colDesconto.Name].Value = item.DescontoTotal;
            dgvItensAtend.CurrentRow.Cells[colAcrescimo.Name].Value = item.AcrescimoTotal;
            dgvItensAtend.CurrentRow.Cells[colTotal.Name].Value = item.Total;
            dgvItensAtend.CurrentRow.Cells[xcolIdItem.Name].Value = item.idItem;
            dgvItensAtend.CurrentRow.Cells[xcolidCodBarras.Name].Value = item.idCodBarras;
            // The hidden checkbox column is true for services; CellFormatting reads it to color
            // the description.
            dgvItensAtend.CurrentRow.Cells[xcolTipo.Name].Value = item.Tipo == (short)Enums.TipoItem.Servico;
        }

        /// <summary>
        /// Removes rows one at a time, each firing RowsRemoved and a totals refresh, then inserts a
        /// row for every item in Itens.
        /// </summary>
        private void CarregarGrid()
        {
            while (dgvItensAtend.Rows.Count > 0)
                dgvItensAtend.Rows.Remove(dgvItensAtend.Rows[0]);
            if (Itens?.Any() == true)
            {
                foreach (AtendimentosItens a in Itens)
                {
                    InserirItemNaGrid(a);
                }
            }
        }

        /// <summary>
        /// Key filter for the editor of columns 3 (quantity), 7 (discount) and 8 (increase). The
        /// index is padded to two digits, so 3 becomes "03"; the only all-digit pairs inside
        /// "03|07|08" are 03, 07 and 08.
        /// </summary>
        private void dgvItensAtend_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ("03|07|08".Contains(dgvItensAtend.CurrentCell.ColumnIndex.ToString("D2")))
            {
                string caracter = e.KeyChar.ToString();

                // Accepts digits, backspace and the culture's decimal and group separators; "%"
                // only in discount and increase, never in quantity. Any other key is swallowed.
                if (char.IsDigit(e.KeyChar) == true ||
                    e.KeyChar == (char)Keys.Back ||
                    caracter.Equals(separadorDecimal) ||
                    caracter.Equals(separadorGrupo) ||
                    (caracter.Equals("%") && !(dgvItensAtend.CurrentCell.ColumnIndex == 3)))
                {
                    if (caracter.Equals(separadorDecimal))
                    {
                        // A second decimal separator is refused when the edited text already
                        // contains one.
                        qtdSeparadorDecimal = Verificar.qtdCaracteres(dgvItensAtend.CurrentRow.Cells[dgvItensAtend.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorDecimal);
                        if (qtdSeparadorDecimal == 1)
                            e.Handled = true;
                    }
                }
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Applied through the editing event so the edit colors show at once. For the editable
        /// numeric columns it records the starting value and attaches the key filter to the editing
        /// control.
        /// </summary>
        private void dgvItensAtend_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            // Para que as cores na edição tenham efeito imediato
            e.CellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            e.CellStyle.ForeColor = System.Drawing.Color.Black;

            if ("03|07|08".Contains(dgvItensAtend.CurrentCell.ColumnIndex.ToString("D2")))
            {
                valInicial = Convert.ToDecimal(dgvItensAtend.CurrentCell.Value);
                e.Control.KeyPress += new KeyPressEventHandler(dgvItensAtend_KeyPress);
            }
        }

        /// <summary>
        /// Writes the value back as text: quantity 2.5 becomes a three-decimal N3 string, quantity
        /// 4 becomes "4", and discount or increase use N2 in the current culture.
        /// </summary>
        private void dgvItensAtend_ExibirValores(int row, int column, decimal valor)
        {
            // Quantidade
            if (column == 3)
            {
                if (Math.Round(valor, 0) != valor)
                    dgvItensAtend.Rows[row].Cells[column].Value = valor.ToString("N3");
                else
                    dgvItensAtend.Rows[row].Cells[column].Value = Convert.ToInt32(valor).ToString();
            }
            else // Desconto ou Acréscimo
                dgvItensAtend.Rows[row].Cells[column].Value = valor.ToString("N2");

        }

        /// <summary>
        /// Only columns 3, 7 and 8 are handled. Checks run in order: discount on a service,
        /// fractional quantity, non-positive value, then price below minimum. Each refusal restores
        /// valInicial in the edited cell and returns without touching the item or raising EndEdit.
        /// </summary>
        private void dgvItensAtend_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if ("03|07|08".Contains(e.ColumnIndex.ToString("D2")))
            {
                AtendimentosItens item = (AtendimentosItens)dgvItensAtend.Rows[e.RowIndex].Tag;

                // garantir a conversão correta
                decimal valor = Converter.toDecimal(dgvItensAtend.Rows[e.RowIndex].Cells[e.ColumnIndex].Value, valInicial);

                // Carregar a Grid 
                dgvItensAtend_ExibirValores(e.RowIndex, e.ColumnIndex, valor);

                // All four values are read back from the cells, which may hold formatted strings
                // by now; Convert.ToDecimal parses them with the current culture.
                decimal quantidade = Convert.ToDecimal(dgvItensAtend.Rows[e.RowIndex].Cells[colQuantidade.Name].Value);
                decimal valUnitario = Convert.ToDecimal(dgvItensAtend.Rows[e.RowIndex].Cells[colValUnitario.Name].Value);
                decimal desconto = Convert.ToDecimal(dgvItensAtend.Rows[e.RowIndex].Cells[colDesconto.Name].Value);
                decimal acrescimo = Convert.ToDecimal(dgvItensAtend.Rows[e.RowIndex].Cells[colAcrescimo.Name].Value);

                // Se não pode ter desconto
                if (item.Tipo == (short)Enums.TipoItem.Servico && desconto != 0 && !Config.AtendDescServ)
                {
                    
                    MessageBox.Show("O sistema está configurado para não permitir\ndesconto em serviços.", "Desconto não permitido...",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  
                    dgvItensAtend_ExibirValores(e.RowIndex, e.ColumnIndex, valInicial);

                    return;
                }

                // The item's bar-code unit decides whether a quantity such as 1.5 is accepted.
                if (item.Item.ItemCodBarra.Fracao == false && Math.Round(quantidade, 0) != quantidade)
                {
                    MessageBox.Show("A unidade de medida do item não permite fracionamento.\nVerifique e tente novamente.", "Quantidade inválida...",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dgvItensAtend_ExibirValores(e.RowIndex, e.ColumnIndex, valInicial);
                    return;
                }

                // Example: quantity 2, price 10, discount 25, increase 0 gives 20 - 25 + 0 = -5,
                // so the edit is refused.
                if (quantidade <= 0 || (quantidade * valUnitario - desconto + acrescimo) <= 0)
                {
                    MessageBox.Show("Não é possível vender item com valor menor ou igual a zero.\nVerifique e tente novamente.", "Valor inválido...",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dgvItensAtend_ExibirValores(e.RowIndex, e.ColumnIndex, valInicial);
                    return;
                }

                // Verificar preco de venda abaixo do mínimo
                if ((quantidade * valUnitario - desconto + acrescimo) / quantidade < item.Item.PrecoMinimo)
                {
                    if (MessageBox.Show("Valor de venda abaixo do mínimo permitido:\nDeseja continuar mesmo assim?", "Valor não permitido...",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        dgvItensAtend_ExibirValores(e.RowIndex, e.ColumnIndex, valInicial);
                        return;
                    }

                    // PERMISSÃO --- verificar se possui permissão para vender com valor abaixo do mínimo
                    if (!Permissao.Permitir("VEN_PRO_ABA_MIN_PER", true))
                    {
                        dgvItensAtend_ExibirValores(e.RowIndex, e.ColumnIndex, valInicial);
                        return;
                    }
                }

                // Remuar Desconto e Acréscimo simultâneo
                if (desconto > 0 && acrescimo > 0)
                {
                    decimal dif = acrescimo - desconto;

                    if (dif > 0)
                    {
                        desconto = 0;
                        acrescimo = dif;
                        dgvItensAtend.Rows[e.RowIndex].Cells[colDesconto.Name].Value = "0,00";
                        dgvItensAtend.Rows[e.RowIndex].Cells[colAcrescimo.Name].Value = dif.ToString("N2");
                    }
                    else if (dif < 0)
                    {
                        dif = dif * -1;
                        desconto = dif;
                        acrescimo = 0;
                        dgvItensAtend.Rows[e.RowIndex].Cells[colDesconto.Name].Value = dif.ToString("N2");
                        dgvItensAtend.Rows[e.RowIndex].Cells[colAcrescimo.Name].Value = "0,00";
                    }
                    else
                    {
                        desconto = 0;
                        acrescimo = 0;
                        dgvItensAtend.Rows[e.RowIndex].Cells[colDesconto.Name].Value = "0,00";
                        dgvItensAtend.Rows[e.RowIndex].Cells[colAcrescimo.Name].Value = "0,00";
                    }
                }

                // Atualiza Item da Coleção
                item.Quantidade = quantidade;
                // The row's Tag is the same object Add put into Itens, so these writes change the
                // list entry that the total properties sum.
                item.DescontoTotal = desconto;
                item.AcrescimoTotal = acrescimo;
                dgvItensAtend.Rows[e.RowIndex].Tag = item; // coloca o objeto atualizado na Tag da linha

                var fItens = Itens.Select(x => {
                    if (x.idAtendimentoItem == item.idAtendimentoItem)
                        return item;
                    return x;
                }).ToList();

                // Subtotal and total cells are recomputed here from the cell values, e.g. 2 × 10 =
                // 20,00 and 20 - 0 + 2 = 22,00.
                dgvItensAtend.Rows[e.RowIndex].Cells[colSubtotal.Name].Value = (quantidade * valUnitario).ToString("N2");
                dgvItensAtend.Rows[e.RowIndex].Cells[colTotal.Name].Value = (quantidade * valUnitario - desconto + acrescimo).ToString("N2");

                // Totals are refreshed before the event, so handlers see an up-to-date footer.
                AtualizarTotais();
                OnEndEdit(item);
            }
        }

        private void dgvItensAtend_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Colors depend on the designer's column order: 2 description, 7 discount, 8 increase, 9
        /// total. Service descriptions turn blue; zero discount or increase fades to Gainsboro,
        /// positive ones are red or dark blue; a negative total turns red.
        /// </summary>
        private void dgvItensAtend_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                if (Convert.ToBoolean(dgvItensAtend.Rows[e.RowIndex].Cells[xcolTipo.Name].Value))
                    e.CellStyle.ForeColor = System.Drawing.Color.Blue;
            }
            else if (e.ColumnIndex == 7)
            {
                if (Converter.toDecimal(dgvItensAtend.Rows[e.RowIndex].Cells[colDesconto.Name].Value, 0) > 0)
                    e.CellStyle.ForeColor = System.Drawing.Color.Red;
                else
                    e.CellStyle.ForeColor = System.Drawing.Color.Gainsboro;
            }
            else if (e.ColumnIndex == 8)
            {
                if (Converter.toDecimal(dgvItensAtend.Rows[e.RowIndex].Cells[colAcrescimo.Name].Value, 0) > 0)
                    e.CellStyle.ForeColor = System.Drawing.Color.DarkBlue;
                else
                    e.CellStyle.ForeColor = System.Drawing.Color.Gainsboro;
            }
            else if (e.ColumnIndex == 9)
            {
                if (Converter.toDecimal(dgvItensAtend.Rows[e.RowIndex].Cells[colTotal.Name].Value, 0) < 0)
                    e.CellStyle.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Footer values come from the aggregate properties over Itens. Titles show the percentage
        /// with P2 only when the amount is non-zero, e.g. 0.05 shows as 5.00 % in the current
        /// culture's pattern.
        /// </summary>
        private void AtualizarTotais()
        {
            if (Itens?.Any() == true)
            {
                lblQtdItens.Text = Count.ToString();
                lblSubtotal.Text = SubTotal.ToString();
                lblDescontoTotal.Text = DescontoTotal.ToString();
                lblAcrescimoTotal.Text = AcrescimoTotal.ToString();

                if (lblDescontoTotal.Valor == 0)
                    lblTituloDesconto.Text = "Descontos:";
                else
                    lblTituloDesconto.Text = string.Format("Descontos ({0:P2}):", PercentualDesconto);

                if (lblAcrescimoTotal.Valor == 0)
                    lblTituloAcrescimo.Text = "Acréscimo:";
                else
                    lblTituloAcrescimo.Text = string.Format("Acréscimos ({0:P2}):", PercentualAcrescimo);

            }
            else
            {
                // A null or empty list resets every footer label to zero and plain titles.
                lblQtdItens.Text = "0";
                lblSubtotal.Text = "0,00";
                lblDescontoTotal.Text = "0,00";
                lblAcrescimoTotal.Text = "0,00";
                lblTituloDesconto.Text = "Descontos:";
                lblTituloAcrescimo.Text = "Acréscimo:";
            }
        }

        #region Métodos Públicos

        /// <summary>
        /// The list is created on first use. The item is added to Itens before its row, so the
        /// RowsAdded refresh already counts it.
        /// </summary>
        public void Add(AtendimentosItens item)
        {
            if (Itens == null)
                Itens = new List<AtendimentosItens>();
            Itens.Add(item);
            InserirItemNaGrid(item);
        }

        /// <summary>
        /// Appends all items, then rebuilds every row from Itens; a null argument makes AddRange
        /// throw ArgumentNullException.
        /// </summary>
        public void Add(List<AtendimentosItens> itens)
        {
            if (Itens == null)
                Itens = new List<AtendimentosItens>();
            Itens.AddRange(itens);
            CarregarGrid();
        }

        /// <summary>
        /// Removes the item from the list first, then the first row whose Tag is that same
        /// reference. That row removal triggers the totals refresh, which no longer counts the
        /// item.
        /// </summary>
        public void Remove(AtendimentosItens item)
        {
            if (Itens == null)
                return;
            Itens.Remove(item);
            foreach (DataGridViewRow row in dgvItensAtend.Rows)
            {
                if (ReferenceEquals(row.Tag, item))
                {
                    dgvItensAtend.Rows.Remove(row);
                    break;
                }
            }
        }

        /// <summary>
        /// Does nothing while Itens is null; otherwise empties the list and then every row.
        /// </summary>
        public void Clear()
        {
            if (Itens == null)
                return;
            Itens.Clear();
            while (dgvItensAtend.Rows.Count > 0)
                dgvItensAtend.Rows.Remove(dgvItensAtend.Rows[0]);

        }

        #endregion

        /// <summary>
        /// Copies the current settings into the panel before toggling it. Changed values fire
        /// TextChanged and ValueChanged, which save to Config.ConfigVR and reapply the font; a font
        /// size outside 7 to 50 makes NumericUpDown throw.
        /// </summary>
        private void btConfig_Click(object sender, EventArgs e)
        {
            cboFonte.Text = fontname;
            nudFonteSize.Value = fontsize;
            pnConfig.Visible = !pnConfig.Visible;
        }

        /// <summary>
        /// Saves the size both locally and in the shared Config.ConfigVR, then redraws the grid
        /// font.
        /// </summary>
        private void nudFonteSize_ValueChanged(object sender, EventArgs e)
        {
            fontsize = Config.ConfigVR.FontSizeItemPDV = Convert.ToInt32(nudFonteSize.Value);
            AplicarFont();
        }

        private void cboFonte_TextChanged(object sender, EventArgs e)
        {
            fontname = Config.ConfigVR.FontNameItemPDV = cboFonte.Text;
            AplicarFont();
        }

        /// <summary>
        /// Splits the width minus 20 by fixed fractions and gives the description what remains
        /// after the visible columns. At 558: 538 gives 28, 60, 42, 38, 52, 52, 40, 40 and 55,
        /// leaving 131 for the description; hiding the code column raises it to 191. Hidden columns
        /// still receive a width.
        /// </summary>
        private void AjustarLargura()
        {
            int width = this.Width - 20;
            int w0 = (int)(width * 0.0523364485981308);
            int w1 = (int)(width * 0.11214953271028);
            int w3 = (int)(width * 0.0785046728971963);
            int w4 = (int)(width * 0.0710280373831776);
            int w5 = (int)(width * 0.097196261682243);
            int wT = (int)(width * 0.097196261682243);
            int w6 = (int)(width * 0.0747663551401869);
            int w7 = (int)(width * 0.0747663551401869);
            int w9 = (int)(width * 0.102803738317757);
            int w2 = width - w0 - (ocultarCodigo ? 0 : w1) - w3 - (ocultarMedida ? 0 : w4) - w5 - (ocultarSubtotal ? 0 : wT) - (ocultarDesconto ? 0 : w6) - (ocultarAcrescimo ? 0 : w7) - w9;
            colidAtendimentoItem.Width = w0;
            colCodigo.Width = w1;
            colDescricao.Width = w2;
            colQuantidade.Width = w3;
            colUM.Width = w4;
            colValUnitario.Width = w5;
            colSubtotal.Width = wT;
            colDesconto.Width = w6;
            colAcrescimo.Width = w7;
            colTotal.Width = w9;
        }

        /// <summary>
        /// The whole grid gets the chosen font, and the number, description, quantity and total
        /// columns a bold variant. The grid is made read-only when the configuration forbids
        /// editing items; nothing here sets it back.
        /// </summary>
        private void AplicarFont()
        {
            var font = new Font(fontname, fontsize);
            var fontB = new Font(fontname, fontsize, FontStyle.Bold);
            dgvItensAtend.Font = font;
            dgvItensAtend.Columns[colidAtendimentoItem.Name].DefaultCellStyle.Font = fontB;
            dgvItensAtend.Columns[colDescricao.Name].DefaultCellStyle.Font = fontB;
            dgvItensAtend.Columns[colQuantidade.Name].DefaultCellStyle.Font = fontB;
            dgvItensAtend.Columns[colTotal.Name].DefaultCellStyle.Font = fontB;

            // Tratando permissão de ediçăo
            if (!Config.ConfigVR.EditarGridItens)
                dgvItensAtend.ReadOnly = true;
        }

        /// <summary>
        /// CheckedChanged fires only when the value changes, and all boxes start checked, so only
        /// flags set to true run their handlers, which hide the column, save the setting and
        /// recompute widths.
        /// </summary>
        private void OcultarExibirColunas()
        {
            chkColCodigo.Checked = !ocultarCodigo;
            chkColMedida.Checked = !ocultarMedida;
            chkColSubtotal.Checked = !ocultarSubtotal;
            chkColDescontos.Checked = !ocultarDesconto;
            chkColAcrescimos.Checked = !ocultarAcrescimo;
        }

        private void ctrVisorPDV_Grid_Load(object sender, EventArgs e)
        {
            OcultarExibirColunas();

            if (!string.IsNullOrWhiteSpace(fontname) && fontsize > 0)
                AplicarFont();
        }

        /// <summary>
        /// Totals come from Itens, so this refresh is right only when the item was added to the
        /// list before its row.
        /// </summary>
        private void dgvItensAtend_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            AtualizarTotais();
        }

        private void dgvItensAtend_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            AtualizarTotais();
        }

        /// <summary>
        /// Each column checkbox handler saves the inverted state in the field and in
        /// Config.ConfigVR, shows or hides its column, then recomputes widths.
        /// </summary>
        private void chkColCodigo_CheckedChanged(object sender, EventArgs e)
        {
            ocultarCodigo = Config.ConfigVR.OcultarCodigo = !chkColCodigo.Checked;
            colCodigo.Visible = chkColCodigo.Checked;
            AjustarLargura();
        }

        private void chkColMedida_CheckedChanged(object sender, EventArgs e)
        {
            ocultarMedida = Config.ConfigVR.OcultarUnidadeMedida = !chkColMedida.Checked;
            colUM.Visible = chkColMedida.Checked;
            AjustarLargura();
        }

        private void chkColSubtotal_CheckedChanged(object sender, EventArgs e)
        {
            ocultarSubtotal = Config.ConfigVR.OcultarSubtotal = !chkColSubtotal.Checked;
            colSubtotal.Visible = chkColSubtotal.Checked;
            AjustarLargura();
        }

        private void chkColDescontos_CheckedChanged(object sender, EventArgs e)
        {
            ocultarDesconto = Config.ConfigVR.OcultarDesconto = !chkColDescontos.Checked;
            colDesconto.Visible = chkColDescontos.Checked;
            AjustarLargura();
        }

        private void chkColAcrescimos_CheckedChanged(object sender, EventArgs e)
        {
            ocultarAcrescimo = Config.ConfigVR.OcultarAcrescimo = !chkColAcrescimos.Checked;
            colAcrescimo.Visible = chkColAcrescimos.Checked;
            AjustarLargura();
        }

        /// <summary>
        /// For discount (7) and increase (8), text with "%" is turned into an amount on the row's
        /// subtotal: "10%" on a subtotal of 50,00 gives 10 / 100 × 50 = 5,00. Text that fails to
        /// parse leaves percDesconto at 0, so the block below writes 0,00.
        /// </summary>
        private void dgvItensAtend_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if ("07|08".Contains(e.ColumnIndex.ToString("D2")))
            {
                if (e.FormattedValue.ToString().Contains("%"))
                {
                    decimal percDesconto = 0;
                    // percentual
                    if (!decimal.TryParse(e.FormattedValue.ToString().Replace("%", string.Empty), out percDesconto))
                    {
                        e.Cancel = true;
                        SendKeys.Send("{0}");
                    }

                    // para validar na ediçăo
                    if (e.FormattedValue.ToString().Contains("%") && "07|08".Contains(e.ColumnIndex.ToString("D2")))
                    {
                        // Validation is cancelled so the typed text is not committed. The computed
                        // amount is written to the cell and ESC is queued to leave edit mode
                        // showing it.
                        e.Cancel = true;
                        percDesconto = percDesconto / 100 * Convert.ToDecimal(dgvItensAtend.CurrentRow.Cells[colSubtotal.Name].FormattedValue);

                        if (e.ColumnIndex == 7)
                            dgvItensAtend.CurrentRow.Cells[colDesconto.Name].Value = percDesconto.ToString("N2"); //colDesconto
                        else
                            dgvItensAtend.CurrentRow.Cells[colAcrescimo.Name].Value = percDesconto.ToString("N2"); //colAcréscimo

                        SendKeys.Send("{ESC}");
                    }
                }
            }
        }

        /// <summary>
        /// Keeps column widths proportional whenever the control is resized.
        /// </summary>
        private void ctrVisorPDV_Grid_Resize(object sender, EventArgs e)
        {
            AjustarLargura();
        }

        #endregion

    }
}

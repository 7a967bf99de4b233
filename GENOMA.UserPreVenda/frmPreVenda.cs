/*
 * Runs the pre-sale entry screen. The operator opens or types a card number, then adds products by
 * code, barcode, description or SKU; each item is saved at once through BLLPreVendas and shown in
 * a ctrVisorPreVenda_HTML list. Keystrokes reach TeclasAtalho from the form (KeyPreview is on) or
 * from the list control, and function keys run actions such as new pre-sale, price lookup, cancel
 * last item, discount and print. Item entry state lives in fields and labels: Quantidade, the unit
 * and total price labels, InfoValor and the discount settings feed VenderItem. LimparItem resets
 * that state after each item. The pre-sale record is created lazily on the first item, once an
 * attendant and client are chosen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zFerramentas;
using Auxiliar;
using GENOMA.UserGeral;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.BLL;
using GENOMA.UserInterface;

namespace GENOMA.UserPreVenda
{
    public partial class frmPreVenda : Form
    {



        /// <summary>
        /// Raw text the operator last submitted in txtProduto. PreparaVendeItem and ConsultaPreco
        /// read it after the box has been cleared.
        /// </summary>
        private string BuscaValor = string.Empty;
        /// <summary>
        /// Lookup mode used by PreparaVendeItem: "Codigo", "busca" (description) or "SKU".
        /// </summary>
        private string BuscaCampo = string.Empty;
        /// <summary>
        /// Quantity kept as pt-BR text with three decimals, because it is copied to and from
        /// lblQuantidade. Every use converts it back with Convert.ToDecimal or decimal.Parse.
        /// </summary>
        private string Quantidade { get; set; } = "1,000";
        /// <summary>
        /// "D" means the pending adjustment is a discount and "A" a surcharge. LimparItem restores
        /// "D" after each item, so an adjustment covers one item only.
        /// </summary>
        private string AcresDesc_AD { get; set; } = "D";
        /// <summary>
        /// "V" means AcresDesc_Valor is an absolute amount and any other value (set from the
        /// dialog) means a percentage.
        /// </summary>
        private string AcresDesc_VP { get; set; } = "V";

        /// <summary>
        /// Unit price chosen in PreparaVendeItem: the catalog price, or the price picked from a
        /// price table.
        /// </summary>
        private decimal Unitario { get; set; }
        /// <summary>
        /// Amount or percentage of the pending discount or surcharge; zero means none.
        /// </summary>
        private decimal AcresDesc_Valor { get; set; }
        /// <summary>
        /// Set when the operator typed a total value with '/'. The quantity is then derived as
        /// total divided by unit price instead of being typed.
        /// </summary>
        private bool InfoValor { get; set; }

        /// <summary>
        /// Product catalog searched by every lookup. It comes from the constructor, from a
        /// background load, or from the list returned by the price-lookup dialog.
        /// </summary>
        private List<ItensPDV> ListaItensPDV { get; set; }

        /// <summary>
        /// Business object for all pre-sale persistence: insert, item insert and cancel, load by
        /// number, print.
        /// </summary>
        private readonly BLLPreVendas objPV = new BLLPreVendas();
        private readonly BLLPessoas objP = new BLLPessoas();

        // UC
        private ctrVisorPreVenda_HTML ControleListaItens;
        /// <summary>
        /// Attendant stamped on each saved item. NovaPreVenda keeps it, so consecutive pre-sales
        /// reuse it until F12 changes it.
        /// </summary>
        private Pessoas atendente;
        /// <summary>
        /// Client of the pre-sale being built. NovaPreVenda clears it, so IncluirPreVenda asks
        /// again for the next one.
        /// </summary>
        private Pessoas cliente;
        private Enderecos endereco;

        //Redimensionamento
        private decimal nx, ny, px, py;
        /// <summary>
        /// Width and height from the previous resize, starting at the 800×600 design size. With no
        /// form border, Width and Height match the client area.
        /// </summary>
        private decimal x = 800;
        private decimal y = 600;
        private float fontSizeItem = 8;
        /// <summary>
        /// Last key handled through the list control. A repeat of it only moves focus back to the
        /// product box.
        /// </summary>
        private Keys lastKeyPressed;

        /// <summary>
        /// exibirConcluir shows the F11 finish action. _itens is an optional preloaded catalog;
        /// when it is null or empty, Shown loads one in the background.
        /// </summary>
        public frmPreVenda(bool exibirConcluir, List<ItensPDV> _itens = null)
        {
            InitializeComponent();

            ListaItensPDV = _itens;

            lblF11.Visible = exibirConcluir;
            // Without F11, the ESC link moves into the spot F11 would use, so the shortcut grid
            // has no gap.
            if (!exibirConcluir)
            {
                lblESC.Location = new Point(369, 25);
            }

            Logotipo();
        }

        private void frmPreVenda_Resize(object sender, EventArgs e)
        {
            // Scaling is relative to the last size, not the design size. Going from 800 wide to
            // 1200 gives px = (1200 − 800) / 800 = 0,5, so a Left of 12 becomes 18.
            nx = Width;
            ny = Height;

            px = (nx - x) / x;
            py = (ny - y) / y;

            fontSizeItem += (float)Math.Round((float)px * fontSizeItem, 0);

            // Walks three levels: top-level controls, children of panels, and grandchildren inside
            // nested panels. Anything deeper keeps its size.
            foreach (Control controle in Controls)
            {
                if (controle is SimpleButton)
                {
                    controle.Left = Convert.ToInt32(controle.Left + px * controle.Left);
                    controle.Top = Convert.ToInt32(controle.Top + py * controle.Top);
                    controle.Height = Convert.ToInt32(controle.Height + py * controle.Height);
                    controle.Width += Convert.ToInt32(Math.Round((controle.Width * px), 0));
                }
                else if (controle is Panel)
                {


                    // The panel is scaled first, and then its contents. Child coordinates are
                    // relative to the panel, so each level gets the same ratio once.
                    ajustarLabelTextBox(controle, px, py);
                    foreach (Control painel in ((Panel)controle).Controls)
                    {
                        ajustarLabelTextBox(painel, px, py);
                        if (painel is Panel)
                        {
                            foreach (Control painel2 in ((Panel)painel).Controls)
                                ajustarLabelTextBox(painel2, px, py);
                        }
                    }


                }
                else
                {
                    ajustarLabelTextBox(controle, px, py);
                }
            }

            // Stores the new size so the next resize measures its ratio from here. Otherwise each
            // resize would scale again from 800×600.
            x = nx;
            y = ny;

            // Lets the rescaled controls repaint before the event returns.
            Application.DoEvents();
        }

        /// <summary>
        /// Grows position and size by px horizontally and py vertically. Fonts of labels, text
        /// boxes and combo boxes scale with py only. Types not listed are left unchanged, and
        /// LinkLabel is handled by the Label branch because it derives from Label.
        /// </summary>
        private void ajustarLabelTextBox(object obj, decimal px, decimal py)
        {
            if (obj is Label)
            {
                Label label = (Label)obj;
                // A height growth of 0,5 turns a 12 pt label font into 18 pt. Horizontal
                // stretching does not change text size.
                label.Font = new Font(label.Font.Name, label.Font.Size + (float)py * label.Font.Size, label.Font.Style);
                label.Left = Convert.ToInt32(label.Left + px * label.Left);
                label.Top = Convert.ToInt32(label.Top + py * label.Top);
                label.Height = Convert.ToInt32(label.Height + py * label.Height);
                label.Width = Convert.ToInt32(label.Width + px * label.Width);
            }
            else if (obj is TextBox)
            {
                TextBox txt = (TextBox)obj;
                txt.Font = new Font(txt.Font.Name, txt.Font.Size + (float)py * txt.Font.Size, txt.Font.Style);
                txt.Left = Convert.ToInt32(txt.Left + px * txt.Left);
                txt.Top = Convert.ToInt32(txt.Top + py * txt.Top);
                txt.Height = Convert.ToInt32(txt.Height + py * txt.Height);
                txt.Width = Convert.ToInt32(txt.Width + px * txt.Width);
            }
            else if (obj is ComboBox)
            {
                ComboBox txt = (ComboBox)obj;
                txt.Font = new Font(txt.Font.Name, txt.Font.Size + (float)py * txt.Font.Size, txt.Font.Style);
                txt.Left = Convert.ToInt32(txt.Left + px * txt.Left);
                txt.Top = Convert.ToInt32(txt.Top + py * txt.Top);
                txt.Height = Convert.ToInt32(txt.Height + py * txt.Height);
                txt.Width = Convert.ToInt32(txt.Width + px * txt.Width);
            }
            else if (obj is Panel)
            {
                Panel pnl = (Panel)obj;
                pnl.Left = Convert.ToInt32(pnl.Left + px * pnl.Left);
                pnl.Top = Convert.ToInt32(pnl.Top + py * pnl.Top);
                pnl.Height = Convert.ToInt32(pnl.Height + py * pnl.Height);
                pnl.Width = Convert.ToInt32(pnl.Width + px * pnl.Width);
            }
            else if (obj is PictureBox)
            {
                PictureBox pb = (PictureBox)obj;
                pb.Left = Convert.ToInt32(pb.Left + px * pb.Left);
                pb.Top = Convert.ToInt32(pb.Top + py * pb.Top);
                pb.Height = Convert.ToInt32(pb.Height + py * pb.Height);
                pb.Width = Convert.ToInt32(pb.Width + px * pb.Width);
            }
        }

        private void Logotipo()
        {
        }

        /// <summary>
        /// Needs itemPDVSelecionado to be set. Reads the scale only when auto-reading is
        /// configured, a port is set, and the trimmed upper-case measure is a substring of "KG".
        /// </summary>
        private void LerBalancaAuto()
        {
            if (Config.xLerBalancaAuto && !string.IsNullOrEmpty(Config.BalancaPorta) && "KG".Contains(itemPDVSelecionado.idMedida.Trim().ToUpper()))
            {
                LerBalanca();
                // A failed or zero reading falls back to a quantity of 1,000 so the sale can
                // continue.
                if (lblQuantidade.Valor <= 0) Quantidade = lblQuantidade.Text = "1,000";
            }
        }

        /// <summary>
        /// Opens the scale with the serial settings from Config and copies the weight into both
        /// Quantidade and lblQuantidade. A unit other than "kg" or "g" leaves the quantity
        /// unchanged.
        /// </summary>
        private void LerBalanca()
        {
            try
            {
                Balanca balanca = new Balanca(Config.BalancaPorta, Config.BalancaBaudRate.ToString(), Config.BalancaDataBits.ToString(), Config.BalancaStopBits, Config.BalancaParity);

                if (balanca.Ler())
                {
                    if (Config.BalancaUnidade == "kg")
                        Quantidade = lblQuantidade.Text = balanca.PesoKg.ToString("N3");
                    else if (Config.BalancaUnidade == "g")
                        Quantidade = lblQuantidade.Text = balanca.Peso.ToString("N3");
                }
                else
                {
                    // Shows the port, baud rate and the scale's raw response so the connection can
                    // be checked.
                    MessageBox.Show("Não foi possível ler o peso da balança\n" + string.Format("na porta {0} e baudRate {1}\n\n", Config.BalancaPorta, Config.BalancaBaudRate) + balanca.Resposta, @"Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lets the list control forward shortcuts. While the same key keeps arriving, the code
        /// only returns focus to the product box. A different key runs its action once and becomes
        /// the new reference key.
        /// </summary>
        private void ControleListaItens_ItensKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == lastKeyPressed)
            {
                FocusTxtProduto();
                // muda foco
            }
            else
            {
                TeclasAtalho(e.KeyCode);
                lastKeyPressed = e.KeyCode;
            }
        }

        /// <summary>
        /// Central shortcut dispatcher, called by both the form's KeyDown and the list control.
        /// Insert and Escape return early. Every other key, mapped or not, ends with an attempt to
        /// move focus back to the product entry.
        /// </summary>
        private void TeclasAtalho(Keys tecla)
        {
            if (tecla == Keys.Insert)
            {
                if (!string.IsNullOrEmpty(Config.BalancaPorta))
                    LerBalanca();
            }
            else
            if (tecla == Keys.Escape)
            {
                // Escape with a pre-sale open only clears the screen through NovaPreVenda; the
                // stored pre-sale is not cancelled. A second Escape, with nothing open, closes the
                // form.
                if (PreVenda != null)
                    NovaPreVenda();
                else
                    Sair();
            }
            else
            {

                switch (tecla)
                {
                    case Keys.F1:
                        UserGeral.PedirAjuda.Ajudar();
                        break;
                    case Keys.F2:
                        NovaPreVenda();
                        break;
                    case Keys.F4:
                        ConsultaPreco(string.Empty);
                        break;
                    case Keys.F5:
                        ExcluirUltimoItem();
                        break;
                    case Keys.F6:
                        AcresDesc();
                        break;
                    case Keys.F9:
                        LimparCartaoPrevenda();
                        break;
                    case Keys.F10:
                        Imprimir();
                        break;
                    case Keys.F11:
                        Concluir();
                        break;
                    case Keys.F12:
                        SelecionarAtendente();
                        break;
                    default: break;
                }

                FocusTxtProduto();
            }
        }

        /// <summary>
        /// Moves focus only when the list control's single child holds it. Otherwise focus stays
        /// where the action left it, for example on txtNumero after NovaPreVenda.
        /// </summary>
        private void FocusTxtProduto()
        {
            if (ControleListaItens != null && ControleListaItens.Controls.Count == 1 && ControleListaItens.Controls[0].Focused)
            {
                txtProduto.Focus();
            }
        }

        private void frmPreVenda_KeyDown(object sender, KeyEventArgs e)
        {
            TeclasAtalho(e.KeyCode);
        }

        private void CancelarPreVenda()
        {
            // The null-conditional comparison is false when there is no pre-sale, so only a
            // persisted pre-sale is cancelled.
            if (PreVenda?.idPreVenda > 0)
                objPV.Cancelar(PreVenda.idPreVenda);
        }

        /// <summary>
        /// Clears the screen for a new card but leaves the stored pre-sale untouched. It drops PV
        /// and the client, re-enables typing a card number, empties the list, resets item entry and
        /// shows a zero total.
        /// </summary>
        private void NovaPreVenda()
        {
            this.Cursor = Cursors.WaitCursor;

            cliente = null;

            PV = null;

            txtNumero.Text = string.Empty;
            // Unlocks the number box. This lets txtNumero_Leave load a card again and
            // IncluirPreVenda use a typed number.
            txtNumero.AceitarEditar = true;

            ControleListaItens.Clear();

            LimparItem();

            ExibirTotal();

            this.Cursor = Cursors.Default;

            txtNumero.Focus();
        }

        private void cboEndereco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                txtNumero.Focus();
            }
        }

        /// <summary>
        /// Loads the catalog on a worker thread. The method returns at the await, and ListaItensPDV
        /// is replaced whenever the load finishes.
        /// </summary>
        private async void Carregar_ItensPDV()
        {
            await System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                ListaItensPDV = new BLLItens().ListarItensPDV(true);
            });
        }

        private void AtualizarListaItens()
        {
            // Reloads the catalog only when configured. The caller does this only while no
            // pre-sale is stored, so the list is not reloaded between items of one card.
            if (Config.ConfigVR.AtualizarListaItens)
            {
                Cursor = Cursors.WaitCursor;
                Carregar_ItensPDV();
                Cursor = Cursors.Default;
            }
        }

        private void txtProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // Enter on an empty box does nothing, so a stray Enter never triggers a lookup.
                if (string.IsNullOrWhiteSpace(txtProduto.Text)) return;
                if ((PreVenda?.idPreVenda ?? 0) == 0) AtualizarListaItens();

                BuscaValor = txtProduto.Text;
                // Clears the box before the lookup. The typed value survives only in BuscaValor.
                txtProduto.Text = string.Empty;

                // Text containing anything but digits is treated as a description. Digits only are
                // treated as a code or barcode.
                if (!Verificar.isSoNumero(BuscaValor))
                {
                    string pesquisar = BuscaValor.Replace("'", " ").Replace("%", " ");
                    // Any apostrophe or percent sign changes the string after replacement. Such
                    // text is refused without searching.
                    if (pesquisar != BuscaValor)
                    {
                        MessageBox.Show(@"É necessário remover os caracteres especiais da descrição do produto.", @"Descrição inválida...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // With more than one description match the operator picks from the
                    // price-lookup dialog. With one or none, PreparaVendeItem decides, and on none
                    // it retries by SKU.
                    List<ItensPDV> lista = ListaItensPDV.Where(x => x.Busca.Contains(BuscaValor)).ToList();
                    if (lista?.Count > 1)
                        ConsultaPreco(BuscaValor);
                    else
                        PreparaVendeItem("busca");
                }
                else
                    PreparaVendeItem("Codigo");

                txtProduto.Focus();
            }
        }

        /// <summary>
        /// The typed text plus a trailing operator key changes the pending item instead of
        /// searching: '*' sets the quantity, '/' sets a total value, '-' cancels an item by its
        /// sequence number and '+' edits it. If the text does not parse, the key is not handled and
        /// is typed into the box.
        /// </summary>
        private void txtProduto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '*')
            {
                decimal numero;
                string produto = txtProduto.Text;
                // pt-BR parsing without a sign style: "2,5" parses as 2,5, "1.250,5" as 1250,5,
                // and a leading minus fails.
                System.Globalization.NumberStyles styles = System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowThousands;
                System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture("pt-BR");

                if (decimal.TryParse(produto, styles, culture, out numero))
                {
                    e.Handled = true;
                    // "2,5*" shows a quantity of 2,500 and keeps it for the next item.
                    lblQuantidade.Text = Converter.FormatNumber(txtProduto.Text, 3);


                    Quantidade = lblQuantidade.Text;


                    // A zero quantity is shown as 1,000 rather than blocking entry.
                    if (lblQuantidade.Valor <= 0) lblQuantidade.Text = "1,000";

                    txtProduto.Text = string.Empty;
                    txtProduto.Focus();
                }
            }
            else if (e.KeyChar == '/')
            {
                string produto = txtProduto.Text;
                System.Globalization.NumberStyles styles = System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowThousands;
                System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture("pt-BR");
                decimal numero;

                if (decimal.TryParse(produto, styles, culture, out numero))
                {
                    e.Handled = true;


                    // "10/" stores a total of 10,00 and sets InfoValor. When the product is
                    // chosen, a unit price of 4,00 turns this into a quantity of 2,500. Zero
                    // clears the mode.
                    if (numero <= 0)
                    {
                        InfoValor = false;
                        lblPrecoTotal.Text = "0,00";
                    }
                    else
                    {
                        InfoValor = true;
                        lblPrecoTotal.Text = numero.ToString("N2");
                    }


                    txtProduto.Text = string.Empty;
                    txtProduto.Focus();
                }
            }
            else if (e.KeyChar == '-')
            {
                if (!Verificar.isNumero(txtProduto.Text)) return;

                // The number is matched against idPreVendaItem, the sequence shown in the list,
                // within the current pre-sale. No match leaves the keystroke to be typed.
                PreVendasItens item = ControleListaItens.Itens?.Where(x => x.idPreVenda == PreVenda.idPreVenda && x.idPreVendaItem == Convert.ToInt32(txtProduto.Text)).FirstOrDefault();
                if (item != null)
                {
                    e.Handled = true;
                    CancelarItemGenerico(item);
                }
            }
            else if (e.KeyChar == '+')
            {
                if (!Verificar.isNumero(txtProduto.Text)) return;

                PreVendasItens item = ControleListaItens.Itens?.Where(x => x.idPreVenda == PreVenda.idPreVenda && x.idPreVendaItem == Convert.ToInt32(txtProduto.Text)).FirstOrDefault();
                if (item != null)
                {
                    e.Handled = true;
                    frmPreVendaItemAlteracao itemAlteracao = new frmPreVendaItemAlteracao(item)
                    {
                        ShowInTaskbar = false
                    };

                    itemAlteracao.ShowDialog();

                    // Reloads the list and total after the alteration dialog closes, whatever the
                    // operator did in it.
                    AlterarQuantidade(item);
                }
            }
        }

        private void frmPreVenda_Shown(object sender, EventArgs e)
        {
            // Loads the catalog only when none was passed in. The load runs in the background
            // while the screen becomes usable.
            if (ListaItensPDV?.Any() != true) Carregar_ItensPDV();

            // Shown can run more than once; any earlier list control is disposed before a new one
            // is built.
            if (ControleListaItens != null)
                ControleListaItens.Dispose();

            ControleListaItens = new ctrVisorPreVenda_HTML();
            ControleListaItens.ItensKeyDown += ControleListaItens_ItensKeyDown;
            ControleListaItens.Dock = DockStyle.Fill;
            pnItens.Controls.Add(ControleListaItens);

            txtNumero.Focus();
        }

        private void CancelarItemGenerico(PreVendasItens itempv)
        {
            // "No" is the default button, so Enter alone does not cancel the item.
            DialogResult dialog = MessageBox.Show(itempv.Descricao + "\n" + itempv.LinhaValores + ".\n\nConfirma o cancelamento deste item?", @"Cancelando item...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (dialog == DialogResult.Yes)
            {
                // Cancels on the server first, then removes the line locally and renumbers the
                // remaining lines.
                objPV.CancelarItem(itempv);
                Cancelar(itempv);
            }
        }



        /// <summary>
        /// Does nothing without a pre-sale. Otherwise it removes the line from the control,
        /// renumbers the rest from 1, clears item entry and refreshes the total.
        /// </summary>
        private void Cancelar(PreVendasItens itempv)
        {
            if (PreVenda != null)
            {
                ControleListaItens.Cancelar(itempv);
                CarregarItens(true);
                LimparItem();
                ExibirTotal();
            }
        }

        private void ExcluirUltimoItem()
        {
            // An empty pnItens means the list control has not been created yet.
            if (pnItens.Controls.Count <= 0) return;
            if (PreVenda == null) return;
            if (!Permissao.Permitir("CAN_ULT_ITE_PRE_VEN")) return;

            // Excluir apenas o último item que fora adicionado à pré-venda.
            // Neste caso não é apenas o último da tela, é o último de fato.

            // Esta função é igual ao cancelar item, porém com uma variação.
            // A variação é a forma de acesso ao idPvItem, pois na função Cancelar,
            // o parâmetro é o idPvItem do item selecionado na lista.
            // Já neste caso, o idPvItem retornado é o último de toda a pré-venda, e não da seleção em tela.

            int idPvItem = objPV.CancelarItem(new PreVendasItens { idPreVenda = PreVenda.idPreVenda });

            Cancelar(new PreVendasItens { idPreVendaItem = idPvItem });
        }

        /// <summary>
        /// Pushes the edited item into the list control and rebuilds it with sequential numbers.
        /// Pending item entry is discarded.
        /// </summary>
        private void AlterarQuantidade(PreVendasItens itempv)
        {
            if (PreVenda != null)
            {
                ControleListaItens.AlterarQuantidade(itempv);
                CarregarItens(true);
                LimparItem();
                ExibirTotal();
            }
        }

        private void ExibirTotal()
        {
            // Total is computed by the list control from its current lines.
            lblTotal.Text = ControleListaItens.Total.ToString();
            Application.DoEvents();
        }

        /// <summary>
        /// Opens the price-lookup dialog filtered by texto and, if the operator chooses to sell,
        /// prices and sells the chosen item directly. This path does not use Unitario; it works
        /// through the labels.
        /// </summary>
        private void ConsultaPreco(string texto)
        {
            frmConsultaPreco frmCP = new frmConsultaPreco(ListaItensPDV, texto)
            {
                ShowInTaskbar = false
            };

            frmCP.ShowDialog();

            // The dialog's product list replaces the form's catalog, so any refresh done there is
            // kept.
            ListaItensPDV = frmCP._listaProdutos;

            if (frmCP.VenderItem && frmCP.ItemPDV != null)
            {
                // Only an attendant can start a new pre-sale from the lookup. Adding to an open
                // one skips the check.
                if (PreVenda == null)
                {
                    if (!Modelos.Util.UsuarioAtual.xAtendente)
                    {
                        MessageBox.Show(@"O usuário logado não é atendente." + "\n\nVerifique e tente novamente.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                itemPDVSelecionado = frmCP.ItemPDV;

                lblPrecoUnitario.Text = itemPDVSelecionado.Preco.ToString("N2");

                LerBalancaAuto();

                if (Config.ConfigVR.xSelTabelaPreco)
                {
                    if (itemPDVSelecionado.TabelaPrecos?.Any() == true)
                    {
                        frmSelTabelaPreco tabPreco = new frmSelTabelaPreco(itemPDVSelecionado.TabelaPrecos, itemPDVSelecionado.Preco)
                        {
                            ShowInTaskbar = false
                        };

                        tabPreco.ShowDialog();

                        // Cancelling the price-table dialog falls back to the catalog price.
                        if (!tabPreco.cancelado)
                            lblPrecoUnitario.Text = tabPreco.Preco.ToString("N2");
                        else
                            lblPrecoUnitario.Text = itemPDVSelecionado.Preco.ToString("N2");
                    }
                }

                if (InfoValor && lblPrecoUnitario.Valor > 0)
                {
                    // A typed total of 10,00 with a unit price of 4,00 gives a quantity of 2,500.
                    lblQuantidade.Text = (lblPrecoTotal.Valor / lblPrecoUnitario.Valor).ToString("N3");

                    Quantidade = lblQuantidade.Text;
                }
                else
                    Quantidade = lblQuantidade.Text;

                txtProduto.Text = BuscaValor = itemPDVSelecionado.Descricao;
                // The total is recomputed from quantity and unit price, because VenderItem
                // validates against lblPrecoTotal.
                lblPrecoTotal.Text = (lblQuantidade.Valor * lblPrecoUnitario.Valor).ToString("N2");
                VenderItem();
                txtProduto.Text = string.Empty;
                // Clears prices only. The rest of the entry state was reset by LimparItem inside
                // the insert, unless validation stopped it earlier.
                lblPrecoUnitario.Text = lblPrecoTotal.Text = @"0,00";
            }
            else
            {
                txtProduto.Focus();
            }
        }

        #region Vender item

        /// <summary>
        /// Resolves BuscaValor to catalog items and sells on exactly one match. Several matches
        /// open the price-lookup dialog. No match retries once with "SKU" and then reports that
        /// nothing was found.
        /// </summary>
        private void PreparaVendeItem(string campo)
        {
            BuscaCampo = campo;
            string BUSCA = string.Empty;
            decimal valortotaly = default;
            List<ItensPDV> itens = new List<ItensPDV>();

            // Produto passado via código de leitora com quantidade e valor embutido no código.
            if (Verificar.isSoNumero(BuscaValor) && BuscaValor.Substring(0, 1) == "2" && (BuscaValor.Length == 13 || BuscaValor.Length == 14))
            {
                // For a scale barcode of 13 or 14 digits starting with "2", the first seven digits
                // identify the product and the next five carry a weight or a price. For example,
                // "2000123004505" looks up "2000123" and reads "00450".
                BUSCA = BuscaValor.Substring(0, 7);

                ItensPDV item = ListaItensPDV.Where(x => x.Codigo == BUSCA || x.Codigo == BuscaValor || ObterCodigoBalanca(x.Codigo) == BUSCA).FirstOrDefault();
                if (item != null)
                {
                    itens.Add(item);

                    // In quantity mode the five digits are a weight: 00450 on a fractional item
                    // gives 450 / 1000 = 0,450. On a unit item the count is 450.
                    if (Config.ecfBalancaQuantidade)
                    {
                        // Aqui irá vir em gramas, pois a leitora não faz conversão para kg
                        decimal quantidadeAux = decimal.Parse(BuscaValor.Substring(7, 5));

                        // Essa divisão devido que o preço venha em gramas.
                        // Se for kg vai devolver a mesma quantidade, pois a divisão por 1000 é = 1.
                        // Se for g vai devolver kg pra passar pelo componente do pdv.
                        Quantidade = (quantidadeAux / (item.Fracao ? 1000 : 1)).ToString("N3");
                    }
                    else
                    {
                        // In price mode the five digits are cents: 00450 gives 4,50. With a unit
                        // price of 9,00 the quantity becomes 0,500. If the whole barcode equals
                        // the item code, the catalog price is used and the quantity is 1,000.
                        valortotaly = BuscaValor != item.Codigo ? System.Convert.ToDecimal(BuscaValor.Substring(7, 5)) / 100 : item.Preco;
                        Quantidade = (valortotaly / item.Preco).ToString("N3");
                    }
                }

                lblQuantidade.Text = Convert.ToDecimal(Quantidade).ToString("N3");
            }
            else
            {
                // Outside the scale-barcode case, the quantity comes from the label, which '*' or
                // a scale reading may have set.
                Quantidade = lblQuantidade.Valor.ToString();
                BUSCA = BuscaValor;
            }



            // True when the scale-barcode branch found nothing, so the normal lookup runs only as
            // a fallback.
            if (!itens?.Any() == true)
            {
                if (BuscaCampo == "Codigo")
                {
                    string codBal = ObterCodigoBalanca(BUSCA);
                    // Related codes are stored between dots, so ".12." matches the code 12 exactly
                    // and not 123.
                    string codRel = "." + BUSCA + ".";

                    itens = ListaItensPDV.Where(x => x.CodigosRelacionados.Contains(codRel) || x.Codigo == codBal || x.Codigo == BUSCA).ToList();
                }
                else if (BuscaCampo == "SKU")
                    itens = ListaItensPDV.Where(x => x.SKU == BUSCA).ToList();
                else
                    itens = ListaItensPDV.Where(x => x.Busca.Contains(BUSCA)).ToList();
            }

            // The list is never null here; the null check only guards the count.
            int count = itens?.Count ?? 0;

            try
            {
                if (count > 1)
                {
                    ConsultaPreco(BuscaValor);
                }
                else if (count == 1)
                {
                    itemPDVSelecionado = itens.First();

                    LerBalancaAuto();

                    Unitario = itemPDVSelecionado.Preco;

                    if (Config.ConfigVR.xSelTabelaPreco)
                    {
                        if (itemPDVSelecionado.TabelaPrecos?.Any() == true)
                        {
                            frmSelTabelaPreco tabPreco = new frmSelTabelaPreco(itemPDVSelecionado.TabelaPrecos, itemPDVSelecionado.Preco)
                            {
                                ShowInTaskbar = false
                            };

                            tabPreco.ShowDialog();

                            if (!tabPreco.cancelado)
                                Unitario = tabPreco.Preco;
                            else
                                Unitario = itemPDVSelecionado.Preco;
                        }
                    }

                    // With a total typed via '/', the quantity is derived again from the chosen
                    // unit price. Example: 10,00 / 2,50 = 4,000.
                    if (InfoValor && Unitario > 0)
                        Quantidade = lblQuantidade.Text = (lblPrecoTotal.Valor / Unitario).ToString("N3");

                    lblPrecoUnitario.Text = Unitario.ToString("N2");
                    // A price taken from the barcode is kept as the total. Otherwise the unit
                    // price is multiplied by the quantity and rounded: 4,99 × 0,350 = 1,7465, then
                    // 1,747, shown as 1,75.
                    lblPrecoTotal.Text = valortotaly > 0 ? valortotaly.ToString("N2") : Math.Round(Unitario * Convert.ToDecimal(Quantidade), 3).ToString("N2");

                    VenderItem();
                }
                else
                {
                    if (campo == "SKU")
                    {
                        MessageBox.Show("Produto não localizado.\n\nTermo procurado:\n" + BUSCA, @"Informação...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        LimparItem();
                    }
                    else
                    {
                        // A single retry as SKU. On that second pass, no match ends in the message
                        // above, so the recursion is at most one level deep.
                        PreparaVendeItem("SKU");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro ao tentar vender o item selecionado.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", @"Erro ao vender item...", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            finally
            {
                txtProduto.Focus();
            }
        }

        /// <summary>
        /// Turns a numeric code of one to six digits into the "2"-prefixed form built by
        /// Converter.toCodigo with length 6. This lets a typed short code match products stored
        /// under their scale code. Longer, empty or non-numeric input is returned as is.
        /// </summary>
        private string ObterCodigoBalanca(string busca)
        {
            if (busca.Length >= 1 && busca.Length <= 6 && Verificar.isSoNumero(busca))
            {
                return ("2" + Converter.toCodigo(busca, 6));
            }
            else
            {
                return busca;
            }
        }

        /// <summary>
        /// Validates and inserts a single, non-kit item, returning false when anything blocks it.
        /// Checks run in order: minimum price, positive values, extra-info and suggestion dialogs,
        /// then whole-number quantity for non-fractional units.
        /// </summary>
        private bool AdicionarItem()
        {
            // Se valor total do item for menor que o valor mínimo
            if (lblPrecoTotal.Valor < Convert.ToDecimal((itemPDVSelecionado.PrecoMinimo * Convert.ToDecimal(Quantidade)).ToString("N2")) && lblPrecoTotal.Valor > 0 && lblPrecoUnitario.Valor > 0)
            {
                // Selling below the minimum needs this permission plus a confirmation. Without the
                // permission the item is refused with no message from this method.
                if (Permissao.Permitir("VEN_PRO_ABA_MIN_PER"))
                {
                    string msg = string.Format("Você está tentando vender {0} por um valor abaixo de {1} (valor mínimo configurado no sistema).\nPorém seu grupo de acesso permite tal procedimento.\n\nDeseja realmente vender abaixo do mínimo permitido?", itemPDVSelecionado.Descricao, itemPDVSelecionado.PrecoMinimo.ToString("C2"));
                    if (MessageBox.Show(msg, @"Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                        return false;
                }
                else
                    return false;
            }

            // Runs after the minimum check, so a zero total is rejected here even though it
            // skipped the minimum comparison.
            if (lblPrecoTotal.Valor <= 0 || lblPrecoUnitario.Valor <= 0)
            {
                MessageBox.Show("O valor não pode ser zero ou negativo!\nÉ necessário informar um valor válido para o item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (itemPDVSelecionado.xSolInfAdic)
            {
                AtendimentosItens itemInfAdic = new AtendimentosItens
                {
                    idItem = itemPDVSelecionado.idItem,
                    InfoAdicional = itemPDVSelecionado.infAdic
                };

                frmAtendimentoItensInfoAdic frmInfo = new frmAtendimentoItensInfoAdic(itemInfAdic)
                {
                    ShowInTaskbar = false
                };

                frmInfo.ShowDialog();

                // The information typed in the dialog is stored on the catalog item and stays
                // attached to it for later sales.
                itemPDVSelecionado.infAdic = frmInfo.ItemAtend.InfoAdicional;
            }

            if (!string.IsNullOrWhiteSpace(itemPDVSelecionado.Sugerir))
            {
                frmSugerir frmS = new frmSugerir(itemPDVSelecionado.Sugerir)
                {
                    ShowInTaskbar = false
                };

                frmS.ShowDialog();
            }


            // A unit-only product refuses 1,500 because Truncate(1,500) = 1 differs from 1,500.
            // The item is cleared and must be entered again.
            if (!itemPDVSelecionado.Fracao && Math.Truncate(decimal.Parse(Quantidade)) != decimal.Parse(Quantidade))
            {
                lblPrecoUnitario.Text = itemPDVSelecionado.Preco.ToString("N2");
                MessageBox.Show("A unidade de medida \"" + itemPDVSelecionado.idMedida.Trim() + "\" não permite\nquantidade fracionada!", "Quantidade inválida...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                LimparItem();
                return false;
            }

            try
            {
                InserirItem();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Sells a kit by saving one pre-sale line per component. Quantities are multiplied by the
        /// kit quantity, and prices are scaled to the chosen unit price. The discount or surcharge
        /// is spread as a fraction of each component's line value.
        /// </summary>
        private bool AdicionarItemComposto()
        {
            // Se valor total do item for menor que o valor mínimo
            if (lblPrecoTotal.Valor < itemPDVSelecionado.PrecoMinimo * Convert.ToDecimal(Quantidade) && lblPrecoTotal.Valor > 0 && lblPrecoUnitario.Valor > 0)
            {
                // When Tipo equals 9, a different permission key is checked, and the stock check
                // below is skipped.
                if (Permissao.Permitir(itemPDVSelecionado.Tipo == 9 ? "VEN_SER_ABA_MIN_PER" : "VEN_PRO_ABA_MIN_PER"))
                {
                    string msg = string.Format("Você está tentando vender {0} por um valor abaixo de {1} (valor mínimo configurado no sistema).\nPorém seu grupo de acesso permite tal procedimento.\n\nDeseja realmente vender abaixo do mínimo permitido?", itemPDVSelecionado.Descricao, itemPDVSelecionado.PrecoMinimo.ToString("C2"));
                    if (MessageBox.Show(msg, @"Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                        return false;
                }
                else
                    return false;
            }

            if (lblPrecoTotal.Valor <= 0 || lblPrecoUnitario.Valor <= 0)
            {
                MessageBox.Show("O valor não pode ser zero ou negativo!\nÉ necessário informar um valor válido para o item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            decimal disponivel = itemPDVSelecionado.QtdDisponivel;
            // Without negative stock allowed, selling more than is available needs a permission,
            // and is refused silently without it.
            if (itemPDVSelecionado.Tipo != 9 &&
            !Config.EstoqueNegativoAtend &&
            disponivel < lblQuantidade.Valor)
                if (!Permissao.Permitir("REA_ATE_SEM_EST_DIS"))
                    return false;

            // In percent mode the discount or surcharge is a fraction of 100: 10 gives 0,10.
            decimal desconto = (AcresDesc_AD == "D" ? AcresDesc_Valor / 100 : 0);
            decimal acrescimo = (AcresDesc_AD == "A" ? AcresDesc_Valor / 100 : 0);
            // Each component price is scaled so the kit follows the chosen unit price. A
            // composition price of 20,00 sold at 25,00 gives a multiplier of 1,25, and a
            // component at 8,00 becomes 10,00.
            decimal multiplicador = lblPrecoUnitario.Valor / itemPDVSelecionado.PrecoComposicao;
            if (AcresDesc_VP == "V")
            {
                // In amount mode the amount becomes a fraction of the kit total: a 5,00 discount
                // on 50,00 is 0,10, so a component line worth 20,00 gets a 2,00 discount.
                desconto = (AcresDesc_AD == "D" ? (AcresDesc_Valor / lblPrecoTotal.Valor) : 0);
                acrescimo = (AcresDesc_AD == "A" ? (AcresDesc_Valor / lblPrecoTotal.Valor) : 0);
            }

            if (PreVenda == null)
            {
                // The pre-sale is created only when the first item is sold. If the operator gives
                // up on attendant or client, nothing is saved.
                IncluirPreVenda();
                if (PreVenda == null) return false;
            }

            List<PreVendasItens> multiplasLinhas = new List<PreVendasItens>();

            foreach (ComposicaoPDV itemComposicao in itemPDVSelecionado.Composicao)
            {
                // Each component must exist in ListaItensPDV; First throws for a missing one,
                // outside the try below.
                Itens itemKit = ListaItensPDV.Where(x => x.idItem == itemComposicao.idItem).First().GetItens();
                ItensCodBarras itemKitCodBarra = itemKit.ItemCodBarra;

                // Two units per kit sold three times gives six units of that component.
                decimal quantVendido = (itemComposicao.Quantidade * Convert.ToDecimal(Quantidade));
                decimal precoKit = Math.Round(itemComposicao.Preco * multiplicador, 2);

                PreVendasItens itempv = new PreVendasItens()
                {
                    idPreVenda = PreVenda?.idPreVenda ?? 0,
                    idItem = itemKit.idItem,
                    Quantidade = quantVendido,
                    ValorUnitario = precoKit,
                    DescontoTotal = Math.Round(quantVendido * precoKit * desconto, 2),
                    AcrescimoTotal = Math.Round(quantVendido * precoKit * acrescimo, 2),
                    Descricao = itemKit.Descricao,
                    idCodBarras = itemKitCodBarra.idCodBarras,
                    idAtendente = (atendente != null ? atendente.idPessoa : 0),
                };

                try
                {
                    // Each component is saved on its own. If a later one throws, the loop stops
                    // and the earlier components, already passed to IncluirItem, are listed.
                    objPV.IncluirItem(itempv);

                    if (PreVenda != null && PreVenda.Itens != null)
                        PreVenda.Itens.Add(itempv);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // If the very first component fails, nothing was saved and the kit is reported
                    // as not sold.
                    if (multiplasLinhas.Count == 0)
                        return false;
                    break;
                }

                multiplasLinhas.Add(itempv);
            }

            // Lists only the components that were saved.
            ControleListaItens.Add(multiplasLinhas);

            LimparItem();

            CarregarItens();

            return true;
        }

        /// <summary>
        /// Single entry point for selling the prepared item, used by both ConsultaPreco and
        /// PreparaVendeItem.
        /// </summary>
        private void VenderItem()
        {
            if (itemPDVSelecionado == null)
            {
                MessageBox.Show("É necessário selecionar um item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtProduto.Focus();
                return;
            }

            // A pending surcharge needs its own permission, or the sale stops silently and the
            // item stays on screen.
            if (AcresDesc_Valor > 0 && AcresDesc_AD == "A" && !Permissao.Permitir("APL_ACR_ITE_DUR_ATE")) return;

            // Only a kit with at least one component takes the per-component path; anything else
            // is sold as one line.
            if (itemPDVSelecionado.usaKit && itemPDVSelecionado.Composicao?.Any() == true)
            {
                AdicionarItemComposto();
            }
            else
            {
                AdicionarItem();
            }
        }

        #endregion

        #region Limpar item

        /// <summary>
        /// Resets every per-item field, including the pending discount or surcharge and the typed
        /// total mode, so they never carry over to the next item.
        /// </summary>
        private void LimparItem()
        {
            InfoValor = false;
            itemPDVSelecionado = null;
            AcresDesc_Valor = 0;
            AcresDesc_AD = "D";
            AcresDesc_VP = "V";
            txtProduto.Text = string.Empty;
            lblQuantidade.Text = "1,000";
            lblPrecoTotal.Text = lblPrecoUnitario.Text = "0,00";
            txtProduto.Focus();
        }

        #endregion

        #region Imprimir

        private void Imprimir()
        {
            // Printing is possible only for a pre-sale already stored, with the configured
            // mini-printer model.
            if (!Permissao.Permitir("IMP_PRE_VEN")) return;

            if (PreVenda != null && PreVenda.idPreVenda > 0)
            {
                try
                {
                    objPV.PreVendaNaoFiscal(PreVenda.idPreVenda, Config.ModeloMiniImpressora);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        private void lblF10_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Imprimir();
        }

        #region Limpar cartão pré-venda

        private void LimparCartaoPrevenda()
        {
            // Cancels the stored pre-sale and then clears the screen. If the cancel throws, the
            // screen keeps the current card.
            if (!Permissao.Permitir("LIM_CAR_PRE_VEN")) return;

            if (PreVenda != null && PreVenda.idPreVenda > 0)
            {
                try
                {
                    objPV.Cancelar(PreVenda.idPreVenda);

                    NovaPreVenda();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        private void lblF9_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LimparCartaoPrevenda();
        }

        #region Incluir pré-venda

        /// <summary>
        /// Creates and saves the pre-sale record, leaving PV null on any early return so callers
        /// can tell it failed. Attendant and client are each asked for once when missing.
        /// </summary>
        private void IncluirPreVenda()
        {
            if (atendente == null)
            {
                SelecionarAtendente();
                if (atendente == null)
                {
                    MessageBox.Show("É necessário selecionar o atendente.", @"Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (cliente == null)
            {
                SelecionarCliente();
                if (cliente == null)
                {
                    MessageBox.Show("É necessário selecionar um cliente.", @"Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (!Permissao.Permitir("INI_NOV_PRE_VEN")) return;

            PV = new PreVendas();

            PreVenda.idEmitente = EmitentePadrao.idEmitente;
            PreVenda.idPessoa = cliente.idPessoa;
            // Uses the address chosen with the client, or the consumer's billing address that
            // SelecionarCliente falls back to.
            PreVenda.idEndereco = endereco.idEndereco;

            // An empty or zero card number lets the server generate one, which is then shown. A
            // typed number is used as given.
            if (txtNumero.Valor64 <= 0)
            {
                objPV.IncluirGerarNumero(PreVenda);
                txtNumero.Text = PreVenda.Numero.ToString();
            }
            else
            {
                PreVenda.Numero = txtNumero.Valor64;
                objPV.Incluir(PreVenda);
            }

            // Locks the number once the pre-sale exists, so the card cannot be switched by editing
            // the box.
            txtNumero.AceitarEditar = false;
        }

        #endregion


        #region Inserir item

        /// <summary>
        /// Saves one single item line and shows it. The pre-sale record is created first when none
        /// exists yet.
        /// </summary>
        private void InserirItem()
        {
            if (PreVenda == null)
            {
                IncluirPreVenda();
                if (PreVenda == null) return;
            }

            PreVendasItens itempv = new PreVendasItens();

            if (AcresDesc_VP == "V")
            {
                itempv.AcrescimoTotal = AcresDesc_AD == "A" ? AcresDesc_Valor : 0;
                itempv.DescontoTotal = AcresDesc_AD == "D" ? AcresDesc_Valor : 0;
            }
            else
            {
                // Percentage mode: 10 % on a line total of 50,00 gives 5,00.
                itempv.AcrescimoTotal = AcresDesc_AD == "A" ? ((AcresDesc_Valor / 100) * lblPrecoTotal.Valor) : 0;
                itempv.DescontoTotal = AcresDesc_AD == "D" ? ((AcresDesc_Valor / 100) * lblPrecoTotal.Valor) : 0;
            }

            itempv.Descricao = itemPDVSelecionado.Descricao;
            if (atendente != null) itempv.idAtendente = atendente.idPessoa;
            itempv.idCodBarras = itemPDVSelecionado.idCodBarras;
            itempv.idItem = itemPDVSelecionado.idItem;
            itempv.CodBarras = itemPDVSelecionado.Codigo;
            itempv.idMedida = itemPDVSelecionado.idMedida;
            itempv.idPreVenda = PreVenda?.idPreVenda ?? 0;
            itempv.Quantidade = Convert.ToDecimal(Quantidade);
            // The line stores the unit price shown, which may come from a price table or the
            // barcode, not necessarily the catalog price.
            itempv.ValorUnitario = lblPrecoUnitario.Valor;
            itempv.Fracao = itemPDVSelecionado.Fracao;

            objPV.IncluirItem(itempv);

            ControleListaItens.Add(itempv);

            LimparItem();

            // The list already holds the new line, so this only refreshes the total and focus.
            CarregarItens();
        }

        #endregion

        /// <summary>
        /// Replaces the whole list contents rather than appending.
        /// </summary>
        private void Listar(IEnumerable<PreVendasItens> lista)
        {
            ControleListaItens.Clear();
            ControleListaItens.Add(lista.ToList());
        }

        /// <summary>
        /// Refreshes the list in one of three ways, then always the total. After a cancel or edit,
        /// the current lines are renumbered. Otherwise an explicit list is shown, or the stored
        /// pre-sale's items are shown when the control is empty, as after opening an existing card.
        /// </summary>
        private void CarregarItens(bool excluiuItem = false, IEnumerable<PreVendasItens> lista = null)
        {
            if (ControleListaItens == null)
                return;

            if (excluiuItem)
            {

                // Renumbers in place by current order. Lines numbered 1, 2 and 4 become 1, 2 and
                // 3, so the numbers typed with '-' and '+' stay consecutive.
                var lst = ListItensPV.OrderBy(x => x.idPreVendaItem).Select((x, index) =>
                {
                    x.idPreVendaItem = index + 1;
                    return x;
                }).ToList();

                Listar(lst);
            }
            else if (lista?.Any() == true)
                Listar(lista);
            else if (PreVenda?.Itens?.Any() == true && ControleListaItens?.Count <= 0)
                Listar(PreVenda.Itens);

            ExibirTotal();
            txtProduto.Focus();
        }

        /// <summary>
        /// The list control's lines as PreVendasItens; null when the control has no item
        /// collection.
        /// </summary>
        private IEnumerable<PreVendasItens> ListItensPV
        {
            get
            {
                var lista = ControleListaItens.Itens;
                return lista?.Cast<PreVendasItens>();
            }
        }

        private void cboAtendente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                txtNumero.Focus();
            }
        }

        private void txtNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves to the product box, which makes txtNumero_Leave load or lock the card.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                txtProduto.Focus();
            }
        }

        /// <summary>
        /// Stores a discount or surcharge for the next item only, and clears the entry fields
        /// without calling LimparItem, which would reset the adjustment just chosen.
        /// </summary>
        private void AcresDesc()
        {
            if (!Permissao.Permitir("APL_DESC_ACR_PRE_VEN")) return;

            frmDescAcres frmDA = new frmDescAcres
            {
                ShowInTaskbar = false
            };

            frmDA.ShowDialog();

            AcresDesc_Valor = frmDA.valor;
            AcresDesc_AD = frmDA.DA;
            AcresDesc_VP = frmDA.VP;
            lblQuantidade.Text = "1,000";
            lblPrecoUnitario.Text = "0,00";
            lblPrecoTotal.Text = "0,00";
            txtProduto.Text = string.Empty;
            txtProduto.Focus();
        }

        private void lblF1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => Ajuda();

        private void lblF2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => NovaPreVenda();

        private void lblF3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => NovaPreVenda();

        private void lblF4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => ConsultaPreco(string.Empty);

        private void lblF5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => ExcluirUltimoItem();

        private void lblF6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => AcresDesc();

        private void lblF11_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => Concluir();

        private void lblF12_Click(object sender, EventArgs e) => SelecionarAtendente();

        private void lblESC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => Sair();

        private void Ajuda()
        {
            UserGeral.PedirAjuda.Ajudar();
        }

        /// <summary>
        /// Works only when the form was opened with the finish option. It closes with PV still set,
        /// so the public PreVenda reports the finished pre-sale.
        /// </summary>
        private void Concluir()
        {
            if (lblF11.Visible)
            {
                if (PreVenda?.idPreVenda > 0)
                    Close();
                else
                    MessageBox.Show(@"Nenhuma pré-venda para concluir.", @"Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void Sair()
        {
            // Clearing PV first makes PreVenda read null after the form closes, unlike Concluir.
            PV = null;
            this.Close();
        }

        #region Pré-venda

        /// <summary>
        /// Pre-sale being edited; null means no card is open.
        /// </summary>
        private PreVendas PV { get; set; }
        public PreVendas PreVenda => PV;
        private ItensPDV itemPDVSelecionado { get; set; }

        /// <summary>
        /// Loads an existing card when a number was typed and the box is still editable. The box is
        /// locked first, so a second Leave does not reload it.
        /// </summary>
        private void txtNumero_Leave(object sender, EventArgs e)
        {
            if (txtNumero.Valor64 > 0 && txtNumero.AceitarEditar)
            {
                Cursor = Cursors.WaitCursor;
                txtNumero.AceitarEditar = false;

                PV = objPV.ExibirPorNumero(txtNumero.Valor64);

                // A pre-sale already linked to an attendance is at the cashier. It is refused and
                // the box is reset for another number.
                if (PV?.idAtendimento > 0)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(string.Format("Pré-venda no caixa para pagamento!\nNº {0}", PV.idAtendimento), @"Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    PV = null;
                    txtNumero.Text = string.Empty;
                    txtNumero.Focus();
                    txtNumero.AceitarEditar = true;
                }
                else
                {
                    if (PV?.Itens?.Any() == true)
                    {
                        // The attendant is taken from the first saved line, and is asked for again
                        // when several attendants are allowed or none was found.
                        atendente = objP.Exibir(PV.Itens.First().idAtendente);

                        if (atendente != null)
                            lblAtendente.Text = atendente.Nome;

                        if (Config.MultiplosAtendentes || atendente == null)
                            SelecionarAtendente();
                    }
                    else
                    {
                        // An unknown number or an empty card asks for attendant and client. The
                        // typed number stays in the box and IncluirPreVenda later uses it for the
                        // new record.
                        SelecionarAtendente();
                        SelecionarCliente();
                    }

                    if (PV != null)
                    {
                        Cursor = Cursors.Default;

                        // Opening an existing card needs this permission; without it the screen is
                        // reset.
                        if (!Permissao.Permitir("ALT_CAR_PRE_VEN"))
                        {
                            NovaPreVenda();
                            return;
                        }

                        txtProduto.Focus();
                    }

                    // Shows the loaded card's items, which are listed only while the list control
                    // is empty.
                    CarregarItens();

                    Cursor = Cursors.Default;
                }
            }
        }

        #endregion

        private void lblNumeroCartao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => txtNumero.Focus();

        private void SelecionarAtendente()
        {

            frmSelecionarAtendente frmA = new frmSelecionarAtendente
            {
                ShowInTaskbar = false
            };

            frmA.ShowDialog();

            // Takes whatever the dialog returns, including null. The label keeps the previous name
            // when nothing was chosen.
            atendente = frmA.atendente;

            if (atendente != null)
                lblAtendente.Text = atendente.Nome;
        }

        private void SelecionarCliente()
        {
            frmPreVendaBuscarCliente frmC = new frmPreVendaBuscarCliente
            {
                ShowInTaskbar = false
            };

            frmC.ShowDialog();

            cliente = frmC.pessoa;
            endereco = frmC.endereco;

            // With no client chosen, the configured consumer and its billing address are used, so
            // IncluirPreVenda always finds a client after this call.
            if (cliente == null)
                cliente = Config.Consumidor;

            if (endereco == null)
                endereco = Config.Consumidor.EnderecoCobranca;
        }
    }
}

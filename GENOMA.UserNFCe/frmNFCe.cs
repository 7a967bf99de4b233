/*
 * Runs a point-of-sale screen that sells items and turns each sale into an NFC-e. The constructor
 * finds this terminal's cash account in the registry and keeps asking until a cash session is
 * open. The form then switches between an idle screen with a scrolling banner and a sale screen.
 * On the sale screen, text typed or scanned into txtProduto is matched against the in-memory
 * catalogue ListaItensPDV, checked, stored through objAtend, and shown in the ctrVisorPDV_HTML
 * viewer that ConfigTela creates for each sale. Function keys and the clickable labels start the
 * same actions, and the longer actions are guarded by the funcaoEmExecucao flag. Concluir runs
 * payment and then repeats the send dialog until the NFC-e is authorised or the user gives up.
 */
using ArquivosTEF;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Licenca;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using GENOMA.UserGeral;
using GENOMA.UserInterface;
using GENOMA.UserVendaRapida;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Brivilia.GenomaERP.NFCe.Implementacao;
using static GENOMA.Modelos.Util;
using PendenciaFinanceira = GENOMA.Licenca.PendenciaFinanceira;


namespace GENOMA.UserNFCe
{
    public partial class frmNFCe : Form
    {
        /// <summary>
        /// Business-layer objects created once with the form and reused by the methods below.
        /// Between them they do the database work for sales, fiscal documents, cash sessions,
        /// pre-sales and catalogue items.
        /// </summary>
        private BLLAtendimentos objAtend = new BLLAtendimentos();
        private BLLDocumentosFiscais objDF = new BLLDocumentosFiscais();
        private BLLCaixas objCaixa = new BLLCaixas();
        private BLLPreVendas objPV = new BLLPreVendas();
        private BLLItens objItem = new BLLItens();

        //TELA ATUAL
        Modelos.Enums.TelaPDV telaAtual = Modelos.Enums.TelaPDV.Principal;

        #region VARIAVEIS INICIO

        /// <summary>
        /// The open cash session for this terminal. It is set to null whenever a closing is found.
        /// Before Concluir, Fechamento, Abrir and SangriaSuprimento act on it, they read it again
        /// through objCaixa.Exibir, so a closing recorded since the last read is caught.
        /// </summary>
        Caixas Caixa;

        //USADO PARA IMPORTAR VALOR E QUANTIDADE DO ECF
        private string Quantidade = "1,000";
        /// <summary>
        /// Valor_Unitario holds the unit price as text with two decimals, and the Quantidade field
        /// above holds the quantity as text with three. Both are written in comma-decimal form,
        /// such as "1,000", and are read back with Convert.ToDecimal. InserirItem and
        /// AdicionarItemComposto take the quantity from this text and not from the box.
        /// </summary>
        private string Valor_Unitario = string.Empty;

        /// <summary>
        /// BuscaCampo is the search mode chosen for the last entry ("Codigo", "busca" or "SKU").
        /// BuscaValor is the raw text typed or scanned, kept after txtProduto is cleared.
        /// </summary>
        private string BuscaCampo = string.Empty;
        private string BuscaValor = string.Empty;

        /// <summary>
        /// Discount or surcharge for the next item. The value is a percent when AcresDesc_VP is "P"
        /// and an amount when it is "V"; AcresDesc_AD is "A" for a surcharge and "D" for a
        /// discount. F9 or the customer's automatic discount sets these, the item insert reads
        /// them, and LimparItem puts them back to 0, "D", "V" after each item.
        /// </summary>
        private decimal AcresDesc_Valor = 0;
        private string AcresDesc_AD = "D";
        private string AcresDesc_VP = "V";

        /// <summary>
        /// Cash account id from the registry or the config dialog. If it is still 0 or less when
        /// the constructor checks it, the program exits.
        /// </summary>
        long idContaCaixa = 0;

        /// <summary>
        /// True while the NFC-e send dialog is open. Concluir returns at once if it is set, so a
        /// second F3 pressed during sending starts nothing.
        /// </summary>
        bool TelaEnviar = false;
        /// <summary>
        /// Set by CarregarPorNumero once a pre-sale has been imported. While a sale is open and
        /// this is true, F12 goes straight to picking another pre-sale to merge into it.
        /// </summary>
        private bool isPreVenda = false;

        /// <summary>
        /// Customer, address and CPF/CNPJ chosen when the sale starts or taken from an opened sale.
        /// Concluir uses pessoa if set and otherwise falls back to Config.Consumidor.
        /// </summary>
        GENOMA.Modelos.Pessoas pessoa = null;
        GENOMA.Modelos.Enderecos endereco = null;
        string CPFCNPJ = string.Empty;
        #endregion

        #region VARIAVEIS PARA AJUSTAR TAMANHO DO FORMULARIO
        /// <summary>
        /// Last known form size, starting at the designer's 800×600. On each resize, px and py are
        /// computed as (new − old) / old from these values, and then the new size is stored. So
        /// each resize scales the controls from their current state: going from 800 to 1000 wide
        /// gives px 0,25, and a label at Left 40 moves to 50.
        /// </summary>
        decimal x = 800;
        decimal y = 600;
        decimal nx;
        decimal ny;
        decimal px;
        decimal py;
        /// <summary>
        /// Item font size. Each resize adds round(px × size) to it: 8 with px 0,25 becomes 8 + 2 =
        /// 10.
        /// </summary>
        float fontSizeItem = 8f;
        #endregion

        #region LIMITAR EXECUÇÃO DAS FUNÇÕES
        /// <summary>
        /// Re-entry flag. A guarded action sets it on entry and clears it on every exit path, and
        /// while it is set a second guarded action returns at once. This matters because modal
        /// dialogs still let keys through to the form.
        /// </summary>
        private bool funcaoEmExecucao = false;
        /// <summary>
        /// Item viewer for the current sale. ConfigTela creates it when the sale screen opens, and
        /// Limpar and ConfigTela dispose it. It holds the displayed lines and their totals, which
        /// ExibirTotais copies into Atend.
        /// </summary>
        private ctrVisorPDV_HTML ControleListaItens;

        /// <summary>
        /// Licence and payment status passed in by the caller. VerificarLicencaUso reads it and
        /// replaces it with a fresh lookup only when asked to.
        /// </summary>
        private PendenciaFinanceira objPF;
        /// <summary>
        /// The last shortcut key, and its Ctrl state, forwarded by the viewer. A repeat of the same
        /// key is not run again.
        /// </summary>
        private Keys lastKeyPressed;
        private bool lastControl;
        #endregion

        #region PROPRIEDADES
        /// <summary>
        /// Viewer lines seen as sale items. This is null when the viewer has no item list, and it
        /// needs ControleListaItens to be set.
        /// </summary>
        private IEnumerable<AtendimentosItens> ListItensVendaRapida
        {
            get => ControleListaItens.Itens?.Cast<AtendimentosItens>();
        }
        /// <summary>
        /// Product catalogue in memory, first given to the constructor. It is replaced when the
        /// price lookup returns its list and when Carregar_ItensPDV reloads it in the background.
        /// </summary>
        private List<ItensPDV> ListaItensPDV
        {
            get;
            set;
        }
        /// <summary>
        /// The sale being built. It stays null on the idle screen and on a new sale until the first
        /// item is stored and IncluirAtendimento creates it.
        /// </summary>
        private Atendimentos Atend
        {
            get;
            set;
        }
        /// <summary>
        /// Product found by the last search. VenderItem sells it, and LimparItem clears it once the
        /// item is stored.
        /// </summary>
        private ItensPDV itemPDVSelecionado
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Runs before the form is shown. The order matters: user, then cash account, then open
        /// session, then the check for a stale session. Each step can show dialogs, and the account
        /// and session steps can end the process.
        /// </summary>
        public frmNFCe(PendenciaFinanceira pendencia, List<ItensPDV> _itens)
        {
            InitializeComponent();

            // Shows the assembly product version. Double-clicking this label copies the startup
            // folder instead.
            lblVersao.Text = $"Versão: {Application.ProductVersion}";

            objPF = pendencia;

            ListaItensPDV = _itens;

            // Full screen is a terminal setting. The Resize handler then scales every control up
            // from the 800×600 layout.
            if (Config.xPDVFullScreen)
                WindowState = FormWindowState.Maximized;

            // Makes sure a user object exists. When nobody is logged in, the placeholder user with
            // id -100 is used, which the idPessoa > 0 test below shows as "Não informado".
            VerificarUsuario();

            if (Util.UsuarioAtual != null && Util.UsuarioAtual.idPessoa > 0)
            {
                lblNomeUsuario.Text = string.Format("Usuário: {0} ({1})", Util.UsuarioAtual.Login, Util.UsuarioAtual.GrupoAcesso.Descricao.ToLower());
            }
            else
            {
                lblNomeUsuario.Text = "Usuário: Não informado";
            }

            //Pegar caixa neste pc...
            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("GENOMA\\NFCe", true);
            // A missing registry key means this PC never chose a cash account, so the config
            // dialog opens right away.
            if (rk != null)
            {
                // Reads the stored account id and checks that the account still exists in the
                // database.
                idContaCaixa = Convert.ToInt64(rk.GetValue("idConta").ToString());

                BLLContas BLLconta = new BLLContas();
                Contas conta = BLLconta.Exibir(idContaCaixa);
                // The stored account no longer exists. Answering No sets the id to 0, which makes
                // the check below end the program.
                if (conta == null)
                {
                    if (MessageBox.Show("O caixa selecionado para este terminal, não foi encontrado.\n\nDeseja selecionar um caixa agora?", "Faltam dados...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        ConfigCaixa();
                    else
                        idContaCaixa = 0;
                }
            }
            else
            {
                ConfigCaixa();
            }

            // SairSemConfigCaixa shows a message and ends the process with Environment.Exit, so
            // nothing after it runs without an account.
            if (!(idContaCaixa > 0))
                SairSemConfigCaixa();

            // Returns only once Caixa is set; otherwise it has already exited the process. This is
            // why Caixa can be used without a null check on the next line.
            AbrindoCaixa();
            // A session opened on an earlier day than the server date, for example opened
            // yesterday and still open today, offers to close and reopen. If the user declines,
            // the old session stays in use.
            if (Caixa.Abertura.Date < BLL.BLLGeral.DataHoraServidor.Date)
            {
                if (MessageBox.Show(string.Format("O caixa para este terminal foi aberto dia {0}\n", Caixa.Abertura.ToShortDateString()) + "Deseja fechar o caixa e abri-lo na data de hoje?", "Caixa vencido...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    #region Fechar caixa
                    // Fechamento returns true only when no open session is left for the account,
                    // so a new one is opened only after a real closing.
                    if (Fechamento())
                        AbrindoCaixa();
                    #endregion
                }
            }

            #region Caixa de Valores
            // One setting turns on typing in all three value boxes. It also decides whether a
            // found item is sold at once or waits for Enter on the total box.
            lblQuantidade.AceitarEditar = lblUnitario.AceitarEditar = lblTotal.AceitarEditar = Config.ConfigVR.EditarCaixaValores;
            #endregion
        }

        /// <summary>
        /// Setting up the cash account needs a permission. Without it, the program exits before the
        /// dialog opens.
        /// </summary>
        private void ConfigCaixa()
        {
            if (!Permissao.Permitir("GER_CON_SIS", true))
                SairSemConfigCaixa();

            frmConfigNFCe frm = new frmConfigNFCe();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            // Takes the id the dialog leaves behind. The constructor treats a value of 0 or less
            // as no account.
            idContaCaixa = frm.idContaCaixa;
        }

        /// <summary>
        /// Scales the layout by the relative change from the last size. For example, 800×600 to
        /// 1024×768 gives px = 0,28 and py = 0,28. DevExpress buttons are handled inline. Panels
        /// are scaled together with their children and grandchildren. Other controls go through
        /// ajustarTamanhos.
        /// </summary>
        private void frmNFCe_Resize(object sender, EventArgs e)
        {
            nx = this.Width;
            ny = this.Height;
            px = (nx - x) / x;
            py = (ny - y) / y;

            // Grows or shrinks the item font by the same horizontal factor.
            fontSizeItem += (float)Math.Round((double)((float)px * fontSizeItem), 0);

            // Only direct children of the form are walked here. Nested panels are reached by the
            // two inner loops, down to two levels.
            foreach (Object cnt in this.Controls)
                if (cnt is DevExpress.XtraEditors.SimpleButton)
                {
                    ((DevExpress.XtraEditors.SimpleButton)cnt).Left = Convert.ToInt32(((DevExpress.XtraEditors.SimpleButton)cnt).Left + ((decimal)px * ((DevExpress.XtraEditors.SimpleButton)cnt).Left));
                    ((DevExpress.XtraEditors.SimpleButton)cnt).Top = Convert.ToInt32(((DevExpress.XtraEditors.SimpleButton)cnt).Top + ((decimal)py * ((DevExpress.XtraEditors.SimpleButton)cnt).Top));
                    ((DevExpress.XtraEditors.SimpleButton)cnt).Height = Convert.ToInt32(((DevExpress.XtraEditors.SimpleButton)cnt).Height + ((decimal)py * ((DevExpress.XtraEditors.SimpleButton)cnt).Height));
                    ((DevExpress.XtraEditors.SimpleButton)cnt).Width += Convert.ToInt32(Math.Round(((DevExpress.XtraEditors.SimpleButton)cnt).Width * px, 0));
                }
                else if (cnt is Panel)
                {
                    // Scales the panel itself and then its contents. Child positions are relative
                    // to the panel, so they are scaled too.
                    ajustarTamanhos(cnt, px, py);

                    foreach (Object cnt2 in ((Panel)cnt).Controls)
                    {
                        ajustarTamanhos(cnt2, px, py);

                        // A panel inside a panel, such as the banner label's container inside the
                        // form, gets its own children scaled, one level deeper.
                        if (cnt2 is Panel)
                        {
                            foreach (Object cnt3 in ((Panel)cnt2).Controls)
                                ajustarTamanhos(cnt3, px, py);
                        }
                    }
                }
                else
                    ajustarTamanhos(cnt, px, py);

            // The new size becomes the base for the next resize. Without this, a second resize
            // would be measured from 800×600 again and scale the controls twice.
            x = nx;
            y = ny;

            // Lets the form repaint at once after the mass move.
            Application.DoEvents();
        }

        /// <summary>
        /// Scales one control's position and size by px horizontally and py vertically. Labels,
        /// text boxes and combo boxes also scale their font by py: with py 0,25, size 11,25 becomes
        /// 14,06. Panels and picture boxes only move and resize, and buttons only resize. Any other
        /// control type is left as it is.
        /// </summary>
        private void ajustarTamanhos(object obj, decimal px, decimal py)
        {
            if (obj is Label)
            {
                Label lbl = (Label)obj;

                // The version label is anchored to the bottom-right in the designer, so WinForms
                // already moves it. Scaling it here as well would push it off its place.
                if (lbl.Name != "lblVersao")
                {
                    // Builds a new Font, since a font's size cannot be changed in place. Name and
                    // style are kept.
                    lbl.Font = new Font(lbl.Font.Name, lbl.Font.Size + ((float)py * lbl.Font.Size), lbl.Font.Style);
                    lbl.Left = Convert.ToInt32((decimal)lbl.Left + (px * (decimal)lbl.Left));
                    lbl.Top = Convert.ToInt32((decimal)lbl.Top + (py * (decimal)lbl.Top));
                    lbl.Height = Convert.ToInt32((decimal)lbl.Height + (py * (decimal)lbl.Height));
                    lbl.Width = Convert.ToInt32((decimal)lbl.Width + (px * (decimal)lbl.Width));
                }
            }
            else if (obj is TextBox)
            {
                TextBox cp = (TextBox)obj;
                cp.Font = new Font(cp.Font.Name, cp.Font.Size + ((float)py * cp.Font.Size), cp.Font.Style);
                cp.Left = Convert.ToInt32((decimal)cp.Left + (px * (decimal)cp.Left));
                cp.Top = Convert.ToInt32((decimal)cp.Top + (py * (decimal)cp.Top));
                cp.Height = Convert.ToInt32((decimal)cp.Height + (py * (decimal)cp.Height));
                cp.Width = Convert.ToInt32((decimal)cp.Width + (px * (decimal)cp.Width));
            }
            else if (obj is ComboBox)
            {
                ComboBox cp = (ComboBox)obj;
                cp.Font = new Font(cp.Font.Name, cp.Font.Size + ((float)py * cp.Font.Size), cp.Font.Style);
                cp.Left = Convert.ToInt32((decimal)cp.Left + (px * (decimal)cp.Left));
                cp.Top = Convert.ToInt32((decimal)cp.Top + (py * (decimal)cp.Top));
                cp.Height = Convert.ToInt32((decimal)cp.Height + (py * (decimal)cp.Height));
                cp.Width = Convert.ToInt32((decimal)cp.Width + (px * (decimal)cp.Width));
            }
            else if (obj is Panel)
            {
                // Panels have no text of their own, so only their bounds change.
                Panel cp = (Panel)obj;
                cp.Left = Convert.ToInt32((decimal)cp.Left + (px * (decimal)cp.Left));
                cp.Top = Convert.ToInt32((decimal)cp.Top + (py * (decimal)cp.Top));
                cp.Height = Convert.ToInt32((decimal)cp.Height + (py * (decimal)cp.Height));
                cp.Width = Convert.ToInt32((decimal)cp.Width + (px * (decimal)cp.Width));
            }
            else if (obj is PictureBox)
            {
                PictureBox cp = (PictureBox)obj;
                cp.Left = Convert.ToInt32((decimal)cp.Left + (px * (decimal)cp.Left));
                cp.Top = Convert.ToInt32((decimal)cp.Top + (py * (decimal)cp.Top));
                cp.Height = Convert.ToInt32((decimal)cp.Height + (py * (decimal)cp.Height));
                cp.Width = Convert.ToInt32((decimal)cp.Width + (px * (decimal)cp.Width));
            }
            else if (obj is Button)
            {
                // Buttons keep their position and only grow or shrink.
                Button cp = (Button)obj;
                cp.Font = new Font(cp.Font.Name, cp.Font.Size + ((float)py * cp.Font.Size), cp.Font.Style);
                cp.Height = Convert.ToInt32((decimal)cp.Height + (py * (decimal)cp.Height));
                cp.Width = Convert.ToInt32((decimal)cp.Width + (px * (decimal)cp.Width));
            }
        }

        /// <summary>
        /// Reloads the whole catalogue on a pool thread. As an async void method it returns to the
        /// caller at the first await, so the caller goes on before the list is replaced. The
        /// assignment to ListaItensPDV happens once the query ends.
        /// </summary>
        private async void Carregar_ItensPDV()
        {
            await Task.Factory.StartNew(() =>
            {
                ListaItensPDV = objItem.ListarItensPDV(false);
            });
        }

        /// <summary>
        /// Enter in the product box starts a search. Digits-only text is treated as a code or
        /// barcode. Other text is a description search: with more than one match it opens the price
        /// lookup, otherwise the item is prepared and, unless the value boxes are editable, sold
        /// right away.
        /// </summary>
        private void txtProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;

                // An empty Enter does nothing, so a scanner's stray Enter adds no line.
                if (string.IsNullOrWhiteSpace(txtProduto.Text))
                    return;

                // Keeps the text in BuscaValor before clearing the box. PreparaVendeItem and
                // ConsultaPreco read only BuscaValor.
                BuscaValor = txtProduto.Text;
                txtProduto.Text = string.Empty;

                if (!Verificar.isSoNumero(BuscaValor))
                {
                    // A single quote or percent sign in a description is rejected, not stripped.
                    // The user must retype without it.
                    string desc = BuscaValor.Replace("'", " ").Replace("%", " ");
                    if (desc != BuscaValor)
                    {
                        MessageBox.Show("É necessário remover os caracteres especiais da descrição do produto.", "Descrição inválida...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Counts description matches first, so an ambiguous word such as a brand goes
                    // to the lookup dialog instead of selling the first hit.
                    List<ItensPDV> lsttmp = ListaItensPDV.Where(x => x.Busca.Contains(BuscaValor)).ToList();
                    if (lsttmp?.Count > 1)
                        ConsultaPreco(BuscaValor);
                    else
                        PreparaVendeItem("busca");
                }
                else
                    PreparaVendeItem("Codigo");

                // An item still selected here either waits for the value boxes to be edited or had
                // its insert refused, since a stored item clears the selection in LimparItem.
                if ((itemPDVSelecionado?.idItem ?? 0) > 0)
                {
                    if (Config.ConfigVR.EditarCaixaValores)
                    {
                        txtProduto.Text = itemPDVSelecionado.Descricao;
                        lblQuantidade.Focus();
                    }
                    else
                        txtProduto.Focus();
                }
            }
        }

        private void txtProduto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '*')
            {
                // Only a number in the box makes "*" a command. Otherwise the character is typed
                // as usual.
                if (!Verificar.isNumero(txtProduto.Text))
                    return;

                e.Handled = true;

                // Formats the typed number with three decimals, as shown in the box.
                lblQuantidade.Text = Converter.FormatNumber(txtProduto.Text, 3);
                Quantidade = lblQuantidade.Text;

                // Zero or a negative quantity falls back to 1,000 in the box. PreparaVendeItem
                // reads the quantity from the box again, so that value is the one used.
                if (lblQuantidade.Valor <= 0)
                    lblQuantidade.Text = "1,000";

                txtProduto.Text = string.Empty;
                txtProduto.Focus();
            }
            else if (e.KeyChar == '-')
            {
                // The minus command needs a number and at least one line on screen. Otherwise the
                // character is typed normally.
                if (!Verificar.isNumero(txtProduto.Text) || !ListItensVendaRapida.Any())
                    return;

                // The number is matched against the line's sequence number, not its product code.
                AtendimentosItens itemGen = ListItensVendaRapida.Where(x => x.idAtendimentoItem == Convert.ToInt32(txtProduto.Text)).FirstOrDefault();
                if (itemGen != null)
                {
                    e.Handled = true;
                    ExcluirItemGenerico(itemGen);
                }
            }
        }

        /// <summary>
        /// Removes one line by its sequence number. It is deleted in the database, removed from the
        /// viewer, and the remaining lines are renumbered from 1 so the numbers shown stay
        /// continuous.
        /// </summary>
        private void ExcluirItemGenerico(AtendimentosItens itemGen)
        {
            if (Atend == null)
                return;

            // Deletes the stored line first, so a database failure leaves the screen unchanged.
            objAtend.ExcluirItem(itemGen.idAtendimento, itemGen.idAtendimentoItem, false);

            ControleListaItens.Remove(itemGen);
            CarregarItens(true);
            LimparItem(true, true);
        }

        /// <summary>
        /// Used when the terminal has no usable cash account: it shows why and then ends the
        /// process with exit code 0.
        /// </summary>
        public void SairSemConfigCaixa()
        {
            MessageBox.Show("O sistema não pode continuar sem a configuração necessária.\nPortanto, o sistema será encerrado agora.", "Configuração necessária...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Environment.Exit(0);
        }

        /// <summary>
        /// Finds the product for BuscaValor and fills quantity, unit price and total. The search
        /// mode is "Codigo", a description search, or "SKU". More than one hit goes to the price
        /// lookup. A miss by code or description is retried once as SKU, and a SKU miss shows a
        /// not-found message. A single hit is sold at once or waits for the value boxes, depending
        /// on the edit setting.
        /// </summary>
        private void PreparaVendeItem(string campo)
        {
            BuscaCampo = campo;
            string BUSCA = string.Empty;
            decimal total = 0;
            if (Verificar.isSoNumero(BuscaValor))
            {
                //verifica se é pesável...
                if (BuscaValor.Substring(0, 1) == "2" && (BuscaValor.Length == 13 || BuscaValor.Length == 14))
                {
                    // A scale barcode starts with 2 and has 13 or 14 digits, which is enough for
                    // both parts. The first 7 digits are the product code and digits 8 to 12 carry
                    // a weight or a price. Example: 2001234005009 gives code 2001234 and the field
                    // 00500.
                    BUSCA = BuscaValor.Substring(0, 7);
                    ItensPDV tmpProduto = ListaItensPDV.Where(x => x.Codigo == BUSCA).FirstOrDefault();
                    // A code that is no item's keeps the quantity box; the search below then
                    // shows it as not found.
                    if (tmpProduto == null)
                        Quantidade = lblQuantidade.Valor.ToString();
                    else if (Config.ecfBalancaQuantidade)
                    {
                        // Weight mode. The field is read as a whole number and divided by 1000 for
                        // fractional items: 00500 becomes 0,500 for a fractional item and 500,000
                        // otherwise.
                        decimal peso = decimal.Parse(BuscaValor.Substring(7, 5));
                        Quantidade = (peso / (tmpProduto.Fracao ? 1000 : 1)).ToString("N3");
                    }
                    else
                    {
                        // Price mode. The field is in cents and the quantity is worked back from
                        // the price: 00500 gives a total of 5,00, and with a price of 10,00 the
                        // quantity is 0,500. The total is kept and later used as the line total as
                        // it is.
                        total = Convert.ToDecimal(BuscaValor.Substring(7, 5)) / 100;
                        Quantidade = (total / tmpProduto.Preco).ToString("N3");
                    }
                    // Shows the quantity taken from the barcode, so the box matches what will be
                    // sold.
                    lblQuantidade.Text = Convert.ToDecimal(Quantidade).ToString("N3");
                }
                else
                {
                    // A plain numeric code takes the quantity from the box, which "*" or the scale
                    // may have set.
                    Quantidade = lblQuantidade.Valor.ToString();
                    BUSCA = BuscaValor;
                }
            }
            else
            {
                Quantidade = lblQuantidade.Valor.ToString();
                BUSCA = BuscaValor;
            }

            // Builds the list of matches for the chosen mode. A description search is a Contains
            // match on the item's search text.
            List<ItensPDV> lstProdutos = null;
            if (BuscaCampo == "Codigo")
            {
                // A short code is also tried with the scale prefix. The related codes are searched
                // with dots on both sides, so ".123." does not match inside ".1234.". A code
                // matches on id, related code, scale code or plain code.
                string codBal = ObterCodigoBalanca(BUSCA);
                string codRel = $".{BUSCA}.";
                lstProdutos = ListaItensPDV.Where(x => x.idItem.ToString() == BUSCA || x.CodigosRelacionados.Contains(codRel) || x.Codigo == codBal || x.Codigo == BUSCA).ToList();
            }
            else if (BuscaCampo == "SKU")
                lstProdutos = ListaItensPDV.Where(x => x.SKU == BUSCA).ToList();
            else
                lstProdutos = ListaItensPDV.Where(x => x.Busca.Contains(BUSCA)).ToList();

            // Treats a null list as no match, which leads to the SKU retry or the not-found
            // message.
            int qtdProd = lstProdutos?.Count ?? 0;

            // Several matches are resolved by the user in the lookup dialog. The search text goes
            // with it as the filter.
            if (qtdProd > 1)
            {
                ConsultaPreco(BuscaValor);
                return;
            }

            try
            {
                if (qtdProd > 0)
                {
                    itemPDVSelecionado = lstProdutos.First();

                    #region Ler Balança
                    // Reads the scale on its own only when a scale port is set and the item's unit
                    // is part of "KG", so "KG", "K" and "G" all match. A zero reading falls back
                    // to 1,000.
                    if (Config.xLerBalancaAuto && !string.IsNullOrEmpty(Config.BalancaPorta) && "KG".Contains(itemPDVSelecionado.idMedida.Trim().ToUpper()))
                    {
                        LerBalanca();
                        if (lblQuantidade.Valor <= 0)
                            Quantidade = lblQuantidade.Text = "1,000";
                    }
                    #endregion

                    // Unit price from the catalogue, with two decimals.
                    Valor_Unitario = Auxiliar.Converter.FormatNumber(itemPDVSelecionado.Preco.ToString(), 2);

                    // Items with price tables let the user pick one. Cancelling keeps the
                    // catalogue price.
                    if (Config.ConfigVR.xSelTabelaPreco && itemPDVSelecionado.TabelaPrecos?.Any() == true)
                    {
                        frmSelTabelaPreco frm = new frmSelTabelaPreco(itemPDVSelecionado.TabelaPrecos, itemPDVSelecionado.Preco);
                        frm.ShowInTaskbar = false;
                        frm.ShowDialog();
                        if (!frm.cancelado)
                            Valor_Unitario = Auxiliar.Converter.FormatNumber(frm.Preco.ToString(), 2);
                        else
                            Valor_Unitario = Auxiliar.Converter.FormatNumber(itemPDVSelecionado.Preco.ToString(), 2);
                    }

                    lblUnitario.Text = Valor_Unitario;
                    // A scale barcode that carries a price gives the line total directly.
                    // Otherwise the total is unit price × quantity, rounded to 3 places and then
                    // shown with 2: 10,00 × 0,333 = 3,33.
                    lblTotal.Text = total > 0 ? total.ToString("N2") : (Math.Round(Convert.ToDecimal(Valor_Unitario) * Convert.ToDecimal(Quantidade), 3)).ToString("N2");

                    // With editable boxes the description is shown and focus moves to quantity.
                    // The sale then happens on Enter in the total box.
                    if (Config.ConfigVR.EditarCaixaValores)
                    {
                        txtProduto.Text = itemPDVSelecionado.Descricao;
                        lblQuantidade.Focus();
                    }
                    else
                        VenderItem();
                }
                else
                {
                    // The SKU attempt is the last one, so the recursion below goes at most one
                    // level deep. The not-found path clears the item but keeps the quantity typed.
                    if (campo == "SKU")
                    {
                        frmMensagemGeral frmMsg = new frmMensagemGeral(BUSCA, "Produto não localizado!", $"Termo procurado:\n{BUSCA}", false);
                        frmMsg.ShowDialog();
                        LimparItem(true, true, false);
                    }
                    else
                    {
                        PreparaVendeItem("SKU");
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from selling are shown to the user and not raised further. Focus goes
                // back to the product box unless the value boxes are being edited.
                MessageBox.Show("Ocorreu um erro ao tentar vender o item selecionado.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:" + "\n\n" + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Erro ao vender item...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (!Config.ConfigVR.EditarCaixaValores)
                    txtProduto.Focus();
            }
        }

        /// <summary>
        /// Recebe o código de barras e caso seja pesáveis, desmembra separando o
        /// código do produto do peso, adicionando zeros a esquerda, chegando a 6
        /// caracteres para que a consulta possa buscar pelo código.
        /// </summary>
        string ObterCodigoBalanca(string busca)
        {
            // Only codes of 1 to 6 digits get the scale prefix. Longer or non-numeric codes come
            // back unchanged, so a full barcode is never altered.
            if (busca.Length >= 1 && busca.Length <= 6 && Verificar.isSoNumero(busca))
            {
                return "2" + Converter.toCodigo(busca, 6);
            }
            return busca;
        }

        /// <summary>
        /// Checks a single product before storing it, in order: NCM, stock, minimum price, positive
        /// values, additional info, suggestion, fraction. Then it calls InserirItem. It returns
        /// true only when the line was stored. A failed check shows why and leaves the item
        /// selected, except for the fraction check without editable boxes, which clears it.
        /// </summary>
        private bool AdicionarItem()
        {
            // Every non-service item needs an NCM greater than zero.
            if (itemPDVSelecionado.Tipo != (int)GENOMA.Modelos.Enums.TipoItem.Servico && itemPDVSelecionado.NCM <= 0)
            {
                MessageBox.Show("NCM\nÉ uma informação obrigatória.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (itemPDVSelecionado.Tipo != (int)GENOMA.Modelos.Enums.TipoItem.Servico && !Config.EstoqueNegativoAtend)
            {
                // Stock is counted only for non-services and only when negative stock is not
                // allowed. A shortfall then needs a permission, and with the alert setting it also
                // needs a confirmation.
                decimal QtdDisponivel = objItem.QtdDisponivel(itemPDVSelecionado.idItem, itemPDVSelecionado.idCodBarras);
                if (QtdDisponivel < Convert.ToDecimal(Quantidade) && !Permissao.Permitir("REA_ATE_SEM_EST_DIS", true))
                    return false;

                if (Config.xAlertSemEstoq && QtdDisponivel < Convert.ToDecimal(Quantidade))
                {
                    DialogResult dlgQ = MessageBox.Show("Não há estoque suficiente para a quantidade solicitada.\n\nDeseja continuar mesmo assim?", "Estoque negativo...", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dlgQ == DialogResult.No)
                        return false;
                }
            }

            // The minimum is the per-unit minimum times the quantity, rounded to 2 places through
            // N2 text. For example, a minimum of 4,99 × 3 = 14,97, so a total of 14,00 needs a
            // permission and a confirmation. Zero values skip this and are caught by the next
            // check.
            if (lblTotal.Valor < Convert.ToDecimal((itemPDVSelecionado.PrecoMinimo * Convert.ToDecimal(Quantidade)).ToString("N2")) && lblTotal.Valor > 0 && lblUnitario.Valor > 0)
            {
                if (Permissao.Permitir(itemPDVSelecionado.Tipo != (int)GENOMA.Modelos.Enums.TipoItem.Servico ? "VEN_PRO_ABA_MIN_PER" : "VEN_SER_ABA_MIN_PER", true))
                {
                    string txt = string.Format("Você está tentando vender {0} por um valor abaixo de {1} (valor mínimo configurado no sistema).\nPorém seu grupo de acesso permite tal procedimento.\n\nDeseja realmente vender abaixo do mínimo permitido?", itemPDVSelecionado.Descricao, itemPDVSelecionado.PrecoMinimo.ToString("C2"));
                    if (MessageBox.Show(txt, "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                        return false;
                }
                else
                    return false;
            }

            if (lblTotal.Valor <= 0 || lblUnitario.Valor <= 0)
            {
                MessageBox.Show("O valor não pode ser zero ou negativo!\nÉ necessário informar um valor válido para o item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            // The additional-info dialog edits a temporary sale line. Only its text is copied back
            // to the selected item, and InserirItem then stores it.
            if (itemPDVSelecionado.xSolInfAdic)
            {
                frmAtendimentoItensInfoAdic frm = new frmAtendimentoItensInfoAdic(new AtendimentosItens() { idItem = itemPDVSelecionado.idItem, InfoAdicional = itemPDVSelecionado.infAdic });
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
                itemPDVSelecionado.infAdic = frm.ItemAtend.InfoAdicional;
            }

            #region Sugerir
            // The suggestion text is shown only; nothing the dialog returns is used.
            if (!string.IsNullOrWhiteSpace(itemPDVSelecionado.Sugerir))
            {
                frmSugerir frm = new frmSugerir(itemPDVSelecionado.Sugerir);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
            }
            #endregion

            //valida quantidade fracionada...
            if (!itemPDVSelecionado.Fracao && Math.Truncate(decimal.Parse(Quantidade)) != decimal.Parse(Quantidade))
            {
                lblUnitario.Text = itemPDVSelecionado.Preco.ToString("N2");
                MessageBox.Show($"A unidade de medida \"{itemPDVSelecionado.idMedida.Trim()}\" não permite\nquantidade fracionada!", "Quantidade inválida...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (Config.ConfigVR.EditarCaixaValores)
                {
                    lblQuantidade.Focus();
                    lblQuantidade.SelectAll();
                }
                else
                    LimparItem(true, true);
                return false;
            }

            // Storage errors become a message that includes the inner exception's text, and the
            // method returns false.
            try
            {
                InserirItem();
                return true;
            }
            catch (Exception ex)
            {
                string msgErro = ex.Message + "\n\n" + (ex.InnerException?.Message ?? string.Empty);
                MessageBox.Show(msgErro, "Incluindo item...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Sells a kit as its component lines. The kit price is spread in proportion over the
        /// components, and any F9 discount or surcharge is turned into a fraction for each line.
        /// Each component is stored one at a time. The lines are added to the viewer together at
        /// the end, and the item is then cleared.
        /// </summary>
        private bool AdicionarItemComposto()
        {
            #region Verificar
            // Same minimum-price rule as a single item, but without rounding to 2 places first.
            if (lblTotal.Valor < itemPDVSelecionado.PrecoMinimo * Convert.ToDecimal(Quantidade) && lblTotal.Valor > 0 && lblUnitario.Valor > 0)
            {
                if (Permissao.Permitir(itemPDVSelecionado.Tipo != (int)GENOMA.Modelos.Enums.TipoItem.Servico ? "VEN_PRO_ABA_MIN_PER" : "VEN_SER_ABA_MIN_PER", true))
                {
                    string txt = string.Format("Você está tentando vender {0} por um valor abaixo de {1} (valor mínimo configurado no sistema).\nPorém seu grupo de acesso permite tal procedimento.\n\nDeseja realmente vender abaixo do mínimo permitido?", itemPDVSelecionado.Descricao, itemPDVSelecionado.PrecoMinimo.ToString("C2"));
                    if (MessageBox.Show(txt, "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                        return false;
                }
                else
                    return false;
            }

            if (lblTotal.Valor <= 0 || lblUnitario.Valor <= 0)
            {
                MessageBox.Show("O valor não pode ser zero ou negativo!\nÉ necessário informar um valor válido para o item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Stock comes from the catalogue entry's own available quantity and is compared with
            // the quantity box, not with the Quantidade text.
            decimal QtdDisponivel = itemPDVSelecionado.QtdDisponivel;
            if (itemPDVSelecionado.Tipo != (int)TipoItem.Servico && !Config.EstoqueNegativoAtend && QtdDisponivel < lblQuantidade.Valor && !Permissao.Permitir("REA_ATE_SEM_EST_DIS", true))
                return false;
            #endregion

            #region Configura Desconto/Acréscimo
            // Both types become a fraction applied to every component line: a percent of 10 gives
            // 0,10, and with type V the amount is taken over the kit line total, which the check
            // above keeps above zero. Example: 2,00 off an 18,00 kit gives 0,111...
            decimal desc = AcresDesc_AD == "D" ? AcresDesc_Valor / 100 : 0, acre = AcresDesc_AD == "A" ? AcresDesc_Valor / 100 : 0;
            // Ratio of the sold kit price to the sum of its component prices. Each component price
            // is scaled by it: a kit worth 20,00 sold at 18,00 gives 0,9, and a component of 5,00
            // becomes 4,50.
            decimal p = lblUnitario.Valor / itemPDVSelecionado.PrecoComposicao;
            if (AcresDesc_VP == "V")
            {
                desc = AcresDesc_AD == "D" ? AcresDesc_Valor / lblTotal.Valor : 0;
                acre = AcresDesc_AD == "A" ? AcresDesc_Valor / lblTotal.Valor : 0;
            }
            #endregion

            List<AtendimentosItens> lstAtendItens = new List<AtendimentosItens>();
            foreach (ComposicaoPDV itemComp in itemPDVSelecionado.Composicao)
            {
                // Each component is read from the catalogue and turned into a full item record,
                // for its barcode and costs.
                Itens item = ListaItensPDV.Where(x => x.idItem == itemComp.idItem).First().GetItens();
                ItensCodBarras codBarra = item.ItemCodBarra;

                // Component quantity per kit times kits sold: 2 per kit × 3 kits = 6.
                decimal qtd = itemComp.Quantidade * Convert.ToDecimal(Quantidade);
                decimal vlr = Math.Round(itemComp.Preco * p, 2);

                // The repeat question is asked for each component while the kit is already on
                // screen. Declining on the first stops with nothing stored. Declining later keeps
                // the lines stored so far.
                if (ListItensVendaRapida?.Any(x => x.idItem == itemPDVSelecionado.idItem && x.idCodBarras == itemPDVSelecionado.idCodBarras) == true &&
                    MessageBox.Show($"{item.Descricao}\n\nDeseja inserir este item novamente?", "Item já inserido...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    if (lstAtendItens.Count == 0)
                        return false;
                    break;
                }

                AtendimentosItens Itens = new AtendimentosItens()
                {
                    idAtendimento = Atend?.idAtendimento ?? 0,
                    idItem = item.idItem,
                    Quantidade = qtd,
                    ValorUnitario = vlr,
                    DescontoTotal = Math.Round(qtd * vlr * desc, 2),
                    AcrescimoTotal = Math.Round(qtd * vlr * acre, 2),
                    Descricao = item.Descricao,
                    idCodBarras = codBarra.idCodBarras,
                    CodBarras = codBarra.Codigo,
                    idMedida = codBarra.idMedida,
                    Tipo = item.Tipo,
                    idCarcaca = item.idCarcaca,
                    Custo = item.Custo,
                    CustoMedio = item.CustoMedio,
                    InfoAdicional = item.InformacaoAdicional,
                    idAtendente = Util.UsuarioAtual != null ? Util.UsuarioAtual.idPessoa : 0

                };

                try
                {
                    // The line is stored first. IncluirAtendimento then builds the local sale the
                    // first time, using the id the line holds after the call.
                    objAtend.IncluirItem(Itens, false, false);
                    IncluirAtendimento(Itens.idAtendimento);
                }
                catch (Exception ex)
                {
                    // A failed component stops the loop. Lines already stored still reach the
                    // screen below.
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (lstAtendItens.Count == 0)
                        return false;
                    break;
                }

                lstAtendItens.Add(Itens);
            }

            // Components reach the screen in one batch, after the loop: all of them, or those
            // stored before one was declined or failed. The F9 setting then ends, as after a
            // single item.
            ControleListaItens.Add(lstAtendItens);
            LimparItem(true, true);
            CarregarItens();
            return true;
        }

        /// <summary>
        /// Applies the customer's automatic discount or checks the F9 surcharge permission, then
        /// sells the selected item as a kit or as a single line. With nothing selected it only asks
        /// for an item.
        /// </summary>
        private void VenderItem()
        {
            if (itemPDVSelecionado == null)
            {
                MessageBox.Show("É necessário selecionar um item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtProduto.Focus();
            }
            else
            {
                #region Desconto
                // A customer's automatic discount, when it is not tied to financing, replaces any
                // F9 setting with a percent discount. For example, DescAuto 5 gives 5% off this
                // line.
                if (pessoa != null && pessoa.idPessoa > 0 && pessoa.DescAuto > 0 && !pessoa.DescAutoFinanc)
                {
                    AcresDesc_Valor = pessoa.DescAuto;
                    AcresDesc_VP = "P";
                    AcresDesc_AD = "D";
                }
                else
                {
                    // A surcharge from F9 needs a permission. Denial returns with the item still
                    // selected.
                    if (AcresDesc_Valor > 0 && AcresDesc_AD == "A")
                        if (!Permissao.Permitir("APL_ACR_ITE_DUR_ATE", true))
                            return;
                }

                #endregion

                // Only an item marked as a kit with at least one component is expanded. Otherwise
                // it is sold as it is.
                if (itemPDVSelecionado.usaKit && itemPDVSelecionado.Composicao?.Any() == true)
                {
                    if (!AdicionarItemComposto())
                        return;
                }
                else
                {
                    if (!AdicionarItem())
                        return;
                }
            }
        }

        /// <summary>
        /// Copies the viewer's totals into the sale and the big total label. It needs Atend to be
        /// set.
        /// </summary>
        private void ExibirTotais()
        {
            Atend.Total = ControleListaItens.Total;
            Atend.TotalP = ControleListaItens.TotalProdutos;
            Atend.TotalS = ControleListaItens.TotalServicos;
            lblTotalFinal.Text = ControleListaItens.Total.ToString();
            Application.DoEvents();
        }

        /// <summary>
        /// Ends work on one item: the selection and the F9 settings are always reset. The flags
        /// decide which boxes are cleared. Passing false for quantity keeps a quantity typed before
        /// a failed search.
        /// </summary>
        private void LimparItem(bool limparDescricao, bool limparPreco, bool limparQuantidade = true)
        {
            itemPDVSelecionado = null;

            AcresDesc_Valor = 0;
            AcresDesc_AD = "D";
            AcresDesc_VP = "V";

            if (limparDescricao)
                txtProduto.Text = string.Empty;

            if (limparQuantidade)
                lblQuantidade.Text = "1,000";

            if (limparPreco)
                lblTotal.Text = lblUnitario.Text = "0,00";

            txtProduto.Focus();
        }

        /// <summary>
        /// Creates the local sale record only once, from the first stored line's id, with the
        /// default consumer and the default DAV type. Later calls do nothing.
        /// </summary>
        private void IncluirAtendimento(long id)
        {
            if (Atend == null)
            {
                Atend = new Atendimentos()
                {
                    Abertura = DateTime.Now,
                    Atualizacao = DateTime.Now,
                    Endereco = Config.Consumidor.EnderecoCobranca,
                    idAtendimento = id,
                    idClasse = 1,
                    idEmitente = Util.EmitentePadrao.idEmitente,
                    idEndereco = Config.Consumidor.EnderecoCobranca?.idEndereco ?? 0,
                    idPessoa = Config.Consumidor.idPessoa,
                    Ocorrencia = DateTime.Now,
                    Pessoa = Config.Consumidor,
                    Tipo = Config.TipoDAVPadrao,
                };

                // Shows the sale number once it exists. New sales start with an empty label.
                lblNumAtend.Text = Atend.idAtendimento.ToString();
            }
        }

        /// <summary>
        /// Builds a sale line from the selected item and the value boxes, stores it, shows it, and
        /// then clears the item. An amount-type setting is used as the value itself, rounded to 2.
        /// A percent applies to the line total: 10% of 25,00 gives 2,50.
        /// </summary>
        private void InserirItem()
        {
            AtendimentosItens Itens = new AtendimentosItens();

            if (AcresDesc_VP == "V")
            {
                Itens.AcrescimoTotal = AcresDesc_AD == "A" ? Math.Round(AcresDesc_Valor, 2) : 0;
                Itens.DescontoTotal = AcresDesc_AD == "D" ? Math.Round(AcresDesc_Valor, 2) : 0;
            }
            else
            {
                Itens.AcrescimoTotal = AcresDesc_AD == "A" ? Math.Round(AcresDesc_Valor / 100 * lblTotal.Valor, 2) : 0;
                Itens.DescontoTotal = AcresDesc_AD == "D" ? Math.Round(AcresDesc_Valor / 100 * lblTotal.Valor, 2) : 0;
            }

            Itens.Descricao = itemPDVSelecionado.Descricao;

            if (Util.UsuarioAtual != null)
                Itens.idAtendente = Util.UsuarioAtual.idPessoa;
            Itens.idCodBarras = itemPDVSelecionado.idCodBarras;
            Itens.CodBarras = itemPDVSelecionado.Codigo;
            Itens.idItem = itemPDVSelecionado.idItem;
            // A line for a sale not yet created goes with id 0. IncluirAtendimento is called after
            // storage so the local sale takes the id of the stored line.
            Itens.idAtendimento = Atend?.idAtendimento ?? 0;
            Itens.Quantidade = Convert.ToDecimal(Quantidade);
            Itens.idMedida = itemPDVSelecionado.idMedida;
            Itens.ValorUnitario = lblUnitario.Valor;
            Itens.idCarcaca = itemPDVSelecionado.idCarcaca;
            Itens.Custo = itemPDVSelecionado.Custo;
            Itens.CustoMedio = itemPDVSelecionado.CustoMedio;
            Itens.InfoAdicional = itemPDVSelecionado.infAdic;
            Itens.Tipo = itemPDVSelecionado.Tipo;

            // Stored before it is shown, so an exception here leaves the screen unchanged and
            // reaches AdicionarItem's handler.
            objAtend.IncluirItem(Itens, false, false);

            ControleListaItens.Add(Itens);

            // Cleared before the sale record is made. That step reads only the stored line, not
            // the boxes.
            LimparItem(true, true);
            IncluirAtendimento(Itens.idAtendimento);
            CarregarItens();
        }

        /// <summary>
        /// Replaces the viewer's contents with the given lines in one batch.
        /// </summary>
        private void Listar(IEnumerable<AtendimentosItens> lista)
        {
            ControleListaItens.Clear();
            ControleListaItens.Add(lista.ToList());
        }

        /// <summary>
        /// Refreshes the viewer and the totals. After a removal the lines are renumbered. A given
        /// list replaces the contents. The stored sale's items are loaded only into an empty
        /// viewer, which is the case after opening a sale. In every case the totals are copied back
        /// into the sale.
        /// </summary>
        private void CarregarItens(bool excluiuItem = false, IEnumerable<AtendimentosItens> lista = null)
        {
            if (ControleListaItens == null)
                return;

            if (excluiuItem)
            {
                // Renumbers by the current order: sequence numbers 1, 3, 4 become 1, 2, 3. The "-"
                // command uses these numbers.
                IEnumerable<AtendimentosItens> tmp = ListItensVendaRapida.OrderBy(x => x.idAtendimentoItem).Select((x, index) =>
                {
                    x.idAtendimentoItem = index + 1;
                    return x;
                }).ToList();

                Listar(tmp);
            }
            else if (lista?.Any() == true)
                Listar(lista);
            else if (Atend?.Itens?.Any() == true && ControleListaItens?.Count <= 0)
                Listar(Atend.Itens);

            ExibirTotais();
            txtProduto.Focus();
        }

        /// <summary>
        /// Keys pressed while the viewer has focus come here. A repeat of the last forwarded key
        /// with the same Ctrl state only returns focus to the product box. A different key runs its
        /// shortcut and becomes the new last key.
        /// </summary>
        private void ControleListaItens_ItensKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == lastKeyPressed && e.Control == lastControl)
            {
                FocusTxtProduto();
                return;
            }

            TeclasAtalho(e.KeyCode, e.Control);
            lastKeyPressed = e.KeyCode;
            lastControl = e.Control;
        }

        /// <summary>
        /// Maps keys to actions: Ctrl+E edits the lines, Insert reads the scale, and F1 to F12 and
        /// Escape each call one action. Every path ends by giving focus back to the product box if
        /// the viewer held it.
        /// </summary>
        private void TeclasAtalho(Keys tecla, bool control)
        {
            if (control && tecla == Keys.E)
            {
                EditarListaItens();
                return;
            }

            //Teclas para o leitor de código de barras para trocar peso
            if (tecla == Keys.Insert)
            {
                // Insert re-reads the scale only when a port is set. It changes only the quantity
                // for the next item.
                if (!string.IsNullOrEmpty(Config.BalancaPorta))
                    LerBalanca();
                return;
            }

            switch (tecla)
            {
                case Keys.F1:
                    PedirAjuda.Ajudar();
                    break;
                case Keys.F2:
                    Novo();
                    break;
                case Keys.F3:
                    Concluir();
                    break;
                case Keys.F4:
                    ConsultaPreco(string.Empty);
                    break;
                case Keys.F5:
                    Fechamento();
                    break;
                case Keys.F6:
                    CancelarDevolver();
                    break;
                case Keys.F7:
                    OutrasFuncoes();
                    break;
                case Keys.F8:
                    CancelarUltimoItem();
                    break;
                case Keys.F9:
                    DescAcreItem();
                    break;
                case Keys.F10:
                    DescontoGeral();
                    break;
                case Keys.F11:
                    SangriaSuprimento();
                    break;
                case Keys.F12:
                    Abrir();
                    break;
                case Keys.Escape:
                    Sair();
                    break;
            }

            // Pulls focus out of the viewer so the next scan goes to the product box.
            FocusTxtProduto();
        }

        /// <summary>
        /// The viewer holds a single child control. Focus is moved only when that child has it.
        /// </summary>
        private void FocusTxtProduto()
        {
            if (ControleListaItens != null && ControleListaItens.Controls.Count == 1 && ControleListaItens.Controls[0].Focused)
            {
                txtProduto.Focus();
            }
        }

        /// <summary>
        /// KeyPreview is on in the designer, so the form sees keys before the focused control.
        /// Shortcuts work even while typing in the product box.
        /// </summary>
        private void frmNFCe_KeyDown(object sender, KeyEventArgs e)
        {
            TeclasAtalho(e.KeyCode, e.Control);
        }

        /// <summary>
        /// A sale can be finished, discounted or trimmed only with at least one line and a total
        /// above zero.
        /// </summary>
        private bool Validar()
        {
            if ((ControleListaItens?.Count ?? 0) <= 0)
            {
                MessageBox.Show("Não há itens para realizar este procedimento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (lblTotalFinal.Valor <= 0)
            {
                MessageBox.Show("Valor total do atendimento inválido.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Switches screens. Both start by refreshing the contingency alert. The idle screen can
        /// log the user out, drops the viewer, hides the sale controls and starts the banner. The
        /// sale screen first checks that the session is still open and, if set up to, asks for a
        /// login. It then builds a new viewer and shows the sale controls.
        /// </summary>
        void ConfigTela(Modelos.Enums.TelaPDV tela)
        {
            VerContProc();
            if (tela == Modelos.Enums.TelaPDV.Principal)
            {
                #region Configura Tela Livre
                // With per-sale login, the user is logged out on return to idle and replaced by
                // the placeholder.
                if (Config.ConfigVR.LogarAtendimento)
                {
                    Util.UsuarioAtual = null;
                    VerificarUsuario();

                    if (Util.UsuarioAtual != null && Util.UsuarioAtual.idPessoa > 0)
                    {
                        lblNomeUsuario.Text = string.Format("Usuário: {0} ({1})", Util.UsuarioAtual.Login, Util.UsuarioAtual.GrupoAcesso.Descricao.ToLower());
                    }
                    else
                    {
                        lblNomeUsuario.Text = "Usuário: Não informado";
                    }
                }

                // The viewer is taken out of the panel before it is disposed. The sale screen
                // later builds a new one.
                while (pnListItens.Controls.Count > 0)
                    pnListItens.Controls.Remove(pnListItens.Controls[0]);
                // Needs a viewer to have been created by an earlier sale screen.
                ControleListaItens.Dispose();

                // Hides every sale control and shows the banner panel, with the timer moving it.
                lblNumAtend.Visible = txtProduto.Visible = pnListItens.Visible = lblQuantidade.Visible = lblUnitario.Visible = lblTotal.Visible = lblTotalFinal.Visible = false;
                tempo.Enabled = painelLetreiro.Visible = true;
                telaAtual = Modelos.Enums.TelaPDV.Principal;

                this.BackgroundImage = Properties.Resources.fundo1;
                #endregion
            }
            else
            {
                #region Configura Tela Atendimento
                // With no session it runs the opening loop. Otherwise it re-reads the session so a
                // closing made elsewhere stops the sale before it starts.
                if (Caixa == null) AbrindoCaixa();

                else
                {
                    Caixa = objCaixa.Exibir(Caixa.idCaixa);
                    if (Caixa.Fechamento != null)
                    {
                        Caixa = null;
                        MessageBox.Show("O Caixa está fechado.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                if (Caixa == null)
                    return;

                if (Config.ConfigVR.LogarAtendimento)
                {
                    // The login is asked for only when users exist. A cancelled or failed login
                    // clears everything and stays on the idle screen.
                    if (Util.ExisteUsuarios)
                    {
                        #region Logar no Sistema
                        frmNewLogin frm = new frmNewLogin(new GENOMA.UserInterface.frmRestore());
                        frm.ShowDialog();
                        if (Util.UsuarioAtual != null && Util.UsuarioAtual.idPessoa > 0)
                        {
                            lblNomeUsuario.Text = string.Format("Usuário: {0} ({1})", Util.UsuarioAtual.Login, Util.UsuarioAtual.GrupoAcesso.Descricao.ToLower());
                        }
                        else
                        {
                            Limpar(true);
                            return;
                        }
                        #endregion
                    }
                }

                // Drops any leftover viewer so each sale starts with an empty list.
                while (pnListItens.Controls.Count > 0)
                    pnListItens.Controls.Remove(pnListItens.Controls[0]);
                ControleListaItens?.Dispose();

                ControleListaItens = new ctrVisorPDV_HTML();
                // Keys pressed inside the viewer are forwarded to the shortcut handler.
                ControleListaItens.ItensKeyDown += ControleListaItens_ItensKeyDown;
                ControleListaItens.Dock = DockStyle.Fill;
                pnListItens.Controls.Add(ControleListaItens);

                // Shows the sale controls and stops the banner. telaAtual then blocks idle-only
                // actions.
                lblNumAtend.Visible = txtProduto.Visible = pnListItens.Visible = lblQuantidade.Visible = lblUnitario.Visible = lblTotal.Visible = lblTotalFinal.Visible = true;
                tempo.Enabled = painelLetreiro.Visible = false;
                telaAtual = Modelos.Enums.TelaPDV.Secundaria;

                this.BackgroundImage = Properties.Resources.fundo2;
                txtProduto.Focus();
                #endregion
            }
        }

        /// <summary>
        /// Moves the banner one pixel left per tick. Once the text is wholly past the left edge,
        /// the next message is chosen and the label starts again at the panel's right edge. The
        /// messages go CAIXA LIVRE, thanks message, trade name, and back. Errors while drawing are
        /// ignored.
        /// </summary>
        private void marquee()
        {
            try
            {
                // The text is off screen when Left is below −Width. For example, with a width of
                // 226 it leaves at Left −227.
                if (lblLetreiro.Left * -1 > lblLetreiro.Width)
                {
                    if (lblLetreiro.Text == "CAIXA LIVRE")
                        lblLetreiro.Text = "OBRIGADO PELA PREFERÊNCIA !!!";
                    else if (lblLetreiro.Text == "OBRIGADO PELA PREFERÊNCIA !!!")
                        lblLetreiro.Text = Util.EmitentePadrao.NomeFantasia;
                    else
                        lblLetreiro.Text = "CAIXA LIVRE";
                    lblLetreiro.Left = painelLetreiro.Width;
                }
                lblLetreiro.Left -= 1;

                Application.DoEvents();
            }
            catch { }
        }

        /// <summary>
        /// The designer enables the timer at 1 ms, and each tick moves the banner.
        /// </summary>
        private void tempo_Tick(object sender, EventArgs e)
        {
            marquee();
        }

        /// <summary>
        /// Each label click calls the same action as its key, but not through TeclasAtalho, so
        /// there is no repeat check and no refocus.
        /// </summary>
        private void lblF1_Click(object sender, EventArgs e) => PedirAjuda.Ajudar();
        private void lblF2_Click(object sender, EventArgs e) => Novo();
        private void lblF3_Click(object sender, EventArgs e) => Concluir();
        private void lblF4_Click(object sender, EventArgs e) => ConsultaPreco(string.Empty);
        private void lblF5_Click(object sender, EventArgs e) => Fechamento();
        private void lblF6_Click(object sender, EventArgs e) => CancelarDevolver();
        private void lblF7_Click(object sender, EventArgs e) => OutrasFuncoes();
        private void lblF8_Click(object sender, EventArgs e) => CancelarUltimoItem();
        private void lblF9_Click(object sender, EventArgs e) => DescAcreItem();
        private void lblF10_Click(object sender, EventArgs e) => DescontoGeral();
        private void lblF11_Click(object sender, EventArgs e) => SangriaSuprimento();
        private void lblF12_Click(object sender, EventArgs e) => Abrir();
        private void lblCtrlE_Click(object sender, EventArgs e) => EditarListaItens();
        private void lblESC_Click(object sender, EventArgs e) => Sair();

        /// <summary>
        /// When nobody is logged in, a placeholder user with id -100 is set. All its role flags are
        /// true, so the attendant check in Novo accepts it. Tests of idPessoa &gt; 0 treat it as
        /// not logged in, and tests of idPessoa &lt; 0 trigger a login.
        /// </summary>
        private void VerificarUsuario()
        {
            if (Util.UsuarioAtual == null)
            {
                Pessoas p = new Pessoas();
                p.Nome = "Nenhum usuário informado.";
                p.DescricaoDepartamento = string.Empty;
                p.DescricaoFuncao = string.Empty;
                p.DescricaoGrupoAcesso = string.Empty;
                p.Email = string.Empty;
                p.Foto = null;
                p.idAcessoGrupo = -100;
                p.idDepartamento = -100;
                p.idFuncao = -100;
                p.idPessoa = -100;
                p.Pessoa = "F";
                p.xAtendente = true;
                p.xCliente = true;
                p.xColaborador = true;
                p.xFornecedor = true;
                p.xFuncionario = true;
                p.xTecnico = true;
                PerfilUsuario perfil = new PerfilUsuario();
                perfil.idPessoa = -100;
                perfil.ExibirDadosTopo = false;
                perfil.ExibirDadosRodape = true;
                perfil.ExibirData = true;
                perfil.ExibirLembretes = false;
                perfil.ExibirPlanoFundo = true;
                perfil.ImagemFundo = null;
                perfil.SSL = false;
                p.Perfil = perfil;
                Util.UsuarioAtual = p;
            }
        }

        /// <summary>
        /// Loops until an open session is found or made. Each empty result offers a retry or ends
        /// the process, so on return Caixa is never null.
        /// </summary>
        private void AbrindoCaixa()
        {
            do
            {
                // An account id of -1 in the result means the terminal's account must be chosen
                // again. The chosen id is used on the next pass.
                Caixa = objCaixa.CaixaAberto(idContaCaixa);
                if (Caixa != null && Caixa.idConta == -1)
                {
                    #region Selecionar Caixa
                    Caixa = null;
                    frmCaixaSelecionar frm = new frmCaixaSelecionar();
                    frm.ShowInTaskbar = false;
                    frm.ShowDialog();
                    if (frm.Cancelado)
                    {
                        if (MessageBox.Show("Nenhum caixa foi selecionado para este terminal.\nDeseja tentar novamente?", "Faltam dados...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                            Environment.Exit(0);
                    }
                    else
                        idContaCaixa = frm.IdConta;
                    #endregion
                }
                else
                {
                    // No open session for the account means one is opened now. If that fails, the
                    // user is asked whether to try again.
                    if (Caixa == null)
                        AbrirCaixa();

                    if (Caixa == null)
                    {
                        if (MessageBox.Show("Nenhum caixa foi aberto para este terminal.\nDeseja tentar abrir um caixa novamente?", "Faltam dados...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                            Environment.Exit(0);
                    }
                }
            } while (Caixa == null);
        }

        /// <summary>
        /// Opens a session with the opening dialog. It needs a permission, and a real user, so the
        /// placeholder must log in first; with no users at all the process ends. If the permission
        /// is refused, Caixa stays null and the loop above asks about a retry.
        /// </summary>
        private void AbrirCaixa()
        {
            if (!Permissao.Permitir("REA_ABE_CAI", true))
                return;

            #region Abrir Caixa
            // The placeholder has a negative id, so this is where a login is forced.
            if (Util.UsuarioAtual == null || Util.UsuarioAtual.idPessoa < 0)
            {
                if (Util.ExisteUsuarios)
                {
                    #region Logar no Sistema
                    frmNewLogin frm = new frmNewLogin(new GENOMA.UserInterface.frmRestore());
                    frm.ShowDialog();
                    if (Util.UsuarioAtual != null && Util.UsuarioAtual.idPessoa > 0)
                    {
                        lblNomeUsuario.Text = string.Format("Usuário: {0} ({1})", Util.UsuarioAtual.Login, Util.UsuarioAtual.GrupoAcesso.Descricao.ToLower());
                    }
                    else
                    {
                        MessageBox.Show("É necessário informar um usuário com permissão para realizar abertura de caixa.\n\nO sistema será finalizado.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Environment.Exit(0);
                    }
                    #endregion
                }
                else
                {
                    MessageBox.Show("Não há usuários cadastrados no sistema\nEntre no GENOMA ERP e cadastre ao menos um usuário com permissão para realizar abertura de caixa.\n\nO sistema será finalizado.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(0);
                }
            }
            frmCaixaAbertura frm2 = new frmCaixaAbertura();
            frm2.ShowDialog();
            // The session is whatever the opening dialog returns, possibly null.
            Caixa = frm2.Caixa;

            // With per-sale login, the user who opened the session is logged out again.
            if (Config.ConfigVR.LogarAtendimento)
            {
                Util.UsuarioAtual = null;
                VerificarUsuario();

                if (Util.UsuarioAtual != null && Util.UsuarioAtual.idPessoa > 0)
                {
                    lblNomeUsuario.Text = string.Format("Usuário: {0} ({1})", Util.UsuarioAtual.Login, Util.UsuarioAtual.GrupoAcesso.Descricao.ToLower());
                }
                else
                {
                    lblNomeUsuario.Text = "Usuário: Não informado";
                }
            }
            #endregion
        }

        /// <summary>
        /// Records immediate pickup for the sale. Errors are shown and not raised, so Concluir goes
        /// on with the rest of the closing.
        /// </summary>
        private void RetirarItens()
        {
            try
            {
                objAtend.RegistrarTipoEntrega(Atend.idAtendimento, EntregaTipo.RetiradaImediata);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter moves focus quantity → unit → total. Enter on the total sells the item.
        /// </summary>
        private void lblQuantidade_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                lblUnitario.Focus();
            }
        }

        private void lblUnitario_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                lblTotal.Focus();
            }
        }

        private void lblTotal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;

                // Copies the edited boxes into the text fields read by the item insert.
                Quantidade = lblQuantidade.Text;
                Valor_Unitario = lblUnitario.Text;

                txtProduto.Focus();
                VenderItem();
            }
        }

        /// <summary>
        /// Keeps the three boxes consistent when focus leaves one of them. Leaving the total works
        /// the unit price back out of it. Then the total is always recomputed as quantity × unit.
        /// For example, a total of 10,00 with quantity 3 gives a unit of 3,33 and a final total of
        /// 9,99. A quantity of zero gives 0,00 for both.
        /// </summary>
        private void CaixaValores_Leave(object sender, EventArgs e)
        {
            zFerramentas.zCaixaValores cv = (zFerramentas.zCaixaValores)sender;
            if (cv.Name == "lblTotal")
                if (lblQuantidade.Valor > 0)
                    lblUnitario.Text = (lblTotal.Valor / lblQuantidade.Valor).ToString("N2");
                else
                    lblUnitario.Text = "0,00";
            lblTotal.Text = (lblQuantidade.Valor * lblUnitario.Valor).ToString("N2");
        }
        #region Licenca
        /// <summary>
        /// Repeats the licence question until the emitter's licence is valid. No opens the emitter
        /// register, Yes opens the licence form, and Cancel exits. Then, with an online result, an
        /// unregistered or inactive client ends the process. fazerLeitura chooses between a fresh
        /// lookup and the status given to the constructor.
        /// </summary>
        private void VerificarLicencaUso(bool fazerLeitura)
        {
            if (!Util.EmitentePadrao.LicencaOk)
            {
                #region Licença não ok
                while (!Util.EmitentePadrao.LicencaOk)
                {
                    var resp = MessageBox.Show("A licença de uso registrada neste sistema não confere com o CNPJ informado no cadastro de Emitente.\nSe o CNPJ informado estiver correto você poderá solicitar uma licença para o mesmo.\n\n" + "Deseja licenciar o CNPJ " + Util.EmitentePadrao.CNPJ + " agora?", "Licença Inválida...", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Error);
                    if (resp == DialogResult.No)
                        AbrirFormulario(new GENOMA.UserInterface.frmEmitentes(true));
                    else if (resp == DialogResult.Yes)
                        AbrirFormulario(new GENOMA.Licenca.frmLicenca());
                    else
                        Environment.Exit(0);
                }
                #endregion
            }
            if (fazerLeitura)
                objPF = new GENOMA.Licenca.PendenciaFinanceira(GENOMA.Modelos.Util.EmitentePadrao.CNPJ);

            // Requires a lookup without a site error and a working connection. If either is
            // missing, the process is not stopped.
            if (!objPF.Erro_Site && Auxiliar.Verificar.IsInternet(false) && (!objPF.ClienteCadastrado || objPF.ClienteInativo))
            {
                MessageBox.Show("Não há licença cadastrada.\n\nEntre em contato com a equipe Brivilia Informática para maiores informações.\n\nTelefone de contato: (00) 0000 0000.", "Licença não encontrada...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Opens a form modally and without its own taskbar button.
        /// </summary>
        private void AbrirFormulario(Form frm)
        {
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
        }

        /// <summary>
        /// Stores the licence's encrypted data through the configuration layer.
        /// </summary>
        private void AtualizarData(GENOMA.Modelos.Licenca licenca)
        {
            GENOMA.BLL.BLLConfiguracoes bllConfig = new GENOMA.BLL.BLLConfiguracoes();
            bllConfig.AlterarLicenca(licenca.DadosEncriptados);
        }
        #endregion

        /// <summary>
        /// Opens the line editor on a copy of the list, then reloads the viewer from the current
        /// lines. If a catalogue item was edited there, the catalogue is reloaded in the
        /// background.
        /// </summary>
        private void EditarListaItens()
        {
            if (Atend == null || ListItensVendaRapida?.Any() != true)
                return;

            frmAtendItensAlterar frm = new frmAtendItensAlterar(ListItensVendaRapida.ToList());
            frm.AlterarCadItem += Frm_AlterarCadItem;
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            CarregarItens(false, ListItensVendaRapida.ToList());
            if (frm.AlterouCadastroDeItem)
            {
                this.Cursor = Cursors.WaitCursor;
                Carregar_ItensPDV();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the item register for the id the line editor picked.
        /// </summary>
        private void Frm_AlterarCadItem(object sender, EventArgs e)
        {
            frmItens frm = new frmItens(((frmAtendItensAlterar)sender).IdItem);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
        }

        /// <summary>
        /// Shows the warning icon when any NFC-e is pending in contingency or processing. Its click
        /// opens the resend dialog.
        /// </summary>
        void VerContProc()
        {
            int qtd = objDF.QtdNFCeContProc();
            pbAlertaContingencia.Visible = qtd > 0;
        }

        /// <summary>
        /// Reads the weight on the configured serial port. The result goes to both the quantity box
        /// and the Quantidade text, in kilograms or grams by setting; any other unit setting leaves
        /// both as they are. A failed read shows the port, baud rate and the scale's reply.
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
                    MessageBox.Show("Não foi possível ler o peso da balança\n" +
                                    $"na porta {Config.BalancaPorta} e baudRate {Config.BalancaBaudRate}\n\n" + balanca.Resposta, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Funcoes Atendimento
        /// <summary>
        /// Criar novo atendimento. Esta função se refere ao F2.
        /// </summary>
        void Novo()
        {
            //Precisa estar na tela TelaLivre para funcionar
            if (telaAtual != Modelos.Enums.TelaPDV.Principal)
                return;

            // The placeholder user passes this check, since its attendant flag is true.
            if (!Util.UsuarioAtual.xAtendente)
            {
                MessageBox.Show("O usuário logado não é atendente.\n\nVerifique e tente novamente.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Clears leftovers first, so a sale left unfinished in the database is deleted before
            // the new one starts.
            Limpar(true);

            frmLocalizarConsumidor frm = new frmLocalizarConsumidor();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            pessoa = frm.Pessoa;
            endereco = frm.Endereco;
            CPFCNPJ = frm.CPFCNPJ;

            ConfigTela(Modelos.Enums.TelaPDV.Secundaria);
        }

        /// <summary>
        /// Drops the current sale. A stored sale that is not closed, not cancelled and not a DAV is
        /// deleted in the database, so leaving it discards its lines. Then the screen state, the F9
        /// amount and, if asked, the customer are reset.
        /// </summary>
        void Limpar(bool limparCliente)
        {
            if (Atend != null && Atend.Fechamento == null && Atend.DataCancelamento == null && !Atend.isDAV)
            {
                objAtend.ExcluirAtendNFCe(Atend);
            }

            lblDAV.Text = string.Empty;
            lblDAV.Visible = false;

            TelaEnviar = false;
            isPreVenda = false;

            if (limparCliente)
            {
                pessoa = null;
                endereco = null;
                CPFCNPJ = string.Empty;
            }
            Atend = null;

            while (pnListItens.Controls.Count > 0)
                pnListItens.Controls.Remove(pnListItens.Controls[0]);
            // Leaves ControleListaItens disposed. The next sale screen builds a new one.
            ControleListaItens?.Dispose();
            AcresDesc_Valor = 0;

            lblQuantidade.Text = "1,000";
            lblTotal.Text = lblUnitario.Text = lblTotalFinal.Text = "0,00";
            lblNumAtend.Text = txtProduto.Text = string.Empty;
        }

        /// <summary>
        /// Finishes the sale. It checks the session, the customer and the address, then runs
        /// payment unless the sale is already invoiced. It checks the session again and loads the
        /// stored sale. It then repeats the send dialog until the NFC-e is authorised or the user
        /// gives up. On authorisation it records pickup and cash, prints the PIX receipt and
        /// returns to idle.
        /// </summary>
        void Concluir()
        {
            if (funcaoEmExecucao)
                return;
            funcaoEmExecucao = true;

            if (Atend == null)
            {
                funcaoEmExecucao = false;
                return;
            }

            if (!Validar())
            {
                funcaoEmExecucao = false;
                return;
            }

            if (TelaEnviar)
            {
                funcaoEmExecucao = false;
                return;
            }

            try
            {
                // Re-reads the session, because the payment dialog must not start on a closed one.
                if (Caixa != null)
                    Caixa = objCaixa.Exibir(Caixa.idCaixa);

                if (Caixa == null || Caixa.Fechamento != null)
                {
                    Caixa = null;
                    MessageBox.Show("O Caixa está fechado.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    funcaoEmExecucao = false;
                    return;
                }

                // The customer chosen at the start wins. Otherwise the default consumer and its
                // billing address are used.
                if (pessoa != null)
                {
                    Atend.Pessoa = pessoa;
                    Atend.idPessoa = pessoa.idPessoa;
                    if (endereco != null)
                        Atend.idEndereco = endereco.idEndereco;
                }
                else
                {
                    Atend.Pessoa = Config.Consumidor;
                    Atend.idPessoa = Config.Consumidor.idPessoa;
                    if (Config.Consumidor.EnderecoCobranca != null)
                        Atend.idEndereco = Config.Consumidor.EnderecoCobranca.idEndereco;
                }

                // An address id of 0 or less blocks the NFC-e, for example a customer with no
                // address.
                if (Atend.idEndereco <= 0)
                {
                    MessageBox.Show("O cliente selecionado não possui um endereço válido.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    funcaoEmExecucao = false;
                    return;
                }

                // A sale that already has an invoice date skips the payment dialog and no TEF
                // replies are kept.
                bool concluiu = Atend.DataFatura != null;
                List<TEF_Resposta> listaRespTEF = new List<TEF_Resposta>();

                if (!concluiu)
                {
                    frmConcluir frm = new frmConcluir(Atend, lblTotalFinal.Valor);
                    frm.ShowDialog();
                    concluiu = frm.Concluiu;
                    listaRespTEF = frm.RespostaTEF;
                }

                // The session is read again after payment. If it closed meanwhile, the payment
                // details are deleted so the sale can be paid again later.
                Caixa = objCaixa.Exibir(Caixa.idCaixa);
                if (Caixa.Fechamento != null)
                {
                    Caixa = null;
                    objAtend.ExcluirDetalhePagto(Atend.idAtendimento);
                    MessageBox.Show("O Caixa está fechado.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    funcaoEmExecucao = false;
                    return;
                }

                if (concluiu)
                {
                    #region Create NFC
                    bool autorizada = false;
                    string chave = string.Empty;
                    // The sale is reloaded so the send dialog works with the stored payment data.
                    Atend = objAtend.Exibir(Atend.idAtendimento);

                    // Each attempt passes the key from the previous one. A refused attempt deletes
                    // its fiscal document before asking whether to retry.
                    while (!autorizada)
                    {
                        //gerar o arquivo para nfce
                        frmEnviarNFCe frm = new frmEnviarNFCe(Atend, idContaCaixa, CPFCNPJ, listaRespTEF, chave);
                        TelaEnviar = true;
                        frm.ShowDialog();
                        chave = frm.ChaveDF;
                        TelaEnviar = false;
                        autorizada = frm.Autorizada;
                        if (!autorizada)
                        {
                            objDF.Excluir(frm.IdDFiscal, false);

                            // Giving up prints the TEF receipts and deletes the payment details.
                            // The sale stays on screen for another F3 or Escape.
                            if (MessageBox.Show("A NFC-e não foi autorizada.\n\nDeseja tentar novamente?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                            {
                                ImpressaoTEF impTEF = new ImpressaoTEF();
                                impTEF.ImprimirTEF(listaRespTEF);
                                objAtend.ExcluirDetalhePagto(Atend.idAtendimento);
                                break;
                            }
                        }
                        else
                        {
                            RetirarItens();
                            objAtend.RegistrarCaixa(Atend.idAtendimento, idContaCaixa, (Caixa != null ? Caixa.idCaixa : 0));

                            GENOMA.Modelos.TipoDetalhesPagto pagto = objAtend.TipoPagtos(Atend.idAtendimento);
                            // A PIX payment gets its own receipt, as HTML or on the mini printer
                            // depending on the setting.
                            if (pagto.PIX > 0)
                            {
                                BLLPIX bll = new BLLPIX();
                                if (!Config.MiniImpressora)
                                    bll.ImpCompPIX_HTML(Atend.idAtendimento, GENOMA.Modelos.Enums.OrigemPIX.Venda);
                                else
                                    bll.ImpCompPIX(Atend.idAtendimento, Config.ModeloMiniImpressora, GENOMA.BLL.LocalMiniImpressora.Usuario, Modelos.Enums.OrigemPIX.Venda);
                            }
                            // The sale is closed at this point, so Limpar does not delete it.
                            Limpar(true);
                            ConfigTela(Modelos.Enums.TelaPDV.Principal);
                        }

                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Ocorreu um erro ao converter o atendimento em NFC-e.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:" + "\n\n" + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Nota Fiscal de Consumidor Eletrônica...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The return still runs the finally block, which clears both flags.
                return;
            }
            finally
            {
                TelaEnviar = false;
                funcaoEmExecucao = false;
            }
        }

        /// <summary>
        /// Opens the price lookup with an optional filter. It takes back the catalogue the dialog
        /// holds. If the user confirmed an item, it starts a sale when needed, fills the boxes and
        /// sells the item, or waits when the value boxes are editable.
        /// </summary>
        private void ConsultaPreco(string texto)
        {
            // PreparaVendeItem calls this too when a search has several hits, so the flag also
            // covers that path.
            if (funcaoEmExecucao)
                return;
            funcaoEmExecucao = true;
            frmConsultaPreco frm = new frmConsultaPreco(ListaItensPDV, texto);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            ListaItensPDV = frm._listaProdutos;
            if (frm.VenderItem && frm.ItemPDV != null)
            {
                #region Item confirmado
                // On the idle screen a sale is started here, after the attendant check and the
                // consumer dialog. With no sale record yet on the sale screen, the screen is kept
                // as it is.
                if (Atend == null || telaAtual == Modelos.Enums.TelaPDV.Principal)
                {
                    #region Cria nova venda
                    if (!Util.UsuarioAtual.xAtendente)
                    {
                        MessageBox.Show("O usuário logado não é atendente.\n\nVerifique e tente novamente.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        funcaoEmExecucao = false;
                        return;
                    }

                    if (telaAtual == Modelos.Enums.TelaPDV.Principal)
                    {
                        frmLocalizarConsumidor frmConsumidor = new frmLocalizarConsumidor();
                        frmConsumidor.ShowInTaskbar = false;
                        frmConsumidor.ShowDialog();
                        pessoa = frmConsumidor.Pessoa;
                        endereco = frmConsumidor.Endereco;
                        CPFCNPJ = frmConsumidor.CPFCNPJ;

                        ConfigTela(Modelos.Enums.TelaPDV.Secundaria);
                    }
                    #endregion
                }

                Quantidade = lblQuantidade.Text;
                txtProduto.Text = frm.ItemPDV.Descricao;
                lblUnitario.Text = frm.ItemPDV.Preco.ToString("N2");
                // The total follows the quantity already in the box and the price of the chosen
                // item.
                lblTotal.Text = (lblQuantidade.Valor * lblUnitario.Valor).ToString("N2");
                itemPDVSelecionado = frm.ItemPDV;

                if (Config.ConfigVR.EditarCaixaValores)
                    lblQuantidade.Focus();
                else
                {
                    // Boxes are cleared after the sale. An item that was not stored stays
                    // selected.
                    VenderItem();
                    txtProduto.Text = string.Empty;
                    lblUnitario.Text = lblTotal.Text = "0,00";
                }
                #endregion
            }
            else
            {
                txtProduto.Focus();
            }

            funcaoEmExecucao = false;
        }

        /// <summary>
        /// Closes the cash session. This is allowed only from the idle screen, with an open session
        /// and the permission, and after a login if the placeholder is active. It returns true only
        /// when no open session is left for the account afterwards. The constructor uses that to
        /// decide whether to reopen.
        /// </summary>
        bool Fechamento()
        {
            if (funcaoEmExecucao)
                return false;

            funcaoEmExecucao = true;

            #region Checa tela atual
            // An open sale must be ended first, so its lines do not fall into a closed session.
            if (telaAtual == Modelos.Enums.TelaPDV.Secundaria)
            {
                MessageBox.Show("É necessário fechar o atendimento atualmente aberto.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                funcaoEmExecucao = false;
                return false;
            }
            #endregion

            #region Checa caixa atual
            if (Caixa == null)
            {
                MessageBox.Show("Não há um caixa aberto.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                funcaoEmExecucao = false;
                return false;
            }
            // Re-reads the session so a closing already done elsewhere is caught.
            Caixa = objCaixa.Exibir(Caixa.idCaixa);

            if (Caixa.Fechamento != null)
            {
                Caixa = null;
                MessageBox.Show("O fechamento deste caixa já foi realizado.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                funcaoEmExecucao = false;
                return false;
            }

            if (!Permissao.Permitir("REA_FEC_CAI", true))
            {
                funcaoEmExecucao = false;
                return false;
            }
            #endregion

            // The placeholder user has a negative id, so a real login is forced. Without users, or
            // when the login fails, the process ends.
            if (Util.UsuarioAtual == null || Util.UsuarioAtual.idPessoa < 0)
            {
                if (Util.ExisteUsuarios)
                {
                    #region Logar no Sistema
                    frmNewLogin frm = new frmNewLogin(new GENOMA.UserInterface.frmRestore());
                    frm.ShowDialog();
                    if (Util.UsuarioAtual != null && Util.UsuarioAtual.idPessoa > 0)
                    {
                        lblNomeUsuario.Text = string.Format("Usuário: {0} ({1})", Util.UsuarioAtual.Login, Util.UsuarioAtual.GrupoAcesso.Descricao.ToLower());
                    }
                    else
                    {
                        MessageBox.Show("É necessário informar um usuário com permissão para realizar fechamento de caixa.\n\nO sistema será finalizado.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Environment.Exit(0);
                    }
                    #endregion
                }
                else
                {
                    MessageBox.Show("Não há usuários cadastrados no sistema\nEntre no GENOMA ERP e cadastre ao menos um usuário com permissão para realizar fechamento de caixa.\n\nO sistema será finalizado.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(0);
                }
            }

            frmCaixaFechamento frmFechamento = new frmCaixaFechamento(Caixa);
            frmFechamento.ShowInTaskbar = false;
            frmFechamento.ShowDialog();

            // Asks for the account's open session again. It is null when the closing dialog really
            // closed it, and that null is the return value.
            Caixa = objCaixa.CaixaAberto(Caixa.idConta);

            if (Config.ConfigVR.LogarAtendimento)
            {
                Util.UsuarioAtual = null;
                VerificarUsuario();

                if (Util.UsuarioAtual != null && Util.UsuarioAtual.idPessoa > 0)
                {
                    lblNomeUsuario.Text = string.Format("Usuário: {0} ({1})", Util.UsuarioAtual.Login, Util.UsuarioAtual.GrupoAcesso.Descricao.ToLower());
                }
                else
                {
                    lblNomeUsuario.Text = "Usuário: Não informado";
                }
            }

            funcaoEmExecucao = false;
            return Caixa == null;
        }

        /// <summary>
        /// Opens the cancel and return dialog with the current session and account. Errors are
        /// shown and the flag is always cleared.
        /// </summary>
        void CancelarDevolver()
        {
            if (funcaoEmExecucao)
                return;
            funcaoEmExecucao = true;
            try
            {
                frmCancelarDevolver frm = new frmCancelarDevolver(Caixa, idContaCaixa);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
                funcaoEmExecucao = false;
            }
        }

        /// <summary>
        /// Other functions are available only on the idle screen.
        /// </summary>
        void OutrasFuncoes()
        {
            if (funcaoEmExecucao)
                return;
            if (telaAtual == Modelos.Enums.TelaPDV.Secundaria)
                return;
            funcaoEmExecucao = true;

            frmOutrasFuncoes frm = new frmOutrasFuncoes(Caixa, idContaCaixa);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            funcaoEmExecucao = false;
        }

        /// <summary>
        /// Removes the last line of an open sale, both stored and shown. It is refused for DAVs and
        /// invoiced sales. The remaining lines are renumbered and the totals refreshed.
        /// </summary>
        void CancelarUltimoItem()
        {
            if (funcaoEmExecucao)
                return;
            funcaoEmExecucao = true;

            if (Atend == null)
            {
                funcaoEmExecucao = false;
                return;
            }

            if (!Validar())
            {
                funcaoEmExecucao = false;
                return;
            }

            // DAVs and invoiced sales cannot be changed here, as the message tells the user.
            if (telaAtual != Modelos.Enums.TelaPDV.Principal && Atend != null && (Atend.isDAV || Atend.DataFatura != null))
            {
                MessageBox.Show("Não é possível fazer alteração em\nDAV ou atendimento já faturado.\n\nUtilize o GENOMA ERP para este procedimento.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                funcaoEmExecucao = false;
                return;
            }

            if (Atend != null && Validar())
            {
                // Deletes the last stored line, then removes the last viewer line, so both lists
                // stay in step.
                objAtend.ExcluirUltimoItem(Atend.idAtendimento, 0);
                ControleListaItens.Remove(ListItensVendaRapida.Last());
                CarregarItens(true);
                LimparItem(true, true);
            }
            ExibirTotais();
            funcaoEmExecucao = false;
        }

        /// <summary>
        /// Asks for a discount or surcharge for the next item only, on the sale screen. The item
        /// insert reads it and LimparItem resets it once that item is handled.
        /// </summary>
        void DescAcreItem()
        {
            if (funcaoEmExecucao)
                return;
            if (telaAtual == Modelos.Enums.TelaPDV.Principal)
                return;
            funcaoEmExecucao = true;

            if (Atend != null && (Atend.isDAV || Atend.DataFatura != null))
            {
                MessageBox.Show("Não é possível fazer alteração em\nDAV ou atendimento já faturado.\n\nUtilize o GENOMA ERP para este procedimento.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                funcaoEmExecucao = false;
                return;
            }

            frmDescAcre frm = new frmDescAcre();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            if (frm.Cancelado)
            {
                funcaoEmExecucao = false;
                return;
            }

            AcresDesc_VP = frm.TipoValor;
            AcresDesc_Valor = frm.Valor;
            AcresDesc_AD = frm.TipoOperacao;

            funcaoEmExecucao = false;
            txtProduto.Focus();
        }

        /// <summary>
        /// Spreads a discount or surcharge over the product lines of the open sale, as a fraction
        /// of the product total. A discount first checks minimum prices. The database does the
        /// storage, and the same amounts are recomputed here on the viewer lines so the screen
        /// matches.
        /// </summary>
        void DescontoGeral()
        {
            if (funcaoEmExecucao)
                return;
            funcaoEmExecucao = true;

            if (Atend == null)
            {
                funcaoEmExecucao = false;
                return;
            }

            if (!Validar())
            {
                funcaoEmExecucao = false;
                return;
            }

            // Product total from the viewer, used as the base when an amount is entered.
            decimal v = ControleListaItens.TotalProdutos;
            frmDescAcreGeral frm = new frmDescAcreGeral();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            // A cancelled dialog or a negative value leaves the sale unchanged.
            if (frm.Cancelado || frm.Valor < 0)
            {
                funcaoEmExecucao = false;
                return;
            }

            // An amount becomes a fraction of the product total: 10,00 on 200,00 gives 0,05. A
            // discount fraction above 1 is refused, and so is an amount when the sale has no
            // product to take it.
            decimal percentual = frm.Valor;
            if (frm.TipoValor == TipoValorPDV.Valor && v <= 0)
            {
                MessageBox.Show("Não há produtos para realizar este procedimento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                funcaoEmExecucao = false;
                return;
            }
            // With the percent type, the dialog value is used as the fraction as it comes.
            if (frm.TipoValor == TipoValorPDV.Valor)
                percentual = frm.Valor / v;

            if (frm.TipoOperacao == TipoOperacaoPDV.Desconto && percentual > 1)
            {
                MessageBox.Show("O desconto não pode ser maior\nou igual ao total da venda.", "Desconto inválido...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                funcaoEmExecucao = false;
                return;
            }

            if (frm.TipoOperacao == TipoOperacaoPDV.Desconto)
            {
                #region Desconto
                // The layer lists the product lines a fraction would push below their minimum. Any
                // line at zero or less blocks the discount. The rest needs a confirmation and a
                // permission.
                List<ItensValidarPrecoQuantidadePDV> itens = objAtend.AbaixoPrecoMinimo(Atend.idAtendimento, percentual, TipoItem.Produto);
                if (itens?.Count > 0)
                {
                    string msg = string.Join("\n", itens);

                    bool isZero = itens.Count(x => x.ValorVendaFinal <= 0) > 0;
                    if (isZero)
                    {
                        MessageBox.Show("Não é permitido item com valor menor ou igual a zero.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        funcaoEmExecucao = false;
                        return;
                    }

                    if (MessageBox.Show("Os seguintes itens ficarão com valor de venda\n" + $"abaixo do mínimo permitido, configurado no sistema:\n\n{msg}\n\n" + "Deseja continuar com o desconto mesmo assim?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        funcaoEmExecucao = false;
                        return;
                    }

                    if (!Permissao.Permitir("VEN_PRO_ABA_MIN_PER", true))
                    {
                        funcaoEmExecucao = false;
                        return;
                    }
                }

                //Calcular percentual, valor de desconto por item aqui...
                objAtend.AplicarDescontoGeral(Atend.idAtendimento, percentual, TipoItem.Produto, false, false, frm.TipoValor == TipoValorPDV.Valor ? frm.Valor : 0);
                // Each non-service line gets quantity × unit × fraction, rounded to 2, and any
                // surcharge it had is cleared.
                var lstTemp = ListItensVendaRapida.OrderBy(x => x.idAtendimentoItem).Select(x =>
                {
                    if (x.Tipo != (int)GENOMA.Modelos.API.TipoItemAPI.Servico)
                    {
                        x.AcrescimoTotal = 0;
                        x.DescontoTotal = Math.Round(x.Quantidade * x.ValorUnitario * percentual, 2);
                    }
                    return x;
                }).ToList();

                // Rounding can miss the typed amount. The difference goes to the first product
                // line. For example, 10,00 over three lines totalling 100,00 gives 3,33 three
                // times, 9,99, so the first line becomes 3,34.
                if (frm.TipoValor == TipoValorPDV.Valor)
                {
                    var ab = frm.Valor - lstTemp.Where(x => x.Tipo != (int)GENOMA.Modelos.API.TipoItemAPI.Servico).Sum(x => x.DescontoTotal);
                    lstTemp.Where(x => x.Tipo != (int)GENOMA.Modelos.API.TipoItemAPI.Servico).First().DescontoTotal += ab;
                }

                ControleListaItens.Clear();
                ControleListaItens.Add(lstTemp.ToList());

                ExibirTotais();
                #endregion
            }
            else
            {
                #region Acrescimo
                // A surcharge needs a permission before anything is stored.
                if (!Permissao.Permitir("APL_ACR_ITE_DUR_ATE", true))
                {
                    funcaoEmExecucao = false;
                    return;
                }

                objAtend.AplicarAcrescimoGeral(Atend.idAtendimento, percentual, TipoItem.Produto, false, false, frm.TipoValor == TipoValorPDV.Valor ? frm.Valor : 0);
                // Each non-service line gets quantity × unit × fraction, rounded to 2, and its
                // discount is cleared.
                var lstTemp = ListItensVendaRapida.OrderBy(x => x.idAtendimentoItem).Where(x => x.Tipo != (int)GENOMA.Modelos.Enums.TipoItem.Servico).Select(x =>
                {
                    if (x.Tipo != (int)GENOMA.Modelos.API.TipoItemAPI.Servico)
                    {
                        x.AcrescimoTotal = Math.Round(x.Quantidade * x.ValorUnitario * percentual, 2);
                        x.DescontoTotal = 0;
                    }
                    return x;
                }).ToList();

                // Same rounding correction as the discount: the first product line takes the
                // difference.
                if (frm.TipoValor == TipoValorPDV.Valor)
                {
                    var ab = frm.Valor - lstTemp.Where(x => x.Tipo != (int)GENOMA.Modelos.API.TipoItemAPI.Servico).Sum(x => x.AcrescimoTotal);
                    lstTemp.Where(x => x.Tipo != (int)GENOMA.Modelos.API.TipoItemAPI.Servico).First().AcrescimoTotal += ab;
                }

                ControleListaItens.Clear();
                ControleListaItens.Add(lstTemp.ToList());

                ExibirTotais();
                #endregion
            }

            // The viewer is not empty, so this call only refreshes totals and focus.
            CarregarItens();
            funcaoEmExecucao = false;
        }

        /// <summary>
        /// Cash withdrawal and deposit, on the idle screen only, against an open session that has
        /// been re-read and with a permission.
        /// </summary>
        void SangriaSuprimento()
        {
            if (funcaoEmExecucao)
                return;
            if (telaAtual == Modelos.Enums.TelaPDV.Secundaria)
                return;
            funcaoEmExecucao = true;

            // With no session, the opening loop runs, and it either opens one or ends the process.
            if (Caixa == null)
                AbrindoCaixa();
            else
            {
                Caixa = objCaixa.Exibir(Caixa.idCaixa);
                if (Caixa.Fechamento != null)
                {
                    Caixa = null;
                    MessageBox.Show("O Caixa está fechado.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    funcaoEmExecucao = false;
                    return;
                }
            }

            if (Caixa == null)
            {
                funcaoEmExecucao = false;
                return;
            }

            if (!Permissao.Permitir("REA_SAN_SUP_CAI", true))
            {
                funcaoEmExecucao = false;
                return;
            }

            new frmSangriaSuprimento(Caixa.idCaixa).ShowDialog();

            funcaoEmExecucao = false;
        }
        #endregion


        /// <summary>
        /// After the resend dialog, the pending count is read again so the icon hides once nothing
        /// is left.
        /// </summary>
        private void pbAlertaContingencia_Click(object sender, EventArgs e)
        {
            new frmReenviarContingencia().ShowDialog();
            VerContProc();
        }

        /// <summary>
        /// Imports a pre-sale by its number into the current sale, or into a new one when none is
        /// open. It refuses a missing pre-sale or one already linked to a sale, and asks before
        /// merging into an open sale. Returns true with Atend reloaded from the database.
        /// </summary>
        private bool CarregarPorNumero(long Numero)
        {
            PreVendas itemPV = objPV.ExibirPorNumero(Numero);

            if (itemPV == null || !(itemPV.idPreVenda > 0))
            {
                new frmMensagem("Importando pré-venda...", "Pré-venda inexistente!", true).ShowDialog();
                return false;
            }
            else
            {
                if (itemPV != null && itemPV.idAtendimento > 0)
                {
                    new frmMensagem("Importando pré-venda...", "Pré-venda no caixa\npara pagamento!", true).ShowDialog();
                    return false;
                }
                else
                {
                    if (Atend != null && Atend.idAtendimento > 0)
                    {
                        DialogResult dlgRes = new frmMensagem("Mesclando Pré-venda...", "Deseja mesclar a pré-venda em aberto?").ShowDialog();
                        if (dlgRes == DialogResult.No)
                            return false;
                    }

                    // Passing 0 as the sale id makes the layer create a new sale. It needs an open
                    // session for its id.
                    long idAtend = objPV.PreVendaToAtendimento(itemPV.idPreVenda, (Atend != null ? Atend.idAtendimento : 0), idContaCaixa, Caixa.idCaixa, false);
                    Atend = objAtend.Exibir(idAtend);
                    // Marks the sale as coming from a pre-sale, so F12 next offers to merge
                    // another one.
                    isPreVenda = true;
                    return true;
                }

            }
        }

        /// <summary>
        /// Abre o atendimento desejado.
        /// </summary>
        void Abrir()
        {
            if (funcaoEmExecucao)
                return;

            funcaoEmExecucao = true;
            // List dialogs are 200 px smaller than the form, or 20 px smaller when either side is
            // at the base size: 1024×768 gives 824×568, and 800×600 gives 780×580.
            Size size = new Size(this.Width - 200, this.Height - 200);
            if (this.Width == 800 || this.Height == 600)
                size = new Size(this.Width - 20, this.Height - 20);

            // While a pre-sale sale is open, F12 merges another pre-sale and reloads the lines.
            if (Atend != null && isPreVenda)
            {
                frmAbrirPreVenda frm = new frmAbrirPreVenda(size);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();

                if (frm.idPVSelecionada <= 0 || !(frm.NumeroSelecionado > 0))
                {
                    funcaoEmExecucao = false;
                    return;
                }

                if (CarregarPorNumero(frm.NumeroSelecionado))
                    CarregarItens(false, Atend.Itens);
                funcaoEmExecucao = false;
                return;
            }

            // On the sale screen, without a pre-sale, F12 does nothing.
            if (telaAtual == Modelos.Enums.TelaPDV.Secundaria)
            {
                funcaoEmExecucao = false;
                return;
            }

            if (Caixa == null)
                AbrindoCaixa();
            else
            {
                Caixa = objCaixa.Exibir(Caixa.idCaixa);
                if (Caixa.Fechamento != null)
                {
                    Caixa = null;
                    MessageBox.Show("O Caixa está fechado.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    funcaoEmExecucao = false;
                    return;
                }
            }

            if (Caixa == null)
            {
                funcaoEmExecucao = false;
                return;
            }

            // A sale still held on the idle screen must be ended first.
            if (Atend != null)
            {
                MessageBox.Show("É necessário fechar o atendimento atualmente aberto.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                funcaoEmExecucao = false;
                return;
            }

            if (!Permissao.Permitir("ALT_ATE", true))
            {
                funcaoEmExecucao = false;
                return;
            }

            #region Abrir
            frmSelTipoAtend frmSelTipo = new frmSelTipoAtend(isPreVenda);
            frmSelTipo.ShowInTaskbar = false;
            frmSelTipo.ShowDialog();

            if (frmSelTipo.cancelado)
            {
                funcaoEmExecucao = false;
                return;
            }

            #region Atendimento
            // Invoiced sales and DAVs share the same list, told apart by its first argument. With
            // ConfItens and collected items, cancelling the confirmation stops the opening and
            // leaves no sale on screen.
            if (frmSelTipo.seltipo == SelTipoAtend.Faturado)
            {
                frmAbrirAtendimentos frm = new frmAbrirAtendimentos(true, size);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();

                if ((frm.AtendSelecionado?.idAtendimento ?? 0) == 0)
                {
                    funcaoEmExecucao = false;
                    return;
                }

                Atend = frm.AtendSelecionado;

                if (Config.ConfItens && objAtend.ItensComRetirada(EntregaTipo.RetiradaImediata, Atend.idAtendimento))
                {
                    frmAtendimentosConfItens frmAtend = new frmAtendimentosConfItens(Atend.idAtendimento, false);
                    frmAtend.ShowDialog();

                    if (frmAtend.Cancelado)
                    {
                        Atend = null;
                        funcaoEmExecucao = false;
                        return;
                    }
                }
            }
            #endregion

            #region DAV
            else if (frmSelTipo.seltipo == SelTipoAtend.DAV)
            {
                frmAbrirAtendimentos frm = new frmAbrirAtendimentos(false, size);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();

                if ((frm.AtendSelecionado?.idAtendimento ?? 0) == 0)
                {
                    funcaoEmExecucao = false;
                    return;
                }

                Atend = frm.AtendSelecionado;

                if (Config.ConfItens && objAtend.ItensComRetirada(EntregaTipo.RetiradaImediata, Atend.idAtendimento))
                {
                    frmAtendimentosConfItens frmAtend = new frmAtendimentosConfItens(Atend.idAtendimento, false);
                    frmAtend.ShowDialog();

                    if (frmAtend.Cancelado)
                    {
                        Atend = null;
                        funcaoEmExecucao = false;
                        return;
                    }
                }
            }
            #endregion

            #region Cartão
            else if (frmSelTipo.seltipo == SelTipoAtend.PreVenda)
            {
                // A card number typed in the type dialog goes straight to the import. Without one,
                // the pre-sale list opens.
                if (frmSelTipo.numCartao > 0)
                {
                    if (!CarregarPorNumero(frmSelTipo.numCartao))
                    {
                        funcaoEmExecucao = false;
                        return;
                    }
                }
                else
                {
                    frmAbrirPreVenda frm = new frmAbrirPreVenda(size);
                    frm.ShowInTaskbar = false;
                    frm.ShowDialog();

                    if (frm.idPVSelecionada <= 0 || !(frm.NumeroSelecionado > 0))
                    {
                        funcaoEmExecucao = false;
                        return;
                    }
                    if (CarregarPorNumero(frm.NumeroSelecionado) == false)
                    {
                        funcaoEmExecucao = false;
                        return;
                    }
                }
            }
            #endregion

            #region Registrar Pré-venda
            // The pre-sale screen with F11, which closes it with the pre-sale made; without one
            // nothing is imported.
            else if (frmSelTipo.seltipo == SelTipoAtend.TelaPreVenda)
            {
                GENOMA.UserPreVenda.frmPreVenda frm = new GENOMA.UserPreVenda.frmPreVenda(true);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();

                if (frm.PreVenda == null || CarregarPorNumero(frm.PreVenda.Numero) == false)
                {
                    funcaoEmExecucao = false;
                    return;
                }
            }
            #endregion
            // The customer comes from the opened sale. A missing or invalid CPF/CNPJ can be typed
            // in now and is stored on the sale. Cancelling keeps the invalid value.
            pessoa = Atend.Pessoa;
            endereco = Atend.Endereco;
            CPFCNPJ = pessoa.CPFCNPJ;

            if (!Verificar.isCPFCNPJ(CPFCNPJ, false))
            {
                frmSolicitaCPFCNPJ frm = new frmSolicitaCPFCNPJ(Config.CFBloqueiaPJ);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();

                if (!frm.cancelado)
                {
                    Atend.CPFCNPJ = CPFCNPJ = frm.CPFCNPJ;
                    objAtend.AlterarCPFCNPJ(Atend.idAtendimento, CPFCNPJ);
                }
            }

            #region Verifica Atendimento Parcial
            // With partial entry turned on, a sale whose entry is not finished cannot be closed
            // here and is dropped from the screen.
            if (Config.AtendParcial && !Atend.Finalizado)
            {
                MessageBox.Show("A digitação do atendimento ainda não foi finalizada, portanto, o mesmo não poderá ser concluído.", "Digitação não finalizada...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Atend = null;
                funcaoEmExecucao = false;
                return;
            }
            #endregion

            #region Analisar Classe
            // The layer decides whether this sale may become an NFC-e. A refusal drops it from the
            // screen.
            if (!BLLGeral.AnalisarUsoNFCe(Atend))
            {
                Atend = null;
                funcaoEmExecucao = false;
                return;
            }
            #endregion

            // The new viewer is empty, so the CarregarItens call below lists the sale's stored
            // items.
            ConfigTela(Modelos.Enums.TelaPDV.Secundaria);
            lblNumAtend.Text = Atend.idAtendimento.ToString();

            if (Atend.isDAV)
            {
                lblDAV.Text = $"DAV: {Atend.DAV}";
                lblDAV.Visible = true;
            }

            CarregarItens();
            #endregion

            funcaoEmExecucao = false;
        }

        #region Sair
        /// <summary>
        /// Escape leaves a sale or the program. A sale with a zero total is dropped without asking,
        /// and one with a total asks first. Dropping it deletes it in the database when it is
        /// unfinished and not a DAV. On the idle screen it asks before closing the form.
        /// </summary>
        void Sair()
        {
            if (telaAtual != Modelos.Enums.TelaPDV.Principal)
            {
                #region Sair venda
                if (lblTotalFinal.Valor == 0)
                {
                    Limpar(true);
                    ConfigTela(Modelos.Enums.TelaPDV.Principal);
                }
                else
                {
                    #region Frm Aviso
                    DialogResult rs = new frmMensagem("Desistindo...", "Deseja desistir desta venda?").ShowDialog();
                    if (rs == DialogResult.Yes)
                    {
                        Limpar(true);
                        ConfigTela(Modelos.Enums.TelaPDV.Principal);
                    }
                    #endregion
                }
                #endregion
            }
            else
            {
                #region Fechar tela livre
                //Tentar finalizar o programa
                DialogResult rs = new frmMensagem().ShowDialog();

                if (rs == DialogResult.Yes)
                    Close();
                #endregion
            }
        }
        #endregion
        #region Formulario
        #region Avisos
        /// <summary>
        /// Notice dialog currently open, kept only while it is shown.
        /// </summary>
        private frmAviso frmaviso = null;

        /// <summary>
        /// Win32 import that brings a window to the front, given its handle as an int.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int SetForegroundWindow(int hWnd);
        /// <summary>
        /// Shows a pending notice, if the layer returns one, for the current user, brought to the
        /// front first.
        /// </summary>
        private void VerificarAviso()
        {
            var resp = BLL.BLLAvisos.Aviso();
            if (resp != null)
            {
                frmaviso = new frmAviso(Util.UsuarioAtual.Nome, resp);
                SetForegroundWindow(frmaviso.Handle.ToInt32());
                frmaviso.ShowDialog();
                frmaviso = null;
            }
        }
        #endregion
        /// <summary>
        /// After the form appears: refreshes the contingency alert, checks the licence with the
        /// status given to the constructor, and shows any notice.
        /// </summary>
        private void frmNFCe_Shown(object sender, EventArgs e)
        {
            VerContProc();
            #region Checar Licença...
            VerificarLicencaUso(false);
            #endregion
            VerificarAviso();
        }
        #endregion

        /// <summary>
        /// Double-clicking the version label copies the program's startup folder to the clipboard.
        /// </summary>
        private void lblVersao_DoubleClick(object sender, EventArgs e) => Clipboard.SetDataObject(Application.StartupPath);
    }
}

/*
 * Dialog for negotiating the price of one atendimento's items: it loads the atendimento, changes
 * its items' unit prices, discounts and surcharges, shows the totals and a cost and margin
 * breakdown, and saves every item when confirmed. "Opção 1" (Calcular) applies a percentage or an
 * amount to all items, products only or services only, either by changing ValorUnitario or by
 * setting DescontoTotal/AcrescimoTotal. "Opção 2" (Aplicar2) spreads a typed subtotal, discount
 * and surcharge over the items in proportion. Each change handler first replaces atend through
 * CarregarAtend, then calculates, then redraws through ExibirDados. The public ok flag is set only
 * after btOk_Click has saved the items.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using Auxiliar;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimento2Negociacao : Form
    {
        /// <summary>
        /// Business object used both to load the atendimento (Exibir) and to save each item
        /// (AlterarItem).
        /// </summary>
        BLLAtendimentos objA = new BLLAtendimentos();
        /// <summary>
        /// Starts as an empty instance, so handlers that read atend.idAtendimento have an object
        /// even when the constructor's id is zero or negative and nothing is loaded.
        /// </summary>
        Atendimentos atend = new Atendimentos();
        /// <summary>
        /// Whether cost, commission, tax and profit lines are shown. Once it becomes true nothing
        /// here sets it back to false, so ExibirDados stops asking Permissao for the rest of the
        /// dialog.
        /// </summary>
        bool visualizar = false;

        /// <summary>
        /// Becomes true only after the items have been saved in btOk_Click; closing by Sair or
        /// Escape leaves it false.
        /// </summary>
        public bool ok = false;

        public frmAtendimento2Negociacao(long _idAtendimento)
        {
            InitializeComponent();

            // Load before ExibirDados, which reads atend.Itens and atend.idClasse.
            CarregarAtend(_idAtendimento);

            ExibirDados();

            // Setting these indexes after loading fires the SelectedIndexChanged handlers wired in
            // the designer, and each one reloads, recalculates and redraws with the loaded
            // atendimento's id. Index 1 of cboAplicar is "Desconto", 0 of cboEm is "Produtos e
            // serviços" and 0 of cboTipo is "Percentual".
            cboAplicar.SelectedIndex = 1;
            cboEm.SelectedIndex = 0;
            cboTipo.SelectedIndex = 0;
        }

        private void CarregarAtend(long id)
        {
            // Non-positive ids leave atend as it is, including the empty instance from the field
            // initializer.
            if (id <= 0)
                return;

            // atend is replaced by the object Exibir returns, so the calculation that follows
            // works on that object and not on the one the previous calculation changed.
            atend = objA.Exibir(id);
            // panel1 holds both option groups, so when the atendimento has an invoice date or a
            // closing, or when partial atendimentos are configured and it is finished, the user
            // can see the figures but cannot change them or reach the Aplicar buttons that enable
            // Ok.
            panel1.Enabled = atend.DataFatura == null && atend.Fechamento == null && (!Config.AtendParcial || !atend.Finalizado);
        }

        /// <summary>
        /// Applies the Opção 1 settings to every item in memory; nothing is saved here. cboAplicar
        /// picks surcharge (0) or discount (1), cboEm picks which items (0 all, 1 Tipo other than
        /// 9, 2 Tipo 9), cboTipo picks percentage (0) or amount (1), and the radio buttons pick
        /// between changing ValorUnitario and setting the item's total discount or surcharge.
        /// </summary>
        private void Calcular()
        {
            // Only the percentage type is limited: a value of 100 or more shows an error, puts
            // focus back on the box and leaves every item untouched.
            if (cboTipo.SelectedIndex == 0 && txtValor.Valor >= 100)
            {
                MessageBox.Show("Percentual inválido.\n\nInforme um percentual menor que 100%.", "Percentual inválido...", MessageBoxButtons.OK, MessageBoxIcon.Error);

                txtValor.Focus();
            }
            else
            {
                foreach (AtendimentosItens i in atend.Itens)
                {
                    if (cboAplicar.SelectedIndex == 0) //ACRÉSCIMO
                    {
                        if (cboEm.SelectedIndex == 0) //PRODUTOS E SERVIÇOS
                        {
                            if (cboTipo.SelectedIndex == 0) //PERCENTUAL
                            {
                                if (optSubtotal.Checked)
                                {
                                    // Percentage folded into the price: with ValorPercentual 0.1
                                    // and ValorUnitario 50, the unit price becomes 55.
                                    i.ValorUnitario = i.ValorUnitario + (i.ValorUnitario * txtValor.ValorPercentual);
                                }
                                else if (optZerar.Checked)
                                {
                                    // Items of Tipo 9 get a separate surcharge only when
                                    // Config.AtendDescServ is on; otherwise their unit price is
                                    // raised instead. The discount is cleared in both cases
                                    // because this mode keeps only one of the two.
                                    if (i.Tipo != 9 || Config.AtendDescServ)
                                        i.AcrescimoTotal = (i.ValorUnitario * txtValor.ValorPercentual) * i.Quantidade;
                                    else
                                        i.ValorUnitario = i.ValorUnitario + (i.ValorUnitario * txtValor.ValorPercentual);

                                    i.DescontoTotal = 0;
                                }
                            }
                            else if (cboTipo.SelectedIndex == 1) //VALOR
                            {
                                // An amount becomes a ratio of the whole atendimento's Subtotal,
                                // and every price is scaled by that same ratio: 20 over a subtotal
                                // of 200 gives p 0.1.
                                decimal p = txtValor.Valor / atend.Subtotal;

                                if (optSubtotal.Checked)
                                {
                                    i.ValorUnitario = i.ValorUnitario + (i.ValorUnitario * p);
                                }
                                else if (optZerar.Checked)
                                {
                                    if (i.Tipo != 9 || Config.AtendDescServ)
                                        i.AcrescimoTotal = (i.ValorUnitario * p) * i.Quantidade;
                                    else
                                        i.ValorUnitario = i.ValorUnitario + (i.ValorUnitario * p);

                                    i.DescontoTotal = 0;
                                }
                            }
                        }
                        else if (cboEm.SelectedIndex == 1) //PRODUTOS
                        {
                            // Items of Tipo 9 are skipped in this branch, so only the other items
                            // change.
                            if (i.Tipo != 9) //produtos
                            {
                                if (cboTipo.SelectedIndex == 0) //PERCENTUAL
                                {
                                    if (optSubtotal.Checked)
                                    {
                                        i.ValorUnitario = i.ValorUnitario + (i.ValorUnitario * txtValor.ValorPercentual);
                                    }
                                    else if (optZerar.Checked)
                                    {
                                        i.AcrescimoTotal = (i.ValorUnitario * txtValor.ValorPercentual) * i.Quantidade;
                                        i.DescontoTotal = 0;
                                    }
                                }
                                else if (cboTipo.SelectedIndex == 1) //VALOR
                                {
                                    // Here the ratio is taken over TotalP instead of the whole
                                    // subtotal, since only those items receive the amount.
                                    decimal p = txtValor.Valor / atend.TotalP;

                                    if (optSubtotal.Checked)
                                    {
                                        i.ValorUnitario = i.ValorUnitario + (i.ValorUnitario * p);
                                    }
                                    else if (optZerar.Checked)
                                    {
                                        i.AcrescimoTotal = (i.ValorUnitario * p) * i.Quantidade;
                                        i.DescontoTotal = 0;
                                    }
                                }
                            }
                        }
                        else if (cboEm.SelectedIndex == 2) //SERVIÇOS
                        {
                            // Only Tipo 9 items change in this branch, and the ratio for an amount
                            // uses TotalS.
                            if (i.Tipo == 9) //serviços
                            {
                                if (cboTipo.SelectedIndex == 0) //PERCENTUAL
                                {
                                    if (optSubtotal.Checked)
                                    {
                                        i.ValorUnitario = i.ValorUnitario + (i.ValorUnitario * txtValor.ValorPercentual);
                                    }
                                    else if (Config.AtendDescServ)
                                    {
                                        i.AcrescimoTotal = (i.ValorUnitario * txtValor.ValorPercentual) * i.Quantidade;
                                        i.DescontoTotal = 0;
                                    }
                                }
                                else if (cboTipo.SelectedIndex == 1) //VALOR
                                {
                                    decimal p = txtValor.Valor / atend.TotalS;

                                    if (optSubtotal.Checked)
                                    {
                                        i.ValorUnitario = i.ValorUnitario + (i.ValorUnitario * p);
                                    }
                                    else if (Config.AtendDescServ)
                                    {
                                        i.AcrescimoTotal = (i.ValorUnitario * p) * i.Quantidade;
                                        i.DescontoTotal = 0;
                                    }
                                }
                            }
                        }
                    }
                    else if (cboAplicar.SelectedIndex == 1) //DESCONTO
                    {
                        // Mirror of the surcharge block: prices go down instead of up, and the
                        // Zerar mode sets DescontoTotal while clearing AcrescimoTotal.
                        if (cboEm.SelectedIndex == 0) //PRODUTOS E SERVIÇOS
                        {
                            if (cboTipo.SelectedIndex == 0) //PERCENTUAL
                            {
                                if (optSubtotal.Checked)
                                {
                                    // With ValorPercentual 0.1 and ValorUnitario 50, the unit
                                    // price becomes 45.
                                    i.ValorUnitario = i.ValorUnitario - (i.ValorUnitario * txtValor.ValorPercentual);
                                }
                                else if (optZerar.Checked)
                                {
                                    // As with surcharges, Tipo 9 items get a separate discount
                                    // only when Config.AtendDescServ is on; otherwise the discount
                                    // lowers their unit price.
                                    if (i.Tipo != 9 || Config.AtendDescServ)
                                        i.DescontoTotal = (i.ValorUnitario * txtValor.ValorPercentual) * i.Quantidade;
                                    else
                                        i.ValorUnitario = i.ValorUnitario - (i.ValorUnitario * txtValor.ValorPercentual);

                                    i.AcrescimoTotal = 0;
                                }
                            }
                            else if (cboTipo.SelectedIndex == 1) //VALOR
                            {
                                decimal p = txtValor.Valor / atend.Subtotal;

                                if (optSubtotal.Checked)
                                {
                                    i.ValorUnitario = i.ValorUnitario - (i.ValorUnitario * p);
                                }
                                else if (optZerar.Checked)
                                {
                                    if (i.Tipo != 9 || Config.AtendDescServ)
                                        i.DescontoTotal = (i.ValorUnitario * p) * i.Quantidade;
                                    else
                                        i.ValorUnitario = i.ValorUnitario - (i.ValorUnitario * p);

                                    i.AcrescimoTotal = 0;
                                }
                            }
                        }
                        else if (cboEm.SelectedIndex == 1) //PRODUTOS
                        {
                            if (i.Tipo != 9) //produtos
                            {
                                if (cboTipo.SelectedIndex == 0) //PERCENTUAL
                                {
                                    if (optSubtotal.Checked)
                                    {
                                        i.ValorUnitario = i.ValorUnitario - (i.ValorUnitario * txtValor.ValorPercentual);
                                    }
                                    else if (optZerar.Checked)
                                    {
                                        i.DescontoTotal = (i.ValorUnitario * txtValor.ValorPercentual) * i.Quantidade;
                                        i.AcrescimoTotal = 0;
                                    }
                                }
                                else if (cboTipo.SelectedIndex == 1) //VALOR
                                {
                                    decimal p = txtValor.Valor / atend.TotalP;

                                    if (optSubtotal.Checked)
                                    {
                                        i.ValorUnitario = i.ValorUnitario - (i.ValorUnitario * p);
                                    }
                                    else if (optZerar.Checked)
                                    {
                                        i.DescontoTotal = (i.ValorUnitario * p) * i.Quantidade;
                                        i.AcrescimoTotal = 0;
                                    }
                                }
                            }
                        }
                        else if (cboEm.SelectedIndex == 2) //SERVIÇOS
                        {
                            if (i.Tipo == 9) //serviços
                            {
                                if (cboTipo.SelectedIndex == 0) //PERCENTUAL
                                {
                                    if (optSubtotal.Checked)
                                    {
                                        i.ValorUnitario = i.ValorUnitario - (i.ValorUnitario * txtValor.ValorPercentual);
                                    }
                                    else if (Config.AtendDescServ)
                                    {
                                        i.DescontoTotal = (i.ValorUnitario * txtValor.ValorPercentual) * i.Quantidade;
                                        i.AcrescimoTotal = 0;
                                    }
                                }
                                else if (cboTipo.SelectedIndex == 1) //VALOR
                                {
                                    decimal p = txtValor.Valor / atend.TotalS;

                                    if (optSubtotal.Checked)
                                    {
                                        i.ValorUnitario = i.ValorUnitario - (i.ValorUnitario * p);
                                    }
                                    else if (Config.AtendDescServ)
                                    {
                                        i.DescontoTotal = (i.ValorUnitario * p) * i.Quantidade;
                                        i.AcrescimoTotal = 0;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes and shows everything from the items currently in atend: the four Opção 2
        /// boxes and the Análise list with totals, cost, commissions, taxes, profit, markup and
        /// margin. Lines below the total are replaced by "(restrito)" unless visualizar is true.
        /// </summary>
        private void ExibirDados()
        {
            // Goals for the current month, measured by the server's date. Indicator 2 rows for the
            // atendimento's class, or with no class, are taken, and the first one found sets the
            // threshold; ValorMeta 40 gives 0.40. With no row the threshold stays 0, so only
            // negative markup or margin turns red.
            DataTable tMetas = new BLLMetas().Painel(DetalharData.PrimeiroDia(BLLGeral.DataHoraServidor), DetalharData.UltimoDia(BLLGeral.DataHoraServidor));
            DataRow[] rows = tMetas.Select(String.Format("idIndicador = 2 and (idClasse = {0} or idClasse is null)", atend.idClasse));
            Decimal mgContribuicao = 0.0M;
            if (rows.Length > 0)
                mgContribuicao = (Convert.ToDecimal(rows[0]["ValorMeta"]) / 100);

            if (atend == null || atend.Itens == null)
                return;

            // The false argument is passed on the automatic check here, while btCadeado_Click
            // passes true when the user asks for access.
            if (!visualizar)
                visualizar = Permissao.Permitir("VIS_ANA_NEG_ATE", false);

            btCadeado.Visible = !visualizar;

            lvAnalise.Items.Clear();

            decimal valSubtotal = 0;
            decimal valDescontoS = 0;
            decimal valAcrescimoS = 0;
            decimal valTotP = 0;
            decimal valTotS = 0;

            decimal valCustoItens = 0;
            decimal valSubtotal2 = 0;
            decimal valDescontoI = 0;
            decimal valAcrescimoI = 0;
            decimal valComissoes = 0;
            decimal valSimplesP = 0;
            decimal valSimplesS = 0;
            decimal valIcms = 0;
            decimal valIss = 0;
            decimal valPis = 0;
            decimal valCofins = 0;
            decimal valIRPJ = 0;
            decimal valCSLL = 0;
            decimal total = 0;
            decimal cLiquido = 0;
            decimal custo_total = 0;
            decimal margem = 0;
            decimal impostos = 0;

            foreach (AtendimentosItens i in atend.Itens)
            {
                // With TipoCustoNegociacao "M" the average cost is used, otherwise the plain cost.
                // A closed or invoiced atendimento uses the cost stored on the item; an open one
                // uses the linked item's current cost, or 0 when no item is linked.
                if(Config.TipoCustoNegociacao=="M")
                {
                    if (atend.Fechamento != null || atend.DataFatura != null)
                        valCustoItens += i.CustoMedio * i.Quantidade;
                    else
                        valCustoItens += (i.Item?.CustoMedio ?? 0) * i.Quantidade;
                }
                else
                {
                    if (atend.Fechamento != null || atend.DataFatura != null)
                        valCustoItens += i.Custo * i.Quantidade;
                    else
                        valCustoItens += (i.Item?.Custo ?? 0) * i.Quantidade;
                }

                // These sums, built from each item's Subtotal, feed the Opção 2 boxes. The
                // separate sums below, built from ValorUnitario times Quantidade, feed the Análise
                // list.
                valSubtotal += i.Subtotal;
                valDescontoS += i.DescontoTotal;
                valAcrescimoS += i.AcrescimoTotal;

                // TotP and TotS split the subtotal into items of Tipo other than 9 and Tipo 9,
                // which is why Calcular divides by atend.TotalP and atend.TotalS.
                if (i.Tipo != 9)
                    valTotP += i.Subtotal;
                else
                    valTotS += i.Subtotal;

                valSubtotal2 += (i.ValorUnitario * i.Quantidade);
                valDescontoI += i.DescontoTotal;
                valAcrescimoI += i.AcrescimoTotal;
                total += (i.ValorUnitario * i.Quantidade) - i.DescontoTotal + i.AcrescimoTotal;

                // Commission is the two item rates added together, taken as a percentage of
                // ValorUnitarioReal times quantity: rates 3 and 2 on 100 give 5.
                valComissoes += (((i.Item?.Comissao_a ?? 0) + (i.Item?.Comissao_t ?? 0)) * i.ValorUnitarioReal * i.Quantidade) / 100;

                // For a Simples Nacional emitter a single rate is used, one for Tipo 9 items and
                // another for the rest. Otherwise each item's ICMS, ISS, PIS and COFINS rates are
                // used, plus the emitter's IRPJ and CSLL rates; all are percentages of
                // ValorUnitarioReal times quantity.
                if (EmitentePadrao.Simples)
                {
                    if (i.Tipo != 9)
                        valSimplesP += (i.ValorUnitarioReal * i.Quantidade) * EmitentePadrao.SimplesNacional.SIMPLES / 100;
                    else
                        valSimplesS += (i.ValorUnitarioReal * i.Quantidade) * EmitentePadrao.SimplesNacional.SIMPLES_SERVICO / 100;
                }
                else
                {
                    valIcms += ((i.Item?.ALIQT_ICMS ?? 0) * i.ValorUnitarioReal * i.Quantidade) / 100;
                    valIss += ((i.Item?.ALIQT_ISS ?? 0) * i.ValorUnitarioReal * i.Quantidade) / 100;
                    valPis += ((i.Item?.PAliquotaPIS ?? 0) * i.ValorUnitarioReal * i.Quantidade) / 100;
                    valCofins += ((i.Item?.PAliquotaCOFINS ?? 0) * i.ValorUnitarioReal * i.Quantidade) / 100;
                    valIRPJ += (EmitentePadrao.SimplesNacional.IRPJ * i.ValorUnitarioReal * i.Quantidade) / 100;
                    valCSLL += (EmitentePadrao.SimplesNacional.CSLL * i.ValorUnitarioReal * i.Quantidade) / 100;
                }
            }

            // The four boxes share CalcularValores_TextChanged, so each assignment also triggers a
            // recomputation of txtTotal; the last line writes the final total explicitly.
            txtSubtotal.Text = valSubtotal.ToString("N2");
            txtDesconto.Text = valDescontoS.ToString("N2");
            txtAcrescimo.Text = valAcrescimoS.ToString("N2");
            txtTotal.Text = (valSubtotal - valDescontoS + valAcrescimoS).ToString("N2");

            impostos = valIcms + valIss + valPis + valCofins + valIRPJ + valCSLL + valSimplesP + valSimplesS;

            // Worked example: total 1000, item cost 500, taxes 100 and commissions 50 give a net
            // of 350. Markup is 350 / 650, about 53.85%, and margin is 350 / 1000 = 35%, which is
            // shown in red against a 40% goal.
            cLiquido = total - valCustoItens - impostos - valComissoes;

            // With no cost, tax or commission, markup is set to 100, which the P2 format shows as
            // 10,000%.
            if ((valCustoItens + valComissoes + impostos) > 0)
                custo_total=(cLiquido/(valCustoItens + valComissoes + impostos));
            else
                custo_total = 100;

            // When the total is zero or negative, margin stays 0.
            if (total > 0)
                margem = (cLiquido / total);

            ListViewItem i1 = new ListViewItem();
            i1.Text = "Produtos:";
            i1.SubItems.Add(valTotP.ToString("N2"));
            lvAnalise.Items.Add(i1);

            i1 = new ListViewItem();
            i1.Text = "Serviços:";
            i1.SubItems.Add(valTotS.ToString("N2"));
            lvAnalise.Items.Add(i1);

            i1 = new ListViewItem();
            i1.Text = "Subtotal:";
            i1.SubItems.Add(valSubtotal2.ToString("N2"));
            i1.Font = new System.Drawing.Font(lvAnalise.Font.FontFamily.Name, lvAnalise.Font.Size, System.Drawing.FontStyle.Bold);
            lvAnalise.Items.Add(i1);

            i1 = new ListViewItem();
            i1.Text = "Descontos:";
            i1.SubItems.Add(valDescontoI.ToString("N2"));
            lvAnalise.Items.Add(i1);

            i1 = new ListViewItem();
            i1.Text = "Acréscimos:";
            i1.SubItems.Add(valAcrescimoI.ToString("N2"));
            lvAnalise.Items.Add(i1);

            i1 = new ListViewItem();
            i1.Text = "Total:";
            i1.SubItems.Add(total.ToString("N2"));
            i1.Font = new System.Drawing.Font(lvAnalise.Font.FontFamily.Name, lvAnalise.Font.Size, System.Drawing.FontStyle.Bold);
            lvAnalise.Items.Add(i1);

            i1 = new ListViewItem();
            i1.Text = "Custo dos itens:";
            i1.SubItems.Add(!visualizar ? "(restrito)" : valCustoItens.ToString("N2"));
            lvAnalise.Items.Add(i1);

            i1 = new ListViewItem();
            i1.Text = "Comissões:";
            i1.SubItems.Add(!visualizar ? "(restrito)" : valComissoes.ToString("N2"));
            lvAnalise.Items.Add(i1);

            // A Simples emitter gets two tax lines labelled with their rates; otherwise all taxes
            // appear as one line.
            if (EmitentePadrao.Simples)
            {
                i1 = new ListViewItem();
                i1.Text = String.Format("Imposto SN Produtos: {0}%", EmitentePadrao.SimplesNacional.SIMPLES.ToString("N2"));
                i1.SubItems.Add(!visualizar ? "(restrito)" : valSimplesP.ToString("N2"));
                lvAnalise.Items.Add(i1);

                i1 = new ListViewItem();
                i1.Text = String.Format("Imposto SN Serviços: {0}%", EmitentePadrao.SimplesNacional.SIMPLES_SERVICO.ToString("N2"));
                i1.SubItems.Add(!visualizar ? "(restrito)" : valSimplesS.ToString("N2"));
                lvAnalise.Items.Add(i1);
            }
            else
            {
                i1 = new ListViewItem();
                i1.Text = "Impostos:";
                i1.SubItems.Add(!visualizar ? "(restrito)" : impostos.ToString("N2"));
                lvAnalise.Items.Add(i1);
            }

            i1 = new ListViewItem();
            i1.Text = "Custo total:";
            i1.SubItems.Add(!visualizar ? "(restrito)" : (valCustoItens + valComissoes + impostos).ToString("N2"));
            i1.Font = new System.Drawing.Font(lvAnalise.Font.FontFamily.Name, lvAnalise.Font.Size, System.Drawing.FontStyle.Bold);
            lvAnalise.Items.Add(i1);

            i1 = new ListViewItem();
            i1.Text = "Lucro bruto:";
            i1.SubItems.Add(!visualizar ? "(restrito)" : cLiquido.ToString("N2"));
            i1.Font = new System.Drawing.Font(lvAnalise.Font.FontFamily.Name, lvAnalise.Font.Size, System.Drawing.FontStyle.Bold);
            lvAnalise.Items.Add(i1);

            i1 = new ListViewItem();
            i1.Text = "Markup:";
            i1.SubItems.Add(!visualizar ? "(restrito)" : custo_total.ToString("P2"));
            // Markup is compared with the same contribution-margin goal as the margin line below.
            i1.ForeColor = custo_total < mgContribuicao ? System.Drawing.Color.Red : System.Drawing.Color.Black;
            lvAnalise.Items.Add(i1);

            i1 = new ListViewItem();
            i1.Text = "Margem de contribuição:";
            i1.SubItems.Add(!visualizar ? "(restrito)" : margem.ToString("P2"));
            i1.ForeColor = margem < mgContribuicao ? System.Drawing.Color.Red : System.Drawing.Color.Black;
            lvAnalise.Items.Add(i1);

            // Returns focus to the Opção 1 value box after every redraw.
            txtValor.Focus();
        }

        private void btSair_Click(object sender, EventArgs e)
        {
            // Closes without saving; ok stays false.
            Close();
        }

        private void frmAtendimento2Negociacao_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        /// <summary>
        /// Swaps the wording of both radio buttons between discount and surcharge, then
        /// recalculates from a fresh load. The order of the two Replace calls matters: "Destacar
        /// desconto (zerando acréscimos)" becomes "Destacar acréscimo (zerando acréscimos)" and
        /// then "Destacar acréscimo (zerando descontos)". Going back, "acréscimo" matches inside
        /// "acréscimos" too, so the second Replace is what restores the plural; the constructor's
        /// first selection of index 1 round-trips the original text this way.
        /// </summary>
        private void cboAplicar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboAplicar.SelectedIndex == 0)
            {
                optSubtotal.Text = optSubtotal.Text.Replace("desconto", "acréscimo");
                optZerar.Text = optZerar.Text.Replace("desconto", "acréscimo").Replace("acréscimos", "descontos");
            }
            else
            {
                optSubtotal.Text = optSubtotal.Text.Replace("acréscimo", "desconto");
                optZerar.Text = optZerar.Text.Replace("acréscimo", "desconto").Replace("descontos", "acréscimos");
            }

            // Reloading before Calcular means each recalculation starts from the loaded
            // atendimento and not from the previous one's results.
            CarregarAtend(atend.idAtendimento);

            Calcular();

            ExibirDados();
        }

        /// <summary>
        /// Switches the value box between percentage and amount and resets it to zero, so the
        /// recalculation that follows runs with a value of 0 in the new mode.
        /// </summary>
        private void cboTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTipo.SelectedIndex == 0)
            {
                lblValor.Text = "Percentual:";
                txtValor.Porcentagem = true;
                txtValor.Text = "0,00%";
            }
            else
            {
                lblValor.Text = "Valor:";
                txtValor.Porcentagem = false;
                txtValor.Text = "0,00";
            }

            CarregarAtend(atend.idAtendimento);

            Calcular();

            ExibirDados();
        }

        private void cboEm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Services-only forces the price-changing mode and disables the Zerar option, whose
            // wording names the opposite kind of adjustment.
            if (cboEm.SelectedIndex == 2)
            {
                optSubtotal.Checked = true;
                optZerar.Enabled = optZerar.Checked = false;
            }
            else
                optZerar.Enabled = true;

            CarregarAtend(atend.idAtendimento);

            Calcular();

            ExibirDados();
        }

        /// <summary>
        /// Raised both when optSubtotal is checked and when it is unchecked, so choosing optZerar,
        /// its only sibling radio button in the group, also runs a recalculation.
        /// </summary>
        private void optSubtotal_CheckedChanged(object sender, EventArgs e)
        {
            CarregarAtend(atend.idAtendimento);

            Calcular();

            ExibirDados();
        }

        /// <summary>
        /// Only the Aplicar buttons enable Ok, so changing the combos alone updates the preview but
        /// cannot be saved.
        /// </summary>
        private void btAplicar1_Click(object sender, EventArgs e)
        {
            btOk.Enabled = true;

            CarregarAtend(atend.idAtendimento);

            Calcular();

            ExibirDados();
        }

        /// <summary>
        /// Saves every item of atend, changed or not, through AlterarItem with all three flags
        /// false.
        /// </summary>
        private void AplicarAlteracoes()
        {
            foreach (AtendimentosItens _item in atend.Itens)
            {
                objA.AlterarItem(_item, false, false, false);
            }
        }

        /// <summary>
        /// Items whose ValorUnitarioReal is below the linked item's PrecoMinimo are listed, one per
        /// line, and need both a Yes answer and the VEN_PRO_ABA_MIN_PER permission. An item with no
        /// linked item counts as minimum 0. Answering No or lacking permission leaves the dialog
        /// open with nothing saved.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            string itensMenorPreco = string.Empty;

            foreach (AtendimentosItens i in atend.Itens)
            {
                if ((i.Item?.PrecoMinimo ?? 0) > i.ValorUnitarioReal)
                    if (string.IsNullOrEmpty(itensMenorPreco))
                        itensMenorPreco = i.Descricao;
                    else
                        itensMenorPreco += ",\n" + i.Descricao;
            }

            if ((!string.IsNullOrEmpty(itensMenorPreco)))
            {
                if (MessageBox.Show("Os itens abaixo estão com valor de venda menor que o mínimo permitido.\n\n" + itensMenorPreco + "\n\nDeseja continuar mesmo assim?",
                                    "Preço mínimo atingido...",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                if (!Permissao.Permitir("VEN_PRO_ABA_MIN_PER", true))
                    return;
            }

            AplicarAlteracoes();

            ok = true;

            Close();
        }

        /// <summary>
        /// Typing '%' turns the number in the box into an amount of the subtotal and swallows the
        /// '%' key. With ValorPercentual 0.1 and subtotal 200 the box becomes 20.00. The text is
        /// set while this box still has focus, so the shared TextChanged handler clears the
        /// surcharge and recomputes the total before focus moves to txtTotal.
        /// </summary>
        private void txtDesconto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '%')
            {
                e.Handled = true;
                txtDesconto.UserAlterPercent = false;

                decimal d = txtSubtotal.Valor * txtDesconto.ValorPercentual;

                txtDesconto.Text = d.ToString("N2");

                txtTotal.Focus();
            }
        }

        /// <summary>
        /// Same conversion for the surcharge; here the shared handler clears the discount.
        /// </summary>
        private void txtAcrescimo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '%')
            {
                e.Handled = true;
                txtAcrescimo.UserAlterPercent = false;

                decimal d = txtSubtotal.Valor * txtAcrescimo.ValorPercentual;

                txtAcrescimo.Text = d.ToString("N2");

                txtTotal.Focus();
            }
        }

        /// <summary>
        /// Spreads the Opção 2 boxes over the items: first the subtotal by scaling every price,
        /// then the discount and then the surcharge in proportion to each item's subtotal. The
        /// atendimento is reloaded first so the scaling starts from the loaded prices.
        /// </summary>
        private void Aplicar2()
        {
            btOk.Enabled = true;

            CarregarAtend(atend.idAtendimento);

            decimal valServ = 0;
            decimal subtotalItens = 0;

            decimal subtotal = atend.Subtotal;

            // Ratio of change: stored subtotal 300 and typed 330 give 0.1, so prices of 100 and
            // 200 become 110 and 220. A zero stored subtotal leaves prices as they are.
            decimal mult = subtotal != 0 ? (txtSubtotal.Valor - subtotal) / subtotal : 0;

            foreach (AtendimentosItens i in atend.Itens)
            {
                // Each new price is rounded to two decimals by formatting it as N2 and parsing it
                // back.
                i.ValorUnitario = Convert.ToDecimal((i.ValorUnitario + (i.ValorUnitario * mult)).ToString("N2"));

                if (i.Tipo == 9)
                    valServ += i.Subtotal;

                subtotalItens += i.Subtotal;
            }

            // Rounding can leave a gap, which is put on the first item's unit price divided by its
            // quantity. If each Subtotal is price times quantity, three items at 1.00 and a typed
            // 4.00 give 1.33 each, summing to 3.99, and the first item becomes 1.34.
            if (subtotalItens != txtSubtotal.Valor && atend.Itens.Count > 0)
                atend.Itens[0].ValorUnitario += (txtSubtotal.Valor - subtotalItens) / atend.Itens[0].Quantidade;

            // The base for the discount ratio is the typed subtotal minus the Tipo 9 items'
            // subtotal, and only items that may carry a discount share it. Items of Tipo 9 are
            // included only when Config.AtendDescServ is on.
            decimal totDesc = (txtSubtotal.Valor - valServ);
            decimal multDesc = totDesc != 0 ? (txtDesconto.Valor / totDesc) : 0;
            decimal totJurosAplicado = 0;

            foreach (AtendimentosItens i in atend.Itens)
            {
                if (i.Tipo != 9 || Config.AtendDescServ)
                {
                    i.DescontoTotal = Convert.ToDecimal((i.Subtotal * multDesc).ToString("N2"));
                    totJurosAplicado += i.DescontoTotal;
                }
            }

            // Rounded shares can miss the typed total by cents; the difference goes to the first
            // eligible item. Three items of 100 with a discount of 10 get 3.33 each, 9.99 in all,
            // and the first rises to 3.34. When every share rounds to zero, no correction is made.
            if (totJurosAplicado > 0 && totJurosAplicado != txtDesconto.Valor)
            {
                foreach (AtendimentosItens i in atend.Itens)
                    if (i.Tipo != 9 || Config.AtendDescServ)	// prods
                    {
                        i.DescontoTotal += txtDesconto.Valor - totJurosAplicado;
                        break;
                    }
            }

            // The surcharge is spread the same way over the same base, again with the rounding
            // remainder on the first eligible item.
            totDesc = (txtSubtotal.Valor - valServ);
            multDesc = totDesc != 0 ? (txtAcrescimo.Valor / totDesc) : 0;
            totJurosAplicado = 0;

            foreach (AtendimentosItens i in atend.Itens)
            {
                if (i.Tipo != 9 || Config.AtendDescServ)
                {
                    i.AcrescimoTotal = Convert.ToDecimal((i.Subtotal * multDesc).ToString("N2"));
                    totJurosAplicado += i.AcrescimoTotal;
                }
            }

            if (totJurosAplicado > 0 && totJurosAplicado != txtAcrescimo.Valor)
            {
                foreach (AtendimentosItens i in atend.Itens)
                    if (i.Tipo != 9 || Config.AtendDescServ)	// prods
                    {
                        i.AcrescimoTotal += txtAcrescimo.Valor - totJurosAplicado;
                        break;
                    }
            }

            // Redrawing rewrites the four boxes from the item sums, so the user sees what was
            // actually distributed.
            ExibirDados();
        }

        private void btAplicar2_Click(object sender, EventArgs e)
        {
            Aplicar2();
        }

        /// <summary>
        /// Shared by all four Opção 2 boxes. While txtTotal does not have focus, editing the
        /// discount clears the surcharge and editing the surcharge clears the discount, so only one
        /// of them is kept, and the total is recomputed. While txtTotal has focus, the subtotal is
        /// worked out backward instead: total 270 with discount 30 and surcharge 0 gives subtotal
        /// 300.
        /// </summary>
        private void CalcularValores_TextChanged(object sender, EventArgs e)
        {
            if (!txtTotal.Focused)
            {
                if (txtDesconto.Focused)
                    txtAcrescimo.Text = "0,00";
                else
                    if (txtAcrescimo.Focused)
                    txtDesconto.Text = "0,00";

                txtTotal.Text = (txtSubtotal.Valor - txtDesconto.Valor + txtAcrescimo.Valor).ToString("N2");
            }
            else
            {
                txtSubtotal.Text = (txtTotal.Valor + txtDesconto.Valor - txtAcrescimo.Valor).ToString("N2");
            }
        }

        private void btCadeado_Click(object sender, EventArgs e)
        {
            // Asks for the VIS_ANA_NEG_ATE permission with the true argument and redraws only when
            // it is granted; a refusal sets visualizar to false and leaves the list as it was.
            visualizar = Permissao.Permitir("VIS_ANA_NEG_ATE", true);
            if (visualizar)
                ExibirDados();
        }

        /// <summary>
        /// Reaches the form before the focused control because the designer sets KeyPreview; Escape
        /// closes without saving.
        /// </summary>
        private void frmAtendimento2Negociacao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;

                Close();
            }
        }
    }
}

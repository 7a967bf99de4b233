using System.Linq;
using GENOMA.Modelos.Base.Infraestructure.Extensions;

namespace GENOMA.UserInterface {
    public partial class frmAtendimento2 : System.Windows.Forms.Form {
        /// <summary>
        /// Shows either the billing tab or the payment-method tab, never both, as
        /// Config.xInfoPagtos decides. A "BONIFICAÇÃO" selection hides both tabs. The test compares
        /// the combo's text, so this literal must match the item text exactly.
        /// </summary>
        private void TratarAbaPagamentos() {
            if (cboTipoAtendimento.Text != "BONIFICAÇÃO") {
                tpCobranca.PageVisible = Modelos.Util.Config.xInfoPagtos;
                tpFormaPagto.PageVisible = !Modelos.Util.Config.xInfoPagtos;
            } else {
                tpCobranca.PageVisible = false;
                tpFormaPagto.PageVisible = false;
            }
        }
        /// <summary>
        /// Handles a change of the attendance type. With a loaded document it maps the selected
        /// index to a type code, checks permission, sets up the conditional tab, checks stock when
        /// leaving "OR", and saves through objAtend.Alterar. Without a document it only prepares
        /// the conditional tab for index 0.
        /// </summary>
        private void AlternarTipoAtendimento() {
            this.TratarAbaPagamentos();

            string value;
            if (this.OutroDoc != null) {
                // value keeps the type from before the switch. It is used to restore the type when
                // permission is refused and to detect that the document is leaving "OR".
                value = this.OutroDoc.Tipo;

                // With Config.PrestaServico, index 3 gives "OS" and the later codes move up one
                // place, so 4, 5 and 6 give "PE", "LC" and "BO". Without it, index 3 gives "PE"
                // and index 5 already gives "BO". An index outside 0–6 leaves Tipo unchanged.
                switch (cboTipoAtendimento.SelectedIndex) {
                    case 0: { OutroDoc.Tipo = "CD"; break; }
                    case 1: { OutroDoc.Tipo = "GA"; break; }
                    case 2: { OutroDoc.Tipo = "OR"; break; }
                    case 3: { OutroDoc.Tipo = Modelos.Util.Config.PrestaServico ? "OS" : "PE"; break; }
                    case 4: { OutroDoc.Tipo = Modelos.Util.Config.PrestaServico ? "PE" : "LC"; break; }
                    case 5: { OutroDoc.Tipo = Modelos.Util.Config.PrestaServico ? "LC" : "BO"; break; }
                    case 6: { OutroDoc.Tipo = "BO"; break; }
                };

                // The ALT_TIP_ATE permission is asked only when the code really changed. On
                // refusal the combo is reset through AtualizarComboTipo, Tipo is restored and
                // nothing is saved.
                if (value != OutroDoc.Tipo && !GENOMA.UserGeral.Permissao.Permitir("ALT_TIP_ATE", true)) {
                    AtualizarComboTipo(value);

                    OutroDoc.Tipo = value;
                } else {
                    // A "CD" type shows the conditional tab with a default date two days ahead, so
                    // a change made on the 10th gives the 12th, plus TextoCondicional as the note.
                    // Any other type hides the tab and clears both fields.
                    if (OutroDoc.Tipo == "CD") {
                        tpCondicional.PageVisible = true;
                        txtCondicionalData.Text = System.DateTime.Today.AddDays(2).ToShortDateString();
                        txtCondicionalObs.Text = TextoCondicional;
                    } else {
                        tpCondicional.PageVisible = false;
                        txtCondicionalData.Text = string.Empty;
                        txtCondicionalObs.Text = string.Empty;
                    }

                    // The stock check runs only when negative stock is not allowed in attendances
                    // and the document moves from "OR" to another type.
                    if ((Modelos.Util.Config.EstoqueNegativoAtend == false) && (value == "OR") && (OutroDoc.Tipo != "OR")) {
                        string msgEst = string.Empty;
                        string msgCodBarras = string.Empty;
                        // A row with a positive item id and a positive barcode id gets its
                        // availability from objItem.Exibir. It is listed in msgEst when its item
                        // Tipo is not 9 and the available quantity is below the row quantity. A
                        // row missing either id is listed in msgCodBarras, one description per
                        // line.
                        foreach (System.Windows.Forms.DataGridViewRow dr in dgvItens.Rows) {
                            if ((System.Convert.ToInt64(dr.Cells["colAtendIdItem"].Value) > 0) && (System.Convert.ToInt32(dr.Cells["xcolAtendIDCodBarras"].Value) > 0)) {
                                var item = this.objItem.Exibir(System.Convert.ToInt64(dr.Cells["colAtendIdItem"].Value), System.Convert.ToInt32(dr.Cells["xcolAtendIDCodBarras"].Value), OutroDoc.idAtendimento, 0L);
                                if ((item.Tipo != 9) && (item.QtdDisponivel) < (System.Convert.ToDecimal(dr.Cells["colAtendQuantidade"].Value)))
                                    if (string.IsNullOrEmpty(msgEst)) msgEst = dr.Cells["colAtendDescricao"].Value.ToString(); else msgEst = msgEst + "\n" + dr.Cells["colAtendDescricao"].Value.ToString();
                            } else
                            if (string.IsNullOrEmpty(msgCodBarras)) msgCodBarras = dr.Cells["colAtendDescricao"].Value.ToString(); else msgCodBarras = msgCodBarras + "\n" + dr.Cells["colAtendDescricao"].Value.ToString();
                        }

                        // Unidentified items take priority over stock shortages. The error is
                        // shown and the type is forced back to index 2 and "OR" without asking the
                        // user.
                        if (!string.IsNullOrEmpty(msgCodBarras)) {
                            System.Windows.Forms.MessageBox.Show("ATENÇÃO!\n\nÉ necessário identificar os itens abaixo:\n\n" + msgCodBarras + "\n\nVerifique e tente novamente.", "Erro...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                            cboTipoAtendimento.SelectedIndex = 2;
                            OutroDoc.Tipo = "OR";
                        } else
                        if (!string.IsNullOrEmpty(msgEst)) {
                            // On a shortage the change reverts to "OR" if the user answers No.
                            // Because of short-circuit evaluation, the REA_ATE_SEM_EST_DIS
                            // permission is asked only after a Yes, and a refusal also reverts.
                            if (
                                (System.Windows.Forms.MessageBox.Show("ATENÇÃO!\n\nNão há quantidade disponível para retirada dos seguintes itens:\n\n" + msgEst + "\n\nDeseja realmente continuar com essa alteração?", "Estoque...", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) ||
                                (!GENOMA.UserGeral.Permissao.Permitir("REA_ATE_SEM_EST_DIS", true))) {

                                cboTipoAtendimento.SelectedIndex = 2;
                                OutroDoc.Tipo = "OR";
                            }
                        }
                    }

                    try {
                        // Saving happens both when the change was approved and when it was pushed
                        // back to "OR". An exception is shown in a message box and swallowed, and
                        // the in-memory Tipo stays as set.
                        this.objAtend.Alterar(OutroDoc, false, true);
                        txtDescricao.Focus();
                    } catch (System.Exception ex) {
                        System.Windows.Forms.MessageBox.Show(ex.Message, "Erro...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            } else {
                // Without a document, only index 0 prepares the conditional tab. Other indices
                // leave the tab as it was.
                if (cboTipoAtendimento.SelectedIndex == 0) {
                    tpCondicional.PageVisible = cboTipoAtendimento.SelectedIndex == 0;
                    tpCondicional.PageVisible = true;
                    txtCondicionalData.Text = System.DateTime.Today.AddDays(2).ToShortDateString();
                    txtCondicionalObs.Text = TextoCondicional;
                }
            }
        }
        /// <summary>
        /// Returns false when there is no person or when a required permission is refused.
        /// Otherwise it shows the person's notes, runs AnaliseFinanceira and returns true.
        /// </summary>
        private bool AnalisePessoa(decimal valTotalAtendimento, bool exibirTelaLimites = false) {
            if (Pessoa != null) {
                if (Pessoa.xLimitar) {
                    lblLimite.Visible = lblValorLimite.Visible = true;
                    // The shown remainder parses lblValorTotal's text, while the blocking test
                    // below uses valTotalAtendimento. For example, a limit of 1000, open
                    // receivables of 300 and a total of 250 show 450,00.
                    lblValorLimite.Text = (Pessoa.ValorLimite - Pessoa.ValorTitulosR - System.Convert.ToDecimal(lblValorTotal.Text)).ToString("N2");

                    // The dialog only informs; its result is not read.
                    if (exibirTelaLimites) {
                        var mensagemLimeteCliente = new frmMensagemLimeteCliente(Pessoa.ValorLimite, Pessoa.ValorTitulosR, valTotalAtendimento);
                        mensagemLimeteCliente.ShowDialog();
                    }

                    // A negative remainder needs the VEN_ACI_LIM_CLI permission; staying within
                    // the limit needs no check.
                    if ((Pessoa.ValorLimite - Pessoa.ValorTitulosR - valTotalAtendimento < 0))
                        if (!GENOMA.UserGeral.Permissao.Permitir("VEN_ACI_LIM_CLI", true)) return false;
                } else {
                    lblValorLimite.Text = "0,00";
                    lblLimite.Visible = lblValorLimite.Visible = false;
                }

                // When solSenhaTitulo is set, the VEN_PRA_CLI_RES permission is required before
                // going on.
                if (solSenhaTitulo == true)
                    if (!GENOMA.UserGeral.Permissao.Permitir("VEN_PRA_CLI_RES", true)) return false;

                // The divider label shows only when both the difference label and the limit label
                // are visible.
                lblDivideDiferenca.Visible = lblDiferenca.Visible && lblValorLimite.Visible;

                // The overdue-receivables check runs only when the config demands it, the person
                // is flagged, and the person differs from the document's person (0 when there is
                // no document).
                if (
                    (GENOMA.Modelos.Util.Config.SolSenhaAtendTitulosVencidos == true) &&
                    (Pessoa.TitulosVencidosTolerancia == true) &&
                    (Pessoa.idPessoa != (OutroDoc?.idPessoa ?? 0))) {
                    // Given the outer test, condicao is false only when gravou is true and
                    // OutroDoc is null.
                    var condicao = ((gravou) && (OutroDoc != null) && (Pessoa.idPessoa != OutroDoc.idPessoa)) || (!gravou);
                    // On refusal the sale is blocked. The person goes back to the document's
                    // person through TrocarPessoa, or the form is reset by Novo() when there is no
                    // document.
                    if (!GENOMA.UserGeral.Permissao.Permitir("REA_ATE_CLI_TIT_VEN", condicao)) {
                        liberarVenda = false;
                        if (OutroDoc != null) {
                            Pessoa = OutroDoc.Pessoa;
                            TrocarPessoa(OutroDoc.idPessoa, OutroDoc.idEndereco);
                            return false;
                        } else {
                            Novo();
                            return false;
                        }
                    }
                    liberarVenda = true;
                }

                // The person's message and observation appear in that order, each only when its
                // flag is set.
                if (Pessoa.xExibirMensagem)
                    System.Windows.Forms.MessageBox.Show("MENSAGEM:\n\n" + Pessoa.Mensagem, "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                if (Pessoa.xExibirObs)
                    System.Windows.Forms.MessageBox.Show("OBSERVAÇÃO:\n\n" + Pessoa.Obs, "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                // AnaliseFinanceira runs only after every permission check above has passed.
                AnaliseFinanceira(valTotalAtendimento);

                return true;
            } else return false;
        }
        /// <summary>
        /// Finds or builds the item for a paint colour. The description has the form "short base
        /// size – colour name – code". An existing item gets its composition costs and is returned.
        /// Otherwise a manipulated item is built from the base item plus colourants, inserted
        /// through Incluir and returned. Returns null when the base item is not registered.
        /// </summary>
        private GENOMA.Modelos.Itens ObterItemPelaCor(GENOMA.Modelos.TintaCor cor) {
            var tipoBasePintura = cor.TamanhoBase;
            var nomeTipoBasePintura = tipoBasePintura.GetDisplayShortName();

            // Each separator is a space, an en dash and a space, so the parts read "A – B – C".
            var nomeCompletoDoItem = nomeTipoBasePintura + $" {'–'} " + cor.NomeCor + $" {'–'} " + cor.Codigo;

            var bllItem = new GENOMA.BLL.BLLItens();
            var itemProcurado = bllItem.ExibirPorDescricao(nomeCompletoDoItem);

            var bllItemEmitente = new BLL.BLLItensEmitente();

            if (!Modelos.Itens.IsNullOrEmpty(itemProcurado)) {
                itemProcurado.DtComposicao = bllItem.ItensListarComposicao(itemProcurado.idItem);

                // Costs are sums of quantity times unit value over the composition rows. For
                // example, rows of 1×20 and 0.05×100 give 25.
                itemProcurado.Custo = itemProcurado.DtComposicao.Rows.Cast<System.Data.DataRow>().Sum(x => System.Convert.ToDecimal(x["Quantidade"]) * System.Convert.ToDecimal(x["Custo"]));
                itemProcurado.CustoMedio = itemProcurado.DtComposicao.Rows.Cast<System.Data.DataRow>().Sum(x => System.Convert.ToDecimal(x["Quantidade"]) * System.Convert.ToDecimal(x["CustoMedio"]));
                itemProcurado.Preco = itemProcurado.PrecoComposicao;

                itemProcurado.CorDeOrigem = cor;
                itemProcurado.ItensEmitente = bllItemEmitente.ExibirPorItem(Modelos.Util.EmitentePadrao.idEmitente, itemProcurado.idItem);
                itemProcurado.InformacaoAdicional = cor.NomeBase;

                return itemProcurado;
            } else {
                // Reuses the returned object, or Modelos.Itens.Empty when it is null, with idItem
                // set to 0 before insertion.
                itemProcurado = itemProcurado ?? Modelos.Itens.Empty;
                itemProcurado.idItem = 0;

                var bllCorante = new GENOMA.BLL.BLLTintaCorante();
                var corantes = bllCorante.ExibirCorantesPorCor(cor);

                // This TintaBase serves to derive NomeBaseCompleto for the lookups below.
                var base_ = new Modelos.TintaBase {
                    NomeBase = cor.NomeBase,
                    TamanhosDaBase = tipoBasePintura
                };

                // The column names match those read in the existing-item branch (Quantidade,
                // Custo, CustoMedio), so both branches yield compositions of the same shape.
                var dtCompos = new System.Data.DataTable();
                dtCompos.Columns.Add("Ordem", typeof(long));
                dtCompos.Columns.Add("idItem", typeof(long));
                dtCompos.Columns.Add("Descricao", typeof(string));
                dtCompos.Columns.Add("idMedida", typeof(string));
                dtCompos.Columns.Add("Quantidade", typeof(decimal));
                dtCompos.Columns.Add("Custo", typeof(decimal));
                dtCompos.Columns.Add("Total", typeof(decimal));
                dtCompos.Columns.Add("CustoMedio", typeof(decimal));
                dtCompos.Columns.Add("CustoMedioTotal", typeof(decimal));
                dtCompos.Columns.Add("Preco", typeof(decimal));
                dtCompos.Columns.Add("PrecoTotal", typeof(decimal));

                var base_consultada = bllItem.ExibirPorDescricao(base_.NomeBaseCompleto);

                // A missing base shows a warning titled with the base name and returns null, so
                // callers must handle null.
                if (base_consultada == null) {
                    System.Windows.Forms.MessageBox.Show("Base de Tinta não importada no sistema.\nRealize a importação da base para adicionar esta cor", base_.NomeBaseCompleto, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    return null;
                }

                // The base counts as one unit of the mix, so its unit cost enters the totals
                // unscaled.
                base_consultada.Quantidade = decimal.One;

                var composicao = bllItem.ExibirPorDescricao(corantes.Select(x => x.NomeCorante));

                // Select is lazy, so this projection runs each time composicao is enumerated: once
                // at the Concat on the next statement and again in the GroupJoin. Each run sets
                // Quantidade and throws if a colourant has no quantity for the base size.
                composicao = composicao.Select(x => {
                    var corante = corantes.FirstOrDefault(corante => corante.NomeCorante == x.Descricao);
                    var quantidade = corante.ObterQuantidade(base_.TamanhosDaBase);
                    if (quantidade == null)
                        throw new System.ApplicationException("Não existe " + base_.TamanhosDaBase.GetDisplayShortName() + " registrada para esta cor");

                    x.Quantidade = quantidade.Value;
                    return x;
                });

                // The base is placed first, so index 0 refers to it in the price sum.
                var itensComposicao = new Modelos.Itens[] { base_consultada }.Concat(composicao).ToList();

                // ordem numbers the rows from 1 in list order, starting with the base.
                int ordem = 1;
                var itensEmitentes = bllItemEmitente.ExibirPorItens(Modelos.Util.EmitentePadrao.idEmitente, itensComposicao.Select(x => x.idItem)).ToList();
                // Join is an inner join. A composition item with no emitter record for the default
                // emitter drops out of the table and the costs. Each matched item takes its Custo
                // and CustoMedio from the emitter record.
                itensComposicao = itensComposicao.Join(itensEmitentes, item => item.idItem, itemEmitente => itemEmitente.IdItem, (item, itemEmitente) => {
                    item.ItensEmitente = itemEmitente;
                    item.Custo = itemEmitente.Custo;
                    item.CustoMedio = itemEmitente.CustoMedio;

                    return item;
                }).ToList();

                itensComposicao.ForEach(itemComposicao => {
                    var row = dtCompos.NewRow();
                    row["Ordem"] = ordem++;
                    row["idItem"] = itemComposicao.idItem;
                    row["Descricao"] = itemComposicao.Descricao;
                    row["idMedida"] = itemComposicao.unidTrib;
                    row["Quantidade"] = itemComposicao.Quantidade;
                    row["Custo"] = itemComposicao.Custo;
                    // Total, CustoMedioTotal and PrecoTotal hold each row's quantity times its own
                    // unit value, using the emitter costs that replaced Custo and CustoMedio.
                    row["Total"] = itemComposicao.Quantidade * itemComposicao.Custo;
                    row["CustoMedio"] = itemComposicao.CustoMedio;
                    row["CustoMedioTotal"] = itemComposicao.Quantidade * itemComposicao.CustoMedio;
                    row["Preco"] = itemComposicao.Preco;
                    row["PrecoTotal"] = itemComposicao.Quantidade * itemComposicao.Preco;
                    dtCompos.Rows.Add(row);
                });

                // Price is the sum, over colourants, of quantity for the base size times the
                // PrecoItensEmitente of the item with the same name (0 if none), plus the base's
                // PrecoItensEmitente. For example, a base at 50 with 0.1×30 and 0.2×10 gives 55.
                var preco = corantes.GroupJoin(composicao, x => x.NomeCorante, y => y.Descricao, (x, y) => {
                    var quantidade = x.ObterQuantidade(base_.TamanhosDaBase);
                    if (quantidade == null)
                        throw new System.ApplicationException("Não existe " + base_.TamanhosDaBase.GetDisplayShortName() + " registrada para esta cor");

                    return quantidade.Value * (y != null && y.Any() ? y.FirstOrDefault().PrecoItensEmitente : decimal.Zero);
                }).Sum() + itensComposicao[0].PrecoItensEmitente;

                itemProcurado.InformacoesTinta = cor.CodigoCor + $" {'–'} " + cor.Colecao + $" {'–'} " + cor.SubColecao;
                itemProcurado.Descricao = nomeCompletoDoItem;
                // Removes " – size" from the full base name, so InformacaoAdicional holds the base
                // name without its size.
                itemProcurado.InformacaoAdicional = base_.NomeBaseCompleto.Replace($" {'–'} {nomeTipoBasePintura}", string.Empty);
                itemProcurado.NCM = base_consultada.NCM;
                itemProcurado.Preco = preco;
                // These totals equal the sums of the Total and CustoMedioTotal columns.
                itemProcurado.Custo = itensComposicao.Sum(composicao => composicao.Custo * composicao.Quantidade);
                itemProcurado.CustoMedio = itensComposicao.Sum(composicao => composicao.CustoMedio * composicao.Quantidade);

                // Copy gives the item a table detached from the local dtCompos.
                itemProcurado.DtComposicao = dtCompos.Copy();

                // A new colour item always gets the same defaults: manipulated product, quantity
                // to produce 1, maximum discount 20, the default emitter, and Tipo 4.
                itemProcurado.TipoProduto = Modelos.Enums.TipoProduto.Manipulado;
                itemProcurado.QtdProduzir = decimal.One;
                itemProcurado.DescontoMaximo = 20;
                itemProcurado.idEmitente = Modelos.Util.EmitentePadrao.idEmitente;
                // ListaItensCodBarras must have at least one entry, or indexing throws. Its id is
                // 0 for the insertion and becomes 1 on the returned object afterwards.
                itemProcurado.ListaItensCodBarras[0].idCodBarras = 0;
                itemProcurado.Tipo = 4; // produto acabado

                // After the insert, the origin colour and the emitter record are attached as in
                // the existing-item branch, so both branches return items enriched the same way.
                itemProcurado = bllItem.Incluir(itemProcurado);
                itemProcurado.ListaItensCodBarras[0].idCodBarras = 1;

                itemProcurado.CorDeOrigem = cor;
                itemProcurado.ItensEmitente = bllItemEmitente.ExibirPorItem(GENOMA.Modelos.Util.EmitentePadrao.idEmitente, itemProcurado.idItem);

                return itemProcurado;
            }
        }
    }
}

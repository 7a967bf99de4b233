using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Tests.SqlServer;
using Xunit;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>
    /// The fiscal, stock and finance reports through the BLL calls their screens make, on the splash
    /// state: an NF-e made from a sale to a consumer of another state (the issuer is in Rondônia) in the
    /// fiscal documents list, the CFOP summary, the natures of operation and DIFAL (ctrRelatDocFiscais,
    /// ctrRelatResumoCFOP, ctrRelatNatOperacao, ctrRelatDIFAL), its item in the items out and on a
    /// label (ctrRelatItensRetiradosAgrupados, frmImprimirEtiqueta), a CFOP's settings (frmCFOP), the
    /// receivables list and a title turned into a card receivable (ctrRelatTitulos,
    /// frmTitulosConvertCartao, ctrRelatCartoes) and the Sintegra file (frmRelatSintegra).
    /// </summary>
    [Collection(nameof(BaseGenoma))]
    public class RelatoriosFiscaisTests
    {
        readonly BaseGenoma b;
        public RelatoriosFiscaisTests(BaseGenoma b) { this.b = b; }

        static int vendas;

        /// <summary>
        /// Two sales of 3 and 1 pens at 2.00 to a consumer in São Paulo, billed together into an NF-e
        /// as the sales list does; SEFAZ can't be reached here, so its authorisation is written as its
        /// answer would leave it, with the total the NF-e screen works out.
        /// </summary>
        (DocumentosFiscais nota, Itens item) NFeDeVenda()
        {
            var dali = new DALItens();
            Itens item = dali.Incluir(new Itens
            {
                Descricao = "CANETA AZUL", Tipo = 0, idTabelaA = "0", idTabelaB = "00", Preco = 2m, NCM = 96081000, CFOP_DE = 5102, CFOP_FE = 6102,
                ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = "78910000100" + (++vendas).ToString("00"), idMedida = "UN", Fator = 1, Venda = true } }
            });
            long cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "CONSUMIDOR SP", CPFCNPJ = "529.982.247-25", xCliente = true }).idPessoa;
            b.Valor($"INSERT INTO Enderecos (idPessoa, idEndereco, Tipo, xCobranca, Logradouro, Numero, CEP, idCidade, Bairro, idUF, idPais, NomeCF) VALUES ({cliente}, 1, 'C', 1, 'RUA A', '10', '01001000', 20, 'CENTRO', 'SP', 3001, 'CONSUMIDOR SP')");
            var atends = new List<Atendimentos>();
            foreach (int qtd in new[] { 3, 1 })
            {
                // the sale as DocumentosFiscaisTests writes it
                Atendimentos venda = new BLLAtendimentos().Incluir(0, 0, "VD", false, null);
                b.Valor($"UPDATE Atendimentos SET idPessoa = {cliente}, idEndereco = 1, TotalP = {qtd * 2}, TotalS = 0 WHERE idAtendimento = {venda.idAtendimento}; " +
                        "INSERT INTO AtendimentosItens (idAtendimento, idAtendimentoItem, idItem, idCodBarras, Descricao, Quantidade, QtdAnterior, ValorUnitario, Tipo, Cancelado, DescontoTotal, AcrescimoTotal) " +
                        $"VALUES ({venda.idAtendimento}, 1, {item.idItem}, 1, 'CANETA AZUL', {qtd}, 0, 2, 0, 0, 0, 0)");
                venda.idPessoa = cliente;
                venda.idEndereco = 1;
                venda.Total = qtd * 2;
                atends.Add(venda);
            }
            DocumentosFiscais nota = new BLLDocumentosFiscais().AtendimentoToDFiscal(atends, true, "55", TipoFechamentoItens.Todos);
            b.Valor($"UPDATE DocumentosFiscais SET Status = 'AU', TotalNota = 8 WHERE idDFiscal = {nota.idDFiscal}");
            return (nota, item);
        }

        /// <summary>
        /// The NF-e's two store-credit instalments, booked as its authorization books them
        /// (BLLNfe.GerirFinanceiro) with the boleto-number option off, become receivables 1 and 2 of 2.
        /// </summary>
        [Fact]
        public void NFeAPrazo_ParcelasNumeradas()
        {
            DocumentosFiscais nota = NFeDeVenda().nota;
            long grupo = Convert.ToInt64(b.Valor("SELECT MIN(idGFinanceiro) FROM GFinanceiros WHERE Movimentacao = 'R' AND Analitico = 1"));
            foreach (int mes in new[] { 1, 2 })
                new BLLDocumentosFiscais().IncluirDetalhePagto(new DetalhesPagto { id = nota.idDFiscal, Vencimento = DateTime.Today.AddMonths(mes), tPag = 5, vPag = 4m, GFinanceiro = new GFinanceiros { idGFinanceiro = grupo } });
            Assert.False(Util.Config.PreencherBolNumDocNFe);

            new GENOMA.BLL.NotasFiscais.BLLNfe(null).GerirFinanceiro(new BLLDocumentosFiscais().Exibir(nota.idDFiscal, true));

            var documentos = new List<string>();
            using (var cn = new System.Data.SqlClient.SqlConnection(b.Conexao.StringDeConexao))
            {
                cn.Open();
                var leitor = new System.Data.SqlClient.SqlCommand($"SELECT Documento FROM Titulos WHERE idDFiscal = {nota.idDFiscal} ORDER BY Vencimento", cn).ExecuteReader();
                while (leitor.Read()) documentos.Add(leitor.GetString(0));
            }
            Assert.Equal(new[] { $"NFe{nota.Numero}.1.2", $"NFe{nota.Numero}.2.2" }, documentos);
        }

        /// <summary>
        /// The NF-e lists among the fiscal documents, its CFOP (interstate sale) and its
        /// nature of operation add up its 8.00 while it is authorised, and the DIFAL owed to São Paulo is 6%
        /// of it (18% there, 12% from Rondônia).
        /// </summary>
        [Fact]
        public void NFeDeVenda_NosRelatoriosFiscais()
        {
            DocumentosFiscais nota = NFeDeVenda().nota;
            var bll = new BLLDocumentosFiscais();

            // The fiscal documents list shows it as it loads (the documents of the last days)
            var linha = Linhas(new GENOMA.UserInterface.ctrRelatDocFiscais(), "dgvRelatDocFiscal").Single(r => Convert.ToInt64(r["colidDFiscal"]) == nota.idDFiscal);
            Assert.Equal(new object[] { "55", "CONSUMIDOR SP" }, new[] { linha["colModelo"], linha["colNome"] });
            DataRow doc = bll.Relatorio($"WHERE idDFiscal = {nota.idDFiscal}").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "55", "CONSUMIDOR SP", "AU" }, new[] { doc["Modelo"], doc["Nome"], doc["Status"] });
            // the list's totals add these up: a document paid by no means and with no service reads 0
            Assert.Equal(new[] { 0m, 0m, 0m }, new[] { doc["PIX"], doc["Dinheiro"], doc["CustoTotalServ"] }.Select(Convert.ToDecimal));
            // the list's CFOP filter (ctrRelatDocFiscais.AplicarFiltroCFOP) finds it by its items' CFOP
            Assert.Single(bll.Relatorio($"WHERE (CFOPs like '%6102%') AND idDFiscal = {nota.idDFiscal}").Rows);

            DataRow cfop = bll.ResumoCFOP(TipoCFOP.Saida, DestinoCFOP.Interestadual, DateTime.Today, DateTime.Today, "WHERE CFOP = 6102").Rows.Cast<DataRow>().Single();
            Assert.Equal(8m * vendas, Convert.ToDecimal(cfop["TotalFinal"]));

            string periodo = $"WHERE idEmitente = @idEmitente AND cast(Emissao as date) between '{DateTime.Today:yyyyMMdd}' and '{DateTime.Today:yyyyMMdd}'";
            DataRow natureza = bll.RelatNatOperacao(periodo).Rows.Cast<DataRow>().Single(r => r["Natureza"].ToString() == nota.Natureza);
            Assert.Equal("SAÍDA", natureza["Operacao"]);
            // a note never authorised stays out of the natures as it stays out of the CFOP summary
            decimal Natureza() => bll.RelatNatOperacao(periodo).Rows.Cast<DataRow>().Where(r => r["Natureza"].ToString() == nota.Natureza).Sum(r => Convert.ToDecimal(r["Valor"]));
            b.Valor($"UPDATE DocumentosFiscais SET Status = 'NF' WHERE idDFiscal = {nota.idDFiscal}");
            decimal semEla = Natureza();
            b.Valor($"UPDATE DocumentosFiscais SET Status = 'AU' WHERE idDFiscal = {nota.idDFiscal}");
            Assert.Equal(Natureza() - 8m, semEla);
            Assert.Contains(bll.RelatDocFiscaisMesmaNatOp(nota.Natureza, string.Empty), d => d.idDFiscal == nota.idDFiscal);

            DataRow difal = bll.RelatDIFALResumido(DateTime.Today, DateTime.Today, $"WHERE idDFiscal = {nota.idDFiscal}").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "SP", 8m, 12m, 0.48m }, new object[] { difal["UF"], Convert.ToDecimal(difal["BC"]), Convert.ToDecimal(difal["Aliquota"]), Convert.ToDecimal(difal["DIFAL"]) });
            Assert.Equal("CONSUMIDOR SP", bll.RelatDIFAL($"WHERE idDFiscal = {nota.idDFiscal}").Rows.Cast<DataRow>().Single()["Nome"]);
        }

        /// <summary>
        /// An NF-e saved with a delivery address in São Paulo and a pickup address in Porto Velho (frmNFe's Gravar
        /// stores each ticked one, BLLDocumentosFiscaisEnderecos.Gravar) reopens from the fiscal documents list ("Alterar") on
        /// frmNFe with both shown, each with its own city; unticking the pickup and saving (BLLDocumentosFiscaisEnderecos.Excluir
        /// of that type) leaves the delivery.
        /// </summary>
        [Fact]
        public void NFeComEntregaERetirada_ReabertaPelaLista()
        {
            long id = NFeDeVenda().nota.idDFiscal;
            foreach (var (tipo, nome, cidade) in new[] { (Enums.TipoDFeEndereco.Entrega, "LOJA DA ENTREGA", 20), (Enums.TipoDFeEndereco.Retirada, "DEPOSITO DA RETIRADA", 1) })
                BLLDocumentosFiscaisEnderecos.Gravar(new DocumentosFiscaisEnderecos { idDFiscal = id, Tipo = tipo, xNome = nome, CPFCNPJ = "", CEP = "01001000", xLgr = "RUA B", nro = "5",
                    xBairro = "CENTRO", xCpl = "", Cidade = new Cidades { idCidade = cidade }, IE = "", email = "", fone = "" });

            string principal = Util.Config.GetDFeFileDirectories.Principal;
            var vistos = new List<object>();
            try
            {
                Util.Config.GetDFeFileDirectories.Principal = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "genoma-telas-dfe")).FullName;
                using (var relatorio = new GENOMA.UserInterface.ctrRelatDocFiscais())
                using (var janela = new Form { Controls = { relatorio } })
                using (var vigia = new Timer { Interval = 200 })
                {
                    vigia.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Tag == null).ToList())
                        {
                            f.Tag = f;
                            if (f is GENOMA.UserInterface.frmNFe)
                                vistos.AddRange(new[] { "chkEntrega", "txtEntregaNome", "cboEntregaCidade", "chkRetirada", "txtRetiradaNome", "cboRetiradaCidade" }.Select(c => f.Controls.Find(c, true)[0]).Select(c => c is CheckBox k ? (object)k.Checked : c.Text));
                            else
                                vistos.Add(f.Text);
                            f.BeginInvoke((Action)f.Close);
                        }
                    };
                    janela.Show();
                    for (var fim = DateTime.Now.AddSeconds(3); DateTime.Now < fim; System.Threading.Thread.Sleep(10)) Application.DoEvents();
                    var grade = (DataGridView)relatorio.Controls.Find("dgvRelatDocFiscal", true)[0];
                    DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["colidDFiscal"].Value) == id);
                    grade.CurrentCell = linha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    linha.Selected = true;
                    vigia.Start();
                    relatorio.GetType().GetMethod("Alterar", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(relatorio, null);
                }
            }
            finally { Util.Config.GetDFeFileDirectories.Principal = principal; }
            Assert.Equal(new object[] { true, "LOJA DA ENTREGA", "SÃO PAULO", true, "DEPOSITO DA RETIRADA", "PORTO VELHO" }, vistos);

            BLLDocumentosFiscaisEnderecos.Excluir(id, Enums.TipoDFeEndereco.Retirada);
            DocumentosFiscais nota = new BLLDocumentosFiscais().Exibir(id, false, false);
            Assert.Null(nota.Retirada);
            Assert.Equal(new object[] { "LOJA DA ENTREGA", 20, "SP" }, new object[] { nota.Entrega.xNome, nota.Entrega.Cidade.idCidade, nota.Entrega.Cidade.Estado.idEstado });
        }

        /// <summary>
        /// A supplier note of yesterday entered today and concluded without "Disponibilizar" lists among the received ones not yet made
        /// available (ctrRelatDocFiscais), is made available from the list (frmNFFDisponibilizar) and opens the
        /// margin and price check (frmNFEntradaConferePreco); the sales NF-e lists among the outgoing ones; a transport, an
        /// energy and a telecom note, each in its own table, list under "Transporte, Energia e Telecom" with the Tipo the list acts on.
        /// </summary>
        [Fact]
        public void NotaRecebida_DisponibilizadaEConferidaPelaLista()
        {
            long nfe = NFeDeVenda().nota.idDFiscal;
            Itens item = new DALItens().Incluir(new Itens { Descricao = "PARAFUSO RECEBIDO", Tipo = 0, Preco = 1m, NCM = 73181500,
                ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = "7891000200001", idMedida = "UN", Fator = 1, Venda = true } } });
            b.Valor("INSERT INTO DocumentosFiscais (idEmitente, idDFiscal, Tipo, TipoOperacao, Modelo, Serie, Numero, Status, Emissao, DataEntrada, Nome, Natureza) " +
                    "VALUES (1, 7720001, 'F', 0, '55', '1', 321, 'AU', DATEADD(day, -1, GETDATE()), DATEADD(day, -1, GETDATE()), 'FORNECEDOR DA LISTA', 'COMPRA'); " +
                    $"INSERT INTO DocumentosFiscaisItens (idDFiscal, idDFiscalItem, idItem, idCodBarras, Descricao, QtdeComercial, CFOP, xEstoque, Cancelado) VALUES (7720001, 1, {item.idItem}, 1, 'PARAFUSO RECEBIDO', 50, 1102, 1, 0)");
            // as frmNFTransp, frmNFEnergia and frmNFTelefone store them
            b.Valor("INSERT INTO DocumentosFiscaisTransp (idDFiscalTransp, idEmitente, Nome, Modelo, Serie, Numero, DataEmissao, DataAquisicao, ValorTotal, DescontoTotal, BC_ICMS, ICMS, CFOP) VALUES (7730001, 1, 'TRANSPORTADORA DA LISTA', '57', '1', 41, GETDATE(), GETDATE(), 90, 0, 90, 10.8, 1353); " +
                    "INSERT INTO DocumentosFiscaisEnergia (idDFiscalEnergia, idEmitente, Nome, Modelo, Serie, Numero, DataEmissao, DataEntrada, ValorTotalDocumento, DescontoTotal, BC_ICMS, ICMS, CFOP) VALUES (7730002, 1, 'ENERGIA DA LISTA', '06', '1', 42, GETDATE(), GETDATE(), 150, 0, 150, 25.5, 1253); " +
                    "INSERT INTO DocumentosFiscaisTele (idDFiscalTele, idEmitente, Nome, Modelo, Serie, Numero, DataEmissao, DataEntrada, ValorTotalDocumento, DescontoTotal, BC_ICMS, ICMS, CFOP) VALUES (7730003, 1, 'TELEFONIA DA LISTA', '22', '1', 43, GETDATE(), GETDATE(), 120, 0, 120, 30, 1303)");

            var janelas = new List<string>();
            using (var relatorio = new GENOMA.UserInterface.ctrRelatDocFiscais())
            using (var janela = new Form { Controls = { relatorio } })
            using (var vigia = new Timer { Interval = 200 })
            {
                vigia.Tick += (s, e) =>
                {
                    // each dialog once: the release marks the note's item and saves, the rest are closed
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Tag == null).ToList())
                    {
                        f.Tag = f;
                        janelas.Add(f.GetType().Name == "MessageBoxForm" ? f.Text : f.GetType().Name);
                        f.BeginInvoke(f is GENOMA.UserInterface.frmNFFDisponibilizar ? () =>
                        {
                            ((DataGridView)f.Controls.Find("dgvItens", true)[0]).Rows[0].Cells[0].Value = true;
                            f.GetType().GetMethod("btGravar_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                        } : (Action)f.Close);
                    }
                };
                vigia.Start();
                void Esperar() { for (var fim = DateTime.Now.AddSeconds(3); DateTime.Now < fim; System.Threading.Thread.Sleep(10)) Application.DoEvents(); }
                janela.Show();
                Esperar();
                var grade = (DataGridView)relatorio.Controls.Find("dgvRelatDocFiscal", true)[0];
                List<long> Filtrar(string menu)
                {
                    var mi = relatorio.GetType().GetField(menu, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(relatorio);
                    relatorio.GetType().GetMethod("ClickTipos_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(relatorio, new[] { mi, EventArgs.Empty });
                    Esperar();
                    return grade.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt64(r.Cells["colidDFiscal"].Value)).ToList();
                }
                Assert.Contains(nfe, Filtrar("mnuTipoCupomNota"));
                Filtrar("mnuRecebidosTransporteEnergia");
                Assert.Equal(new[] { "FRETE 7730001 90", "ENERGIA 7730002 150", "TELECOM 7730003 120" }, grade.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToInt64(r.Cells["colidDFiscal"].Value) / 10 == 773000)
                    .Select(r => $"{r.Cells["colTipo"].Value} {r.Cells["colidDFiscal"].Value} {Convert.ToDecimal(r.Cells["colTotalNota"].Value):0.##}"));
                Assert.Equal(new[] { 7720001L }, Filtrar("mnuRecebidosNaoDisponiveis"));
                grade.Rows[0].Selected = true;
                foreach (string acao in new[] { "DisponibilizarEstoque", "ConfMargemPreco" })
                    relatorio.GetType().GetMethod(acao, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(relatorio, null);
            }
            Assert.Equal(new[] { "frmNFFDisponibilizar", "Disponibilizando estoque...", "frmNFEntradaConferePreco" }, janelas);
            Assert.NotEqual(DBNull.Value, b.Valor("SELECT DataDisponivel FROM DocumentosFiscaisItens WHERE idDFiscal = 7720001"));
        }

        /// <summary>
        /// The NF-e's item goes out of stock in the grouped list; its authorization's exit of 4 (the
        /// orders it closes move nothing) and a stand-alone entry of 5 (the stock movement of the items
        /// list) show in the item's movement after the balance before the period; and the label screen
        /// opened from the items lists, given "idItem + idCodBarras" as the lists send it, finds that barcode.
        /// </summary>
        [Fact]
        public void ItemDaNFe_NosItensRetiradosENaEtiqueta()
        {
            var (nota, item) = NFeDeVenda();

            DataRow saida = new BLLDocumentosFiscais().RelatItensRetiradosAgrupados($"WHERE idDFiscal = {nota.idDFiscal}").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { item.idItem, 4m }, new object[] { Convert.ToInt64(saida["idItem"]), Convert.ToDecimal(saida["QtdeComercial"]) });

            new GENOMA.BLL.NotasFiscais.BLLNfe(null).GerenciarEstoque(new BLLDocumentosFiscais().Exibir(nota.idDFiscal, true), false);   // as the authorization does
            new BLLItensQtdManual().IncluirAvulso(new ItensQtdManual { idEmitente = Util.EmitentePadrao.idEmitente, idItem = item.idItem, Nome = "SUPORTE GENOMA", Quantidade = 5m, xManual = true });
            DataRow[] mov = new BLLItens().RelatMovimentacao(item.idItem, DateTime.Today, DateTime.Today).Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new[] { "SALDO ANTERIOR", "SAÍDA", "AJUSTE" }, mov.Select(r => r["Tipo"].ToString()));
            Assert.Equal(new[] { 0m, -4m, 1m }, mov.Select(r => Convert.ToDecimal(r["Saldo"])));

            DataRow etiqueta = new BLLItens().ListaItensEtiquetas($"'{item.idItem}1'", string.Empty, "Descricao", 0, 0).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "CANETA AZUL", item.ListaItensCodBarras[0].Codigo, 2m }, new object[] { etiqueta["Descricao"], etiqueta["CodBarras"], Convert.ToDecimal(etiqueta["Preco"]) });
        }

        /// <summary>
        /// In the grouped items out (ctrRelatItensRetiradosAgrupados), the origin menu's "not referenced" lists the
        /// NF-e's item and "referenced" leaves it out, while another note references a coupon.
        /// </summary>
        [Fact]
        public void ItemDaNFe_NaOrigemNaoReferenciada()
        {
            var (nota, item) = NFeDeVenda();
            b.Valor($"INSERT INTO DocumentosFiscaisRefECF (idDFiscal, idDFiscalVinculado, Modelo, nECF, nCOO) VALUES ({nota.idDFiscal + 1000000}, {nota.idDFiscal}, '2D', 1, 123)");
            using (var relatorio = new GENOMA.UserInterface.ctrRelatItensRetiradosAgrupados())
            using (var janela = new Form { Controls = { relatorio } })
            {
                void Esperar() { for (var fim = DateTime.Now.AddSeconds(3); DateTime.Now < fim; System.Threading.Thread.Sleep(10)) Application.DoEvents(); }
                janela.Show();
                Esperar();
                var grade = (DataGridView)relatorio.Controls.Find("dgvRelatItensRetiradosAgrupados", true)[0];
                bool Listado(string menu)
                {
                    var mi = relatorio.GetType().GetField(menu, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(relatorio);
                    relatorio.GetType().GetMethod("Origem_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(relatorio, new[] { mi, EventArgs.Empty });
                    Esperar();
                    return grade.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToInt64(r.Cells["colidItem"].Value) == item.idItem);
                }
                Assert.Equal(new[] { true, false }, new[] { Listado("mnuOrigemNaoReferenciado"), Listado("mnuOrigemRefenciado") });
            }
        }

        /// <summary>
        /// The NF-e's item heads the ABC curve of the sales (ctrRelatItens' "Curva ABC"), by value and by
        /// quantity, with its rank, curve, average price and accumulated share, filtered by the items chosen.
        /// </summary>
        [Fact]
        public void ItemDaNFe_NaCurvaABC()
        {
            var (nota, item) = NFeDeVenda();
            var bll = new BLLDocumentosFiscais();
            foreach (DataTable curva in new[] { bll.RelatItensCurvaABC(DateTime.Today, DateTime.Today, null, null, new List<string> { "1", item.idItem.ToString() }, null),
                                                bll.RelatItensCurvaABCQtd(DateTime.Today, DateTime.Today, null, null, new List<string> { "1", item.idItem.ToString() }, null) })
            {
                DataRow linha = curva.Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { 1L, "A", item.idItem, 4m, 2m, 1m }, new object[] { Convert.ToInt64(linha["Numero"]), linha["Curva"], Convert.ToInt64(linha["idItem"]),
                    Convert.ToDecimal(linha["Quantidade"]), Convert.ToDecimal(linha["Unitario"]), Convert.ToDecimal(linha["Percentual"]) });
            }
        }

        /// <summary>The ABC curve of the sales counts a sale only within the hours chosen (ctrRelatItens' hour window), by value and by quantity.</summary>
        [Fact]
        public void ItemDaNFe_NaCurvaABCDasHorasEscolhidas()
        {
            var (nota, item) = NFeDeVenda();
            b.Valor($"UPDATE DocumentosFiscais SET Cadastro = '{DateTime.Today:yyyy-MM-dd}T09:30:00' WHERE idDFiscal = {nota.idDFiscal}");
            var bll = new BLLDocumentosFiscais();
            var itens = new List<string> { item.idItem.ToString() };

            Assert.Single(bll.RelatItensCurvaABC(DateTime.Today, DateTime.Today, new TimeSpan(8, 0, 0), new TimeSpan(12, 0, 0), itens, null).Rows);
            Assert.Empty(bll.RelatItensCurvaABCQtd(DateTime.Today, DateTime.Today, new TimeSpan(13, 0, 0), new TimeSpan(18, 0, 0), itens, null).Rows);
        }

        /// <summary>A CFOP set apart from stock and financial movement lists so.</summary>
        [Fact]
        public void CFOP_ConfiguradoNaTela_ListaComOsAjustes()
        {
            var bll = new BLLDocumentosFiscais();
            CFOP cfop = bll.ExibirCFOP(5927);
            cfop.xEstoque = false;
            cfop.xFinanceiro = true;
            bll.ConfigurarCFOP(cfop);

            CFOPGridRow linha = bll.ListaCFOPs(" AND t.CFOP = 5927").Single();
            Assert.Equal(new[] { false, true }, new[] { linha.xEstoque, linha.xFinanceiro });
        }

        /// <summary>frmConfiguracao's CFOPs of returns abroad (ListaCFOPsDevolucao) are the foreign ones, as 7202.</summary>
        [Fact]
        public void CFOP_DevolucaoParaOExterior_SoOsDoExterior()
        {
            List<CFOP> cfops = new BLLDocumentosFiscais().ListaCFOPsDevolucao(TipoCFOP.Saida, DestinoCFOP.Exterior);
            Assert.Contains(cfops, c => c.NumCFOP == 7202);
            Assert.All(cfops, c => Assert.Equal("EX", c.Destino));
        }

        /// <summary>
        /// A receivable lists among the open receivables, not among the payables; turned into
        /// a card receivable it lists under the card.
        /// </summary>
        [Fact]
        public void TituloAReceber_NaListaENoCartao()
        {
            long cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "CLIENTE CARTAO", xCliente = true }).idPessoa;
            long grupo = Convert.ToInt64(b.Valor("SELECT MIN(idGFinanceiro) FROM GFinanceiros WHERE Movimentacao = 'R' AND Analitico = 1"));
            var bll = new BLLTitulos();
            long id = Convert.ToInt64(bll.Incluir(new Titulos
            {
                RP = "R", idPessoa = cliente, idEmitente = 1, idGFinanceiro = grupo, Documento = "CT-1", Historico = "CT-1 CLIENTE CARTAO",
                Emissao = DateTime.Today, Vencimento = DateTime.Today.AddDays(10), Valor = 50m
            }, 50m, 1, 6).Rows[0]["idTitulo"]);

            // ctrRelatTitulos' "a baixar" filter, as its Carregar joins it
            Assert.Contains(bll.Relatorio(" AND DataBaixa is null AND Inativo = 0", "R", null, null).Rows.Cast<DataRow>(), r => Convert.ToInt64(r["idTitulo"]) == id);
            Assert.DoesNotContain(bll.Relatorio(" AND DataBaixa is null", "P", null, null).Rows.Cast<DataRow>(), r => Convert.ToInt64(r["idTitulo"]) == id);

            b.Valor("INSERT INTO Cartoes (idCartao, Descricao, Operacao, Tarifa, Dias1Vencto, idGFinanceiro) VALUES (71, 'VISA CREDITO', 'C', 2, 30, " + grupo + ")");
            Assert.True(bll.AlterarParcelasGrid(id, "AUT123", "VISA", DateTime.Today.AddDays(45), 71, grupo));
            DataRow cartao = bll.RelatCartoes($"WHERE idTitulo = {id}", 71).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "VISA CREDITO", "AUT123" }, new[] { cartao["DescCartao"], cartao["NumControle"] });
        }

        /// <summary>The month's Sintegra file opens with the issuer (record 10) and closes with the totals (record 90).</summary>
        /// <summary>frmArquivosXML opens on the tab its designer selects ("Envio manual"); "Recuperar" chosen shows its "Iniciar" button.</summary>
        [Fact]
        public void ArquivosXML_AbreNaAbaDoDesigner()
        {
            using (var frm = new GENOMA.UserInterface.frmArquivosXML())
            {
                object Campo(string nome) => frm.GetType().GetField(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm);
                var abas = (DevExpress.XtraTab.XtraTabControl)Campo("tabArquivosXml");
                frm.Show();
                Assert.Same(Campo("tabEnvioManual"), abas.SelectedTabPage);
                abas.SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)Campo("tpRecuperarArquivosXml");
                Assert.True(((Control)Campo("btIniciar")).Visible);
            }
        }

        /// <summary>On frmArquivosXML, "Enviar" of the manual send with the year left empty warns of the year instead of failing.</summary>
        [Fact]
        public void ArquivosXML_EnvioManualSemAno_Avisa()
        {
            var mensagens = new List<string>();
            using (var frm = new GENOMA.UserInterface.frmArquivosXML())
            using (var vigia = new Timer { Interval = 200 })
            {
                vigia.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Tag == null).ToList()
                    .ForEach(f => { f.Tag = f; mensagens.Add(f.Text); f.BeginInvoke((Action)f.Close); });
                vigia.Start();
                frm.Show();
                ((Control)frm.GetType().GetField("txtAnoEnvioManual", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm)).Text = "";
                frm.GetType().GetMethod("btEnviarEmailManual_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
            }
            Assert.Equal(new[] { "Erro..." }, mensagens);
        }

        [Fact]
        public void Sintegra_ArquivoDoPeriodo()
        {
            NFeDeVenda();
            string pasta = Path.Combine(Path.GetTempPath(), "sintegra-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            try
            {
                string arquivo = new BLLSintegra().GerarArquivo(3, 3, 1, DateTime.Today, DateTime.Today, pasta, new ListBox());

                string[] linhas = File.ReadAllLines(arquivo);
                Assert.StartsWith("10" + "11222333000181", linhas.First());
                Assert.Equal(126, linhas.First().Length);
                Assert.Contains(linhas, l => l.StartsWith("50"));
                Assert.StartsWith("90", linhas.Last());
            }
            finally { Directory.Delete(pasta, true); }
        }

        /// <summary>Today's inventory of 4 pens with no average cost but a cost of 2.50 goes into record 74 worth 10.00.</summary>
        [Fact]
        public void Sintegra_InventarioSemCustoMedio_ValorPeloCusto()
        {
            Itens item = NFeDeVenda().item;
            b.Valor($"INSERT INTO ItensInventario (Data, idItem, QRef, CustoMedio, Custo, Quantidade, Inativo, RefMes, RefAno) VALUES (CAST(GETDATE() AS date), {item.idItem}, '4', 0, 2.5, 4, 0, 1, 2000)");
            string pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sintegra-" + Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                string arquivo = new BLLSintegra().GerarArquivo(3, 3, 1, DateTime.Today, DateTime.Today, pasta, new ListBox());

                Assert.Equal("0000000001000", File.ReadAllLines(arquivo).Single(l => l.StartsWith("74")).Substring(37, 13));
            }
            finally { Directory.Delete(pasta, true); }
        }

        /// <summary>
        /// With an NF-e saved, the SPED screen opens, lists its month (MM/yyyy, chosen by yyyyMM)
        /// and writes that month's EFD ICMS/IPI file for the chosen accountant.
        /// </summary>
        [Fact]
        public void SpedEFD_ListaOMesDaNotaEGeraOArquivo()
        {
            NFeDeVenda();
            long contador = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "CONTADOR SPED", CPFCNPJ = "111.444.777-35", xContador = true, ContadorCRC = "RO001234O5", Email = "contador@exemplo.com.br" }).idPessoa;
            b.Valor($"INSERT INTO Enderecos (idPessoa, idEndereco, Tipo, xCobranca, Logradouro, Numero, Complemento, CEP, idCidade, Bairro, idUF, idPais, NomeCF) VALUES ({contador}, 1, 'C', 1, 'RUA B', '20', '', '76800000', 1, 'CENTRO', 'RO', 3001, 'CONTADOR SPED')");
            string pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sped-" + Guid.NewGuid().ToString("N"))).FullName;
            T Campo<T>(object tela, string nome) => (T)tela.GetType().GetField(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tela);
            var mensagens = new List<string>();
            // the file's dates are read in the Brazilian form, as on the machines the program runs on
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            try
            {
                using (var frm = new GENOMA.UserInterface.frmRelatSpedNovo())
                using (var t = new Timer { Interval = 200 })
                {
                    t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) { mensagens.Add(string.Join(" ", f.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(f)))); f.Close(); } };
                    t.Start();
                    frm.Show();
                    var periodo = Campo<ComboBox>(frm, "cboPeriodo");
                    Assert.Contains(DateTime.Today.ToString("MM/yyyy"), periodo.Items.Cast<GENOMA.Modelos.Dados.DadosPeriodosDFs>().Select(p => p.periodo));
                    periodo.SelectedValue = DateTime.Today.Year * 100 + DateTime.Today.Month;
                    Campo<ComboBox>(frm, "cboContabilista").SelectedValue = contador;
                    Campo<ComboBox>(frm, "cboCodRec").SelectedIndex = 1;
                    Campo<CheckBox>(frm, "optNotasSaida").Checked = true;
                    Campo<RadioButton>(frm, "optSPEDFiscal").Checked = true;
                    Campo<TextBox>(frm, "txtCaminho").Text = pasta;
                    frm.GetType().GetMethod("btGerarEfd_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
                }
                Assert.True(mensagens.Count == 0, string.Join("\n", mensagens));
                string[] linhas = File.ReadAllLines(Path.Combine(pasta, $"SpedFiscal-{DateTime.Today:yyyyMM}.txt"));
                Assert.StartsWith($"|0000|", linhas.First());
                Assert.Contains(linhas, l => l.StartsWith("|C100|"));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
                Directory.Delete(pasta, true);
            }
        }

        /// <summary>An order of 2 x 10.00 for a new customer, as the order screen saves it.</summary>
        static long Pedido(string cliente, string codigo)
        {
            long idPessoa = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = cliente, xCliente = true }).idPessoa;
            Itens item = new DALItens().Incluir(new Itens { Descricao = "GRAMPEADOR", Tipo = 0, Preco = 10m, NCM = 96081000,
                ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = codigo, idMedida = "UN", Fator = 1, Venda = true } } });
            var bll = new BLLAtendimentos();
            Atendimentos pedido = bll.Incluir(idPessoa, 0, "PE", false, string.Empty);
            bll.IncluirItem(new AtendimentosItens { idAtendimento = pedido.idAtendimento, idItem = item.idItem, idCodBarras = 1, Descricao = "GRAMPEADOR", Quantidade = 2, ValorUnitario = 10m, idAtendente = -100 }, false, false);
            return pedido.idAtendimento;
        }

        /// <summary>The rows (cell values by column) a report control shows once it has loaded in a window, as the main window opens it.</summary>
        static List<Dictionary<string, object>> Linhas(UserControl relatorio, string grade)
        {
            using (relatorio)
            using (var janela = new Form { Controls = { relatorio } })
            {
                janela.Show();
                for (var fim = DateTime.Now.AddSeconds(3); DateTime.Now < fim; System.Threading.Thread.Sleep(10)) Application.DoEvents();
                return ((DataGridView)relatorio.Controls.Find(grade, true)[0]).Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells.Cast<DataGridViewCell>().ToDictionary(c => c.OwningColumn.Name, c => c.Value)).ToList();
            }
        }

        /// <summary>An order of 20.00 lists in ctrRelatOutrosDocumentos as the control loads, with its type, customer and total.</summary>
        [Fact]
        public void Pedido_NaRelacaoDeAtendimentos()
        {
            using (new GENOMA.Tests.BLL.EstadoUtil())
            {
                Util.UsuarioAtual = Util.UsuarioSuporte;
                long pedido = Pedido("CLIENTE RELACAO", "7891000100134");
                var linha = Linhas(new GENOMA.UserInterface.ctrRelatOutrosDocumentos(false), "dgvRelatOutrosDocumentos")
                    .Single(r => Convert.ToInt64(r["colIDAtendimento"]) == pedido);
                Assert.Equal(new object[] { "PEDIDO", "CLIENTE RELACAO", 20m }, new object[] { linha["colTipo"], linha["colNome"], Convert.ToDecimal(linha["colTotal"]) });
            }
        }

        /// <summary>
        /// The order billed in cash and returned (ctrRelatOutrosDocumentos' "Devolução":
        /// BLLAtendimentos.AtendimentoToDevolucao) lists in ctrRelatDevolucoes with the order it came from.
        /// </summary>
        [Fact]
        public void Devolucao_NaRelacaoDeDevolucoes()
        {
            using (new GENOMA.Tests.BLL.EstadoUtil())
            {
                Util.UsuarioAtual = Util.UsuarioSuporte;
                long pedido = Pedido("CLIENTE DEVOLUCAO", "7891000100141");
                var bll = new BLLAtendimentos();
                bll.IncluirDetalhePagto(new DetalhesPagto { id = pedido, Documento = $"FT{pedido}", Vencimento = DateTime.Today, tPag = 1, vPag = 20m, GFinanceiro = new GFinanceiros() });
                Assert.True(bll.Faturar(bll.Exibir(pedido, true, true)));
                long devolucao = bll.AtendimentoToDevolucao(pedido);

                var linha = Assert.Single(Linhas(new GENOMA.UserInterface.ctrRelatDevolucoes(), "dgvRelatDevolucoes"), r => Convert.ToInt64(r["colIDAtendimento"]) == devolucao);
                Assert.Equal(new object[] { pedido, "CLIENTE DEVOLUCAO" }, new object[] { Convert.ToInt64(linha["colidAtendimentoOrigem"]), linha["colNome"] });
            }
        }
    }
}

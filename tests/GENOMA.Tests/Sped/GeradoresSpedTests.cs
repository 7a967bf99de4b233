/*
 * Builds fixed company, accountant and note models, runs SpedFiscal or SpedContribuicoes into a
 * temporary file under pt-BR, and checks the written lines split on '|'. Gerar owns the culture
 * switch and the temp file, and Linha finds a register's first line. ConferirContadores checks the
 * closing and count registers that every file must agree with. Each test inserts notes, coupons or
 * Z reductions before calling the generator, then checks field positions, decimal formats and how
 * items are merged.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Sped;
using Xunit;

namespace GENOMA.Tests.Sped
{
    /// <summary>
    /// Writes an EFD ICMS/IPI and an EFD-Contribuições file from a small model (one outgoing and one
    /// incoming NF-e of the same item) and reads the registers back.
    /// </summary>
    public class GeradoresSpedTests
    {
        /// <summary>
        /// Period and profile of one file; the period spans a whole month, and the profile is the
        /// only part the tests vary.
        /// </summary>
        static DadosArquivo Dados(string perfil) => new DadosArquivo
        {
            Perfil = perfil, Atividade = 1, Incidencia = 1, CodigoReceita = "046-2",
            DataInicial = new DateTime(2024, 1, 1), DataFinal = new DateTime(2024, 1, 31)
        };

        /// <summary>
        /// CEP and phone are given punctuated so the 0005 test can show them written as digits
        /// only.
        /// </summary>
        static Emitente Emitente() => new Emitente
        {
            RazaoSocial = "Loja Exemplo Ltda", Fantasia = "Loja Exemplo", CNPJ = "11222333000181", UF = "SP", IE = "110042490114",
            CodigoIBGE = 3550308, IM = "", Suframa = "", CEP = "01001-000", Logradouro = "Praca da Se", Numero = "1", Complemento = "",
            Bairro = "Se", Telefone = "(11) 3333-4444", Fax = "", Email = "loja@exemplo.com.br"
        };

        static Contador Contador() => new Contador
        {
            Nome = "Joao Contador", CPF = "52998224725", CNPJ = "", CRC = "SP-123456", CEP = "01001000", Logradouro = "Rua A",
            NumeroEndereco = "10", Complemento = "", Bairro = "Centro", Telefone = "1133334444", Fax = "", Email = "c@exemplo.com.br",
            CodigoIBGE = "3550308"
        };

        /// <summary>indicadorOperacao 1 is an outgoing note issued by the company, 0 an incoming one from a supplier.</summary>
        static NotaFiscal Nota(int operacao)
        {
            // operacao picks the direction. 1 gives an outgoing note issued by the company
            // (indicadorEmitente 0), number 123 and CFOP 5102. 0 gives an incoming one, number 77
            // and CFOP 1102. Both share the key, participant 51 and 100,00 of value.
            NotaFiscal nota = new NotaFiscal
            {
                indicadorOperacao = operacao, indicadorEmitente = operacao == 1 ? 0 : 1, SituacaoDocumento = 0, ModeloDocumento = "55",
                SerieDocumento = "1", NumeroDocumento = operacao == 1 ? 123 : 77, ChaveNFe = "35240111222333000181550010000001231000001230",
                DataDocumento = new DateTime(2024, 1, 10), DataEntradaSaida = new DateTime(2024, 1, 11), IndicadorFrete = 9,
                idParticipante = 51, CPFCNPJParticipante = "11444777000161", NomeParticipante = "Cliente SA", IE = "",
                LogradouroParticipante = "Rua B", NumeroEnderecoParticipante = "2", ComplementoParticipante = "", BairroParticipante = "Centro",
                CodigoMunicipioParticipante = "3550308", CodigoPaisParticipante = 1058, UFParticipante = "SP", SuframaParticipante = "",
                ValorItens = 100m, ValorDocumento = 100m, ValorBCICMS = 100m, ValorICMS = 18m, ValorPIS = 1.65m, ValorCOFINS = 7.6m,
                ItensNota = new ArrayList(), InfCompl = new ArrayList()
            };
            // A single item of 10 units whose tax values equal the note's, so item and note totals
            // agree; PCC carries the account written as 0500 and as COD_CTA.
            nota.ItensNota.Add(new NotaFiscal.ItemNota
            {
                NumeroItem = 1, CodigoItem = "101", CodigoBarras = "", Descricao = "Parafuso", NCM = 73181500,
                CFOP = operacao == 1 ? 5102 : 1102, UnidadeMedidaSigla = "UN", UnidadeMedidaDescricao = "Unidade",
                UnidadeMedidaSiglaInventario = "UN", UnidadeMedidaDescricaoInventario = "Unidade", Quantidade = 10m, ValorItem = 10m,
                CSTICMS = 0, CSTIPI = 99, ValorBCICMS = 100m, AliquotaICMS = 18m, ValorICMS = 18m,
                CSTPIS = 1, ValorBCPIS = 100m, AliquotaPISPer = 1.65m, ValorPIS = 1.65m,
                CSTCOFINS = 1, ValorBCCOFINS = 100m, AliquotaCOFINSPer = 7.6m, ValorCOFINS = 7.6m,
                PCC = new Registro0500 { DT_ALT = new DateTime(2024, 1, 1), COD_NAT_CC = 1, IND_CTA = "A", NIVEL = 3, COD_CTA = "1.1.01", NOME_CTA = "Mercadorias", COD_CTA_REF = "", CNPJ_EST = "" }
            });
            return nota;
        }

        /// <summary>The generators format values with the pt-BR culture the program runs under.</summary>
        static string[][] Gerar(Action<string> gerar)
        {
            CultureInfo anterior = Thread.CurrentThread.CurrentCulture;
            // A GUID-named temp path, deleted in finally whether or not generation throws.
            string caminho = Path.Combine(Path.GetTempPath(), "sped-" + Guid.NewGuid().ToString("N") + ".txt");
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
                gerar(caminho);
                // Every line starts and ends with '|', so each split array has an empty first and
                // last element and the register code at index 1.
                return File.ReadAllLines(caminho).Select(l => l.Split('|')).ToArray();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = anterior;
                File.Delete(caminho);
            }
        }

        /// <summary>
        /// First line of a register; First throws when the register is missing, which fails the
        /// test.
        /// </summary>
        static string[] Linha(string[][] linhas, string reg) => linhas.First(l => l[1] == reg);

        /// <summary>
        /// Every line is |REG|...|; each block's x990 counts the block's lines, 9900 gives one count
        /// per register written, 9990 counts block 9 and 9999 the whole file.
        /// </summary>
        static void ConferirContadores(string[][] linhas)
        {
            // At least one field besides REG, and an empty piece at both ends.
            Assert.All(linhas, l => Assert.True(l.Length > 2 && l[0] == "" && l[l.Length - 1] == ""));
            // Lines are grouped by the first character of the register code, which is the block's
            // letter or digit.
            foreach (var bloco in linhas.GroupBy(l => l[1][0]))
            {
                // Each block has exactly one x990, whose first field must equal the block's line
                // count, including itself.
                string[] encerramento = bloco.Single(l => l[1] == bloco.Key + "990");
                Assert.Equal(bloco.Count().ToString(), encerramento[2]);
            }
            // 9900 lines map a register code to its count; ToDictionary also fails if a register
            // is listed twice.
            var registros9900 = linhas.Where(l => l[1] == "9900").ToDictionary(l => l[2], l => l[3]);
            foreach (var reg in linhas.GroupBy(l => l[1]))
                Assert.Equal(reg.Count().ToString(), registros9900[reg.Key]);
            // No 9900 entry may name a register that was never written.
            Assert.Equal(linhas.Select(l => l[1]).Distinct().Count(), registros9900.Count);
            Assert.Equal(linhas.Length.ToString(), Linha(linhas, "9999")[2]);
        }

        [Theory]
        [InlineData("A")]
        [InlineData("C")]
        public void EfdIcmsIpi_RegistrosNaOrdemDoLeiauteEContadores(string perfil)
        {
            string[][] linhas = Gerar(caminho =>
            {
                SpedFiscal sped = new SpedFiscal { dadosArquivo = Dados(perfil), emitente = Emitente(), contador = Contador() };
                // The outgoing note goes in first, and the first C100 checked below is the
                // outgoing one.
                sped.InserirNotasFiscais(Nota(1));
                sped.InserirNotasFiscais(Nota(0));
                sped.GerarSpedFiscal(caminho);
            });

            // Period as ddMMyyyy, CNPJ and IE digits only, and the profile at index 14.
            Assert.Equal(new[] { "", "0000", "017", "0", "01012024", "31012024", "Loja Exemplo Ltda", "11222333000181", "", "SP",
                "110042490114", "3550308", "", "", perfil, "1", "" }, linhas[0]);
            // CEP 01001-000 and phone (11) 3333-4444 come out as 01001000 and 1133334444; the
            // empty complement and fax stay empty fields.
            Assert.Equal(new[] { "", "0005", "Loja Exemplo", "01001000", "Praca da Se", "1", "", "Se", "1133334444", "", "loja@exemplo.com.br", "" },
                Linha(linhas, "0005"));
            // Only the opening x001 and closing x990 registers are kept, so the list shows block
            // order.
            string[] blocos = linhas.Select(l => l[1]).Where(r => r.EndsWith("001") || r.EndsWith("990")).ToArray();
            Assert.Equal(new[] { "0001", "0990", "B001", "B990", "C001", "C990", "D001", "D990", "E001", "E990",
                "G001", "G990", "H001", "H990", "K001", "K990", "1001", "1990", "9001", "9990" }, blocos);

            // C100: IND_OPER, IND_EMIT, COD_PART, COD_MOD, COD_SIT, SER, NUM_DOC, CHV_NFE, DT_DOC, DT_E_S, VL_DOC ... VL_COFINS_ST.
            string[] c100 = Linha(linhas, "C100");
            // 31 pieces: REG and 28 fields between the two outer empty pieces.
            Assert.Equal(31, c100.Length);
            // Skip(2) drops the empty piece and REG. What follows is IND_OPER 1, IND_EMIT 0,
            // COD_PART from idParticipante 51, COD_MOD 55, COD_SIT 0 padded to "00", SER 1 and
            // NUM_DOC 123.
            Assert.Equal(new[] { "1", "0", "51", "55", "00", "1", "123" }, c100.Skip(2).Take(7));
            // Indexes 10 to 12: both dates as ddMMyyyy, then VL_DOC with the pt-BR comma decimal.
            Assert.Equal(new[] { "10012024", "11012024", "100,00" }, c100.Skip(10).Take(3));
            // The outgoing C100 is followed straight by its C190 in both profiles, as no C170 is
            // written for it; CST 0 is written as 000, and 18% of 100,00 gives 18,00.
            Assert.Equal(new[] { "", "C190", "000", "5102", "18,00", "100,00", "100,00", "18,00", "0,00", "0,00", "0,00", "0,00", "", "" },
                linhas[Array.IndexOf(linhas, c100) + 1]);

            // Profile C leaves out the accountant (0100), incoming notes and their items (C170).
            int entradas = perfil == "C" ? 0 : 1;
            // Profile A expects one 0100, two C100 and one C170 for the incoming item; profile C
            // expects none, one and none.
            Assert.Equal(entradas, linhas.Count(l => l[1] == "0100"));
            Assert.Equal(1 + entradas, linhas.Count(l => l[1] == "C100"));
            Assert.Equal(entradas, linhas.Count(l => l[1] == "C170"));
            if (perfil == "A")
            {
                string[] c170 = Linha(linhas, "C170");
                // The incoming item: quantity with five decimals, VL_ITEM 100,00, zero discount,
                // CST 000 and CFOP 1102.
                Assert.Equal(new[] { "1", "101", "", "10,00000", "UN", "100,00", "0,00", "0", "000", "1102" }, c170.Skip(2).Take(10));
                // COD_CTA, taken from the item's PCC, sits at index 37.
                Assert.Equal("1.1.01", c170[37]);
                // The account register: COD_NAT_CC 1 padded to 01 and NIVEL 3 padded to 00003.
                Assert.Equal(new[] { "", "0500", "01012024", "01", "A", "00003", "1.1.01", "Mercadorias", "" }, Linha(linhas, "0500"));
            }
            ConferirContadores(linhas);
        }

        [Fact]
        public void EfdContribuicoes_RegistrosNaOrdemDoLeiauteEContadores()
        {
            string[][] linhas = Gerar(caminho =>
            {
                SpedContribuicoes sped = new SpedContribuicoes { dadosArquivo = Dados("A"), emitente = Emitente(), contador = Contador() };
                sped.InserirNotasFiscais(Nota(1));
                sped.InserirNotasFiscais(Nota(0));
                sped.GerarSpedContribuicoes(caminho);
            });

            // The contributions header orders its fields differently from the ICMS/IPI one, with
            // the period as ddMMyyyy at indexes 6 and 7.
            Assert.Equal(new[] { "", "0000", "006", "0", "0", "", "01012024", "31012024", "Loja Exemplo Ltda", "11222333000181", "SP",
                "3550308", "", "00", "1", "" }, linhas[0]);
            // 0140 repeats the establishment: name, CNPJ, UF, IE and municipality code.
            Assert.Equal(new[] { "", "0140", "1", "Loja Exemplo Ltda", "11222333000181", "SP", "110042490114", "3550308", "", "", "" },
                Linha(linhas, "0140"));
            string[] blocos = linhas.Select(l => l[1]).Where(r => r.EndsWith("001") || r.EndsWith("990")).ToArray();
            // Block order of this file, with A, F, M and P in place of B, E, G, H and K.
            Assert.Equal(new[] { "0001", "0990", "A001", "A990", "C001", "C990", "D001", "D990", "F001", "F990",
                "M001", "M990", "P001", "P990", "1001", "1990", "9001", "9990" }, blocos);

            // Outgoing NF-e are consolidated per item in C180/C181/C185, incoming ones in C190/C191/C195.
            Assert.Equal(new[] { "C010", "C180", "C181", "C185", "C190", "C191", "C195", "C990" },
                linhas.Select(l => l[1]).SkipWhile(r => r != "C010").TakeWhile(r => r != "D001"));
            // Per-item consolidation of the outgoing note: CST 1 written as 01, rate 1,65 with
            // four decimals, the per-unit fields empty, and PIS 1,65 = 1,65% of 100,00.
            Assert.Equal(new[] { "", "C181", "01", "5102", "100,00", "0,00", "100,00", "1,6500", "", "", "1,65", "1.1.01", "" },
                Linha(linhas, "C181"));
            // The incoming side is keyed by the participant's CNPJ: COFINS 7,60 = 7,6% of 100,00.
            Assert.Equal(new[] { "", "C195", "11444777000161", "01", "1102", "100,00", "0,00", "100,00", "7,6000", "", "", "7,60", "1.1.01", "" },
                Linha(linhas, "C195"));
            ConferirContadores(linhas);
        }

        /// <summary>
        /// Two outgoing NF-e of the same item, CST and CFOP taxed per unit (CST 03: 0,10 of PIS and 0,50 of COFINS per
        /// unit) merge into one C181 and one C185, which carry the per-unit rate once, not summed.
        /// </summary>
        [Fact]
        public void EfdContribuicoes_AliquotaPorUnidadeNaoSomadaNoConsolidado()
        {
            string[][] linhas = Gerar(caminho =>
            {
                SpedContribuicoes sped = new SpedContribuicoes { dadosArquivo = Dados("A"), emitente = Emitente(), contador = Contador() };
                // Two notes with the same item, CST and CFOP, differing only in number, so they
                // merge.
                foreach (int numero in new[] { 123, 124 })
                {
                    NotaFiscal nota = Nota(1);
                    nota.NumeroDocumento = numero;
                    NotaFiscal.ItemNota item = (NotaFiscal.ItemNota)nota.ItensNota[0];
                    // Per-unit taxation with percentage rates zeroed: 10 units at 0,10 give 1,00
                    // of PIS, and at 0,50 give 5,00 of COFINS.
                    item.CSTPIS = 3; item.AliquotaPISPer = 0; item.QuantidadeBCPIS = 10m; item.AliquotaPISVal = 0.1m; item.ValorPIS = 1m;
                    item.CSTCOFINS = 3; item.AliquotaCOFINSPer = 0; item.QuantidadeBCCOFINS = 10m; item.AliquotaCOFINSVal = 0.5m; item.ValorCOFINS = 5m;
                    sped.InserirNotasFiscais(nota);
                }
                sped.GerarSpedContribuicoes(caminho);
            });

            // Index 9 is ALIQ_QUANT: each rate appears once, where adding the two notes would have
            // given 0,2000 and 1,0000.
            Assert.Equal("0,1000", Linha(linhas, "C181")[9]);
            Assert.Equal("0,5000", Linha(linhas, "C185")[9]);
        }

        /// <summary>
        /// A period with receipts only (the SPED screen with just the receipts box ticked): a coupon item of 10 units worth
        /// 100,00 is written in C491 and C495 (VL_BC, ALIQ, QUANT_BC, ALIQ_QUANT, VL), taxed by percentage (CST 01) or per unit
        /// (CST 03: 0,10 of PIS and 0,50 of COFINS a unit).
        /// </summary>
        [Theory]
        [InlineData(1, 1.65, 0, 7.6, 0, "100,00|1,6500|||1,65", "100,00|7,6000|||7,60")]
        [InlineData(3, 0, 0.1, 0, 0.5, "100,00||10,000|0,1000|1,00", "100,00||10,000|0,5000|5,00")]
        public void EfdContribuicoes_SoCupons_C491EC495(int cst, double pisPer, double pisVal, double cofinsPer, double cofinsVal, string c491, string c495)
        {
            string[][] linhas = Gerar(caminho =>
            {
                SpedContribuicoes sped = new SpedContribuicoes { dadosArquivo = Dados("A"), emitente = Emitente(), contador = Contador() };
                // A single coupon of 100,00 holding one item of 10 units; no Z reduction is
                // inserted.
                CupomFiscal cupom = new CupomFiscal { COOCupom = 499, NumeroSerie = "BE0001", DataDocumento = new DateTime(2024, 1, 10), SituacaoDocumento = 0, ValorDocumento = 100m, ItensCupom = new ArrayList() };
                cupom.ItensCupom.Add(new CupomFiscal.ItemCupom
                {
                    CodigoItem = "101", CodigoBarras = "", DescricaoItem = "Parafuso", Quantidade = 10m, UnidadeMedidaSigla = "UN", UnidadeMedidaSiglaInventario = "UN",
                    UnidadeMedidaDescricao = "Unidade", UnidadeMedidaDescricaoInventario = "Unidade", CFOP = 5102, NCM = 73181500, ValorItem = 100m,
                    CSTPIS = cst, ValorBCPIS = 100m, AliquotaPISPer = (decimal)pisPer, AliquotaPISVal = (decimal)pisVal, QuantidadeBCPIS = 10m,
                    CSTCOFINS = cst, ValorBCCOFINS = 100m, AliquotaCOFINSPer = (decimal)cofinsPer, AliquotaCOFINSVal = (decimal)cofinsVal, QuantidadeBCCOFINS = 10m
                });
                sped.InserirCuponsFiscais(cupom);
                sped.GerarSpedContribuicoes(caminho);
            });

            // Skip(6) lands on VL_BC. The percentage case gives 100,00 × 1,65% = 1,65 with the
            // unit fields empty. The per-unit case gives 10 × 0,10 = 1,00, with ALIQ empty and
            // QUANT_BC in three decimals.
            Assert.Equal(c491, string.Join("|", Linha(linhas, "C491").Skip(6).Take(5)));
            // Same layout for COFINS: 7,60 by percentage, or 10 × 0,50 = 5,00 per unit.
            Assert.Equal(c495, string.Join("|", Linha(linhas, "C495").Skip(6).Take(5)));
        }

        /// <summary>
        /// An outgoing NF-e item with CST 10 retains 5,00 of ICMS ST for SP: the period gets an E200 for SP whose
        /// E210 carries that retention.
        /// </summary>
        [Fact]
        public void EfdIcmsIpi_RetencaoSTDeSaidaNoE210()
        {
            string[][] linhas = Gerar(caminho =>
            {
                SpedFiscal sped = new SpedFiscal { dadosArquivo = Dados("A"), emitente = Emitente(), contador = Contador() };
                NotaFiscal nota = Nota(1);
                NotaFiscal.ItemNota item = (NotaFiscal.ItemNota)nota.ItensNota[0];
                // CST 10 with CFOP 5401; the retained 5,00 is given directly as ValorICMSST.
                item.CSTICMS = 10; item.CFOP = 5401; item.ValorBCICMSST = 127.8m; item.AliquotaICMSST = 18m; item.ValorICMSST = 5m;
                sped.InserirNotasFiscais(nota);
                sped.GerarSpedFiscal(caminho);
            });

            // One E200 for the note's UF over the file's period, in ddMMyyyy.
            Assert.Equal(new[] { "", "E200", "SP", "01012024", "31012024", "" }, Linha(linhas, "E200"));
            // Index 8 of E210 holds the 5,00 retained.
            Assert.Equal("5,00", Linha(linhas, "E210")[8]);
            ConferirContadores(linhas);
        }

        /// <summary>
        /// Two coupon items of one reduction Z with the same CST, CFOP and rate (100,00 each at 18%) merge into one
        /// C490 with 36,00 of ICMS, and the period's debits (E110) are those 36,00.
        /// </summary>
        [Fact]
        public void EfdIcmsIpi_DebitosDoCupomContadosUmaVezNoE110()
        {
            string[][] linhas = Gerar(caminho =>
            {
                SpedFiscal sped = new SpedFiscal { dadosArquivo = Dados("A"), emitente = Emitente(), contador = Contador() };
                // A Z reduction with the same NumeroSerie and date as the coupon below; its
                // Totalizadores list stays empty.
                sped.InserirReducoesZ(new ReducaoZ
                {
                    NumeroCaixa = 1, DataDocumento = new DateTime(2024, 1, 10), CRO = 1, CRZ = 10, COOReducao = 500, GranteTotal = 1000m,
                    VendaBruta = 200m, ModeloECF = "MP-4200 TH FI", NumeroSerie = "BE0001", Totalizadores = new ArrayList()
                });
                CupomFiscal cupom = new CupomFiscal
                {
                    COOCupom = 499, NumeroSerie = "BE0001", DataDocumento = new DateTime(2024, 1, 10), CPFCNPJAdquirente = "", NomeAdquirente = "",
                    SituacaoDocumento = 0, ValorDocumento = 200m, ItensCupom = new ArrayList()
                };
                // Two items, 101 and 102, each 100,00 at 18%, with the same CST 0, CFOP 5102 and
                // partial totalizer T18,00.
                foreach (string codigo in new[] { "101", "102" })
                    cupom.ItensCupom.Add(new CupomFiscal.ItemCupom
                    {
                        CodigoItem = codigo, CodigoBarras = "", DescricaoItem = "Parafuso " + codigo, Quantidade = 1m, UnidadeMedidaSigla = "UN",
                        UnidadeMedidaSiglaInventario = "UN", UnidadeMedidaDescricao = "Unidade", UnidadeMedidaDescricaoInventario = "Unidade",
                        CFOP = 5102, AliquotaICMS = 18m, CodigoTotalizadorParcial = "T18,00", CSTICMS = 0, NCM = 73181500, ValorItem = 100m
                    });
                sped.InserirCuponsFiscais(cupom);
                sped.GerarSpedFiscal(caminho);
            });

            // Merged into one C490: 18,00 + 18,00 = 36,00 at index 7.
            Assert.Equal("36,00", Linha(linhas, "C490")[7]);
            // E110's debit total equals that single C490 total, not twice it.
            Assert.Equal("36,00", Linha(linhas, "E110")[2]);
        }

        /// <summary>An item whose unit has a code but no description registers its 0190 with an empty description.</summary>
        [Fact]
        public void EfdIcmsIpi_UnidadeSemDescricao_0190ComDescricaoVazia()
        {
            // The note is built outside Gerar so its item can be changed before insertion.
            NotaFiscal nota = Nota(0);
            NotaFiscal.ItemNota item = (NotaFiscal.ItemNota)nota.ItensNota[0];
            // The unit code UN stays while both descriptions become null.
            item.UnidadeMedidaDescricao = item.UnidadeMedidaDescricaoInventario = null;
            string[][] linhas = Gerar(caminho =>
            {
                SpedFiscal sped = new SpedFiscal { dadosArquivo = Dados("A"), emitente = Emitente(), contador = Contador() };
                sped.InserirNotasFiscais(nota);
                sped.GerarSpedFiscal(caminho);
            });

            // 0190 keeps UN with an empty description instead of failing or being dropped.
            Assert.Equal(new[] { "", "0190", "UN", "", "" }, Linha(linhas, "0190"));
        }
    }
}

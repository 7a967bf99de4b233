/*
 * Defines the enumerations that model code shares, all nested in one container class. Most members
 * carry a Display attribute: Description holds readable text, ShortName a short code, and Order a
 * sort position. Enums marked Flags give each member its own power-of-two bit and add named group
 * members built from those bits. A value can be checked against a group with a bitwise AND: the
 * result is nonzero when they share any bit. The state enum uses XmlEnum so that XML serialization
 * writes a numeric code.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace GENOMA.Modelos
{
    /// <summary>
    /// Holds only nested enum types and no members of its own, so each enum is reached through the
    /// class name, for example Enums.TipoPessoa.
    /// </summary>
    public class Enums
    {  
        /// <summary>
        /// Values start at 1, so an unset field (0) matches neither screen.
        /// </summary>
        public enum TelaPDV
        {
            Principal = 1,
            Secundaria = 2
        }

        /// <summary>
        /// Principal is 0, so an unset field of this type is already Principal.
        /// </summary>
        public enum AbaFormItens
        {
            Principal = 0,
            Valores = 1
        }

        /// <summary>
        /// Each size is a separate bit. Media is 1 rather than 0, so a value of 0 names no size.
        /// ShortName holds a one-letter code for each size.
        /// </summary>
        [Flags]
        public enum TamanhoFonte
        {
            [Display(Description = "Média", ShortName = "M")]
            Media = 1,
            [Display(Description = "Pequena", ShortName = "P")]
            Pequena = 2,
            [Display(Description = "Grande", ShortName = "G")]
            Grande = 4
        }

        /// <summary>
        /// Nenhum is 0, the empty set, and has no Display attribute. The other members each take
        /// one bit and a two-letter ShortName code.
        /// </summary>
        [Flags]
        public enum TamanhoBase
        {
            Nenhum = 0,
            [Display(Description = "LITRO", ShortName = "QT")]
            Litro = 1,
            [Display(Description = "GALÃO", ShortName = "GL")]
            Galao = 2,
            [Display(Description = "LATA", ShortName = "LT")]
            Lata = 4
        }

        /// <summary>
        /// Domingo takes the lowest bit and each following day doubles it, up to Sabado = 64. Order
        /// gives the display sequence 1 to 7, apart from the bit values.
        /// </summary>
        [Flags]
        public enum DiaDaSemana
        {
            [Display(Description = "Domingo", Order = 1)]
            Domingo = 1,
            [Display(Description = "Segunda-Feira", Order = 2)]
            Segunda = 2,
            [Display(Description = "Terca-Feira", Order = 3)]
            Terca = 4,
            [Display(Description = "Quarta-Feira", Order = 4)]
            Quarta = 8,
            [Display(Description = "Quinta-Feira", Order = 5)]
            Quinta = 16,
            [Display(Description = "Sexta-Feira", Order = 6)]
            Sexta = 32,
            [Display(Description = "Sábado", Order = 7)]
            Sabado = 64,
            /// <summary>
            /// Group of Domingo and Sabado: 1 | 64 = 65. Sabado &amp; 65 = 64, which is nonzero, so
            /// Sabado is in the group; Quarta &amp; 65 = 0.
            /// </summary>
            FinalDeSemana = Domingo | Sabado,
            /// <summary>
            /// Group of the five middle days: 2 + 4 + 8 + 16 + 32 = 62. Together with FinalDeSemana
            /// (65) it covers all seven bits, 127.
            /// </summary>
            SemanaUtil = Segunda | Terca | Quarta | Quinta | Sexta
        }

        /// <summary>
        /// Starts at 1, so 0 means neither include nor change.
        /// </summary>
        public enum Acao
        {
            Incluir = 1,
            Alterar = 2,
        }

        /// <summary>
        /// Only the first four members set Order. PRODATA and SPARTA leave it unset, so
        /// DisplayAttribute.GetOrder() returns null for them and any sort on Order has to handle
        /// that case.
        /// </summary>
        public enum ApiNFSe
        {
            [Display(Description = "Nenhuma", Order = 0)]
            Nenhuma = 0,
            [Display(Description = "ACBr API", Order = 1)]
            ACBr = 1,
            [Display(Description = "Plug Notas", Order = 2)]
            PlugNotas = 2,
            [Display(Description = "Focus NFe", Order = 3)]
            Focus = 3,
            [Display(Description = "PRODATA")]
            PRODATA = 4,
            [Display(Description = "SPARTA")]
            SPARTA = 5
        }

        /// <summary>
        /// Each ShortName is the member's numeric value as text, from "0" to "5". Three members
        /// share the Description "Código", so Description alone cannot tell them apart; use the
        /// value or the ShortName instead.
        /// </summary>
        public enum AtendimentoPrimeiraColunaItens
        {
            [Display(ShortName = "0", Description = "Código")]
            CodigoAuxiliar = 0,
            [Display(ShortName = "1", Description = "Código")]
            CodigoDeBarras = 1,
            [Display(ShortName = "2", Description = "Código")]
            CodigoInternoNoSistema = 2,
            [Display(ShortName = "3", Description = "Número")]
            NumeroSequencialDoItem = 3,
            [Display(ShortName = "4", Description = "Referência")]
            Referencia = 4,
            [Display(ShortName = "5", Description = "SKU")]
            SKU = 5
        }

        /// <summary>
        /// Descricao is 0, so an unset field selects the description field.
        /// </summary>
        public enum CampoBuscaDataSharing
        {
            Descricao = 0,
            SKU = 1
        }

        [Flags]
        public enum TipoPessoa
        {
            Todos = 1,
            Cliente = 2,
            Fornecedor = 4,
            Transportador = 8,
            CondutorVeiculo = 16,
            Funcionario = 32,
            Colaborador = 64,
            Contabilista = 128,
        }

        /// <summary>
        /// Not a Flags enum and a separate type from TipoPessoa. It holds a single choice between 1
        /// and 2, with a one-letter ShortName for each.
        /// </summary>
        public enum TipoDePessoa
        {
            [Display(Description = "Física", ShortName = "F")]
            Fisica = 1,
            [Display(Description = "Jurídica", ShortName = "J")]
            Juridica = 2
        }

        /// <summary>
        /// Description holds each file extension, including the leading dot.
        /// </summary>
        [Flags]
        public enum TipoArquivo
        {
            [Display(Description = ".jpg")]
            JPG = 1,
            [Display(Description = ".jpeg")]
            JPEG = 2,
            [Display(Description = ".bmp")]
            BMP = 4,
            [Display(Description = ".png")]
            PNG = 8,
            /// <summary>
            /// Its bit, 16, lies outside ArquivosDeImagem, so an unknown type never matches the
            /// image group.
            /// </summary>
            TipoDesconhecido = 16,
            /// <summary>
            /// Image group: 1 | 2 | 4 | 8 = 15. PNG &amp; 15 = 8 matches the group;
            /// TipoDesconhecido &amp; 15 = 0 does not.
            /// </summary>
            ArquivosDeImagem = JPG | JPEG | BMP | PNG
        }

        /// <summary>
        /// Nenhum is 0, with the readable text "Não se aplica". Receita and Despesa take separate
        /// bits and one-letter ShortName codes.
        /// </summary>
        [Flags]
        public enum TipoTransacao
        {
            [Display(Description = "Não se aplica", ShortName = "N")]
            Nenhum = 0,
            [Display(Description = "Receita", ShortName = "R")]
            Receita = 1,
            [Display(Description = "Despesa", ShortName = "D")]
            Despesa = 2
        }

        /// <summary>
        /// Each model is a bit and carries a short code in ShortName. Nenhum is 0 and has no
        /// Display attribute.
        /// </summary>
        [Flags]
        public enum ModeloNotaFiscal
        {
            Nenhum = 0,
            [Display(Description = "NFe", ShortName = "55")]
            Nfe = 1,
            [Display(Description = "NFCe", ShortName = "65")]
            Nfce = 2,
            [Display(Description = "NFSe", ShortName = "SE")]
            Nfse = 4,
            [Display(Description = "Fornecedor", ShortName = "F")]
            Fornecedor = 8,
            /// <summary>
            /// Group values: TodasNotas = 15, NFeNFCe = 3, NFCeFornec = 10, NFeFornec = 9.
            /// NFeNFCeFornec = 11 is TodasNotas without the Nfse bit (4).
            /// </summary>
            TodasNotas = Nfe | Nfce | Nfse | Fornecedor,
            NFeNFCe = Nfe | Nfce,
            NFCeFornec = Nfce | Fornecedor,
            NFeFornec = Nfe | Fornecedor,
            NFeNFCeFornec = Nfe | Nfce | Fornecedor
        }

        /// <summary>
        /// Each status is one bit and carries a two-letter ShortName. NaoConfigurado is 0 and has
        /// no Display attribute.
        /// </summary>
        [Flags]
        public enum StatusNotasFiscais
        {
            NaoConfigurado = 0,
            [Display(ShortName = "NF")]
            NF = 1,
            [Display(ShortName = "PR")]
            EmProcessamento = 2,
            [Display(ShortName = "AU")]
            Autorizada = 4,
            [Display(ShortName = "CA")]
            Cancelada = 8,
            [Display(ShortName = "DN")]
            Denegada = 16,
            [Display(ShortName = "AS")]
            Assinada = 32,
            [Display(ShortName = "VL")]
            Valida = 64,
            [Display(ShortName = "GE")]
            XmlGerado = 128,
            [Display(ShortName = "EV")]
            Enviado = 256,
            [Display(ShortName = "RJ")]
            Rejeitado = 512,
            [Display(ShortName = "AD")]
            AutorizadoDownloadXML = 1024,
            /// <summary>
            /// Groups are built with +, which gives the same result as | only because every member
            /// added is a distinct bit; adding a member that overlaps another would double-count
            /// it. This one is 2 + 4 + 8 + 16 + 256 = 286.
            /// </summary>
            StatusBloqueadoParaExclusaoOuAlteracao = EmProcessamento + Autorizada + Cancelada + Denegada + Enviado,
            /// <summary>
            /// 1 + 128 + 32 + 64 = 225. Rejeitado (512) is not part of it, so Rejeitado &amp; 225 =
            /// 0.
            /// </summary>
            NotaPodeSerEnviada = NF + XmlGerado + Assinada + Valida,
            /// <summary>
            /// PodeSalvarXml = 4 + 8 + 16 = 28 and NotaEmEspera = 2 + 256 = 258. Enviado (256) is
            /// in NotaEmEspera but not in PodeSalvarXml.
            /// </summary>
            PodeSalvarXml = Autorizada + Cancelada + Denegada,
            NotaEmEspera = EmProcessamento + Enviado
        }

        public enum TipoItem
        {
            [Display(Description = "Produto", ShortName = "0")]
            Produto = 0,
            [Display(Description = "Serviço", ShortName = "9")]
            Servico = 1,
            [Display(Description = "Todos", ShortName = "")]
            Todos = 2
        }

        /// <summary>
        /// Bits start at 1, so 0 names no product type.
        /// </summary>
        [Flags]
        public enum TipoProduto
        {
            [Display(Description = "Produto Simples")]
            Simples = 1,
            [Display(Description = "Produto Composto")]
            Composto = 2,
            [Display(Description = "Produto Industrializado")]
            Industrializado = 4,
            [Display(Description = "Produto Manipulado")]
            Manipulado = 8,
            [Display(Description = "Combustível e/ou Lubrificante")]
            CombustivelLubrificante = 16,

            /// <summary>
            /// ProdutoGeradoPelaEmpresa = 2 + 4 + 8 = 14 and ProdutoFabricadoPelaEmpresa = 4 + 8 =
            /// 12. Composto &amp; 14 = 2 but Composto &amp; 12 = 0, so a composite product is in
            /// the first group only. Simples and CombustivelLubrificante are in neither group.
            /// </summary>
            ProdutoGeradoPelaEmpresa = Composto | Industrializado | Manipulado,
            ProdutoFabricadoPelaEmpresa = Industrializado | Manipulado
        }

        [Flags]
        public enum SituacaoDaNotaFiscal
        {
            Nenhum = 0,
            [Display(Description = "Autorizada")]
            Autorizada = 1,
            [Display(Description = "Cancelada")]
            Cancelada = 2,
            /// <summary>
            /// Both statuses together: 1 | 2 = 3.
            /// </summary>
            TodosStatus = Autorizada | Cancelada
        }

        /// <summary>
        /// Values are not contiguous: 1 to 5, 10 to 19, then 90 and 99, leaving gaps at 6 to 9 and
        /// 20 to 89. Walk the members with Enum.GetValues rather than a numeric range.
        /// </summary>
        public enum MeiosPagto
        {
            [Display(Description = "Dinheiro")]
            Dinheiro = 1,
            [Display(Description = "Cheque")]
            Cheque = 2,
            [Display(Description = "Cartão de Crédito")]
            CartaoDeCredito = 3,
            [Display(Description = "Cartão de Débito")]
            CartaoDeDebito = 4,
            [Display(Description = "Crédito Loja")]
            CreditoLoja = 5, //FIADO / CREDIARIO
            [Display(Description = "Vale Alimentação")]
            ValeAlimentacao = 10, //VALE ALIMENTACAO
            [Display(Description = "Vale Refeição")]
            ValeRefeicao = 11, //VALE REFEICAO
            [Display(Description = "Vale Presente")]
            ValePresente = 12, //VALE PRESENTE
            [Display(Description = "Vale Combustível")]
            ValeCombustivel = 13, //VALE COMBUSTIVEL
            [Display(Description = "Duplicata Mercantil")]
            DuplicataMercantil = 14, //DUPLICATA MERCANTIL
            [Display(Description = "Boleto Bancário")]
            BoletoBancario = 15, //BOLETO BANCÁRIO
            [Display(Description = "Depósito Bancário")]
            DepositoBancario = 16, //DEPÓSITO BANCÁRIO
            [Display(Description = "Pagamento Instantâneo (PIX)")]
            PagamentoInstantaneoPIX = 17, //PAGAMENTO INSTANTÂNEO (PIX)
            [Display(Description = "Transferência Bancária, Carteira Digital")]
            TransferenciaBancariaCarteiraDigital = 18, //TRANSFERÊNCIA BANCÁRIA, CARTEIRA DIGITAL
            [Display(Description = "Programa de Fidelidade, Cashback, Crédito Virtual")]
            ProgramaDeFidelidadeCashbackCreditoVirtual = 19, //PROGRAMA DE FIDELIDADE, CASHBACK, CRÉDITO VIRTUAL
            [Display(Description = "Sem Pagamento")]
            SemPagamento = 90, //SEM PAGAMENTO
            [Display(Description = "Outros")]
            Outros = 99 //OUTROS
        }  

        /// <summary>
        /// Members are powers of two, but the enum has no Flags attribute. Nenhuma is 1, so an
        /// unset value (0) equals neither Nenhuma nor Default, which is an alias of Nenhuma with
        /// the same value.
        /// </summary>
        public enum OutrasFuncoesVendaRapida
        {
            Nenhuma = 1,
            Configurar = 2,
            Crediario = 4,
            DevolucaoItem = 8,
            DevolucaoVenda = 16,
            DevolucaoEmDinheiro = 32,
            DevolucaoGeraValeCompra = 64,
            Cancelamento = 128,
            Clientes = 256,
            Reimpressoes = 512,
            ImpVendaCaixa = 1024,
            VendaValeCompra = 2048,
            Default = Nenhuma
        }

        /// <summary>
        /// Each printer model is a bit. Description holds the model name and ShortName a
        /// four-character code.
        /// </summary>
        [Flags]
        public enum TipoImpressora
        {
            [Display(Description = "Impressora comum A4", ShortName = "Comu")]
            Comum = 1,
            [Display(Description = "Argox OS-2140", ShortName = "Arg0")]
            Argox_OS2140 = 2,
            [Display(Description = "Brother QL-800", ShortName = "Brot")]
            Brother = 4,
            [Display(Description = "Elgin L42", ShortName = "Elgn")]
            Elgin = 8,
            [Display(Description = "Elgin L42 Pro", ShortName = "ElgP")]
            ElginPro = 16,
            [Display(Description = "Argox OS-214EX", ShortName = "Argx")]
            Argox_OS214EX = 32
        }

        /// <summary>
        /// Each member's numeric value matches its XmlEnum text. XmlSerializer writes and reads
        /// that number instead of the member name, so SP becomes "35", and casting 35 to Estado
        /// gives the same member. A new member needs both the value and the attribute set to the
        /// same number.
        /// </summary>
        public enum Estado
        {
            [XmlEnum("12")]
            AC = 12,
            [XmlEnum("27")]
            AL = 27,
            [XmlEnum("16")]
            AP = 16,
            [XmlEnum("13")]
            AM = 13,
            [XmlEnum("29")]
            BA = 29,
            [XmlEnum("23")]
            CE = 23,
            [XmlEnum("53")]
            DF = 53,
            [XmlEnum("32")]
            ES = 32,
            [XmlEnum("52")]
            GO = 52,
            [XmlEnum("21")]
            MA = 21,
            [XmlEnum("51")]
            MT = 51,
            [XmlEnum("50")]
            MS = 50,
            [XmlEnum("31")]
            MG = 31,
            [XmlEnum("15")]
            PA = 15,
            [XmlEnum("25")]
            PB = 25,
            [XmlEnum("41")]
            PR = 41,
            [XmlEnum("26")]
            PE = 26,
            [XmlEnum("22")]
            PI = 22,
            [XmlEnum("33")]
            RJ = 33,
            [XmlEnum("24")]
            RN = 24,
            [XmlEnum("43")]
            RS = 43,
            [XmlEnum("11")]
            RO = 11,
            [XmlEnum("14")]
            RR = 14,
            [XmlEnum("42")]
            SC = 42,
            [XmlEnum("35")]
            SP = 35,
            [XmlEnum("28")]
            SE = 28,
            [XmlEnum("17")]
            TO = 17,
            [XmlEnum("91")]
            AN = 91,
            [XmlEnum("99")]
            EX = 99
        }

        /// <summary>
        /// Starts at 1, so 0 selects neither TEF provider.
        /// </summary>
        public enum TipoTEF
        {
            Scope = 1,
            Sitef = 2
        }

        /// <summary>
        /// Bits start at 1, with no zero member. Each member carries a readable Description and an
        /// upper-case ShortName token.
        /// </summary>
        [Flags]
        public enum StatusProcessamento
        {
            [Display(Description = "Não Iniciado", ShortName = "NAO_INICIADO")] NaoIniciado = 1,
            [Display(Description = "Processando", ShortName = "PROCESSANDO")] Processando = 2,
            [Display(Description = "Pausado", ShortName = "PAUSADO")] Pausado = 4,
            [Display(Description = "Parado", ShortName = "PARADO")] Parado = 8,
            [Display(Description = "Desativado", ShortName = "DESATIVADO")] Desativado = 16,
            [Display(Description = "Indefinido", ShortName = "INDEFINIDO")] Indefinido = 32,
        }

        [Flags]
        public enum TipoEnvioAutomatico
        {
            Nenhum = 0,
            PesquisaSatisfacao = 1,
            Todos = PesquisaSatisfacao
        } 

        /// <summary>
        /// Default is 0, the value before any state applies. The other states are single bits, from
        /// 1 up to 16.
        /// </summary>
        [Flags]
        public enum StatusVencimentoCertificadoDigital
        {
            Default = 0,
            CertificadoNaoInformado = 1,
            CertificadoVencido = 2,
            CertificadoVenceHoje = 4,
            CertificadoProximoDoVencimento = 8,
            CertificadoValido = 16,
        }

        /// <summary>
        /// Description gives the label for each comparison basis and ShortName a one-letter code.
        /// </summary>
        [Flags]
        public enum EstoqueMinimoComparer
        {
            Default = 69,
            [Display(Description = "Em estoque", ShortName = "E")]
            EmEstoque = 1,
            [Display(Description = "Disponível para venda", ShortName = "D")]
            Disponivel = 2            
        }

        /// <summary>
        /// Each delivery kind is a bit with a one-letter ShortName code.
        /// </summary>
        [Flags]
        public enum EntregaTipo
        {
            [Display(Description = "Entrega", ShortName = "E")]
            Entrega = 1,
            [Display(Description = "RetiradaFutura", ShortName = "F")]
            RetiradaFutura = 2,
            [Display(Description = "RetiradaImediata", ShortName = "I")]
            RetiradaImediata = 4
        }

        /// <summary>
        /// No values are given, so the members number from 0: Janeiro = 0 and Dezembro = 11, one
        /// less than the month number. The two-digit month is held in ShortName, so Marco = 2 has
        /// ShortName "03".
        /// </summary>
        [Flags]
        public enum MesesDoAno
        {
            [Display(Description = "Janeiro", ShortName = "01")]
            Janeiro,
            [Display(Description = "Fevereiro", ShortName = "02")]
            Fevereiro,
            [Display(Description = "Março", ShortName = "03")]
            Marco,
            [Display(Description = "Abril", ShortName = "04")]
            Abril,
            [Display(Description = "Maio", ShortName = "05")]
            Maio,
            [Display(Description = "Junho", ShortName = "06")]
            Junho,
            [Display(Description = "Julho", ShortName = "07")]
            Julho,
            [Display(Description = "Agosto", ShortName = "08")]
            Agosto,
            [Display(Description = "Setembro", ShortName = "09")]
            Setembro,
            [Display(Description = "Outubro", ShortName = "10")]
            Outubro,
            [Display(Description = "Novembro", ShortName = "11")]
            Novembro,
            [Display(Description = "Dezembro", ShortName = "12")]
            Dezembro
        }

        /// <summary>
        /// Each kind of service is a bit with a two-letter ShortName. Ajuste (4096) has no Display
        /// attribute, so it has no ShortName or Description.
        /// </summary>
        [Flags]
        public enum TipoAtendimento
        {
            [Display(ShortName = "CD", Description = "Condicional")]
            Condicional = 1,
            [Display(ShortName = "OR", Description = "Orçamento")]
            Orcamento = 2,
            [Display(ShortName = "OS", Description = "Ordem de Serviço")]
            OrdemDeServico = 4,
            [Display(ShortName = "PE", Description = "Pedido")]
            Pedido = 8,
            [Display(ShortName = "TR", Description = "Transferência")]
            Transferencia = 16,
            [Display(ShortName = "CI", Description = "Consumo Interno")]
            ConsumoInterno = 32,
            [Display(ShortName = "DV", Description = "Devolução")]
            Devolucao = 64,
            [Display(ShortName = "GA", Description = "Garantia")]
            Garantia = 128,
            [Display(ShortName = "LC", Description = "Locação")]
            Locacao = 256,
            [Display(ShortName = "BO", Description = "Bonificação")]
            Bonificacao = 512,
            [Display(ShortName = "PD", Description = "Perdas")]
            Perdas = 1024,
            [Display(ShortName = "VC", Description = "Vale Compra")]
            ValeCompras = 2048,
            Ajuste = 4096
        }

        /// <summary>
        /// Each bank is a bit, and ShortName holds a numeric code as text that is unrelated to the
        /// bit: Itau is bit 8 with ShortName "341". Default is 0, meaning no bank.
        /// </summary>
        [Flags]
        public enum ContasBancarias
        {
            Default = 0,
            [Display(Description = "Banco do Brasil", ShortName = "1")]
            BancoDoBrasil = 1,
            [Display(Description = "Caixa Economica Federal", ShortName = "104")]
            CaixaEconomicaFederal = 2,
            [Display(Description = "Bradesco", ShortName = "237")]
            Bradesco = 4,
            [Display(Description = "Itaú", ShortName = "341")]
            Itau = 8,
            [Display(Description = "Sicredi", ShortName = "748")]
            Sicredi = 16,
            [Display(Description = "Santander", ShortName = "33")]
            Santander = 32,
            [Display(Description = "Sicoob", ShortName = "756")]
            Sicoob = 64,
            [Display(Description = "Banco Inter", ShortName = "77")]
            Inter = 128,
            /// <summary>
            /// BancosCredenciadosBoletoApi = 1 + 16 + 64 + 128 = 209.
            /// BancosCredenciadosBoletoRemessa = 1 + 2 + 4 + 8 + 16 + 32 + 64 = 127, which covers
            /// every bank except Inter.
            /// </summary>
            BancosCredenciadosBoletoApi = BancoDoBrasil + Sicredi + Sicoob + Inter,
            BancosCredenciadosBoletoRemessa = BancoDoBrasil + CaixaEconomicaFederal + Bradesco + Itau + Sicredi + Santander + Sicoob,
            /// <summary>
            /// These three aliases all equal Inter (128), so converting 128 back to a name can give
            /// any of them. Check membership with a bitwise AND instead of comparing names.
            /// </summary>
            BancoNaoPermiteMensagemEmBoleto = Inter,
            BancoNaoPermiteMensagensInformativa = Inter,
            BancoNaoPermiteImpressaoEmCarne = Inter,
            /// <summary>
            /// 64 + 128 = 192, so only Sicoob and Inter match this group.
            /// </summary>
            BancoPermiteIsentarJurosMulta = Sicoob + Inter
        }

        /// <summary>
        /// Values 1, 2 and 4, without Flags, so each value holds a single reason.
        /// </summary>
        public enum MotivoCancelamentoNFSe
        {
            [Display(Description = "Erro na emissão")]
            ErroEmissao = 1,
            [Display(Description = "Serviço não prestado")]
            ServicoNaoPrestado = 2,
            [Display(Description = "Duplicidade da Nota")]
            Duplicidade = 4
        }

        /// <summary>
        /// Acertos is 0, the value of an unset field. Each reason carries an upper-case ShortName
        /// token.
        /// </summary>
        public enum MotivoCancelamentoBoletoInter
        {
            [Display(Description = "Cancelado Por Acertos", ShortName = "ACERTOS")]
            Acertos = 0,
            [Display(Description = "Cancelado a Pedido do Cliente", ShortName = "APEDIDODOCLIENTE")]
            APedidoDoCliente = 1,
            [Display(Description = "Cancelado Por Ter Sido Pago Direto ao Cliente", ShortName = "PAGODIRETOAOCLIENTE")]
            PagoDiretoDoCliente = 2,
            [Display(Description = "Cancelado Por Substituição", ShortName = "SUBSTITUICAO")]
            Substituicao = 3
        }

        /// <summary>
        /// Each situation is a bit. The three groups below list which situations allow an action.
        /// </summary>
        [Flags]
        public enum SituacaoBoletoApi
        {
            [Display(Description = "Expirado")]
            Expirado = 1,
            [Display(Description = "Vencido")]
            Vencido = 2,
            [Display(Description = "Em Aberto")]
            EmAberto = 4,
            [Display(Description = "Pago")]
            Pago = 8,
            [Display(Description = "Cancelado")]
            Cancelado = 16,
            /// <summary>
            /// BoletoAptoParaSerPrincipal = 4 + 2 + 8 = 14 and BoletoAptoParaSerCancelado = 4 + 2 =
            /// 6. BoletoAptoParaSerImpresso = 4 + 8 + 2 + 16 = 30, which covers every situation
            /// except Expirado.
            /// </summary>
            BoletoAptoParaSerPrincipal = EmAberto + Vencido + Pago,
            BoletoAptoParaSerCancelado = EmAberto + Vencido,
            BoletoAptoParaSerImpresso = EmAberto + Pago + Vencido + Cancelado
        }

        /// <summary>
        /// Same numeric values as SituacaoBoletoApi, member by member, so an integer cast maps the
        /// names one to one. This enum adds upper-case ShortName tokens and has no group members.
        /// </summary>
        public enum SituacaoBoletoInter
        {
            [Display(Description = "Expirado", ShortName = "EXPIRADO")]
            Expirado = 1,
            [Display(Description = "Vencido", ShortName = "VENCIDO")]
            Vencido = 2,
            [Display(Description = "Em Aberto", ShortName = "EMABERTO")]
            EmAberto = 4,
            [Display(Description = "Pago", ShortName = "PAGO")]
            Pago = 8,
            [Display(Description = "Cancelado", ShortName = "CANCELADO")]
            Cancelado = 16
        }

        /// <summary>
        /// Implicit values 0, 1 and 2, in the same order as TipoMoraBoleto, so an integer cast
        /// lines them up. ShortName holds the upper-case token.
        /// </summary>
        public enum TipoMoraBoletoInter
        {
            [Display(Description = "Valor ao dia", ShortName = "VALORDIA")]
            ValorAoDia,
            [Display(Description = "Taxa mensal", ShortName = "TAXAMENSAL")]
            TaxaMensal,
            [Display(Description = "Isento", ShortName = "ISENTO")]
            Isento
        }

        /// <summary>
        /// ValorAoDia = 0, TaxaMensal = 1 and Isento = 2, with Description only.
        /// </summary>
        public enum TipoMoraBoleto
        {
            [Display(Description = "Valor ao dia")]
            ValorAoDia,
            [Display(Description = "Taxa mensal")]
            TaxaMensal,
            [Display(Description = "Isento")]
            Isento
        }

        /// <summary>
        /// Same values as TipoDePessoa (Fisica = 1, Juridica = 2), with upper-case ShortName tokens
        /// added.
        /// </summary>
        public enum TipoPessoaBoletoInter
        {
            [Display(Description = "Física", ShortName = "FISICA")]
            Fisica = 1,
            [Display(Description = "Jurídica", ShortName = "JURIDICA")]
            Juridica = 2
        }

        /// <summary>
        /// Implicit values 0, 1 and 2, in the same order as TipoMultaBoleto. ShortName holds the
        /// upper-case token.
        /// </summary>
        public enum TipoMultaBoletoInter
        {
            [Display(Description = "Não tem multa", ShortName = "NAOTEMMULTA")]
            NaoTemMulta,
            [Display(Description = "Valor fixo", ShortName = "VALORFIXO")]
            ValorFixo,
            [Display(Description = "Percentual", ShortName = "PERCENTUAL")]
            Percentual
        }

        /// <summary>
        /// NaoTemMulta = 0, so an unset field means no fine.
        /// </summary>
        public enum TipoMultaBoleto
        {
            [Display(Description = "Não tem multa")]
            NaoTemMulta,
            [Display(Description = "Valor fixo")]
            ValorFixo,
            [Display(Description = "Percentual")]
            Percentual           
        }

        /// <summary>
        /// Implicit values 0, 1 and 2. NaoTemDesconto is the unset value, and both discount kinds
        /// apply only up to a given date.
        /// </summary>
        public enum TipoDescontoBoletoInter
        {
            [Display(Description = "Não tem desconto", ShortName = "NAOTEMDESCONTO")]
            NaoTemDesconto,
            [Display(Description = "Valor fixo até a data informada", ShortName = "VALORFIXODATAINFORMADA")]
            ValorFixoDataInformada,
            [Display(Description = "Percentual até a data informada", ShortName = "PERCENTUALDATAINFORMADA")]
            PercentualDataInformada
        }

        /// <summary>
        /// ShortName is the member's value as text.
        /// </summary>
        public enum OrigemPIX
        {
            [Display(ShortName = "0", Description = "Venda")]
            Venda = 0,
            [Display(ShortName = "1", Description = "Crediário")]
            Crediario = 1
        }

        /// <summary>
        /// Implicit values 0 to 4, so CPFCNPJ is the unset value. ShortName holds a one-letter
        /// code.
        /// </summary>
        public enum TipoChavePix
        {
            [Display(Description = "CPF/CNPJ", ShortName = "C")]
            CPFCNPJ,
            [Display(Description = "E-MAIL", ShortName = "E")]
            Email,
            [Display(Description = "TELEFONE", ShortName = "T")]
            Telefone,
            [Display(Description = "ALEATÓRIA", ShortName = "A")]
            Aleatoria,
            [Display(Description = "OUTRA", ShortName = "O")]
            Outra
        }

        /// <summary>
        /// Only Diaria is set explicitly (1); the rest count up from it, so Cada28dias = 6 and
        /// Anual = 12. Each Order equals the member's value.
        /// </summary>
        public enum Frequencia
        {
            [Display(Description = "Diária", Order = 1)]
            Diaria = 1,
            [Display(Description = "Semanal", Order = 2)]
            Semanal,
            [Display(Description = "A cada 10 dias", Order = 3)]
            Cada10dias,
            [Display(Description = "A cada 15 dias", Order = 4)]
            Cada15dias,
            [Display(Description = "A cada 20 dias", Order = 5)]
            Cada20dias,
            [Display(Description = "A cada 28 dias", Order = 6)]
            Cada28dias,
            [Display(Description = "Mensal", Order = 7)]
            Mensal,
            [Display(Description = "Bimestral", Order = 8)]
            Bimestral,
            [Display(Description = "Trimestral", Order = 9)]
            Trimestral,
            [Display(Description = "Quadrimestral", Order = 10)]
            Quadrimestral,
            [Display(Description = "Semestral", Order = 11)]
            Semestral,
            [Display(Description = "Anual", Order = 12)]
            Anual
        }

        /// <summary>
        /// Values 1, 2 and 4, without Flags.
        /// </summary>
        public enum Recorrencia
        {
            Semanal = 1,
            Quinzenal = 2,
            Mensal = 4
        }

        /// <summary>
        /// Default is an alias of Vencimento (0).
        /// </summary>
        public enum FiltrarPorBoletoInter
        {
            [Display(Description = "Vencimento", ShortName = "VENCIMENTO")]
            Vencimento = 0,
            [Display(Description = "Emissao", ShortName = "EMISSAO")]
            Emissao = 1,
            [Display(Description = "Situacao", ShortName = "SITUACAO")]
            Situacao = 2,
            Default = Vencimento
        }

        /// <summary>
        /// Sequential values from 0 to 6, so Arquivo is the unset value.
        /// </summary>
        public enum TipoDataBaixaBoletos
        {
            Arquivo = 0,
            Ocorrencia = 1,
            Lancamento = 2,
            Pagamento = 3,
            Liquidacao = 4,
            Hoje = 5,
            Outra = 6
        }

        /// <summary>
        /// Sistema is 0 and is used when nothing else is set.
        /// </summary>
        public enum ValorConsiderarBoletos
        {
            Sistema = 0,
            Retorno = 1
        }

        /// <summary>
        /// Description holds the comparison operator text. Values are powers of two, without Flags.
        /// </summary>
        public enum Criteria
        {
            [Display(Description = "=")]
            Igual = 1,
            [Display(Description = ">")]
            Maior = 2,
            [Display(Description = ">=")]
            MaiorIgual = 4,
            [Display(Description = "<")]
            Menor = 8,
            [Display(Description = "<=")]
            MenorIgual = 16,
            [Display(Description = "<>")]
            Diferente = 32,
            [Display(Description = "IS")]
            Is = 64,
            [Display(Description = "IS NOT")]
            IsNot = 128,
            [Display(Description = "IS NULL")]
            IsNull = 256,
            [Display(Description = "IS NOT NULL")]
            IsNotNull = 512,
            /// <summary>
            /// IsNull + IsNotNull = 768. IsNull &amp; 768 = 256, so it matches; Igual &amp; 768 =
            /// 0, so it does not.
            /// </summary>
            NullValue = IsNull + IsNotNull
        }

        /// <summary>
        /// Description holds the text of each logical connector.
        /// </summary>
        public enum Operador
        {
            [Display(Description = "AND")]
            And = 0,
            [Display(Description = "OR")]
            Or = 1
        }

        /// <summary>
        /// Despesa = 0 and Receita = 1, while TipoTransacao uses Receita = 1 and Despesa = 2. The
        /// two types cannot be cast into each other.
        /// </summary>
        public enum TipoDetalhePagamento_DR
        {
            Despesa = 0,
            Receita = 1
        }

        /// <summary>
        /// Bits 1 to 8 with no zero member, so an unset value (0) names no tracking state.
        /// </summary>
        [Flags]
        public enum EstadoAcompanhamento
        {
            NaoModificado = 1,
            Inserido = 2,
            Alterado = 4,
            Excluido = 8
        }

        /// <summary>
        /// ShortName holds a one-letter code for each address kind.
        /// </summary>
        public enum TipoDFeEndereco
        {
            [Display(ShortName = "E")]
            Entrega = 1,
            [Display(ShortName = "R")]
            Retirada = 2
        }

        /// <summary>
        /// ShortName is the member's value as text.
        /// </summary>
        [Flags]
        public enum TipoDeDocumentoAccera
        {
            [Display(ShortName = "1")]
            Cpf = 1,
            [Display(ShortName = "2")]
            Cnpj = 2
        }

        /// <summary>
        /// Default is an alias of Varejo (1).
        /// </summary>
        [Flags]
        public enum TipoDeComercioAccera
        {
            [Display(ShortName = "VAREJO")]
            Varejo = 1,
            [Display(ShortName = "ATACADO")]
            Atacado = 2,
            Default = Varejo
        }

        /// <summary>
        /// Each table is a bit.
        /// </summary>
        [Flags]
        public enum TabelasAccera
        {
            Clientes = 1,
            Estoques = 2,
            Produtos = 4,
            Sites = 8,
            Vendas = 16,
            /// <summary>
            /// 2 + 16 = 18. Produtos &amp; 18 = 0, so only the stock and sales tables match.
            /// </summary>
            PossuiDataFinal = Estoques + Vendas
        }

        /// <summary>
        /// Each supplier is a bit, with its name as the Description.
        /// </summary>
        [Flags]
        public enum FornecedoresAccera
        {
            [Display(Description = "Jaltevia")]
            Jaltevia = 1,
            [Display(Description = "Galneto")]
            Galneto = 2
        }

        /// <summary>
        /// Each stock location is a bit with a one-letter ShortName.
        /// </summary>
        [Flags]
        public enum EstoqueAccera
        {
            [Display(ShortName = "H")]
            InHouse = 1,
            [Display(ShortName = "T")]
            EmTransito = 2
        }

        /// <summary>
        /// Each status is a bit with a one-letter ShortName.
        /// </summary>
        [Flags]
        public enum StatusAccera
        {
            [Display(ShortName = "A")]
            Ativo = 1,
            [Display(ShortName = "I")]
            Inativo = 2
        }

        /// <summary>
        /// Nenhum is 0. Each transaction kind is a bit with a short ShortName code.
        /// </summary>
        [Flags]
        public enum TipoTransacaoAccera
        {
            Nenhum = 0,
            [Display(Description = "Venda", ShortName = "V")]
            Venda = 1,
            [Display(Description = "Devolução", ShortName = "DV")]
            Devolucao = 2,
            [Display(Description = "Cancelamento", ShortName = "C")]
            Cancelamento = 4,
            [Display(Description = "Bonificação", ShortName = "B")]
            Bonificacao = 8,
            [Display(Description = "Transferência", ShortName = "T")]
            Transferencia = 16,
            /// <summary>
            /// TiposDecrementos = 2 + 4 = 6. Default adds every member, giving 31; Nenhum (0) adds
            /// nothing to it.
            /// </summary>
            TiposDecrementos = Devolucao + Cancelamento,
            Default = Nenhum + Venda + Devolucao + Cancelamento + Bonificacao + Transferencia
        }

        /// <summary>
        /// A single flag, Admin = 1, with ShortName "Admin".
        /// </summary>
        [Flags]
        public enum FuncaoTokenCloudApi
        {
            [Display(ShortName = "Admin")]
            Admin = 1
        }

        /// <summary>
        /// Each permission is a bit. ShortName holds the scope identifier text and Description its
        /// readable meaning.
        /// </summary>
        [Flags]
        public enum FuncaoTokenBancoInterApi
        {
            [Display(ShortName = "extrato.read", Description = "Consulta de Extrato e Saldo")]
            Extrato_Read = 1,
            [Display(ShortName = "boleto-cobranca.read", Description = "Consulta de boletos e exportação para PDF")]
            BoletoCobranca_Read = 2,
            [Display(ShortName = "boleto-cobranca.write", Description = "Emissão e cancelamento de boletos")]
            BoletoCobranca_Write = 4,
            [Display(ShortName = "pagamento-boleto.write", Description = "Pagamento de titulo com código de barras")]
            PagamentoBoleto_Write = 8,
            [Display(ShortName = "pagamento-boleto.read", Description = "Obter dados completos do titulo a partir do código de barras ou da linha digitável")]
            PagamentoBoleto_Read = 16,
            [Display(ShortName = "pagamento-darf.write", Description = "Pagamento de DARF sem código de barras")]
            PagamentoDarf_Write = 32
        }

        /// <summary>
        /// No values are given, so the members number from 0 (TextoPlain) to 11 (ImagemJpeg).
        /// ShortName holds the MIME type string.
        /// </summary>
        [Flags]
        public enum TipoAnexoEmail
        {
            [Display(ShortName = "text/plain", Description = "Texto Plano")]
            TextoPlain,
            [Display(ShortName = "text/html", Description = "Texto HTML")]
            TextoHtml,
            [Display(ShortName = "text/xml", Description = "Texto Xml")]
            TextoXml,
            [Display(ShortName = "text/richtext", Description = "Texto Rico")]
            TextoRichText,
            [Display(ShortName = "application/soap+xml", Description = "Aplicação SOAP")]
            AplicacaoSoap,
            [Display(ShortName = "application/octet-stream", Description = "Aplicação Fluxo de Octeto")]
            AplicacaoOctet,
            [Display(ShortName = "application/rtf", Description = "Aplicação RTF")]
            AplicacaoRtf,
            [Display(ShortName = "application/pdf", Description = "Aplicação PDF")]
            AplicacaoPdf,
            [Display(ShortName = "application/zip", Description = "Aplicação Zip")]
            AplicacaoZip,
            [Display(ShortName = "image/gif", Description = "Imagem GIF")]
            ImagemGif,
            [Display(ShortName = "image/tiff", Description = "Imagem TIFF")]
            ImagemTiff,
            [Display(ShortName = "image/jpeg", Description = "Imagem JPEG")]
            ImagemJpeg
        }

        /// <summary>
        /// SemInformacao is 0 and has no Display attribute. The other members are single bits.
        /// </summary>
        [Flags]
        public enum TipoDeBase
        {
            SemInformacao = 0,
            [Display(Description = "Base de Água", ShortName = "BA")]
            BaseAgua = 1,
            [Display(Description = "Verniz", ShortName = "VZ")]
            Verniz = 2,
            [Display(Description = "Esmalte/Solvente", ShortName = "ES")]
            Esmalte = 4
        }

        /// <summary>
        /// Barras is 0, so an unset field selects bars.
        /// </summary>
        public enum TiposDeGraficoReport
        {
            [Display(Description = "Barras")]
            Barras = 0,
            [Display(Description = "Linhas")]
            Linha = 1
        }

        /// <summary>
        /// Only member is 1, so an unset value (0) names no device.
        /// </summary>
        public enum TiposEquipamentoSat
        {
            [Display(Description = "Smart Sat Elgin", ShortName = "1")]
            SmartSatElgin = 1
        }

        /// <summary>
        /// Each Description starts with a number that equals both the member's value and its Order.
        /// </summary>
        public enum RegimeTributarioPessoaJuridica
        {
            [Display(Description = "1 - Simples Nacional", Order = 1)]
            SimplesNacional = 1,
            [Display(Description = "2 - Simples Nacional, excesso sublimite de receita bruta", Order = 2)]
            SimplesNacionalExcessoSublimiteReceitaBruta = 2,
            [Display(Description = "3 - Regime Normal", Order = 3)]
            RegimeNormal = 3,
            [Display(Description = "4 - Simples Nacional - Microempreendedor Individual - MEI", Order = 4)]
            SimplesNacionalMicroempreendedorIndividualMEI = 4
        }

        /// <summary>
        /// Values are bits from 2 upward, but ShortName carries a sequential code from "0" to "11".
        /// SociedadeProfissionais = 4 has ShortName "3", and LucroReal = 64 has "7". Use ShortName
        /// for the code, not an integer cast; the two agree only for the first three members.
        /// </summary>
        public enum RegimeEspecialTributacao
        {
            [Display(Description = "Não Possui", ShortName = "0")]
            NaoPossui = 0,
            [Display(Description = "01 - Microempresa Municipal", ShortName = "1")]
            MicroempresaMunicipal = 1,
            [Display(Description = "02 - Estimativa", ShortName = "2")]
            Estimativa = 2,
            [Display(Description = "03 - Sociedade de Profissionais", ShortName = "3")]
            SociedadeProfissionais = 4,
            [Display(Description = "04 - Cooperativa", ShortName = "4")]
            Cooperativa = 8,
            [Display(Description = "05 - Microempresário Individual (MEI)", ShortName = "5")]
            Mei = 16,
            [Display(Description = "06 - Microempresário e Empresa de Pequeno Porte (ME EPP)", ShortName = "6")]
            MeEpp = 32,
            [Display(Description = "07 - Lucro Real", ShortName = "7")]
            LucroReal = 64,
            [Display(Description = "08 - Lucro Presumido", ShortName = "8")]
            LucroPresumido = 128,
            [Display(Description = "09 - Tributação Normal", ShortName = "9")]
            TributacaoNormal = 256,
            [Display(Description = "10 - Simples nacional com excesso do sublimite", ShortName = "10")]
            SimplesNacionalComExcessoDoSublimite = 512,
            [Display(Description = "11 - Empresa de Responsabilidade Limitada", ShortName = "11")]
            EmpresaDeResponsabilidadeLimitada = 1024
        }        

        /// <summary>
        /// The base bits are Sucesso, Falha, Sync, Async, ComResposta and SemResposta.
        /// FakeDesativado is 0, and the named combinations are the only members with Display text.
        /// </summary>
        [Flags]
        public enum TiposWebServiceFake
        {
            FakeDesativado = 0,
            Sucesso = 1,
            Falha = 2,
            Sync = 4,
            Async = 8,
            /// <summary>
            /// SucessoSync = 1 + 4 = 5 and FalhaSync = 2 + 4 = 6.
            /// </summary>
            [Display(Description = "Sucesso Síncrono")]
            SucessoSync = Sucesso + Sync,
            [Display(Description = "Falha Síncrono")]
            FalhaSync = Falha + Sync,
            ComResposta = 16,
            /// <summary>
            /// SucessoComRespostaAsync = 1 + 8 + 16 = 25 and FalhaComRespostaAsync = 2 + 8 + 16 =
            /// 26.
            /// </summary>
            [Display(Description = "Sucesso Com Resposta Assíncrono")]
            SucessoComRespostaAsync = Sucesso + Async + ComResposta,
            [Display(Description = "Falha Com Resposta Assíncrono")]
            FalhaComRespostaAsync = Falha + Async + ComResposta,
            SemResposta = 32,
            /// <summary>
            /// SemRespostaAsync = 8 + 32 = 40, SucessoSemRespostaASync = 41 and
            /// FalhaSemRespostaASync = 42. Each has the Async bit, so 41 &amp; 8 = 8.
            /// </summary>
            [Display(Description = "Sem Resposta Assíncrono")]
            SemRespostaAsync = Async + SemResposta,
            [Display(Description = "Sucesso Sem Resposta Assíncrono")]
            SucessoSemRespostaASync = Sucesso + Async + SemResposta,
            [Display(Description = "Falha Sem Resposta Assíncrono")]
            FalhaSemRespostaASync = Falha + Async + SemResposta
        }  
    }
}

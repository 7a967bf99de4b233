/*
 * Groups enums plus one interface, INFConfig, in the GENOMA.Modelos namespace; no extension
 * methods are declared here. Enums with explicit numbers pin the integer each member stores, while
 * those without start at 0 and count up. AmbienteNFe and TipoEmitenteMDFe attach a Display
 * ShortName code and Description label to members, and TipoFormaPagto attaches Description labels.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Security.Cryptography;
using GENOMA.Modelos.Base;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.Modelos.Base.Interfaces;

namespace GENOMA.Modelos
{
    public enum AmbienteMDFe
    {
        Producao = 1,
        /// <summary>
        /// Homologacao takes the implicit next value, 2.
        /// </summary>
        Homologacao
    }

    /// <summary>
    /// Marked as flags with Producao 1 and Homologacao 2, so the two can combine into 3.
    /// </summary>
    [Flags()]
    public enum AmbienteNFe
    {
        [Display(ShortName = "1", Description = "Produção")]
        Producao = 1,
        [Display(ShortName = "2", Description = "Homologação")]
        Homologacao,
    }

    public enum TipoNatOpe
    {
        Entrada,
        Saida,
    }

    ///<summary>Tipo do manifesto</summary>
    public enum TipoEmitenteMDFe
    {
        [Display(ShortName = "1", Description = "Prestador de Serviço de Transporte")]
        PrestadorServicoDeTransporte = 1,
        [Display(ShortName = "2", Description = "Transportador de Carga Própria")]
        TransportadorCargaPropria
    }

    public enum TipoEmissaoNFe
    {
        /// <summary>
        /// The values skip numbers: only 1, 6, 7 and 9 are defined.
        /// </summary>
        Normal = 1,
        SVCAN = 6,
        SVCRS = 7,
        NFCeOffLine = 9,
    }

    public enum TipoEmissaoMDFe
    {
        Normal = 1,
        Contingencia = 2,
    }

    public enum PessoaTipoConta
    {
        Corrente = 0,
        Poupanca = 1
    }

    public enum StatusAtend
    {
        Aberto = 0,
        Fechado,
        Faturado,
        Cancelado,
        Todos
    }

    public enum PessoaTipoRefencia {
        Comercial = 0,
        Pessoal,
    }

    public enum OrigemValorInventarioExportacao
    {
        /// <summary>
        /// Custo is 0, CustoMedio 1 and PrecoVenda 2.
        /// </summary>
        Custo = 0
        , CustoMedio
        , PrecoVenda
    }

    public interface INFConfig
    {
        /// <summary>
        /// tpAmb is a short rather than AmbienteNFe, so any value in the short range can be stored.
        /// </summary>
        short tpAmb { get; set; }
        string vProc { get; set; }
        short tpImp { get; set; }
    }

    public enum TablesViews
    {
        Tabela = 0,
        View
    }

    public enum TipoSaldo
    {
        Compensado,
        Geral
    }

    public enum TipoTitulos
    {
        SomenteCheques,
        SomenteCartoes,
        SomenteChequesCartoes,
        SomenteTitulos,
        ComCheques,
        ComCartoes,
        ComChequesCartoes
    }

    /// <summary>
    /// Without explicit numbers, PIX is 0 and Financiamento is 8; each Description gives the
    /// member's display label.
    /// </summary>
    public enum TipoFormaPagto
    {
        [Display(Description = "PIX")]
        PIX,
        [Display(Description = "Vale Compra")]
        ValeCompra,
        [Display(Description = "Dinheiro")]
        Dinheiro,
        [Display(Description = "Cheque à vista")]
        ChequeVista,
        [Display(Description = "Cheque a prazo")]
        ChequePrazo,
        [Display(Description = "Conta a receber")]
        ContaReceber,
        [Display(Description = "Cartão de crédito")]
        CartaoCredito,
        [Display(Description = "Cartão de débito")]
        CartaoDebito,
        [Display(Description = "Financiamento")]
        Financiamento
    }

    public enum TipoBuscaANP
    {
        id,
        codigo,
    }

    public enum TrataDiferenca
    {
        Troco,
        Credito,
        OutrasDespesas
    }

    public enum TipoFechamento
    {
        /// <summary>
        /// Numbers are explicit from 0 to 6, so reordering the members does not change stored
        /// values.
        /// </summary>
        Nenhum = 0,
        Faturamento = 1,
        FaturamentoSemFinanceiro = 2,
        CF = 3,
        NFe = 4,
        NFServico = 5,
        NF = 6
    }

    public enum TipoFechamentoItens
    {
        Produtos,
        Servicos,
        Todos
    }

    public enum PrimeiraColuna
    {
        /// <summary>
        /// Implicit values run from IdAuxiliar at 0 to SKU at 5.
        /// </summary>
        IdAuxiliar,
        CodBarras,
        IdItem,
        IdAtendimentoItem,
        Referencia,
        SKU
    }

    public enum BuscarPreVendaPor
    {
        Numero,
        idPreVenda
    }

    public enum TipoOperacaoPedidoCompra
    {
        /// <summary>
        /// Same members as TipoOperacaoRequisicao, but a distinct type, so values do not convert
        /// between the two without a cast.
        /// </summary>
        Fechar,
        Reabrir
    }

    public enum TipoOperacaoRequisicao
    {
        Fechar,
        Reabrir
    }

    public enum DestinoCFOP
    {
        Estadual,
        Interestadual,
        Exterior,
        Nacional,
        Todos
    }

    public enum DestinoDaOperacao
    {
        Interna,
        Interestadual,
        Exterior
    }

    public enum TipoCFOP
    {
        Entrada,
        Saida,
        Todos
    }

    public enum TipoDRE
    {
        Consolidado,
        Detalhado
    }

    public enum TipoDFiscalRefNF
    {
        NFE,
        NF1,
        NFP
    }

    public enum PessoaTipo
    {
        Cliente,
        Funcionario,
        Fornecedor,
        Transportador,
        Condutor,
        Contador,
        Colaborador,
        Todos
    }

    public enum TipoNCMNBS {
        NBS,
        NCM,
        Todos
    }
}

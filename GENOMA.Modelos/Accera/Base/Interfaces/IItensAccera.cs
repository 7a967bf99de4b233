/*
 * Declares contracts only, spread over several namespaces: Accera item, table and configuration
 * interfaces, a decimal/text converter, event handler delegates and a validation result. It also
 * holds the base model interfaces used by JSON, SAT and query-building models, and the payer and
 * boleto interfaces of the boleto API. IModel's three IsValid overloads sit at the root, since
 * IModelJson, IItensAccera, ITabelaAccera and IBoletoApi all extend it. No member has a body, so
 * behaviour lives in implementing classes.
 */
using GENOMA.Modelos.Accera.Base.Classes;
using GENOMA.Modelos.Accera.Base.Infraestructure;
using GENOMA.Modelos.Accera.Infraestructure;
using GENOMA.Modelos.Accera.Infraestructure.AcceraTypes;
using GENOMA.Modelos.Accera.Infraestructure.AcceraTypes.ReflectionTypes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq.Expressions;
using System.Security.Cryptography.X509Certificates;

namespace GENOMA.Modelos.Accera.Base.Interfaces
{
    public interface IConfigAccera
    {
        string SiglaInicialArquivo { get; }
        string CnpjFornecedor { get; }
        string DescricaoFornecedor { get; }
    }

    public interface IItensAccera : GENOMA.Modelos.Base.Interfaces.IModel
    {
        /// <summary>
        /// AcceraTabelaBase.Add sets this to a table that shares the adding table's Cabecalho.
        /// </summary>
        AcceraTabelaBase<AcceraItensBase> Owner { get; set; }
        long Codigo { get; set; }
        string CnpjFornecedor { get; set; }
        string MINHA_TAG { get; }
        /// <summary>
        /// AcceraTabelaBase.Content joins the owning table's MyProperties with these when writing
        /// each item line.
        /// </summary>
        IEnumerable<AcceraPropertyType> MyProperties { get; }
        DateTimeAccera DataCriacaoArquivo { get; set; }
        string CnpjRevenda { get; set; }
        /// <summary>
        /// AcceraTabelaBase.CreateInstance calls this with the header's DataInicial after a line's
        /// columns are parsed.
        /// </summary>
        void SetDataArquivo(DateTimeAccera data);
        /// <summary>
        /// The type parameter is bound per call, independent of the implementing item, and is
        /// constrained only to IItensAccera.
        /// </summary>
        ItemComparer<TItensAccera> GetComparer<TItensAccera>() where TItensAccera : IItensAccera;
    }

    public interface ITabelaAccera<TItensAccera> : GENOMA.Modelos.Base.Interfaces.IModel
        where TItensAccera : IItensAccera
    {
        CabecalhoAccera Cabecalho { get; set; }
        long Codigo { get; set; }
        string CnpjFornecedor { get; set; }
        string Nomenclatura { get; }
        /// <summary>
        /// In AcceraTabelaBase this is the header line, one line per item, then a closing "E".
        /// </summary>
        string Content { get; }
        void Add(TItensAccera item);
        void Add(IEnumerable<TItensAccera> itens);
        IList<TItensAccera> Itens { get; }
        IEnumerable<AcceraPropertyType> MyProperties { get; }
        /// <summary>
        /// AcceraTabelaBase fills and returns the receiving instance itself rather than a new one.
        /// </summary>
        ITabelaAccera<TItensAccera> CreateInstance(string linha);
        DateTimeAccera DataInicial { get; set; }
        DateTimeAccera DataFinal { get; set; }
        string CnpjRevenda { get; set; }
        /// <summary>
        /// Settable on the contract, though AcceraTabelaBase derives it from TabelaAccera and
        /// discards assigned values.
        /// </summary>
        string TipoTabela { get; set; }
        Enums.TabelasAccera TabelaAccera { get; }
        /// <summary>
        /// AcceraTabelaBase returns itself, so the call can be chained.
        /// </summary>
        ITabelaAccera<TItensAccera> DistinctItens();
        Vendas<ConfigAcceraVoid> TabelaDependente { get; set; }
    }
}
namespace GENOMA.Modelos.Accera.Infraestructure.AcceraTypes
{
    public interface IMultiplicadorAccera
    {
        /// <summary>
        /// The two directions of a decimal/text conversion: Result formats a decimal, and Value
        /// parses text back into one.
        /// </summary>
        string Result(decimal value);
        decimal Value(string value);
    }
}
namespace GENOMA.Modelos.Base.Infraestructure.Events.Handler
{
    /// <summary>
    /// A generic handler that pairs the sender with DataItemEventArgs of T; the list variant takes
    /// ListDataItemEventArgs of T.
    /// </summary>
    public delegate void DataItemEventHandler<T>(object sender, Args.DataItemEventArgs<T> e); // Handler
    public delegate void ListDataItemEventHandler<T>(object sender, Base.Infraestructure.Events.Args.ListDataItemEventArgs<T> e);
}
namespace GENOMA.Modelos.Base.Infraestructure.Events.Handler
{
    /// <summary>
    /// Same sender-plus-arguments shape, carrying NotaEletronicaDetalhadaEventArgs.
    /// </summary>
    public delegate void NotaEletronicaEventHandler(object sender, GENOMA.Modelos.Base.Infraestructure.Events.Args.NotaEletronicaDetalhadaEventArgs e);
}
namespace GENOMA.Modelos.Base.Infraestructure.Validators.Interfaces
{
    public interface IModelValidationResult
    {
        /// <summary>
        /// The member selector is requested per call for a TModel that must be a class implementing
        /// IModel with a parameterless constructor.
        /// </summary>
        Expression<Func<TModel, object>> GetMember<TModel>() where TModel : class, GENOMA.Modelos.Base.Interfaces.IModel, new();
        string ErrorMessage { get; set; }
    }
}
namespace GENOMA.Modelos.Base.Interfaces
{
    public interface IAuthJson : IModelJson
    {
        string Token { get; set; }
        /// <summary>
        /// IAuthJson is itself a JSON model, holding a token and an X509 certificate.
        /// </summary>
        X509Certificate2 CertificadoDigital { get; set; }
    }

    public interface IJsonServer : IMiscellaneousJsonServer
    {
        /// <summary>
        /// Adds a base address and authentication to what IMiscellaneousJsonServer declares.
        /// </summary>
        string ServerBaseAddress { get; }
        IAuthJson Auth { get; }
    }

    public interface IModel
    {
        /// <summary>
        /// Three overloads of the same check: a bare bool, one that also outputs a message, and one
        /// that outputs a collection of validation results.
        /// </summary>
        bool IsValid();
        bool IsValid(out string message);
        bool IsValid(out ICollection<Base.Infraestructure.Validators.Interfaces.IModelValidationResult> result);
    }

    public interface IModelJson : IModel
    {
        /// <summary>
        /// Read-only, so a model cannot swap its server through this interface.
        /// </summary>
        IJsonServer Server { get; }
        string Resource { get; }
        string Acao { get; set; }
    }

    public interface IModelSat
    {
        string ArquivoCFeBase64 { get; set; }
        string ArquivoDeLogEmBase64 { get; set; }
        string ArquivoDeLog { get; set; }
        string AssinaturaQrCode { get; set; }
        string ChaveConsulta { get; set; }
        /// <summary>
        /// Nullable members (CodigoAlerta, DataHora, NumeroCFe, ValorTotalCFe) can be absent, while
        /// CodigoRetorno, CodigoRetornoSefaz, NumeroSessao and Sucesso always hold a value.
        /// </summary>
        int? CodigoAlerta { get; set; }
        int CodigoRetorno { get; set; }
        int CodigoRetornoSefaz { get; set; }
        string ConteudoRetorno { get; set; }
        string CpfCnpjAdquirinte { get; set; }
        string CSR { get; set; }
        DateTime? DataHora { get; set; }
        string MensagemRetorno { get; set; }
        string MensagemSefaz { get; set; }
        int? NumeroCFe { get; set; }
        int NumeroSessao { get; set; }
        decimal? ValorTotalCFe { get; set; }
        bool Sucesso { get; set; }
        string RetornoXml { get; set; }
    }

    // Outros
    public interface IPathParamJson<TModelJson> : GENOMA.Modelos.InterApi.Interfaces.IModelJsonBoletoApi
        where TModelJson : class, IModelJson, new()
    {
        /// <summary>
        /// Extends IModelJsonBoletoApi instead of IModelJson; TModelJson appears only as a
        /// constraint and in no member.
        /// </summary>
        IEnumerable<string> PathParams { get; }
    }

    public interface IQueryParamJson<TModelJson> : IModelJson
        where TModelJson : class, IModelJson, new()
    {
        /// <summary>
        /// Typed by TModelJson, which must be a class implementing IModelJson with a parameterless
        /// constructor.
        /// </summary>
        IEnumerable<TModelJson> Result { get; set; }
    }

    public interface IWhereCollection<TModel> where TModel : IModel
    {
        /// <summary>
        /// Recursive: each entry of Agrupar is itself a where collection, so conditions can nest
        /// into groups of any depth.
        /// </summary>
        IWhereCollection<TModel>[] Agrupar { get; set; }
        GENOMA.Modelos.Enums.Criteria Criteria { get; set; }
        /// <summary>
        /// Field selects a member of TModel as an expression, and CustomWhere holds raw text
        /// alongside it.
        /// </summary>
        Expression<Func<TModel, object>> Field { get; set; }
        GENOMA.Modelos.Enums.Operador? Operador { get; set; }
        /// <summary>
        /// Both operators are nullable, so either can be left unset.
        /// </summary>
        GENOMA.Modelos.Enums.Operador? OperadorPosGrupo { get; set; }
        string CustomWhere { get; set; }
        IList<Base.Classes.ParamWhere> Params { get; set; }
        /// <summary>
        /// Write-only: it can be assigned but never read through this interface.
        /// </summary>
        Base.Classes.ParamWhere AddParam { set; }
    }
}
namespace GENOMA.Modelos.BoletoApi.Base.Interfaces
{
    /// <summary>
    /// IModel is listed again although IModelJson already extends it.
    /// </summary>
    public interface IBoletoApi : GENOMA.Modelos.Base.Interfaces.IModelJson, GENOMA.Modelos.Base.Interfaces.IModel, GENOMA.Modelos.InterApi.Interfaces.IModelJsonBoletoApi
    {
        string CodigoBarras { get; set; }
        bool Ativo { get; set; }
        IPagadorBoletoApi Pagador { get; }
        string LinhaDigitavel { get; set; }
        string MotivoCancelamento { get; set; }
        string NossoNumero { get; set; }
        string SeuNumero { get; set; }
        string Pdf { get; set; }
        /// <summary>
        /// Situation, colour, dates, amounts and account are get-only, so they cannot be assigned
        /// through this interface.
        /// </summary>
        GENOMA.Modelos.Enums.SituacaoBoletoApi SituacaoBoleto { get; }
        Color CorSituacao { get; }
        DateTime DataVencimentoBoleto { get; }
        DateTime DataHoraSituacaoBoleto { get; }
        /// <summary>
        /// ValorTotalRecebimento is the only nullable amount among these.
        /// </summary>
        decimal? ValorTotalRecebimento { get; }
        decimal ValorBoleto { get; }
        decimal ValorJuros { get; }
        decimal ValorMulta { get; }
        decimal ValorDesconto { get; }
        Enums.ContasBancarias ContaBancaria { get; }
        /// <summary>
        /// IdConta is settable, while ContaBancaria is read-only.
        /// </summary>
        Int64 IdConta { get; set; }
    }
}
namespace GENOMA.Modelos.BoletoApi.Base.Interfaces
{
    public interface IEnderecoPagadorBoletoApi
    {
        string Logradouro { get; set; }
        string Complemento { get; set; }
        string Numero { get; set; }
        string CEP { get; set; }
        string Cidade { get; set; }
        string Bairro { get; set; }
        string UF { get; set; }
    }
    
    public interface IPagadorBoletoApi
    {
        string Nome { get; set; }
        string CpfCnpj { get; set; }
        /// <summary>
        /// CpfCnpj_ComMascara and TipoPessoa are get-only next to the settable CpfCnpj.
        /// </summary>
        string CpfCnpj_ComMascara { get; }
        Enums.TipoDePessoa TipoPessoa { get; }
        IEnderecoPagadorBoletoApi Endereco { get; set; }
    }
}

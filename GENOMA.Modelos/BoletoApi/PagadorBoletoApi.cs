using Auxiliar;
using GENOMA.Modelos.BoletoApi.Base.Interfaces;

namespace GENOMA.Modelos.BoletoApi.Base.Classes
{
    /// <summary>
    /// The payer of a slip in the shape shared by the bank APIs.
    /// </summary>
    public class PagadorBoletoApi : IPagadorBoletoApi
    {
        public string Nome { get; set; }
        public string CpfCnpj { get; set; }
        public string CpfCnpj_ComMascara => Converter.toCPFCNPJ(CpfCnpj ?? string.Empty);
        /// <summary>
        /// 11 digits are a CPF (Física); anything else is taken as a CNPJ (Jurídica).
        /// </summary>
        public Enums.TipoDePessoa TipoPessoa => Converter.toSoLetrasNumeros(CpfCnpj ?? string.Empty).Length == 11 ? Enums.TipoDePessoa.Fisica : Enums.TipoDePessoa.Juridica;
        public IEnderecoPagadorBoletoApi Endereco { get; set; }
    }

    /// <summary>
    /// The payer's address in the shape shared by the bank APIs.
    /// </summary>
    public class EnderecoPagadorBoletoApi : IEnderecoPagadorBoletoApi
    {
        public string Logradouro { get; set; }
        public string Complemento { get; set; }
        public string Numero { get; set; }
        public string CEP { get; set; }
        public string Cidade { get; set; }
        public string Bairro { get; set; }
        public string UF { get; set; }
    }
}

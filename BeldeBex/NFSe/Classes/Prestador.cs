/*
 * Describes the service provider as a JSON payload, with each property name written exactly as
 * declared.
 */
using BeldeBex.Geral.Classes;
using BeldeBex.Geral.Enumeradores;
using Newtonsoft.Json;

namespace BeldeBex.NFSe.Classes
{
    public class Prestador
    {
        public string cpfCnpj { get; set; }
        public string codigoEstrangeiro { get; set; }
        /// <summary>
        /// endereco and telefone have no per-property null setting, so when they are null they
        /// follow the serializer's own NullValueHandling.
        /// </summary>
        public Endereco endereco { get; set; }
        public string email { get; set; }
        public bool incentivadorCultural { get; set; }
        public bool incentivoFiscal { get; set; }
        public string inscricaoEstadual { get; set; }
        public string inscricaoMunicipal { get; set; }
        public string nomeFantasia { get; set; }
        public string razaoSocial { get; set; }
        public Enums.RegimeTributario regimeTributario { get; set; }
        public Enums.RegimeTributarioEspecial regimeTributarioEspecial { get; set; }
        public bool simplesNacional { get; set; }
        public Telefone telefone { get; set; }
        /// <summary>
        /// JsonIgnore keeps codigoDistrito out of both writing and reading, so it holds a value
        /// only inside the program.
        /// </summary>
        [JsonIgnore]
        public Enums.CodigoDistrito codigoDistrito { get; set; }
    }
}

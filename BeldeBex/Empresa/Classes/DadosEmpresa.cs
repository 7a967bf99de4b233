/*
 * Root company record: PlugEmpresa.Cadastrar serializes it as the request body, and Relatorio
 * deserializes response bodies into it. It nests a general Config plus one block per document
 * type, each with its own Config, so settings can appear at both levels.
 */
using BeldeBex.Geral.Classes;
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Empresa.Classes
{
    public class DadosEmpresa
    {
        public Config config { get; set; }
        public Endereco endereco { get; set; }
        public Telefone telefone { get; set; }
        public Nfse nfse { get; set; }
        public Nfe nfe { get; set; }
        public Nfce nfce { get; set; }
        public Mdfe mdfe { get; set; }
        public Cfe cfe { get; set; }
        public Nfcom nfcom { get; set; }
        /// <summary>
        /// The leading underscore matches the "_id" key directly, so Newtonsoft binds it without an
        /// attribute.
        /// </summary>
        public string _id { get; set; }
        public bool incentivoFiscal { get; set; }
        public bool incentivadorCultural { get; set; }
        public string cpfCnpj { get; set; }
        public string? inscricaoMunicipal { get; set; }
        public string inscricaoEstadual { get; set; }
        public string razaoSocial { get; set; }
        public string nomeFantasia { get; set; }
        public bool simplesNacional { get; set; }
        public Enums.RegimeTributario regimeTributario { get; set; }
        public Enums.RegimeTributarioEspecial regimeTributarioEspecial { get; set; }
        public string email { get; set; }
        public bool? insertMigration { get; set; }
        public GrupoEmpresaId grupoEmpresaId { get; set; }
        public string certificado { get; set; }
    }
}

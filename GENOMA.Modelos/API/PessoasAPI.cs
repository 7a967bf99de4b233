/*
 * Models for persons, either individual or company, with their addresses, plus a response wrapper
 * for person operations. The Id properties turn an empty string into null on read, so callers see
 * a single "no id" value. CPFCNPJ chooses between Cpf and Cnpj by Tipo and formats the result
 * through Auxiliar.Converter.toCPFCNPJ.
 */
using System;
using System.Collections.Generic;
using Auxiliar;
using Newtonsoft.Json;

namespace GENOMA.Modelos.API
{
    public class PessoasAPI
    {
        private string id;
        /// <summary>
        /// The backing field keeps whatever was set, including an empty string; only the getter
        /// maps empty to null.
        /// </summary>
        public string Id { get => string.IsNullOrEmpty(this.id) ? null : this.id; set { this.id = value; } }
        public string Nome { get; set; }
        public string Email { get; set; }
        public string Telefone { get; set; }
        public string Celular { get; set; }
        public DateTime? Nascimento { get; set; }
        public long IdPessoaGenoma { get; set; }
        public string NomeFantasia { get; set; }
        public string RazaoSocial { get; set; }
        public string Contato { get; set; }
        public PessoaTipoEnum Tipo { get; set; }
        public string Cpf { get; set; }
        public string Cnpj { get; set; }
        public string CPFCNPJ
        {
            get
            {
                // Every Tipo other than Fisica falls to the else branch, so any non-Fisica value
                // formats the Cnpj field.
                if (this.Tipo == PessoaTipoEnum.Fisica)
                    return Auxiliar.Converter.toCPFCNPJ(this.Cpf);
                else
                    return Auxiliar.Converter.toCPFCNPJ(this.Cnpj);
            }
        }
        public string TelefoneComercial { get; set; }
        public string Observacao { get; set; }
        public string EmpresaCnpj { get; set; }
        public long RowVer { get; set; }
        public bool Sync { get; set; }
        public bool Funcionario { get; set; }
        public List<EnderecosAPI> Enderecos { get; set; }

        public override string ToString()
        {
            // Example: IdPessoaGenoma 42 and Nome "Loja" give "42 - Loja".
            return string.Format("{0} - {1}", this.IdPessoaGenoma, this.Nome);
        }
    }

    public class EnderecosAPI
    {
        private string id;
        private string clienteid;
        /// <summary>
        /// Same empty-to-null rule as PessoasAPI.Id; ClienteId on the next line follows it too.
        /// </summary>
        public string Id { get => string.IsNullOrEmpty(this.id) ? null : this.id; set { this.id = value; } }
        public string ClienteId { get => string.IsNullOrEmpty(this.clienteid) ? null : this.clienteid; set { this.clienteid = value; } }
        public long IdPessoaGenoma { get; set; }
        public int IdEnderecoGenoma { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string Estado { get; set; }
        public string CEP { get; set; }
        public string Complemento { get; set; }
        public int IBGE { get; set; }
        public long RowVer { get; set; }
    }

    public class RespostaPessoaApi
    {
        public bool Sucesso { get; set; }

        public string Mensagem { get; set; }


        public PessoasAPI Pessoa { get; set; }
    }
}

using System;
using System.Drawing;

namespace Auxiliar
{
    public class DadosEmpresa
    {
        /// <summary>
        /// Obtém/Define o código de identificação do Emitente
        /// </summary>
        public Int32 idEmitente { get; set; }
        /// <summary>
        /// Obtém/Define a Razão Social da Empresa
        /// </summary>
        public String RazaoSocial { get; set; }
        /// <summary>
        /// Obtém/Define o Nome Fantasia da Empresa
        /// </summary>
        public String NomeFantasia { get; set; }
        /// <summary>
        /// Obtém/Define o Apelido
        /// </summary>
        public String Apelido { get; set; }
        /// <summary>
        /// Obtém/Define o Logradouro do endereço
        /// </summary>
        public String Logradouro { get; set; }
        /// <summary>
        /// Obtém/Define o Número do endereço
        /// </summary>
        public String Numero { get; set; }
        /// <summary>
        /// Obtém/Define o Complemento do endereço
        /// </summary>
        public String Complemento { get; set; }
        /// <summary>
        /// Obtém/Define o Bairro do endereço
        /// </summary>
        public String Bairro { get; set; }
        /// <summary>
        /// Obtém/Define o Código da Cidade do Endereço
        /// </summary>
        public Int32 idCidade { get; set; }
        /// <summary>
        /// Obtém/Define o CEP do endereço
        /// </summary>
        public String CEP { get; set; }
        /// <summary>
        /// Obtém/Define o Número da Inscrição Estadual da Empresa
        /// </summary>
        public String InscEstadual { get; set; }
        /// <summary>
        /// Obtém/Define o Indicador se a Inscrição Estadual é Isenta de Tributação
        /// </summary>
        public Boolean IEIsento { get; set; }
        /// <summary>
        /// Obtém/Define o Número da Inscrição Municipal da Empresa
        /// </summary>
        public String InscMunicipal { get; set; }
        /// <summary>
        /// Obtém/Define o Número do CNPJ da Empresa
        /// </summary>
        public String CNPJ { get; set; }
        /// <summary>
        /// Obtém/Define o Número de Telefone
        /// </summary>
        public String Fone { get; set; }
        /// <summary>
        /// Obtém/Define o Número do Fax
        /// </summary>
        public String Fax { get; set; }
        /// <summary>
        /// Obtém/Define o Número do Celular
        /// </summary>
        public String Celular { get; set; }
        /// <summary>
        /// Obtém/Define o Endereço de e-mail da Empresa
        /// </summary>
        public String Email { get; set; }
        /// <summary>
        /// Obtém/Define o Endereço do Servidor SMTP
        /// </summary>
        public String SMTPHost { get; set; }
        /// <summary>
        /// Obtém/Define a Número da Porta para Comunicação com o Servidor SMTP
        /// </summary>
        public Int32 Porta { get; set; }
        /// <summary>
        /// Obtém/Define o Usuário de Acesso para o Servidor SMTP
        /// </summary>
        public String Usuario { get; set; }
        /// <summary>
        /// Obtém/Define a Senha de Acesso ao Servidor SMTP
        /// </summary>
        public String Senha { get; set; }
        /// <summary>
        /// Obtém/Define o Indicador de Segurança de Comunicação SSL
        /// </summary>
        public Boolean SSL { get; set; }
        /// <summary>
        /// Obtém/Define o Endereço da Home-Page da Empresa
        /// </summary>
        public String URL { get; set; }
        /// <summary>
        /// Obtém/Define o Nome do Contato da Empresa
        /// </summary>
        public String Contato { get; set; }
        /// <summary>
        /// Indica se a empresa é optante pelo simples
        /// </summary>
        public Boolean Simples { get; set; }
        /// <summary>
        /// CNAE PRINCIPAL DA EMPRESA
        /// </summary>
        public String CNAE { get; set; }
        /// <summary>
        /// Obtém/Define o Código da Conta Analítica no plano de Contas
        /// </summary>
        public String CodContaAnalitica { get; set; }
        /// <summary>
        /// Obtém/Define o Regime Tributário Aplicável a Empresa
        /// </summary>
        public Int32 RegimeTributario { get; set; }
        /// <summary>
        /// Obtém/Define o Nome da Cidade Onde Está Localizada a Empresa
        /// </summary>
        public String Cidade { get; set; }
        /// <summary>
        /// O código da Cidade
        /// </summary>
        public Int32 codCidade { get; set; }
        /// <summary>
        /// Obtém/Define o Código do Estado Onde Está Localizada a Empresa
        /// </summary>
        public String idEstado { get; set; }
        /// <summary>
        /// Obtém/Define o Código do Estado da Empresa
        /// </summary>
        public Int32 codEstado { get; set; }
        /// <summary>
        /// Obtém/Define o Nome do Estado Onde Está Localizada a Empresa
        /// </summary>
        public String Estado { get; set; }
        /// <summary>
        /// Obtém/Define o Nome do País
        /// </summary>
        public String Pais { get; set; }
        /// <summary>
        /// Obtém/Define o Código do País
        /// </summary>
        public Int32 codPais { get; set; }
        /// <summary>
        /// Obtém/Define a Logo-Tipo da Empresa
        /// </summary>
        public Image LogoTipo { get; set; }
        /// <summary>
        /// Obtém/Define a Logomarca da Empresa para Impressão no DANFE 
        /// </summary>
        public Image LogoNFe { get; set; }
        /// <summary>
        /// Obtém/Define o Indicador de Acesso
        /// </summary>
        public Boolean LicencaOk { get; set; }
        /// <summary>
        /// Obtém/Define a Versão da Base de Dados
        /// </summary>
        public Int32 VersaoBaseDados { get; set; }
    }
}

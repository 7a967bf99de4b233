/*
 * Describes how one municipality's NFS-e setup behaves and turns that data into labelled rows for
 * display. DadosMunicipioNFSe holds scalar flags and limits plus nested objects. Its ListaDeDados
 * getter reads all of them, including fields of the nested objects, and emits ListaDados
 * title/value pairs. DiaMesAnoConverter is a separate Json.NET converter that fixes dates to a
 * day/month/year text layout. Every nested object the list reads must be set before the list is
 * read.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using static BeldeBex.Geral.Enumeradores.Enums;

namespace BeldeBex.Geral.Classes
{
    /// <summary>
    /// Json.NET date converter whose only change from the ISO base is the layout: two-digit day,
    /// two-digit month and four-digit year joined by slashes. The layout is used both when writing
    /// and when reading strings, so text in another order, such as year first, does not match it.
    /// </summary>
    public class DiaMesAnoConverter : IsoDateTimeConverter
    {
        public DiaMesAnoConverter()
        {
            // Set in the constructor so that every instance carries the layout, including one
            // Json.NET creates through this parameterless constructor from a JsonConverter
            // attribute.
            base.DateTimeFormat = "dd/MM/yyyy";
        }
    }

    /// <summary>
    /// Capability sheet of one municipality: booleans mark what its NFS-e service requires or
    /// allows, ints hold limits, and the nested objects group related flags.
    /// </summary>
    public class DadosMunicipioNFSe
    {
        public int id { get; set; }
        public string nome { get; set; }
        public string uf { get; set; }
        public string fuso { get; set; }
        public PadraoNacional padraoNacional { get; set; }
        public string padrao { get; set; }
        public string descricaoPadraoComUf { get; set; }
        public bool certificado { get; set; }
        public bool multiservicos { get; set; }
        public bool login { get; set; }
        public bool senha { get; set; }
        public bool webservice { get; set; }
        public bool processamentoInterrompido { get; set; }
        public bool cancelamento { get; set; }
        public Lote lote { get; set; }
        public bool sequencial { get; set; }
        public bool numeroAutomatico { get; set; }
        public DetalhesEmissao detalhesEmissao { get; set; }
        public Ambiente ambiente { get; set; }
        public MetodosDisponiveis metodosDisponiveis { get; set; }
        public bool impressaoLink { get; set; }
        public bool token { get; set; }
        public string detalhes { get; set; }
        public bool upload { get; set; }
        public int descricao { get; set; }
        public bool substituicao { get; set; }
        /// <summary>
        /// Integer limit that ListaDeDados shows as the maximum character count for the NFS-e
        /// complementary information; it is separate from the similar limit read from
        /// detalhesEmissao.
        /// </summary>
        public int informacoesComplementares { get; set; }

        /// <summary>
        /// Computed on every read: each access builds a new list of 35 rows in a fixed order, so
        /// edits to a returned list never reach this object. Booleans become "SIM" or "NÃO", ints
        /// go through ToString, and strings pass as they are, so a null string gives a null Dado.
        /// The nome row calls ToUpper, and other rows dereference lote, detalhesEmissao, ambiente,
        /// padraoNacional and metodosDisponiveis. A null in any of these throws
        /// NullReferenceException for the whole list.
        /// </summary>
        public List<ListaDados> ListaDeDados => new List<ListaDados>()
        {
            new ListaDados()
            {
                // Example: id 123 yields the row Titulo "Código IBGE", Dado "123"; an unset id
                // yields "0".
                Titulo = "Código IBGE",
                Dado = this.id.ToString()
            },
            new ListaDados()
            {
                Titulo = "Nome do Município",
                Dado = this.nome.ToUpper()
            },
            new ListaDados()
            {
                Titulo = "Estado",
                Dado = this.uf
            },
            new ListaDados()
            {
                Titulo = "Furo Horário",
                Dado = this.fuso
            },
            new ListaDados()
            {
                Titulo = "Padrão Nacional em Produção",
                Dado = this.padraoNacional.producao ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Padrão Nacional em Homologação",
                Dado = this.padraoNacional.homologacao ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Padrão",
                Dado = this.padrao
            },
            new ListaDados()
            {
                Titulo = "Descrição do Padrão",
                Dado = this.descricaoPadraoComUf
            },
            new ListaDados()
            {
                Titulo = "Utiliza Certificado Digital",
                Dado = this.certificado ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Aceita Múltiplos Serviços",
                Dado = this.multiservicos ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Utiliza Login",
                Dado = this.login ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Utiliza Senha",
                Dado = this.senha ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Utiliza Webservice",
                Dado = this.webservice ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Processamento Interrompido",
                Dado = this.processamentoInterrompido ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Aceita Cancelar NFSe",
                Dado = this.cancelamento ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Máximo de Caracteres para o Número do Lote",
                Dado = this.lote.max.ToString()
            },
            new ListaDados()
            {
                Titulo = "Numeração Automática de Lote",
                Dado = this.lote.numeracaoAutomatica ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Sequencial",
                Dado = this.sequencial ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Número Automático",
                Dado = this.numeroAutomatico ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Máximo de Caracteres para Descrição do Serviço",
                Dado = this.detalhesEmissao.tamanhoMaxDescricao.ToString()
            },
            new ListaDados()
            {
                Titulo = "Máximo de Caracteres para Informações Complementares do Serviço",
                Dado = this.detalhesEmissao.tamanhoMaxInformacoesComplementares.ToString()
            },
            new ListaDados()
            {
                Titulo = "Ambiente de Produção",
                Dado = this.ambiente.producao ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Ambiente de Homologação",
                Dado = this.ambiente.homologacao ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Envio Síncrono",
                Dado = this.metodosDisponiveis.envioSincrono ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Envio Em Lote",
                Dado = this.metodosDisponiveis.envioLote ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Consulta Situação do Lote",
                Dado = this.metodosDisponiveis.consultaSituacaoLote ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Consulta Em Lote",
                Dado = this.metodosDisponiveis.consultaLote ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Consulta NFSe",
                Dado = this.metodosDisponiveis.consultaNfse ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Consulta NFSe por RPS",
                Dado = this.metodosDisponiveis.consultaNfsePorRps ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Possui Link para Impressão",
                Dado = this.impressaoLink ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Exige Token",
                Dado = this.token ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Outros Detalhes",
                Dado = this.detalhes
            },
            new ListaDados()
            {
                Titulo = "Aceita Upload",
                Dado = this.upload ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Permite Substituição",
                Dado = this.substituicao ? "SIM" : "NÃO"
            },
            new ListaDados()
            {
                Titulo = "Máximo de Caracteres para Informações Complementares da NFSe",
                Dado = this.informacoesComplementares.ToString()
            }
        };

        /// <summary>
        /// Short label: id 123, nome "Centro" and uf "RO" give "IBGE: 123 | Centro/RO". Unlike
        /// ListaDeDados, the name is not upper-cased, and a null nome or uf prints as empty.
        /// </summary>
        public override string ToString() => string.Format("IBGE: {0} | {1}/{2}", id, nome, uf);
    }

    /// <summary>
    /// One display row holding a title and its already formatted text value, as produced by
    /// DadosMunicipioNFSe.ListaDeDados.
    /// </summary>
    public class ListaDados
    {
        public string Titulo { get; set; }
        public string Dado { get; set; }

        /// <summary>
        /// Joins title and value with a colon and a space, e.g. "Estado: RO"; a null Dado leaves
        /// "Estado: " because string concatenation treats null as empty.
        /// </summary>
        public override string ToString() => Titulo + ": " + Dado;
    }

    /// <summary>
    /// Two independent environment flags; both, one or neither may be true, and ListaDeDados
    /// reports each as its own SIM/NÃO row.
    /// </summary>
    public class Ambiente
    {
        public bool producao { get; set; }
        public bool homologacao { get; set; }
    }
}

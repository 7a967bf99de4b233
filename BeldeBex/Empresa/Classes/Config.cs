/*
 * Groups the emission settings that DadosEmpresa holds once and that each document block (Nfse,
 * Nfe, Nfce, Mdfe, Cfe, Nfcom) holds again in its own Config. The properties carry no JSON
 * attributes, so Newtonsoft reads and writes them under exactly these lower-case keys. The bool
 * and int members fall back to false and 0 when a key is absent, and they are always written out.
 */
using System.Collections.Generic;

using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;


namespace BeldeBex.Empresa.Classes
{
    public class Config
    {
        public ConsultaDfe consultaDfe { get; set; }
        public DadosRps rps { get; set; }
        public CalculoAutomaticoIbpt calculoAutomaticoIbpt { get; set; }
        public Prefeitura prefeitura { get; set; }
        public Email email { get; set; }
        public Interrompimento interrompimento { get; set; }
        public EnviarNotificacaoProcessamento enviarNotificacaoProcessamento { get; set; }
        public bool producao { get; set; }
        /// <summary>
        /// Kept as a raw JToken rather than a typed class, so whatever JSON shape the integrations
        /// object has passes through deserialization and serialization unchanged.
        /// </summary>
        public JToken integracoes { get; set; }
        public bool consultaNfseNacional { get; set; }
        public bool envioLimitado { get; set; }
        public bool nfseNacional { get; set; }
        public Logotipo logotipo { get; set; }
        public Dfe dfe { get; set; }
        public bool impressaoFcp { get; set; }
        public bool impressaoPartilha { get; set; }
        public string versaoManual { get; set; }
        public string versaoEsquema { get; set; }
        public List<Numeracao> numeracao { get; set; }
        public bool impressaoValorImport { get; set; }
        public bool numeracaoAutomatica { get; set; }
        public string tipoEmissao { get; set; }
        public ModoContingencia modoContingencia { get; set; }
        public Sefaz sefaz { get; set; }
        public Impressao impressao { get; set; }
        public int numero { get; set; }
        public int finalidadeEmissao { get; set; }
        public string numeroSiteAutorizador { get; set; }
        public int tipoFaturamento { get; set; }
    }
}

/*
 * One series numbering entry, used by both Config.numeracao and DadosRps.numeracao; numeracaoAtual
 * is nullable, unlike numero.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Empresa.Classes
{
    public class Numeracao
    {
        public int numero { get; set; }
        public string serie { get; set; }
        public int? numeracaoAtual { get; set; }
    }
}

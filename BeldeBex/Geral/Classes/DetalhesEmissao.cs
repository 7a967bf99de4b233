/*
 * Two integer length limits, one for descricao and one for informacoes complementares; both read 0
 * when absent from the JSON.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Geral.Classes
{
    public class DetalhesEmissao
    {
        public int tamanhoMaxDescricao { get; set; }
        public int tamanhoMaxInformacoesComplementares { get; set; }
    }
}

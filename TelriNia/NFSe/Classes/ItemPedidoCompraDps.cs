using Newtonsoft.Json;

namespace TelriNia.NFSe.Classes
{
    /// <summary>
    /// Request item whose only field is omitted from the JSON when null, so an empty instance
    /// serializes as an empty object.
    /// </summary>
    public class ItemPedidoCompraDps
    {
        /// <summary>
        /// Número da compra ou identificação da nota fiscal. Máximo de 255 caracteres.
        /// </summary>
        [JsonProperty("numero_item_compra", NullValueHandling = NullValueHandling.Ignore)]
        public string NumeroItemCompra { get; set; }
    }
}

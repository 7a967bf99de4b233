/*
 * Config.impressao block; it holds only the QR code version as an integer.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Empresa.Classes
{
    public class Impressao
    {
        public int versaoQrCode { get; set; }
    }
}

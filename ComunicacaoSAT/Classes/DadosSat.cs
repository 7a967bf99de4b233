/*
 * Holds one parsed SAT reply and can write it back out as a pipe-delimited line. SatBase fills the
 * properties from fixed positions in the reply. RetornoXml and ArquivoDeLog decode their base64
 * sources again on every read. ToString writes the fields in a fixed order, pads the numbers and
 * drops optional values that are null.
 */
namespace ComunicacaoSAT.Classes
{
    using ComunicacaoSAT.Infraestructure.Extensions;
    using System;
    using System.Collections.Generic;
    using System.Text;

    public class DadosSat
    {
        #region Properties

        public int NumeroSessao { get; set; }
        public int CodigoRetorno { get; set; }
        public int? CodigoAlerta { get; set; }
        public string MensagemRetorno { get; set; }
        public int CodigoRetornoSefaz { get; set; }
        public string MensagemSefaz { get; set; }
        public string CSR { get; set; }
        public string ArquivoCFeBase64 { get; set; }
        /// <summary>
        /// Decodes base64 and then UTF-8 on each access. A null source is read as empty input, and
        /// text that is not valid base64 throws FormatException.
        /// </summary>
        public string RetornoXml => Encoding.UTF8.GetString(Convert.FromBase64String(ArquivoCFeBase64 ?? string.Empty));
        public DateTime? DataHora { get; set; }
        public string ChaveConsulta { get; set; }
        public decimal? ValorTotalCFe { get; set; }
        public string CpfCnpjAdquirinte { get; set; }
        public string AssinaturaQrCode { get; set; }
        public int? NumeroCFe { get; set; }
        public string ConteudoRetorno { get; set; }
        public string ArquivoDeLogEmBase64 { get; set; }
        /// <summary>
        /// Uses the same decoding as RetornoXml, applied to the base64 log field.
        /// </summary>
        public string ArquivoDeLog => Encoding.UTF8.GetString(Convert.FromBase64String(ArquivoDeLogEmBase64 ?? string.Empty));
        /// <summary>
        /// SatBase sets this to true only when the last two digits of the reply code are 00.
        /// </summary>
        public bool Sucesso { get; set; }

        #endregion

        #region Methods

        public override string ToString()
        {
            IList<string> items = new List<string>();
            // Widths are fixed: session 42 becomes "000042", return code 6000 becomes "06000" and
            // SEFAZ code 0 becomes "000".
            items.Add(NumeroSessao.ToString("D6"));
            items.Add(CodigoRetorno.ToString("D5"));
            // Nullable fields go through AddOrIgnoreNull, so a null leaves no slot at all.
            // MensagemRetorno and MensagemSefaz are added even when null, and string.Join writes
            // them as empty text.
            items.AddOrIgnoreNull(CodigoAlerta?.ToString("D4"));
            items.Add(MensagemRetorno);
            items.Add(CodigoRetornoSefaz.ToString("D3"));
            items.Add(MensagemSefaz);
            items.AddOrIgnoreNull(CSR);
            items.AddOrIgnoreNull(ArquivoCFeBase64);
            items.AddOrIgnoreNull(DataHora?.ToString("yyyyMMddHHmmss"));
            items.AddOrIgnoreNull(ChaveConsulta);
            // Formatted with the current culture, whereas SatBase parses the total with the
            // invariant culture.
            items.AddOrIgnoreNull(ValorTotalCFe?.ToString());
            items.AddOrIgnoreNull(CpfCnpjAdquirinte);
            items.AddOrIgnoreNull(AssinaturaQrCode);
            items.AddOrIgnoreNull(NumeroCFe?.ToString("D6"));
            items.AddOrIgnoreNull(ConteudoRetorno);
            items.AddOrIgnoreNull(ArquivoDeLogEmBase64);

            return string.Join("|", items);
        }

        #endregion
    }
}

using System;

namespace GENOMA.Modelos.ReformaTributaria
{
    public class ItensEmitenteRT: IEquatable<ItensEmitenteRT>
    {
        /// <summary>
        /// Per-issuer, per-item, per-model tax settings; Modelo selects the document type.
        /// </summary>
        public int idEmitente { get; set; }
        public long idItem { get; set; }
        public string Modelo { get; set; }

        public IBSCBS_cClassTrib cClassTrib { get; set; }
        public decimal pCBS { get; set; }
        public decimal pDifCBS { get; set; }
        public decimal pRedAliqCBS { get; set; }
        public decimal pAliqEfetCBS { get; set; }
        public decimal pIBSUF { get; set; }
        public decimal pIBSMun { get; set; }
        public decimal pIBS => pIBSUF + pIBSMun;
        public decimal pDifIBS { get; set; }
        public decimal pRedAliqIBS { get; set; }
        public decimal pAliqEfetIBS { get; set; }

        /// <summary>
        /// Only "55", "65" and "SE" are recognised; any other value, including null, gives
        /// "Indefinido" and index -1.
        /// </summary>
        public string TipoDFe => Modelo == "55" ? "NF-e" : (Modelo == "65" ? "NFC-e" : (Modelo == "SE" ? "NFS-e" : "Indefinido"));
        public int ModeloIndex => Modelo == "55" ? 0 : (Modelo == "65" ? 1 : (Modelo == "SE" ? 2 : -1));

        /// <summary>
        /// Este método é utilizado para comparação de dois itens diferentes dentro da classe,
        /// considerando apenas o Modelo.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(ItensEmitenteRT other)
        {
            // Equality considers only Modelo, so two entries for different items with the same
            // model count as equal; GetHashCode is overridden to match.
            if (other == null)
                return false;

            return this.Modelo == other.Modelo;
        }

        public override int GetHashCode()
        {
            return Modelo?.GetHashCode() ?? 0;
        }
    }
}

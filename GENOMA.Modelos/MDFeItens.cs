/*
 * One NFe reference inside an MDFe, with its key, number, series, destination, city, cargo value
 * and gross weight.
 */
using System;

namespace GENOMA.Modelos
{
    public class MDFeItens
    {
        public long idMDFe { get; set; }
        public int idMDFeItem { get; set; }
        public int Numero { get; set; }
        public short Serie { get; set; }
        public string ChaveNFe { get; set; }
        public string Destinatario { get; set; }
        public Cidades Cidade { get; set; }
        public decimal ValorCarga { get; set; }
        public decimal PesoBruto { get; set; }
        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }
        /// <summary>
        /// Parses ChaveNFe into a new Auxiliar.ChaveNFe on every read, so repeated reads repeat the
        /// parsing.
        /// </summary>
        public Auxiliar.ChaveNFe DadosChave => new Auxiliar.ChaveNFe(ChaveNFe);
    }
}

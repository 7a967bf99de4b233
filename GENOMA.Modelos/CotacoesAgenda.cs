/*
 * Holds follow-up entries for a quote, plus a flattened row that joins a scheduled return with the
 * quote's contact fields.
 */
using System;

namespace GENOMA.Modelos
{
    public class CotacoesAgenda
    {
        public long idCotacao { get; set; }
        public int idCotacaoAgenda { get; set; }
        public DateTime Cadastro { get; set; }
        public DateTime? DataHoraRetorno { get; set; }
        public string Assunto { get; set; }
        public bool Lembrar { get; set; }
    }

    /// <summary>
    /// Unlike CotacoesAgenda, DataHoraRetorno here is not nullable, so a row always carries a
    /// return time.
    /// </summary>
    public class RetornoAgendado
    {
        public long idCotacao { get; set; }
        public DateTime DataHoraRetorno { get; set; }
        public string Nome { get; set; }
        public string Assunto { get; set; }
        public string Contato { get; set; }
        public string FoneCom { get; set; }
        public string FoneRes { get; set; }
        public string Celular { get; set; }
    }
}

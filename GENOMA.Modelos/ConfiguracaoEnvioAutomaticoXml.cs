/*
 * Holds the settings for automatically sending XML files: recipient, save folder, recurrence, note
 * status and note model. Status, model and recurrence are stored as ints, and the wrapper
 * properties cast them to and from enums. UsarEmailDoContabilista and GravarArquivosAposEnvio are
 * derived from whether Destinatario and CaminhoArquivoGravacao are blank.
 */
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using System.Collections.Generic;

namespace GENOMA.Modelos
{
    public class ConfiguracaoEnvioAutomaticoXml
    {
        public int IdConfiguracaoEnvioAutomaticoXml { get; set; }
        public bool QuantidadeDeXMLsEnviados { get; set; }
        public bool EnvioAutomaticoAtivado { get; set; }
        public string CaminhoArquivoGravacao { get; set; }
        public string Destinatario { get; set; }
        public string NomeContabilista { get; set; }
        public string NomeDoComputador { get; set; }
        /// <summary>
        /// True whenever Destinatario is null, empty or only whitespace; any non-blank value turns
        /// it off.
        /// </summary>
        public bool UsarEmailDoContabilista => string.IsNullOrWhiteSpace(Destinatario);
        public int Recorrencia { get; set; }
        /// <summary>
        /// The casts have no range check, so an int with no matching member still round-trips
        /// unchanged.
        /// </summary>
        public Enums.Recorrencia RecorrenciaWrapper { get => (Enums.Recorrencia)Recorrencia; set => Recorrencia = (int)value; }
        /// <summary>
        /// Null unless recurrence is Semanal; otherwise DiaEscolhido is looked up in
        /// DicDiaDaSemana, so 3 gives Quarta and a value that is not a key throws
        /// KeyNotFoundException.
        /// </summary>
        public Enums.DiaDaSemana? DiaDaSemana => RecorrenciaWrapper != Enums.Recorrencia.Semanal ? null : (Enums.DiaDaSemana?)DicDiaDaSemana[DiaEscolhido];
        public string DiaDaSemanaExtenso => DiaDaSemana?.GetDisplayDescription();
        public int StatusNotas { get; set; }
        public Enums.SituacaoDaNotaFiscal StatusNotasWrapper { get => (Enums.SituacaoDaNotaFiscal)StatusNotas; set => StatusNotas = (int)value; }
        public int ModeloNotaFiscal { get; set; }
        public Enums.ModeloNotaFiscal ModeloNotaFiscalWrapper { get => (Enums.ModeloNotaFiscal)ModeloNotaFiscal; set => ModeloNotaFiscal = (int)value; }
        public bool GravarArquivosAposEnvio => !string.IsNullOrWhiteSpace(CaminhoArquivoGravacao);
        /// <summary>
        /// Keys 1 to 7 run from Segunda to Domingo; because the dictionary is settable per
        /// instance, replacing it changes which DiaEscolhido values resolve.
        /// </summary>
        public Dictionary<int, Enums.DiaDaSemana> DicDiaDaSemana { get; set; } = 
            new Dictionary<int, Enums.DiaDaSemana>()
            {
                { 1, Enums.DiaDaSemana.Segunda },
                { 2, Enums.DiaDaSemana.Terca },
                { 3, Enums.DiaDaSemana.Quarta },
                { 4, Enums.DiaDaSemana.Quinta },
                { 5, Enums.DiaDaSemana.Sexta },
                { 6, Enums.DiaDaSemana.Sabado },
                { 7, Enums.DiaDaSemana.Domingo }
            };
        /// <summary>
        /// Defaults to 1, which maps to Segunda.
        /// </summary>
        public int DiaEscolhido { get; set; } = 1;
    }
}

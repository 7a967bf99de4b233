/*
 * Works out which period of fiscal XML files an automatic send covers, and when that send is due,
 * for weekly, fortnightly or monthly recurrence. BuscarDataReferencia places the configured day in
 * the current or previous period. BuscarDataParaEnvio accepts that day only if it lies at most
 * five days before the reference. MontarPeriodoDeEnvio turns the accepted date into the range of
 * file dates to send. TemEnvioAutomaticoPendente and BuscarEnvio chain these three, and
 * EnviarEmail zips the documents, sends them and records the send. Each call creates its own DAL
 * or BLL helper, so the class keeps no state beyond its constants and lookup table.
 */
using static Auxiliar.Infraestructure.ExtensionClass;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.BLL
{
    public class BLLEnvioAutomaticoXml
    {
        #region Variáveis
        private const int PRIMEIRO_DIA_MES = 1;
        private const int QTD_DIAS_NA_SEMANA = 7;
        private const int QUANTIDADE_DIAS_QUINZENA = 15;
        /// <summary>
        /// Used only for the previous-period lookback, where a month is taken as 30 days.
        /// </summary>
        private const int QUANTIDADE_MEDIA_DIAS_MES = 30;
        private const int UM_DIA_APOS_QUINZENA = 16;
        private const int MENOS_UM_MES = -1;
        /// <summary>
        /// Tolerance in days: a send date stays due from that day through five days later, and
        /// BuscarDataParaEnvio looks back at most this many days from its reference.
        /// </summary>
        private const int NUMERO_DIAS_ANTECIPADOS = 5;
        /// <summary>
        /// Maps .NET DayOfWeek onto the project's DiaDaSemana. It covers all seven values, so
        /// lookups in the weekly branches cannot miss.
        /// </summary>
        private Dictionary<DayOfWeek, DiaDaSemana> dicConverterDiaDaSemana = new Dictionary<DayOfWeek, DiaDaSemana>
        {
            { DayOfWeek.Monday, DiaDaSemana.Segunda },
            { DayOfWeek.Tuesday, DiaDaSemana.Terca },
            { DayOfWeek.Wednesday, DiaDaSemana.Quarta },
            { DayOfWeek.Thursday, DiaDaSemana.Quinta },
            { DayOfWeek.Friday, DiaDaSemana.Sexta },
            { DayOfWeek.Saturday, DiaDaSemana.Sabado },
            { DayOfWeek.Sunday, DiaDaSemana.Domingo }
        };
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Each recurrence flag is tested on its own. If several are set, the later block
        /// overwrites the dates, so weekly wins. If none is set, both dates keep their default.
        /// </summary>
        public EnvioAutomaticoXml MontarPeriodoDeEnvio(ConfiguracaoEnvioAutomaticoXml config, DateTime dataEnvio)
        {
            if (config == null) throw new ArgumentNullException(nameof(config));

            EnvioAutomaticoXml envio = new EnvioAutomaticoXml { ConfiguracaoDeEnvio = config };

            // Covers the whole previous month: sending on day 10 gives day 1 to the last day of
            // the month before.
            if (config.RecorrenciaWrapper.HasFlag(Recorrencia.Mensal))
            {
                var mesAntesDaData = dataEnvio.AddMonths(MENOS_UM_MES);
                envio.DataInicialDosArquivos = new DateTime(mesAntesDaData.Year, mesAntesDaData.Month, PRIMEIRO_DIA_MES);
                envio.DataFinalDosArquivos = new DateTime(mesAntesDaData.Year, mesAntesDaData.Month, DateTime.DaysInMonth(mesAntesDaData.Year, mesAntesDaData.Month));
            }

            if (config.RecorrenciaWrapper.HasFlag(Recorrencia.Quinzenal))
            {
                // A send after day 15 covers days 1 to 15 of the same month. For example, day 20
                // gives days 1 to 15. A send on day 15 or earlier covers day 16 to the last day of
                // the previous month.
                var escolhidoPrimeiraQuinzena = dataEnvio.Day > QUANTIDADE_DIAS_QUINZENA;
                var dt = escolhidoPrimeiraQuinzena ? dataEnvio : dataEnvio.AddMonths(MENOS_UM_MES);
                envio.DataInicialDosArquivos = new DateTime(dt.Year, dt.Month, escolhidoPrimeiraQuinzena ? PRIMEIRO_DIA_MES : UM_DIA_APOS_QUINZENA);
                envio.DataFinalDosArquivos = new DateTime(dt.Year, dt.Month, escolhidoPrimeiraQuinzena ? QUANTIDADE_DIAS_QUINZENA : DateTime.DaysInMonth(dt.Year, dt.Month));
            }

            if (config.RecorrenciaWrapper.HasFlag(Recorrencia.Semanal))
            {
                // Steps back a week, then back by the weekday number, where Sunday is 0. A
                // Wednesday send (3) therefore starts on the Sunday of the previous week and ends
                // six days later, on Saturday. The dates keep dataEnvio's time of day.
                var dataReferenciaAuxSema = dataEnvio.AddDays(-QTD_DIAS_NA_SEMANA);
                var diaSemana = (int) dataEnvio.DayOfWeek;

                dataReferenciaAuxSema = dataReferenciaAuxSema.AddDays(-diaSemana);

                envio.DataInicialDosArquivos = dataReferenciaAuxSema;
                envio.DataFinalDosArquivos = dataReferenciaAuxSema.AddDays(QTD_DIAS_NA_SEMANA - 1);
            }

            return envio;
        }

        /// <summary>
        /// Requires ConfiguracaoDeEnvio, Emitente and ListaDocumentosFiscaisArquivosXml to be set
        /// on the argument. The email object passed in is changed in place before it is sent.
        /// </summary>
        public EnvioAutomaticoXml EnviarEmail(EnvioAutomaticoXml envioAutomaticoXml, Emails email)
        {
            envioAutomaticoXml.EmailParaEnvio = email;

            if (envioAutomaticoXml.ConfiguracaoDeEnvio.UsarEmailDoContabilista)
            {
                // Takes the first active accountant. A null list leaves contabilista null, which
                // reaches the exception below. An empty list yields Pessoas.Empty instead.
                var contabilista = new BLLPessoas().ListarContabilistasAtivos()?.DefaultIfEmpty(Pessoas.Empty).First();

                envioAutomaticoXml.EmailParaEnvio.Destinatarios = (Destinatario)contabilista?.Email
                    ?? throw new ApplicationException("Contabilista não cadastrado.");
            }

            // All attachments share one zip name, built from today's date as dd-MM-yy and the
            // issuer's CNPJ.
            var nomeArquivoZip = $"ARQUIVOS XML ({DateTime.Now:dd-MM-yy}) {envioAutomaticoXml.Emitente.CNPJ}";

            // Each XML goes into the zip, and so does the cancellation XML of any document that
            // has one. Both are placed in a yyyyMM folder named after the document's own date, not
            // after the send date.
            envioAutomaticoXml.EmailParaEnvio.Anexos = envioAutomaticoXml.ListaDocumentosFiscaisArquivosXml
                .Select(xml => new AnexoEmail(xml.Conteudo)
                {
                    NomeArquivo = xml.NomeArquivo,
                    TipoDeAnexo = TipoAnexoEmail.AplicacaoZip,
                    NomeArquivoZipParaAgrupar = nomeArquivoZip,
                    NomePastaZip = xml.DataArquivo.ToString("yyyyMM")
                })
                .Concat(envioAutomaticoXml.ListaDocumentosFiscaisArquivosXml
                    .Where(xml => xml.TemNotaCancelada)
                    .Select(xml => new AnexoEmail(xml.NotaCancelada.Conteudo)
                    {
                        NomeArquivo = xml.NotaCancelada.NomeArquivo,
                        TipoDeAnexo = TipoAnexoEmail.AplicacaoZip,
                        NomeArquivoZipParaAgrupar = nomeArquivoZip,
                        NomePastaZip = xml.DataArquivo.ToString("yyyyMM")
                    })
                ).ToList();

            var bllEmails = new BLLEmails();
            // The send happens before Incluir, so the send is only recorded if EnviarEmail returns
            // without throwing.
            envioAutomaticoXml.EmailParaEnvio = bllEmails.EnviarEmail(envioAutomaticoXml.EmailParaEnvio);

            return Incluir(envioAutomaticoXml);
        }

        /// <summary>
        /// A send counts as pending only on the machine named in the configuration and only when
        /// automatic sending is enabled. It then checks both the current and the previous period.
        /// </summary>
        public bool TemEnvioAutomaticoPendente(ConfiguracaoEnvioAutomaticoXml configuracao)
        {
            if (!(configuracao?.NomeDoComputador.Equals(Environment.MachineName) ?? false)) return false;

            if (!(configuracao?.EnvioAutomaticoAtivado ?? false)) return false;

            // Both periods must yield a valid send date. If either fails, nothing is reported as
            // pending.
            if (
                    !BuscarDataParaEnvio(configuracao, BuscarDataReferencia(configuracao), out DateTime dataEnvio)
                    || !BuscarDataParaEnvio(configuracao, BuscarDataReferencia(configuracao, periodoAnterior: true), out DateTime dataEnvio2)
                )
            {
                return false;
            }

            var envio = MontarPeriodoDeEnvio(configuracao, dataEnvio);
            var envio2 = MontarPeriodoDeEnvio(configuracao, dataEnvio2);

            // The data layer looks up an earlier send for each period. The result is true when
            // today lies within five days after a period's send date and that period has no
            // recorded send.
            var envioRealizado = BuscarEnvioJaRealizadoComEstaConfiguracao(envio);
            var envioRealizado2 = BuscarEnvioJaRealizadoComEstaConfiguracao(envio2);

            //Já enviou os dois períodos
            if (envioRealizado != null && envioRealizado2 != null) return false;

            //Se já enviou o Período atual e o Período Anterior fica indefinido
            return (DateTime.Now.Date >= dataEnvio && DateTime.Now.Date <= dataEnvio.AddDays(NUMERO_DIAS_ANTECIPADOS) && envioRealizado == null)
            || (DateTime.Now.Date >= dataEnvio2 && DateTime.Now.Date <= dataEnvio2.AddDays(NUMERO_DIAS_ANTECIPADOS) && envioRealizado2 == null);
        }

        /// <summary>
        /// Busca a data que foi usada para filtro em semanal, quinzenal ou mensal.
        /// </summary>
        public DateTime BuscarDataPeriodoAnterior(Recorrencia recorrencia)
        {
            // Recurrence values other than the three listed, including combined flags, leave zero
            // days, so the current moment is returned.
            int quantidadeDias = 0;
            switch (recorrencia)
            {
                case Recorrencia.Semanal:
                    quantidadeDias = QTD_DIAS_NA_SEMANA;
                    break;
                case Recorrencia.Quinzenal:
                    quantidadeDias = QUANTIDADE_DIAS_QUINZENA;
                    break;
                case Recorrencia.Mensal:
                    quantidadeDias = QUANTIDADE_MEDIA_DIAS_MES;
                    break;
                default:
                    break;
            }

            // Keeps the current time of day. For example, fortnightly recurrence gives now minus
            // 15 days.
            return DateTime.Now.AddDays(-quantidadeDias);
        }

        /// <summary>
        /// Busca os arquivos xml no banco gerando o envio XML para ser enviado para email
        /// </summary>
        public EnvioAutomaticoXml BuscarEnvio(ConfiguracaoEnvioAutomaticoXml configuracao, DateTime? dataReferencia = null)
        {
            var bllDocumentosFiscais = new BLLDocumentosFiscais();

            // Uses the given or current reference first. If that date is not in its window, it
            // falls back to the previous period's reference.
            if (!BuscarDataParaEnvio(configuracao, dataReferencia ?? BuscarDataReferencia(configuracao), out DateTime dataEnvio))
                BuscarDataParaEnvio(configuracao, BuscarDataReferencia(configuracao, periodoAnterior: true), out dataEnvio);

            var dadosEnvioXml = MontarPeriodoDeEnvio(configuracao, dataEnvio);
            // Loads the stored XML documents whose dates fall within the period, filtered by the
            // configured model and status flags.
            dadosEnvioXml.ListaDocumentosFiscaisArquivosXml = bllDocumentosFiscais.RecuperarArqXML(
                dadosEnvioXml.DataInicialDosArquivos,
                dadosEnvioXml.DataFinalDosArquivos,
                dadosEnvioXml.ConfiguracaoDeEnvio.ModeloNotaFiscalWrapper,
                dadosEnvioXml.ConfiguracaoDeEnvio.StatusNotasWrapper).ToList();

            return dadosEnvioXml;
        }

        /// <summary>
        /// Pega a data base que será usada para buscar a data mais antiga para envio
        /// </summary>
        public DateTime BuscarDataReferencia(ConfiguracaoEnvioAutomaticoXml configuracao, bool periodoAnterior = false)
        {
            // Recurrence is compared for equality here. A configuration combining several flags
            // therefore reaches the NotImplementedException.
            var dataReferencia = periodoAnterior ? BuscarDataPeriodoAnterior(configuracao.RecorrenciaWrapper) : DateTime.Now;

            if (configuracao.RecorrenciaWrapper == Recorrencia.Semanal)
            {
                // Shifts the reference within its week to the configured weekday by the difference
                // of their display orders. A chosen day that comes earlier moves the date back.
                // DiaDaSemana must have a value.
                var escolhido = configuracao.DiaDaSemana.Value.GetDisplayOrder();
                var referencia = dicConverterDiaDaSemana[dataReferencia.DayOfWeek].GetDisplayOrder();
                var diferenca = escolhido - referencia;

                return dataReferencia.AddDays(diferenca);
            }
            else if (configuracao.RecorrenciaWrapper == Recorrencia.Quinzenal)
            {
                // In the first half of the month the chosen day is used as is. In the second half
                // it is moved 15 days later and clamped to the month length. For example, chosen
                // day 10 with a reference on day 20 gives day 25, and chosen day 15 in a 28-day
                // month gives day 28.
                var dataAuxQuinz = dataReferencia.Day <= QUANTIDADE_DIAS_QUINZENA ? configuracao.DiaEscolhido : configuracao.DiaEscolhido + QUANTIDADE_DIAS_QUINZENA;
                if (dataAuxQuinz > DateTime.DaysInMonth(dataReferencia.Year, dataReferencia.Month)) dataAuxQuinz = DateTime.DaysInMonth(dataReferencia.Year, dataReferencia.Month);
                return new DateTime(dataReferencia.Year, dataReferencia.Month, dataAuxQuinz);
            }
            else if (configuracao.RecorrenciaWrapper == Recorrencia.Mensal)
            {
                // Clamped to the month length, so day 31 in a 30-day month becomes day 30.
                // DiaEscolhido must be at least 1, or the DateTime constructor throws.
                var diaEscolhido = configuracao.DiaEscolhido;
                if (diaEscolhido > DateTime.DaysInMonth(dataReferencia.Year, dataReferencia.Month)) diaEscolhido = DateTime.DaysInMonth(dataReferencia.Year, dataReferencia.Month);
                return new DateTime(dataReferencia.Year, dataReferencia.Month, diaEscolhido);
            }
            else
                throw new NotImplementedException("Recorrência não prevista");

        }

        /// <summary>
        /// Pega a data base que será usada para buscar a dataMen mais antiga para envio
        /// </summary>
        public bool BuscarDataParaEnvio(ConfiguracaoEnvioAutomaticoXml configuracao, DateTime dataReferencia, out DateTime dataParaEnvio)
        {
            dataParaEnvio = new DateTime();

            if (configuracao.RecorrenciaWrapper == Recorrencia.Semanal)
            {
                // Tries the reference date and the five days before it, six candidates in all, and
                // returns the first one on the configured weekday. On failure the out value is
                // left at the last candidate tried.
                for (int dias = 0; dias <= NUMERO_DIAS_ANTECIPADOS; dias++)
                {
                    dataParaEnvio = dataReferencia.Date.AddDays(-dias);

                    if (configuracao.DiaDaSemana == dicConverterDiaDaSemana[dataParaEnvio.DayOfWeek])
                        return true;
                }

                return false;
            }
            else
            {
                if (configuracao.RecorrenciaWrapper == Recorrencia.Quinzenal)
                {
                    // Same half-month placement and clamping as BuscarDataReferencia. The out
                    // value is set to this cut date even when false is returned.
                    var dataAux = configuracao.DiaEscolhido;
                    if (dataReferencia.Day > QUANTIDADE_DIAS_QUINZENA) dataAux += QUANTIDADE_DIAS_QUINZENA;
                    if (dataAux > DateTime.DaysInMonth(dataReferencia.Year, dataReferencia.Month)) dataAux = DateTime.DaysInMonth(dataReferencia.Year, dataReferencia.Month);
                    var dataCorte = new DateTime(dataReferencia.Year, dataReferencia.Month, dataAux);
                    var dataOntem = dataReferencia.AddDays(-NUMERO_DIAS_ANTECIPADOS);
                    dataParaEnvio = dataCorte;

                    // The cut date must lie between five days before the reference and the
                    // reference itself. For example, chosen day 10 with reference day 12 passes.
                    // With reference day 20, the cut date is day 25, which is after the reference,
                    // so it fails.
                    if (dataCorte.Date > dataReferencia.Date || dataCorte.Date < dataOntem.Date)
                        return false;

                }
                if (configuracao.RecorrenciaWrapper == Recorrencia.Mensal)
                {
                    var diaEscolhido = configuracao.DiaEscolhido;
                    if (configuracao.DiaEscolhido > DateTime.DaysInMonth(dataReferencia.Year, dataReferencia.Month)) diaEscolhido = DateTime.DaysInMonth(dataReferencia.Year, dataReferencia.Month);

                    var dataCorte = new DateTime(dataReferencia.Year, dataReferencia.Month, diaEscolhido);
                    var dataOntem = dataReferencia.AddDays(-NUMERO_DIAS_ANTECIPADOS);
                    dataParaEnvio = dataCorte;

                    // Same window rule as the fortnightly case, applied to the chosen day of the
                    // reference's month.
                    if (dataCorte.Date > dataReferencia.Date || dataCorte.Date < dataOntem.Date)
                        return false;
                }

                return true;
            }
        }
        #endregion
        #region Camada de dados
        public EnvioAutomaticoXml Incluir(EnvioAutomaticoXml envioAutomaticoXml)
        {
            DALEnvioAutomaticoXml dao = new DALEnvioAutomaticoXml();
            return dao.Incluir(envioAutomaticoXml);
        }

        public EnvioAutomaticoXml BuscarEnvioJaRealizadoComEstaConfiguracao(EnvioAutomaticoXml instance)
        {
            DALEnvioAutomaticoXml dao = new DALEnvioAutomaticoXml();
            return dao.BuscarEnvioJaRealizadoComEstaConfiguracao(instance);
        }

        public void GravarArquivosNaPasta(EnvioAutomaticoXml envioAutomaticoXml)
        {
            if (envioAutomaticoXml == null) throw new ArgumentNullException(nameof(envioAutomaticoXml));
            if (envioAutomaticoXml.ConfiguracaoDeEnvio == null) throw new ApplicationException("Sem configuração para gravar arquivos xml.");

            // When the configuration does not ask for the files to be saved, this returns quietly
            // without touching the data layer.
            if (!envioAutomaticoXml.ConfiguracaoDeEnvio.GravarArquivosAposEnvio) return;

            DALEnvioAutomaticoXml dao = new DALEnvioAutomaticoXml();
            dao.GravarArquivos(envioAutomaticoXml);
        }
        #endregion
    }
}

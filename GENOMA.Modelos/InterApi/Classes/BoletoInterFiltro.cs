/*
 * Models a boleto listing query. The string properties carry the query parameters, and Result
 * receives the response's content array of BoletosInter. The class's JsonObject id holds a path
 * string. The wrapper properties convert dates, the date-filter mode and the comma-separated
 * status list between typed values and the strings that are sent.
 */
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.Modelos.Base.Interfaces;
using GENOMA.Modelos.InterApi.Base;
using static GENOMA.Modelos.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace GENOMA.Modelos.InterApi.Classes
{
    [JsonObject("cobranca/v2/boletos", ItemNullValueHandling = NullValueHandling.Ignore)]
    public class BoletoInterFiltro : ModelBaseInterApi, IQueryParamJson<BoletosInter>
    {
        #region Query params

        [JsonProperty("dataInicial")]
        public string DataInicial { get; set; }
        [JsonIgnore]
        public DateTime DataInicialWrapper
        {
            // When the start date is unset, this returns DateTime.MinValue; a string in any other
            // layout throws FormatException.
            get => DateTime.ParseExact(DataInicial ?? "0001-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);
            set => DataInicial = value.ToString(DateTimeExtensions.DateStringType.JsonShortFormat);
        }

        [JsonProperty("dataFinal")]
        public string DataFinal { get; set; }
        [JsonIgnore]
        public DateTime DataFinalWrapper
        {
            get => DateTime.ParseExact(DataFinal ?? "0001-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);
            set => DataFinal = value.ToString(DateTimeExtensions.DateStringType.JsonShortFormat);
        }

        ///<see cref="FiltrarPorBoletoInter"/>
        [JsonProperty("filtrarDataPor")]
        public string FiltrarDataPor { get; set; }
        [JsonIgnore]
        public FiltrarPorBoletoInter FiltrarDataPorWrapper
        {
            get => FiltrarDataPor.GetEnumByShortName<FiltrarPorBoletoInter>();
            set => FiltrarDataPor = value.GetDisplayShortName();
        }

        ///<see cref="SituacaoBoletoInter"/>
        [JsonProperty("situacao")]
        public string Situacao { get; set; }
        [JsonIgnore]
        public IEnumerable<SituacaoBoletoInter> SituacaoWrapper
        {
            // A null Situacao yields null, not an empty list. For example, "A,B" splits into two
            // entries and each is looked up by short name. Nothing is trimmed, so a space after a
            // comma stays part of the name.
            get => Situacao?
                .Split(',')
                .Select(enm => enm.GetEnumByShortName<SituacaoBoletoInter>())
                .ToList();
            // A null value throws inside Select. An empty sequence sets Situacao to "" rather than
            // null, so the parameter is no longer skipped by null handling.
            set => Situacao = string.Join(",", value.Select(x => x.GetDisplayShortName()));
        }

        [JsonProperty("pagador")]
        public string NomePagador { get; set; }

        [JsonProperty("email")]
        public string EmailPagador { get; set; }

        [JsonProperty("cpfCnpj")]
        public string CpfCnpjPagador { get; set; }


        #endregion

        #region Body (response)

        /// <summary>
        /// This is filled only from the response, so it stays null while a query is built and is
        /// then left out of the output.
        /// </summary>
        [JsonProperty("content")]
        public IEnumerable<BoletosInter> Result { get; set; }

        #endregion
    }
}

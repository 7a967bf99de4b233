/*
 * Upload status record that stores the time, status and supplier as raw column values. Typed
 * wrapper properties convert those raw values on every read and write. Only the raw properties
 * carry Display attributes, so the reflection helpers map just those to fields. Two static
 * instances come preset with the Processando and Parado statuses.
 */
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos.Accera
{
    public class StatusProcessamentoEnvioArquivosAccera : ModelRegistryBase
    {
        [Display(Description = "EstaMinimizado")]
        public bool EstaMinimizado { get; set; }
        [Display(Description = "HoraUpload")]
        public string HoraUpload { get; set; }
        /// <summary>
        /// A null HoraUpload reads as zero, while a string that TimeSpan.Parse can't read throws.
        /// Setting stores the TimeSpan's default text form, e.g. 08:30:00.
        /// </summary>
        public TimeSpan HoraUploadWrapper { get => TimeSpan.Parse(HoraUpload ?? "00:00:00"); set => HoraUpload = value.ToString(); }
        [Display(Description = "StatusProcessamento")]
        public string StatusProcessamento { get; set; }
        /// <summary>
        /// Converts through the enum's display short name in both directions, using
        /// GetEnumByShortName and GetDisplayShortName.
        /// </summary>
        public Enums.StatusProcessamento StatusProcessamentoWrapper { get => StatusProcessamento.GetEnumByShortName<Enums.StatusProcessamento>(); set => StatusProcessamento = value.GetDisplayShortName(); }
        [Display(Description = "FornecedorQueEnvia")]
        public int FornecedorQueEnvia { get; set; }
        /// <summary>
        /// This is a plain int cast, so an int with no matching enum member still converts without
        /// error.
        /// </summary>
        public Enums.FornecedoresAccera FornecedorQueEnviaWrapper { get => (Enums.FornecedoresAccera)FornecedorQueEnvia;set => FornecedorQueEnvia = (int)value;}
        /// <summary>
        /// Each is a single shared instance built once with only the status set.
        /// </summary>
        public static StatusProcessamentoEnvioArquivosAccera PROCESSANDO = new StatusProcessamentoEnvioArquivosAccera { StatusProcessamentoWrapper = Enums.StatusProcessamento.Processando };
        public static StatusProcessamentoEnvioArquivosAccera PARADO = new StatusProcessamentoEnvioArquivosAccera { StatusProcessamentoWrapper = Enums.StatusProcessamento.Parado };
    }
}

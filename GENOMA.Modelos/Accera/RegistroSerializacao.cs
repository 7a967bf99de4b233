/*
 * Model of a serialization log entry: table name, item count, when the serialization ran, its
 * reference date and the supplier CNPJ. The Display Description values are the names that the
 * TModelExtensions helpers use for fields and parameters.
 */
using GENOMA.Modelos.Base.Classes;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos.Accera
{
    [Description("AcceraRegistroSerializacao")]
    public class RegistroSerializacao : ModelBase
    {
        [Display(Description = "NomeTabela")]
        public string NomeTabela { get; set; }
        [Display(Description = "QuantidadeItens")]
        public int QuantidadeItens { get; set; }
        [Display(Description = "DataHoraSerializacao")]
        public DateTime DataHoraSerializacao { get; set; }
        [Display(Description = "DataSerializacaoReferencia")]
        public DateTime DataSerializacaoReferencia { get; set; }
        [Display(Description = "CnpjFornecedor")]
        public string CnpjFornecedor { get; set; }
    }
}

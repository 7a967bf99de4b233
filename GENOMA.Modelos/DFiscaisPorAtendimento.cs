/*
 * A row for one fiscal document linked to an atendimento, with id, type, number, model, series,
 * issue date, name, CPF/CNPJ, total, key and status; model and series are kept as text.
 */
using GENOMA.Modelos.Base.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos
{
    public class DFiscaisPorAtendimento
    {
        public long idDFiscal { get; set; }
        public string Tipo { get; set; }
        public int Numero { get; set; }
        public string Modelo { get; set; }
        public string Serie { get; set; }
        public DateTime Emissao { get; set; }
        public String Nome { get; set; }
        public string CPFCNPJ { get; set; }
        public Decimal TotalNota { get; set; }
        public String ChaveNfe { get; set; }
        public String Status { get; set; }

    }
}

/*
 * Joins one return record with its matched title and person data, plus text for each code.
 * Liquidacao decides from the occurrence code and bank id, using a different code for bank id 104.
 * BaixaPendente builds on it to flag a linked title that has no DataBaixa yet, and OcorrenciaFull
 * renders the occurrence for display.
 */
using System;

namespace GENOMA.Modelos
{
    public class DadosRetornoDetalhe
    {

        public long idConta { get; set; }
        public int idArquivo { get; set; }
        public string NomeArquivo { get; set; }
        public DateTime Cadastro { get; set; }

        public long idPessoa { get; set; }
        public int idAuxiliar { get; set; }
        public string Nome { get; set; }

        public long idTitulo { get; set; }
        public DateTime? Emissao { get; set; }
        public DateTime? DataBaixa { get; set; }
        public string Documento { get; set; }
        public string Historico { get; set; } 

        public int NumSequencial { get; set; }
        public string NossoNumero { get; set; }
        public DadosOcorrencia Ocorrencia { get; set; }
        public DateTime DataOcorrencia { get; set; }
        public string SeuNumero { get; set; }
        public DateTime Vencimento { get; set; }
        public decimal ValorSistema { get; set; }
        public decimal ValorTitulo { get; set; }
        public string Especie { get; set; }
        public string EspecieDetalhe { get; set; }
        public decimal DespesasCobranca { get; set; }
        public decimal DespesasCustoProcesso { get; set; }
        public decimal AbatimentoConcedido { get; set; }
        public decimal DescontoConcedido { get; set; }
        public decimal ValorPago { get; set; }
        public decimal Juros { get; set; }
        public decimal Multa { get; set; }
        
        public string Motivo1 { get; set; }
        public string Motivo1Detalhe { get; set; }

        public string Motivo2 { get; set; }
        public string Motivo2Detalhe { get; set; }

        public string Motivo3 { get; set; }
        public string Motivo3Detalhe { get; set; }

        public string Motivo4 { get; set; }
        public string Motivo4Detalhe { get; set; }

        public string Motivo5 { get; set; }
        public string Motivo5Detalhe { get; set; }
        
        public DateTime DataLancamento { get; set; }
        public DateTime DataArquivo { get; set; }
        public int idBanco { get; set; }

        /// <summary>
        /// Bank id 104 matches only code "21", and every other bank id only "06"; Ocorrencia must
        /// be set, or this and OcorrenciaFull throw NullReferenceException.
        /// </summary>
        public bool Liquidacao => (Ocorrencia.Numero == "06" && 
            (idBanco != 104) ) || 
            (Ocorrencia.Numero == "21" && (idBanco == 104));
        /// <summary>
        /// True only when a title is linked (idTitulo &gt; 0), Liquidacao holds and DataBaixa is
        /// null; e.g. code "06", a bank id other than 104, idTitulo 5 and no DataBaixa give true.
        /// </summary>
        public bool BaixaPendente => idTitulo > 0 && Liquidacao && DataBaixa.HasValue == false;
        public string OcorrenciaFull => Ocorrencia.ToString();
    }
}

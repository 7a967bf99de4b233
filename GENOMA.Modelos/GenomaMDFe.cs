/*
 * Models an MDFe for one emitente: identification, status and protocol fields, cargo and route
 * data, and lists of items, drivers and route states. Several members are recomputed on every read
 * instead of stored: item count, access key, status flags, padded NCM, trailer and log descriptor.
 * The constructor's emitente is kept only for ChaveMDFe.
 */
using Auxiliar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.Modelos
{
    public class GenomaMDFe
    {
        /// <summary>
        /// Must be non-null before ChaveMDFe is read, since its state code and CNPJ are
        /// dereferenced there.
        /// </summary>
        private readonly Emitentes emitente;

        public GenomaMDFe(Emitentes _emitente)
        {
            emitente = _emitente;
        }

        public long idMDFe { get; set; }
        public AmbienteMDFe TpAmb { get; set; }
        public TipoEmissaoMDFe TpEmis { get; set; }
        public TipoEmitenteMDFe TpEmit { get; set; }
        public int Numero { get; set; }
        public short Serie { get; set; }
        public DateTime Emissao { get; set; }
        public string InfoAdicionais { get; set; }
        public string InfoContribuinte { get; set; }
        /// <summary>
        /// Counts Itens through LINQ; a null list gives 0 instead of throwing.
        /// </summary>
        public int QtdNFe { get => Itens?.Count() ?? 0; }
        public decimal ValorCargaTotal { get; set; }
        public decimal PesoBrutoTotal { get; set; }

        public string ChaveMDFe { get 
            {
                // Builds a new key on each read from the emitente data plus Emissao, Serie, Numero
                // and TpEmis, so changing any of these changes the key.
                MontarChaveAcesso m = new MontarChaveAcesso(emitente.codEstado.ToString(), Emissao, emitente.CNPJ, 58, Serie, Numero, "00000099", Convert.ToInt16(TpEmis));
                return m.Chave;
            } 
        }

        /// <summary>
        /// A null Status becomes "MF", which is not in the list, so a new record is editable; "AU",
        /// "PR", "CA" or "EN" blocks editing.
        /// </summary>
        public bool PermiteAlterar => !(new string[] { "AU", "PR", "CA", "EN" }).Contains(Status ?? "MF");
        public bool Encerrado => Status == "EN";
        public bool Cancelado => Status == "CA";
        public bool Autorizado => Status == "AU";
        public string Recibo { get; set; }
        public string ProtAutorizacao { get; set; }
        public DateTime? AutorizacaoData { get; set; }
        public string ProtEncerramento { get; set; }
        public DateTime? EncerramentoData { get; set; }
        public string ProtCancelamento { get; set; }
        public DateTime? CancelamentoData { get; set; }
        public string MotivoCancelamento { get; set; }
        public string Status { get; set; }
        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }
        public string CIOT_Numero { get; set; }
        public string CIOT_CPFCNPJ { get; set; }
        public int TpTransp { get; set; }
        public int tpCarga { get; set; }
        public string xProd { get; set; }
        public int? NCM { get; set; }
        /// <summary>
        /// Pads to eight digits, e.g. 1012100 gives "01012100"; a null NCM gives null.
        /// </summary>
        public string StringNCM { get => NCM?.ToString("D8"); }
        public string CEPLocalCarrega { get; set; }
        public string CEPLocalDescarrega { get; set; }

        public Estados EstadoCarreg { get; set; }
        public Cidades CidadeCarreg { get; set; }
        public Estados EstadoDescar { get; set; }
        public VeiculosMDFe Veiculo { get; set; }

        private VeiculosMDFe VeiculoReboque;
        /// <summary>
        /// A trailer with idVeiculo of zero or less reads as null; a null field also reads as null,
        /// because the lifted comparison with null is false.
        /// </summary>
        public VeiculosMDFe Reboque { get => VeiculoReboque?.idVeiculo <= 0 ? null : VeiculoReboque; set => VeiculoReboque = value; }
        public MDFeSeguros Seguro { get; set; }
        public List<MDFeItens> Itens { get; set; }
        public List<MDFeCondutores> Condutores { get; set; }
        public List<MDFePercursos> Percursos { get; set; }

        public DataDFeLog DataLog
        {
            get
            {
                // A new descriptor on each read, tagged "MDFe" with the current Emissao, Numero
                // and Serie.
                return new DataDFeLog
                {
                    ModeloExtenso = "MDFe",
                    Emissao = Emissao,
                    Numero = Numero,
                    Serie = Serie
                };
            }
        }
    }
}

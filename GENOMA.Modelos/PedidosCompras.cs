/*
 * Order header with dates, contact, payment, notes, and links to a person, a user and a fiscal
 * document, plus two address blocks suffixed _C and _E. Its state comes only from the dates: a set
 * DataFechamento closes it and a set DataCancelamento cancels it.
 */
using System;
using System.Collections.Generic;

namespace GENOMA.Modelos
{
    public class PedidosCompras
    {
        public int idEmitente { get; set; }
        public long idPedidoCompra { get; set; } = default(long);
        public DateTime DataAbertura { get; set; }
        public DateTime? DataFechamento { get; set; } = null;
        public DateTime? DataCancelamento { get; set; } = null;
        public DateTime? DataEntrega { get; set; } = null;
        public string Contato { get; set; }
        public DateTime Atualizacao { get; set; }
        public string FormaPagto { get; set; }
        public string Observacoes { get; set; }
        public long idPessoa { get; set; }
        public long idUsuario { get; set; }
        public long idDFiscal { get; set; } = default(long);
        /// <summary>
        /// GetValueOrDefault turns null into DateTime.MinValue, so both null and DateTime.MinValue
        /// count as not closed. Cancelado applies the same rule.
        /// </summary>
        public bool Fechado => DataFechamento.GetValueOrDefault() != default(DateTime);
        public bool Cancelado => DataCancelamento.GetValueOrDefault() != default(DateTime);
        public bool FechadoOuCancelado => Fechado || Cancelado;

        public string CEP_C { get; set; }
        public string Logradouro_C { get; set; }
        public string Numero_C { get; set; }
        public string Complemento_C { get; set; }
        public int idCidade_C { get; set; } = default(int);
        public string Bairro_C { get; set; }
        public string idUF_C { get; set; }

        /// <summary>
        /// This is only a flag: nothing in this class copies the _C fields into the _E fields.
        /// </summary>
        public bool CopiarEndereco { get; set; } = false;

        public string CEP_E { get; set; }
        public string Logradouro_E { get; set; }
        public string Numero_E { get; set; }
        public string Complemento_E { get; set; }
        public int idCidade_E { get; set; } = default(int);
        public string Bairro_E { get; set; }
        public string idUF_E { get; set; }
    }
}

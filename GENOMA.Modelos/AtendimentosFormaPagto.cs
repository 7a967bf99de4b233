/*
 * One payment method of an atendimento: amount, instalments, per-instalment value and the enum's
 * display text.
 */
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
namespace GENOMA.Modelos
{
    public class AtendimentosFormaPagto : ModelBase
    {
        public long idAtendimento { get; set; }
        public TipoFormaPagto FormaPagto { get; set; }
        public string Descricao => FormaPagto.GetDisplayDescription();
        public decimal Valor { get; set; }
        public int QtdParcela { get; set; }
        public decimal ValorParcela
        {
            get
            {
                // Reading ValorParcela writes 1 into QtdParcela when it is zero or negative, so
                // 100.00 over 0 instalments gives 100.00.
                if (!(QtdParcela > 0)) QtdParcela = 1;
                return Valor / QtdParcela;
            }
        }
        public string Observacoes { get; set; }
    }
}

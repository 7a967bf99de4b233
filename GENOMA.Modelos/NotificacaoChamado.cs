using System;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos
{
    /// <summary>
    /// Define os parâmetros e comportamentos de uma notificação de chamado.
    /// </summary>
    public class NotificacaoChamado : 
        ICloneable
    {
        /// <summary>
        /// The key is the "g"-formatted date, " - ", Descricao, then Observacoes. A null
        /// Observacoes adds nothing. The date format follows the current culture.
        /// </summary>
        private static string GetKeyName(NotificacaoChamado notificacaoChamado) => notificacaoChamado.ToString() + notificacaoChamado.Observacoes;
        
        /// <summary>
        /// Margin in minutes used by NotificacaoAntecipada.
        /// </summary>
        private const int TRES_MINUTO = 3;
        private const int ZERO_MINUTO = 0;
        /// <summary>
        /// Result of EstaNaMargem, relative to the reference time.
        /// </summary>
        private enum MargemTempo
        { 
            DentroDaMargem = 0,
            AcimaDaMargem = 1,
            AbaixoDaMargem = 2,
        }

        /// <summary>
        /// Override de Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Anything that is not a NotificacaoChamado, including null, is unequal.
            var param = obj as NotificacaoChamado;

            if (param == null)
                return false;

            // While either side is unsaved (id 0), the database id cannot identify it, so identity
            // falls back to the text key.
            var ehUmRegistroNovo = param.IdNotificacaoChamado == 0 || IdNotificacaoChamado == 0;

            if (ehUmRegistroNovo)
                return GetKeyName(this).Equals(
                    GetKeyName(param));

            // Once both are saved, only the ids count, even when the texts differ.
            return param.IdNotificacaoChamado == IdNotificacaoChamado;
        }

        //Override de GetHashCode
        public override int GetHashCode()
        {
            // A saved record hashes by id; an unsaved one hashes by the same text key Equals uses.
            if(IdNotificacaoChamado > 0)
                return IdNotificacaoChamado.GetHashCode();

            //caso o valor do idNotificacaoChamado seja 0, indica que é uma inclusão, retorna o nome de Key
            return GetKeyName(this).GetHashCode();
        }

        /// <summary>
        /// Devolve data (formato geral) e Descrição separados por traço "-"
        /// </summary>
        /// <returns></returns>
        public override string ToString() => ToString("g");

        /// <summary>
        /// Idenficador único da Notificação
        /// idNotificacaoChamado
        /// </summary>
        public int IdNotificacaoChamado { get; set; }

        /// <summary>
        /// Id do chamado que a notificação esta amarrada.
        /// idChamado
        /// </summary>
        public int IdChamado { get; set; }

        /// <summary>
        /// Id de quem visualizou o chamado, para o serviço conseguir atuar corretamente.
        /// idAtendente
        /// </summary>
        public long IdAtendente { get; set; }

        /// <summary>
        /// Mensagem de Notificação ou Descrição
        /// Descricao
        /// </summary>
        [Required]
        public string Descricao { get; set; }

        /// <summary>
        /// Equivalente a :
        /// [2017-05-08 07:34]
        /// Data Definida para Notificar o atendente
        /// DataNotificar
        /// </summary>
        [Required]
        public DateTime DataNotificar { get; set; }

        /// <summary>
        /// Notas relacionadas a Notificação.
        /// Observacoes
        /// </summary>
        public string Observacoes { get; set; }

        /// <summary>
        /// Indica se o sistema já processo a notificação
        /// JaFoiNotificado
        /// </summary>
        [Required]
        public int JaFoiNotificado { get; set; }

        /// <summary>
        /// Recupera/Atribui um valor booleano do compo JaFoiNotificado 
        /// (O campo chave SQLite trabalha com valores 0 e 1 para valores falso e verdadeiro,
        /// o Xamarin Form generica nos valores TRUE/FALSE)
        /// </summary>
        public bool JaFoiNotificadoWapper
        {
            get
            {
                // Only 1 reads as true; any other stored integer reads as false.
                return JaFoiNotificado == 1;
            }
            set
            {                
                JaFoiNotificado = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Indica se é uma notificação Antecipada/Adiantada
        /// </summary>
        public bool NotificacaoAntecipada
        {
            // True when DataNotificar is at least 3 whole minutes after now. For example, at 10:00
            // a time of 10:05 gives -5, which is early. A time of 10:02 gives -2, which is within
            // the margin, so this is false.
            get => EstaNaMargem(DataNotificar, DateTime.Now, TRES_MINUTO) == MargemTempo.AbaixoDaMargem;
        }

        /// <summary>
        /// Indica se a observação passada está em branco ou nula
        /// </summary>
        public bool TemObservacoes { get => !string.IsNullOrWhiteSpace(this.Observacoes); } 

        /// <summary>
        /// Identificador do tipo de alteração efetuada no registro.
        /// hashAcompanhamento
        /// </summary>
        public Enums.EstadoAcompanhamento EstadoAcompanhamento { get; set; } = Enums.EstadoAcompanhamento.NaoModificado;

        /// <summary>
        /// Devolve em string(toString) data e Descrição separados por traço "-"
        /// </summary>
        /// <returns></returns>
        private string ToString(string format) => DataNotificar.ToString(format) + " - " + Descricao;

        /// <summary>
        /// Chama o método ToString apenas com o formatação de horário "HH:mm"
        /// </summary>
        /// <returns></returns>
        public string ToStringSemData() => ToString("HH:mm");

        public object Clone()
        {
            // Shallow copy: Descricao and Observacoes are shared strings, and the other members
            // are value types.
            return MemberwiseClone();
        }

        /// <summary>
        /// Verifica se o tempo definido por parametros {"compare"} está dentro de uma margem
        /// de tempo de acordo com o parametro {"minutosDaMargem"} e o tempo de referência: {"referencia"}.
        /// </summary>
        /// <param name="referencia"></param>
        /// <param name="compare"></param>
        /// <param name="minutosDaMargem"></param>
        /// <returns></returns>
        private MargemTempo EstaNaMargem(DateTime referencia, DateTime compare, int minutosDaMargem)
        {
            // A negative margin is rejected; zero puts every interval outside the margin.
            if (minutosDaMargem < 0)
                throw new ApplicationException("Margem Inválida.");

            // The cast truncates toward zero, so 2.9 minutes counts as 2 and -2.9 as -2.
            int intervalorEmMinutos = (int)(compare - referencia).TotalMinutes;
            return Math.Abs(intervalorEmMinutos) < minutosDaMargem ? MargemTempo.DentroDaMargem : (intervalorEmMinutos < ZERO_MINUTO ? MargemTempo.AbaixoDaMargem : MargemTempo.AcimaDaMargem);
        }


    }
}

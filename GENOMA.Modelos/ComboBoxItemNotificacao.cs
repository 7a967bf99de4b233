/*
 * Wraps a NotificacaoChamado so a combo box can list it, showing that notification's own text and
 * keeping the wrapped object for retrieval.
 */
namespace GENOMA.Modelos
{
    public class ComboBoxItemNotificacao 
    {
        /// <summary>
        /// override
        /// </summary>
        /// <returns></returns>
        public override string ToString() => this.NotificacaoChamado.ToString();
        
        /// <summary>
        /// Set only by the constructor, so each item keeps the same notification.
        /// </summary>
        public NotificacaoChamado NotificacaoChamado { get; private set; }

        public ComboBoxItemNotificacao(NotificacaoChamado notificacaoChamado)
        {
            this.NotificacaoChamado = notificacaoChamado;
        }

        public static explicit operator ComboBoxItemNotificacao(NotificacaoChamado notificacaoChamado) => new ComboBoxItemNotificacao(notificacaoChamado);
    }
}

/*
 * Syncs a ticket's notifications with storage and lists them for attendants. Each item in the list
 * carries a tracking state. The state picks insert, update, delete or nothing, and after the
 * action the item is reset to unchanged. The other methods create a data-access object for each
 * call and pass through.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GENOMA.BLL
{
    public class BLLNotificacaoChamado
    {
        /// <summary>
        /// Every item first gets the ticket and attendant ids. Then the action for its state runs.
        /// The result is a list of the returned items, including deleted ones, all marked
        /// NaoModificado.
        /// </summary>
        public IEnumerable<NotificacaoChamado> IncluirLista(IEnumerable<NotificacaoChamado> listaNotificacaoChamados,int idChamado, long idAtendente)
        {
            // NaoModificado maps to null, so such items skip storage and come back as they were.
            Dictionary<EstadoAcompanhamento, Func<NotificacaoChamado, NotificacaoChamado>> dicAcao = new Dictionary<EstadoAcompanhamento, Func<NotificacaoChamado, NotificacaoChamado>>
            {
                { EstadoAcompanhamento.Inserido,    Incluir},
                { EstadoAcompanhamento.Alterado,  Alterar},
                { EstadoAcompanhamento.Excluido,  Excluir},
                { EstadoAcompanhamento.NaoModificado,     null}
            };

            return listaNotificacaoChamados.Select(notificacaoChamado =>
            {
                notificacaoChamado.IdChamado = idChamado;
                notificacaoChamado.IdAtendente= idAtendente;
                
                try
                {
                    // An item marked changed that has never been saved (id 0) is inserted instead
                    // of updated.
                    if(notificacaoChamado.EstadoAcompanhamento == EstadoAcompanhamento.Alterado && notificacaoChamado.IdNotificacaoChamado == 0)
                        notificacaoChamado.EstadoAcompanhamento = EstadoAcompanhamento.Inserido;
                    // When the action is null, the null-conditional call yields null and the ??
                    // keeps the original item. Otherwise the item the action returns replaces it.
                    notificacaoChamado = dicAcao[notificacaoChamado.EstadoAcompanhamento]?.Invoke(notificacaoChamado) ?? notificacaoChamado;
                    notificacaoChamado.EstadoAcompanhamento = EstadoAcompanhamento.NaoModificado;
                    return notificacaoChamado;
                }
                catch (Exception e)
                {
                    throw new Exception(e.Message);
                }
            }).ToList();
        }

        public NotificacaoChamado Incluir(NotificacaoChamado notificacaoChamado)
        {
            try
            {
                var dALNotificacaoChamado = new DALNotificacaoChamado();
                return dALNotificacaoChamado.Incluir(notificacaoChamado);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public NotificacaoChamado Alterar(NotificacaoChamado notificacaoChamados)
        {
            // An unsaved item (id 0) is returned untouched with no storage call.
            if (notificacaoChamados.IdNotificacaoChamado == 0)
                return notificacaoChamados;
            try
            {
                var dALNotificacaoChamado = new DALNotificacaoChamado();
                return dALNotificacaoChamado.Alterar(notificacaoChamados);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletion returns the same item, so the caller's list still holds it after the row is
        /// removed.
        /// </summary>
        public NotificacaoChamado Excluir(NotificacaoChamado notificacaoChamado)
        {
            if (notificacaoChamado.IdNotificacaoChamado == 0)
                return notificacaoChamado;
            Excluir(notificacaoChamado.IdNotificacaoChamado);
            return notificacaoChamado;
        }

        public void Excluir(int id)
        {
            // Id 0 means never stored, so there is nothing to delete.
            if (id == 0)
                return;
            var dALNotificacaoChamado = new DALNotificacaoChamado();
            dALNotificacaoChamado.Excluir(id);
        }

        public void ExcluirPorChamamdo(int idChamado)
        {
            var dALNotificacaoChamado = new DALNotificacaoChamado();
            dALNotificacaoChamado.ExcluirPorChamamdo(idChamado);
        }
        /// <summary>
        /// The attendant, date and margin in milliseconds are passed unchanged to the data layer,
        /// which does the date matching.
        /// </summary>
        public IEnumerable<NotificacaoChamado> ListarNotificacoesPorMargemDeData(long idAtendente, DateTime dataNotificar, int margemMilissegundos)
        {
            var dALNotificacaoChamado = new DALNotificacaoChamado();
            return dALNotificacaoChamado.ListarNotificacoesPorMargemDeData(idAtendente, dataNotificar, margemMilissegundos);
        }

        public IEnumerable<NotificacaoChamado> ListarNaoNotificadoPorCodigoAtendente(long idAtendente, DateTime dataVerificar)
        {
            var dALNotificacaoChamado = new DALNotificacaoChamado();
            return dALNotificacaoChamado.ListarNaoNotificadoPorCodigoAtendente(idAtendente, dataVerificar);
        }
        public IEnumerable<NotificacaoChamado> ListarPorCodigoAtendente(int idAtendente)
        {
            var dALNotificacaoChamado = new DALNotificacaoChamado();
            return dALNotificacaoChamado.ListarPorCodigoAtendente(idAtendente);
        }

        public IEnumerable<NotificacaoChamado> ListarPorCodigoChamado(int id)
        {
            var dALNotificacaoChamado = new DALNotificacaoChamado();
            return dALNotificacaoChamado.ListarPorCodigoChamamdo(id);
        }

        public NotificacaoChamado ReadById(int idNotificacaoChamado)
        {
            var dALNotificacaoChamado = new DALNotificacaoChamado();
            return dALNotificacaoChamado.ReadById(idNotificacaoChamado);
        }
    }
}

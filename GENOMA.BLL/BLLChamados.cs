/*
 * Business rules for support tickets and their lookup tables: status, category, process and
 * origin. Lookup methods create a new data-access object for each call and pass through. A full
 * ticket is validated first, then saved. After that its attachments are replaced and its
 * notifications are synced, using the ticket's id and its attendant. Reading a ticket fills in its
 * attachment and notification lists after the main record is loaded.
 */
using System;
using GENOMA.Modelos;
using GENOMA.DAL;
using System.Data;

namespace GENOMA.BLL
{
    public class BLLChamados
    {
        /// <summary>
        /// Returns true or throws with the first failing rule. The checks run in order: client,
        /// contact, problem, solution, status, category, process, origin, attendant, item. Every
        /// linked object must be non-null with an id above zero, so a Status with idStatus 0 is
        /// rejected.
        /// </summary>
        public bool Validar(Chamados chamado)
        {
            try
            {
                if (chamado.Pessoa == null || chamado.Pessoa.idPessoa <= 0)
                    throw new Exception("É necessário informar um Cliente.");

                if (string.IsNullOrEmpty(chamado.Contato))
                    throw new Exception("É necessário informar um Usuário.");

                if (string.IsNullOrEmpty(chamado.Problema))
                    throw new Exception("É necessário informar um Problema.");

                if (string.IsNullOrEmpty(chamado.Solucao))
                    throw new Exception("É necessário informar uma Solução.");

                if (chamado.Status == null || chamado.Status.idStatus <= 0)
                    throw new Exception("É necessário informar um Status.");

                if (chamado.Categoria == null || chamado.Categoria.idCategoria <= 0)
                    throw new Exception("É necessário informar uma Categoria.");

                if (chamado.Processo == null || chamado.Processo.idProcesso <= 0)
                    throw new Exception("É necessário informar um Processo.");

                if (chamado.Origem == null || chamado.Origem.idOrigem <= 0)
                    throw new Exception("É necessário informar uma Origem.");

                if (chamado.Atendente == null || chamado.Atendente.idPessoa <= 0)
                    throw new Exception("É necessário informar um Atendente.");

                if (chamado.Item == null || chamado.Item.idItem <= 0)
                    throw new Exception("É necessário informar um Produto.");

                return true;
            }
            catch(Exception e)
            {
                // Rethrown as a plain Exception that carries only the message text.
                throw new Exception(e.Message);
            }
        }

        public void Incluir(ChamadosStatus status)
        {
            DALChamados dalChamados = new DALChamados();
            dalChamados.Incluir(status);
        }

        public void Incluir(ChamadosCategorias categoria)
        {
            DALChamados dalChamados = new DALChamados();
            dalChamados.Incluir(categoria);
        }

        public void Incluir(ChamadosProcessos processo)
        {
            DALChamados dalChamados = new DALChamados();
            dalChamados.Incluir(processo);
        }

        public void Incluir(ChamadosOrigens origem)
        {
            DALChamados dalChamados = new DALChamados();
            dalChamados.Incluir(origem);
        }

        /// <summary>
        /// The steps run in order: validate, insert the ticket, replace its attachments, then sync
        /// its notifications. A failure in a later step leaves the earlier steps in effect, because
        /// nothing here undoes them.
        /// </summary>
        public void Incluir(Chamados chamado)
        {
            try
            {
                if (Validar(chamado))
                {
                    DALChamados dalChamados = new DALChamados();
                    dalChamados.Incluir(chamado);

                    BLLAnexoArquivos bLLAnexoArquivos = new BLLAnexoArquivos();
                    // chamado.idChamado is read after the data-layer insert, and the attachments
                    // and notifications are tied to that value.
                    bLLAnexoArquivos.IncluirLista(chamado.ListaAnexos, chamado.idChamado);

                    BLLNotificacaoChamado bLLNotificacaoChamado = new BLLNotificacaoChamado();
                    // Atendente is known to be non-null here because Validar rejected a missing
                    // attendant. The list is replaced with the returned items, each now marked
                    // NaoModificado.
                    chamado.ListaNotificacoes = bLLNotificacaoChamado.IncluirLista(chamado.ListaNotificacoes, chamado.idChamado, chamado.Atendente.idPessoa);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        
        public void Alterar(ChamadosStatus status)
        {
            DALChamados dalChamados = new DALChamados();
            dalChamados.Alterar(status);
        }
        
        public void Alterar(ChamadosCategorias categoria)
        {
            DALChamados dalChamados = new DALChamados();
            dalChamados.Alterar(categoria);
        }
        
        public void Alterar(ChamadosProcessos processo)
        {
            DALChamados dalChamados = new DALChamados();
            dalChamados.Alterar(processo);
        }
        
        public void Alterar(ChamadosOrigens origem)
        {
            DALChamados dalChamados = new DALChamados();
            dalChamados.Alterar(origem);
        }
        
        /// <summary>
        /// Same flow as Incluir, so every update deletes and re-inserts all attachments from
        /// ListaAnexos. An empty list leaves the ticket with none.
        /// </summary>
        public void Alterar(Chamados chamado)
        {
            try
            {
                if (Validar(chamado))
                {
                    DALChamados dalChamados = new DALChamados();
                    dalChamados.Alterar(chamado);

                    BLLAnexoArquivos bLLAnexoArquivos = new BLLAnexoArquivos();
                    bLLAnexoArquivos.IncluirLista(chamado.ListaAnexos, chamado.idChamado);

                    BLLNotificacaoChamado bLLNotificacaoChamado = new BLLNotificacaoChamado();
                    chamado.ListaNotificacoes = bLLNotificacaoChamado.IncluirLista(chamado.ListaNotificacoes, chamado.idChamado, chamado.Atendente.idPessoa);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public void ExcluirStatus(int id)
        {
            DALChamados dalChamados = new DALChamados();
            dalChamados.ExcluirStatus(id);
        }
        
        public void ExcluirCategoria(int id)
        {
            DALChamados dalChamados = new DALChamados();
            dalChamados.ExcluirCategoria(id);
        }
        
        public void ExcluirProcesso(int id)
        {
            DALChamados dalChamados = new DALChamados();
            dalChamados.ExcluirProcesso(id);
        }
        
        public void ExcluirOrigem(int id)
        {
            DALChamados dalChamados = new DALChamados();
            dalChamados.ExcluirOrigem(id);
        }

        /// <summary>
        /// Only the ticket row is deleted through the data layer. This method calls neither the
        /// attachment delete nor the notification delete.
        /// </summary>
        public void ExcluirChamado(int id)
        {
            DALChamados dalChamados = new DALChamados();
            dalChamados.ExcluirChamado(id);
        }

        public ChamadosStatus ExibirStatus(int id)
        {
            DALChamados dalChamados = new DALChamados();
            return dalChamados.ExibirStatus(id);
        }

        public ChamadosStatus ExibirStatus()
        {
            DALChamados dalChamados = new DALChamados();
            return dalChamados.ExibirStatus();
        }

        public ChamadosCategorias ExibirCategoria(int id)
        {
            DALChamados dalChamados = new DALChamados();
            return dalChamados.ExibirCategoria(id);
        }

        public ChamadosProcessos ExibirProcesso(int id)
        {
            DALChamados dalChamados = new DALChamados();
            return dalChamados.ExibirProcesso(id);
        }

        public ChamadosOrigens ExibirOrigem(int id)
        {
            DALChamados dalChamados = new DALChamados();
            return dalChamados.ExibirOrigem(id);
        }

        /// <summary>
        /// Attachments are loaded by the idChamado of the returned record, while notifications are
        /// loaded by the id argument.
        /// </summary>
        public Chamados ExibirChamado(int id)
        {
            DALChamados dalChamados = new DALChamados();
            Chamados chamados = dalChamados.ExibirChamado(id);

            BLLAnexoArquivos bLLAnexoArquivos = new BLLAnexoArquivos();
            chamados.ListaAnexos = bLLAnexoArquivos.ListarAnexoArquivoPorCodigoChamado(chamados.idChamado);

            BLLNotificacaoChamado bLLNotificacaoChamado = new BLLNotificacaoChamado();
            chamados.ListaNotificacoes = bLLNotificacaoChamado.ListarPorCodigoChamado(id);

            return chamados;
        }

        /// <summary>
        /// The exibir_selecione flag is passed through unchanged to the data layer, which builds
        /// the table.
        /// </summary>
        public DataTable ListarStatus(bool exibir_selecione)
        {
            DALChamados dalChamados = new DALChamados();
            return dalChamados.ListarStatus(exibir_selecione);
        }

        public DataTable ListarCategorias(bool exibir_selecione)
        {
            DALChamados dalChamados = new DALChamados();
            return dalChamados.ListarCategorias(exibir_selecione);
        }

        public DataTable ListarProcessos(bool exibir_selecione)
        {
            DALChamados dalChamados = new DALChamados();
            return dalChamados.ListarProcessos(exibir_selecione);
        }

        public DataTable ListarOrigens(bool exibir_selecione)
        {
            DALChamados dalChamados = new DALChamados();
            return dalChamados.ListarOrigens(exibir_selecione);
        }

        /// <summary>
        /// The filter string is handed to the data layer as given.
        /// </summary>
        public DataTable RelatChamados(string filtro)
        {
            var dALChamados = new DALChamados();
            return dALChamados.RelatChamados(filtro);
        }

    }
}

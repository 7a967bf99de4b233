/*
 * Sends a satisfaction survey email for a ticket at most once per ticket and email pair, then
 * records it. An existing record ends the call early. Otherwise the send goes through a single
 * static queue shared by all instances and is awaited. A failure is reported through the error
 * event instead of being thrown. The survey is saved only when the send reports success.
 */
using GENOMA.BLL.Infraestructure.Tasks;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using GENOMA.Modelos.Base.Infraestructure.Events.Handler;
using static GENOMA.Modelos.Enums;
using System;
using System.Threading.Tasks;

namespace GENOMA.BLL
{
    public class BLLPesquisaSatisfacaoChamado
    {
        public async Task<PesquisaSatisfacaoChamado> EnviarEmailComPesquisaDeSatisfacao(PesquisaSatisfacaoChamado instance)
        {
            #region [ Verifica se já houve envio ]

            // The lookup uses the ticket and the email carried by the instance. A match means a
            // survey was already sent, and the instance is returned without sending or saving.
            var pesquisaSatisfacaoChamado = ReadByIdChamadoAndEMail(instance);
            var encontrouRegistro = pesquisaSatisfacaoChamado != null;

            if (encontrouRegistro)
                return instance;

            #endregion

            #region [ Envio de Email para o cliente ]

            var bllEnvioAutomatico  = new BLLEnvioEmailAutomatico();
            var envioAutomatico     = new EnvioEmailAutomatico { DadosDoEmail = instance.DadosDoEmail, TipoEnvioAutomatico = TipoEnvioAutomatico.PesquisaSatisfacao };

            var taskEnvio           =  Task<EnvioEmailAutomatico>.Factory
                                            .StartNew(() => bllEnvioAutomatico.EnviarEmailAutomatico(envioAutomatico));

            try
            {
                // Sends from every instance pass through the same static queue.
                envioAutomatico = await filaDeEnvios.AddFila(() => taskEnvio);
            }
            catch(Exception exc)
            {
                var pesquisaExc = new PesquisaSatisfacaoChamadoException(exc.Message) { PesquisaSatisfacaoChamado = instance };
                // If the send fails, the email object built above is kept. The save then depends
                // on that object's FoiEnviado.
                AoOcorrerErroDeEnvioDePesquisaSatisfacao(this, pesquisaExc);
            }
            
            // A null result counts as not sent, and returns the instance unsaved.
            var sucessoEnvio    = envioAutomatico?.FoiEnviado ?? false;

            if (!sucessoEnvio)
                return instance;

            #endregion
            
            #region [ Salvamento da Classe no Banco ]

            return Incluir(instance);

            #endregion
        }



        public PesquisaSatisfacaoChamado ReadByIdChamado(PesquisaSatisfacaoChamado instance)
        {
            var dALPesquisaSatisfacaoChamado = new DALPesquisaSatisfacaoChamado();
            return dALPesquisaSatisfacaoChamado.ReadByIdChamado(instance);
        }

        public PesquisaSatisfacaoChamado ReadByIdChamadoAndEMail(PesquisaSatisfacaoChamado instance)
        {
            var dALPesquisaSatisfacaoChamado = new DALPesquisaSatisfacaoChamado();
            return dALPesquisaSatisfacaoChamado.ReadByIdChamadoAndEMail(instance);
        }

        public PesquisaSatisfacaoChamado Incluir(PesquisaSatisfacaoChamado instance)
        {
            var dALPesquisaSatisfacaoChamado = new DALPesquisaSatisfacaoChamado();
            return dALPesquisaSatisfacaoChamado.Incluir(instance);
        }



        /// <summary>
        /// The empty default delegate lets the event be raised with no subscribers without a null
        /// check.
        /// </summary>
        public event DataItemEventHandler<PesquisaSatisfacaoChamadoException> AoOcorrerErroDeEnvioDePesquisaSatisfacao = delegate { };


        // Essa classe é apenas para o envio da pesquisa para o servidor de email
        private static FilaTasks filaDeEnvios = new FilaTasks();

    }
}

/*
 * Stores, changes, deletes and reads automatic-email records through a new DALEnvioEmailAutomatico
 * per call. It also sends an email unless the recipient has opted out of that send type. Incluir,
 * Alterar and Excluir reject a null record before reaching the data layer.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using System;

namespace GENOMA.BLL
{
    public class BLLEnvioEmailAutomatico
    {
        public EnvioEmailAutomatico Incluir(EnvioEmailAutomatico envioEmailAutomatico)
        {
            if (envioEmailAutomatico == null) throw new ArgumentNullException(nameof(envioEmailAutomatico));

            DALEnvioEmailAutomatico dao = new DALEnvioEmailAutomatico();
            return dao.Incluir(envioEmailAutomatico);
        }

        public EnvioEmailAutomatico Alterar(EnvioEmailAutomatico envioEmailAutomatico)
        {
            if (envioEmailAutomatico == null) throw new ArgumentNullException(nameof(envioEmailAutomatico));

            DALEnvioEmailAutomatico dao = new DALEnvioEmailAutomatico();
            return dao.Alterar(envioEmailAutomatico);
        }

        public void Excluir(EnvioEmailAutomatico envioEmailAutomatico)
        {
            if (envioEmailAutomatico == null) throw new ArgumentNullException(nameof(envioEmailAutomatico));

            DALEnvioEmailAutomatico dao = new DALEnvioEmailAutomatico();
            dao.Excluir(envioEmailAutomatico);
        }

        public EnvioEmailAutomatico ReadByDestinatario(EnvioEmailAutomatico ConfiguracaoEnvioAutomaticoXml)
        {
            DALEnvioEmailAutomatico dao = new DALEnvioEmailAutomatico();
            return dao.ReadByDestinatario(ConfiguracaoEnvioAutomaticoXml);
        }

        public EnvioEmailAutomatico Read()
        {
            DALEnvioEmailAutomatico dao = new DALEnvioEmailAutomatico();
            return dao.Read();
        }

        public EnvioEmailAutomatico EnviarEmailAutomatico(EnvioEmailAutomatico instance)
        {
            // Reads the stored record for the recipient and checks its opt-out flags. With no
            // stored record, the flags are zero, so any nonzero type is sent. A
            // TipoEnvioAutomatico of zero always counts as present in the flags, so it is never
            // sent. When skipped, the instance is returned unchanged, with FoiEnviado not set.
            // Otherwise FoiEnviado is set only after EnviarEmail returns.
            var configuracao = ReadByDestinatario(instance);
            var clienteTemEsteEvento = (configuracao?.TipoEnvioAutomaticoDescadastradoWrapper ?? default(TipoEnvioAutomatico)).HasFlag(instance.TipoEnvioAutomatico);

            // Cliente descadastrado deste tipo de envio
            if (clienteTemEsteEvento)
                return instance;

            //Caso contrário envia
            var bllEmails = new BLLEmails();
            instance.DadosDoEmail = bllEmails.EnviarEmail(instance.DadosDoEmail);

            //Flagar que o envio do email já foi realizado com sucesso
            instance.FoiEnviado = true;
            return instance;
        }
    }
}

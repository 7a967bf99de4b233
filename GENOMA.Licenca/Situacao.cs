/*
 * Builds the current license state once, when constructed, from the stored configuration checked
 * against the server's date, and exposes it through DadosLicenca.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.Licenca
{
    public class Situacao
    {
        Modelos.Licenca lic = new Modelos.Licenca();
        public Situacao()
        {
            var dataHoje = DALGeral.DataHoraServidor;
            if (Config.Licenca == null)
            {
                lic = new Modelos.Licenca()
                {
                    LastRead = dataHoje.Date,
                    Inativo = true

                };
                // With no stored license, an inactive one dated today is persisted through its
                // DadosEncriptados.
                var dc = new DALConfiguracoes();
                dc.AlterarLicenca(lic.DadosEncriptados);

            }
            else
            {
                try
                {
                    lic.LastRead = Config.Licenca.LastRead;
                    lic.DiasRestante = Config.Licenca.DiasRestante;
                    lic.UUIDs = Config.Licenca.UUIDs;
                    // A LastRead later than the server's current date also marks the license
                    // inactive.
                    lic.Inativo = Config.Licenca.Inativo || lic.LastRead > dataHoje.Date;
                }
                catch
                {
                    // If copying the stored values throws, the license falls back to inactive, 31
                    // days old, with 1 day remaining.
                    lic.LastRead = dataHoje.AddDays(-31).Date;
                    lic.DiasRestante = 1;
                    lic.Inativo = true;
                }

            }

        }
        public Modelos.Licenca DadosLicenca { get => lic; }
    }
}

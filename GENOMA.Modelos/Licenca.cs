/*
 * Holds a licence's start date, remaining days, UUIDs count and inactive flag, read from and
 * written back to an encrypted string. The constructor decrypts with Converter.DeCripto and parses
 * fixed positions. ToString rebuilds 16 key digits, a check digit and the flag, and
 * DadosEncriptados encrypts that string.
 */
using Auxiliar;
using System;

namespace GENOMA.Modelos
{
    public class Licenca
    {
        public Licenca() { }

        public Licenca(string DadosEncriptados)
        {
            var DadosDecriptados = Converter.DeCripto(DadosEncriptados);
            // Characters 0-7 are year, month and day, and characters 8-10 are the remaining days.
            LastRead = new DateTime(
                Convert.ToInt32(DadosDecriptados.Substring(0, 4)),
                Convert.ToInt32(DadosDecriptados.Substring(4, 2)),
                Convert.ToInt32(DadosDecriptados.Substring(6, 2)));
            DiasRestante = Convert.ToInt32(DadosDecriptados.Substring(8, 3));
            // Long form: five-digit UUIDs, then a check digit, then the flag; a wrong check digit
            // forces Inativo. Short form: the flag sits at index 11 and UUIDs are unlimited.
            if (DadosDecriptados.Length > 12)
            {
                UUIDs = Convert.ToInt32(DadosDecriptados.Substring(11, 5));
                var dv = Convert.ToInt32(DadosDecriptados.Substring(16, 1));
                Inativo = DadosDecriptados.Substring(17, 1) == "1";
                if (Inativo == false)
                    Inativo = !(dv == DV);
            }
            else
            {
                UUIDs = ushort.MaxValue; ;
                Inativo = DadosDecriptados.Substring(11, 1) == "1";
            }
        }

        public DateTime LastRead { get; set; }
        public int DiasRestante { get; set; }

        /// <summary>
        /// LastRead ten days ago with DiasRestante 30 gives 20 days left; Expirada becomes true at
        /// 0 or fewer.
        /// </summary>
        public TimeSpan Tempo => LastRead.Date.AddDays(DiasRestante) - DateTime.Today;
        public int DiasParaExpirar => Tempo.Days;
        public DateTime DataFinal => LastRead.AddDays(DiasRestante);
        public bool Expirada => DiasParaExpirar <= 0;

        public bool DataInvalida => LastRead > DateTime.Today;

        public bool Inativo { get; set; }
        public int UUIDs { get; set; }
        public bool Ilimitado => UUIDs == ushort.MaxValue;

        public string DadosEncriptados => Converter.EnCripto(ToString());
        private string Chave => string.Format("{0:0000}{1:00}{2:00}{3:000}{4:00000}", LastRead.Year, LastRead.Month, LastRead.Day, DiasRestante, UUIDs);
        private int DV
        {
            get
            {
                var chave = Chave;
                var total = 0;
                for (int i = 0; i < 16; i++)
                {
                    // Adds each key character's UTF-16 code times 16, minus its index; the total
                    // is then taken mod 11, with 10 mapped to 0.
                    total = total + (Convert.ToInt32(chave[i]) * 16) - i;
                }
                var dv = total % 11;
                return dv > 9 ? 0 : dv;
            }
        }

        public override string ToString()
            => String.Format($"{Chave}{DV}{(Inativo ? "1" : "0")}");
    }
}

using System;
using System.Collections.Generic;

namespace Auxiliar
{
    public static class DetalharData
    {
        private static readonly string[] meses = { "Janeiro", "Fevereiro", "Março", "Abril", "Maio", "Junho", "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro" };
        private static readonly string[] diasSemana = { "Domingo", "Segunda-feira", "Terça-feira", "Quarta-feira", "Quinta-feira", "Sexta-feira", "Sábado" };

        /// <summary>
        /// Retorna o primeiro dia do mês da data informada
        /// </summary>
        public static DateTime PrimeiroDia(DateTime data) => new DateTime(data.Year, data.Month, 1);

        /// <summary>
        /// Retorna o primeiro dia do mês/ano informados
        /// </summary>
        public static DateTime PrimeiroDia(int mes, int ano) => new DateTime(ano, mes, 1);

        /// <summary>
        /// Retorna o último dia do mês da data informada
        /// </summary>
        public static DateTime UltimoDia(DateTime data) => UltimoDia(data.Month, data.Year);

        /// <summary>
        /// Retorna o último dia do mês/ano informados
        /// </summary>
        public static DateTime UltimoDia(int mes, int ano) => new DateTime(ano, mes, DateTime.DaysInMonth(ano, mes));

        /// <summary>
        /// Retorna o nome do mês da data informada. Ex: Março
        /// </summary>
        public static string Mes(DateTime data) => Mes(data.Month);

        /// <summary>
        /// Retorna o nome do mês (1 a 12). Ex: Março
        /// </summary>
        public static string Mes(int mes) => meses[mes - 1];

        /// <summary>
        /// Retorna o nome do dia da semana da data informada. Ex: Segunda-feira
        /// </summary>
        public static string DiaDaSemana(DateTime data) => diasSemana[(int)data.DayOfWeek];

        /// <summary>
        /// Retorna por extenso o intervalo entre as duas datas, em dias, horas e minutos. Ex: 2 dias e 3 horas
        /// </summary>
        public static string DiferencaDataHora(DateTime data1, DateTime data2)
        {
            TimeSpan dif = (data2 - data1).Duration();
            List<string> partes = new List<string>();
            if (dif.Days > 0) partes.Add(dif.Days + (dif.Days == 1 ? " dia" : " dias"));
            if (dif.Hours > 0) partes.Add(dif.Hours + (dif.Hours == 1 ? " hora" : " horas"));
            if (dif.Minutes > 0 || partes.Count == 0) partes.Add(dif.Minutes + (dif.Minutes == 1 ? " minuto" : " minutos"));

            if (partes.Count == 1) return partes[0];
            return string.Join(", ", partes.GetRange(0, partes.Count - 1)) + " e " + partes[partes.Count - 1];
        }
    }
}

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Months as positioned in the month boxes of the reports (index 0 is "no month"), so January is 1.
    /// </summary>
    public enum eMeses
    {
        Janeiro = 1, Fevereiro, Marco, Abril, Maio, Junho, Julho, Agosto, Setembro, Outubro, Novembro, Dezembro
    }
}

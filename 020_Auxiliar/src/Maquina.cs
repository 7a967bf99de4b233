namespace Auxiliar
{
    public static class Maquina
    {
        /// <summary>
        /// Identificador único do computador: o UUID da placa-mãe
        /// </summary>
        public static string GetUniqueComputerId() => PlacaMae.UUIDPlacaMae();
    }
}

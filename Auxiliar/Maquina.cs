namespace Auxiliar
{
    public static class Maquina
    {
        /// <summary>
        /// Identificador único do computador: o UUID da placa-mãe (WMI). Fora do Windows, onde não
        /// há WMI (Mono), o identificador da máquina que o sistema guarda em /etc/machine-id.
        /// </summary>
        public static string GetUniqueComputerId() => System.Environment.OSVersion.Platform == System.PlatformID.Unix
            ? System.IO.File.ReadAllText("/etc/machine-id").Trim()
            : PlacaMae.UUIDPlacaMae();
    }
}

namespace Auxiliar
{
    /// <summary>
    /// Algoritmos de criptografia simétrica aceitos pela classe Criptografia
    /// </summary>
    public enum CryptProvider
    {
        Rijndael,
        RC2,
        DES,
        TripleDES
    }
}

namespace Sped.Enums
{
    public class Enums
    {
        public class Sped
        {
            /// <summary>Indicador de movimento dos registros de abertura de bloco (x001).</summary>
            public enum IND_MOV
            {
                COM_DADOS = 0,
                SEM_DADOS = 1
            }

            /// <summary>Indicador de movimento do registro E001.</summary>
            public enum IND_MOV0E001
            {
                COM_DADOS = 0,
                SEM_DADOS = 1
            }
        }
    }
}

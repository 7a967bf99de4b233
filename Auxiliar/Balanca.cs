/*
 * Reads a weight from a serial scale. The constructor maps text settings onto the SerialPort, and
 * Ler opens the port, sends a request byte, waits, parses the reply and closes the port. The
 * parsed value feeds Peso and PesoKg, and the last exception message feeds Resposta. A failed read
 * leaves the previous weight unchanged.
 */
using System;
using System.IO.Ports;
using System.Threading;

namespace Auxiliar
{
    public class Balanca
    {
        readonly SerialPort PortaSerial = new SerialPort();

        /// <summary>
        /// Peso divided by 1000, e.g. a reading of 1500 gives 1.5.
        /// </summary>
        public decimal PesoKg { get => PesoRetornado / 1000; }

        public decimal Peso { get => PesoRetornado; }

        public string Resposta { get => Mensagem; }

        private string Mensagem { get; set; }

        private decimal PesoRetornado { get; set; }

        public Balanca(string portName, string baudRate, string dataBits, string stopBits, string parity)
        {
            PortaSerial.PortName = portName;
            // Non-numeric text throws FormatException here, so bad settings fail at construction
            // rather than at Ler.
            PortaSerial.BaudRate = Convert.ToInt32(baudRate);
            PortaSerial.DataBits = Convert.ToInt32(dataBits);

            // Unknown stop-bit text falls back to one stop bit, and unknown parity text falls back
            // to no parity.
            switch (stopBits)
            {
                case "1":
                    PortaSerial.StopBits = StopBits.One;
                    break;
                case "1.5":
                    PortaSerial.StopBits = StopBits.OnePointFive;
                    break;
                case "2":
                    PortaSerial.StopBits = StopBits.Two;
                    break;
                default:
                    PortaSerial.StopBits = StopBits.One;
                    break;
            }

            switch (parity)
            {
                case "Even":
                    PortaSerial.Parity = Parity.Even;
                    break;
                case "Mark":
                    PortaSerial.Parity = Parity.Mark;
                    break;
                case "Odd":
                    PortaSerial.Parity = Parity.Odd;
                    break;
                case "Space":
                    PortaSerial.Parity = Parity.Space;
                    break;
                default:
                    PortaSerial.Parity = Parity.None;
                    break;
            }

            PortaSerial.ReadTimeout = 5000;
            PortaSerial.WriteTimeout = 5000;
        }

        public bool Ler()
        {
            try
            {
                PortaSerial.Open();
                PortaSerial.Write(Convert.ToString((char)5));
                Thread.Sleep(500);
                // Only bytes that arrived during the 500 ms pause are read; if none did, Ler
                // returns false without updating Resposta.
                byte[] received = new byte[PortaSerial.BytesToRead];
                PortaSerial.Read(received, 0, received.Length);

                string Leitura = "";

                // Byte 2 discards everything gathered so far, byte 107 becomes a '|' separator,
                // and only digits, comma and minus sign are kept. E.g.
                // 2,'1','2',107,2,'0','5','0','0',107 gives "0500|".
                foreach (var dado in received)
                {
                    if (dado == 2)
                        Leitura = string.Empty;
                    else if (dado == 107)
                        Leitura += "|";
                    else if (dado > 57 || (dado < 48 && dado != 44 && dado != 45))
                        continue;
                    else
                    {
                        char c = Convert.ToChar(dado);
                        Leitura += Convert.ToString(c);
                    }
                }

                if (Leitura.Length < 1)
                    return false;
                // Dropping a trailing separator keeps the last split field from being empty, which
                // Convert.ToDecimal would reject.
                if (Leitura.Substring(Leitura.Length - 1, 1) == "|")
                    Leitura = Leitura.Substring(0, Leitura.Length - 1);

                string[] FinalLeitura = Leitura.Split('|');
                // The last field is parsed with the current culture's number format, so "0500"
                // gives 500.
                PesoRetornado = Convert.ToDecimal(FinalLeitura[FinalLeitura.Length - 1]);

                return true;
            }
            catch (Exception Erro)
            {
                Mensagem = Erro.Message;
                return false;
            }
            finally
            {
                // Runs after success and failure alike, so every attempt releases the port.
                PortaSerial.Close();
            }
        }
    }
}

// Stand-in for the station's card readers (the gate readers and the citizen-card reader), which
// are devices. It listens on 127.0.0.1 at the CardReaderPort setting and takes one line per read:
//   RFID;<access point id>;<Entrada|Saida>;<card number>      a card read at a gate reader
//   CC;<BI>;<NIF>;<Nome>;<Nacionalidade>;<M|F>;<aaaa-mm-dd>;<Morada>   a citizen card (no photo)
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace QuabeLor.Hardware
{
    public enum CardTypes
    {
        RFID,
        CCidadao
    }

    /// <summary>The data of a citizen card.</summary>
    public class CCidadao
    {
        public string BI { get; set; }
        public string NIF { get; set; }
        public string Nome { get; set; }
        public string Nacionalidade { get; set; }
        public bool Sexo { get; set; }
        public DateTime DataNascimento { get; set; }
        public string MoradaComPedidoPin { get; set; }
        public Image Foto { get; set; }
    }

    public class Card
    {
        public bool CartaoRemoved { get; set; }
        public CCidadao CCidadao { get; set; }
    }

    public class ConnectCardResponse
    {
        public Card CardBase { get; set; }
        public CardTypes Tipo { get; set; }
        public QuabeLor.Business.Cartoes.Cartao Cartao { get; set; }
    }

    public static class CardReaders
    {
        public delegate void GateReadHandler(long acessoPontoID, bool entrada, string cardNumber);

        /// <summary>A card read at a gate reader.</summary>
        public static event GateReadHandler GateRead;

        /// <summary>A citizen card read.</summary>
        public static event Action<ConnectCardResponse> CardRead;

        static TcpListener listener;

        public static bool Running
        {
            get { return listener != null; }
        }

        public static void Start(int port)
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, port);
            l.Start();
            listener = l;
            Thread t = new Thread(Listen);
            t.IsBackground = true;
            t.Start();
        }

        static void Listen()
        {
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (StreamReader reader = new StreamReader(client.GetStream()))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        try
                        {
                            Read(line.Trim());
                        }
                        catch (Exception e)
                        {
                            QuabeLor.Applications.MioApplicationBase.Log("leitor: " + e.Message);
                        }
                    }
                }
            }
        }

        /// <summary>Raises the read that one line describes.</summary>
        public static void Read(string line)
        {
            string[] f = line.Split(';');
            if (f[0] == "RFID" && f.Length == 4)
            {
                if (GateRead != null) GateRead(long.Parse(f[1]), f[2] == "Entrada", f[3]);
            }
            else if (f[0] == "CC" && f.Length == 8)
            {
                CCidadao cc = new CCidadao
                {
                    BI = f[1],
                    NIF = f[2],
                    Nome = f[3],
                    Nacionalidade = f[4],
                    Sexo = f[5] == "M",
                    DataNascimento = DateTime.ParseExact(f[6], "yyyy-MM-dd", CultureInfo.InvariantCulture),
                    MoradaComPedidoPin = f[7]
                };
                if (CardRead != null)
                    CardRead(new ConnectCardResponse { CardBase = new Card { CCidadao = cc }, Tipo = CardTypes.CCidadao });
            }
            else
                throw new FormatException("linha desconhecida: " + line);
        }
    }
}

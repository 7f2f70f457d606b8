using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using QuabeLor.Applications;
using QuabeLor.Business.Config.RedeSIGE.Postos;

namespace QuabeLor.SIGE3.Porteiro
{
    /// <summary>Sends messages to the other stations (frmMain.SServer).</summary>
    public class SServer
    {
        /// <summary>
        /// Writes the message as one UTF-8 line over TCP to the station's address and port. A
        /// station that cannot be reached is logged, so the sending thread does not end the program.
        /// </summary>
        public void Send(Posto posto, string message)
        {
            try
            {
                using (TcpClient client = new TcpClient(posto.Endereco, posto.Porta))
                using (StreamWriter w = new StreamWriter(client.GetStream(), new UTF8Encoding(false)))
                {
                    w.Write(message + "\n");
                }
            }
            catch (Exception e)
            {
                MioApplicationBase.Log("Posto " + posto.Nome + " (" + posto.Endereco + ":" + posto.Porta + "): " + e.Message);
            }
        }
    }
}
